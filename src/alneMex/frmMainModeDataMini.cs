/*
 * Shows a small grid of module/mode pairs for the main board (0xF0) and four cameras (0xF5–0xF8),
 * requests every pair's value over hgUSB when loaded, and fills in the Data and Index columns as
 * OnDataReceived events arrive. The constructor subscribes to that event and FormClosed removes
 * the subscription, so updates flow only while the form is open. Edits to the Data column, the
 * serial number buttons, the init buttons and the Escape/F5/F6 keys all write back through
 * hgUSB.FindData(module, mode).SetDataUser(value). Grid updates from the event go through
 * SetDataGridViewInvoke so they run on the UI thread.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace alneMex
{
    public partial class frmMainModeDataMini : Form
    {
        /// <summary>
        /// Owner form, cast from the constructor argument; supplies hgUSB and the other forms
        /// driven by the backup sequence.
        /// </summary>
        private frmMain hgFrmMain;
        /// <summary>
        /// Shared communication object taken from the owner; its OnDataReceived event feeds
        /// IncommingDataHandler while this form is open.
        /// </summary>
        hgComm hgUSB;

        /// <summary>
        /// Same signature as SetDataGridViewInvoke so that method can re-post itself to the UI
        /// thread.
        /// </summary>
        private delegate void SetDataGridViewCallback(DataGridView tb, string str, int column, int row, Color c);
        /// <summary>
        /// Same signature as SetDataGridViewInvoke2, for the same self re-posting.
        /// </summary>
        private delegate void SetDataGridViewCallback2(DataGridView tb, string str, string index0, string index1, string index2, string index3, string index4, int column, int row, Color c);

        /// <summary>
        /// When called off the UI thread it queues itself with BeginInvoke and returns at once
        /// without waiting; on the UI thread it sets the cell's colour and text. Any exception,
        /// such as a column or row index outside the grid, is swallowed.
        /// </summary>
        private void SetDataGridViewInvoke(DataGridView tb, string str, int column, int row, Color c)
        {
            try
            {
                if (tb.InvokeRequired)
                {
                    SetDataGridViewCallback d = new SetDataGridViewCallback(SetDataGridViewInvoke);
                    this.BeginInvoke(d, new object[] { tb, str, column, row, c });
                }
                else
                {
                    tb[column, row].Style.ForeColor = c;
                    tb[column, row].Value = str;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes str into one cell and index0–index4 into the five cells to its right, so column +
        /// 5 must exist; with column 4 that fills DataValue and Index0–Index4. Only the first cell
        /// gets the colour.
        /// </summary>
        private void SetDataGridViewInvoke2(DataGridView tb, string str, string index0, string index1, string index2, string index3, string index4, int column, int row, Color c)
        {
            try
            {
                if (tb.InvokeRequired)
                {
                    SetDataGridViewCallback2 d = new SetDataGridViewCallback2(SetDataGridViewInvoke2);
                    this.BeginInvoke(d, new object[] { tb, str, index0, index1, index2, index3, index4, column, row, c });
                }
                else
                {
                    tb[column, row].Style.ForeColor = c;
                    tb[column, row].Value = str;
                    tb[column + 1, row].Value = index0;
                    tb[column + 2, row].Value = index1;
                    tb[column + 3, row].Value = index2;
                    tb[column + 4, row].Value = index3;
                    tb[column + 5, row].Value = index4;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// pParent must be a frmMain, otherwise the cast throws. The handler added here stays
        /// attached until frmMainModeDataMini_FormClosed removes it.
        /// </summary>
        public frmMainModeDataMini(Form pParent)
        {
            hgFrmMain = (frmMain)pParent;
            hgUSB = hgFrmMain.hgUSB;
            hgUSB.OnDataReceived += new DataReceivedEventHandler(IncommingDataHandler);

            InitializeComponent();
        }

        /// <summary>
        /// NumberStyles.Number accepts sign, thousands separators, a decimal point and surrounding
        /// spaces in the current culture, but no exponent; null or text that fails to parse returns
        /// false.
        /// </summary>
        bool IsDoubleValue(string value)
        {
            bool bRes = false;
            try
            {
                double.Parse(value, System.Globalization.NumberStyles.Number);
                bRes = true;
            }
            catch
            {
                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Formats a byte as upper-case hex with a 0x prefix, padded to two digits: 5 gives "0x05",
        /// 245 gives "0xF5".
        /// </summary>
        static String Byte2Hex(byte x)
        {
            return "0x" + x.ToString("X").PadLeft(2, '0');
        }

        /// <summary>
        /// Strips either prefix and parses the rest as hex: "0xF5" gives 245. Text that is not hex
        /// throws FormatException, and values above FF throw OverflowException.
        /// </summary>
        static byte Hex2Byte(String x)
        {
            x = x.Replace("0x", "");
            x = x.Replace("0X", "");
            return Byte.Parse(x, System.Globalization.NumberStyles.HexNumber);
        }


        /// <summary>
        /// Fills six rows: Main 0xF0 with modes 0x9E and 0x41, then one row per camera with mode
        /// 0x41. The Data column starts empty until a response arrives.
        /// </summary>
        private void frmMainModeDataMini_Load(object sender, EventArgs e)
        {
            string[] RawData = new string[4];
            string[] ModuleID = new string[4];

            this.dataGridView1.Rows.Add("Main", "0xF0", "Touch Size 제한".ToString(), "0x9E".ToString(), "");
            this.dataGridView1.Rows.Add("Main", "0xF0", "Serial Number".ToString(), "0x41".ToString(), "");

            RawData[0] = "Cam 0 (Top Left)";
            RawData[1] = "Cam 1 (Top Right)";
            RawData[2] = "Cam 2 (Bottom Left)";
            RawData[3] = "Cam 3 (Bottom Right)";

            ModuleID[0] = "0xF5";
            ModuleID[1] = "0xF6";
            ModuleID[2] = "0xF7";
            ModuleID[3] = "0xF8";

            // RawData[i] and ModuleID[i] must stay paired, since row i's label and module ID come
            // from the same index.
            for (UInt16 i = 0; i < 4; i++)
            {
                this.dataGridView1.Rows.Add(RawData[i], ModuleID[i], "Serial Number".ToString(), "0x41".ToString(), "");
            }

            // Must follow the row additions, because SendAllRequests reads module and mode IDs
            // from the grid.
            SendAllRequests();
        }

        /// <summary>
        /// Sends one request per row, reading module from column 1 and mode from column 3. The loop
        /// stops at RowCount - 1 to leave out the grid's trailing new-row line; with six data rows
        /// RowCount is 7 and i runs 0 to 5. Only ArgumentOutOfRangeException is caught, so a
        /// FormatException from Hex2Byte reaches the caller.
        /// </summary>
        private void SendAllRequests()
        {
            int rows = this.dataGridView1.RowCount;
            for (int i = 0; i < rows - 1; i++)
            {
                try
                {
                    // DoEvents lets queued UI work, including grid updates posted by the data
                    // handler, run between requests; Sleep(1) spaces the requests apart.
                    Application.DoEvents();
                    byte Module = Hex2Byte(dataGridView1[1, i].Value.ToString());
                    byte Mode = Hex2Byte(dataGridView1[3, i].Value.ToString());
                    hgUSB.SendRequest(Module, Mode);
                    Thread.Sleep(1);
                    Application.DoEvents();
                }
                catch (System.ArgumentOutOfRangeException e)
                {
                    Console.WriteLine("Error: {0}", e.Message);
                }
            }
        }

        /// <summary>
        /// Finds the first row whose module and mode match the event, colours it by status and
        /// writes e.Data into column 4. When long data is present it decodes up to five doubles
        /// into Index0–Index4.
        /// </summary>
        private void IncommingDataHandler(object sender, hgData e)
        {
            int rows = this.dataGridView1.RowCount;
            for (int i = 0; i < rows - 1; i++)
            {
                // Rows with an empty module or mode cell, such as a blank line, cannot be matched
                // and are skipped before Hex2Byte would fail on them.
                if (string.IsNullOrEmpty(Convert.ToString(dataGridView1[1, i].Value)) || string.IsNullOrEmpty(Convert.ToString(dataGridView1[3, i].Value)))
                {
                    continue;
                }
                byte Module = Hex2Byte(dataGridView1[1, i].Value.ToString());
                byte Mode = Hex2Byte(dataGridView1[3, i].Value.ToString());
                if(e.Mode == Mode && e.Module == Module)
                {
                    Color c;
                    // Green for Received, Blue for RequestSent, Red for every other status.
                    if (e.Status == DataStatusType.Received)
                    {
                        c = Color.Green;
                    }
                    else if (e.Status == DataStatusType.RequestSent)
                    {
                        c = Color.Blue;
                    }
                    else
                    {
                        c = Color.Red;
                    }

                    SetDataGridViewInvoke(dataGridView1, e.Data.ToString(), 4, i, c);
                    // Block k (k = 0 to 4) is the 8 bytes at offset 8k and goes to column 5 + k
                    // only if LongDataLen is at least 8(k + 1); otherwise that column shows "0.0".
                    // For example, LongDataLen 20 fills columns 5 and 6 from bytes 0–7 and 8–15
                    // and sets columns 7–9 to "0.0".
                    if (e.LongDataUsed == true)
                    {
                        if(e.LongDataLen >= 8)
                        {
                            double d;
                            d = BitConverter.ToDouble(e.LongData, 0);
                            SetDataGridViewInvoke(dataGridView1, d.ToString(), 5, i, c);
                        }
                        else
                        {
                            SetDataGridViewInvoke(dataGridView1, "0.0", 5, i, c);
                        }
                        if (e.LongDataLen >= 16)
                        {
                            double d;
                            d = BitConverter.ToDouble(e.LongData, 8);
                            SetDataGridViewInvoke(dataGridView1, d.ToString(), 6, i, c);
                        }
                        else
                        {
                            SetDataGridViewInvoke(dataGridView1, "0.0", 6, i, c);
                        }
                        if (e.LongDataLen >= 24)
                        {
                            double d;
                            d = BitConverter.ToDouble(e.LongData, 16);
                            SetDataGridViewInvoke(dataGridView1, d.ToString(), 7, i, c);
                        }
                        else
                        {
                            SetDataGridViewInvoke(dataGridView1, "0.0", 7, i, c);
                        }
                        if (e.LongDataLen >= 32)
                        {
                            double d;
                            d = BitConverter.ToDouble(e.LongData, 24);
                            SetDataGridViewInvoke(dataGridView1, d.ToString(), 8, i, c);
                        }
                        else
                        {
                            SetDataGridViewInvoke(dataGridView1, "0.0", 8, i, c);
                        }
                        if (e.LongDataLen >= 40)
                        {
                            double d;
                            d = BitConverter.ToDouble(e.LongData, 32);
                            SetDataGridViewInvoke(dataGridView1, d.ToString(), 9, i, c);
                        }
                        else
                        {
                            SetDataGridViewInvoke(dataGridView1, "0.0", 9, i, c);
                        }
                    }
                    // Stops at the first match, so if two rows share a module/mode pair only the
                    // upper one is updated.
                    break;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Parses the text box as a double and, if that succeeds, writes the same value to mode
        /// 0x41 on the main board and all four cameras. Text that does not parse sends nothing, and
        /// an exception at any step silently skips the remaining writes.
        /// </summary>
        private void btnSerailNumTotal_Click(object sender, EventArgs e)
        {
            try
            {
                hgData serialData;
                double dTemp;
                String strTemp;
                strTemp = txtSerailNumTotal.Text;
                if (double.TryParse(strTemp, out dTemp))
                {
                    serialData = hgUSB.FindData(0xF0, 0x41);
                    serialData.SetDataUser(dTemp);

                    serialData = hgUSB.FindData(0xF5, 0x41);
                    serialData.SetDataUser(dTemp);

                    serialData = hgUSB.FindData(0xF6, 0x41);
                    serialData.SetDataUser(dTemp);

                    serialData = hgUSB.FindData(0xF7, 0x41);
                    serialData.SetDataUser(dTemp);

                    serialData = hgUSB.FindData(0xF8, 0x41);
                    serialData.SetDataUser(dTemp);
                }

            }
            catch
            { }
        }
        
        /// <summary>
        /// Removing with a new delegate works because delegates compare equal by target and method,
        /// so the handler added in the constructor is detached.
        /// </summary>
        private void frmMainModeDataMini_FormClosed(object sender, FormClosedEventArgs e)
        {
            hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);

            hgFrmMain.hgMainModeData = null;
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Marks a cell red while it is edited; the next response for that row recolours it by
        /// status.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            this.dataGridView1[e.ColumnIndex, e.RowIndex].Style.ForeColor = Color.Red;
        }
        /// <summary>
        /// Sends only edits to column 4, and only when the row has module and mode IDs and a value.
        /// Text that is not numeric is not sent and the cell stays red.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4 && !string.IsNullOrEmpty(Convert.ToString(dataGridView1[1, e.RowIndex].Value))
                && !string.IsNullOrEmpty(Convert.ToString(dataGridView1[3, e.RowIndex].Value))
                && dataGridView1[4, e.RowIndex].Value != null)
            {
                byte Module = Hex2Byte(dataGridView1[1, e.RowIndex].Value.ToString());
                byte Mode = Hex2Byte(dataGridView1[3, e.RowIndex].Value.ToString());
                if (IsDoubleValue(dataGridView1[4, e.RowIndex].Value.ToString()) == true)
                {
                    hgData h = hgUSB.FindData(Module, Mode);
                    h.SetDataUser(double.Parse(dataGridView1[4, e.RowIndex].Value.ToString(), System.Globalization.NumberStyles.Number));
                }
            }
        }

        /// <summary>
        /// Asks first, then writes 9.0 to module 0xE0 item 22; btnDataInit2_Click writes 3.0 to the
        /// same item without asking.
        /// </summary>
        private void btnDataInit1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to go into Data Initialize Mode? ", "DFU Mode?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                hgData d = hgUSB.FindData(0xE0, 22);
                d.SetDataUser(9.0);
            }
        }

        private void btnDataInit2_Click(object sender, EventArgs e)
        {
            hgData d = hgUSB.FindData(0xE0, 22);
            d.SetDataUser(3.0);
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach this handler whichever control has
        /// focus.
        /// </summary>
        private void frmMainModeDataMini_KeyUp(object sender, KeyEventArgs e)
        {
            KeyProcess(e);
        }
        /// <summary>
        /// 0xE0/18 is the item the backup sequence labels Flash Write and 0xE0/16 the one it labels
        /// Reset. Escape offers a flash write when hgUSB.NeedToWriteFlash is set, then closes. F5
        /// writes flash without asking. F6 makes the same offer, then resets. Exceptions are
        /// swallowed.
        /// </summary>
        private void KeyProcess(KeyEventArgs e)
        {
            try
            {
                hgData d;
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        if (hgUSB.NeedToWriteFlash == true)
                        {
                            if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                d = hgUSB.FindData(0xE0, 18);
                                d.SetDataUser(0);
                            }
                        }

                        // Closes whether or not the user chose to save.
                        Close();
                        break;
                    case Keys.F5:
                        d = hgUSB.FindData(0xE0, 18);
                        d.SetDataUser(0);
                        break;
                    case Keys.F6:
                        if (hgUSB.NeedToWriteFlash == true)
                        {
                            if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                d = hgUSB.FindData(0xE0, 18);
                                d.SetDataUser(0);
                            }
                        }

                        d = hgUSB.FindData(0xE0, 16);
                        d.SetDataUser(0);
                        break;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs seven yes/no prompts in order, and answering No skips only that step. Steps 1–3
        /// reuse or create another form, show and activate it, wait 100 ms, call its button handler
        /// directly with null arguments, then close it. Steps 4–5 write flash and reset through
        /// 0xE0/18 and 0xE0/16, step 6 calls the main form's button2_Click, and step 7 closes this
        /// form. Any exception stops the remaining steps and shows one generic error message.
        /// </summary>
        private void btnDataBackupAll_Click(object sender, EventArgs e)
        {
            try
            {
                string txtTitle = "Data Backup All, 7 Step";
                if (MessageBox.Show("1. DataBank Backup", txtTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (hgFrmMain.hgMainModeData == null)
                    {
                        hgFrmMain.hgMainModeData = new frmMainModeData(hgFrmMain);
                    }
                    hgFrmMain.hgMainModeData.Show();
                    hgFrmMain.hgMainModeData.Activate();
                    // Blocks the UI thread for 100 ms after the form is shown and before its save
                    // handler runs.
                    Thread.Sleep(100);
                    hgFrmMain.hgMainModeData.btnSaveFile_Click(null, null);
                    hgFrmMain.hgMainModeData.Close();
                }
                if (MessageBox.Show("2. Waveform Backup", txtTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (hgFrmMain.hgFrmCameraGraphMinMax == null)
                    {
                        hgFrmMain.hgFrmCameraGraphMinMax = new frmCameraGraphMinMax(hgFrmMain);
                    }
                    if (hgFrmMain.hgFrmCameraGraphMinMax != null)
                    {
                        hgFrmMain.hgFrmCameraGraphMinMax.Show();
                        hgFrmMain.hgFrmCameraGraphMinMax.Activate();
                        Thread.Sleep(100);
                        hgFrmMain.hgFrmCameraGraphMinMax.btnSave_Click(null, null);
                        hgFrmMain.hgFrmCameraGraphMinMax.Close();
                    }
                    else
                    {
                        MessageBox.Show("2. Waveform Backup", "Error");
                        return;
                    }
                }
                if (MessageBox.Show("3. Factory Initialize", txtTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (hgFrmMain.hgInstallerConfig == null)
                    {
                        hgFrmMain.hgInstallerConfig = new frmInstallerConfig(hgFrmMain);
                    }
                    if (hgFrmMain.hgInstallerConfig != null)
                    {
                        hgFrmMain.hgInstallerConfig.Show();
                        hgFrmMain.hgInstallerConfig.Activate();
                        Thread.Sleep(100);
                        hgFrmMain.hgInstallerConfig.btnFactoryInit_Click(null, null);
                        hgFrmMain.hgInstallerConfig.Close();
                    }
                    else
                    {
                        MessageBox.Show("3. Factory Initialize", "Error");
                        return;
                    }
                }
                if (MessageBox.Show("4. Flash Write", txtTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    hgData d = hgUSB.FindData(0xE0, 18);
                    d.SetDataUser(0);
                }
                if (MessageBox.Show("5. Reset", txtTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    hgData d = hgUSB.FindData(0xE0, 16);
                    d.SetDataUser(0);
                }
                if (MessageBox.Show("6. System Check", txtTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (hgFrmMain != null)
                    {
                        hgFrmMain.button2_Click(null, null);
                    }
                    else
                    {
                        MessageBox.Show("6. System Check", "Error");
                        return;
                    }
                }
                if (MessageBox.Show("7. Close", txtTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Close();
                }
            }
            catch
            {
                MessageBox.Show("Error : btnDataBackupAll_Click");
            }
        }

        /// <summary>
        /// Writes the text as entered to the main board, and to each camera the trimmed text with
        /// the camera's digit appended. For example, "1234" gives main 1234 and 0xF5–0xF8 12341,
        /// 12342, 12343 and 12344. Each parse is separate: empty text sends nothing to the main
        /// board but gives the cameras 1, 2, 3 and 4.
        /// </summary>
        private void btnSerailNumAutoCam_Click(object sender, EventArgs e)
        {
            try
            {
                hgData serialData;
                double dTemp;
                String strTemp;
                strTemp = txtSerailNumTotal.Text;

                if (double.TryParse(strTemp, out dTemp))
                {
                    serialData = hgUSB.FindData(0xF0, 0x41);
                    serialData.SetDataUser(dTemp);
                }

                if (double.TryParse(strTemp.Trim() + "1", out dTemp))
                {
                    serialData = hgUSB.FindData(0xF5, 0x41);
                    serialData.SetDataUser(dTemp);
                }

                if (double.TryParse(strTemp.Trim() + "2", out dTemp))
                {
                    serialData = hgUSB.FindData(0xF6, 0x41);
                    serialData.SetDataUser(dTemp);
                }

                if (double.TryParse(strTemp.Trim() + "3", out dTemp))
                {
                    serialData = hgUSB.FindData(0xF7, 0x41);
                    serialData.SetDataUser(dTemp);
                }

                if (double.TryParse(strTemp.Trim() + "4", out dTemp))
                {
                    serialData = hgUSB.FindData(0xF8, 0x41);
                    serialData.SetDataUser(dTemp);
                }

            }
            catch
            { }
        }
    }
}
