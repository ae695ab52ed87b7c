/*
 * Drives the installer's pair-adjustment window over the shared USB link. It reads and writes
 * device values addressed by a module byte and a mode byte. User actions write new values through
 * hgComm.FindData(...).SetDataUser, and most requests go out through SendRequest. The controls
 * change only when IncommingDataHandler receives the device's reply. Pair selection lives on the
 * device as modes 0xE0/0x18 to 0x1D, and the checkboxes only mirror it, so every "is this pair
 * selected" test reads the last echoed state. Reset, flash write and the calibration commands are
 * single mode writes under module 0xE0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace alneMex
{
    public partial class frmInstallerPair : Form
    {
        /// <summary>
        /// Communication object borrowed from the main form; this window does not create it and
        /// only adds and removes its own receive handler.
        /// </summary>
        private hgComm hgUSB;
        /// <summary>
        /// Owning main form, kept so FormClosed can clear the main form's reference to this window.
        /// </summary>
        private frmMain hgFrmMain;
        
        /// <summary>
        /// The parent must be a frmMain; the cast throws for any other form before anything is
        /// subscribed.
        /// </summary>
        public frmInstallerPair(Form pParent)
        {
            hgFrmMain = (frmMain)pParent;
            hgUSB = hgFrmMain.hgUSB;

            // The handler is attached before the controls exist, so a reply that arrives during
            // InitializeComponent reaches a handler whose controls are not built yet.
            hgUSB.OnDataReceived += new DataReceivedEventHandler(IncommingDataHandler);
            InitializeComponent();
        }

        /// <summary>
        /// Handles replies for module 0xE0. Modes 0x18 to 0x1D map in order to pair checkboxes 0 to
        /// 5, and only Received replies change a box, so a request that is merely sent leaves the
        /// box as it was.
        /// </summary>
        private void In_MAIN_EVENT(hgData e)
        {
            switch (e.Mode)
            {
                // The echo of the reset command, which btnReset_Click and the F6 key send. The
                // one-second pause blocks whichever thread raised the event, and then every value
                // is requested again.
                case 0x10:
                    Thread.Sleep(1000);
                    btnReadAll_Click(null, null);
                    break;
                case 0x18:
                    if (e.Status == DataStatusType.Received)
                        SetCheckBoxInvoke(checkBoxPair0, e.Data);
                    break;
                case 0x19:
                    if (e.Status == DataStatusType.Received)
                        SetCheckBoxInvoke(checkBoxPair1, e.Data);
                    break;
                case 0x1A:
                    if (e.Status == DataStatusType.Received)
                        SetCheckBoxInvoke(checkBoxPair2, e.Data);
                    break;
                case 0x1B:
                    if (e.Status == DataStatusType.Received)
                        SetCheckBoxInvoke(checkBoxPair3, e.Data);
                    break;
                case 0x1C:
                    if (e.Status == DataStatusType.Received)
                        SetCheckBoxInvoke(checkBoxPair4, e.Data);
                    break;
                case 0x1D:
                    if (e.Status == DataStatusType.Received)
                        SetCheckBoxInvoke(checkBoxPair5, e.Data);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs for each value event from hgComm, possibly off the UI thread, which is why every
        /// control update goes through the Set...Invoke helpers. It first updates the matching
        /// diagnostic grid row, then routes the event by module to the checkboxes or the text
        /// boxes.
        /// </summary>
        private void IncommingDataHandler(object sender, hgData e)
        {
            int RowLen = dataGridView1.RowCount;
            int ColLen = dataGridView1.ColumnCount;

            // Rows are matched by the hex text in column 1 (module) and column 3 (mode); a row
            // whose text is not valid hex makes Hex2Byte throw.
            for (int i = 0; i < RowLen; i++)
            {
                Byte Module = Hex2Byte(dataGridView1[1, i].Value.ToString());
                Byte Mode = Hex2Byte(dataGridView1[3, i].Value.ToString());

                if (e.Mode == Mode && e.Module == Module)
                {
                    // Colour code shared across the window: green for a device reply, blue for a
                    // request still in flight, red for any other status.
                    Color itemColor;
                    if (e.Status == DataStatusType.Received)
                        itemColor = Color.Green;
                    else if (e.Status == DataStatusType.RequestSent)
                        itemColor = Color.Blue;
                    else
                        itemColor = Color.Red;

                    SetDataGridViewInvoke(dataGridView1, e.Data.ToString(), 4, i, itemColor);
                    if (e.LongDataUsed == true)
                    {
                        // The grid has 27 columns and the first five are fixed, so up to 22
                        // doubles are unpacked into column 5 ("x") through column 26 ("b3").
                        for (UInt16 j = 0; j < (ColLen - 5); j++)
                        {
                            // Slot j needs bytes 8j to 8j+7. For example, LongDataLen 24 fills j =
                            // 0, 1, 2 from offsets 0, 8 and 16. Slot j = 3 would need 32 bytes, so
                            // it shows "0.0".
                            if (e.LongDataLen >= (8+8*j))
                            {
                                double value_temp = BitConverter.ToDouble(e.LongData, j * 8);
                                SetDataGridViewInvoke(dataGridView1, value_temp.ToString(), 5 + j, i, itemColor);
                            }
                            else
                            {
                                SetDataGridViewInvoke(dataGridView1, "0.0", 5 + j, i, itemColor);
                            }
                                
                        }
                    }
                    // Only the first row with this module and mode is updated.
                    break;
                }
            }


            switch (e.Module)
            {
                case 0xE0:
                    In_MAIN_EVENT(e);
                    break;
                case 0xF0:
                    switch (e.Mode)
                    {
                        // The USB flag has no red state: any status other than Received is shown
                        // in blue. A value of 0 shows "OFF" and any other value shows "ON".
                        case 0x91:   //USB
                            if (e.Status == DataStatusType.Received)
                            {
                                if (e.Data == 0)
                                    SetTextInvoke(txtUSB, "OFF", Color.Green);
                                else
                                    SetTextInvoke(txtUSB, "ON", Color.Green);
                            }
                            else
                            {
                                if (e.Data == 0)
                                    SetTextInvoke(txtUSB, "OFF", Color.Blue);
                                else
                                    SetTextInvoke(txtUSB, "ON", Color.Blue);
                            }
                            break;
                        // Modes 0xBA to 0xC5 hold the lh/rh shift for pairs 0 to 5. The lh mode is
                        // 0xBA + 2×pair and the rh mode is one higher, the same mapping
                        // update_Pair uses when writing.
                        case 0xBA:   //186
                            if (e.Status == DataStatusType.Received)
                                SetTextInvoke(txtPair0_lh, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)
                                SetTextInvoke(txtPair0_lh, e.Data.ToString(), Color.Blue);
                            else
                                SetTextInvoke(txtPair0_lh, e.Data.ToString(), Color.Red);
                            break;
                        case 0xBB:   //187
                            if (e.Status == DataStatusType.Received)
                                SetTextInvoke(txtPair0_rh, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)
                                SetTextInvoke(txtPair0_rh, e.Data.ToString(), Color.Blue);
                            else
                                SetTextInvoke(txtPair0_rh, e.Data.ToString(), Color.Red);
                            break;
                        case 0xBC:   //188
                            if (e.Status == DataStatusType.Received)
                                SetTextInvoke(txtPair1_lh, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)
                                SetTextInvoke(txtPair1_lh, e.Data.ToString(), Color.Blue);
                            else
                                SetTextInvoke(txtPair1_lh, e.Data.ToString(), Color.Red);
                            break;
                        case 0xBD:   //189
                            if (e.Status == DataStatusType.Received)
                                SetTextInvoke(txtPair1_rh, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)
                                SetTextInvoke(txtPair1_rh, e.Data.ToString(), Color.Blue);
                            else
                                SetTextInvoke(txtPair1_rh, e.Data.ToString(), Color.Red);
                            break;
                        case 0xBE:   //190
                            if (e.Status == DataStatusType.Received)
                                SetTextInvoke(txtPair2_lh, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)
                                SetTextInvoke(txtPair2_lh, e.Data.ToString(), Color.Blue);
                            else
                                SetTextInvoke(txtPair2_lh, e.Data.ToString(), Color.Red);
                            break;
                        case 0xBF:   //191
                            if (e.Status == DataStatusType.Received)
                                SetTextInvoke(txtPair2_rh, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)
                                SetTextInvoke(txtPair2_rh, e.Data.ToString(), Color.Blue);
                            else
                                SetTextInvoke(txtPair2_rh, e.Data.ToString(), Color.Red);
                            break;
                        case 0xC0:   //192
                            if (e.Status == DataStatusType.Received)
                                SetTextInvoke(txtPair3_lh, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)
                                SetTextInvoke(txtPair3_lh, e.Data.ToString(), Color.Blue);
                            else
                                SetTextInvoke(txtPair3_lh, e.Data.ToString(), Color.Red);
                            break;
                        case 0xC1:   //193
                            if (e.Status == DataStatusType.Received)
                                SetTextInvoke(txtPair3_rh, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)
                                SetTextInvoke(txtPair3_rh, e.Data.ToString(), Color.Blue);
                            else
                                SetTextInvoke(txtPair3_rh, e.Data.ToString(), Color.Red);
                            break;
                        case 0xC2:   //194
                            if (e.Status == DataStatusType.Received)
                                SetTextInvoke(txtPair4_lh, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)
                                SetTextInvoke(txtPair4_lh, e.Data.ToString(), Color.Blue);
                            else
                                SetTextInvoke(txtPair4_lh, e.Data.ToString(), Color.Red);
                            break;
                        case 0xC3:   //195
                            if (e.Status == DataStatusType.Received)
                                SetTextInvoke(txtPair4_rh, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)
                                SetTextInvoke(txtPair4_rh, e.Data.ToString(), Color.Blue);
                            else
                                SetTextInvoke(txtPair4_rh, e.Data.ToString(), Color.Red);
                            break;
                        case 0xC4:   //196
                            if (e.Status == DataStatusType.Received)
                                SetTextInvoke(txtPair5_lh, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)
                                SetTextInvoke(txtPair5_lh, e.Data.ToString(), Color.Blue);
                            else
                                SetTextInvoke(txtPair5_lh, e.Data.ToString(), Color.Red);
                            break;
                        case 0xC5:   //197
                            if (e.Status == DataStatusType.Received)
                                SetTextInvoke(txtPair5_rh, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)
                                SetTextInvoke(txtPair5_rh, e.Data.ToString(), Color.Blue);
                            else
                                SetTextInvoke(txtPair5_rh, e.Data.ToString(), Color.Red);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Formats a byte as "0x" plus at least two uppercase hex digits, for example 5 → "0x05"
        /// and 224 → "0xE0".
        /// </summary>
        private static string Byte2Hex(byte x)
        {
            return "0x" + x.ToString("X").PadLeft(2, '0');
        }

        /// <summary>
        /// Inverse of Byte2Hex: "0xE0" → "E0" → 224. Text that is not hex, or a value above 0xFF,
        /// throws from byte.Parse.
        /// </summary>
        private static byte Hex2Byte(string x)
        {
            x = x.Replace("0x", "");
            x = x.Replace("0X", "");
            return byte.Parse(x, System.Globalization.NumberStyles.HexNumber);
        }


        /// <summary>
        /// btnReadAll_Click sends its requests before the grid rows are added, and a reply that
        /// arrives before the rows exist finds no row to update. Both rows and requests are then
        /// set up for the six "Test_Pair" entries.
        /// </summary>
        private void frmInstallerPair_Load(object sender, EventArgs e)
        {
            btnReadAll_Click(null, null);

            dataGridView1.Rows.Add("Main Event", "0xE0", "Test_Pair0", "0x40", "");
            dataGridView1.Rows.Add("Main Event", "0xE0", "Test_Pair1", "0x41", "");
            dataGridView1.Rows.Add("Main Event", "0xE0", "Test_Pair2", "0x42", "");
            dataGridView1.Rows.Add("Main Event", "0xE0", "Test_Pair3", "0x43", "");
            dataGridView1.Rows.Add("Main Event", "0xE0", "Test_Pair4", "0x44", "");
            dataGridView1.Rows.Add("Main Event", "0xE0", "Test_Pair5", "0x45", "");

            SendAllRequests();
        }

        /// <summary>
        /// Requests each grid row's value in turn, using the module and mode text in its columns 1
        /// and 3.
        /// </summary>
        private void SendAllRequests()
        {
            int RowLen = dataGridView1.RowCount;

            // Use data collected from Datagridview
            for(int i = 0; i < RowLen; i++)
            {
                try
                {
                    // Message pumping before and after each send keeps the window responsive while
                    // the loop runs on the UI thread, and lets queued BeginInvoke updates from
                    // replies run in between.
                    Application.DoEvents();
                    Byte Module = Hex2Byte(dataGridView1[1, i].Value.ToString());
                    Byte Mode = Hex2Byte(dataGridView1[3, i].Value.ToString());
                    hgUSB.SendRequest(Module, Mode);
                    Thread.Sleep(1);
                    Application.DoEvents();
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    // Only an out-of-range error is caught and logged, and the loop goes on to the
                    // next row. Other exceptions, such as a hex parse failure, leave the method.
                    Console.WriteLine("Error: {0}", ex.Message);
                    continue;
                }

            }
        }


        /// <summary>
        /// Detaches the receive handler so the shared hgComm stops calling into a closed form. A
        /// new delegate with the same target and method removes the one added in the constructor.
        /// Any exception here is swallowed.
        /// </summary>
        private void frmInstallerPair_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);
                hgFrmMain.hgInstallerPair = null;
            }
            catch { }
        }

        /// <summary>
        /// The designer sets AutoCheck = false, so a click does not tick the box. It writes the
        /// inverse of the last known device value, and the box changes only when In_MAIN_EVENT
        /// receives the reply. The other five pair handlers do the same with modes 0x19 to 0x1D.
        /// </summary>
        private void checkBoxPair0_Click(object sender, EventArgs e)
        {
            hgData data = hgUSB.FindData(0xE0, 0x18);
            if (data.Data == 0)
                data.SetDataUser(1);
            else
                data.SetDataUser(0);
        }

        private void checkBoxPair1_Click(object sender, EventArgs e)
        {
            hgData data = hgUSB.FindData(0xE0, 0x19);
            if (data.Data == 0)
                data.SetDataUser(1);
            else
                data.SetDataUser(0);
        }

        private void checkBoxPair2_Click(object sender, EventArgs e)
        {
            hgData data = hgUSB.FindData(0xE0, 0x1A);
            if (data.Data == 0)
                data.SetDataUser(1);
            else
                data.SetDataUser(0);
        }

        private void checkBoxPair3_Click(object sender, EventArgs e)
        {
            hgData data = hgUSB.FindData(0xE0, 0x1B);
            if (data.Data == 0)
                data.SetDataUser(1);
            else
                data.SetDataUser(0);
        }

        private void checkBoxPair4_Click(object sender, EventArgs e)
        {
            hgData data = hgUSB.FindData(0xE0, 0x1C);
            if (data.Data == 0)
                data.SetDataUser(1);
            else
                data.SetDataUser(0);
        }

        private void checkBoxPair5_Click(object sender, EventArgs e)
        {
            hgData data = hgUSB.FindData(0xE0, 0x1D);
            if (data.Data == 0)
                data.SetDataUser(1);
            else
                data.SetDataUser(0);
        }

        /// <summary>
        /// Returns true only when exactly num of the six checkboxes are ticked. The ±/Clear shift
        /// buttons call it with 1.
        /// </summary>
        private bool check_Pair_count(UInt16 num)
        {
            UInt16 Selected_Pair_cnt = 0;
            if (checkBoxPair0.Checked)
                Selected_Pair_cnt++;
            if (checkBoxPair1.Checked)
                Selected_Pair_cnt++;
            if (checkBoxPair2.Checked)
                Selected_Pair_cnt++;
            if (checkBoxPair3.Checked)
                Selected_Pair_cnt++;
            if (checkBoxPair4.Checked)
                Selected_Pair_cnt++;
            if (checkBoxPair5.Checked)
                Selected_Pair_cnt++;

            if (Selected_Pair_cnt == num)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Reports whether the text parses as a number under NumberStyles.Number and the current
        /// culture. Empty text, for example after Clear All, gives false.
        /// </summary>
        private bool IsDoubleValue(string value)
        {
            bool result = false;

            try
            {
                double result_temp = Double.Parse(value, System.Globalization.NumberStyles.Number);
                result = true;
            }
            catch (Exception)
            {
                result = false;
                return result;
            }

            return result;
        }

        /// <summary>
        /// Writes value (1 selects, 0 deselects) to the selection mode of one pair, 0xE0/(0x18 +
        /// pair).
        /// </summary>
        private void update_Pair_command(byte pair, byte value)
        {
            hgData data = hgUSB.FindData(0xE0, 0x18);

            if (pair == 0)
                data = hgUSB.FindData(0xE0, 0x18);
            else if (pair == 1)
                data = hgUSB.FindData(0xE0, 0x19);
            else if (pair == 2)
                data = hgUSB.FindData(0xE0, 0x1A);
            else if (pair == 3)
                data = hgUSB.FindData(0xE0, 0x1B);
            else if (pair == 4)
                data = hgUSB.FindData(0xE0, 0x1C);
            else if (pair == 5)
                data = hgUSB.FindData(0xE0, 0x1D);
            else
            {
                MessageBox.Show("Over Piar Number!");
            }

            data.SetDataUser(value);
        }

        /// <summary>
        /// Computes a new shift for one pair and one side and writes it to the device. hands false
        /// means lh and true means rh. state 0 writes zero, 1 subtracts step and 2 adds step, both
        /// from the value currently shown in the text box.
        /// </summary>
        private void update_Pair(UInt16 pair, bool hands, UInt16 state)
        {
            bool pair_val = false;
            byte mode = 0;
            double make_value = 0;
            // Increment for a single press, for example a box showing 0.0012 gives 0.0016 for
            // state 2 and 0.0008 for state 1.
            double step = 0.0004;
            string get_value = "";

            if (pair == 0)
            {
                if (hands == false)
                {
                    mode = 0xBA;
                    get_value = txtPair0_lh.Text;
                }
                else
                {
                    mode = 0xBB;
                    get_value = txtPair0_rh.Text;
                }
                pair_val = true;
            }
            else if (pair == 1)
            {
                if (hands == false)
                {
                    mode = 0xBC;
                    get_value = txtPair1_lh.Text;
                }
                else
                {
                    mode = 0xBD;
                    get_value = txtPair1_rh.Text;
                }
                pair_val = true;
            }
            else if (pair == 2)
            {
                if (hands == false)
                {
                    mode = 0xBE;
                    get_value = txtPair2_lh.Text;
                }
                else
                {
                    mode = 0xBF;
                    get_value = txtPair2_rh.Text;
                }
                pair_val = true;
            }
            else if (pair == 3)
            {
                if (hands == false)
                {
                    mode = 0xC0;
                    get_value = txtPair3_lh.Text;
                }
                else
                {
                    mode = 0xC1;
                    get_value = txtPair3_rh.Text;
                }
                pair_val = true;
            }
            else if (pair == 4)
            {
                if (hands == false)
                {
                    mode = 0xC2;
                    get_value = txtPair4_lh.Text;
                }
                else
                {
                    mode = 0xC3;
                    get_value = txtPair4_rh.Text;
                }
                pair_val = true;
            }
            else if (pair == 5)
            {
                if (hands == false)
                {
                    mode = 0xC4;
                    get_value = txtPair5_lh.Text;
                }
                else
                {
                    mode = 0xC5;
                    get_value = txtPair5_rh.Text;
                }
                pair_val = true;
            }


            // pair_val stays false for a pair number above 5, and then nothing is written.
            if (pair_val)
            {
                if (state == 0)
                {
                    make_value = 0;
                }
                else if (state == 1)
                {
                    // With text that does not parse, for example blanked by Clear All, a press
                    // does nothing until the values are read again.
                    if (IsDoubleValue(get_value) == false)
                        return;

                    make_value = Double.Parse(get_value, System.Globalization.NumberStyles.Number);
                    make_value = make_value - step;
                }
                else if (state == 2)
                {
                    if (IsDoubleValue(get_value) == false)
                        return;

                    make_value = Double.Parse(get_value, System.Globalization.NumberStyles.Number);
                    make_value = make_value + step;
                }
                else
                {
                    MessageBox.Show("update_Pair_value 이상하다");
                    return;
                }


                // The text box is not changed here; it picks up the new value when the device's
                // reply for this mode arrives.
                hgData data = hgUSB.FindData(0xF0, mode);
                data.SetDataUser(make_value);
            }
        }

        /// <summary>
        /// Applies the same change to every ticked pair, in order 0 to 5. The lh/rh buttons below
        /// reach it only when exactly one pair is ticked.
        /// </summary>
        private void update_Pair_value(bool hands, UInt16 state)
        {
            if (checkBoxPair0.Checked)
                update_Pair(0, hands, state);

            if (checkBoxPair1.Checked)
                update_Pair(1, hands, state);

            if (checkBoxPair2.Checked)
                update_Pair(2, hands, state);

            if (checkBoxPair3.Checked)
                update_Pair(3, hands, state);

            if (checkBoxPair4.Checked)
                update_Pair(4, hands, state);

            if (checkBoxPair5.Checked)
                update_Pair(5, hands, state);
        }

        /// <summary>
        /// "&lt;-" on the lh side lowers the lh shift by one step for the single ticked pair.
        /// </summary>
        private void btnPair_lh_m_Click(object sender, EventArgs e)
        {
            if (check_Pair_count(1))
                update_Pair_value(false, 1);
        }

        private void btnPair_lh_p_Click(object sender, EventArgs e)
        {
            if (check_Pair_count(1))
                update_Pair_value(false, 2);
        }

        /// <summary>
        /// Clear writes 0 without reading the text box, so it works even when the box is blank.
        /// </summary>
        private void btnPair_lh_clear_Click(object sender, EventArgs e)
        {
            if (check_Pair_count(1))
                update_Pair_value(false, 0);
        }

        private void btnPair_rh_m_Click(object sender, EventArgs e)
        {
            if (check_Pair_count(1))
                update_Pair_value(true, 1);
        }

        private void btnPair_rh_p_Click(object sender, EventArgs e)
        {
            if (check_Pair_count(1))
                update_Pair_value(true, 2);
        }

        private void btnPair_rh_clear_Click(object sender, EventArgs e)
        {
            if (check_Pair_count(1))
                update_Pair_value(true, 0);
        }

        /// <summary>
        /// Requests the six selection flags, the USB flag and the twelve shift values. Only
        /// requests go out here; the displayed values change when the replies arrive.
        /// </summary>
        private void btnReadAll_Click(object sender, EventArgs e)
        {
            hgUSB.SendRequest(0xE0, 0x18);
            hgUSB.SendRequest(0xE0, 0x19);
            hgUSB.SendRequest(0xE0, 0x1A);
            hgUSB.SendRequest(0xE0, 0x1B);
            hgUSB.SendRequest(0xE0, 0x1C);
            hgUSB.SendRequest(0xE0, 0x1D);

            hgUSB.SendRequest(0xF0, 0x91);

            hgUSB.SendRequest(0xF0, 0xBA);
            hgUSB.SendRequest(0xF0, 0xBB);
            hgUSB.SendRequest(0xF0, 0xBC);
            hgUSB.SendRequest(0xF0, 0xBD);
            hgUSB.SendRequest(0xF0, 0xBE);
            hgUSB.SendRequest(0xF0, 0xBF);
            hgUSB.SendRequest(0xF0, 0xC0);
            hgUSB.SendRequest(0xF0, 0xC1);
            hgUSB.SendRequest(0xF0, 0xC2);
            hgUSB.SendRequest(0xF0, 0xC3);
            hgUSB.SendRequest(0xF0, 0xC4);
            hgUSB.SendRequest(0xF0, 0xC5);
        }

        /// <summary>
        /// Blanks the twelve shift boxes on screen only. Nothing is sent, and the device values
        /// stay as they were until the next read.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            txtPair0_lh.Text = "";
            txtPair1_lh.Text = "";
            txtPair2_lh.Text = "";
            txtPair3_lh.Text = "";
            txtPair4_lh.Text = "";
            txtPair5_lh.Text = "";
            txtPair0_rh.Text = "";
            txtPair1_rh.Text = "";
            txtPair2_rh.Text = "";
            txtPair3_rh.Text = "";
            txtPair4_rh.Text = "";
            txtPair5_rh.Text = "";

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writing 0 to 0xE0/0x12 is the "Flash Write" command; F5 and the reset prompts send the
        /// same write.
        /// </summary>
        private void btnSaveNow_Click(object sender, EventArgs e)
        {
            hgData data = hgUSB.FindData(0xE0, 0x12);
            data.SetDataUser(0);
        }

        /// <summary>
        /// If hgComm reports unsaved changes, the user may save first. The reset write 0xE0/0x10
        /// goes out whatever the answer, and its echo makes In_MAIN_EVENT re-read all values.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (hgUSB.NeedToWriteFlash)
            {
                if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    hgData data1 = hgUSB.FindData(0xE0, 0x12);
                    data1.SetDataUser(0);                    
                }
            }
            

            hgData data = hgUSB.FindData(0xE0, 0x10);
            data.SetDataUser(0);
        }

        /// <summary>
        /// Needs two or more ticked pairs. It first writes 1 to the USB flag 0xF0/0x91, then sends
        /// the multi-pair calibration command 0xE0/0x1E, in that order.
        /// </summary>
        private void btnPairCoordinateCalibration_Click(object sender, EventArgs e)
        {
            int pair_cnt = 0;
            bool flag = false;

            if (checkBoxPair0.Checked)
                pair_cnt++;

            if (checkBoxPair1.Checked)
                pair_cnt++;

            if (checkBoxPair2.Checked)
                pair_cnt++;

            if (checkBoxPair3.Checked)
                pair_cnt++;

            if (checkBoxPair4.Checked)
                pair_cnt++;

            if (checkBoxPair5.Checked)
                pair_cnt++;

            if (pair_cnt > 1)
                flag = true;

            if (flag == true)
            {
                hgData data_temp = hgUSB.FindData(0xF0, 0x91);
                data_temp.SetDataUser(1);

                hgData data = hgUSB.FindData(0xE0, 0x1E);
                data.SetDataUser(1);
            }
            else
            {
                MessageBox.Show("Select more than 2 pair.");
            }
        }

        /// <summary>
        /// Toggles the USB flag from its last known value; txtUSB follows when the reply arrives.
        /// </summary>
        private void btnUSB_Click(object sender, EventArgs e)
        {
            hgData data = hgUSB.FindData(0xF0, 0x91);

            if (data.Data == 0)
                data.SetDataUser(1);
            else
                data.SetDataUser(0);
        }

        private delegate void SetTextBoxCallback(TextBox tb, string str, Color c);

        private delegate void SetCheckBoxCallback(CheckBox tb, double data);

        /// <summary>
        /// Marshals text and colour updates onto the UI thread. When called off that thread, it
        /// posts only for boxes that sit directly on the form or in groupBox1, and a box in neither
        /// collection is left unchanged. BeginInvoke returns before the update runs.
        /// </summary>
        private void SetTextInvoke(TextBox tb, string str, Color c)
        {
            try
            {
                if (tb.InvokeRequired)
                {
                    if (this.Controls.Contains(tb))
                    {
                        SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                        this.BeginInvoke(d, new object[] { tb, str, c });
                    }
                    else if (groupBox1.Controls.Contains(tb))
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

            catch { }
        }

        /// <summary>
        /// Same marshalling for checkboxes. A nonzero value ticks the box and 0 clears it. Boxes in
        /// groupBox1 are posted through groupBox1.BeginInvoke.
        /// </summary>
        private void SetCheckBoxInvoke(CheckBox tb, double data)
        {
            try
            {
                if (tb.InvokeRequired)
                {
                    if (this.Controls.Contains(tb))
                    {
                        SetCheckBoxCallback d = new SetCheckBoxCallback(SetCheckBoxInvoke);
                        this.BeginInvoke(d, new object[] { tb, data });
                    }
                    else if (groupBox1.Controls.Contains(tb))
                    {
                        SetCheckBoxCallback d = new SetCheckBoxCallback(SetCheckBoxInvoke);
                        this.groupBox1.BeginInvoke(d, new object[] { tb, data });
                    }
                }
                else
                {
                    if (data == 0)
                        tb.Checked = false;
                    else
                        tb.Checked = true;

                }
            }
            catch { }
        }

        private delegate void SetDataGridViewCallback(DataGridView tb, string str, int column, int row, Color c);

        /// <summary>
        /// Sets one grid cell's text and colour. It posts itself to the UI thread whenever
        /// required, without the parent check the other two helpers do.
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
            catch { }
        }

        /// <summary>
        /// Needs exactly one ticked pair. It writes 1 to the USB flag, then sends the single-pair
        /// calibration command 0xE0/0x11.
        /// </summary>
        private void btnCalibration_Click(object sender, EventArgs e)
        {
            int pair_cnt = 0;
            bool flag = false;

            if (checkBoxPair0.Checked)
                pair_cnt++;

            if (checkBoxPair1.Checked)
                pair_cnt++;

            if (checkBoxPair2.Checked)
                pair_cnt++;

            if (checkBoxPair3.Checked)
                pair_cnt++;

            if (checkBoxPair4.Checked)
                pair_cnt++;

            if (checkBoxPair5.Checked)
                pair_cnt++;

            if (pair_cnt == 1)
                flag = true;

            if (flag == true)
            {
                hgData data_temp = hgUSB.FindData(0xF0, 0x91);
                data_temp.SetDataUser(1);

                hgData data = hgUSB.FindData(0xE0, 0x11);
                data.SetDataUser(1);
            }
            else
            {
                MessageBox.Show("Select only one pair.");
            }
        }

        /// <summary>
        /// Pair 0's last known state decides the new value for all six. If pair 0 is off, every
        /// pair is turned on, and if it is on, every pair is turned off, whatever the others were.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            hgData data;
            Byte mode = 0x18;

            data = hgUSB.FindData(0xE0, mode);
            double pair_data;

            if (data.Data == 0)
                pair_data = 1;
            else
                pair_data = 0;

            for (byte i = 0; i < 6; i++)
            {
                mode = (byte)(0x18 + i);
                data = hgUSB.FindData(0xE0, mode);
                data.SetDataUser(pair_data);
            }
        }

        /// <summary>
        /// Clears both shifts of all six pairs whatever is ticked, because update_Pair is called
        /// directly. It then resets the device, which can first prompt for a flash write.
        /// </summary>
        private void btnClearAllLhRh_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You want to clear all lh and rh shift data? ", "Celar all?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                for (byte i = 0; i < 6; i++)
                {
                    update_Pair(i, false, 0);   //lh clear
                    update_Pair(i, true, 0);    //rh clear
                }

                btnReset_Click(null, null);
            }
        }

        /// <summary>
        /// Used by the diagram buttons in groupBox2. It returns true only when the clicked pair is
        /// already the single ticked pair. Otherwise it rewrites the selection and returns false,
        /// so the first press only selects. Because the boxes change only when the device echoes,
        /// the next press can adjust. With several pairs ticked, it deselects all six.
        /// </summary>
        private bool PairSelection(byte pair)
        {
            bool same_pair = false;
            int pair_count =0;
            byte pair_num = 0;

            if (checkBoxPair0.Checked)
            {
                pair_count++;
                pair_num = 0;
            }
            if (checkBoxPair1.Checked)
            {
                pair_count++;
                pair_num = 1;
            }
            if (checkBoxPair2.Checked)
            {
                pair_count++;
                pair_num = 2;
            }
            if (checkBoxPair3.Checked)
            {
                pair_count++;
                pair_num = 3;
            }

            if (checkBoxPair4.Checked)
            {
                pair_count++;
                pair_num = 4;
            }
            if (checkBoxPair5.Checked)
            {
                pair_count++;
                pair_num = 5;
            }

            if (pair_count == 0)    //no pair selected
            {
                
                update_Pair_command(pair, 1);
            }
            else if (pair_count == 1)    //only one pair selected
            {
                if (pair_num == pair)   // same Pair?
                    same_pair = true;
                else                    //diff Pair?
                {
                    update_Pair_command(pair_num, 0);
                    update_Pair_command(pair, 1);
                }
            }
            else  //more than one pair selected
            {
                for (byte i = 0; i < 6; i++)
                {
                    update_Pair_command(i, 0);
                }
            }

            return same_pair;
        }

        /// <summary>
        /// In the diagram, the LD buttons move the rh shift and the RD buttons move the lh shift.
        /// Each Left adds one step and each Right subtracts one, for the pair already selected.
        /// </summary>
        private void btnPair0_LDLeft_Click(object sender, EventArgs e)
        {
            if (PairSelection(0))
                update_Pair_value(true, 2);


        }

        private void btnPair0_LDRight_Click(object sender, EventArgs e)
        {
            if (PairSelection(0))
                update_Pair_value(true, 1);
        }

        private void btnPair0_RDLeft_Click(object sender, EventArgs e)
        {
            if (PairSelection(0))
                update_Pair_value(false, 2);

        }

        private void btnPair0_RDRight_Click(object sender, EventArgs e)
        {
            if (PairSelection(0))
                update_Pair_value(false, 1);
        }

        /// <summary>
        /// Narrow lowers rh and raises lh; wide does the opposite. Each half goes through
        /// PairSelection on its own, so both apply only when this pair was already the sole
        /// selection.
        /// </summary>
        private void btnPair0_narrow_Click(object sender, EventArgs e)
        {
            btnPair0_LDRight_Click(null, null);
            btnPair0_RDLeft_Click(null, null);
        }

        private void btnPair0_wide_Click(object sender, EventArgs e)
        {
            btnPair0_LDLeft_Click(null, null);
            btnPair0_RDRight_Click(null, null);
        }

        private void btnPair1_LDLeft_Click(object sender, EventArgs e)
        {
            if (PairSelection(1))
                update_Pair_value(true, 2);
        }

        private void btnPair1_LDRight_Click(object sender, EventArgs e)
        {
            if (PairSelection(1))
                update_Pair_value(true, 1);
        }

        private void btnPair1_RDLeft_Click(object sender, EventArgs e)
        {
            if (PairSelection(1))
                update_Pair_value(false, 2);
        }

        private void btnPair1_RDRight_Click(object sender, EventArgs e)
        {
            if (PairSelection(1))
                update_Pair_value(false, 1);
        }

        private void btnPair1_narrow_Click(object sender, EventArgs e)
        {
            btnPair1_LDRight_Click(null, null);
            btnPair1_RDLeft_Click(null, null);
        }

        private void btnPair1_wide_Click(object sender, EventArgs e)
        {
            btnPair1_LDLeft_Click(null, null);
            btnPair1_RDRight_Click(null, null);
        }

        private void btnPair2_LDLeft_Click(object sender, EventArgs e)
        {
            if (PairSelection(2))
                update_Pair_value(true, 2);
        }

        private void btnPair2_LDRight_Click(object sender, EventArgs e)
        {
            if (PairSelection(2))
                update_Pair_value(true, 1);
        }

        private void btnPair2_RDLeft_Click(object sender, EventArgs e)
        {
            if (PairSelection(2))
                update_Pair_value(false, 2);
        }

        private void btnPair2_RDRight_Click(object sender, EventArgs e)
        {
            if (PairSelection(2))
                update_Pair_value(false, 1);
        }

        private void btnPair2_narrow_Click(object sender, EventArgs e)
        {
            btnPair2_LDRight_Click(null, null);
            btnPair2_RDLeft_Click(null, null);
        }

        private void btnPair2_wide_Click(object sender, EventArgs e)
        {
            btnPair2_LDLeft_Click(null, null);
            btnPair2_RDRight_Click(null, null);
        }

        private void btnPair3_LDLeft_Click(object sender, EventArgs e)
        {
            if (PairSelection(3))
                update_Pair_value(true, 2);
        }

        private void btnPair3_LDRight_Click(object sender, EventArgs e)
        {
            if (PairSelection(3))
                update_Pair_value(true, 1);
        }

        private void btnPair3_RDLeft_Click(object sender, EventArgs e)
        {
            if (PairSelection(3))
                update_Pair_value(false, 2);
        }

        private void btnPair3_RDRight_Click(object sender, EventArgs e)
        {
            if (PairSelection(3))
                update_Pair_value(false, 1);
        }

        private void btnPair3_narrow_Click(object sender, EventArgs e)
        {
            btnPair3_LDRight_Click(null, null);
            btnPair3_RDLeft_Click(null, null);
        }

        private void btnPair3_wide_Click(object sender, EventArgs e)
        {
            btnPair3_LDLeft_Click(null, null);
            btnPair3_RDRight_Click(null, null);
        }

        /// <summary>
        /// Starts false to match the designer, where groupBox2 is disabled, so the first click
        /// enables the diagram panel and locks groupBox1 and the grid.
        /// </summary>
        bool flag_btnSectionGroupBox;
        private void btnSectionGroupBox_Click(object sender, EventArgs e)
        {
            flag_btnSectionGroupBox = !flag_btnSectionGroupBox;
            if (flag_btnSectionGroupBox)
            {
                groupBox2.Enabled = true;
                groupBox1.Enabled = false;
                dataGridView1.Enabled = false;
            }
            else
            {
                groupBox2.Enabled = false;
                groupBox1.Enabled = true;
                dataGridView1.Enabled = true;
            }

        }

        /// <summary>
        /// Writes 0 to every module 0xF0 mode from 0xC6 through 0xF5, 48 values in all, then resets
        /// the device.
        /// </summary>
        private void btnClearAllPairData_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do You want to clear all Pair Coordinate Calibration Data? ", "Celar all?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                for (byte mode = 0xC6; mode < 0xF6; mode++)
                {
                    hgData data = hgUSB.FindData(0xF0, mode);
                    data.SetDataUser(0);
                }
                btnReset_Click(null, null);
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so these keys reach the form even while a child
        /// control has focus.
        /// </summary>
        private void frmInstallerPair_KeyUp(object sender, KeyEventArgs e)
        {
            KeyProcess(e);
        }

        private void KeyProcess(KeyEventArgs e)
        {
            //Key flow
            //1. Exit : Esc
            //2. Save(RomWrite) : F5
            //3. Reset : F6

            try
            {
                hgData data;
                switch (e.KeyCode)
                {
                    // Offers a flash write when changes are unsaved, then closes the window either
                    // way.
                    case Keys.Escape:
                        if (hgUSB.NeedToWriteFlash)
                        {
                            if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                data = hgUSB.FindData(0xE0, 0x12);
                                data.SetDataUser(0);
                            }
                        }
                        Close();
                        break;

                    case Keys.F5:
                        data = hgUSB.FindData(0xE0, 0x12);
                        data.SetDataUser(0);
                        break;

                    // Same sequence as btnReset_Click: an optional flash write, then the reset
                    // command.
                    case Keys.F6:
                        if (hgUSB.NeedToWriteFlash)
                        {
                            if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                hgData data1 = hgUSB.FindData(0xE0, 0x12);
                                data1.SetDataUser(0);
                            }
                        }
                        data = hgUSB.FindData(0xE0, 0x10);
                        data.SetDataUser(0);
                        break;

                    default:
                        break;
                }
            }
            catch { }
        }



    }
}
