/*
 * Edits three keyboard settings over the hgComm link borrowed from the parent frmMain: a lock key
 * and a count each for Calibration, Buzzer and TwoTouch mode. On load, btnRead_Click sends six
 * requests under module 0xF0. Replies come back through IncommingDataHandler, which maps each mode
 * byte to one control and fills it through the Invoke helpers, so it may run on any thread.
 * btnApply_Click checks the controls and writes values back through FindData and SetDataUser using
 * the same module and mode pairs, then triggers the (0xE0, 0x12) entry. Close, Escape, F5, Reset
 * and F6 use that same entry after an optional prompt. The data handler stays subscribed from
 * construction until FormClosed.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace alneMex
{
    public partial class frmKeyboardConfig : Form
    {
        /// <summary>
        /// pParent must really be a frmMain, or the cast in the constructor throws
        /// InvalidCastException before anything is subscribed.
        /// </summary>
        private frmMain hgFrmMain;
        private hgComm hgUSB;

        /// <summary>
        /// Combo box texts, added in this order to all three combo boxes, so index 0..3 means
        /// Scroll Lock, Caps Lock, Num Lock, Null everywhere.
        /// </summary>
        private string cbStr1 = "Scroll Lock";
        private string cbStr2 = "Caps Lock";
        private string cbStr3 = "Num Lock";
        private string cbStr4 = "Null";
        /// <summary>
        /// Device codes in the same order as the combo items; btnDefault feeds them through
        /// Check_SetcboxInvoke, so Calibration gets Scroll (index 0), Buzzer Caps (1) and TwoTouch
        /// Num (2).
        /// </summary>
        int[] keyArray = new int[] { 4, 2, 1 }; //'SCROLL CAPS NUM

        #region "Init Form "
        public frmKeyboardConfig(Form pParent)
        {
            hgFrmMain = (frmMain)pParent;
            hgUSB = hgFrmMain.hgUSB;

            // Subscribed here and removed in frmKeyboardConfig_FormClosed; without the removal the
            // link would keep calling into a closed form.
            hgUSB.OnDataReceived += IncommingDataHandler;
            InitializeComponent();

            cboxCalibration.Items.Add(cbStr1);
            cboxCalibration.Items.Add(cbStr2);
            cboxCalibration.Items.Add(cbStr3);
            cboxCalibration.Items.Add(cbStr4);

            cboxBuzzer.Items.Add(cbStr1);
            cboxBuzzer.Items.Add(cbStr2);
            cboxBuzzer.Items.Add(cbStr3);
            cboxBuzzer.Items.Add(cbStr4);

            cboxTwoTouchMode.Items.Add(cbStr1);
            cboxTwoTouchMode.Items.Add(cbStr2);
            cboxTwoTouchMode.Items.Add(cbStr3);
            cboxTwoTouchMode.Items.Add(cbStr4);
        }
        private void frmKeyboardConfig_Load(object sender, EventArgs e)
        {
            //Data Read
            btnRead_Click(null, null);
        }
        private void frmKeyboardConfig_FormClosed(object sender, FormClosedEventArgs e)
        {
            hgUSB.OnDataReceived -= IncommingDataHandler;
            // Clears the main form's reference to this instance.
            hgFrmMain.hgKeyboardConfig = null;
        }
        #endregion

        #region "Global Function"

        //---------------------------------------------------------
        // Delegate Functions
        private delegate void SetLabelCallback(Label tb, string str);
        private delegate void SetTextBoxCallback(TextBox tb, string str, Color c);
        private delegate void SetTrackBarCallback(TrackBar tb, uint data);
        private delegate void SetCheckBoxCallback(CheckBox tb, double data);
        private delegate void SetRadioButtonCallback(RadioButton tb, bool v);
        private delegate void SetcboxCallback(ComboBox tb, int data);
        private delegate void SetnumCallback(NumericUpDown tb, int data);

        /// <summary>
        /// Sets the index directly on the UI thread; from another thread it re-posts itself with
        /// BeginInvoke, but only when tb is a direct child of this form, otherwise the update is
        /// dropped. An out-of-range index throws and the empty catch discards it.
        /// </summary>
        private void SetcboxInvoke(ComboBox tb, int data)
        {
            try
            {
                if (!tb.InvokeRequired)
                {
                    tb.SelectedIndex = data;
                }
                else
                {
                    if (this.Controls.Contains(tb))
                    {
                        SetcboxCallback captionCallback = new SetcboxCallback(SetcboxInvoke);
                        this.BeginInvoke(captionCallback, new object[] { tb, data });
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Turns the selected item into a device key code: 0 becomes 0x04, 1 becomes 0x02, 2
        /// becomes 0x01. Null (index 3) or no selection (-1) yields 0x08 and false, which
        /// btnApply_Click treats as an invalid key.
        /// </summary>
        private bool Getcbox_key(ComboBox tb, out int data)
        {
            bool blResult = true;
            int idx = tb.SelectedIndex;
            switch (idx)
            {
                case 0:
                    data = 0x04;
                    break;
                case 1:
                    data = 0x02;
                    break;
                case 2:
                    data = 0x01;
                    break;
                default:
                    data = 0x08;
                    blResult = false;
                    break;
            }
            return blResult;
        }
        /// <summary>
        /// Inverse of Getcbox_key for incoming values: 0x04, 0x02 and 0x01 select items 0, 1 and 2,
        /// and any other code, 0x08 included, selects item 3 ("Null").
        /// </summary>
        private void Check_SetcboxInvoke(ComboBox tb, double data)
        {
            try
            {
                int idx = (int)data;
                switch (idx)
                {
                    case 0x04:
                        SetcboxInvoke(tb, 0);
                        break;
                    case 0x02:
                        SetcboxInvoke(tb, 1);
                        break;
                    case 0x01:
                        SetcboxInvoke(tb, 2);
                        break;
                    default:
                        SetcboxInvoke(tb, 3);
                        break;
                }
            }
            catch { }
        }
        /// <summary>
        /// Same thread handling as SetcboxInvoke, but for a NumericUpDown value.
        /// </summary>
        private void SetnumInvoke(NumericUpDown tb, int data)
        {
            try
            {
                if (!tb.InvokeRequired)
                {
                    tb.Value = data;
                }
                else
                {
                    if (this.Controls.Contains(tb))
                    {
                        SetnumCallback captionCallback = new SetnumCallback(SetnumInvoke);
                        this.BeginInvoke(captionCallback, new object[] { tb, data });
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Drops any incoming count outside 1..20; for example 25 leaves the control unchanged,
        /// while 10 is applied.
        /// </summary>
        private void Check_SetnumInvoke(NumericUpDown tb, double data)
        {
            try
            {
                int x = (int)data;
                if (x > 0 && x < 21)
                {
                    SetnumInvoke(tb, x);
                }
            }
            catch { }
        }
        #endregion

        #region "Incoming Packet"

        //---------------------------------------------------------
        // Incomming Data Event Process
        private void IncommingDataHandler(object sender, hgData e)
        {
            byte Module;

            // Only module 0xF0 is handled; within it, 0x86/0x81/0x83 carry the key code and
            // 0x87/0x82/0x84 the count for Calibration, Buzzer and TwoTouch.
            Module = e.Module;

            switch (Module)
            {
                case 0xF0:
                    switch (e.Mode)
                    {
                        case 0x86:
                            // Only a reply with status Received updates the control; other
                            // statuses leave it as it is.
                            if (e.Status == DataStatusType.Received)
                            {
                                Check_SetcboxInvoke(cboxCalibration, (int)e.Data);
                            }
                            else if (e.Data == 0) //Factory default
                            {
                                // Nothing follows the switch, so this return ends the handler the
                                // same way the break below it does.
                                return;
                            }
                            break;
                        case 0x87:
                            if (e.Status == DataStatusType.Received)
                            {
                                Check_SetnumInvoke(numCalibration, (int)e.Data);
                            }
                            else if (e.Data == 0) //Factory default
                            {
                                return;
                            }
                            break;

                        case 0x81:
                            if (e.Status == DataStatusType.Received)
                            {
                                Check_SetcboxInvoke(cboxBuzzer, (int)e.Data);
                            }
                            else if (e.Data == 0) //Factory default
                            {
                                return;
                            }
                            break;
                        case 0x82:
                            if (e.Status == DataStatusType.Received)
                            {
                                Check_SetnumInvoke(numBuzzer, (int)e.Data);
                            }
                            else if (e.Data == 0) //Factory default
                            {
                                return;
                            }
                            break;

                        case 0x83:
                            if (e.Status == DataStatusType.Received)
                            {
                                Check_SetcboxInvoke(cboxTwoTouchMode, (int)e.Data);
                            }
                            else if (e.Data == 0) //Factory default
                            {
                                return;
                            }
                            break;
                        case 0x84:
                            if (e.Status == DataStatusType.Received)
                            {
                                Check_SetnumInvoke(numTwoTouchMode, (int)e.Data);
                            }
                            else if (e.Data == 0) //Factory default
                            {
                                return;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region "Read"
        /// <summary>
        /// Requests the six values in key/count pairs; the answers arrive later in
        /// IncommingDataHandler, so the controls are not yet updated when this returns.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            hgUSB.SendRequest(0xF0, 0x86);
            hgUSB.SendRequest(0xF0, 0x87);
            hgUSB.SendRequest(0xF0, 0x81);
            hgUSB.SendRequest(0xF0, 0x82);
            hgUSB.SendRequest(0xF0, 0x83);
            hgUSB.SendRequest(0xF0, 0x84);
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            hgData hgD;
            // The prompt appears only while hgUSB reports unwritten data; answering Yes uses the
            // same (0xE0, 0x12) entry as the Flash Write button and F5 before closing.
            if (hgUSB.NeedToWriteFlash == true)
            {
                DialogResult result = MessageBox.Show("You did not save data into the FLASH.\r\n" +
                    "Do You want to save data into the FLASH now? ",
                    "Write Flash?",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    hgD = hgUSB.FindData(0xE0, 0x12);
                    hgD.SetDataUser((double)0);
                }
            }
            this.Close();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            hgData hgD;
            if (hgUSB.NeedToWriteFlash == true)
            {
                DialogResult result = MessageBox.Show("You did not save data into the FLASH.\r\n" +
                    "Do You want to save data into the FLASH now? ",
                    "Write Flash?",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    hgD = hgUSB.FindData(0xE0, 0x12);
                    hgD.SetDataUser((double)0);
                }
            }
            // Runs whether or not the prompt was shown or answered Yes; the F6 key does the same
            // thing.
            hgD = hgUSB.FindData(0xE0, 0x10);
            hgD.SetDataUser((double)0);
        }

        /// <summary>
        /// Two separate stages: counts first, keys second. Either stage can write its own values
        /// even when the other fails, but the final (0xE0, 0x12) step runs only when both stages
        /// pass.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                bool blApply = true;
                bool blApply1 = true;
                hgData hgD;

                double d1;
                int d2;

                int key1 = 0;
                int key2 = 0;
                int key3 = 0;

                // The 2..20 range matches the Minimum and Maximum of the NumericUpDown controls.
                if (numCalibration.Value < 2 || numCalibration.Value > 20)
                {
                    blApply = false;
                }
                if (numBuzzer.Value < 2 || numBuzzer.Value > 20)
                {
                    blApply = false;
                }
                if (numTwoTouchMode.Value < 2 || numTwoTouchMode.Value > 20)
                {
                    blApply = false;
                }
                if (blApply == true)
                {
                    // All three counts are written together or none is.
                    hgD = hgUSB.FindData(0xF0, 0x87);
                    d1 = (double)numCalibration.Value; hgD.SetDataUser(d1);
                    hgD = hgUSB.FindData(0xF0, 0x82);
                    d1 = (double)numBuzzer.Value; hgD.SetDataUser(d1);
                    hgD = hgUSB.FindData(0xF0, 0x84);
                    d1 = (double)numTwoTouchMode.Value; hgD.SetDataUser(d1);
                }
                else
                {
                    MessageBox.Show("Wrong Input Count", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
                // Keeps the count result in blApply1 so blApply can be reused for the key checks.
                blApply1 = blApply;
                blApply = true;
                if (Getcbox_key(cboxCalibration, out d2) == true)
                {
                    key1 = d2;
                }
                else
                {
                    blApply = false;
                }
                if (Getcbox_key(cboxBuzzer, out d2) == true)
                {
                    key2 = d2;
                }
                else
                {
                    blApply = false;
                }
                if (Getcbox_key(cboxTwoTouchMode, out d2) == true)
                {
                    key3 = d2;
                }
                else
                {
                    blApply = false;
                }
                if (blApply == true)
                {
                    // Each function needs a different lock key; for example Calibration = Scroll
                    // (0x04) and Buzzer = Scroll (0x04) gives key1 == key2, so no key is written
                    // and the warning is shown.
                    if (key1 == key2) { blApply = false; }
                    if (key1 == key3) { blApply = false; }
                    if (key2 == key3) { blApply = false; }
                    if (blApply == true)
                    {
                        hgD = hgUSB.FindData(0xF0, 0x86);
                        d1 = key1; hgD.SetDataUser(d1);
                        hgD = hgUSB.FindData(0xF0, 0x81);
                        d1 = key2; hgD.SetDataUser(d1);
                        hgD = hgUSB.FindData(0xF0, 0x83);
                        d1 = key3; hgD.SetDataUser(d1);
                    }
                }
                if (blApply == false)
                {
                    MessageBox.Show("Wrong Input key", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
                // The final step needs both stages to pass; any exception in this method is
                // discarded by the empty catch.
                if (blApply == true)
                {
                    if (blApply1 == true) //Count && Key
                    {
                        //Data apply
                        hgD = hgUSB.FindData(0xE0, 0x12);
                        hgD.SetDataUser((double)0);
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Same (0xE0, 0x12) step as F5; the button starts hidden, so the key is the usual way to
        /// reach it.
        /// </summary>
        private void btnSaveNow_Click(object sender, EventArgs e)
        {
            hgData hgD;
            //Data Save
            hgD = hgUSB.FindData(0xE0, 0x12);
            hgD.SetDataUser((double)0);
        }

        /// <summary>
        /// Only fills the controls with the default keys and a count of 10; nothing reaches the
        /// device until Apply.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            Check_SetcboxInvoke(cboxCalibration, keyArray[0]);
            Check_SetcboxInvoke(cboxBuzzer, keyArray[1]);
            Check_SetcboxInvoke(cboxTwoTouchMode, keyArray[2]);
            Check_SetnumInvoke(numCalibration, 10);
            Check_SetnumInvoke(numBuzzer, 10);
            Check_SetnumInvoke(numTwoTouchMode, 10);
        }
        /// <summary>
        /// KeyPreview is set on the form, so these keys work whichever control has focus.
        /// </summary>
        private void frmKeyboardConfig_KeyUp(object sender, KeyEventArgs e)
        {
            KeyProcess(e);
        }
        private void KeyProcess(KeyEventArgs e)
        {
            try
            {
                hgData hgD;
                switch (e.KeyCode)
                {
                    // Same flow as btnClose_Click: optional prompt, then close.
                    case Keys.Escape:
                        if (hgUSB.NeedToWriteFlash == true)
                        {
                            DialogResult result = MessageBox.Show("You did not save data into the FLASH.\r\n" +
                                "Do You want to save data into the FLASH now? ",
                                "Write Flash?",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question);

                            if (result == DialogResult.Yes)
                            {
                                hgD = hgUSB.FindData(0xE0, 0x12);
                                hgD.SetDataUser((double)0);
                            }
                        }
                        this.Close();
                        break;
                    // Triggers the save step without checking NeedToWriteFlash or asking first.
                    case Keys.F5:
                        {
                            //Data Save
                            hgD = hgUSB.FindData(0xE0, 0x12);
                            hgD.SetDataUser((double)0);
                        }
                        break;
                    // Same flow as btnReset_Click: optional save prompt, then the (0xE0, 0x10)
                    // entry.
                    case Keys.F6:
                        {
                            if (hgUSB.NeedToWriteFlash == true)
                            {
                                DialogResult result = MessageBox.Show("You did not save data into the FLASH.\r\n" +
                                    "Do You want to save data into the FLASH now? ",
                                    "Write Flash?",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question);

                                if (result == DialogResult.Yes)
                                {
                                    hgD = hgUSB.FindData(0xE0, 0x12);
                                    hgD.SetDataUser((double)0);
                                }
                            }
                            hgD = hgUSB.FindData(0xE0, 0x10);
                            hgD.SetDataUser((double)0);
                        }
                        break;
                }

            }
            catch { }
        }
    }
}
