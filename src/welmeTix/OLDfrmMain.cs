/*
 * Main window of a Windows Forms tool that talks to one USB HID touch device through a UsbHidPort
 * component. The port's connect and disconnect events turn the device buttons and status strip on
 * or off. Each device button opens a child form, which is kept in a pFrm field and reused on later
 * clicks; the other buttons start Windows programs. Outgoing commands are packed into 65-byte
 * reports by the Send and RequestData methods: mode at byte 1, a flag at byte 2 (1 when a value
 * follows, 0 for a request) and the value from byte 3. Every incoming report is passed to each
 * open child form, and usb_OnDataRecieved decodes modes 137 and 140–142 itself into the version
 * text box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using UsbLibrary;

namespace welmeTix
{
    /// <summary>
    /// Holds the device settings in public fields and the open child windows in public pFrm fields,
    /// so other classes can reach both through a reference to this form.
    /// </summary>
    public class OLDfrmMain : Form
    {
        // Main-Setting variable
        public ushort mBaseLineIndex = 0;
        public ushort mPixel = 0;
        public ushort mHSize = 0;
        public ushort mVSize = 0;
        public ushort mPuckSize = 0;
        public ushort mOnTime = 0;
        public ushort mOffTime = 0;
        public ushort mLSpace = 0;
        public ushort mRSpace = 0;
        public ushort mBSpace = 0;
        public ushort mTSpace = 0;
        public bool mSerial;
        public bool mUSB;
        public bool mBuzzer;
        public bool mLED;
        public bool mWheel;
        public bool mPcCalibration;
        /// <summary>
        /// Changed through SetmPixelStart, which also sends it to the device and passes it on to
        /// the child forms.
        /// </summary>
        public bool mPixelStart = false;
        public bool mRtcEenable;
        // Left
        public ushort mLMin = 0;
        public ushort mLMax = 0;
        public float mLCnPixel = 0;
        public ushort mLCt = 0;
        public ushort mLNs = 0;
        public ushort mLGn = 0;
        public float mLMX3 = 0;
        public float mLMX2 = 0;
        public float mLMX1 = 0;
        public float mLPX3 = 0;
        public float mLPX2 = 0;
        public float mLPX1 = 0;
        public float mLMk = 0;
        public float mLPk = 0;
        // Right
        public float mRMk = 0;
        public float mRPk = 0;
        public ushort mRMin = 0;
        public ushort mRMax = 0;
        public float mRCnPixel = 0;
        public ushort mRCt = 0;
        public ushort mRNs = 0;
        public ushort mRGn = 0;
        public float mRMX3 = 0;
        public float mRMX2 = 0;
        public float mRMX1 = 0;
        public float mRPX3 = 0;
        public float mRPX2 = 0;
        public float mRPX1 = 0;

        //Installer-Setting variable
        public ushort mCalibrationKey = 0;
        public ushort mCalibrationKeyNum = 0;
        public ushort mWheelKey = 0;
        public ushort mWheelKeyNum = 0;
        public ushort mBuzzerKey = 0;
        public ushort mBuzzerKeyNum = 0;

        // Etc Setting variable
        public uint mSerialNumber = 0;
        /// <summary>
        /// The four version and serial fields are filled one at a time from the replies to modes
        /// 140, 141, 142 and 137. Each reply redraws all four, so a field not yet answered shows 0.
        /// </summary>
        public uint mFirmVerMain = 0;
        public uint mFirmVerLeft = 0;
        public uint mFirmVerRight = 0;

        // Easy Setting variable
        public float mScreenCenterX = 0;
        public float mScreenCenterY = 0;
        public float mScreenRatioX = 0;
        public float mScreenRatioY = 0;
        public ushort mHHHSize = 0;
        public ushort mWheelSpeed = 0;
        public float mRightClickArea = 0;
        public ushort mRightClickTime = 0;
        public byte[] LeftCamera;
        public byte[] RightCamera;
        public byte[] LeftCameraCt;
        public byte[] RightCameraCt;
        public byte[] LeftCameraFd;
        public byte[] RightCameraFd;
        public bool LCamera = false;
        public bool RCamera = false;
        public bool LCameraCt = false;
        public bool RCameraCt = false;
        public bool LCameraFd = false;
        public bool RCameraFd = false;
        public bool mMin = false;
        public bool mMax = false;
        public byte LeftRightAll;
        public byte DfCtFd;
        public int mTabIndex;

        /// <summary>
        /// Each child form is created on the first click of its button and reused after that. A
        /// null field means the form was never opened.
        /// </summary>
        public OLDfrmDistortion1 pFrmD1 = null;
        public OLDfrmDistortion2 pFrmD2 = null;
        public OLDfrmEtcConfig pFrmEtc = null;
        public OLDfrmEasyConfig pFrmEasy = null;
        public OLDfrmCameraView pFrmMainGraph = null;
        public OLDfrmInstallerConfig pFrmInstallerConfig = null;
        public OLDfrmDebug pFrmDebug = null;

        /// <summary>
        /// SetTextInvoke attaches this to text boxes it fills. Pressing any key in such a box then
        /// turns its green text red.
        /// </summary>
        public KeyEventHandler ToRed;

        /// <summary>
        /// Win32 imports for writing and reading keys in INI-style profile files.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32")]
        public static extern bool WritePrivateProfileString(string lpAppName,
                                                            string lpKeyName,
                                                            string lpString,
                                                            string lpFileName);
        [System.Runtime.InteropServices.DllImport("kernel32")]
        public static extern int GetPrivateProfileString(string lpAppName,
                                                         string lpKeyName,
                                                         string lpDefault,
                                                         System.Text.StringBuilder lpReturnedString,
                                                         int nSize,
                                                         string lpFileName);

        #region UI-related
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        #region － Designer generated 코드 Main

        /// <summary>
        /// The designer container. Dispose releases it when the form is disposed with disposing set
        /// to true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        // 터치패드/모니터 좌표 연동
        private System.Windows.Forms.Button btnMainGraph;
        // 왜곡 보정
        private System.Windows.Forms.Button btnMainDistortion1;
        // 왜곡 보정 2
        private System.Windows.Forms.Button btnMainDistortion2;
        //기준값 수정
        private System.Windows.Forms.Button btnMainInstallerConfig;
        private System.Windows.Forms.Button btnMainEtcConfig;
        // LLRR 재캘리브레이션
        private System.Windows.Forms.Button btnMainCalibration;
        // MCU 리셋
        private System.Windows.Forms.Button btnMainReset;
        // 가상 키보드, 윈도우 그림판
        private System.Windows.Forms.Button btnMainVirtualKeyboard;
        private System.Windows.Forms.Button btnMainPaint;
        // 네이티브 y 값 확인.
        private System.Windows.Forms.Button btnMainDebug;
        // 장치 버전/시리얼 넘버 관련
        private System.Windows.Forms.Button btnMainViewVersion;
        private System.Windows.Forms.TextBox txtMainViewVersion;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusUSB;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusEtc;
        // 창 닫기
        private System.Windows.Forms.Button btnClose;
        // 간단히 설정
        private System.Windows.Forms.Button btnMainEasyConfig;
        // 마우스/키보드 설정 Pannel 실행
        private System.Windows.Forms.Button btnMainPannel;

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnMainExplorer;
        private System.Windows.Forms.Button btnCmd;

        /// <summary>
        /// UsbHidPort raises its "Specified" events only for the device whose VendorId and
        /// ProductId are set in InitializeComponent. SpecifiedDevice is null while that device is
        /// absent.
        /// </summary>
        public UsbHidPort usb;
        private GroupBox groupBox5;

        private PictureBox pictureBoxCTOUCH;
        private PictureBox pictureBoxAHA;
        
        /// <summary>
        /// One handle per launched program. A button starts a new copy only when there is no handle
        /// yet or the last copy has exited.
        /// </summary>
        System.Diagnostics.Process prKB;
        System.Diagnostics.Process prPaint;
        System.Diagnostics.Process prPannel;
        System.Diagnostics.Process prExplorer;
        System.Diagnostics.Process prCmd;

        /// <summary>
        /// InitializeComponent must run first, because it creates usb and the controls that later
        /// handlers use.
        /// </summary>
        public OLDfrmMain()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            init();
        }

        /// <summary>
        /// Clears three child references and builds the ToRed delegate once. Reusing the same
        /// instance lets SetTextInvoke unsubscribe it again.
        /// </summary>
        void init()
        {
            pFrmD2 = null;
            pFrmEtc = null;
            pFrmEasy = null;
            ToRed = new KeyEventHandler(TextColorToRed); // Event Handler
        }
        #endregion

        #region - Designer generated 코드 Sub

        /// <summary>
        /// Every device button starts disabled; usb_OnSpecifiedDeviceArrived enables them. The
        /// Windows program buttons and Close stay enabled. The six usb events are wired near the
        /// end of this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OLDfrmMain));
            this.btnMainGraph = new System.Windows.Forms.Button();
            this.btnMainDistortion1 = new System.Windows.Forms.Button();
            this.btnMainDistortion2 = new System.Windows.Forms.Button();
            this.btnMainInstallerConfig = new System.Windows.Forms.Button();
            this.btnMainEtcConfig = new System.Windows.Forms.Button();
            this.btnMainCalibration = new System.Windows.Forms.Button();
            this.btnMainReset = new System.Windows.Forms.Button();
            this.btnMainVirtualKeyboard = new System.Windows.Forms.Button();
            this.btnMainPaint = new System.Windows.Forms.Button();
            this.btnMainDebug = new System.Windows.Forms.Button();
            this.btnMainViewVersion = new System.Windows.Forms.Button();
            this.txtMainViewVersion = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusUSB = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusEtc = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnMainEasyConfig = new System.Windows.Forms.Button();
            this.btnMainPannel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnCmd = new System.Windows.Forms.Button();
            this.btnMainExplorer = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pictureBoxAHA = new System.Windows.Forms.PictureBox();
            this.pictureBoxCTOUCH = new System.Windows.Forms.PictureBox();
            this.usb = new UsbHidPort(this.components);
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAHA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCTOUCH)).BeginInit();
            this.SuspendLayout();
            // 
            // btnMainGraph
            // 
            this.btnMainGraph.Enabled = false;
            this.btnMainGraph.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMainGraph.Location = new System.Drawing.Point(19, 20);
            this.btnMainGraph.Name = "btnMainGraph";
            this.btnMainGraph.Size = new System.Drawing.Size(190, 36);
            this.btnMainGraph.TabIndex = 0;
            this.btnMainGraph.Text = "Camera View";
            this.btnMainGraph.UseVisualStyleBackColor = true;
            this.btnMainGraph.Click += new System.EventHandler(this.btnMainGraph_Click);
            // 
            // btnMainDistortion1
            // 
            this.btnMainDistortion1.Enabled = false;
            this.btnMainDistortion1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMainDistortion1.Location = new System.Drawing.Point(18, 20);
            this.btnMainDistortion1.Name = "btnMainDistortion1";
            this.btnMainDistortion1.Size = new System.Drawing.Size(190, 30);
            this.btnMainDistortion1.TabIndex = 1;
            this.btnMainDistortion1.Text = "Distortion 1";
            this.btnMainDistortion1.UseVisualStyleBackColor = true;
            this.btnMainDistortion1.Click += new System.EventHandler(this.btnMainDistortion1_Click);
            // 
            // btnMainDistortion2
            // 
            this.btnMainDistortion2.Enabled = false;
            this.btnMainDistortion2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMainDistortion2.Location = new System.Drawing.Point(18, 56);
            this.btnMainDistortion2.Name = "btnMainDistortion2";
            this.btnMainDistortion2.Size = new System.Drawing.Size(190, 30);
            this.btnMainDistortion2.TabIndex = 2;
            this.btnMainDistortion2.Text = "Distortion 2";
            this.btnMainDistortion2.UseVisualStyleBackColor = true;
            this.btnMainDistortion2.Click += new System.EventHandler(this.btnMainDistortion2_Click);
            // 
            // btnMainInstallerConfig
            // 
            this.btnMainInstallerConfig.Enabled = false;
            this.btnMainInstallerConfig.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMainInstallerConfig.Location = new System.Drawing.Point(18, 62);
            this.btnMainInstallerConfig.Name = "btnMainInstallerConfig";
            this.btnMainInstallerConfig.Size = new System.Drawing.Size(190, 36);
            this.btnMainInstallerConfig.TabIndex = 3;
            this.btnMainInstallerConfig.Text = "Installer Config.";
            this.btnMainInstallerConfig.UseVisualStyleBackColor = true;
            this.btnMainInstallerConfig.Click += new System.EventHandler(this.btnMainInstallerConfig_Click);
            // 
            // btnMainEtcConfig
            // 
            this.btnMainEtcConfig.Enabled = false;
            this.btnMainEtcConfig.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMainEtcConfig.Location = new System.Drawing.Point(18, 92);
            this.btnMainEtcConfig.Name = "btnMainEtcConfig";
            this.btnMainEtcConfig.Size = new System.Drawing.Size(190, 30);
            this.btnMainEtcConfig.TabIndex = 4;
            this.btnMainEtcConfig.Text = "etc..";
            this.btnMainEtcConfig.UseVisualStyleBackColor = true;
            this.btnMainEtcConfig.Click += new System.EventHandler(this.btnMainEtcConfig_Click);
            // 
            // btnMainCalibration
            // 
            this.btnMainCalibration.Enabled = false;
            this.btnMainCalibration.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMainCalibration.Location = new System.Drawing.Point(21, 65);
            this.btnMainCalibration.Name = "btnMainCalibration";
            this.btnMainCalibration.Size = new System.Drawing.Size(190, 36);
            this.btnMainCalibration.TabIndex = 6;
            this.btnMainCalibration.Text = "Calibration";
            this.btnMainCalibration.UseVisualStyleBackColor = true;
            this.btnMainCalibration.Click += new System.EventHandler(this.btnMainCalibration_Click);
            // 
            // btnMainReset
            // 
            this.btnMainReset.Enabled = false;
            this.btnMainReset.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMainReset.Location = new System.Drawing.Point(21, 107);
            this.btnMainReset.Name = "btnMainReset";
            this.btnMainReset.Size = new System.Drawing.Size(190, 36);
            this.btnMainReset.TabIndex = 7;
            this.btnMainReset.Text = "Reset";
            this.btnMainReset.UseVisualStyleBackColor = true;
            this.btnMainReset.Click += new System.EventHandler(this.btnMainReset_Click);
            // 
            // btnMainVirtualKeyboard
            // 
            this.btnMainVirtualKeyboard.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMainVirtualKeyboard.Location = new System.Drawing.Point(23, 20);
            this.btnMainVirtualKeyboard.Name = "btnMainVirtualKeyboard";
            this.btnMainVirtualKeyboard.Size = new System.Drawing.Size(190, 36);
            this.btnMainVirtualKeyboard.TabIndex = 8;
            this.btnMainVirtualKeyboard.Text = "Virtual Keyboard";
            this.btnMainVirtualKeyboard.UseVisualStyleBackColor = true;
            this.btnMainVirtualKeyboard.Click += new System.EventHandler(this.btnMainVirtualKeyboard_Click);
            // 
            // btnMainPaint
            // 
            this.btnMainPaint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMainPaint.Location = new System.Drawing.Point(22, 64);
            this.btnMainPaint.Name = "btnMainPaint";
            this.btnMainPaint.Size = new System.Drawing.Size(190, 36);
            this.btnMainPaint.TabIndex = 9;
            this.btnMainPaint.Text = "Paint";
            this.btnMainPaint.UseVisualStyleBackColor = true;
            this.btnMainPaint.Click += new System.EventHandler(this.btnMainPaint_Click);
            // 
            // btnMainDebug
            // 
            this.btnMainDebug.Enabled = false;
            this.btnMainDebug.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMainDebug.Location = new System.Drawing.Point(18, 127);
            this.btnMainDebug.Name = "btnMainDebug";
            this.btnMainDebug.Size = new System.Drawing.Size(189, 22);
            this.btnMainDebug.TabIndex = 10;
            this.btnMainDebug.Text = "Debug Window";
            this.btnMainDebug.UseVisualStyleBackColor = true;
            this.btnMainDebug.Click += new System.EventHandler(this.btnMainDebug_Click);
            // 
            // btnMainViewVersion
            // 
            this.btnMainViewVersion.Enabled = false;
            this.btnMainViewVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMainViewVersion.Location = new System.Drawing.Point(21, 20);
            this.btnMainViewVersion.Name = "btnMainViewVersion";
            this.btnMainViewVersion.Size = new System.Drawing.Size(189, 36);
            this.btnMainViewVersion.TabIndex = 11;
            this.btnMainViewVersion.Text = "Touch Information";
            this.btnMainViewVersion.UseVisualStyleBackColor = true;
            this.btnMainViewVersion.Click += new System.EventHandler(this.btnMainViewVersion_Click);
            // 
            // txtMainViewVersion
            // 
            this.txtMainViewVersion.Location = new System.Drawing.Point(20, 62);
            this.txtMainViewVersion.Multiline = true;
            this.txtMainViewVersion.Name = "txtMainViewVersion";
            this.txtMainViewVersion.Size = new System.Drawing.Size(189, 63);
            this.txtMainViewVersion.TabIndex = 12;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusUSB,
            this.toolStripStatusEtc});
            this.statusStrip1.Location = new System.Drawing.Point(0, 495);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(558, 22);
            this.statusStrip1.TabIndex = 12;
            // 
            // toolStripStatusUSB
            // 
            this.toolStripStatusUSB.BackColor = System.Drawing.Color.Red;
            this.toolStripStatusUSB.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.toolStripStatusUSB.Name = "toolStripStatusUSB";
            this.toolStripStatusUSB.Size = new System.Drawing.Size(19, 17);
            this.toolStripStatusUSB.Text = "   ";
            // 
            // toolStripStatusEtc
            // 
            this.toolStripStatusEtc.Name = "toolStripStatusEtc";
            this.toolStripStatusEtc.Size = new System.Drawing.Size(80, 17);
            this.toolStripStatusEtc.Text = "Disconnected";
            // 
            // btnClose
            // 
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(28, 445);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(496, 40);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMainEasyConfig
            // 
            this.btnMainEasyConfig.Enabled = false;
            this.btnMainEasyConfig.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMainEasyConfig.Location = new System.Drawing.Point(21, 23);
            this.btnMainEasyConfig.Name = "btnMainEasyConfig";
            this.btnMainEasyConfig.Size = new System.Drawing.Size(190, 36);
            this.btnMainEasyConfig.TabIndex = 5;
            this.btnMainEasyConfig.Text = "Easy Config.";
            this.btnMainEasyConfig.UseVisualStyleBackColor = true;
            this.btnMainEasyConfig.Click += new System.EventHandler(this.btnMainEasyConfig_Click);
            // 
            // btnMainPannel
            // 
            this.btnMainPannel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMainPannel.Location = new System.Drawing.Point(22, 106);
            this.btnMainPannel.Name = "btnMainPannel";
            this.btnMainPannel.Size = new System.Drawing.Size(190, 36);
            this.btnMainPannel.TabIndex = 14;
            this.btnMainPannel.Text = "Mouse Registration Info.";
            this.btnMainPannel.UseVisualStyleBackColor = true;
            this.btnMainPannel.Click += new System.EventHandler(this.btnMainPannel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnCmd);
            this.groupBox1.Controls.Add(this.btnMainExplorer);
            this.groupBox1.Controls.Add(this.btnMainPannel);
            this.groupBox1.Controls.Add(this.btnMainPaint);
            this.groupBox1.Controls.Add(this.btnMainVirtualKeyboard);
            this.groupBox1.Location = new System.Drawing.Point(28, 186);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(234, 243);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Windows Command";
            // 
            // btnCmd
            // 
            this.btnCmd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCmd.Location = new System.Drawing.Point(21, 193);
            this.btnCmd.Name = "btnCmd";
            this.btnCmd.Size = new System.Drawing.Size(190, 36);
            this.btnCmd.TabIndex = 16;
            this.btnCmd.Text = "DOS Command";
            this.btnCmd.UseVisualStyleBackColor = true;
            this.btnCmd.Click += new System.EventHandler(this.btnCmd_Click);
            // 
            // btnMainExplorer
            // 
            this.btnMainExplorer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnMainExplorer.Location = new System.Drawing.Point(23, 148);
            this.btnMainExplorer.Name = "btnMainExplorer";
            this.btnMainExplorer.Size = new System.Drawing.Size(190, 36);
            this.btnMainExplorer.TabIndex = 15;
            this.btnMainExplorer.Text = "Windows Explorer";
            this.btnMainExplorer.UseVisualStyleBackColor = true;
            this.btnMainExplorer.Click += new System.EventHandler(this.btnMainExplorer_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnMainViewVersion);
            this.groupBox2.Controls.Add(this.txtMainViewVersion);
            this.groupBox2.Location = new System.Drawing.Point(295, 289);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(229, 140);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Information";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnMainGraph);
            this.groupBox3.Controls.Add(this.btnMainInstallerConfig);
            this.groupBox3.Location = new System.Drawing.Point(295, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(229, 110);
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Setup and View Tool";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnMainEasyConfig);
            this.groupBox4.Controls.Add(this.btnMainCalibration);
            this.groupBox4.Controls.Add(this.btnMainReset);
            this.groupBox4.Location = new System.Drawing.Point(28, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(233, 159);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Touch Control";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnMainDistortion1);
            this.groupBox5.Controls.Add(this.btnMainEtcConfig);
            this.groupBox5.Controls.Add(this.btnMainDistortion2);
            this.groupBox5.Controls.Add(this.btnMainDebug);
            this.groupBox5.Location = new System.Drawing.Point(295, 128);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(229, 155);
            this.groupBox5.TabIndex = 19;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Factory Tool";
            // 
            // pictureBoxAHA
            // 
            this.pictureBoxAHA.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAHA.Image")));
            this.pictureBoxAHA.Location = new System.Drawing.Point(320, 150);
            this.pictureBoxAHA.Name = "pictureBoxAHA";
            this.pictureBoxAHA.Size = new System.Drawing.Size(176, 49);
            this.pictureBoxAHA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAHA.TabIndex = 23;
            this.pictureBoxAHA.TabStop = false;
            this.pictureBoxAHA.Visible = false;
            // 
            // pictureBoxCTOUCH
            // 
            this.pictureBoxCTOUCH.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCTOUCH.Image")));
            this.pictureBoxCTOUCH.Location = new System.Drawing.Point(320, 150);
            this.pictureBoxCTOUCH.Name = "pictureBoxCTOUCH";
            this.pictureBoxCTOUCH.Size = new System.Drawing.Size(176, 49);
            this.pictureBoxCTOUCH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxCTOUCH.TabIndex = 22;
            this.pictureBoxCTOUCH.TabStop = false;
            this.pictureBoxCTOUCH.Visible = false;
            // 
            // usb
            // 
            this.usb.InterfaceIndex = -1;
            this.usb.ProductId = 33941;
            this.usb.VendorId = 4292;
            this.usb.OnSpecifiedDeviceRemoved += new System.EventHandler(this.usb_OnSpecifiedDeviceRemoved);
            this.usb.OnDeviceArrived += new System.EventHandler(this.usb_OnDeviceArrived);
            this.usb.OnDeviceRemoved += new System.EventHandler(this.usb_OnDeviceRemoved);
            this.usb.OnDataRecieved += new UsbLibrary.DataRecievedEventHandler(this.usb_OnDataRecieved);
            this.usb.OnSpecifiedDeviceArrived += new System.EventHandler(this.usb_OnSpecifiedDeviceArrived);
            this.usb.OnDataSend += new System.EventHandler(this.usb_OnDataSend);
            // 
            // OLDfrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(558, 517);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pictureBoxCTOUCH);
            this.Controls.Add(this.pictureBoxAHA);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OLDfrmMain";
            this.Text = "TouchV2 uBuild 0065";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAHA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCTOUCH)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Closes each child form that has been created, apart from pFrmDebug. The fields keep
        /// their references afterwards.
        /// </summary>
        public void Close_Child()
        {
            if (pFrmD1 != null)
                pFrmD1.Close();
            if (pFrmD2 != null)
                pFrmD2.Close();
            if (pFrmEtc != null)
                pFrmEtc.Close();
            if (pFrmEasy != null)
                pFrmEasy.Close();
            if (pFrmMainGraph != null)
                pFrmMainGraph.Close();
            if (pFrmInstallerConfig != null)
                pFrmInstallerConfig.Close();
        }

        /// <summary>
        /// Asks each open child form except the installer config and debug windows to reset its own
        /// state. btnMainReset_Click calls this right after sending the reset request.
        /// </summary>
        public void Reset_Child()
        {
            if (pFrmD1 != null)
                pFrmD1.Reset_Child();
            if (pFrmD2 != null)
                pFrmD2.Reset_Child();
            if (pFrmEtc != null)
                pFrmEtc.Reset_Child();
            if (pFrmEasy != null)
                pFrmEasy.Reset_Child();
            if (pFrmMainGraph != null)
                pFrmMainGraph.Reset_Child();
        }

        #endregion
        #endregion

        #region Others UI-relation
        /// <summary>
        /// Expects the sender to be a TextBox, because only SetTextInvoke attaches this handler.
        /// </summary>
        private void TextColorToRed(object sender, KeyEventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            txtBox.ForeColor = Color.Red;
        }
        #endregion // UI-Related

        #region CDC_Monitor handlers
        /// <summary>
        /// usb can only register for device notifications once a window handle exists. That is why
        /// this runs after the base class has created the handle.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            usb.RegisterHandle(Handle);
        }

        /// <summary>
        /// Every window message goes to usb.ParseMessages before normal handling. This is how the
        /// device arrival and removal events get raised.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            usb.ParseMessages(ref m);
            base.WndProc(ref m);
        }
        #endregion

        #region Text helpers
        /// <summary>
        /// On the control's own thread it sets the colour, attaches ToRed and sets the text. From
        /// any other thread it queues the same call on the form's thread with BeginInvoke and
        /// returns without waiting. Any exception is swallowed.
        /// </summary>
        private void SetTextInvoke(TextBox tb, string str, Color c)
        {
            try
            {
                if (!tb.InvokeRequired) // 같은 Thread 에서 동작중이면 바로 처리 가능함.
                {
                    tb.ForeColor = c;
                    // Removing the handler before adding it keeps exactly one ToRed subscription,
                    // however often the same box is refilled.
                    tb.KeyDown -= this.ToRed;
                    tb.KeyDown += this.ToRed;
                    tb.Text = str;
                }
                else // 다른 Thread 에서 접근중
                {
                    SetTextBoxCallback Function = new SetTextBoxCallback(SetTextInvoke);
                    this.BeginInvoke(Function, new object[] { tb, str, c });
                }
            }
            catch (System.Exception)
            { }
        }
        /// <summary>
        /// Tries to set the label text directly. If that throws, it queues the same call through
        /// BeginInvoke on the form's thread. Any exception from the queuing is ignored too.
        /// </summary>
        private void SetStatusTextInvoke(ToolStripStatusLabel tb, string str)
        {
            try
            {
                try
                {
                    tb.Text = str;
                }
                catch
                {
                    SetToolStripStatusCallback Function = new SetToolStripStatusCallback(SetStatusTextInvoke);
                    this.BeginInvoke(Function, new object[] { tb, str });
                }
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Sends four requests in a row and returns at once. The replies arrive later in
        /// usb_OnDataRecieved, and each one updates a field and rewrites the whole box.
        /// </summary>
        public void btnMainViewVersion_Click(object sender, EventArgs e)
        {
            RequestData(140);
            RequestData(141);
            RequestData(142);
            RequestData(137);
        }

        #endregion

        #region UsbLibrary-related
        void usb_OnDataSend(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs when the port finds the configured device. It turns the status light green and
        /// enables the device buttons, including the debug window button.
        /// </summary>
        void usb_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            toolStripStatusUSB.BackColor = Color.Green;
            SetStatusTextInvoke(toolStripStatusEtc, "Connected");

            btnMainCalibration.Enabled = true;
            btnMainGraph.Enabled = true;
            btnMainDistortion1.Enabled = true;
            btnMainDistortion2.Enabled = true;
            btnMainInstallerConfig.Enabled = true;
            btnMainEtcConfig.Enabled = true;
            btnMainEasyConfig.Enabled = true;
            btnMainReset.Enabled = true;
            btnMainDebug.Enabled = true;
            btnMainViewVersion.Enabled = true;
        }

        /// <summary>
        /// Marks the device lost, disables the device buttons and closes the open child forms.
        /// </summary>
        void usb_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            toolStripStatusUSB.BackColor = Color.Red;
            SetStatusTextInvoke(toolStripStatusEtc, "Disconnected");

            btnMainCalibration.Enabled = false;
            btnMainGraph.Enabled = false;
            btnMainDistortion1.Enabled = false;
            btnMainDistortion2.Enabled = false;
            btnMainInstallerConfig.Enabled = false;
            btnMainEtcConfig.Enabled = false;
            btnMainEasyConfig.Enabled = false;
            btnMainReset.Enabled = false;
            btnMainViewVersion.Enabled = false;

            // Close all forms
            if (pFrmMainGraph != null) pFrmMainGraph.Close();
            if (pFrmD1 != null) pFrmD1.Close();
            if (pFrmD2 != null) pFrmD2.Close();
            if (pFrmInstallerConfig != null) pFrmInstallerConfig.Close();
            if (pFrmEtc != null) pFrmEtc.Close();
            if (pFrmEasy != null) pFrmEasy.Close();

            // Retry the connection at once.
            DialogResult = DialogResult.Retry;
            // DialogResult is set before Close. Code that reads this form's result can then tell a
            // device removal (Retry) apart from a normal close.
            this.Close();
        }

        /// <summary>
        /// Any USB device arriving triggers a presence check. The check raises
        /// OnSpecifiedDeviceArrived only when the configured device is among those present.
        /// </summary>
        void usb_OnDeviceArrived(object sender, EventArgs e)
        {
            usb.CheckDevicePresent();
        }
        /// <summary>
        /// Sets the window size and looks for a device that was already plugged in, since arrival
        /// events fire only for later connections. It then builds the title from the build number.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Size of main window.
            this.Width = 566;
            this.Height = 550;

            usb.CheckDevicePresent(); // 중요 : 장치의 존재 확인

            string strfrmtitle = "TouchV2_Build_";
            hgInformation strInformation = new hgInformation();
            strfrmtitle += strInformation.strBuildNum;

            this.Text = strfrmtitle;

            // hardcoding
            this.Text = strfrmtitle + "_Installer_AHA";

            // groupBox5 sits at (295,128) with size 229×155. Hiding it exposes pictureBoxAHA,
            // which is placed at (320,150) inside that area.
            groupBox5.Visible = false;
            pictureBoxAHA.Visible = true;
        }
        /// <summary>
        /// Any removal rechecks presence. If the configured device is the one gone, this leads to
        /// usb_OnSpecifiedDeviceRemoved.
        /// </summary>
        void usb_OnDeviceRemoved(object sender, EventArgs e)
        {
            // 장치 제거 직후에는 usb.SpecifiedDevice = null 처리는 없다.
            // 그러나, 장치가 post-process 지연 등으로 인해 장치가 사라짐에도
            // 사라진 것에 대응하는 이벤트가 발생하지 않는 경우가 있는 듯 함.
            // 따라서, 주기적으로 사라진 장치 조사해볼 필요는 있다.

            usb.CheckDevicePresent();
        }

        /// <summary>
        /// The first click creates the form. Later clicks call Show again, which brings a hidden
        /// form back, and Activate brings it to the front.
        /// </summary>
        private void btnMainDistortion2_Click(object sender, EventArgs e)
        {
            if (pFrmD2 == null)
            {
                pFrmD2 = new OLDfrmDistortion2(this);
                pFrmD2.Show();
            }
            else
            {
                pFrmD2.Show();
                pFrmD2.Activate();
            }
        }

        /// <summary>
        /// Byte 0 stays 0. Each character is cast to a byte, so only its low 8 bits are sent.
        /// Positions past the end of the string are zero-filled up to len. Example: mode 5, "AB",
        /// len 4 gives 0,5,1,65,66,0,0 and zeros after that. len above 62 would push 3+i past index
        /// 64 and throw.
        /// </summary>
        public void SendDataString(byte mode, string data, byte len)
        {
            byte[] OutputReportBuffer = new byte[65];
            OutputReportBuffer[1] = mode;
            OutputReportBuffer[2] = 1;

            for (byte i = 0; i < len; i++)
            {
                if (i < data.Length)
                    OutputReportBuffer[3 + i] = (byte)data[i];
                else
                    OutputReportBuffer[3 + i] = 0x00;
            }

            if (usb.SpecifiedDevice != null)
            {
                usb.SpecifiedDevice.SendData(OutputReportBuffer);
                SetStatusTextInvoke(toolStripStatusEtc, "Data Sent");
            }
            else
            {
                SetStatusTextInvoke(toolStripStatusEtc, "ERROR - Device Not Connected");
            }
            // Handles pending window messages before returning. This lets queued BeginInvoke
            // updates and USB notifications run between back-to-back sends.
            Application.DoEvents();
  
        }
        /// <summary>
        /// Copies only data[0] and data[1], so data needs at least two bytes and the caller chooses
        /// the byte order. Example: BitConverter.GetBytes((ushort)300) on a little-endian machine
        /// gives 0x2C,0x01 at bytes 3 and 4.
        /// </summary>
        public void SendDataUInt16(byte mode, byte[] data)
        {
            byte[] OutputReportBuffer = new byte[65];
            OutputReportBuffer[1] = mode;
            OutputReportBuffer[2] = 1;
            OutputReportBuffer[3] = data[0];
            OutputReportBuffer[4] = data[1];
            if (usb.SpecifiedDevice != null)
            {
                usb.SpecifiedDevice.SendData(OutputReportBuffer);
                SetStatusTextInvoke(toolStripStatusEtc, "Data Sent");
            }
            else
            {
                SetStatusTextInvoke(toolStripStatusEtc, "ERROR - Device Not Connected");
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Same layout as SendDataUInt16, but with four value bytes at positions 3–6. data needs at
        /// least four elements.
        /// </summary>
        public void SendDataUInt32(byte mode, byte[] data)
        {
            byte[] OutputReportBuffer = new byte[65];
            OutputReportBuffer[1] = mode;
            OutputReportBuffer[2] = 1;
            OutputReportBuffer[3] = data[0];
            OutputReportBuffer[4] = data[1];
            OutputReportBuffer[5] = data[2];
            OutputReportBuffer[6] = data[3];
            if (usb.SpecifiedDevice != null)
            {
                usb.SpecifiedDevice.SendData(OutputReportBuffer);
                SetStatusTextInvoke(toolStripStatusEtc, "Data Sent");
            }
            else
            {
                SetStatusTextInvoke(toolStripStatusEtc, "ERROR - Device Not Connected");
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Same layout as SendDataUInt32. The four bytes are expected to be a float, for example
        /// from BitConverter.GetBytes.
        /// </summary>
        public void SendDataSingle(byte mode, byte[] data)
        {
            byte[] OutputReportBuffer = new byte[65];
            OutputReportBuffer[1] = mode;
            OutputReportBuffer[2] = 1;
            OutputReportBuffer[3] = data[0];
            OutputReportBuffer[4] = data[1];
            OutputReportBuffer[5] = data[2];
            OutputReportBuffer[6] = data[3];
            if (usb.SpecifiedDevice != null)
            {
                usb.SpecifiedDevice.SendData(OutputReportBuffer);
                SetStatusTextInvoke(toolStripStatusEtc, "Data Sent");
            }
            else
            {
                SetStatusTextInvoke(toolStripStatusEtc, "ERROR - Device Not Connected");
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Sends 0x01 or 0x00 at byte 3. Every other byte after the flag stays zero.
        /// </summary>
        public void SendDataBoolean(byte mode, bool data)
        {
            byte[] OutputReportBuffer = new byte[65];
            OutputReportBuffer[1] = mode;
            OutputReportBuffer[2] = 1;
            if (data == true)
            {
                OutputReportBuffer[3] = 0x01;
            }
            else
            {
                OutputReportBuffer[3] = 0x00;
            }

            if (usb.SpecifiedDevice != null)
            {
                usb.SpecifiedDevice.SendData(OutputReportBuffer);
                SetStatusTextInvoke(toolStripStatusEtc, "Data Sent");
            }
            else
            {
                SetStatusTextInvoke(toolStripStatusEtc, "ERROR - Device Not Connected");
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Flag 0 at byte 2 and no value. The answer is not returned here; it arrives later through
        /// usb_OnDataRecieved.
        /// </summary>
        public void RequestData(byte mode)
        {
            byte[] OutputReportBuffer = new byte[65];
            OutputReportBuffer[1] = mode;
            OutputReportBuffer[2] = 0;

            if (usb.SpecifiedDevice != null)
            {
                usb.SpecifiedDevice.SendData(OutputReportBuffer);
                SetStatusTextInvoke(toolStripStatusEtc, "Request Data Sent");
            }
            else
            {
                SetStatusTextInvoke(toolStripStatusEtc, "ERROR - Device Not Connected");
            }
            Application.DoEvents();
        }

        // 데이타를 받은 경우
        private void usb_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            // Every report first goes to each open child form, which handles its own modes. After
            // that the status is updated, and this form decodes the version modes.
            if (pFrmD1 != null)
                pFrmD1.OnDataRecieved(args);
            if (pFrmD2 != null)
                pFrmD2.OnDataRecieved(args);
            if (pFrmEtc != null)
                pFrmEtc.OnDataRecieved(args);
            if (pFrmEasy != null)
                pFrmEasy.OnDataRecieved(args);
            if (pFrmMainGraph != null)
                pFrmMainGraph.OnDataRecieved(args);
            if (pFrmInstallerConfig != null)
                pFrmInstallerConfig.OnDataRecieved(args);
            if (pFrmDebug != null)
                pFrmDebug.OnDataRecieved(args);

            SetStatusTextInvoke(toolStripStatusEtc, "Data Received");

            // Device ---> PC 
            try
            {
                // In each case only one field changes, but txtData is rebuilt from all four. This
                // way the box always shows the latest known main, left, right and serial values.
                string txtData;
                // The reply uses the same layout as the sent report: mode at byte 1 and value from
                // byte 3.
                byte mode = args.data[1];
                switch (mode)
                {
                    case 137:
                        // Reads bytes 3–6 in the machine's byte order. On little-endian x86, bytes
                        // 42,0,0,0 give 42.
                        mSerialNumber = BitConverter.ToUInt32(args.data, 3);
                        txtData = "   Main\t: " + mFirmVerMain.ToString()
                                + "\r\n   Left\t: " + mFirmVerLeft.ToString()
                                + "\r\n   Right\t: " + mFirmVerRight.ToString()
                                + "\r\n   Serial\t: " + mSerialNumber.ToString();
                        SetTextInvoke(txtMainViewVersion, txtData, Color.Green);
                        break;
                    case 140:
                        mFirmVerMain = BitConverter.ToUInt32(args.data, 3);
                        txtData = "   Main\t: " + mFirmVerMain.ToString()
                                + "\r\n   Left\t: " + mFirmVerLeft.ToString()
                                + "\r\n   Right\t: " + mFirmVerRight.ToString()
                                + "\r\n   Serial\t: " + mSerialNumber.ToString();
                        SetTextInvoke(txtMainViewVersion, txtData, Color.Green);
                        break;
                    case 141:
                        mFirmVerLeft = BitConverter.ToUInt32(args.data, 3);
                        txtData = "   Main\t: " + mFirmVerMain.ToString()
                                + "\r\n   Left\t: " + mFirmVerLeft.ToString()
                                + "\r\n   Right\t: " + mFirmVerRight.ToString()
                                + "\r\n   Serial\t: " + mSerialNumber.ToString();
                        SetTextInvoke(txtMainViewVersion, txtData, Color.Green);
                        break;
                    case 142:
                        mFirmVerRight = BitConverter.ToUInt32(args.data, 3);
                        txtData = "   Main\t: " + mFirmVerMain.ToString()
                                + "\r\n   Left\t: " + mFirmVerLeft.ToString()
                                + "\r\n   Right\t: " + mFirmVerRight.ToString()
                                + "\r\n   Serial\t: " + mSerialNumber.ToString();
                        SetTextInvoke(txtMainViewVersion, txtData, Color.Green);
                        break;
                }
            }
            catch
            {
                // Reached when the report is too short for a four-byte read at offset 3. The error
                // text is still shown in green.
                SetTextInvoke(txtMainViewVersion, "ERROR - usb_OnDataRecieved", Color.Green);
            }
        }
        #endregion

        /// <summary>
        /// Starts the on-screen keyboard unless the copy this form started is still running.
        /// </summary>
        private void btnMainVirtualKeyboard_Click(object sender, EventArgs e)
        {
            string strApp = @"osk.exe";

            if (prKB == null || prKB.HasExited)
                // Create process.
                this.prKB = System.Diagnostics.Process.Start(strApp);

        }

        /// <summary>
        /// Same rule as the keyboard button, applied to Paint.
        /// </summary>
        private void btnMainPaint_Click(object sender, EventArgs e)
        {
            string strApp = @"mspaint.exe";

            if (prPaint == null || prPaint.HasExited)
                // Create process.
                this.prPaint = System.Diagnostics.Process.Start(strApp);
        }

        /// <summary>
        /// Same create-or-activate pattern as the other child form buttons.
        /// </summary>
        private void btnMainEtcConfig_Click(object sender, EventArgs e)
        {
            if (pFrmEtc == null)
            {
                pFrmEtc = new OLDfrmEtcConfig(this);
                pFrmEtc.Show();
            }
            else
            {
                pFrmEtc.Show();
                pFrmEtc.Activate();
            }
        }

        private void btnMainCalibration_Click(object sender, EventArgs e)
        {
            SendDataBoolean(170, true); // PC calibration check
        }

        /// <summary>
        /// Sends reset request 144 and resets the child forms straight away, without waiting for
        /// any reply.
        /// </summary>
        public void btnMainReset_Click(object sender, EventArgs e)
        {
            RequestData(144);
            Reset_Child();
        }

        /// <summary>
        /// Same create-or-activate pattern, applied to the camera view form.
        /// </summary>
        private void btnMainGraph_Click(object sender, EventArgs e)
        {
            if (pFrmMainGraph == null)
            {
                pFrmMainGraph = new OLDfrmCameraView(this);
                pFrmMainGraph.Show();
            }
            else
            {
                pFrmMainGraph.Show();
                pFrmMainGraph.Activate();
            }
        }

        /// <summary>
        /// Same create-or-activate pattern, applied to the installer config form.
        /// </summary>
        private void btnMainInstallerConfig_Click(object sender, EventArgs e)
        {
            if (pFrmInstallerConfig == null)
            {
                pFrmInstallerConfig = new OLDfrmInstallerConfig(this);
                pFrmInstallerConfig.Show();
            }
            else
            {
                pFrmInstallerConfig.Show();
                pFrmInstallerConfig.Activate();
            }
        }

        /// <summary>
        /// Same create-or-activate pattern, applied to the first distortion form.
        /// </summary>
        private void btnMainDistortion1_Click(object sender, EventArgs e)
        {
            if (pFrmD1 == null)
            {
                pFrmD1 = new OLDfrmDistortion1(this);
                pFrmD1.Show();
            }
            else
            {
                pFrmD1.Show();
                pFrmD1.Activate();
            }
        }

        /// <summary>
        /// Sends false to twenty modes, one report each: 16–21, 32–38, 48–53 and 64. This includes
        /// modes 37 and 38, which SetmPixelStart turns on. With no device present, each send only
        /// sets the error status.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            SendDataBoolean(16, false);
            SendDataBoolean(17, false);
            SendDataBoolean(18, false);
            SendDataBoolean(19, false);
            SendDataBoolean(20, false);
            SendDataBoolean(21, false);
            SendDataBoolean(32, false);
            SendDataBoolean(33, false);
            SendDataBoolean(34, false);
            SendDataBoolean(35, false);
            SendDataBoolean(36, false);
            SendDataBoolean(37, false);
            SendDataBoolean(38, false);
            SendDataBoolean(48, false);
            SendDataBoolean(49, false);
            SendDataBoolean(50, false);
            SendDataBoolean(51, false);
            SendDataBoolean(52, false);
            SendDataBoolean(53, false);
            SendDataBoolean(64, false);
        }

        /// <summary>
        /// Keeps the flag, sends it to modes 37 and 38, and passes it to the open child forms that
        /// follow it. The second distortion form receives it through SetmDegreeStartChild.
        /// </summary>
        public void SetmPixelStart(bool bStart)
        {
            mPixelStart = bStart;
            SendDataBoolean(37, mPixelStart);
            SendDataBoolean(38, mPixelStart);
            if (pFrmD1 != null)
                pFrmD1.SetmPixelStartChild(mPixelStart);
            if (pFrmD2 != null)
                pFrmD2.SetmDegreeStartChild(mPixelStart);
            if (pFrmInstallerConfig != null)
                pFrmInstallerConfig.SetmPixelStartChild(mPixelStart);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing this way runs frmMain_FormClosing and leaves DialogResult unchanged.
            this.Close();
        }

        private void btnMainDebug_Click(object sender, EventArgs e)
        {
            // Same create-or-activate pattern. Unlike the other child forms, this one is left out
            // of Close_Child.
            if (pFrmDebug == null)
            {
                pFrmDebug = new OLDfrmDebug(this);
                pFrmDebug.Show();
            }
            else
            {
                pFrmDebug.Show();
                pFrmDebug.Activate();
            }
        }

        /// <summary>
        /// Same create-or-activate pattern, applied to the easy config form.
        /// </summary>
        private void btnMainEasyConfig_Click(object sender, EventArgs e)
        {
            if (pFrmEasy == null)
            {
                pFrmEasy = new OLDfrmEasyConfig(this);
                pFrmEasy.Show();
            }
            else
            {
                pFrmEasy.Show();
                pFrmEasy.Activate();
            }
        }

        private void btnMainPannel_Click(object sender, EventArgs e)
        {

            // A .cpl file is not an executable. Process.Start hands it to the shell, which opens
            // the matching Control Panel item.
            string strApp = @"main.cpl";

            if (prPannel == null || prPannel.HasExited)
                // Create process.
                this.prPannel = System.Diagnostics.Process.Start(strApp);

        }

        private void btnMainExplorer_Click(object sender, EventArgs e)
        {
            string strApp = @"explorer.exe";

            // Starts Explorer unless the process this form started is still running.
            if (prExplorer == null || prExplorer.HasExited)
                // Create process.
                this.prExplorer = System.Diagnostics.Process.Start(strApp);
        }

        private void btnCmd_Click(object sender, EventArgs e)
        {
            string strApp = @"cmd";

            // Starts a command prompt unless the copy this form started is still running.
            if (prCmd == null || prCmd.HasExited)
                // Create process.
                this.prCmd = System.Diagnostics.Process.Start(strApp);

        }
    }
}
