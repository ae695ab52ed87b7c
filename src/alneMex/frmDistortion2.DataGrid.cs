/*
 * Collects per-point measurements from the selected camera event module into dataGridView2, counts
 * the positive points, and compares that count with an expected count derived from the angle
 * increment. When the two counts match, it lets the user copy the averaged column into
 * dataGridView1 as sorted values paired with angles. Button background colors act as the on/off
 * state for the toggles: LightBlue for auto mode, Pink for collection. Row 0 of dataGridView3
 * holds the expected and received counts that link the grids. An automatic mode drives a shared
 * min/max graph form and a timer that triggers pixel selection, and keyboard shortcuts send flash
 * and start/stop requests through hgUSB.
 */
namespace alneMex
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.IO.Ports;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmDistortion2 : Form
    {
        // Methods
        private void AutoDataOff()
        {
            // Leaves automatic mode. It stops the timer first so no further pixel selection fires,
            // restores the graph form's saved min/max if that form exists, clears the LightBlue
            // marker that btnLAutoData_Click reads as the on state, and stops pixel streaming.
            this.timer1.Enabled = false;
            if (this.hgFrmMain.hgFrmCameraGraphMinMax != null)
            {
                this.hgFrmMain.hgFrmCameraGraphMinMax.RestoreMinMax();
            }
            this.btnLAutoData.BackColor = Color.Transparent;
            this.btnPixelStop_Click(null, null);
        }

        /// <summary>
        /// Enters automatic mode, creating the shared min/max graph form on the main form if needed
        /// and copying the four camera radio buttons into its corner flags. SaveMinMax is called
        /// here so AutoDataOff can restore the limits later. The LightBlue color set near the end
        /// is the toggle's state flag, and the timer is enabled last, after streaming has started.
        /// </summary>
        private void AutoDataOn()
        {
            if (this.hgFrmMain.hgFrmCameraGraphMinMax == null)
            {
                this.hgFrmMain.hgFrmCameraGraphMinMax = new frmCameraGraphMinMax(this.hgFrmMain);
            }
            this.hgFrmMain.hgFrmCameraGraphMinMax.Show();
            this.hgFrmMain.hgFrmCameraGraphMinMax.Activate();
            this.hgFrmMain.hgFrmCameraGraphMinMax.bLT = this.radioBtnCamera0.Checked;
            this.hgFrmMain.hgFrmCameraGraphMinMax.bRT = this.radioBtnCamera1.Checked;
            this.hgFrmMain.hgFrmCameraGraphMinMax.bRB = this.radioBtnCamera2.Checked;
            this.hgFrmMain.hgFrmCameraGraphMinMax.bLB = this.radioBtnCamera3.Checked;
            this.hgFrmMain.hgFrmCameraGraphMinMax.bDf = true;
            this.hgFrmMain.hgFrmCameraGraphMinMax.bCt = true;
            this.hgFrmMain.hgFrmCameraGraphMinMax.RequestGraph();
            this.hgFrmMain.hgFrmCameraGraphMinMax.SaveMinMax();
            this.btnPixelStart_Click(null, null);
            this.btnLAutoData.BackColor = Color.LightBlue;
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// Empties the result table that btnTotalData_Click appends to and resets the angle box to
        /// "0".
        /// </summary>
        private void btnClearGrid_Click(object sender, EventArgs e)
        {
            this.dataGridView1.Rows.Clear();
            float num = 0f;
            this.txtAngle.Text = num.ToString();
        }

        private void btnDegreeStart_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends the box's value to item 0x9d of the main data module. NumberStyles.Number accepts
        /// a sign, a decimal point and group separators but no exponent, so a value such as "1e3"
        /// lands in the catch.
        /// </summary>
        private void btnDistortionState_Click(object sender, EventArgs e)
        {
            hgData data;
            try
            {
                data = this.hgUSB.FindData(this.MainDataModule, 0x9d);
                double num = double.Parse(this.txtDistortionState.Text, NumberStyles.Number);
                data.SetDataUser(num);
            }
            catch
            {
                // Any parse or send failure marks the main module's 0x9d item as an error.
                data = this.hgUSB.FindData(this.MainDataModule, 0x9d);
                data.Status = DataStatusType.Error;
            }
        }

        /// <summary>
        /// The button's own LightBlue background is the only on/off state, so each click switches
        /// between AutoDataOn and AutoDataOff.
        /// </summary>
        private void btnLAutoData_Click(object sender, EventArgs e)
        {
            if (this.btnLAutoData.BackColor == Color.LightBlue)
            {
                this.AutoDataOff();
            }
            else
            {
                this.AutoDataOn();
            }
        }

        /// <summary>
        /// A Pink background marks collection as running, so clicking again stops it.
        /// </summary>
        private void btnStart_dataGridView2_Click(object sender, EventArgs e)
        {
            if (this.btnStart_dataGridView2.BackColor == Color.Pink)
            {
                this.enable_dataGridView2(false);
            }
            else
            {
                this.enable_dataGridView2(true);
            }
        }

        /// <summary>
        /// Copies the averaged column of dataGridView2 into dataGridView1, but only when
        /// dataGridView3 shows a received count equal to the expected count. Values come from
        /// column 6 of rows 1 to 100 and stop at the first blank, unparsable or non-positive cell.
        /// They are sorted ascending, and each gets an angle that starts at 0 and steps by the
        /// increment box. Example: an increment of 10 with values 3.2, 1.5 and 2.8 adds rows at
        /// angles 0, 10 and 20 holding 1.5, 2.8 and 3.2. Any exception, such as a null cell, ends
        /// the method silently.
        /// </summary>
        private void btnTotalData_Click(object sender, EventArgs e)
        {
            try
            {
                string text1 = this.txtAngleInc.Text;
                string text2 = this.dataGridView3.Rows[0].Cells[0].Value.ToString();
                string text3 = this.dataGridView3.Rows[0].Cells[1].Value.ToString();
                double num;
                double num2;
                double num3;
                double[] buff = new double[100];
                int cnt = 0;
                double num5;
                int index = 0;
                double num7 = 0.0;
                string text4;
                string text5;
                // Labels the first column of each result row from the selected camera data module;
                // any other module value gives "Not Selected".
                switch (this.CamDataModule)
                {
                    case 0xf5:
                        text5 = "Left Top";
                        break;

                    case 0xf6:
                        text5 = "Right Top";
                        break;

                    case 0xf7:
                        text5 = "Right Bottom";
                        break;

                    case 0xf8:
                        text5 = "Left Bottom";
                        break;

                    default:
                        text5 = "Not Selected";
                        break;
                }
                if (double.TryParse(text1, out num))
                {
                    if (double.TryParse(text2, out num2))
                    {
                        if (double.TryParse(text3, out num3))
                        {
                            if (num2 == num3)
                            {
                                index = 0;
                                while (index < 100)
                                {
                                    // Row 0 is the count header, so data rows are offset by one.
                                    text4 = this.dataGridView2.Rows[index + 1].Cells[6].Value.ToString();
                                    if (!double.TryParse(text4, out num5) || !(num5 > 0.0))
                                    {
                                        break;
                                    }
                                    buff[cnt] = num5;
                                    cnt++;
                                    index++;
                                }
                                if (index == cnt)
                                {
                                    // Sorting pairs the smallest value with angle 0, regardless of
                                    // arrival order.
                                    this.sorting_Double(ref buff, cnt, true);
                                    for (index = 0; index < cnt; index++)
                                    {
                                        // Each new row is made current and scrolled into view, so
                                        // the latest row stays visible.
                                        this.dataGridView1.Rows.Add(new object[] { text5, num7.ToString(), buff[index].ToString() });
                                        this.dataGridView1.CurrentCell = this.dataGridView1.Rows[this.dataGridView1.RowCount - 1].Cells[0];
                                        this.dataGridView1.FirstDisplayedCell = this.dataGridView1.Rows[this.dataGridView1.RowCount - 1].Cells[0];
                                        num7 += num;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Paints the total-data button Pink when the expected count in cell 0 and the received
        /// count in cell 1 of dataGridView3 parse to the same number, and Transparent otherwise.
        /// The color is only a hint, since btnTotalData_Click checks the counts again itself.
        /// </summary>
        private void check_btnTotalData()
        {
            try
            {
                bool flag = false;
                string text1 = this.dataGridView3.Rows[0].Cells[0].Value.ToString();
                string text2 = this.dataGridView3.Rows[0].Cells[1].Value.ToString();
                double num;
                double num2;
                if ((double.TryParse(text1, out num) && double.TryParse(text2, out num2)) && (num == num2))
                {
                    flag = true;
                }
                if (flag)
                {
                    this.btnTotalData.BackColor = Color.Pink;
                }
                else
                {
                    this.btnTotalData.BackColor = Color.Transparent;
                }
            }
            catch
            {
            }
        }

        private void checkBoxFixelFilter_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes one incoming data item into dataGridView2 and returns true when its mode maps to
        /// a column. Items from any module other than CamEventModule, or with 16 bytes or fewer,
        /// are ignored. LongData is read as consecutive 8-byte doubles, one per row starting at row
        /// 1, so 800 bytes fill rows 1 to 100. The result is set before the loop, so a failure
        /// while filling still returns true for a recognized mode.
        /// </summary>
        private bool Set_dataGridView2(hgData data)
        {
            bool result = false;
            try
            {
                byte module = data.Module;
                byte mode = data.Mode;
                int length = data.LongDataLen;
                double value = 0.0;
                int offset = 0;
                int row = 0;
                int column = 0;
                uint count = 0;
                double previous;
                double average;
                string text1;
                if (this.CamEventModule != module)
                {
                    return false;
                }
                if (length <= 0x10)
                {
                    return false;
                }
                // Modes 0x30 to 0x33 fill columns 1 to 4 and mode 0x38 fills column 5; column 6 is
                // kept for the average.
                switch (mode)
                {
                    case 0x30:
                        column = 1;
                        result = true;
                        break;

                    case 0x31:
                        column = 2;
                        result = true;
                        break;

                    case 0x32:
                        column = 3;
                        result = true;
                        break;

                    case 0x33:
                        column = 4;
                        result = true;
                        break;

                    case 0x38:
                        column = 5;
                        result = true;
                        break;

                    default:
                        result = false;
                        break;
                }
                if (result)
                {
                    count = 0;
                    for (row = 0; row < (length / 8); row++)
                    {
                        offset = 8 * row;
                        value = BitConverter.ToDouble(data.LongData, offset);
                        this.dataGridView2.Rows[row + 1].Cells[column].Value = value.ToString();
                        // Column 6 blends the previous column-6 value with each new mode 0x30
                        // value. When both are positive it takes their mean; otherwise the cell is
                        // replaced. Example: 4 then 6 gives 5, and a further 8 gives 6.5, so
                        // recent readings weigh more. A cleared "" cell fails to parse and simply
                        // takes the new value.
                        if (column == 1)
                        {
                            text1 = this.dataGridView2.Rows[row + 1].Cells[6].Value.ToString();
                            if (double.TryParse(text1, out previous))
                            {
                                if ((previous > 0.0) && (value > 0.0))
                                {
                                    average = (previous + value) / 2.0;
                                    this.dataGridView2.Rows[row + 1].Cells[6].Value = average.ToString();
                                }
                                else
                                {
                                    this.dataGridView2.Rows[row + 1].Cells[6].Value = value.ToString();
                                }
                            }
                            else
                            {
                                this.dataGridView2.Rows[row + 1].Cells[6].Value = value.ToString();
                            }
                        }
                        // Only positive values count as received points.
                        if (value > 0.0)
                        {
                            count++;
                        }
                    }
                    // The count goes to row 0 of the mode's column and also to row 0 of column 6,
                    // so column 6's header shows the count from whichever mode arrived last.
                    this.dataGridView2.Rows[0].Cells[column].Value = count.ToString();
                    this.dataGridView2.Rows[0].Cells[6].Value = count.ToString();
                    // Only mode 0x30 updates the received count that enables the total-data copy.
                    if (column == 1)
                    {
                        this.dataGridView3.Rows[0].Cells[1].Value = count.ToString();
                        this.check_btnTotalData();
                    }
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Starts or stops collection. Modules 0xe5 to 0xe8 each get a stop request first. Rows 0
        /// to 100 of columns 1 to 6 are then blanked, which also resets the running averages, and
        /// only after that is CamEventModule started when enabling. The Pink background set here is
        /// the state btnStart_dataGridView2_Click reads. An exception at any step skips the rest,
        /// including the dataGridView3 reset.
        /// </summary>
        private void enable_dataGridView2(bool enable)
        {
            try
            {
                hgData data;
                int rowIndex = 0;
                int columnIndex = 0;
                data = this.hgUSB.FindData(0xe5, 0x40);
                data.SendRequestStartStop(0.0);
                data = this.hgUSB.FindData(230, 0x40);
                data.SendRequestStartStop(0.0);
                data = this.hgUSB.FindData(0xe7, 0x40);
                data.SendRequestStartStop(0.0);
                data = this.hgUSB.FindData(0xe8, 0x40);
                data.SendRequestStartStop(0.0);
                for (rowIndex = 0; rowIndex < 0x65; rowIndex++)
                {
                    for (columnIndex = 1; columnIndex < 7; columnIndex++)
                    {
                        this.dataGridView2.Rows[rowIndex].Cells[columnIndex].Value = "";
                    }
                }
                if (enable)
                {
                    data = this.hgUSB.FindData(this.CamEventModule, 0x40);
                    data.SendRequestStartStop(1.0);
                    this.btnStart_dataGridView2.BackColor = Color.Pink;
                }
                else
                {
                    data = this.hgUSB.FindData(this.CamEventModule, 0x40);
                    data.SendRequestStartStop(0.0);
                    this.btnStart_dataGridView2.BackColor = Color.Transparent;
                }
                this.enable_dataGridView3(enable);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Blanks the expected and received counts. When enabling, it sets the expected count to 90
        /// divided by the angle increment plus one, which is the number of points from 0 to 90
        /// degrees inclusive. Example: an increment of 10 gives 10, and an increment of 5 gives 19.
        /// </summary>
        private void enable_dataGridView3(bool enable)
        {
            try
            {
                int rowIndex = 0;
                int columnIndex = 0;
                for (rowIndex = 0; rowIndex < 1; rowIndex++)
                {
                    for (columnIndex = 0; columnIndex < 2; columnIndex++)
                    {
                        this.dataGridView3.Rows[rowIndex].Cells[columnIndex].Value = "";
                    }
                }
                if (enable)
                {
                    string text1 = this.txtAngleInc.Text;
                    double num2;
                    if (double.TryParse(text1, out num2))
                    {
                        double num3 = (90.0 / num2) + 1.0;
                        this.dataGridView3.Rows[0].Cells[0].Value = num3.ToString();
                    }
                }
            }
            catch
            {
            }
        }

        private void frmDistortion2_KeyUp(object sender, KeyEventArgs e)
        {
            this.KeyProcess(e);
        }

        /// <summary>
        /// Handles the form's keyboard shortcuts. Escape and F6 first offer to send request 0x12 to
        /// module 0xe0 when hgUSB reports unsaved flash data. Escape then closes the form whatever
        /// the answer, and F6 then sends request 0x10. F5 sends 0x12 without asking, and F7 and F8
        /// start and stop collection.
        /// </summary>
        private void KeyProcess(KeyEventArgs e)
        {
            try
            {
                hgData data;
                Keys keyCode = e.KeyCode;
                switch (keyCode)
                {
                    case Keys.Escape:
                        if (this.hgUSB.NeedToWriteFlash && (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        {
                            data = this.hgUSB.FindData(0xe0, 0x12);
                            data.SetDataUser(0.0);
                        }
                        base.Close();
                        break;

                    case Keys.F5:
                        data = this.hgUSB.FindData(0xe0, 0x12);
                        data.SetDataUser(0.0);
                        break;

                    case Keys.F6:
                        if (this.hgUSB.NeedToWriteFlash && (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                        {
                            data = this.hgUSB.FindData(0xe0, 0x12);
                            data.SetDataUser(0.0);
                        }
                        data = this.hgUSB.FindData(0xe0, 0x10);
                        data.SetDataUser(0.0);
                        break;

                    case Keys.F7:
                        this.enable_dataGridView2(true);
                        break;

                    case Keys.F8:
                        this.enable_dataGridView2(false);
                        break;
                }
            }
            catch
            {
            }
        }

        private void sorting_Double(ref double[] buff, int cnt, bool direction)
        {
            try
            {
                // Ascending bubble sort in place, run only when direction is true and there are
                // at least two values.
                if (direction && (cnt > 1))
                {
                    int num3 = cnt;
                    // Each pass carries the largest remaining value to index num3 - 1 and then
                    // shrinks the range by one; for example, 3, 1, 2 becomes 1, 2, 3 after the
                    // first pass.
                    while (num3 > 0)
                    {
                        for (int i = 1; i < num3; i++)
                        {
                            double num2 = buff[i - 1];
                            double num = buff[i];
                            if (num2 > num)
                            {
                                buff[i - 1] = num;
                                buff[i] = num2;
                            }
                        }
                        num3--;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs while automatic mode is on. txtInterval is read on every tick, so an edit takes
        /// effect at once. btnSelectVPixel_Click fires on every num-th tick: every third tick for
        /// 3, and every tick for 0 or less. An unparsable interval throws before the counter moves,
        /// so nothing fires until the box is corrected.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                int num = int.Parse(this.txtInterval.Text, NumberStyles.Number);
                this.IntervalCounter++;
                if (this.IntervalCounter >= num)
                {
                    this.IntervalCounter = 0;
                    this.btnSelectVPixel_Click(null, null);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any key press turns the value red to show it has been edited.
        /// </summary>
        private void txtDistortionState_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.txtDistortionState.ForeColor = Color.Red;
        }
    }
}
