/*
 * Displays a bitmap supplied by frmDistortion2 in a fixed 500 by 500 window titled with the camera
 * string. On closing, it clears the one parent field that refers to it, so the parent stops
 * holding a closed form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace alneMex
{
    /// <summary>
    /// Shows one 500x500 lens graph of frmDistortion2. bSixth tells which of the parent's two
    /// fields holds this window (false: pFrmLeftGraph, cubic; true: pFrmLeftGraph6, sixth order).
    /// </summary>
    public class frmDistortionGraph : Form
    {
        frmDistortion2 hgFrmParent;
        string CamStr;
        bool bSixth;

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;

        public frmDistortionGraph(frmDistortion2 pParent, string camStr, bool sixth)
        {
            hgFrmParent = pParent;
            CamStr = camStr;
            bSixth = sixth;
            InitializeComponent();
            // The caption is set after InitializeComponent, which gives the form no Text of its
            // own.
            this.Text = CamStr;
        }

        /// <summary>
        /// The parent redraws the same bitmap in place, so the picture is repainted on every call.
        /// </summary>
        public void DrawGraph(Bitmap map)
        {
            pictureBox1.Image = map;
            pictureBox1.Refresh();
        }

        private void frmDistortionGraph_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the field chosen by bSixth is cleared, so the parent's other graph window stays
            // referenced.
            if (bSixth)
                hgFrmParent.pFrmLeftGraph6 = null;
            else
                hgFrmParent.pFrmLeftGraph = null;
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
            // frmDistortionGraph
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(500, 500);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmDistortionGraph";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDistortionGraph_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
