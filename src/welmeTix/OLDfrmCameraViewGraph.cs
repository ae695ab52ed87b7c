/*
 * Plots up to six 1024-sample byte arrays as line graphs over a fixed grid and shows the result in
 * a 1024 by 256 picture box. The constructor allocates the arrays and pens and draws the grid once
 * into GridMap. DrawGraph copies that grid, draws the selected traces onto the copy and hands the
 * copy to the picture box. Callers fill the public arrays before each DrawGraph call, and
 * DrawGraph sets the trace flags itself.
 */
namespace welmeTix {
    public partial class OLDfrmCameraViewGraph : System.Windows.Forms.Form {
    
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
    
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
        /// <summary>
        /// The picture box is fixed at 1024 by 256, one column per sample and one row per byte
        /// value, so a full trace fills it exactly. The client area is slightly larger, and
        /// AutoScroll lets the window scroll if it is made smaller. The Load event is wired here to
        /// frmCameraViewGraph_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1024, 256);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // frmCameraViewGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1034, 275);
            this.Controls.Add(this.pictureBox1);
            this.Name = "frmCameraViewGraph";
            this.Text = "Graph";
            this.Load += new System.EventHandler(this.frmCameraViewGraph_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
    
        }
    }

    partial class OLDfrmCameraViewGraph {
        /// <summary>
        /// These arrays are public, so the caller may fill them in place or swap in other arrays
        /// between DrawGraph calls. DrawGraph reads them as they stand when it runs.
        /// </summary>
        public System.Byte[] LeftCamera;
        public System.Byte[] RightCamera;
        public System.Byte[] LeftCameraCt;
        public System.Byte[] RightCameraCt;
        public System.Byte[] LeftCameraFd;
        public System.Byte[] RightCameraFd;
        /// <summary>
        /// GridMap is drawn once in the constructor and not changed afterwards. GraphMap is
        /// replaced by a new clone on every DrawGraph call.
        /// </summary>
        private System.Drawing.Bitmap GridMap;
        private System.Drawing.Bitmap GraphMap;
    
        private System.Drawing.Pen GridPen;
        private System.Drawing.Pen GrayPen;
        private System.Drawing.Pen BlackPen;
        private System.Drawing.Pen RedPen;
        private System.Drawing.Pen BluePen;
        private System.Drawing.Pen Red2Pen;
        private System.Drawing.Pen Blue2Pen;
        private System.Drawing.Pen GridPen_Min;
        private System.Drawing.Pen GridPen_Min_1;
    
        public System.Boolean LCamera;
        public System.Boolean RCamera;
        public System.Boolean LCameraCt;
        public System.Boolean RCameraCt;
        public System.Boolean LCameraFd;
        public System.Boolean RCameraFd;
    
        public OLDfrmCameraViewGraph() {
            InitializeComponent();
            
            LeftCamera=new System.Byte[1024];
            LeftCameraCt=new System.Byte[1024];
            LeftCameraFd=new System.Byte[1024];
            RightCamera=new System.Byte[1024];
            RightCameraCt=new System.Byte[1024];
            RightCameraFd=new System.Byte[1024];
            
            this.GridMap = new System.Drawing.Bitmap(1024, 256);
    
            this.GridPen = new System.Drawing.Pen(System.Drawing.Color.LightGray);
            this.GrayPen = new System.Drawing.Pen(System.Drawing.Color.DarkGray);
            this.BlackPen = new System.Drawing.Pen(System.Drawing.Color.Black);
            this.RedPen = new System.Drawing.Pen(System.Drawing.Color.Red);
            this.BluePen = new System.Drawing.Pen(System.Drawing.Color.Blue);
            // Red2Pen and Blue2Pen are partly transparent, with an alpha of 100 out of 255, and
            // draw the Ct traces.
            this.Red2Pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(100, System.Drawing.Color.Red));
            this.Blue2Pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(100, System.Drawing.Color.Blue));
            this.GridPen_Min = new System.Drawing.Pen(System.Drawing.Color.Green);
            this.GridPen_Min_1 = new System.Drawing.Pen(System.Drawing.Color.Green);
    
            System.Drawing.Graphics MemDC = System.Drawing.Graphics.FromImage(this.GridMap);
            MemDC.Clear(System.Drawing.Color.White);
            // A width of 1023 and a height of 255 put the border on pixels 0 to 1023 and 0 to 255,
            // the outer edge of the 1024 by 256 bitmap.
            MemDC.DrawRectangle(this.GridPen, 0, 0, 1023, 255);
    
            int X, Y;
            
            // Vertical lines fall at x = 49, 99, ..., 999, and horizontal lines at y = 205, 155,
            // 105, 55, 5.
            for(X=49;X<=1023;X+=50) {
                MemDC.DrawLine(this.GridPen, X, 0, X, 255);
            }
    
            for(Y=255-50;Y>=0;Y-=50) {
                MemDC.DrawLine(this.GridPen, 0, Y, 1023, Y);
            }
            
            // The green lines mark sample values 30 (y = 225) and 20 (y = 235).
            MemDC.DrawLine(this.GridPen_Min, 0, 255-30, 1023, 255-30);
            MemDC.DrawLine(this.GridPen_Min_1, 0, 255-20, 1023, 255-20);
            
            // The Graphics is released once the grid is finished. GridMap keeps the finished grid
            // for every later DrawGraph call.
            MemDC.Dispose();
            // GridPen is used only for the grid and is disposed here, so later drawing must not
            // use it.
            this.GridPen.Dispose();
    
        }
    
        public void DrawGraph() {
            
            // These flags are reset on every call, so only the two plain camera traces are ever
            // drawn, and values set by callers are overwritten.
            this.LCamera=true;
            this.RCamera=true;
            this.LCameraCt=false;
            this.RCameraCt=false;
            this.LCameraFd=false;
            this.RCameraFd=false;
    
            // Drawing goes onto a clone so the prepared grid stays unmarked for the next call.
            this.GraphMap = (System.Drawing.Bitmap)this.GridMap.Clone();
            System.Drawing.Graphics MemCD = System.Drawing.Graphics.FromImage(this.GraphMap);
            int i;
            
            // This draws 1023 segments joining 1024 samples, so each array must hold at least 1024
            // bytes.
            for(i=0;i<1023;i++) {
                if (this.LCamera == true) {
                    // y = 255 - value puts 0 at the bottom edge and 255 at the top.
                    MemCD.DrawLine( this.RedPen, i, 255-LeftCamera[i], i+1, 255- LeftCamera[i+1] );
                }
                if (this.RCamera == true) {
                    MemCD.DrawLine( this.BluePen, i, 255-RightCamera[i], i+1, 255-RightCamera[i+1] );
                }
                if (this.LCameraCt == true) {
                    MemCD.DrawLine( this.Red2Pen, i, 255-LeftCameraCt[i], i+1, 255-LeftCameraCt[i+1] );
                }
                if (this.RCameraCt == true) {
                    MemCD.DrawLine( this.Blue2Pen, i, 255-RightCameraCt[i], i+1, 255-RightCameraCt[i+1] );
                }
                if (this.LCameraFd == true) {
                    MemCD.DrawLine( this.RedPen, i, 255-LeftCameraFd[i], i+1, 255-LeftCameraFd[i+1]);
                }
                if (this.RCameraFd == true) {
                    MemCD.DrawLine( this.BluePen, i, 255-RightCameraFd[i], i+1, 255-RightCameraFd[i+1]);
                }
            }
            MemCD.Dispose();
            this.pictureBox1.Image = this.GraphMap;
        }
        
        /// <summary>
        /// The body is empty, but the method must stay as long as InitializeComponent subscribes it
        /// to Load.
        /// </summary>
        private void frmCameraViewGraph_Load(object sender, System.EventArgs e)
        {
    
        }
    }
}
