/*
 * Shows four coloured labels, one per camera module 0xe5 to 0xe8, that report whether any reading
 * in a chosen index range is below 40. On load the form asks the USB layer for the lower and upper
 * bound entries of each range (modules 0xf5 to 0xf8, modes 80 and 0x51) and sends 1.0 to each
 * camera's mode 0x20 entry. The USB event handlers only set bool flags. The WinForms timer reads
 * those flags on the UI thread, recolours the labels and re-sends 1.0 to any camera that reported
 * 0.0. Closing sends 0.0 to all four cameras, and Dispose detaches the handlers.
 */
namespace alneMex
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmInstallerHelp : Form
    {
        private IContainer components = null;
        private frmMain hgFrmMain;
        private hgComm hgUSB;
        /// <summary>
        /// True when at least one sample inside camera 0's range was below the threshold in the
        /// latest mode 0x20 packet.
        /// </summary>
        private bool CamCheck0;
        private bool CamCheck1;
        private bool CamCheck2;
        private bool CamCheck3;
        /// <summary>
        /// Set once a mode 0x20 packet arrives for camera 0; until then the timer paints its label
        /// black.
        /// </summary>
        private bool CamReceived0;
        private bool CamReceived1;
        private bool CamReceived2;
        private bool CamReceived3;
        /// <summary>
        /// Set first thing in FormClosing so the timer stops touching labels and sending requests
        /// while the form shuts down.
        /// </summary>
        private bool ClosingThis;
        private Label lblCheck0;
        private Label lblCheck1;
        private Label lblCheck2;
        private Label lblCheck3;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Set by the start/stop handler when camera 0 reports 0.0, and cleared by the timer after
        /// it re-sends 1.0.
        /// </summary>
        private bool Stopped0;
        private bool Stopped1;
        private bool Stopped2;
        private bool Stopped3;
        /// <summary>
        /// When true, each label is drawn at the opposite side's position; Load starts with it
        /// true.
        /// </summary>
        private bool bSwapSide;
        private Button btnSwapSide;
        private GroupBox groupBox1;
        /// <summary>
        /// Designer positions captured in Load, before CheckSwapLocation first moves the labels.
        /// </summary>
        private Point LtLocation;
        private PictureBox pictureBox1;
        private Point RtLocation;
        private Point LbLocation;
        private Point RbLocation;
        /// <summary>
        /// On the UI thread sets colour and text directly; from another thread it re-posts itself
        /// with BeginInvoke, which does not wait for the update. It does nothing if the textbox is
        /// not a direct child of this form, and it swallows any exception.
        /// </summary>
        private void SetTextInvoke(TextBox tb, string str, Color c)
        {
            try
            {
                if (!tb.InvokeRequired)
                {
                    tb.ForeColor = c;
                    tb.Text = str;
                }
                else if (base.Controls.Contains(tb))
                {
                    SetTextBoxCallback method = new SetTextBoxCallback(SetTextInvoke);
                    base.BeginInvoke(method, new object[] { tb, str, c });
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as SetTextInvoke for a label's text only: direct set on the UI thread,
        /// otherwise an asynchronous BeginInvoke, and nothing if the label is not on this form.
        /// </summary>
        private void SetLabelInvoke(Label tb, string str)
        {
            try
            {
                if (!tb.InvokeRequired)
                {
                    tb.Text = str;
                }
                else if (base.Controls.Contains(tb))
                {
                    SetLabelCallback method = new SetLabelCallback(SetLabelInvoke);
                    base.BeginInvoke(method, new object[] { tb, str });
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The parent must be a frmMain, otherwise the cast throws. Handlers are attached before
        /// InitializeComponent. They write only bool fields and never controls, so an early event
        /// does not reach uncreated labels.
        /// </summary>
        public frmInstallerHelp(Form pParent)
        {
            this.hgFrmMain = (frmMain)pParent;
            this.hgUSB = this.hgFrmMain.hgUSB;
            this.hgUSB.OnDataReceived += new DataReceivedEventHandler(this.IncommingDataHandler);
            this.hgUSB.OnDataStartStop += new DataStartStopEventHandler(this.IncommingStartStopHandler);
            this.InitializeComponent();
        }

        /// <summary>
        /// For cameras 0xe5 to 0xe8 in mode 0x20, scans the samples strictly between two bound
        /// indices and raises the check flag if any sample is below num. Other modules and modes
        /// are ignored.
        /// </summary>
        private void IncommingDataHandler(object sender, hgData e)
        {
            // Threshold: a sample below 40.0 marks the camera as red in the timer.
            double num = 40.0;
            switch (e.Module)
            {
                case 0xe5:
                    if (e.Mode != 0x20)
                    {
                        return;
                    }
                    this.CamReceived0 = true;
                    // The bounds come from the entry with the module offset by 0x10 (0xe5 uses
                    // 0xf5): mode 80 gives the lower bound and mode 0x51 the upper bound, each
                    // truncated to int.
                    hgData data = this.hgUSB.FindData(0xf5, 80);
                    hgData data2 = this.hgUSB.FindData(0xf5, 0x51);
                    this.CamCheck0 = false;
                    // Both bounds are exclusive: with lower 10 and upper 20, indices 11 to 19 are
                    // checked. If upper is at most lower + 1 the loop does not run and the flag
                    // stays false.
                    for (int i = ((int)data.Data) + 1; i <= (((int)data2.Data) - 1); i++)
                    {
                        if (e.LongData[i] < num)
                        {
                            this.CamCheck0 = true;
                        }
                    }
                    return;

                // 230 is 0xe6, the second camera; break and return have the same effect here.
                case 230:
                    if (e.Mode != 0x20)
                    {
                        break;
                    }
                    this.CamReceived1 = true;
                    hgData data3 = this.hgUSB.FindData(0xf6, 80);
                    hgData data4 = this.hgUSB.FindData(0xf6, 0x51);
                    this.CamCheck1 = false;
                    for (int j = ((int)data3.Data) + 1; j <= (((int)data4.Data) - 1); j++)
                    {
                        if (e.LongData[j] < num)
                        {
                            this.CamCheck1 = true;
                        }
                    }
                    break;

                case 0xe7:
                    if (e.Mode != 0x20)
                    {
                        return;
                    }
                    this.CamReceived2 = true;
                    hgData data5 = this.hgUSB.FindData(0xf7, 80);
                    hgData data6 = this.hgUSB.FindData(0xf7, 0x51);
                    this.CamCheck2 = false;
                    for (int k = ((int)data5.Data) + 1; k <= (((int)data6.Data) - 1); k++)
                    {
                        if (e.LongData[k] < num)
                        {
                            this.CamCheck2 = true;
                        }
                    }
                    return;

                case 0xe8:
                    if (e.Mode != 0x20)
                    {
                        break;
                    }
                    this.CamReceived3 = true;
                    hgData data7 = this.hgUSB.FindData(0xf8, 80);
                    hgData data8 = this.hgUSB.FindData(0xf8, 0x51);
                    this.CamCheck3 = false;
                    for (int m = ((int)data7.Data) + 1; m <= (((int)data8.Data) - 1); m++)
                    {
                        if (e.LongData[m] < num)
                        {
                            this.CamCheck3 = true;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Records a mode 0x20 camera reporting StartStop 0.0. Any other value leaves the flag
        /// untouched, and the flag is never cleared here, only by the timer.
        /// </summary>
        private void IncommingStartStopHandler(object sender, hgData e)
        {
            switch (e.Module)
            {
                case 0xe5:
                    if (e.Mode != 0x20)
                    {
                        return;
                    }
                    if (e.StartStop == 0.0)
                    {
                        this.Stopped0 = true;
                    }
                    return;

                case 230:
                    if (e.Mode != 0x20)
                    {
                        return;
                    }
                    if (e.StartStop == 0.0)
                    {
                        this.Stopped1 = true;
                    }
                    return;

                case 0xe7:
                    if (e.Mode != 0x20)
                    {
                        return;
                    }
                    if (e.StartStop == 0.0)
                    {
                        this.Stopped2 = true;
                    }
                    return;

                case 0xe8:
                    if ((e.Mode == 0x20) && (e.StartStop == 0.0))
                    {
                        this.Stopped3 = true;
                    }
                    return;
            }
        }

        /// <summary>
        /// Runs on the UI thread, so it sets label colours directly. Black means no packet yet, red
        /// means some sample fell below 40, and blue means none did.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!this.ClosingThis)
            {
                // The colour follows the latest flag values each tick, so a label can switch
                // between red and blue as new packets arrive.
                if (this.CamReceived0)
                {
                    if (this.CamCheck0)
                    {
                        this.lblCheck0.BackColor = Color.Red;
                    }
                    else
                    {
                        this.lblCheck0.BackColor = Color.Blue;
                    }
                }
                else
                {
                    this.lblCheck0.BackColor = Color.Black;
                }
                if (this.CamReceived1)
                {
                    if (this.CamCheck1)
                    {
                        this.lblCheck1.BackColor = Color.Red;
                    }
                    else
                    {
                        this.lblCheck1.BackColor = Color.Blue;
                    }
                }
                else
                {
                    this.lblCheck1.BackColor = Color.Black;
                }
                if (this.CamReceived2)
                {
                    if (this.CamCheck2)
                    {
                        this.lblCheck2.BackColor = Color.Red;
                    }
                    else
                    {
                        this.lblCheck2.BackColor = Color.Blue;
                    }
                }
                else
                {
                    this.lblCheck2.BackColor = Color.Black;
                }
                if (this.CamReceived3)
                {
                    if (this.CamCheck3)
                    {
                        this.lblCheck3.BackColor = Color.Red;
                    }
                    else
                    {
                        this.lblCheck3.BackColor = Color.Blue;
                    }
                }
                else
                {
                    this.lblCheck3.BackColor = Color.Black;
                }
                // Any camera that reported 0.0 since the last tick gets 1.0 sent to its mode 0x20
                // entry. The flag is then cleared so the request is sent only once per report.
                if (this.Stopped0)
                {
                    hgData data = this.hgUSB.FindData(0xe5, 0x20);
                    data.SendRequestStartStop(1.0);
                    this.Stopped0 = false;
                }
                if (this.Stopped1)
                {
                    hgData data2 = this.hgUSB.FindData(230, 0x20);
                    data2.SendRequestStartStop(1.0);
                    this.Stopped1 = false;
                }
                if (this.Stopped2)
                {
                    hgData data3 = this.hgUSB.FindData(0xe7, 0x20);
                    data3.SendRequestStartStop(1.0);
                    this.Stopped2 = false;
                }
                if (this.Stopped3)
                {
                    hgData data4 = this.hgUSB.FindData(0xe8, 0x20);
                    data4.SendRequestStartStop(1.0);
                    this.Stopped3 = false;
                }
            }
        }

        /// <summary>
        /// Every entry's values are requested from the USB layer before the cameras are sent 1.0.
        /// </summary>
        private void frmInstallerHelp_Load(object sender, EventArgs e)
        {
            // LbLocation takes lblCheck2's designer position (0x194, 0x63) and RbLocation takes
            // lblCheck3's (9, 0x63), so in the unswapped layout each label returns to its own
            // designer spot.
            this.LtLocation = this.lblCheck0.Location;
            this.RtLocation = this.lblCheck1.Location;
            this.LbLocation = this.lblCheck2.Location;
            this.RbLocation = this.lblCheck3.Location;
            // Set before CheckSwapLocation so the form opens with the labels mirrored left to
            // right.
            this.bSwapSide = true;
            this.CheckSwapLocation();
            this.ClosingThis = false;
            this.CamCheck0 = false;
            this.CamCheck1 = false;
            this.CamCheck2 = false;
            this.CamCheck3 = false;
            // Clearing the received flags turns every label black on the next tick until fresh
            // data arrives, whatever colour the designer gave it.
            this.CamReceived0 = false;
            this.CamReceived1 = false;
            this.CamReceived2 = false;
            this.CamReceived3 = false;
            // Asks for the mode 80 and 0x51 bound entries that IncommingDataHandler later reads
            // through FindData.
            this.hgUSB.SendRequest(0xf5, 80);
            this.hgUSB.SendRequest(0xf5, 0x51);
            this.hgUSB.SendRequest(0xf6, 80);
            this.hgUSB.SendRequest(0xf6, 0x51);
            this.hgUSB.SendRequest(0xf7, 80);
            this.hgUSB.SendRequest(0xf7, 0x51);
            this.hgUSB.SendRequest(0xf8, 80);
            this.hgUSB.SendRequest(0xf8, 0x51);
            hgData data = this.hgUSB.FindData(0xe5, 0x20);
            hgData data2 = this.hgUSB.FindData(230, 0x20);
            hgData data3 = this.hgUSB.FindData(0xe7, 0x20);
            hgData data4 = this.hgUSB.FindData(0xe8, 0x20);
            // Sends 1.0 to each camera's mode 0x20 entry; IncommingStartStopHandler then watches
            // for 0.0 reports.
            data.SendRequestStartStop(1.0);
            data2.SendRequestStartStop(1.0);
            data3.SendRequestStartStop(1.0);
            data4.SendRequestStartStop(1.0);
        }

        /// <summary>
        /// Sends 0.0 to the four camera entries and clears the main form's reference to this
        /// window. Any exception is swallowed so closing still continues.
        /// </summary>
        private void frmInstallerHelp_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Set before the requests so a tick during closing does not send 1.0 back to a
                // camera.
                this.ClosingThis = true;
                this.hgUSB.SendRequest(0xe5, 0x20, 0.0);
                this.hgUSB.SendRequest(230, 0x20, 0.0);
                this.hgUSB.SendRequest(0xe7, 0x20, 0.0);
                this.hgUSB.SendRequest(0xe8, 0x20, 0.0);
                this.hgFrmMain.hgInstallerHelp = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles the mirror flag and reapplies the positions immediately.
        /// </summary>
        private void btnSwapSide_Click(object sender, EventArgs e)
        {
            this.bSwapSide = !this.bSwapSide;
            this.CheckSwapLocation();
        }

        /// <summary>
        /// Swapped: lblCheck0 and lblCheck1 exchange the top positions, and lblCheck2 moves to (9,
        /// 0x63) while lblCheck3 moves to (0x194, 0x63). Unswapped: each label returns to the
        /// designer position captured in Load.
        /// </summary>
        private void CheckSwapLocation()
        {
            if (this.bSwapSide)
            {
                this.lblCheck0.Location = this.RtLocation;
                this.lblCheck1.Location = this.LtLocation;
                this.lblCheck2.Location = this.RbLocation;
                this.lblCheck3.Location = this.LbLocation;
            }
            else
            {
                this.lblCheck0.Location = this.LtLocation;
                this.lblCheck1.Location = this.RtLocation;
                this.lblCheck2.Location = this.LbLocation;
                this.lblCheck3.Location = this.RbLocation;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.hgUSB != null))
            {
                // A new delegate for the same target and method compares equal, so this removes
                // the handlers added in the constructor and stops hgUSB from calling into a
                // disposed form.
                this.hgUSB.OnDataReceived -= new DataReceivedEventHandler(this.IncommingDataHandler);
                this.hgUSB.OnDataStartStop -= new DataStartStopEventHandler(this.IncommingStartStopHandler);
            }
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: four 136 x 48 labels in the corners above a guide picture, a swap
        /// button in the middle, and timer1 enabled at once with its default interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmInstallerHelp));
            this.lblCheck0 = new Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblCheck1 = new Label();
            this.lblCheck3 = new Label();
            this.lblCheck2 = new Label();
            this.btnSwapSide = new Button();
            this.pictureBox1 = new PictureBox();
            this.groupBox1 = new GroupBox();
            ( (ISupportInitialize)this.pictureBox1 ).BeginInit();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.lblCheck0.BackColor = Color.Red;
            this.lblCheck0.ForeColor = Color.White;
            this.lblCheck0.Location = new Point(9, 9);
            this.lblCheck0.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheck0.Name = "lblCheck0";
            this.lblCheck0.Size = new Size(136, 0x30);
            this.lblCheck0.TabIndex = 4;
            this.lblCheck0.Text = "LEFT TOP";
            this.lblCheck0.TextAlign = ContentAlignment.MiddleCenter;
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.lblCheck1.BackColor = Color.Red;
            this.lblCheck1.ForeColor = Color.White;
            this.lblCheck1.Location = new Point(0x192, 9);
            this.lblCheck1.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheck1.Name = "lblCheck1";
            this.lblCheck1.Size = new Size(136, 0x30);
            this.lblCheck1.TabIndex = 7;
            this.lblCheck1.Text = "RIGHT TOP";
            this.lblCheck1.TextAlign = ContentAlignment.MiddleCenter;
            this.lblCheck3.BackColor = Color.Red;
            this.lblCheck3.ForeColor = Color.White;
            this.lblCheck3.Location = new Point(9, 0x63);
            this.lblCheck3.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheck3.Name = "lblCheck3";
            this.lblCheck3.Size = new Size(136, 0x30);
            this.lblCheck3.TabIndex = 10;
            this.lblCheck3.Text = "LEFT BOTTOM";
            this.lblCheck3.TextAlign = ContentAlignment.MiddleCenter;
            this.lblCheck2.BackColor = Color.Red;
            this.lblCheck2.ForeColor = Color.White;
            this.lblCheck2.Location = new Point(0x194, 0x63);
            this.lblCheck2.Margin = new System.Windows.Forms.Padding(0);
            this.lblCheck2.Name = "lblCheck2";
            this.lblCheck2.Size = new Size(0x86, 0x30);
            this.lblCheck2.TabIndex = 13;
            this.lblCheck2.Text = "RIGHT BOTTOM";
            this.lblCheck2.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSwapSide.Location = new Point(0xe8, 0x3a);
            this.btnSwapSide.Name = "btnSwapSide";
            this.btnSwapSide.Size = new Size(100, 0x2f);
            this.btnSwapSide.TabIndex = 0x10;
            this.btnSwapSide.Text = "Swap Side (Left<-> Right)";
            this.btnSwapSide.UseVisualStyleBackColor = true;
            this.btnSwapSide.Click += new EventHandler(this.btnSwapSide_Click);
            this.pictureBox1.Image = (Image)manager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(6, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x204, 0x12d);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0x11;
            this.pictureBox1.TabStop = false;
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Location = new Point(11, 0x98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x210, 0x147);
            this.groupBox1.TabIndex = 0x12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Installation Guide";
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(551, 491);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnSwapSide);
            base.Controls.Add(this.lblCheck2);
            base.Controls.Add(this.lblCheck3);
            base.Controls.Add(this.lblCheck1);
            base.Controls.Add(this.lblCheck0);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            this.Name = "frmInstallerHelp";
            this.Text = "Installer Helper";
            base.Load += new EventHandler(this.frmInstallerHelp_Load);
            base.FormClosing += new FormClosingEventHandler(this.frmInstallerHelp_FormClosing);
            ( (ISupportInitialize)this.pictureBox1 ).EndInit();
            this.groupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Matches SetLabelInvoke's signature so BeginInvoke can call it again on the UI thread.
        /// </summary>
        private delegate void SetLabelCallback(Label tb, string str);

        private delegate void SetTextBoxCallback(TextBox tb, string str, Color c);
    }
}
