using System.Drawing;
using System.Windows.Forms;

namespace alneMex
{
    /// <summary>
    /// Shows a waveform file read back by frmSetiCameraSetup.btnOpen_Click: the four cameras'
    /// curves, 1430 samples each, on the same grid as the live waveform window. The caller fills
    /// the arrays, sets Text, then calls DrawGraph and Show.
    /// </summary>
    public class frmCameraViewGraph : Form
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;

        public byte[] tmpCam0_DF;
        public byte[] tmpCam0_CT;
        public byte[] tmpCam0_FD;

        public byte[] tmpCam1_DF;
        public byte[] tmpCam1_CT;
        public byte[] tmpCam1_FD;

        public byte[] tmpCam2_DF;
        public byte[] tmpCam2_CT;
        public byte[] tmpCam2_FD;

        public byte[] tmpCam3_DF;
        public byte[] tmpCam3_CT;
        public byte[] tmpCam3_FD;

        public byte tmpCam0_OnTime;
        public byte tmpCam1_OnTime;
        public byte tmpCam2_OnTime;
        public byte tmpCam3_OnTime;

        private Bitmap GridMap;
        private Bitmap GraphMap;

        private Pen GridPen;
        private Pen GridPen_Min;
        private Pen RedPen;
        private Pen Red2Pen;
        private Pen BluePen;
        private Pen Blue2Pen;
        private Pen OrangePen;
        private Pen Orange2Pen;
        private Pen VioletPen;
        private Pen Violet2Pen;

        public frmCameraViewGraph()
        {
            InitializeComponent();

            // One entry per row of the waveform file (indexes 0..1429).
            tmpCam0_DF = new byte[1430];
            tmpCam0_CT = new byte[1430];
            tmpCam0_FD = new byte[1430];
            tmpCam1_DF = new byte[1430];
            tmpCam1_CT = new byte[1430];
            tmpCam1_FD = new byte[1430];
            tmpCam2_DF = new byte[1430];
            tmpCam2_CT = new byte[1430];
            tmpCam2_FD = new byte[1430];
            tmpCam3_DF = new byte[1430];
            tmpCam3_CT = new byte[1430];
            tmpCam3_FD = new byte[1430];

            GridPen = new Pen(Color.LightGray);
            GridPen_Min = new Pen(Color.Green);
            // The colours of the live window: LT red, RT blue, RB orange, LB violet, Ct lighter.
            RedPen = new Pen(Color.Red);
            Red2Pen = new Pen(Color.FromArgb(100, Color.Red));
            BluePen = new Pen(Color.Blue);
            Blue2Pen = new Pen(Color.FromArgb(100, Color.Blue));
            OrangePen = new Pen(Color.Orange);
            Orange2Pen = new Pen(Color.FromArgb(100, Color.Orange));
            VioletPen = new Pen(Color.Violet);
            Violet2Pen = new Pen(Color.FromArgb(100, Color.Violet));

            GridMap = new Bitmap(1430, 256);
            Graphics g = Graphics.FromImage(GridMap);
            g.Clear(Color.White);
            g.DrawRectangle(GridPen, 0, 0, 1429, 255);

            Font font = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Regular);
            for (int x = 100; x < 1401; x = x + 100)
            {
                g.DrawString(x.ToString(), font, Brushes.Black, (float)(x - 10), 240);
            }
            font.Dispose();
            for (int x = 49; x <= 1429; x = x + 50)
            {
                g.DrawLine(GridPen, x, 0, x, 255);
            }
            for (int y = 205; y >= 0; y = y - 50)
            {
                g.DrawLine(GridPen, 0, y, 1429, y);
            }
            // Values 30 and 215, as in the live window.
            g.DrawLine(GridPen_Min, 0, 225, 1429, 225);
            g.DrawLine(GridPen_Min, 0, 40, 1429, 40);
            g.Dispose();
            pictureBox1.Image = GridMap;
        }

        /// <summary>
        /// Draws the Df and Ct curves of the four cameras, the two curves a waveform file is saved
        /// with, at 255 - value as the live window does.
        /// </summary>
        public void DrawGraph()
        {
            GraphMap = (Bitmap)GridMap.Clone();
            Graphics g = Graphics.FromImage(GraphMap);
            for (int x = 0; x <= 1428; x++)
            {
                g.DrawLine(RedPen, x, 255 - tmpCam0_DF[x], x + 1, 255 - tmpCam0_DF[x + 1]);
                g.DrawLine(Red2Pen, x, 255 - tmpCam0_CT[x], x + 1, 255 - tmpCam0_CT[x + 1]);
                g.DrawLine(BluePen, x, 255 - tmpCam1_DF[x], x + 1, 255 - tmpCam1_DF[x + 1]);
                g.DrawLine(Blue2Pen, x, 255 - tmpCam1_CT[x], x + 1, 255 - tmpCam1_CT[x + 1]);
                g.DrawLine(OrangePen, x, 255 - tmpCam2_DF[x], x + 1, 255 - tmpCam2_DF[x + 1]);
                g.DrawLine(Orange2Pen, x, 255 - tmpCam2_CT[x], x + 1, 255 - tmpCam2_CT[x + 1]);
                g.DrawLine(VioletPen, x, 255 - tmpCam3_DF[x], x + 1, 255 - tmpCam3_DF[x + 1]);
                g.DrawLine(Violet2Pen, x, 255 - tmpCam3_CT[x], x + 1, 255 - tmpCam3_CT[x + 1]);
            }
            g.Dispose();
            pictureBox1.Image = GraphMap;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.pictureBox1.Size = new System.Drawing.Size(1430, 256);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // frmCameraViewGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1440, 275);
            this.Controls.Add(this.pictureBox1);
            this.Name = "frmCameraViewGraph";
            this.Text = "Graph";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
