using System;
using System.Drawing;
using System.Windows.Forms;

namespace welmeTix
{
    /// <summary>
    /// Shows one 500x500 lens graph of OLDfrmDistortion2. The side ("Left" or "Right") and
    /// bSixth tell which of the parent's four fields holds this window: pFrmLeftGraph,
    /// pFrmRightGraph (cubic) or pFrmLeftGraph6, pFrmRightGraph6 (sixth order).
    /// </summary>
    public class OLDfrmDistortionGraph : Form
    {
        private OLDfrmDistortion2 pFrmParent;
        private string mSide;
        private bool bSixth;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;

        public OLDfrmDistortionGraph(OLDfrmDistortion2 p, string side, bool sixth)
        {
            pFrmParent = p;
            mSide = side;
            bSixth = sixth;
            InitializeComponent();
            // The side string becomes the window title.
            this.Text = side;
        }

        /// <summary>
        /// The parent redraws the same bitmap in place, so the picture is repainted on every call.
        /// </summary>
        public void DrawGraph(Bitmap map)
        {
            pictureBox1.Image = map;
            // Giving the box the same Bitmap reference again does not repaint it, so Refresh
            // paints it at once.
            pictureBox1.Refresh();
        }

        private void frmDistortionGraph_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any side other than exactly "Left" is taken as right. Side and bSixth must match the
            // field that holds this window, or that field keeps the closed window.
            if (mSide == "Left")
            {
                if (bSixth) pFrmParent.pFrmLeftGraph6 = null;
                else pFrmParent.pFrmLeftGraph = null;
            }
            else
            {
                if (bSixth) pFrmParent.pFrmRightGraph6 = null;
                else pFrmParent.pFrmRightGraph = null;
            }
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
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(500, 500);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // OLDfrmDistortionGraph
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 500);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "OLDfrmDistortionGraph";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDistortionGraph_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
