/*
 * Shows device parameters in a grid and keeps them in step with a device link shared through the
 * parent form's hgUSB. Each grid row names a module byte in column 1 and a mode byte in column 3,
 * both as hex text, with its value in column 4 and five extra numeric slots in columns 5 to 9.
 * Load fills the rows and asks hgUSB for every pair, and each data-received event writes the
 * answer into the first row whose pair matches, coloured by status. Value edits, the Transmission
 * button, the other buttons and the F5, F6 and Escape keys send values back through
 * FindData(...).SetDataUser(...). The event subscription made in the constructor is removed in
 * FormClosed.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace alneMex
{
    public class frmMainModeData : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Handlers reach cells by column position, so the AddRange order in InitializeComponent
        /// matters: 0 module label, 1 module hex, 2 mode label, 3 mode hex, 4 value, 5 to 9 the
        /// Index0 to Index4 slots.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSaveNow;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSaveFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnReadFile;
        private System.Windows.Forms.Button btnSendAll;
        private System.Windows.Forms.Button btnReadAll;
        private System.Windows.Forms.Button btnDFUModeEntry;
        /// <summary>
        /// Column fields for the grid. Code elsewhere uses numeric indexes rather than these
        /// fields, so renaming a column is harmless but moving one breaks the handlers.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ModuleString;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModuleValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModeString;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModeValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index4;
        private System.Windows.Forms.Button btnMiniDataBank;

        /// <summary>
        /// Parent form, kept so FormClosed can clear its hgMainModeData reference and so the Mini
        /// Data Bank form can be built with it.
        /// </summary>
        frmMain hgFrmMain;
        /// <summary>
        /// Device link taken from the parent rather than created here, so every value sent or
        /// received goes through the parent's shared instance.
        /// </summary>
        hgComm hgUSB;

        public frmMainModeData(Form pParent)
        {
            // pParent must really be a frmMain; any other Form makes this cast throw
            // InvalidCastException and the form is never built.
            hgFrmMain = (frmMain)pParent;
            hgUSB = hgFrmMain.hgUSB;
            // Subscribes before the grid exists; the matching unsubscribe is in
            // frmMainModeData_FormClosed, and without it the shared hgUSB would keep calling into
            // a closed form.
            hgUSB.OnDataReceived += new DataReceivedEventHandler(IncommingDataHandler);
            InitializeComponent();
        }

        /// <summary>
        /// Standard designer disposal; components is only disposed when it was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the grid, its ten columns and the buttons, and wires every
        /// event handler used below.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataValueCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainModeData));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ModuleString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModuleValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModeString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSaveNow = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSaveFile = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnReadFile = new System.Windows.Forms.Button();
            this.btnSendAll = new System.Windows.Forms.Button();
            this.btnReadAll = new System.Windows.Forms.Button();
            this.btnDFUModeEntry = new System.Windows.Forms.Button();
            this.btnMiniDataBank = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ModuleString,
            this.ModuleValue,
            this.ModeString,
            this.ModeValue,
            this.DataValue,
            this.Index0,
            this.Index1,
            this.Index2,
            this.Index3,
            this.Index4});
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.Location = new System.Drawing.Point(12, 47);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(653, 502);
            this.dataGridView1.TabIndex = 198;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // ModuleString
            // 
            this.ModuleString.Frozen = true;
            this.ModuleString.HeaderText = "Module String";
            this.ModuleString.Name = "ModuleString";
            this.ModuleString.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ModuleString.Width = 80;
            // 
            // ModuleValue
            // 
            this.ModuleValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ModuleValue.HeaderText = "Module Value";
            this.ModuleValue.Name = "ModuleValue";
            this.ModuleValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ModuleValue.Width = 50;
            // 
            // ModeString
            // 
            this.ModeString.HeaderText = "Mode String";
            this.ModeString.Name = "ModeString";
            this.ModeString.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ModeString.Width = 71;
            // 
            // ModeValue
            // 
            this.ModeValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ModeValue.HeaderText = "Mode Value";
            this.ModeValue.Name = "ModeValue";
            this.ModeValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ModeValue.Width = 50;
            // 
            // DataValue
            // 
            dataValueCellStyle.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DataValue.DefaultCellStyle = dataValueCellStyle;
            this.DataValue.HeaderText = "Data Value";
            this.DataValue.Name = "DataValue";
            this.DataValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataValue.Width = 65;
            // 
            // Index0
            // 
            this.Index0.HeaderText = "Index0";
            this.Index0.Name = "Index0";
            this.Index0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index0.Width = 48;
            // 
            // Index1
            // 
            this.Index1.HeaderText = "Index1";
            this.Index1.Name = "Index1";
            this.Index1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index1.Width = 48;
            // 
            // Index2
            // 
            this.Index2.HeaderText = "Index2";
            this.Index2.Name = "Index2";
            this.Index2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index2.Width = 48;
            // 
            // Index3
            // 
            this.Index3.HeaderText = "Index3";
            this.Index3.Name = "Index3";
            this.Index3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index3.Width = 48;
            // 
            // Index4
            // 
            this.Index4.HeaderText = "Index4";
            this.Index4.Name = "Index4";
            this.Index4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index4.Width = 48;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(562, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(101, 21);
            this.btnClose.TabIndex = 201;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveNow
            // 
            this.btnSaveNow.Location = new System.Drawing.Point(346, 12);
            this.btnSaveNow.Name = "btnSaveNow";
            this.btnSaveNow.Size = new System.Drawing.Size(101, 21);
            this.btnSaveNow.TabIndex = 199;
            this.btnSaveNow.Text = "Flash Write";
            this.btnSaveNow.UseVisualStyleBackColor = true;
            this.btnSaveNow.Click += new System.EventHandler(this.btnSaveNow_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(454, 12);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(101, 21);
            this.btnReset.TabIndex = 200;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.Location = new System.Drawing.Point(578, 564);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new System.Drawing.Size(87, 32);
            this.btnSaveFile.TabIndex = 202;
            this.btnSaveFile.Text = "File Save";
            this.btnSaveFile.UseVisualStyleBackColor = true;
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnReadFile
            // 
            this.btnReadFile.Location = new System.Drawing.Point(361, 564);
            this.btnReadFile.Name = "btnReadFile";
            this.btnReadFile.Size = new System.Drawing.Size(86, 32);
            this.btnReadFile.TabIndex = 203;
            this.btnReadFile.Text = "File Read";
            this.btnReadFile.UseVisualStyleBackColor = true;
            this.btnReadFile.Click += new System.EventHandler(this.btnReadFile_Click);
            // 
            // btnSendAll
            // 
            this.btnSendAll.Location = new System.Drawing.Point(185, 565);
            this.btnSendAll.Name = "btnSendAll";
            this.btnSendAll.Size = new System.Drawing.Size(105, 31);
            this.btnSendAll.TabIndex = 204;
            this.btnSendAll.Text = "Transmission";
            this.btnSendAll.UseVisualStyleBackColor = true;
            this.btnSendAll.Click += new System.EventHandler(this.btnSendAll_Click);
            // 
            // btnReadAll
            // 
            this.btnReadAll.Location = new System.Drawing.Point(12, 564);
            this.btnReadAll.Name = "btnReadAll";
            this.btnReadAll.Size = new System.Drawing.Size(86, 31);
            this.btnReadAll.TabIndex = 205;
            this.btnReadAll.Text = "Read All";
            this.btnReadAll.UseVisualStyleBackColor = true;
            this.btnReadAll.Click += new System.EventHandler(this.btnReadAll_Click);
            // 
            // btnDFUModeEntry
            // 
            this.btnDFUModeEntry.Location = new System.Drawing.Point(12, 12);
            this.btnDFUModeEntry.Name = "btnDFUModeEntry";
            this.btnDFUModeEntry.Size = new System.Drawing.Size(101, 21);
            this.btnDFUModeEntry.TabIndex = 206;
            this.btnDFUModeEntry.Text = "DFU Mode Entry";
            this.btnDFUModeEntry.UseVisualStyleBackColor = true;
            this.btnDFUModeEntry.Click += new System.EventHandler(this.btnDFUModeEntry_Click);
            // 
            // btnMiniDataBank
            // 
            this.btnMiniDataBank.Location = new System.Drawing.Point(185, 12);
            this.btnMiniDataBank.Name = "btnMiniDataBank";
            this.btnMiniDataBank.Size = new System.Drawing.Size(101, 21);
            this.btnMiniDataBank.TabIndex = 207;
            this.btnMiniDataBank.Text = "Mini Data Bank";
            this.btnMiniDataBank.UseVisualStyleBackColor = true;
            this.btnMiniDataBank.Click += new System.EventHandler(this.btnMiniDataBank_Click);
            // 
            // frmMainModeData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(677, 613);
            this.Controls.Add(this.btnMiniDataBank);
            this.Controls.Add(this.btnDFUModeEntry);
            this.Controls.Add(this.btnReadAll);
            this.Controls.Add(this.btnSendAll);
            this.Controls.Add(this.btnReadFile);
            this.Controls.Add(this.btnSaveFile);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSaveNow);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.dataGridView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmMainModeData";
            this.Text = "Data Bank";
            this.Load += new System.EventHandler(this.frmMainModeData_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMainModeData_FormClosed);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMainModeData_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #region Thread-safe control callback: UI에 표시를 함
        /// <summary>
        /// Delegate with the same signature as SetDataGridViewInvoke, so the method can be posted
        /// back to the UI thread as itself.
        /// </summary>
        private delegate void SetDataGridViewCallback(DataGridView tb, string str, int column, int row, System.Drawing.Color c);
        /// <summary>
        /// Sets the colour and text of one cell. When called off the UI thread it posts itself
        /// through the form's BeginInvoke and returns at once, so the cell changes later. The
        /// posted call re-enters this method on the UI thread, where the direct branch runs. Any
        /// exception, such as a row or column out of range, is swallowed in both passes.
        /// </summary>
        private void SetDataGridViewInvoke(DataGridView tb, string str, int column, int row, System.Drawing.Color c)
        {
            try
            {
                if (!tb.InvokeRequired)
                {
                    // The colour is set before the value, so the new text never shows in the old
                    // colour.
                    tb[column, row].Style.ForeColor = c;
                    tb[column, row].Value = str;
                }
                else
                {
                    SetDataGridViewCallback d = new SetDataGridViewCallback(SetDataGridViewInvoke);
                    // BeginInvoke does not wait, so a caller cannot read the cell back right after
                    // this and expect the new value.
                    this.BeginInvoke(d, new object[] { tb, str, column, row, c });
                }
            }
            catch { }
        }

        /// <summary>
        /// Delegate matching SetDataGridViewInvoke2, used to post that method to the UI thread.
        /// </summary>
        private delegate void SetDataGridViewCallback2(DataGridView tb,
            string str,
            string index0,
            string index1,
            string index2,
            string index3,
            string index4,
            int column, int row, System.Drawing.Color c);
        /// <summary>
        /// Like SetDataGridViewInvoke, but also fills the five cells to the right of column with
        /// index0 to index4. Only the first cell gets the colour. With column 4 it writes the value
        /// cell and columns 5 to 9.
        /// </summary>
        private void SetDataGridViewInvoke2(DataGridView tb,
            string str,
            string index0,
            string index1,
            string index2,
            string index3,
            string index4,
            int column, int row, System.Drawing.Color c)
        {
            try
            {
                if (!tb.InvokeRequired)
                {
                    tb[column, row].Style.ForeColor = c;
                    tb[column, row].Value = str;

                    // The index strings go into column+1 to column+5. If column is past 4, these
                    // run off the ten-column grid and the exception is swallowed, possibly after
                    // some cells are written.
                    tb[column + 1, row].Value = index0;
                    tb[column + 2, row].Value = index1;
                    tb[column + 3, row].Value = index2;
                    tb[column + 4, row].Value = index3;
                    tb[column + 5, row].Value = index4;
                }
                else
                {
                    SetDataGridViewCallback2 d = new SetDataGridViewCallback2(SetDataGridViewInvoke2);
                    // Arguments must keep the delegate's order, because BeginInvoke passes the
                    // object array by position.
                    this.BeginInvoke(d, new object[] {
                        tb,
                        str,
                        index0,
                        index1,
                        index2,
                        index3,
                        index4,
                        column, row, c });
                }
            }
            catch { }
        }
        #endregion

        #region 데이터를 수신 이벤트 시 처리하는 핸들러
        /// <summary>
        /// Runs for every item hgUSB reports. It scans rows top to bottom for the first one whose
        /// module (column 1) and mode (column 3) bytes both match the item. Then it writes Data
        /// into column 4 and, for long data, up to five doubles into columns 5 to 9. Both bytes are
        /// needed because mode bytes repeat across modules; for example 0x42 appears under 0xF0 and
        /// under every camera module.
        /// </summary>
        private void IncommingDataHandler(object sender, hgData e)
        {
            // RowCount - 1 skips the grid's trailing new-row line. Its cells are null, and
            // Value.ToString() would throw on them, as on a row added there without a module or
            // mode, which is skipped too.
            for (int i = 0; i < dataGridView1.RowCount - 1; i++)
            {
                if (dataGridView1[1, i].Value == null || dataGridView1[3, i].Value == null)
                {
                    continue;
                }
                // Cell text such as "0xF0" parses to 240. Text that is not a one-byte hex number
                // throws, and nothing in this handler catches it.
                byte start = Hex2Byte(dataGridView1[1, i].Value.ToString());
                byte end = Hex2Byte(dataGridView1[3, i].Value.ToString());

                // start holds the module byte and end the mode byte, so this compares Module with
                // column 1 and Mode with column 3.
                if (e.Mode == end && e.Module == start)
                {
                    System.Drawing.Color ce;
                    // Received is shown green and RequestSent blue. Every other status is shown
                    // red, the same colour CellBeginEdit uses for a cell being edited.
                    if (e.Status == DataStatusType.Received)
                    {
                        ce = System.Drawing.Color.Green;
                    }
                    else if (e.Status == DataStatusType.RequestSent)
                    {
                        ce = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        ce = System.Drawing.Color.Red;
                    }

                    // Column 4 gets whatever Data.ToString() yields, and the same colour is reused
                    // for the Index cells below.
                    SetDataGridViewInvoke(dataGridView1, e.Data.ToString(), 4, i, ce);

                    // LongData is read as consecutive 8-byte doubles at offsets 0, 8, 16, 24 and
                    // 32 into columns 5 to 9. A slot whose 8 bytes are not all inside LongDataLen
                    // shows "0.0". For example, LongDataLen 20 fills columns 5 and 6 and puts
                    // "0.0" in 7 to 9. BitConverter reads in the machine's byte order. When
                    // LongDataUsed is false, columns 5 to 9 keep their old text.
                    if (e.LongDataUsed == true)
                    {
                        // Each threshold is the end offset of its slot: 8 bytes for the first
                        // double, then 16, 24, 32 and 40.
                        if (e.LongDataLen >= 8)
                        {
                            double id = BitConverter.ToDouble(e.LongData, 0);
                            SetDataGridViewInvoke(dataGridView1, id.ToString(), 5, i, ce);
                        }
                        else
                        {
                            SetDataGridViewInvoke(dataGridView1, "0.0", 5, i, ce);
                        }
                        if (e.LongDataLen >= 16)
                        {
                            double id = BitConverter.ToDouble(e.LongData, 8);
                            SetDataGridViewInvoke(dataGridView1, id.ToString(), 6, i, ce);
                        }
                        else
                        {
                            SetDataGridViewInvoke(dataGridView1, "0.0", 6, i, ce);
                        }
                        if (e.LongDataLen >= 24)
                        {
                            double id = BitConverter.ToDouble(e.LongData, 16);
                            SetDataGridViewInvoke(dataGridView1, id.ToString(), 7, i, ce);
                        }
                        else
                        {
                            SetDataGridViewInvoke(dataGridView1, "0.0", 7, i, ce);
                        }
                        if (e.LongDataLen >= 32)
                        {
                            double id = BitConverter.ToDouble(e.LongData, 24);
                            SetDataGridViewInvoke(dataGridView1, id.ToString(), 8, i, ce);
                        }
                        else
                        {
                            SetDataGridViewInvoke(dataGridView1, "0.0", 8, i, ce);
                        }
                        if (e.LongDataLen >= 40)
                        {
                            double id = BitConverter.ToDouble(e.LongData, 32);
                            SetDataGridViewInvoke(dataGridView1, id.ToString(), 9, i, ce);
                        }
                        else
                        {
                            SetDataGridViewInvoke(dataGridView1, "0.0", 9, i, ce);
                        }
                    }
                    // Only the first matching row is updated. A row further down with the same
                    // module and mode pair would never receive data.
                    break;
                }
            }
        }
        #endregion

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Turns any cell red as soon as editing starts. For the value column, the colour changes
        /// again only when a later incoming-data event for that row repaints it by status.
        /// </summary>
        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            dataGridView1[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Sends a value to the device as soon as the user finishes editing the value column,
        /// provided the row has both module and mode bytes. Text that does not parse as a number is
        /// left in the cell, still red, and nothing is sent.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4 && dataGridView1[1, e.RowIndex].Value != null && dataGridView1[3, e.RowIndex].Value != null)
            {
                byte start = Hex2Byte(dataGridView1[1, e.RowIndex].Value.ToString());
                byte end = Hex2Byte(dataGridView1[3, e.RowIndex].Value.ToString());

                // IsDoubleValue and the Parse below use the same NumberStyles.Number and current
                // culture, so a value that passes the check also parses. "1,234.5" passes under an
                // English culture, while exponent text such as "1e3" is rejected.
                if (IsDoubleValue(dataGridView1[4, e.RowIndex].Value.ToString()))
                {
                    hgData d = hgUSB.FindData(start, end);
                    d.SetDataUser(Double.Parse(dataGridView1[4, e.RowIndex].Value.ToString(), System.Globalization.NumberStyles.Number));
                }
            }
        }

        /// <summary>
        /// Formats a byte as uppercase hex with a "0x" prefix and at least two digits; 10 becomes
        /// "0x0A".
        /// </summary>
        private static string Byte2Hex(byte x)
        {
            return "0x" + x.ToString("X").PadLeft(2, '0');
        }

        /// <summary>
        /// Turns grid hex text into a byte. "0XC6" and "0xC6" both give 198. Byte.Parse with
        /// HexNumber throws FormatException on non-hex or empty text and OverflowException above
        /// FF, so "0x100" fails.
        /// </summary>
        private static byte Hex2Byte(string x)
        {
            // Both prefix spellings are stripped because the row table mixes "0x" and "0X".
            // Replace removes every occurrence, not just a leading one.
            x = x.Replace("0x", "");
            x = x.Replace("0X", "");
            return Byte.Parse(x, System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Builds the fixed row table, then requests every row's value. Each row is (module label,
        /// module hex, mode label, mode hex, empty value). Row order is the order SendAllRequests
        /// sends requests and the order IncommingDataHandler searches. The first row uses module
        /// 0xE0 with mode 0x14, the same pair btnDFUModeEntry_Click sends to.
        /// </summary>
        private void frmMainModeData_Load(object sender, EventArgs e)
        {
            // Data Grid View 셋업
            //// Main Menu
            dataGridView1.Rows.Add("Main Event", "0xE0", "DFU MODE 진입 ", "0x14", "");
            dataGridView1.Rows.Add("Main", "0xF0", "|-------------------- > ", "0x00", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Model", "0x42", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Version", "0x40", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Serial Number", "0x41", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Wheel Direction", "0x70", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Buzzer 키", "0x81", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Buzzer 키 횟수", "0x82", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Wheel Lock 키", "0x83", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Wheel Lock 키 횟수", "0x84", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Wheel On Off(2 Touch Mode)", "0x85", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Calibration 시동키", "0x86", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Calibration 키 횟수", "0x87", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Right Click Area", "0x88", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Right Click Time", "0x89", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Double Click Area", "0x8A", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Double Click Time", "0x8B", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Wheel 둔감도", "0x8C", "");
            dataGridView1.Rows.Add("Main", "0xF0", "좌표필터 사용", "0x8D", "");
            dataGridView1.Rows.Add("Main", "0xF0", "좌표필터 값", "0x8E", "");
            dataGridView1.Rows.Add("Main", "0xF0", "강제 딜레이", "0x8F", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Serial", "0x90", "");
            dataGridView1.Rows.Add("Main", "0xF0", "USB", "0x91", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Buzzer", "0x92", "");
            dataGridView1.Rows.Add("Main", "0xF0", "LED", "0x93", "");
            dataGridView1.Rows.Add("Main", "0xF0", "가로 사이즈", "0x94", "");
            dataGridView1.Rows.Add("Main", "0xF0", "세로 사이즈", "0x95", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HHH_TOP", "0x96", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HHH_BOTTOM", "0x97", "");
            dataGridView1.Rows.Add("Main", "0xF0", "왼쪽 카메라 여백", "0x98", "");
            dataGridView1.Rows.Add("Main", "0xF0", "오른쪽 카메라 여백", "0x99", "");
            dataGridView1.Rows.Add("Main", "0xF0", "아래쪽 카메라 여백", "0x9A", "");
            dataGridView1.Rows.Add("Main", "0xF0", "위에서 카메라 까지 거리", "0x9B", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Puck 사이즈", "0x9C", "");
            dataGridView1.Rows.Add("Main", "0xF0", "렌즈 왜곡 상태", "0x9D", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Touch Size 제한", "0x9E", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Touch Size Check OK", "0x9F", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Calibration Mode", "0xA2", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Calibration 기준 x(A)", "0xA3", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Calibration 기준 y(B)", "0xA4", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Calibration 중심 x", "0xA7", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Calibration 중심 y", "0xA8", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Calibration 비율 x", "0xA9", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Calibration 비율 y", "0xAA", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Touch Point Max", "0xAB", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Camera Total Number", "0xAC", "");
            dataGridView1.Rows.Add("Main", "0xF0", "좌표필터 Auto", "0xAD", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Calibration 부호 x", "0xAE", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Calibration 부호 y", "0xAF", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Calibration 자리 바꿈", "0xB0", "");
            dataGridView1.Rows.Add("Main", "0xF0", "OS Mode", "0xB1", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Touch Mouse Selection", "0xB2", "");
            dataGridView1.Rows.Add("Main", "0xF0", "System Run Mode", "0xB3", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Touch Install Complete", "0xB4", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Touch Insensibility 1st", "0xB5", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Touch Insensibility Keep", "0xB6", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Nail Top Mode", "0xB7", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Calibration Forced", "0xB8", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Pair shift angle 0 lh", "0xBA", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Pair shift angle 0 rh", "0xBB", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Pair shift angle 1 lh", "0xBC", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Pair shift angle 1 rh", "0xBD", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Pair shift angle 2 lh", "0xBE", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Pair shift angle 2 rh", "0xBF", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Pair shift angle 3 lh", "0xC0", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Pair shift angle 3 rh", "0xC1", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Pair shift angle 4 lh", "0xC2", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Pair shift angle 4 rh", "0xC3", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Pair shift angle 5 lh", "0xC4", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Pair shift angle 5 rh", "0xC5", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE0X0", "0XC6", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE0X1", "0XC7", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE0X2", "0XC8", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE0X3", "0XC9", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE1X0", "0XCA", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE1X1", "0XCB", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE1X2", "0XCC", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE1X3", "0XCD", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE2X0", "0XCE", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE2X1", "0XCF", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE2X2", "0XD0", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE2X3", "0XD1", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE3X0", "0XD2", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE3X1", "0XD3", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE3X2", "0XD4", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE3X3", "0XD5", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE4X0", "0XD6", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE4X1", "0XD7", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE4X2", "0XD8", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE4X3", "0XD9", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE5X0", "0XDA", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE5X1", "0XDB", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE5X2", "0XDC", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE5X3", "0XDD", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE0Y0", "0XDE", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE0Y1", "0XDF", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE0Y2", "0XE0", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE0Y3", "0XE1", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE1Y0", "0XE2", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE1Y1", "0XE3", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE1Y2", "0XE4", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE1Y3", "0XE5", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE2Y0", "0XE6", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE2Y1", "0XE7", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE2Y2", "0XE8", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE2Y3", "0XE9", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE3Y0", "0XEA", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE3Y1", "0XEB", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE3Y2", "0XEC", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE3Y3", "0XED", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE4Y0", "0XEE", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE4Y1", "0XEF", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE4Y2", "0XF0", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE4Y3", "0XF1", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE5Y0", "0XF2", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE5Y1", "0XF3", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE5Y2", "0XF4", "");
            dataGridView1.Rows.Add("Main", "0xF0", "PAIR_SAVE_COORDINATE5Y3", "0XF5", "");
            dataGridView1.Rows.Add("Main", "0xF0", "MidBasisShiftAngle_LT", "0XF6", "");
            dataGridView1.Rows.Add("Main", "0xF0", "MidBasisShiftAngle_RT", "0XF7", "");
            dataGridView1.Rows.Add("Main", "0xF0", "MidBasisShiftAngle_RB", "0XF8", "");
            dataGridView1.Rows.Add("Main", "0xF0", "MidBasisShiftAngle_LB", "0XF9", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Auto Angle Setup Mode", "0xFA", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Auto Select Setup Mode", "0xFB", "");
            // Hot Key Option Settings
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_INSTALL_COMPLETE", "0X71", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_USE", "0X72", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP1_USE", "0X10", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP1_STANDARD", "0X11", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP1_COUNT", "0X12", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP1_COORDINATE_X0", "0X13", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP1_COORDINATE_Y0", "0X14", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP1_COORDINATE_X1", "0X15", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP1_COORDINATE_Y1", "0X16", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP1_EMPTYAREA_X", "0X17", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP1_EMPTYAREA_Y", "0X18", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP2_USE", "0X20", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP2_STANDARD", "0X21", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP2_COUNT", "0X22", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP2_COORDINATE_X0", "0X23", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP2_COORDINATE_Y0", "0X24", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP2_COORDINATE_X1", "0X25", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP2_COORDINATE_Y1", "0X26", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP2_EMPTYAREA_X", "0X27", "");
            dataGridView1.Rows.Add("Main", "0xF0", "HOTKEY_GROUP2_EMPTYAREA_Y", "0X28", "");

            dataGridView1.Rows.Add("Main", "0xF0", "Boot Auto Setting", "0X29", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Threshold Setting Time", "0X2A", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Swap Left / Right", "0X2B", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Swap Up / Down", "0X2C", "");

            dataGridView1.Rows.Add("Main", "0xF0", "Forced Multi-Touch", "0X73", "");

            // New Cross On/OFF Time CAM#
            dataGridView1.Rows.Add("Main", "0xF0", "Cross On/OFF Time CAM0", "0X74", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Cross On/OFF Time CAM1", "0X75", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Cross On/OFF Time CAM2", "0X76", "");
            dataGridView1.Rows.Add("Main", "0xF0", "Cross On/OFF Time CAM3", "0X77", "");

            // New Dead Zone Angle CAM#
            dataGridView1.Rows.Add("Main", "0xF0", "데드존 각도 CAM1", "0X7A", "");
            dataGridView1.Rows.Add("Main", "0xF0", "데드존 각도 CAM2", "0X7B", "");
            dataGridView1.Rows.Add("Main", "0xF0", "데드존 각도 CAM3", "0X7C", "");
            dataGridView1.Rows.Add("Main", "0xF0", "데드존 각도 CAM4", "0X7D", "");

            //// 4 Cameras
            string[] Name = { "Cam 0 (Top Left)", "Cam 1 (Top Right)", "Cam 2 (Bottom Left)", "Cam 3 (Bottom Right)" };
            // Module bytes paired by index with the Name labels above, so the two arrays must stay
            // the same length and order.
            string[] Cam = { "0xF5", "0xF6", "0xF7", "0xF8" };
            // Each pass adds the same 57 mode rows for one camera module, so the four cameras add
            // 228 rows after the Main rows.
            for (int i = 0; i < 4; i++)
            {
                dataGridView1.Rows.Add(Name[i], Cam[i], "|-------------------->", "0x00", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "Model", "0x42", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "Version", "0x40", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "Serial Number", "0x41", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "On Time", "0xA0", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "Off Time", "0xA1", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "최외각 Min", "0x50", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "최와각 Max", "0x51", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "임계값 비율", "0x52", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "임계값 증감 계수", "0x53", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "신호 레벨 Low", "0x54", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "-각 user k 계수(u-k)", "0x55", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "user 코너 픽셀(uck)", "0x56", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "+각 user k 계수(u+k)", "0x57", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "전체이동된 각도", "0x58", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "현재 렌즈 중심 기준 픽셀", "0x59", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "현재 렌즈 중심 변경 픽셀", "0x5A", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "전체 이동 픽셀", "0x5B", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "-각 k 계수(b-k)", "0X5C", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "코너 필셀(bck)", "0X5D", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "+각 k 계수(b+k)", "0X5E", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "-각 x^3 계수 (-f3)", "0x5F", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "-각 x^2 계수 (-f2)", "0x60", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "-각 x^1 계수 (-f1)", "0x61", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "+각 x^3 계수 (+f3)", "0x62", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "+각 x^2 계수 (+f2)", "0x63", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "+각 x^1 계수 (+f1)", "0x64", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "-각 x^6 계수 (-g6)", "0x65", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "-각 x^5 계수 (-g5)", "0x66", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "-각 x^4 계수 (-g4)", "0x67", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "-각 x^3 계수 (-g3)", "0x68", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "-각 x^2 계수 (-g2)", "0x69", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "-각 x^1 계수 (-g1)", "0x6A", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "+각 x^6 계수 (+g6)", "0x6B", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "+각 x^5 계수 (+g5)", "0x6C", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "+각 x^4 계수 (+g4)", "0x6D", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "+각 x^3 계수 (+g3)", "0x6E", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "+각 x^2 계수 (+g2)", "0x6F", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "+각 x^1 계수 (+g1)", "0x70", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "설치 기준 픽셀", "0x71", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "설치 기준 각도", "0x72", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "픽셀 증가 방향", "0x73", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "-각 JIG 편차보정(-r)", "0x74", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "+각 JIG 편차보정(+r)", "0x75", "");

                dataGridView1.Rows.Add(Name[i], Cam[i], "Image-Width", "0x90", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "Image-Height", "0x91", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "Image-노출 시간", "0x92", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "Image-Analog Gain", "0x93", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "Image-윈도우 X 좌표 조정", "0x94", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "Image-윈도우 Y 좌표 조정", "0x95", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "Image-윈도우 X 해상도 조정", "0x96", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "Image-윈도우 Y 해상도 조정", "0x97", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "Image-윈도우 Horizonal Blank 조정", "0x98", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "Image-윈도우 Vertical Blank 조정", "0x99", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "Shift Angle", "0x9A", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "CAM AGC VALUE", "0x9B", "");
                dataGridView1.Rows.Add(Name[i], Cam[i], "CAM FLASH Backup", "0x9C", "");

            }
            // 데이터를 요청
            SendAllRequests();
        }

        /// <summary>
        /// Sends one read request per grid row, using the row's module and mode bytes. Answers
        /// arrive later through IncommingDataHandler. The loop stops at RowCount - 1 so it leaves
        /// out the grid's trailing new-row line.
        /// </summary>
        private void SendAllRequests()
        {
            int count = dataGridView1.RowCount;

            for (int i = 0; i < count - 1; i++)
            {
                try
                {
                    // DoEvents before and after each request lets the form repaint and run pending
                    // work, including posted cell updates and clicks, during this long loop.
                    // Because of that, a click can start another handler while the loop is still
                    // running.
                    System.Windows.Forms.Application.DoEvents();
                    byte start = Hex2Byte(dataGridView1[1, i].Value.ToString());
                    byte end = Hex2Byte(dataGridView1[3, i].Value.ToString());
                    // Hex2Byte and a null cell Value can throw here. Only
                    // ArgumentOutOfRangeException is caught, so any other exception leaves the
                    // loop and skips the remaining rows.
                    hgUSB.SendRequest(start, end);
                    System.Windows.Forms.Application.DoEvents();
                }
                catch (System.ArgumentOutOfRangeException exc)
                {
                    Console.WriteLine("Error: {0}", exc.Message);
                }
            }
        }

        /// <summary>
        /// The "Flash Write" button sends the value 0 to module 0xE0, mode 0x12. F5 and the
        /// save-to-FLASH prompts send the same pair.
        /// </summary>
        private void btnSaveNow_Click(object sender, EventArgs e)
        {
            hgData d = hgUSB.FindData(0xE0, 0x12); // UI Check
            d.SetDataUser(0);
        }

        /// <summary>
        /// If hgUSB reports unsaved changes, the user is first offered the Flash Write command
        /// (0xE0, 0x12). After that, module 0xE0 mode 0x10 is always sent with 0, whether the
        /// answer was Yes or No. The order keeps the optional flash write ahead of the reset
        /// command.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            if (hgUSB.NeedToWriteFlash == true)
            {
                if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    hgData d = hgUSB.FindData(0xE0, 0x12); // UI Check
                    d.SetDataUser(0);
                }
            }
            // Reached on every click, including when the user declined the flash write.
            hgData dd = hgUSB.FindData(0xE0, 0x10); // UI Check
            dd.SetDataUser(0);
        }

        /// <summary>
        /// Offers the Flash Write command when hgUSB reports unsaved changes, then closes.
        /// Declining still closes the form, and unsubscription happens in FormClosed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (hgUSB.NeedToWriteFlash == true)
            {
                if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    hgData d = hgUSB.FindData(0xE0, 0x12); // UI Check
                    d.SetDataUser(0);
                }
            }
            this.Close();
        }

        /// <summary>
        /// CompareSN : 비교
        /// </summary>
        /// <param name="kind">비교하고자 하는 파일 종류</param>
        /// <param name="sn">시리얼 넘버</param>
        /// <returns>true: 시리얼 넘버 같음, false: 시리얼 넘버 다름</returns>
        private bool CompareSN(string kind, string sn)
        {
            // Stays false unless a matching file is found. Any exception, such as a null kind or
            // an unreadable directory, is swallowed and also gives false.
            bool r = false;
            try
            {
                // Searches the process's current working directory, which need not be
                // Application.StartupPath, the folder the save and open dialogs start in.
                string curDir = Directory.GetCurrentDirectory();
                System.IO.DirectoryInfo d = new DirectoryInfo(curDir);
                foreach (FileInfo f in d.GetFiles())
                {
                    string name = f.Name;
                    // A file matches when its name starts with kind and contains sn anywhere after
                    // that, such as in the SN(...) part of the names btnSaveFile_Click proposes.
                    if (name.StartsWith(kind))
                    {
                        int idx = name.IndexOf(sn);
                        if (idx >= 0)
                        {
                            string s = name.Substring(idx, sn.Length);
                            if (s.Equals(sn))
                            {
                                string line = "\n--------------------------- ---------------------------";
                                string MsgAboutProblemWhereSerialNumberDuplicationHappens =
                                    line + "\n This is Same Serial Number \n"
                                    + sn + line;
                                MessageBox.Show(MsgAboutProblemWhereSerialNumberDuplicationHappens,
                                    "FAIL",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                                // The error box is shown for the first match only, because the
                                // loop stops here.
                                r = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch { }
            return r;
        }

        /// <summary>
        /// Proposes a file name made from live device values and saves hgUSB's data list to the
        /// chosen path. The name has the form
        /// DataBank_Model(m)_Inch(i)_SN(s)_Date(yyMMdd)_Time(HHmm). Each device part is used only
        /// when its status is Received, and is "Not_Found" otherwise.
        /// </summary>
        public void btnSaveFile_Click(object sender, EventArgs e)
        {
            try
            {
                string s = null, tmp;
                hgData dataRoad;
                // Also used in the success message, which therefore shows only this header and not
                // the path chosen.
                string FileName_Header = "DataBank_";
                tmp = FileName_Header;

                tmp += "Model(";
                // Module 0xF0 mode 0x42 is the grid's Model row.
                dataRoad = hgUSB.FindData(0xF0, 0x42);  //Model 명 
                if (dataRoad.Status == DataStatusType.Received)
                {
                    tmp += dataRoad.Data.ToString();
                }
                else
                {
                    tmp += "Not_Found";
                }
                tmp += ")";

                tmp += "_";

                tmp += "Inch(";
                // The Inch part is read from module 0xF0 mode 0x9E, whatever that row is labelled
                // in the grid.
                dataRoad = hgUSB.FindData(0xF0, 0x9E);  //Model Inch 
                if (dataRoad.Status == DataStatusType.Received)
                {
                    tmp += dataRoad.Data.ToString();
                }
                else
                {
                    tmp += "Not_Found";
                }
                tmp += ")";

                tmp += "_";

                // Module 0xF0 mode 0x41 is the grid's Serial Number row.
                dataRoad = hgUSB.FindData(0xF0, 0x41);  //SN
                tmp += "SN(";
                if (dataRoad.Status == DataStatusType.Received)
                {
                    tmp += dataRoad.Data.ToString();
                }
                else
                {
                    tmp += "Not_Found";
                }
                tmp += ")";

                tmp += "_";

                tmp += "Date(";
                // Date and Time come from two separate DateTime.Now reads, in the yyMMdd and
                // 24-hour HHmm formats.
                tmp += DateTime.Now.ToString("yyMMdd");
                tmp += ")";

                tmp += "_";

                tmp += "Time(";
                tmp += DateTime.Now.ToString("HHmm");
                tmp += ")";

                // The dialog opens in the executable's folder and shows only .dat files.
                saveFileDialog1.InitialDirectory = Application.StartupPath;

                saveFileDialog1.FileName = tmp;

                saveFileDialog1.Filter = "Data File (*.dat)|*.dat";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    s = saveFileDialog1.FileName;
                    // Any failure while saving, as in the rest of this method, is swallowed by the
                    // outer catch, so the user then sees no message at all.
                    hgUSB.SaveFileDataList(s);
                    MessageBox.Show(FileName_Header + " Save Complete ", "PASS",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch { }
        }

        /// <summary>
        /// Lets the user pick a .dat file and has hgUSB load it. Nothing in this method redraws the
        /// grid, and it has no catch of its own.
        /// </summary>
        private void btnReadFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.Filter = "Data File (*.dat)|*.dat";
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string s = openFileDialog1.FileName;
                hgUSB.ReadFileDataList(s);
            }
        }

        /// <summary>
        /// Sends every row's value-column number to the device. A row whose value does not parse,
        /// including the empty text Load puts in every row, has its value cell overwritten with
        /// "ERROR" in red, so the user's text there is lost. The loop stops at RowCount - 1 to
        /// leave out the new-row line.
        /// </summary>
        private void btnSendAll_Click(object sender, EventArgs e)
        {
            int count = dataGridView1.RowCount;

            for (int i = 0; i < count - 1; i++)
            {
                byte start = Hex2Byte(dataGridView1[1, i].Value.ToString());
                byte end = Hex2Byte(dataGridView1[3, i].Value.ToString());
                // A null Value here, as on a row added by hand with an empty value cell, throws,
                // and that exception is not caught in this method.
                if (IsDoubleValue(dataGridView1[4, i].Value.ToString()))
                {
                    hgData d = hgUSB.FindData(start, end);
                    d.SetDataUser(Double.Parse(dataGridView1[4, i].Value.ToString(), System.Globalization.NumberStyles.Number));
                }
                else
                {
                    // Called on the UI thread, so the cell changes at once instead of through
                    // BeginInvoke.
                    SetDataGridViewInvoke(dataGridView1, "ERROR", 4, i, System.Drawing.Color.Red);
                }
            }
        }

        /// <summary>
        /// Tells whether text parses under NumberStyles.Number and the current culture, which is
        /// what every caller then passes to Double.Parse. Null and empty text make Parse throw, so
        /// both give false.
        /// </summary>
        private bool IsDoubleValue(string value)
        {
            bool p;
            try
            {
                Double.Parse(value, System.Globalization.NumberStyles.Number);
                p = true;
            }
            catch
            {
                p = false;
            }
            return p;
        }

        private void btnReadAll_Click(object sender, EventArgs e)
        {
            // 데이터를 요청
            SendAllRequests();
        }

        /// <summary>
        /// Asks for confirmation, then sends the fixed value 93884318 to module 0xE0 mode 0x14, the
        /// pair of the grid's first row. Answering No sends nothing.
        /// </summary>
        private void btnDFUModeEntry_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to go into DFU Mode? ", "DFU Mode?",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                hgData d = hgUSB.FindData(0xE0, 0x14); // UI Check
                d.SetDataUser(93884318);
            }
        }

        /// <summary>
        /// Runs after every kind of close: the Close button, Escape, or the window frame.
        /// </summary>
        private void frmMainModeData_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate instance still removes the one added in the constructor, because
            // delegate equality compares target and method.
            hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);
            // Clears the parent's reference to this form once it is gone.
            hgFrmMain.hgMainModeData = null;
        }

        /// <summary>
        /// Each click opens a separate frmMainModeDataMini built with the same parent, so several
        /// can be open at once.
        /// </summary>
        private void btnMiniDataBank_Click(object sender, EventArgs e)
        {
            frmMainModeDataMini f = new frmMainModeDataMini(hgFrmMain);
            f.Show();
            f.Activate();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this runs even while the grid or a button
        /// has focus.
        /// </summary>
        private void frmMainModeData_KeyUp(object sender, KeyEventArgs e)
        {
            KeyProcess(e);
        }
        /// <summary>
        /// Maps keys to the button actions. Escape matches the Close button, F5 sends Flash Write
        /// (0xE0, 0x12) straight away without asking, and F6 matches the Reset button. Other keys
        /// are ignored, and exceptions are swallowed.
        /// </summary>
        private void KeyProcess(KeyEventArgs e)
        {
            try
            {
                hgData d;
                switch (e.KeyCode)
                {
                    // Closing from inside the switch is safe, since break follows at once and
                    // nothing else runs after Close.
                    case Keys.Escape:
                        if (hgUSB.NeedToWriteFlash == true)
                        {
                            if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                d = hgUSB.FindData(0xE0, 0x12); // UI Check
                                d.SetDataUser(0);
                            }
                        }
                        this.Close();
                        break;

                    // Unlike Escape and F6, F5 does not check NeedToWriteFlash first.
                    case Keys.F5:
                        d = hgUSB.FindData(0xE0, 0x12); // UI Check
                        d.SetDataUser(0);
                        break;

                    // Same sequence as btnReset_Click: an optional flash write, then 0xE0/0x10
                    // sent on every press.
                    case Keys.F6:
                        if (hgUSB.NeedToWriteFlash == true)
                        {
                            if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                d = hgUSB.FindData(0xE0, 0x12); // UI Check
                                d.SetDataUser(0);
                            }
                        }
                        d = hgUSB.FindData(0xE0, 0x10); // UI Check
                        d.SetDataUser(0);
                        break;
                }
            }
            catch { }
        }
    }
}
