/*
 * Upgrades the firmware of up to four camera boards over the shared hgComm link, with an optional
 * parameter backup and restore around the upgrade. timer1_Tick runs a form-level state machine,
 * stored in m_CurrentState and switched by ChangeMenuColor: detect boards, verify the image, back
 * up parameters, upgrade, wait for reset, restore parameters, then wait for reset again.
 * IncommingDataHandler receives every reply from hgUSB, moves each board's CamInfo between the
 * CAM_STATE_* values and records the last module/mode seen, which WaitForReceiving polls. The
 * timer reacts to those CamInfo states by sending the next command, so a board's upgrade only
 * moves forward when a reply and a timer tick both happen. Parameters are read and written through
 * the rows of dataGridView1 and saved to or loaded from a .dat file in the user's application data
 * folder.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using System.IO;

namespace alneMex
{
    public partial class frmCamFwUpgrade : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owning main form; it supplies the hgComm link and holds the hgCamFwUpgrade reference
        /// that FormClosing clears.
        /// </summary>
        private frmMain hgFrmMain;   // Reference to the Form 
        /// <summary>
        /// Shared communication object; this form subscribes to its OnDataReceived event in the
        /// constructor and unsubscribes on close.
        /// </summary>
        private hgComm hgUSB;

        /// <summary>
        /// Full path of the last parameter file written by btnSaveFile_Click, or null when saving
        /// threw; state 2 aborts on null and state 5 reloads from this path.
        /// </summary>
        public string BackupDataFileName;
        /// <summary>
        /// Cleared by SendModuleVersion before it sends requests and set by the handler when the
        /// main module (0xF0) answers mode 0x40; states 0, 4 and 6 poll it.
        /// </summary>
        private bool MainModuleVersionReceived;

        /// <summary>
        /// Whole firmware image loaded by SelectFirmwareFileName; every board is sent slices of
        /// this same buffer.
        /// </summary>
        public byte[] m_FileBuffer;
        /// <summary>
        /// CRC16 of the whole image, sent in the end-of-download payload together with the frame
        /// count.
        /// </summary>
        public ushort m_FirmwareCRC;
        /// <summary>
        /// Image size in bytes; once non-zero, SelectFirmwareFileName skips the file dialog and
        /// reuses the loaded image.
        /// </summary>
        public int m_FirmwareFileLength;
        /// <summary>
        /// Read position in m_FileBuffer for the board being written; reset to 0 when each board's
        /// download begins, so boards must be written one at a time.
        /// </summary>
        public int m_BufferOffset;
        /// <summary>
        /// Number of data frames sent to the current board; it prefixes every frame and is reported
        /// to the board when the download ends.
        /// </summary>
        public ushort m_FrameCount;
        public byte m_VendorId;
        public byte m_CpuType;

        /// <summary>
        /// Current step of the timer state machine (0 to 6); it is only written through
        /// ChangeMenuColor, which also highlights the matching step label.
        /// </summary>
        int m_CurrentState;
        int m_iModel;
        int m_iVersion;
        /// <summary>
        /// LastReceivedMode and LastReceivedModule hold the address of the most recent reply and
        /// are not cleared after a match, so a repeated request for the same address is met at
        /// once.
        /// </summary>
        DateTime LastReceivedTime;
        byte LastReceivedMode;
        byte LastReceivedModule;
        /// <summary>
        /// Timer ticks since the last command sent to a board; 50 ticks in CAM_STATE_WAIT aborts
        /// the upgrade, and states 4 and 6 reuse it to animate progressStep.
        /// </summary>
        uint WaitCount;
        /// <summary>
        /// b_TransmitStarted and b_TransmitEnded, together with i_TransmitCount, drive the
        /// three-pass collect and restore loops in states 2 and 5.
        /// </summary>
        bool b_TransmitStarted;
        bool b_TransmitEnded;
        int i_TransmitCount;

        const int MAX_CAM_BOARDS = 4;
        /// <summary>
        /// Module address of the main unit; its model and version replies fill lblModel and
        /// lblVersion.
        /// </summary>
        const byte MAIN_MODULE_INDEX = 0xF0;
        /// <summary>
        /// CAM0_INDEX to CAM3_INDEX are the addresses used for the firmware download commands;
        /// model, version and parameter requests go to these addresses plus 0x10 (0xF5 to 0xF8).
        /// </summary>
        const byte CAM0_INDEX = 0xE5;
        const byte CAM1_INDEX = 0xE6;
        const byte CAM2_INDEX = 0xE7;
        const byte CAM3_INDEX = 0xE8;
        /// <summary>
        /// This is the position of a report's packet index byte, the last header byte. Reply status
        /// bytes are read at offsets from it.
        /// </summary>
        const int PACKET_INDEX_POS = 6;
        /// <summary>
        /// Status byte value that the reply handler treats as acceptance; any other value moves the
        /// board to CAM_STATE_ERROR.
        /// </summary>
        const byte RES_ACK = 0x00;
        /// <summary>
        /// A board reporting model 7 passes the model check in VerifyModel whatever model number
        /// the firmware file name carries.
        /// </summary>
        const int CAM_MODEL_BOOT = 7;
        /// <summary>
        /// Per-board download states kept in CamInfo; the reply handler advances them and
        /// timer1_Tick acts on them and parks the board in CAM_STATE_WAIT after each command it
        /// sends.
        /// </summary>
        const int CAM_STATE_NONE = 0;
        const int CAM_STATE_COMMAND = 1;
        const int CAM_STATE_PREPARE = 2;
        const int CAM_STATE_STARTED = 3;
        const int CAM_STATE_DATA = 4;
        const int CAM_STATE_END = 5;
        const int CAM_STATE_STOP = 6;
        const int CAM_STATE_WAIT = 7;
        const int CAM_STATE_ERROR = 8;

        /// <summary>
        /// One entry per board slot, each linking a check box, a download address and a slot index;
        /// filled in the constructor.
        /// </summary>
        CamInfo[] camInfos = new CamInfo[MAX_CAM_BOARDS];

        /// <summary>
        /// True until the first Upgrade click; while it holds, model and version replies enable and
        /// tick each board's check box automatically.
        /// </summary>
        bool m_bFirstCheck = true;
        
        public string m_FirmwareFileName = "";
        /// <summary>
        /// Sent as the first two bytes of the write-start payload; 0x100 becomes bytes 0x00, 0x01
        /// on a little-endian machine.
        /// </summary>
        public ushort m_Version = 0x100;
        /// <summary>
        /// Sent as byte 8 of the write-start payload.
        /// </summary>
        public byte m_DtuType = 0xFF;

        //-----------------------------------------------------------------
        public frmCamFwUpgrade(System.Windows.Forms.Form pParent)
        {
            // The parent passed in must be a frmMain, otherwise this cast throws.
            hgFrmMain = (frmMain)pParent;
            hgUSB = hgFrmMain.hgUSB;
            // From here on every reply on the shared link reaches IncommingDataHandler until
            // FormClosing removes the handler.
            hgUSB.OnDataReceived += new DataReceivedEventHandler(IncommingDataHandler);  // Create Event Handler
            
            InitializeComponent();
            
            // Each slot is given a fresh CamInfo before the mapping below writes into it.
            for (int i = 0; i < MAX_CAM_BOARDS; i++) { camInfos[i] = null; camInfos[i] = new CamInfo(); }

            // Slot i maps checkBox(i+1) to download address 0xE5+i; GetCamInfoPtr looks slots up
            // by this address.
            camInfos[0].m_cCheckBox = checkBox1; camInfos[0].m_Module = CAM0_INDEX; camInfos[0].m_CamIndex = 0;
            camInfos[1].m_cCheckBox = checkBox2; camInfos[1].m_Module = CAM1_INDEX; camInfos[1].m_CamIndex = 1;
            camInfos[2].m_cCheckBox = checkBox3; camInfos[2].m_Module = CAM2_INDEX; camInfos[2].m_CamIndex = 2;
            camInfos[3].m_cCheckBox = checkBox4; camInfos[3].m_Module = CAM3_INDEX; camInfos[3].m_CamIndex = 3;

        }
        //---------------------------------------------------------------------------
#region FORM Event Handler
private void frmCamFwUpgrade_Load(object sender, EventArgs e)
{
    // Starts in state 0, where every tick asks the main module and the four boards for model and
    // version until the main version arrives.
    txtHistory.Text = "";
    lblInstruction.Text = "";
    timer1.Enabled = true;
    btnClose.Enabled = true;
    btnUpgrade.Enabled = false;
    progressTotal.Value = 0;
    ChangeMenuColor(0);

    // The Upgrade button stays disabled until a tick in state 0 finds the selection acceptable.
    SetLabelInvoke(lblInstruction, "Check CAM Boards for FW Upgrade and Click Upgrade Button", Color.Blue);
}
//---------------------------------------------------------------------------
private void btnClose_Click(object sender, EventArgs e)
{
    this.Close();
}
//---------------------------------------------------------------------------
private void frmCamFwUpgrade_FormClosing(object sender, FormClosingEventArgs e)
{
    try
    {
        // Stopping the timer first keeps a tick from using the link or the controls while the form
        // is closing.
        timer1.Enabled = false;
        // The handler is removed only while the main form still holds this form, so the
        // hgCamFwUpgrade reference is cleared after the check.
        if (hgFrmMain.hgCamFwUpgrade != null)
        {
            hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);
        }
        hgFrmMain.hgCamFwUpgrade = null;
        // Dropping the image buffer frees the firmware file contents; any exception here is
        // ignored so closing always proceeds.
        m_FileBuffer = null;
    }
    catch { }
}
#region EVENT HANDLERS
//---------------------------------------------------------------------------
private void btnUpgrade_Click(object sender, EventArgs e)
{
    // isChecked needs all four check boxes enabled and at least one of them ticked.
    if (!isChecked()) return;
    // Backup and restore requires every ticked board to have reported model 4410, checked by
    // CanDataBackup.
    if (cbCamParameterBackup.Checked && !CanDataBackup())
    {
        SetLabelInvoke(lblInstruction, "Can't Backup / Restore CAM Parameters. Please Uncheck it", Color.Red);
        return;
    }

    // A cancelled dialog or unreadable file leaves the form in state 0 with all controls
    // unchanged.
    if (!SelectFirmwareFileName()) return;

    SetLabelInvoke(lblInstruction, "CAM FW Upgrade started", Color.Blue);
    SetTextInvoke(txtHistory, "CAM FW Upgrade started" + Environment.NewLine + txtHistory.Text, Color.Navy);

    // Controls stay locked for the whole run and are enabled again only in state 6 or, for Close,
    // on error.
    btnUpgrade.Enabled = btnClose.Enabled = cbCamParameterBackup.Enabled = false;
    checkBox1.Enabled = checkBox2.Enabled = checkBox3.Enabled = checkBox4.Enabled = false;
    progressStep.Value = progressTotal.Value = 0;
    // From now on replies no longer tick or enable check boxes on their own.
    m_bFirstCheck = false;

    // The grid rows decide which parameters are collected in state 2 and restored in state 5, so
    // they must exist before the state machine reaches those steps.
    if (cbCamParameterBackup.Checked) { AddGridRows(); }

    // The ticked boxes are copied into m_bSelect; timer state 3 upgrades only boards with
    // m_bSelect set and clears it when a board finishes.
    for (int i = 0; i < MAX_CAM_BOARDS; i++) { camInfos[i].m_bSelect = camInfos[i].m_cCheckBox.Checked; }
    // Moves to state 1, so the next tick verifies the firmware file against the boards.
    ChangeMenuColor(1);
}
//---------------------------------------------------------------------------
public void AddGridRows()
{
    // Clears the grid first, so with backup unticked the grid is left empty and the collect and
    // restore loops have no rows.
    dataGridView1.Rows.Clear();
    if (!cbCamParameterBackup.Checked) return;

    string[] ModuleStr = new string[4];
    string[] ModuleV = new string[4];

    ModuleStr[0] = "Cam 0 (Top Left)";
    ModuleStr[1] = "Cam 1 (Top Right)";
    ModuleStr[2] = "Cam 2 (Bottom Left)";
    ModuleStr[3] = "Cam 3 (Bottom Right)";

    // The module values are the parameter addresses (0xF5 to 0xF8), not the download addresses, so
    // SetDataField can match replies from the 0xF5 to 0xF8 branch of the handler.
    ModuleV[0] = "0xF5";
    ModuleV[1] = "0xF6";
    ModuleV[2] = "0xF7";
    ModuleV[3] = "0xF8";

    // Each ticked board gets the same 56 rows: name and address of the board, name and mode code
    // of the parameter, and an empty value filled later by SetDataField.
    for (ushort i = 0; i < MAX_CAM_BOARDS; i++)
    {
        if (camInfos[i].m_cCheckBox.Checked)
        {
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Model", "0x42", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Version", "0x40", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Serial Number", "0x41", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "On Time", "0xA0", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Off Time", "0xA1", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "최외각 Min", "0x50", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "최와각 Max", "0x51", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "임계값 비율", "0x52", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "임계값 증감 계수", "0x53", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "신호 레벨 Low", "0x54", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "-각 user k 계수(u-k)", "0x55", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "user 코너 픽셀(uck)", "0x56", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "+각 user k 계수(u+k)", "0x57", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "전체이동된 각도", "0x58", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "현재 렌즈 중심 기준 픽셀", "0x59", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "현재 렌즈 중심 변경 픽셀", "0x5A", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "전체 이동 픽셀", "0x5B", "");
            // The upper-case 0X prefix on these mode codes is accepted because Hex2Byte strips
            // both 0x and 0X.
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "-각 k 계수(b-k)", "0X5C", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "코너 필셀(bck)", "0X5D", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "+각 k 계수(b+k)", "0X5E", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "-각 x^3 계수 (-f3)", "0x5F", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "-각 x^2 계수 (-f2)", "0x60", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "-각 x^1 계수 (-f1)", "0x61", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "+각 x^3 계수 (+f3)", "0x62", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "+각 x^2 계수 (+f2)", "0x63", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "+각 x^1 계수 (+f1)", "0x64", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "-각 x^6 계수 (-g6)", "0x65", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "-각 x^5 계수 (-g5)", "0x66", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "-각 x^4 계수 (-g4)", "0x67", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "-각 x^3 계수 (-g3)", "0x68", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "-각 x^2 계수 (-g2)", "0x69", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "-각 x^1 계수 (-g1)", "0x6A", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "+각 x^6 계수 (+g6)", "0x6B", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "+각 x^5 계수 (+g5)", "0x6C", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "+각 x^4 계수 (+g4)", "0x6D", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "+각 x^3 계수 (+g3)", "0x6E", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "+각 x^2 계수 (+g2)", "0x6F", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "+각 x^1 계수 (+g1)", "0x70", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "설치 기준 픽셀", "0x71", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "설치 기준 각도", "0x72", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "픽셀 증가 방향", "0x73", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "-각 JIG 편차보정(-r)", "0x74", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "+각 JIG 편차보정(+r)", "0x75", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Image-Width", "0x90", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Image-Height", "0x91", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Image-노출 시간", "0x92", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Image-Analog Gain", "0x93", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Image-윈도우 X 좌표 조정", "0x94", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Image-윈도우 Y 좌표 조정", "0x95", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Image-윈도우 X 해상도 조정", "0x96", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Image-윈도우 Y 해상도 조정", "0x97", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Image-윈도우 Horizonal Blank 조정", "0x98", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Image-윈도우 Vertical Blank 조정", "0x99", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "Shift Angle", "0x9A", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "CAM AGC VALUE", "0x9B", "");
            dataGridView1.Rows.Add(ModuleStr[i], ModuleV[i], "CAM FLASH Backup", "0x9C", "");
        }
    }
}

//---------------------------------------------------------------------------
delegate void SetControlValueCallback(Control control, string propName, object propValue);
/// <summary>
/// Sets any public property by name from any thread; off the UI thread it re-enters itself through
/// the synchronous Invoke, so the caller waits until the value is set.
/// </summary>
private void SetControlPropertyValue(Control control, string propName, object propValue)
{
    if (control.InvokeRequired)
    {
        SetControlValueCallback d = new SetControlValueCallback(SetControlPropertyValue);
        control.Invoke(d, new object[] { control, propName, propValue });
    }
    else
    {
        Type t = control.GetType();
        PropertyInfo[] props = t.GetProperties();
        foreach (PropertyInfo p in props)
        {
            // The name is compared case-insensitively and every matching property is set; a name
            // that matches nothing changes nothing.
            if (p.Name.ToUpper() == propName.ToUpper())
            {
                p.SetValue(control, propValue, null);
            }
        }
    }
}
//---------------------------------------------------------------------------
private void btnSendAll_Click(object sender, EventArgs e)
{
    
    {
        // RowCount includes the empty new-row line at the bottom, so the loop stops one short of
        // it.
        int nRowCount = dataGridView1.RowCount;

        for (int i = 0; i < nRowCount - 1; i++)
        {
            // Progress over the rows; with 57 rows (56 data plus the new-row line), row 28 gives
            // 28 / 56 * 100 = 50.
            double Percentage = (((double)i) / (((double)nRowCount - 1))) * 100.0;
            SetControlPropertyValue(progressStep, "Value", (int)Percentage);
            

            // Column 1 holds the module address and column 3 the mode code, both as hex text; the
            // address is looked up in hgUSB's data list.
            byte Module = Hex2Byte(dataGridView1[1, i].Value.ToString());
            byte Mode = Hex2Byte(dataGridView1[3, i].Value.ToString());
            {
                // Only values that parse as floating-point numbers are written; any other text in
                // column 4 is replaced with a red ERROR.
                if (IsDoubleValue(dataGridView1[4, i].Value.ToString()))
                {
                    hgData Data = hgUSB.FindData(Module, Mode);
                    Data.SetDataUser(double.Parse(dataGridView1[4, i].Value.ToString(), System.Globalization.NumberStyles.Float));
                    // If no reply for this module and mode arrives within WaitForReceiving's
                    // limit, the same value is written once more without waiting again.
                    if (!WaitForReceiving(Module, Mode))
                    {
                        Data.SetDataUser(double.Parse(dataGridView1[4, i].Value.ToString(), System.Globalization.NumberStyles.Float));
                    }
                }
                else
                {
                    SetDataGridViewInvoke(dataGridView1, "ERROR", 4, i, Color.Red);
                }
            }

        }
    }
}
//---------------------------------------------------------------------------
private void btnReadFile_Click(object sender, EventArgs e)
{
    // Reads a .dat parameter file into hgUSB's data list; the same list is what btnSaveFile_Click
    // writes out.
    openFileDialog2.InitialDirectory = Application.UserAppDataPath;
    openFileDialog2.Filter = "Data File (*.dat)|*.dat";
    if (openFileDialog2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
    {
        string strFileName = openFileDialog2.FileName;
        hgUSB.ReadFileDataList(strFileName);
    }
}
//---------------------------------------------------------------------------
private void btnSaveFile_Click(object sender, EventArgs e)
{
    try
    {
        string strFileName;
        // Builds DataBank_Model(m)_Inch(i)_SN(s)_Date(yyMMdd)_Time(HHmm).dat from the main
        // module's replies to modes 0x42, 0x9E and 0x41.
        string str = "DataBank_";

        str += "Model(";
        hgData Data = hgUSB.FindData(MAIN_MODULE_INDEX, 0x42);
        // A field that has not been received is written as Not_Found instead of its value, so
        // saving does not depend on every reply.
        if (Data.Status == DataStatusType.Received) { str += Data.Data.ToString(); }
        else { str += "Not_Found"; }
        str += ")_";

        str += "Inch(";
        Data = hgUSB.FindData(MAIN_MODULE_INDEX, 0x9E);
        if (Data.Status == DataStatusType.Received) { str += Data.Data.ToString(); }
        else { str += "Not_Found"; }
        str += ")_";

        str += "SN(";
        Data = hgUSB.FindData(MAIN_MODULE_INDEX, 0x41);
        if (Data.Status == DataStatusType.Received) { str += Data.Data.ToString(); }
        else { str += "Not_Found"; }
        str += ")_";

        str += "Date(";
        str += DateTime.Now.ToString("yyMMdd");
        str += ")_";

        str += "Time(";
        str += DateTime.Now.ToString("HHmm");
        str += ").dat";

        {
            // The file goes in Application.UserAppDataPath, the same folder the File Read dialog
            // opens in.
            strFileName = Application.UserAppDataPath + "\\" + str;
            hgUSB.SaveFileDataList(strFileName);
            BackupDataFileName = strFileName;
        }
    }
    catch { BackupDataFileName = null; }

}
//---------------------------------------------------------------------------
private void lblTargetVersion_DoubleClick(object sender, EventArgs e)
{
    // Only a double-click made while Ctrl or Alt is held toggles the border.
    if (((Control.ModifierKeys) & (Keys.Control | Keys.Alt)) != 0)
    {
        // A sizable border lets the window be widened past its 684-pixel client width to reach the
        // grid and its buttons, which start at x = 696.
        if (this.FormBorderStyle == FormBorderStyle.FixedDialog) { this.FormBorderStyle = FormBorderStyle.Sizable; }
        else { this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog; }
    }
}
//---------------------------------------------------------------------------
private void checkBox_CheckedChanged(object sender, EventArgs e)
{
    // Shared by all four check boxes; the sender is matched to its slot so that slot's m_bSelect
    // follows the box.
    for (int i = 0; i < MAX_CAM_BOARDS; i++)
    {
        if (sender.Equals(camInfos[i].m_cCheckBox)) { camInfos[i].m_bSelect = camInfos[i].m_cCheckBox.Checked; return; }
    }
}
#endregion
#endregion
#region FORM DRAW CONTORL
//---------------------------------------------------------------------------
delegate void SetControlTextCallback(Control control, string str, Color c);
/// <summary>
/// Sets a control's Text and ForeColor by reflection, marshalling synchronously to the UI thread
/// first when needed.
/// </summary>
private void SetControlTextInvoke(Control control, string str, Color c)
{
    if (control.InvokeRequired)
    {
        SetControlTextCallback d = new SetControlTextCallback(SetControlTextInvoke);
        control.Invoke(d, new object[] { control, str, c });
    }
    else
    {
        Type t = control.GetType();
        PropertyInfo[] props = t.GetProperties();

        foreach (PropertyInfo p in props)
        {
            // Only properties named exactly Text and ForeColor are set, so this works for labels,
            // text boxes and check boxes alike.
            if (p.Name.Equals("Text")) { p.SetValue(control, str, null); }
            else if (p.Name.Equals("ForeColor")) { p.SetValue(control, c, null); }
        }
    }
}
//---------------------------------------------------------------------------
delegate void SetDataGridViewCallback(DataGridView tb, string str, int column, int row, Color c);
/// <summary>
/// Writes one grid cell's text and colour; from another thread it posts the call with BeginInvoke
/// and returns without waiting.
/// </summary>
private void SetDataGridViewInvoke(DataGridView tb, string str, int column, int row, Color c)
{
    try
    {
        // Exceptions are swallowed, so a column or row outside the grid leaves it unchanged
        // instead of failing the caller.
        if (tb.InvokeRequired) { this.BeginInvoke(new SetDataGridViewCallback(SetDataGridViewInvoke), new object[] { tb, str, column, row, c }); }
        else { tb[column, row].Style.ForeColor = c; tb[column, row].Value = str; }
    }
    catch { }
}
//---------------------------------------------------------------------------
private void SetTextInvoke(TextBox tb, string str, Color c)
{
    SetControlTextInvoke(tb, str, c);
}
//---------------------------------------------------------------------------
private void SetCheckBoxInvoke(CheckBox cb, string str, Color c)
{
    SetControlTextInvoke(cb, str, c);
}
//---------------------------------------------------------------------------
private void SetCheckBoxInvoke(CheckBox cb, string str, bool value)
{
    // Sets a boolean property such as Checked or Enabled; the str argument here is a property
    // name, not text.
    SetControlPropertyValue(cb, str, value);
}
//---------------------------------------------------------------------------
private void SetLabelInvoke(Label tb, string str, Color c)
{
    SetControlTextInvoke(tb, str, c);
}
//---------------------------------------------------------------------------
private CamInfo GetCamInfoPtr(byte Module)
{
    // Returns the slot whose download address matches, or null for any other address; the handler
    // skips replies when it gets null.
    for (int i = 0; i < MAX_CAM_BOARDS; i++) { if (camInfos[i].m_Module == Module) return camInfos[i]; }
    return null;
}
#endregion
#region APPLICATION COMMON FUNCTIONS
//---------------------------------------------------------------------------
private bool isChecked()
{
    // Enabled boxes mark boards whose model reply arrived, so Upgrade is allowed only after all
    // four slots answered and at least one box is ticked.
    return checkBox1.Enabled && checkBox2.Enabled && checkBox3.Enabled && checkBox4.Enabled
        && (checkBox1.Checked || checkBox2.Checked || checkBox3.Checked || checkBox4.Checked);
}
//---------------------------------------------------------------------------
private int numChecked()
{
    int num = 0;
    // Counts ticked boxes, not boards still being upgraded; state 3 divides the total-progress
    // share by this count.
    for (int i = 0; i < MAX_CAM_BOARDS; i++) { if (camInfos[i].m_cCheckBox.Checked) num++; }
    return num;
}
//---------------------------------------------------------------------------
string ModelStr(int idModel)
{
    string strModel = "Unknown";
    switch (idModel)
    {
        // Unlisted model numbers are shown as Unknown.
        case 1100: strModel = "R1"; break;
        case 1400: strModel = "R4"; break;
        case 4000: strModel = "2S2RM"; break;
        case 4010: strModel = "2S2RC"; break;
        case 4400: strModel = "2S4RM"; break;
        case 4410: strModel = "2S4RC"; break;
        case 7: strModel = "2S4RC(BOOT)"; break;
        case 2000: strModel = "T0";break;
    }
    return strModel;
}

//---------------------------------------------------------------------------
private bool CheckCamModeNormal()
{
    // True only when every ticked board has sent both model and version since they were last
    // cleared and reports model 4410; with no board ticked it is true.
    bool bResult = true;
    for (int i = 0; i < MAX_CAM_BOARDS; i++)
    {
        if (camInfos[i].m_cCheckBox.Checked)
        {
            if (camInfos[i].m_bModelReceived == false || camInfos[i].m_bVersionReceived == false || camInfos[i].m_iModel != 4410) { bResult = false; break; }
        }
    }

    return bResult;
}
//---------------------------------------------------------------------------
private void SendModuleVersion()
{
    // Cleared before the requests so states 0, 4 and 6 only see a main-module version sent in
    // reply to this round.
    MainModuleVersionReceived = false;

    byte Module;
    byte Mode;

    // Model (0x42) and version (0x40) are asked of the main module, then of each board's parameter
    // address 0xF5 to 0xF8; each request is waited for and, on timeout, sent once more without
    // waiting.
    Module = MAIN_MODULE_INDEX; Mode = 0x42;
    hgUSB.SendRequest(Module, Mode);
    if (!WaitForReceiving(Module, Mode)) { hgUSB.SendRequest(Module, Mode); }

    Module = MAIN_MODULE_INDEX; Mode = 0x40;
    hgUSB.SendRequest(Module, Mode);
    if (!WaitForReceiving(Module, Mode)) { hgUSB.SendRequest(Module, Mode); }

    Module = 0xF5; Mode = 0x42;
    hgUSB.SendRequest(Module, Mode);
    if (!WaitForReceiving(Module, Mode)) { hgUSB.SendRequest(Module, Mode); }

    Module = 0xF5; Mode = 0x40;
    hgUSB.SendRequest(Module, Mode);
    if (!WaitForReceiving(Module, Mode)) { hgUSB.SendRequest(Module, Mode); }

    Module = 0xF6; Mode = 0x42;
    hgUSB.SendRequest(Module, Mode);
    if (!WaitForReceiving(Module, Mode)) { hgUSB.SendRequest(Module, Mode); }

    Module = 0xF6; Mode = 0x40;
    hgUSB.SendRequest(Module, Mode);
    if (!WaitForReceiving(Module, Mode)) { hgUSB.SendRequest(Module, Mode); }

    Module = 0xF7; Mode = 0x42;
    hgUSB.SendRequest(Module, Mode);
    if (!WaitForReceiving(Module, Mode)) { hgUSB.SendRequest(Module, Mode); }

    Module = 0xF7; Mode = 0x40;
    hgUSB.SendRequest(Module, Mode);
    if (!WaitForReceiving(Module, Mode)) { hgUSB.SendRequest(Module, Mode); }

    Module = 0xF8; Mode = 0x42;
    hgUSB.SendRequest(Module, Mode);
    if (!WaitForReceiving(Module, Mode)) { hgUSB.SendRequest(Module, Mode); }

    Module = 0xF8; Mode = 0x40;
    hgUSB.SendRequest(Module, Mode);
    if (!WaitForReceiving(Module, Mode)) { hgUSB.SendRequest(Module, Mode); }
}
//---------------------------------------------------------------------------
private bool SelectFirmwareFileName()
{
    // Once an image is loaded it is reused for every later upgrade while the form stays open.
    if (m_FirmwareFileLength != 0) return true;
    openFileDialog1.InitialDirectory = Application.StartupPath;
    openFileDialog1.Filter = "Firmware Image File (*.MCU)|*.MCU";
    if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
    {
        m_FirmwareFileName = openFileDialog1.FileName;
        try
        {
            SetTextInvoke(txtHistory, "Loading " + m_FirmwareFileName + Environment.NewLine + txtHistory.Text, Color.Navy);
            // Firmware Data Read....
            FileStream ifStream = new FileStream(m_FirmwareFileName, FileMode.Open, FileAccess.Read);
            // The whole file is read into memory at once; its length is cast to int.
            m_FirmwareFileLength = (int)ifStream.Length;
            SetTextInvoke(txtHistory, "File Size = " + m_FirmwareFileLength + Environment.NewLine + txtHistory.Text, Color.Navy);
            BinaryReader reader = new BinaryReader(ifStream);
            m_FileBuffer = reader.ReadBytes(m_FirmwareFileLength);
            if (m_FileBuffer != null)
            {
                CRC16 pCRC = new CRC16();
                // The CRC covers the full image and is computed once here, before any board is
                // written.
                m_FirmwareCRC = pCRC.calc_crc16(m_FileBuffer, m_FirmwareFileLength);
                SetTextInvoke(txtHistory, "Calculated CRC16 = 0x" + System.Convert.ToUInt16(m_FirmwareCRC).ToString("X4") + Environment.NewLine + txtHistory.Text, Color.Navy);
                pCRC = null;
                return true;
            }
        }
        catch { }
    }
    // A cancelled dialog or any exception while reading leaves false, so the upgrade does not
    // start.
    return false;
}
//---------------------------------------------------------------------------
private bool WaitForReceiving(byte Module, byte Mode)
{
    bool Result = false;
    bool bExit = false;
    int nCountTimer = 0;

    // The timer is stopped while waiting because DoEvents below lets queued messages run, and a
    // tick arriving then would run timer1_Tick inside this wait.
    timer1.Enabled = false;
    while (!Result && !bExit)
    {
        // Matches on the module and mode of the most recent reply, which IncommingDataHandler
        // records for every reply whatever its status.
        if (LastReceivedMode == Mode && LastReceivedModule == Module) { Result = true; }
        else
        {
            Thread.Sleep(1);
            Application.DoEvents();
            nCountTimer++;
            // For mode 0x00 it gives up after a single 1 ms pause.
            if (Mode == 0x00) { bExit = true; }
            // At most 500 passes of a 1 ms sleep plus message pumping, so the wait is at least
            // half a second before it reports false.
            if (nCountTimer >= 500) { bExit = true; }
        }
    }
    timer1.Enabled = true;


    return Result;
}
//---------------------------------------------------------------------------
private void SetDataField(hgData Data)
{
    int nRowCount = dataGridView1.RowCount;
    byte Module;
    byte Mode;
    Color colorText;

    // Searches the grid for the row whose hex module and mode text match the reply; the last
    // RowCount line is the new-row line and is skipped.
    for (int i = 0; i < nRowCount - 1; i++)
    {
        Module = Hex2Byte(dataGridView1[1, i].Value.ToString());
        Mode = Hex2Byte(dataGridView1[3, i].Value.ToString());

        if (Data.Mode == Mode && Data.Module == Module)
        {
            // Green for Received, blue for RequestSent and red for any other status.
            if (Data.Status == DataStatusType.Received) { colorText = Color.Green; }
            else if (Data.Status == DataStatusType.RequestSent) { colorText = Color.Blue; }
            else { colorText = Color.Red; }

            SetDataGridViewInvoke(dataGridView1, Data.Data.ToString(), 4, i, colorText);
            // Without long data only column 4 is written; the search stops at the first matching
            // row.
            if (Data.LongDataUsed == false) break;

            // Long data holds up to five doubles at byte offsets 0, 8, 16, 24 and 32 for columns 5
            // to 9; with LongDataLen 16, columns 5 and 6 get values and columns 7 to 9 show 0.0.
            if (Data.LongDataLen >= 8) { double DataValue = BitConverter.ToDouble(Data.LongData, 0); SetDataGridViewInvoke(dataGridView1, DataValue.ToString(), 5, i, colorText); } else { SetDataGridViewInvoke(dataGridView1, "0.0", 5, i, colorText); }
            if (Data.LongDataLen >= 16) { double DataValue = BitConverter.ToDouble(Data.LongData, 8); SetDataGridViewInvoke(dataGridView1, DataValue.ToString(), 6, i, colorText); } else { SetDataGridViewInvoke(dataGridView1, "0.0", 6, i, colorText); }
            if (Data.LongDataLen >= 24) { double DataValue = BitConverter.ToDouble(Data.LongData, 16); SetDataGridViewInvoke(dataGridView1, DataValue.ToString(), 7, i, colorText); } else { SetDataGridViewInvoke(dataGridView1, "0.0", 7, i, colorText); }
            if (Data.LongDataLen >= 32) { double DataValue = BitConverter.ToDouble(Data.LongData, 24); SetDataGridViewInvoke(dataGridView1, DataValue.ToString(), 8, i, colorText); } else { SetDataGridViewInvoke(dataGridView1, "0.0", 8, i, colorText); }
            if (Data.LongDataLen >= 40) { double DataValue = BitConverter.ToDouble(Data.LongData, 32); SetDataGridViewInvoke(dataGridView1, DataValue.ToString(), 9, i, colorText); } else { SetDataGridViewInvoke(dataGridView1, "0.0", 9, i, colorText); }
            break;
        }
    }
}
/// <summary>
/// Runs for every reply on the link; it records the reply address for WaitForReceiving, then, for
/// received data only, updates board state, check boxes, labels and the grid.
/// </summary>
private void IncommingDataHandler(object sender, hgData Data)
{
    LastReceivedTime = DateTime.Now;
    // Recorded before the status check, so a reply that is not Received still ends a
    // WaitForReceiving for its address.
    LastReceivedMode = Data.Mode;
    LastReceivedModule = Data.Module;

    if (Data.Status == DataStatusType.Received)
    {
        switch (Data.Module)
        {
            case CAM0_INDEX:
            case CAM1_INDEX:
            case CAM2_INDEX:
            case CAM3_INDEX:
                // Replies from the download addresses share the mode codes of the commands that
                // caused them: 0x70 prepare, 0x71 write start, 0x72 begin data, 0x73 data frame,
                // 0x74 end.
                switch (Data.Mode)
                {
                    case 0x70: // CAM RESPONSE_WRITE_READY
                        {
                            CamInfo pCam = GetCamInfoPtr(Data.Module);
                            if (pCam != null)
                            {
                                // The ACK/NACK byte follows the packet index byte, at
                                // PACKET_INDEX_POS + 1, which is index 7 of the packet.
                                pCam.ChangeState((Data.Packet[PACKET_INDEX_POS + 1] == RES_ACK) ? CAM_STATE_PREPARE : CAM_STATE_ERROR);
                                // An ACK moves the board to CAM_STATE_PREPARE, and the next tick
                                // in state 3 sends the write-start payload.
                                if (pCam.m_iState == CAM_STATE_ERROR) { SetTextInvoke(txtHistory, pCam.CamIndexStr() + " : Ready NACK Response" + Environment.NewLine + txtHistory.Text, Color.Navy); }
                            }
                        }
                        break;
                    case 0x71: //CAM  RESPONSE_WRITE_START
                        {
                            CamInfo pCam = GetCamInfoPtr(Data.Module);
                            if (pCam != null)
                            {
                                // The write-start reply carries its ACK byte further in, at
                                // PACKET_INDEX_POS + 11, which is index 17.
                                pCam.ChangeState((Data.Packet[PACKET_INDEX_POS + 11] == RES_ACK) ? CAM_STATE_STARTED : CAM_STATE_ERROR);
                                if (pCam.m_iState == CAM_STATE_ERROR) { SetTextInvoke(txtHistory, pCam.CamIndexStr() + " : Prepare NACK Response" + Environment.NewLine + txtHistory.Text, Color.Navy); }
                            }
                        }
                        break;
                    case 0x72: // CAM RESPONSE_WRITE_DATA
                        {
                            CamInfo pCam = GetCamInfoPtr(Data.Module);
                            if (pCam != null)
                            {
                                // An ACK here sends the first data frame at once from the handler,
                                // without waiting for a tick.
                                pCam.ChangeState((Data.Packet[PACKET_INDEX_POS + 1] == RES_ACK) ? CAM_STATE_DATA : CAM_STATE_ERROR);
                                if (pCam.m_iState == CAM_STATE_DATA) { SendDataFrame(ref pCam); }
                                else { SetTextInvoke(txtHistory, pCam.CamIndexStr() + " : START NACK Response" + Environment.NewLine + txtHistory.Text, Color.Navy); }
                            }
                        }
                        break;
                    case 0x73: // CAM RESPONSE_WRITE_END
                        {
                            CamInfo pCam = GetCamInfoPtr(Data.Module);
                            if (pCam != null)
                            {
                                if (Data.Packet[PACKET_INDEX_POS + 1] == RES_ACK)
                                {
                                    // Each acknowledged frame triggers the next one straight from
                                    // this handler until the whole image is sent; only then does
                                    // the board reach CAM_STATE_END and wait for the timer to send
                                    // the end command.
                                    if (m_BufferOffset < m_FirmwareFileLength) { pCam.ChangeState(CAM_STATE_DATA); SendDataFrame(ref pCam); }
                                    else { pCam.ChangeState(CAM_STATE_END); }
                                }
                                else
                                {
                                    pCam.ChangeState(CAM_STATE_ERROR);
                                    SetTextInvoke(txtHistory, pCam.CamIndexStr() + " : DATA NACK Response" + Environment.NewLine + txtHistory.Text, Color.Navy);
                                }
                            }
                        }
                        break;
                    case 0x74: // CAM RESPONSE_WRITE_INFO
                        {
                            CamInfo pCam = GetCamInfoPtr(Data.Module);
                            if (pCam != null)
                            {
                                // An acknowledged end clears m_bSelect, so state 3 moves on to the
                                // next selected board, or to the next step when none is left.
                                if (Data.Packet[PACKET_INDEX_POS + 1] == RES_ACK) { pCam.m_bSelect = false; pCam.ChangeState(CAM_STATE_NONE); }
                                else
                                {
                                    pCam.ChangeState(CAM_STATE_ERROR);
                                    SetTextInvoke(txtHistory, pCam.CamIndexStr() + " : END NACK Response" + Environment.NewLine + txtHistory.Text, Color.Navy);
                                }
                            }
                        }
                        break;
                }
				break;
            case 0xF5:
            case 0xF6:
            case 0xF7:
            case 0xF8:
                switch (Data.Mode)
                {
                    case 0x40:
                        {
                            // Parameter addresses 0xF5 to 0xF8 are mapped back to the download
                            // address by subtracting 0x10; 0xF5 gives 0xE5, which is slot 0.
                            CamInfo pCam = GetCamInfoPtr((byte)(Data.Module - 0x10));
                            if (pCam != null)
                            {
                                pCam.m_iVersion = (int)Data.Data;
                                pCam.m_bVersionReceived = true;
                                // Before the first Upgrade click a version reply ticks the board's
                                // box; a model reply enables it.
                                if (m_bFirstCheck) { SetCheckBoxInvoke(pCam.m_cCheckBox, "Checked", true); }
                                // The check box text is rebuilt from both stored fields, so
                                // whichever reply arrives second completes it.
                                SetCheckBoxInvoke(pCam.m_cCheckBox, pCam.CamIndexStr() + " : " + ModelStr(pCam.m_iModel) + " Version 0x" + pCam.m_iVersion.ToString("X8"), Color.Black);
                            }
                        }
                        break;
                    case 0x42:
                        {
                            CamInfo pCam = GetCamInfoPtr((byte)(Data.Module - 0x10));
                            if (pCam != null)
                            {
                                pCam.m_iModel = (int)Data.Data;
                                pCam.m_bModelReceived = true;
                                if (m_bFirstCheck) { SetCheckBoxInvoke(pCam.m_cCheckBox, "Enabled", true); }
                                SetCheckBoxInvoke(pCam.m_cCheckBox, pCam.CamIndexStr() + " : " + ModelStr(pCam.m_iModel) + " Version 0x" + pCam.m_iVersion.ToString("X8"), Color.Black);
                            }
                        }
                        break;
                }
                // Every reply from these addresses is also shown in the grid, including parameter
                // replies during backup and restore.
                SetDataField(Data);
                break;
            case MAIN_MODULE_INDEX:
                switch (Data.Mode) 
                { 
			    	case 0x40: 
				    	m_iVersion = (int)Data.Data;  
					    SetLabelInvoke(lblVersion, "0x"+(m_iVersion).ToString("X8"), Color.Navy);            
                        // This flag is what lets state 0 stop polling and states 4 and 6 move on.
                        MainModuleVersionReceived = true;
    					break;
                    case 0x42: 
					    m_iModel = (int)Data.Data;  
					    SetLabelInvoke(lblModel, ModelStr(m_iModel), Color.Navy);
					    break;
			    }
			break;
        }
    }

    LastReceivedTime = DateTime.Now;
}
//---------------------------------------------------------------------------
private void ChangeMenuColor(int index)
{
    // Setting the index here is what moves the timer state machine; labels lbl1 to lbl6 match
    // indexes 1 to 6, and 0 highlights none.
    m_CurrentState = index;

    Color active = Color.Navy;
    Color idle = Color.Black;
    float szActive = 9.0f;
    float szIdle = 9.0f;
    // The active step is bold Navy and the others regular Black, both at 9 points in the form's
    // font family.
    Font fontActive = new Font(this.Font.FontFamily, szActive, FontStyle.Bold);
    Font fontIdle = new Font(this.Font.FontFamily, szIdle, FontStyle.Regular);

    lbl1.ForeColor = (index == 1) ? active : idle;
    lbl1.Font = (index == 1) ? fontActive : fontIdle;
    lbl2.ForeColor = (index == 2) ? active : idle;
    lbl2.Font = (index == 2) ? fontActive : fontIdle;
    lbl3.ForeColor = (index == 3) ? active : idle;
    lbl3.Font = (index == 3) ? fontActive : fontIdle;
    lbl4.ForeColor = (index == 4) ? active : idle;
    lbl4.Font = (index == 4) ? fontActive : fontIdle;
    lbl5.ForeColor = (index == 5) ? active : idle;
    lbl5.Font = (index == 5) ? fontActive : fontIdle;
    lbl6.ForeColor = (index == 6) ? active : idle;
    lbl6.Font = (index == 6) ? fontActive : fontIdle;
}
//---------------------------------------------------------------------------
private bool VerifyModel()
{
    try
    {
        bool bError = false;

        // Expects a name ending in _<decimal model>_0x<hex version>.MCU; for
        // ..._4410_0x01000020.MCU the model is 4410 and the target version 0x01000020.
        int posModel = m_FirmwareFileName.LastIndexOf("_0x");
        // Without _0x in the name, posModel is -1 and this search throws, so the catch returns
        // false.
        int posModelHeader = m_FirmwareFileName.LastIndexOf('_', posModel - 1);
        string strModelHeader = m_FirmwareFileName.Substring(posModelHeader + 1, posModel - posModelHeader - 1);
        string strModelV = m_FirmwareFileName.Substring(posModel + 3).ToUpper().Replace(".MCU", ""); // Firmware Revision

        int idModelHeader = int.Parse(strModelHeader);
        int idModelV = int.Parse(strModelV, System.Globalization.NumberStyles.HexNumber);
        SetLabelInvoke(lblTargetVersion, "0x" + System.Convert.ToUInt32(idModelV).ToString("X8"), Color.Navy);

        for (int i = 0; i < MAX_CAM_BOARDS; i++)
        {
            if (camInfos[i].m_cCheckBox.Checked)
            {
                // A ticked board fails when its model is neither 7 nor the model from the file
                // name; every mismatch is logged before the result is returned.
                if (camInfos[i].m_iModel != CAM_MODEL_BOOT && camInfos[i].m_iModel != idModelHeader) { SetTextInvoke(txtHistory, camInfos[i].CamIndexStr() + " Model = " + camInfos[i].m_iModel + ", CAM FW Model = " + idModelHeader + Environment.NewLine + txtHistory.Text, Color.Navy); bError = true; }
                // A model 4410 board at version 0x01000010 or lower also fails, whatever the file
                // name.
                if (camInfos[i].m_iModel == 4410 && camInfos[i].m_iVersion <= 0x01000010) { SetTextInvoke(txtHistory, camInfos[i].CamIndexStr() + " Model = " + camInfos[i].m_iModel + ", CAM FW Version = 0x" + camInfos[i].m_iVersion.ToString("X8") + "is not contains CAM Bootloader, failed." + Environment.NewLine + txtHistory.Text, Color.Navy); bError = true; }

            }
        }

        return !bError;
    }
    catch { return false; }
}
//---------------------------------------------------------------------------
private void SendDataFrame(ref CamInfo camInfo)
{
    try
    {
        // Data frames fill progressStep from 20 to 100; at offset 35000 of a 70000-byte image this
        // gives 20 + 40 = 60.
        double Percentage = (((double)m_BufferOffset) / ((double)m_FirmwareFileLength)) * 80.0;
        SetControlPropertyValue(progressStep, "Value", (int)(20 + Percentage));

        // The frame number goes into the first two bytes in BitConverter's byte order,
        // little-endian on most machines.
        byte[] bTemp2 = BitConverter.GetBytes(m_FrameCount);

        byte[] Packet = new byte[58];

        // Each frame carries up to 56 image bytes; a 130-byte image is sent as 56, 56 and 18
        // bytes, and the last frame's length is reported as 20.
        int length = m_FirmwareFileLength - m_BufferOffset;
        if (length > 56) { length = 56; }
        Packet[0] = bTemp2[0]; Packet[1] = bTemp2[1];
        Buffer.BlockCopy(m_FileBuffer, m_BufferOffset, Packet, 2, length);
        // The packet array is always 58 bytes, but only length + 2 bytes are declared to hgUSB.
        hgUSB.SendData(camInfo.m_Module, 0x73, 0x00, (ushort) (length + 2), 0x00, Packet);

        // Offset and frame count advance only after the send call returns; the 0x73 reply handler
        // compares the offset with the image length to decide whether another frame follows.
        m_BufferOffset += length;
        m_FrameCount++;

        WaitCount = 0;
        // The board waits for the 0x73 reply; if none comes, state 3 counts ticks up to 50 and
        // aborts.
        camInfo.ChangeState(CAM_STATE_WAIT);

    }
    catch { SetTextInvoke(txtHistory, camInfo.CamIndexStr() + " : Exception Error " + m_FrameCount + "(" + progressStep.Value + ")" + Environment.NewLine + txtHistory.Text, Color.Navy); }



}
//---------------------------------------------------------------------------
private string GetCamStateStr(int state)
{
    string str;

    switch (state)
    {
        // Text for the timeout message; the strings do not follow the constant names:
        // CAM_STATE_COMMAND shows READY and CAM_STATE_PREPARE shows COMMAND.
        case CAM_STATE_NONE: str = "NONE"; break;
        case CAM_STATE_COMMAND: str = "READY"; break;
        case CAM_STATE_PREPARE: str = "COMMAND"; break;
        case CAM_STATE_STARTED: str = "START"; break;
        case CAM_STATE_DATA: str = "DATA"; break;
        case CAM_STATE_END: str = "END"; break;
        case CAM_STATE_STOP: str = "STOP"; break;
        case CAM_STATE_WAIT: str = "WAIT"; break;
        case CAM_STATE_ERROR: str = "ERROR"; break;
        default: str = "UNKNOWN"; break;
    }

    // Wrapped in brackets, for example [DATA].
    return "[" + str + "]";
}
//---------------------------------------------------------------------------
private void timer1_Tick(object sender, EventArgs e)
{
    // Any case can set bError and strError; the block after the switch then stops the run and
    // shows the message.
    bool bError = false;
    string strError = "";

    switch (m_CurrentState)
    {
        case 0:
            // Polling continues every tick until the main module's version arrives; board replies
            // fill the check boxes on the way.
            if (!MainModuleVersionReceived) { SendModuleVersion(); }
            btnUpgrade.Enabled = isChecked() ? true : false;
            break;

        case 1: // execute after click Upgrade button
            progressStep.Value = progressTotal.Value = 0;
            SetTextInvoke(txtHistory, "Verifing device and firmware." + Environment.NewLine + txtHistory.Text, Color.Navy);
            SetLabelInvoke(lblInstruction, "Verifing device and firmware.", Color.Blue);
            // Verification also shows the target version parsed from the file name in
            // lblTargetVersion.
            if (!VerifyModel())
            { 
                bError = true; 
                strError = "ERROR - Incompatible match condition. Please correct the CAM combination and Firmware Binary file.";
                ChangeMenuColor(0);
                SetTextInvoke(txtHistory, "Incompatible match condition. Please correct the CAM combination and Firmware Binary file." + Environment.NewLine + txtHistory.Text, Color.Navy);
            }
            else
            {
                SetTextInvoke(txtHistory, "Verified." + Environment.NewLine + txtHistory.Text, Color.Navy);
                // Only boards chosen at the Upgrade click start at CAM_STATE_COMMAND; the others
                // stay as they were and are skipped in state 3.
                for (int i = 0; i < MAX_CAM_BOARDS; i++) { if (camInfos[i].m_bSelect == true) camInfos[i].ChangeState(CAM_STATE_COMMAND); }

                // Prepare for conitue....
                b_TransmitEnded = false;
                b_TransmitStarted = false;
                i_TransmitCount = 0;
                progressStep.Value = 100;
                // progressTotal is set at fixed points: 16 after verifying, 32 after backup, 64
                // after the reset wait, 80 after restore and 100 at the end.
                progressTotal.Value = 16;
                // Goes to backup (state 2) when the option is ticked, otherwise straight to the
                // upgrade (state 3).
                ChangeMenuColor((cbCamParameterBackup.Checked) ? 2 : 3);
            }
            break;

        case 2: // CAM Parameters Backup sequence

            if (!b_TransmitStarted)
            {
                progressStep.Value = 0;
                b_TransmitStarted = true;
                SetLabelInvoke(lblInstruction, "Receving Parameters ....", Color.Navy);
                SetTextInvoke(txtHistory, "Collecting data from device(1/3)" + Environment.NewLine + txtHistory.Text, Color.Navy);
                i_TransmitCount = 1;
                // SendAllRequests runs the whole pass inside this tick and sets b_TransmitEnded
                // when it finishes, so the next tick starts the next pass.
                SendAllRequests();
            }   
            else
            {
                if (b_TransmitEnded)
                {
                    if (i_TransmitCount < 3)
                    {
                        // The grid is requested three times; progressStep shows 33 after pass one
                        // and 66 after pass two.
                        progressStep.Value = 33 * i_TransmitCount;
                        i_TransmitCount++;
                        b_TransmitEnded = false;
                        SetTextInvoke(txtHistory, "Reconfirming collected data(" + i_TransmitCount + "/3)" + Environment.NewLine + txtHistory.Text, Color.Navy);
                        SendAllRequests();
                    }
                    else
                    {
                        SetLabelInvoke(lblInstruction, "Save Parameters to file ....", Color.Blue);
                        SetTextInvoke(txtHistory, "Saving current device configuration data" + Environment.NewLine + txtHistory.Text, Color.Navy);
                        // The save builds its file name from the main module's data and records
                        // the path for the restore step.
                        btnSaveFile_Click(null, null);
                        if (BackupDataFileName == null)
                        {
                            bError = true;
                            strError = "ERROR - Saving CAM Parameters failed, Aborted";
                            SetTextInvoke(txtHistory, strError + Environment.NewLine + txtHistory.Text, Color.Navy);
                        }
                        else
                        {
                            SetTextInvoke(txtHistory, "Saved to " + BackupDataFileName + Environment.NewLine + txtHistory.Text, Color.Navy);
                            // finish....

                            timer1.Enabled = true;
                            progressStep.Value = 100;
                            progressTotal.Value = 32;
                            ChangeMenuColor(3);
                        }
                    }
                }
            }
            break;

        // Only the first board with m_bSelect set is handled each tick, because of the break after
        // the inner switch; boards are therefore upgraded one after another.
        case 3: // execute after all cam boards detected
            int nChecked = 0;
            for (int i = 0; i < MAX_CAM_BOARDS; i++)
            {
                if (camInfos[i].m_bSelect)
                {
                    nChecked++;

                    switch (camInfos[i].m_iState)
                    {
                        case CAM_STATE_COMMAND:
                            SetTextInvoke(txtHistory, camInfos[i].CamIndexStr() + " : Upgrade Prepare" + Environment.NewLine + txtHistory.Text, Color.Navy);
                            SetLabelInvoke(lblInstruction, camInfos[i].CamIndexStr() + " : Prepare Firmware Upgrading....", Color.Blue);
                            progressStep.Value = 0;
                            // Step one for a board: a prepare request to its download address; the
                            // 0x70 reply moves it to CAM_STATE_PREPARE.
                            hgUSB.SendRequest(camInfos[i].m_Module, 0x70);
                            WaitCount = 0;
                            camInfos[i].ChangeState(CAM_STATE_WAIT);
                            break;

                        case CAM_STATE_PREPARE:
                            SetTextInvoke(txtHistory, camInfos[i].CamIndexStr() + " : Upgrade Request" + Environment.NewLine + txtHistory.Text, Color.Navy);
                            SetLabelInvoke(lblInstruction, camInfos[i].CamIndexStr() + " : Erase Firmware Area....", Color.Blue);
                            progressStep.Value = 10;
                            //.........................................................
                            byte[] bData = new byte[10];
                            byte[] bTempCV = BitConverter.GetBytes(m_Version);
                            byte[] bTempF = BitConverter.GetBytes(m_FirmwareFileLength);
                            byte[] bTempDT;
                            byte[] bTempCT;

                            // Write-start payload: bytes 0 and 1 the m_Version value, 2 to 5 the
                            // image length, 6 vendor id, 7 CPU type, 8 m_DtuType; a 70000-byte
                            // image (0x00011170) gives 0x70, 0x11, 0x01, 0x00 on a little-endian
                            // machine.
                            bData[0] = bTempCV[0];
                            bData[1] = bTempCV[1];
                            bData[2] = bTempF[0];
                            bData[3] = bTempF[1];
                            bData[4] = bTempF[2];
                            bData[5] = bTempF[3];
                            bTempDT = BitConverter.GetBytes(m_VendorId);
                            bData[6] = bTempDT[0];

                            bTempCT = BitConverter.GetBytes(m_CpuType);
                            bData[7] = bTempCT[0];
                            bTempDT = BitConverter.GetBytes(m_DtuType);
                            bData[8] = bTempDT[0];
                            //.........................................................
                            hgUSB.SendData(camInfos[i].m_Module, 0x71, 0x00, (byte)0x09, 0x00, bData);
                            // Offset and frame count restart here, so every board receives the
                            // image from its first byte.
                            m_BufferOffset = 0;
                            m_FrameCount = 0;
                            WaitCount = 0;

                            camInfos[i].ChangeState(CAM_STATE_WAIT);
                            break;

                        case CAM_STATE_STARTED:
                            SetTextInvoke(txtHistory, camInfos[i].CamIndexStr() + " : Download Start" + Environment.NewLine + txtHistory.Text, Color.Navy);
                            SetLabelInvoke(lblInstruction, camInfos[i].CamIndexStr() + " : Firmware Writing ....", Color.Blue);
                            progressStep.Value = 20;
                            // This request's 0x72 reply makes the handler send the first data
                            // frame; later frames are sent from the 0x73 replies, not from the
                            // timer.
                            hgUSB.SendRequest(camInfos[i].m_Module, 0x72);
                            WaitCount = 0;

                            camInfos[i].ChangeState(CAM_STATE_WAIT);
                            break;

                        case CAM_STATE_DATA: WaitCount++; break;

                        case CAM_STATE_END:
                            SetTextInvoke(txtHistory, camInfos[i].CamIndexStr() + " : Download End" + Environment.NewLine + txtHistory.Text, Color.Navy);
                            SetLabelInvoke(lblInstruction, camInfos[i].CamIndexStr() + " : Firmware Upgrade Finished ....", Color.Blue);
                            progressStep.Value = 100;
                            // The board's share of the 16 points is split among the ticked boxes
                            // with integer division; from 32 with two boxes ticked this gives 40.
                            int nProgressTotal = progressTotal.Value + 16 / numChecked();
                            if (nProgressTotal > 100) { nProgressTotal = 100; }
                            SetControlPropertyValue(progressTotal, "Value", nProgressTotal);
                            //.........................................................
                            byte[] bEndData = new byte[8];
                            byte[] bTempVC = BitConverter.GetBytes(m_FrameCount);
                            byte[] bTempVH;
                            // End payload: the final frame count and the image CRC16, two bytes
                            // each; 4 of the 8 bytes are declared. A 70000-byte image sends 1250
                            // frames of 56 bytes.
                            bEndData[0] = bTempVC[0];
                            bEndData[1] = bTempVC[1];
                            bTempVH = BitConverter.GetBytes(m_FirmwareCRC);
                            bEndData[2] = bTempVH[0];
                            bEndData[3] = bTempVH[1];
                            hgUSB.SendData(camInfos[i].m_Module, 0x74, 0x00, (byte)0x04, 0x00, bEndData);
                            //.........................................................
                            WaitCount = 0;
                            camInfos[i].ChangeState(CAM_STATE_WAIT);
                            break;

                        case CAM_STATE_WAIT:
                            WaitCount++;
                            // Fifty ticks without a reply aborts; at the designer's 200 ms
                            // interval this is at least 10 seconds.
                            if (WaitCount >= 50)
                            {
                                // The message names the state held in the board's m_iStatePrev.
                                strError = "ERROR - " + camInfos[i].CamIndexStr() + " : Download Timeout, Aborted " + GetCamStateStr(camInfos[i].m_iStatePrev);
                                SetTextInvoke(txtHistory, strError + Environment.NewLine + txtHistory.Text, Color.Navy);
                                // The board goes back to CAM_STATE_NONE but keeps m_bSelect, and
                                // the error block below returns the form to state 0.
                                camInfos[i].ChangeState(CAM_STATE_NONE);
                                bError = true;
                            }
                            break;

                        case CAM_STATE_ERROR:
                            {
                                SetTextInvoke(txtHistory, camInfos[i].CamIndexStr() + " : Download Error" + Environment.NewLine + txtHistory.Text, Color.Navy);
                                strError = "ERROR - " + camInfos[i].CamIndexStr() + " : Download Error, Aborted";
                                camInfos[i].ChangeState(CAM_STATE_NONE);
                                bError = true;
                            }
                            break;
                    }
                    break;
                }
            }

            // nChecked is 0 only when no board still has m_bSelect set, meaning every selected
            // board acknowledged its end command.
            if (nChecked == 0)
            {
                SetLabelInvoke(lblInstruction, "Selected CAM Board's Firmware Write Finished ....", Color.Blue);
                // Model and version flags are cleared so the next step waits for fresh replies
                // from the boards after their reset.
                MainModuleVersionReceived = false;
                for (int i = 0; i < MAX_CAM_BOARDS; i++) { camInfos[i].m_bModelReceived = camInfos[i].m_bVersionReceived = false; hgUSB.ListRemoveAll(); }
                WaitCount = 0;
                // With backup, go to the reset wait before restore (state 4); otherwise go to the
                // final reset wait (state 6).
                ChangeMenuColor((cbCamParameterBackup.Checked) ? 4 : 6);
            }
            break;

        case 4: // wait reset and get CAM Version and Model info
            // WaitCount only drives a moving bar here (0 to 99, then round again); this wait has
            // no time limit.
            this.progressStep.Value = ((int)WaitCount % 100);
            WaitCount++;
            // Moves on only when the main module's version and every ticked board's model 4410 and
            // version have arrived again.
            if (!MainModuleVersionReceived || !CheckCamModeNormal())
            {
                SetLabelInvoke(lblInstruction, "Waiting Module Reset", Color.Blue);
                SendModuleVersion();
            }
            else
            {
                // Prepare for Continue...
                b_TransmitStarted = false;
                b_TransmitEnded = false;
                progressStep.Value = 100;
                progressTotal.Value = 64;
                ChangeMenuColor(5);
            }
            break;

        case 5:// Send All Read Data
            if (!b_TransmitStarted)
            {
                progressStep.Value = 0;
                SetLabelInvoke(lblInstruction, "Waiting Data Restore", Color.Blue);
                progressStep.Value = 0;
                // The saved parameter file is loaded back into hgUSB's data list before the grid
                // values are written to the boards.
                hgUSB.ReadFileDataList(BackupDataFileName);
                b_TransmitStarted = true;
                i_TransmitCount = 1;
                hgUSB.ListRemoveAll();
                SetTextInvoke(txtHistory, "Restoring data(" + i_TransmitCount + "/3)" + Environment.NewLine + txtHistory.Text, Color.Navy);
                // btnSendAll_Click writes every valid grid value to its board and waits for each
                // reply inside this tick.
                btnSendAll_Click(null, null);
                // Marked ended at once because the write above runs to completion before
                // returning.
                b_TransmitEnded = true;
            }
            else
            {
                if (b_TransmitEnded)
                {
                    if (i_TransmitCount < 3)
                    {
                        // Two more write passes follow on the next two ticks, for three in all.
                        progressStep.Value = 33 * i_TransmitCount;
                        i_TransmitCount++;
                        SetTextInvoke(txtHistory, "Reconfirming restored data(" + i_TransmitCount + "/3)" + Environment.NewLine + txtHistory.Text, Color.Navy);
                        btnSendAll_Click(null, null);
                    }
                    else
                    {
                        // Sends value 0 to address 0xE0 in modes 0x12 and 0x10.
                        hgUSB.SendDataDouble(0xE0, 0x12, 0); // CAM restart...

                        // camera module version and model detect...
                        hgUSB.SendDataDouble(0xE0, 0x10, 0);
                        MainModuleVersionReceived = false;
                        // Clearing these flags and the data list makes state 6 wait for new model
                        // and version replies.
                        for (int i = 0; i < MAX_CAM_BOARDS; i++) { camInfos[i].m_bModelReceived = camInfos[i].m_bVersionReceived = false; hgUSB.ListRemoveAll(); }
                        progressStep.Value = 100;
                        progressTotal.Value = 80;
                        WaitCount = 0;
                        ChangeMenuColor(6);
                    }
                }
            }
            break;

        case 6: // wait reset and get CAM Version and Model info
            this.progressStep.Value = ((int)WaitCount % 100);
            WaitCount++;
            // The same check as state 4; the run finishes only when it passes.
            if (!MainModuleVersionReceived || !CheckCamModeNormal())
            {
                SetLabelInvoke(lblInstruction, "Wating for Model and Version Information", Color.Blue);
                SendModuleVersion();
            }
            else
            {
                SetLabelInvoke(lblInstruction, "Upgrade All Finished", Color.Blue);
                SetTextInvoke(txtHistory, "Upgrade All Finished" + Environment.NewLine + txtHistory.Text, Color.Navy);
                // Controls locked at the Upgrade click are enabled again and the form returns to
                // state 0.
                btnUpgrade.Enabled = btnClose.Enabled = true;
                cbCamParameterBackup.Enabled = checkBox1.Enabled = checkBox2.Enabled = checkBox3.Enabled = checkBox4.Enabled = true;
                progressStep.Value = 100;
                progressTotal.Value = 100;
                ChangeMenuColor(0);
            }
            break;
    }

    // On any error, Close is enabled, Upgrade disabled and the form goes back to state 0 with the
    // message in red.
    if (bError) 
    {
        btnClose.Enabled = true;
        btnUpgrade.Enabled = false;
        ChangeMenuColor(0);
        SetLabelInvoke(lblInstruction, strError, Color.Red);
    }
}
//---------------------------------------------------------------------------
private bool CanDataBackup()
{
    bool bResult = true;
    for (int i = 0; i < MAX_CAM_BOARDS; i++)
    {
        // Fails when any ticked board's last model reply was not 4410, or when none has arrived,
        // since m_iModel then holds whatever CamInfo started with.
        if (camInfos[i].m_cCheckBox.Checked && camInfos[i].m_iModel != 4410) { bResult = false; break; }
    }
    return bResult;
}
#endregion
#region REQUEST FUNCTIONS
//---------------------------------------------------------------------------
public void SendAllRequests()
{
    {
        int nRowCount = dataGridView1.RowCount;
        double Percentage;

        // One request per grid row, waiting for each reply and sending once more on timeout; the
        // last RowCount line is the new-row line and is skipped.
        for (int i = 0; i < nRowCount - 1; i++)
        {
            try
            {
                Percentage = (((double)i) / (((double)nRowCount - 1))) * 100.0;
                SetControlPropertyValue(progressStep, "Value", (int)Percentage);

                byte Module = Hex2Byte(dataGridView1[1, i].Value.ToString());
                byte Mode = Hex2Byte(dataGridView1[3, i].Value.ToString());

                hgUSB.SendRequest(Module, Mode);
                if (!WaitForReceiving(Module, Mode)) { hgUSB.SendRequest(Module, Mode); }
            }
            catch (ArgumentOutOfRangeException exc)
            {
                // Only ArgumentOutOfRangeException is caught per row; that row is logged to the
                // console and the loop moves on.
                Console.WriteLine("Error: {0}", exc.Message);
            }

        }

    }

    // Set after the last row, so timer state 2 knows this pass is complete.
    b_TransmitEnded = true;
}
//---------------------------------------------------------------------------
private string Byte2Hex(byte x)
{
    // Always at least two hex digits: 10 gives 0x0A and 245 gives 0xF5.
    return "0x" + x.ToString("X").PadLeft(2, '0');
}
//---------------------------------------------------------------------------
private byte Hex2Byte(string x)
{
    // Both prefix spellings are stripped so that grid text such as 0X5C parses; the rest must be
    // hex that fits in a byte, otherwise byte.Parse throws.
    x = x.Replace("0x", "");
    x = x.Replace("0X", "");

    return byte.Parse(x, System.Globalization.NumberStyles.HexNumber);
}
//---------------------------------------------------------------------------
private bool IsDoubleValue(string value)
{
    bool bResult = false;
    // Uses NumberStyles.Float with the current culture; an empty cell gives false, so
    // btnSendAll_Click marks it ERROR.
    try { double d; if (double.TryParse(value, System.Globalization.NumberStyles.Float, null, out d)) { bResult = true; } }
    catch { }
    return bResult;
}
//---------------------------------------------------------------------------
#endregion

    }

}
