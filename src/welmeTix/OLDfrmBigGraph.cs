using System;
using System.Drawing;
using System.Windows.Forms;

namespace welmeTix
{
    /// <summary>
    /// Extension Window of the camera view: the waveform drawn at double size by
    /// OLDfrmCameraView.DrawBigGraph, shown at the zoom of the view's Scale bar (2 shows
    /// GraphBigMap 1:1) in a scrolling window. Between Start and Stop a timer redraws it.
    /// </summary>
    public class OLDfrmBigGraph : Form
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;

        private OLDfrmCameraView pFrmCameraView;
        private int mZoom = 2;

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
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(2048, 512);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // OLDfrmBigGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1024, 532);
            this.Controls.Add(this.pictureBox1);
            this.Name = "frmBigGraph";
            this.Text = "Extension Window";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBigGraph_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        public OLDfrmBigGraph(OLDfrmCameraView p)
        {
            pFrmCameraView = p;
            InitializeComponent();
            pictureBox1.Image = pFrmCameraView.GraphBigMap;
        }

        /// <summary>
        /// The view's picture is 1024 by 256, so at zoom z the plot is shown 1024*z by 256*z, and
        /// a point clicked in the view lands at its coordinates times z (see SetPosition).
        /// </summary>
        public void ZoomRatio(int z)
        {
            mZoom = z;
            pictureBox1.Size = new Size(1024 * mZoom, 256 * mZoom);
        }

        public void Start()
        {
            timer1.Enabled = true;
        }

        public void Stop()
        {
            timer1.Enabled = false;
        }

        /// <summary>
        /// Scrolls so that the zoomed point (x, y) sits in the middle of the window.
        /// </summary>
        public void SetPosition(int x, int y)
        {
            this.AutoScrollPosition = new Point(x - this.ClientSize.Width / 2, y - this.ClientSize.Height / 2);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // DrawBigGraph replaces (and disposes) the bitmap shown so far.
            pFrmCameraView.DrawBigGraph();
            pictureBox1.Image = pFrmCameraView.GraphBigMap;
        }

        private void frmBigGraph_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Enabled = false;
            pFrmCameraView.trackBarZoomDesable();
            pFrmCameraView.pFrmBigGraph = null;
        }
    }
}
