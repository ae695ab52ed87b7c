/*
 * Polls the four camera modules for their real angles every 200 ms while the window is open and
 * shows each reply's angles in that camera's box. The timer tick only sends requests. The hgUSB
 * data event delivers the replies, which IncommingDataHandler filters and formats and
 * SetTextInvoke writes. The window also creates the multi-touch test on demand and closes it when
 * this window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace alneMex
{
    /// <summary>
    /// Shows the shadow angles each camera reports (modules 229 to 232, mode 50, read every
    /// 200 ms: the assembled LongData holds one double a shadow, in degrees) and opens the
    /// multi-touch test, one instance, which reads hgFrmMain and clears hgViewAngleMultiTest when
    /// it closes.
    /// </summary>
    public class frmViewAngle : Form
    {
        private const byte SENSOR_REAL_ANGLE = 50;

        /// <summary>
        /// The order matches SensorName and txtAngle, so the index found for a reply's module is
        /// the row it is shown in.
        /// </summary>
        private static readonly byte[] SensorModule = new byte[] { 229, 230, 231, 232 };
        private static readonly string[] SensorName = new string[] { "LT", "RT", "RB", "LB" };

        public frmMain hgFrmMain;
        public frmViewAngleMultiTest hgViewAngleMultiTest;
        private hgComm hgUSB;

        private System.ComponentModel.IContainer components = null;
        private TextBox[] txtAngle = new TextBox[4];
        private Button btnMultiTest;
        private Button btnClose;
        private Timer timer1;

        public frmViewAngle(frmMain pParent)
        {
            hgFrmMain = pParent;
            hgUSB = hgFrmMain.hgUSB;
            hgViewAngleMultiTest = null;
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
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            for (int i = 0; i < 4; i++)
            {
                Label name = new Label();
                name.Location = new Point(10, 15 + i * 28);
                name.Size = new Size(30, 16);
                name.Text = SensorName[i];
                this.Controls.Add(name);

                txtAngle[i] = new TextBox();
                txtAngle[i].Location = new Point(45, 12 + i * 28);
                txtAngle[i].Size = new Size(380, 21);
                txtAngle[i].ReadOnly = true;
                this.Controls.Add(txtAngle[i]);
            }

            this.btnMultiTest = new Button();
            this.btnMultiTest.Location = new Point(45, 130);
            this.btnMultiTest.Size = new Size(150, 30);
            this.btnMultiTest.Text = "Multi Touch Test";
            this.btnMultiTest.Click += new EventHandler(this.btnMultiTest_Click);
            this.Controls.Add(this.btnMultiTest);

            this.btnClose = new Button();
            this.btnClose.Location = new Point(335, 130);
            this.btnClose.Size = new Size(90, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);

            this.timer1.Interval = 200;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(440, 172);
            this.Name = "frmViewAngle";
            this.Text = "View Angle";
            this.Load += new EventHandler(this.frmViewAngle_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmViewAngle_FormClosed);
            this.ResumeLayout(false);
        }

        private void frmViewAngle_Load(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        private void frmViewAngle_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping the timer first ends the requests before the handler is removed.
            timer1.Enabled = false;
            hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);
            // The test belongs to this window.
            if (hgViewAngleMultiTest != null) hgViewAngleMultiTest.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                hgUSB.SendRequest(SensorModule[i], SENSOR_REAL_ANGLE);
            }
        }

        private void IncommingDataHandler(object sender, hgData e)
        {
            int i = Array.IndexOf(SensorModule, e.Module);
            // Only received replies to mode 50 from the four sensor modules get through; request
            // echoes and other modes are dropped.
            if (i < 0 || e.Mode != SENSOR_REAL_ANGLE || e.Status != DataStatusType.Received)
            {
                return;
            }

            string str = "";
            // Reads whole 8-byte blocks only. With LongDataLen 20, doubles are read at offsets 0
            // and 8, and the last 4 bytes are left out because 16 + 8 > 20. With length 0 the box
            // is cleared.
            for (int j = 0; j + 8 <= e.LongDataLen; j += 8)
            {
                if (str.Length > 0) str += ", ";
                // Example: angles 12.5 and 80 give "12.50, 80.00", with the decimal sign set by
                // the current culture.
                str += BitConverter.ToDouble(e.LongData, j).ToString("0.00");
            }
            SetTextInvoke(txtAngle[i], str);
        }

        private void btnMultiTest_Click(object sender, EventArgs e)
        {
            // An existing test window is reused; a new one is made only while the field is null,
            // so at most one exists.
            if (hgViewAngleMultiTest == null)
            {
                hgViewAngleMultiTest = new frmViewAngleMultiTest(this);
            }

            hgViewAngleMultiTest.Show();
            hgViewAngleMultiTest.Activate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private delegate void SetTextBoxCallback(TextBox tb, string str);

        private void SetTextInvoke(TextBox tb, string str)
        {
            try
            {
                // Replies may arrive off the UI thread; the call is then posted back to itself
                // with BeginInvoke, or dropped if the box is no longer on the form.
                if (tb.InvokeRequired)
                {
                    if (this.Controls.Contains(tb))
                    {
                        SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                        this.BeginInvoke(d, new object[] { tb, str });
                    }
                }
                else
                {
                    tb.Text = str;
                }
            }
            catch
            {
            }
        }
    }
}
