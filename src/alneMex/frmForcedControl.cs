/*
 * Lets the user read, nudge and write back the user -k and +k values of the four cameras. On load
 * it requests both values from each camera module. The replies come back through the hgUSB data
 * event and are painted into the matching box, coloured by their status. The step buttons edit
 * only the box text. Trans. parses every box and hands each value to the hgData record found for
 * its module and mode. Box i in either array always belongs to module CamModule[i].
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace alneMex
{
    /// <summary>
    /// Forced tuning of the user k coefficients of each camera, as the V2 "Forced Control" group
    /// does for its two: the user -k (mode 0x55) and user +k (mode 0x57) of modules 0xF5 (LT),
    /// 0xF6 (RT), 0xF7 (RB) and 0xF8 (LB). The -/+ buttons step a value by 0.1 and only change the
    /// text (red); Trans. sends every value and then writes flash (0xE0/0x12).
    /// </summary>
    public class frmForcedControl : Form
    {
        private const byte MODE_USER_MK = 0x55;
        private const byte MODE_USER_PK = 0x57;
        private const double STEP = 0.1;

        /// <summary>
        /// Indexed in step with CamName, txtUserMK and txtUserPK, so position i is one camera
        /// everywhere; reordering one array means reordering the others.
        /// </summary>
        private static readonly byte[] CamModule = new byte[] { 0xF5, 0xF6, 0xF7, 0xF8 };
        private static readonly string[] CamName = new string[] { "Left Top", "Right Top", "Right Bottom", "Left Bottom" };

        private System.ComponentModel.IContainer components = null;
        private TextBox[] txtUserMK = new TextBox[4];
        private TextBox[] txtUserPK = new TextBox[4];
        private Button btnSendUserk;
        private Button btnClose;

        private frmMain hgFrmMain;
        private hgComm hgUSB;

        public frmForcedControl(frmMain pParent)
        {
            hgFrmMain = pParent;
            // The form has no connection of its own and reuses the main window's hgUSB object for
            // both requests and replies.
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
            this.SuspendLayout();
            Label headerMK = new Label();
            headerMK.Location = new Point(110, 10);
            headerMK.Size = new Size(150, 16);
            headerMK.Text = "User - k (0x55)";
            this.Controls.Add(headerMK);
            Label headerPK = new Label();
            headerPK.Location = new Point(280, 10);
            headerPK.Size = new Size(150, 16);
            headerPK.Text = "User + k (0x57)";
            this.Controls.Add(headerPK);
            // One row a camera: name, user -k with its -/+ buttons, user +k with its -/+ buttons.
            // The buttons carry the camera index in Tag.
            for (int i = 0; i < 4; i++)
            {
                int y = 32 + i * 28;
                Label name = new Label();
                name.Location = new Point(10, y + 3);
                name.Size = new Size(95, 16);
                name.Text = CamName[i];
                this.Controls.Add(name);

                txtUserMK[i] = new TextBox();
                txtUserMK[i].Location = new Point(110, y);
                txtUserMK[i].Size = new Size(80, 21);
                this.Controls.Add(txtUserMK[i]);
                AddStepButton("-", 195, y, i, new EventHandler(btnMkMinus_Click));
                AddStepButton("+", 230, y, i, new EventHandler(btnMkPlus_Click));

                txtUserPK[i] = new TextBox();
                txtUserPK[i].Location = new Point(280, y);
                txtUserPK[i].Size = new Size(80, 21);
                this.Controls.Add(txtUserPK[i]);
                AddStepButton("-", 365, y, i, new EventHandler(btnPkMinus_Click));
                AddStepButton("+", 400, y, i, new EventHandler(btnPkPlus_Click));
            }

            this.btnSendUserk = new Button();
            this.btnSendUserk.Location = new Point(200, 150);
            this.btnSendUserk.Size = new Size(80, 30);
            this.btnSendUserk.Text = "Trans.";
            this.btnSendUserk.Click += new EventHandler(this.btnSendUserk_Click);
            this.Controls.Add(this.btnSendUserk);

            this.btnClose = new Button();
            this.btnClose.Location = new Point(340, 150);
            this.btnClose.Size = new Size(90, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(445, 195);
            this.Name = "frmForcedControl";
            this.Text = "Forced Tuning";
            this.Load += new EventHandler(this.frmForcedControl_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmForcedControl_FormClosed);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Tag holds the row index boxed as an int, and the click handlers unbox it to pick the
        /// text box, so the value must be 0 to 3.
        /// </summary>
        private void AddStepButton(string text, int x, int y, int index, EventHandler click)
        {
            Button b = new Button();
            b.Location = new Point(x, y);
            b.Size = new Size(34, 21);
            b.Text = text;
            b.Tag = index;
            b.Click += click;
            this.Controls.Add(b);
        }

        private void frmForcedControl_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                // Only asks for the values; the answers arrive later through IncommingDataHandler,
                // not as return values.
                hgUSB.SendRequest(CamModule[i], MODE_USER_MK);
                hgUSB.SendRequest(CamModule[i], MODE_USER_PK);
            }
        }

        private void frmForcedControl_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate built on the same method and target compares equal, so this removes
            // the one added in the constructor.
            hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);
        }

        /// <summary>
        /// Green: the controller's value (Received); Blue: the value just sent (RequestSent); Red:
        /// anything else.
        /// </summary>
        private void IncommingDataHandler(object sender, hgData e)
        {
            // The module's position in CamModule picks the row; replies from any other module give
            // -1 and are dropped.
            int i = Array.IndexOf(CamModule, e.Module);
            if (i < 0)
            {
                return;
            }

            // Red is the default, so any status other than the two named ones shows red, the same
            // colour Step uses for unsent edits.
            Color c = Color.Red;
            if (e.Status == DataStatusType.Received) c = Color.Green;
            else if (e.Status == DataStatusType.RequestSent) c = Color.Blue;

            if (e.Mode == MODE_USER_MK)
            {
                SetTextInvoke(txtUserMK[i], e.Data.ToString(), c);
            }
            else if (e.Mode == MODE_USER_PK)
            {
                SetTextInvoke(txtUserPK[i], e.Data.ToString(), c);
            }
        }

        private void btnMkMinus_Click(object sender, EventArgs e)
        {
            Step(txtUserMK[(int)((Button)sender).Tag], -STEP);
        }

        private void btnMkPlus_Click(object sender, EventArgs e)
        {
            Step(txtUserMK[(int)((Button)sender).Tag], STEP);
        }

        private void btnPkMinus_Click(object sender, EventArgs e)
        {
            Step(txtUserPK[(int)((Button)sender).Tag], -STEP);
        }

        private void btnPkPlus_Click(object sender, EventArgs e)
        {
            Step(txtUserPK[(int)((Button)sender).Tag], STEP);
        }

        /// <summary>
        /// Changes only the text, in red; nothing is sent until Trans. A box that holds no number
        /// is left as it is.
        /// </summary>
        private void Step(TextBox tb, double step)
        {
            try
            {
                // NumberStyles.Number with AllowExponent accepts signs, thousands separators, a
                // decimal point and forms such as 1.5e-1 in the current culture, and ToString
                // writes in that same culture, so a stepped value parses again.
                double value = double.Parse(tb.Text, System.Globalization.NumberStyles.Number | System.Globalization.NumberStyles.AllowExponent);
                // There is no bound: text 1.2 and a + click give about 1.3, and a - click on 0.05
                // gives about -0.05.
                value += step;
                SetTextInvoke(tb, value.ToString(), Color.Red);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the user -k and +k of every camera whose box holds a number, then writes flash.
        /// </summary>
        private void btnSendUserk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                SendValue(txtUserMK[i], CamModule[i], MODE_USER_MK);
                SendValue(txtUserPK[i], CamModule[i], MODE_USER_PK);
            }

            // Runs after the loop, so this record is set only once every parsed value has been
            // handed over, and it runs even when some boxes were skipped.
            hgData data = hgUSB.FindData(0xE0, 0x12);
            data.SetDataUser(0);
        }

        private void SendValue(TextBox tb, byte module, byte mode)
        {
            try
            {
                // A box that fails to parse throws here, before FindData, so that one value is
                // skipped and the caller's loop goes on; exceptions from FindData or SetDataUser
                // are swallowed the same way.
                double value = double.Parse(tb.Text, System.Globalization.NumberStyles.Number | System.Globalization.NumberStyles.AllowExponent);
                hgData data = hgUSB.FindData(module, mode);
                data.SetDataUser(value);
            }
            catch
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private delegate void SetTextBoxCallback(TextBox tb, string str, Color c);

        private void SetTextInvoke(TextBox tb, string str, Color c)
        {
            try
            {
                // Replies come through hgUSB's event and may run off the UI thread; the call is
                // then posted back to this same method with BeginInvoke, where InvokeRequired is
                // false and the box is set.
                if (tb.InvokeRequired)
                {
                    // Posts only for boxes still on this form; otherwise the update is dropped.
                    if (this.Controls.Contains(tb))
                    {
                        SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                        this.BeginInvoke(d, new object[] { tb, str, c });
                    }
                }
                else
                {
                    tb.ForeColor = c;
                    tb.Text = str;
                }
            }
            catch
            {
            }
        }
    }
}
