using System;
using System.Drawing;
using System.Windows.Forms;

namespace alneMex
{
    /// <summary>
    /// Shows the image of one camera. SelectCamera takes the camera's settings module (0xF5 LT,
    /// 0xF6 RT, 0xF7 RB, 0xF8 LB), asks it for the image width and height
    /// (frmSetiCameraSetup.ModeCamImageWidth/Height) and starts the image on the camera's event
    /// module (0xE5 to 0xE8) in mode frmSetiCameraSetup.ModeCamImageValue. Each image report is
    /// one row: its row index in the first two bytes, then one grey byte a pixel. Closing stops
    /// the image.
    /// </summary>
    public class frmCameraImage : Form
    {
        private frmMain hgFrmMain;
        private hgComm hgUSB;

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private Timer timer1;

        /// <summary>
        /// 0 until SelectCamera.
        /// </summary>
        private byte CameraModule = 0;
        private int CameraWidth = 0;
        private int CameraHeight = 0;
        private byte[,] ImageValue;
        private bool ImageChanged = false;
        private Bitmap ImageMap;

        public frmCameraImage(frmMain pParent)
        {
            hgFrmMain = pParent;
            hgUSB = hgFrmMain.hgUSB;
            // Removed in FormClosed, so that hgUSB stops calling into a closed window.
            hgUSB.OnDataReceived += new DataReceivedEventHandler(IncommingDataHandler);
            InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new PictureBox();
            this.timer1 = new Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();

            this.pictureBox1.BackColor = Color.Navy;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;

            this.timer1.Interval = 200;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(715, 300);
            this.Controls.Add(this.pictureBox1);
            this.Name = "frmCameraImage";
            this.Text = "Camera Image";
            this.Load += new EventHandler(this.frmCameraImage_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmCameraImage_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// May be called before or after Show. A camera selected before stops its image first.
        /// </summary>
        public void SelectCamera(byte module)
        {
            StopImage();

            CameraModule = module;
            CameraWidth = 0;
            CameraHeight = 0;
            ImageValue = null;
            switch (module)
            {
                case 0xF5: this.Text = "Camera Image - Left Top"; break;
                case 0xF6: this.Text = "Camera Image - Right Top"; break;
                case 0xF7: this.Text = "Camera Image - Right Bottom"; break;
                case 0xF8: this.Text = "Camera Image - Left Bottom"; break;
            }

            hgUSB.SendRequest(module, frmSetiCameraSetup.ModeCamImageWidth);
            hgUSB.SendRequest(module, frmSetiCameraSetup.ModeCamImageHeight);
            hgData data = hgUSB.FindData((byte)(module - 0x10), frmSetiCameraSetup.ModeCamImageValue);
            data.SendRequestStartStop(1);
        }

        private void StopImage()
        {
            if (CameraModule != 0)
            {
                hgData data = hgUSB.FindData((byte)(CameraModule - 0x10), frmSetiCameraSetup.ModeCamImageValue);
                data.SendRequestStartStop(0);
            }
        }

        private void frmCameraImage_Load(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        private void frmCameraImage_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled = false;
            StopImage();
            hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);
        }

        /// <summary>
        /// Runs on the port's thread: stores the size and the rows; timer1 draws them.
        /// </summary>
        private void IncommingDataHandler(object sender, hgData e)
        {
            if (CameraModule == 0 || e.Status != DataStatusType.Received)
            {
                return;
            }

            if (e.Module == CameraModule)
            {
                if (e.Mode == frmSetiCameraSetup.ModeCamImageWidth) CameraWidth = (int)e.Data;
                else if (e.Mode == frmSetiCameraSetup.ModeCamImageHeight) CameraHeight = (int)e.Data;
                else return;

                // A new size starts a new, black image.
                if (CameraWidth > 0 && CameraHeight > 0)
                {
                    ImageValue = new byte[CameraWidth, CameraHeight];
                    ImageChanged = true;
                }
            }
            else if (e.Module == CameraModule - 0x10 && e.Mode == frmSetiCameraSetup.ModeCamImageValue)
            {
                byte[,] image = ImageValue;
                if (image == null || e.LongDataLen < 2)
                {
                    return;
                }

                // A row outside the image is dropped; a short row fills only its own pixels.
                int row = BitConverter.ToUInt16(e.LongData, 0);
                if (row >= image.GetLength(1))
                {
                    return;
                }
                for (int x = 0; x < image.GetLength(0) && x + 2 < e.LongDataLen; x++)
                {
                    image[x, row] = e.LongData[x + 2];
                }
                ImageChanged = true;
            }
        }

        /// <summary>
        /// Each byte is used as the red, green and blue value alike: grey from 0 (black) to 255
        /// (white).
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            byte[,] image = ImageValue;
            if (!ImageChanged || image == null)
            {
                return;
            }
            ImageChanged = false;

            Bitmap bmp = new Bitmap(image.GetLength(0), image.GetLength(1));
            for (int y = 0; y < image.GetLength(1); y++)
            {
                for (int x = 0; x < image.GetLength(0); x++)
                {
                    bmp.SetPixel(x, y, Color.FromArgb(image[x, y], image[x, y], image[x, y]));
                }
            }
            pictureBox1.Image = bmp;
            if (ImageMap != null) ImageMap.Dispose();
            ImageMap = bmp;
        }
    }
}
