/*
 * Main window of a factory and setup tool for a USB HID touch device: it watches for the device,
 * enables the device-dependent buttons, and opens the setup, test and view windows that share this
 * form. Raw window messages reach the USB port through WndProc, and reports go into the shared
 * hgUSB object. Replies to mode 0x42 queries come back through IncommingDataHandler, which sets
 * the bIs4Cams, bIs770i and bIsSeti flags. timer1 then reshapes the buttons from those flags every
 * 200 ms and shows traffic counted by the send and receive events. When the device is removed,
 * open sub-windows are closed and this form closes with a Retry result.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

// For USB Communication
using UsbLibrary;


namespace alneMex
{
    /// <summary>
    /// Sub-forms get this form as their constructor argument, and hgUSB, the device flags and the
    /// shift values are public so code outside the class can reach them.
    /// </summary>
    public class frmMain : Form
    {
        private IContainer components;

        //Common
        public hgComm hgUSB;

        //Sub Windows
        public frmCameraGraphMinMax hgFrmCameraGraphMinMax;
        public frmSetiCameraSetup hgFrmSetiCameraSetup;
        public frmDistortion2 hgFrmDistortion2;
        public frmInstallerConfig hgInstallerConfig;
        public frmMainModeData hgMainModeData;
        public frmEasyConfig hgEasyConfig;
        public frmKeyboardConfig hgKeyboardConfig;
        public frmInstallerHelp hgInstallerHelp;
        public frmInstallerPair hgInstallerPair;
        public frm770i hgFrm770i;
        public frmCamFwUpgrade hgCamFwUpgrade;

        /// <summary>
        /// Kept so that another click does not start a second copy of the on-screen keyboard or
        /// Paint while the earlier process is still running.
        /// </summary>
        private Process prKB;
        private Process prPaint;

        #region Installer Config for 4Cam
        /// <summary>
        /// This class only reads these values, copying them into the 4-camera check dialog as
        /// TargetBoard_Shift_X and TargetBoard_Shift_Y.
        /// </summary>
        public int iShiftX;
        public int iShiftY;
        #endregion

        #region 940 하드코딩
        /// <summary>
        /// Set to true by a received 0xF0 mode 0x42 reply in one of four ranges, and set to false
        /// only in frmMain_Load, so it stays true for the rest of the session once set.
        /// </summary>
        public bool bIs4Cams;
        #endregion

        #region 770i 하드코딩
        /// <summary>
        /// Depends on the latest camera-module reply: exactly 2410 sets it, and any other value
        /// clears it.
        /// </summary>
        bool bIs770i;
        #endregion

        #region Seti 하드코딩
        /// <summary>
        /// Set by a reply in 4000..4490 from module 0xF0 or from any camera module, and cleared
        /// only in frmMain_Load.
        /// </summary>
        public bool bIsSeti;
        #endregion

        #region For Checking Installer Worthy..
        /// <summary>
        /// Holds the modal dialog that btnInstallerConfig_Click currently has open, so that device
        /// removal can close it.
        /// </summary>
        Form tmpForm; // For Check!!
        #endregion

        #region ProgressBar
        /// <summary>
        /// When a setter is called from a thread other than the UI thread, it uses these delegate
        /// shapes to post itself back to the UI thread through BeginInvoke.
        /// </summary>
        private delegate void SetLabelCallback(Label tb, string str);
        private delegate void SetTextBoxCallback(TextBox tb, string str, Color c);
        private delegate void SetProgressBarMoveCallback(ProgressBar tb, int num);

        /// <summary>
        /// Counts send and receive events between timer ticks. Because it is a byte, it wraps to 0
        /// after 255. Each tick, UpdateCommStatus adds it to progressBar1 and then resets it.
        /// </summary>
        byte byteProgressBar1NumSum;

        private Button btnCameraGraphMinMax;
        private Button btnMainModeData;
        private Button btnClose;
        private Button btnInstallerConfig;
        private Label label1;
        private Button btnDistortion;
        private Button btnDebug;
        private Button button1;
        private Label lblCommStatus;
        private Timer timer1;
        /// <summary>
        /// Shows the direction of the last USB event since the previous tick: 0 for none, 1 for
        /// data received, 2 for data sent. UpdateCommStatus clears it on every tick.
        /// </summary>
        private byte byteCommStatus;
        private ProgressBar progressBar1;
        private Button button2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Button btnEasyConfig;
        private Button btnReset;
        private Button btnCalibration;
        private Button btnRegiInfo;
        private Button btnPaint;
        private Button btnImgKeyboard;
        private Button btnExplorer;
        private Button btnForcedControl;
        private Button btnForcedCalibration;
        private Button btnInstallerPair;
        private Button btnKeyboardConfig;
        private Button btnViewCoordinate;
        private Button btnViewAngle;
        private Button btnViewSimulation;
        private Button btnPacket;
        private Button btnInstallerHotkey;
        public UsbHidPort usb;
        private PictureBox pictureBoxAHA;
        private PictureBox pictureBoxJALLETRA;
        private Button btnInstallerConfig4Cam;
        private Button btn770i;
        private Button btnInstallerHelp;
        private GroupBox groupBox6;
        private Button btnCameraImageRB;
        private Button btnCameraImageLB;
        private Button btnCameraImageRT;
        private Button btnCameraImageLT;
        private Button btnSetiCameraSetup;
        private Button button3;
        private Button button4;
        private Button btnCamFwUpgrade;
        #endregion



        #region 
        #region Essential Functions
        /// <summary>
        /// hgUSB is created and subscribed before InitializeComponent creates the USB port, so the
        /// data handlers already have an object to pass reports to. Sub-window references start out
        /// null so the buttons create them on first use.
        /// </summary>
        public frmMain()
        {
            hgFrmCameraGraphMinMax = null;
            hgInstallerConfig = null;
            hgMainModeData = null;
            hgEasyConfig = null;
            hgKeyboardConfig = null;
            hgInstallerPair = null;
            hgInstallerHelp = null;
            tmpForm = null;

            hgUSB = new hgComm();
            hgUSB.OnDataReceived += new DataReceivedEventHandler(IncommingDataHandler);
            InitializeComponent();
        }

        /// <summary>
        /// timer1 and usb are both constructed with the components container, so disposing the
        /// container stops the timer and releases the port.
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
        /// Most device-dependent buttons start disabled and are turned on by Enable_Button when the
        /// device arrives. Several controls start hidden and are shown later by timer1_Tick. timer1
        /// runs every 200 ms, progressBar1 wraps at 2000, and the port is bound to fixed VendorId
        /// and ProductId values.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnCameraGraphMinMax = new System.Windows.Forms.Button();
            this.btnMainModeData = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnInstallerConfig = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDistortion = new System.Windows.Forms.Button();
            this.btnDebug = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lblCommStatus = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnInstallerConfig4Cam = new System.Windows.Forms.Button();
            this.btnPacket = new System.Windows.Forms.Button();
            this.btnInstallerPair = new System.Windows.Forms.Button();
            this.btnViewAngle = new System.Windows.Forms.Button();
            this.btnViewSimulation = new System.Windows.Forms.Button();
            this.btnViewCoordinate = new System.Windows.Forms.Button();
            this.btnForcedCalibration = new System.Windows.Forms.Button();
            this.btnForcedControl = new System.Windows.Forms.Button();
            this.btnInstallerHotkey = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnInstallerHelp = new System.Windows.Forms.Button();
            this.btn770i = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnKeyboardConfig = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnCalibration = new System.Windows.Forms.Button();
            this.btnEasyConfig = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnExplorer = new System.Windows.Forms.Button();
            this.btnRegiInfo = new System.Windows.Forms.Button();
            this.btnPaint = new System.Windows.Forms.Button();
            this.btnImgKeyboard = new System.Windows.Forms.Button();
            this.pictureBoxAHA = new System.Windows.Forms.PictureBox();
            this.pictureBoxJALLETRA = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnCameraImageRB = new System.Windows.Forms.Button();
            this.btnCameraImageLB = new System.Windows.Forms.Button();
            this.btnCameraImageRT = new System.Windows.Forms.Button();
            this.btnCameraImageLT = new System.Windows.Forms.Button();
            this.btnSetiCameraSetup = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.btnCamFwUpgrade = new System.Windows.Forms.Button();
            this.usb = new UsbLibrary.UsbHidPort(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAHA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxJALLETRA)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCameraGraphMinMax
            // 
            this.btnCameraGraphMinMax.Enabled = false;
            this.btnCameraGraphMinMax.Location = new System.Drawing.Point(16, 20);
            this.btnCameraGraphMinMax.Name = "btnCameraGraphMinMax";
            this.btnCameraGraphMinMax.Size = new System.Drawing.Size(190, 36);
            this.btnCameraGraphMinMax.TabIndex = 0;
            this.btnCameraGraphMinMax.Text = "Camera Waveform";
            this.btnCameraGraphMinMax.UseVisualStyleBackColor = true;
            this.btnCameraGraphMinMax.Click += new System.EventHandler(this.btnCameraGraphMinMax_Click);
            // 
            // btnMainModeData
            // 
            this.btnMainModeData.Location = new System.Drawing.Point(88, 20);
            this.btnMainModeData.Name = "btnMainModeData";
            this.btnMainModeData.Size = new System.Drawing.Size(54, 36);
            this.btnMainModeData.TabIndex = 1;
            this.btnMainModeData.Text = "Data Bank";
            this.btnMainModeData.UseVisualStyleBackColor = true;
            this.btnMainModeData.Click += new System.EventHandler(this.btnMainModeData_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(283, 456);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(190, 36);
            this.btnClose.TabIndex = 202;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnInstallerConfig
            // 
            this.btnInstallerConfig.Enabled = false;
            this.btnInstallerConfig.Location = new System.Drawing.Point(102, 62);
            this.btnInstallerConfig.Name = "btnInstallerConfig";
            this.btnInstallerConfig.Size = new System.Drawing.Size(102, 36);
            this.btnInstallerConfig.TabIndex = 203;
            this.btnInstallerConfig.Text = "Installer Config. (4 Cams)";
            this.btnInstallerConfig.UseVisualStyleBackColor = true;
            this.btnInstallerConfig.Click += new System.EventHandler(this.btnInstallerConfig_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 431);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 12);
            this.label1.TabIndex = 204;
            this.label1.Text = "Disconnected";
            // 
            // btnDistortion
            // 
            this.btnDistortion.Enabled = false;
            this.btnDistortion.Location = new System.Drawing.Point(16, 20);
            this.btnDistortion.Name = "btnDistortion";
            this.btnDistortion.Size = new System.Drawing.Size(66, 36);
            this.btnDistortion.TabIndex = 205;
            this.btnDistortion.Text = "Distortion Config.";
            this.btnDistortion.UseVisualStyleBackColor = true;
            this.btnDistortion.Click += new System.EventHandler(this.btnDistortion_Click);
            // 
            // btnDebug
            // 
            this.btnDebug.Location = new System.Drawing.Point(16, 62);
            this.btnDebug.Name = "btnDebug";
            this.btnDebug.Size = new System.Drawing.Size(66, 36);
            this.btnDebug.TabIndex = 206;
            this.btnDebug.Text = "Debug Window";
            this.btnDebug.UseVisualStyleBackColor = true;
            this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(88, 62);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(54, 38);
            this.button1.TabIndex = 207;
            this.button1.Text = "Debug";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblCommStatus
            // 
            this.lblCommStatus.AutoSize = true;
            this.lblCommStatus.Location = new System.Drawing.Point(25, 450);
            this.lblCommStatus.Name = "lblCommStatus";
            this.lblCommStatus.Size = new System.Drawing.Size(38, 12);
            this.lblCommStatus.TabIndex = 208;
            this.lblCommStatus.Text = "Data :";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(27, 469);
            this.progressBar1.Maximum = 2000;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(190, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 209;
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(21, 18);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(190, 38);
            this.button2.TabIndex = 210;
            this.button2.Text = "System Check";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnInstallerConfig4Cam);
            this.groupBox1.Controls.Add(this.btnPacket);
            this.groupBox1.Controls.Add(this.btnInstallerPair);
            this.groupBox1.Controls.Add(this.btnViewAngle);
            this.groupBox1.Controls.Add(this.btnViewSimulation);
            this.groupBox1.Controls.Add(this.btnViewCoordinate);
            this.groupBox1.Controls.Add(this.btnForcedCalibration);
            this.groupBox1.Controls.Add(this.btnForcedControl);
            this.groupBox1.Controls.Add(this.btnDistortion);
            this.groupBox1.Controls.Add(this.btnMainModeData);
            this.groupBox1.Controls.Add(this.btnDebug);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(262, 169);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(228, 200);
            this.groupBox1.TabIndex = 211;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Factory Tool";
            // 
            // btnInstallerConfig4Cam
            // 
            this.btnInstallerConfig4Cam.Location = new System.Drawing.Point(16, 106);
            this.btnInstallerConfig4Cam.Name = "btnInstallerConfig4Cam";
            this.btnInstallerConfig4Cam.Size = new System.Drawing.Size(66, 36);
            this.btnInstallerConfig4Cam.TabIndex = 216;
            this.btnInstallerConfig4Cam.Text = "4 Cams";
            this.btnInstallerConfig4Cam.UseVisualStyleBackColor = true;
            this.btnInstallerConfig4Cam.Click += new System.EventHandler(this.btnInstallerConfig4Cam_Click);
            // 
            // btnPacket
            // 
            this.btnPacket.Location = new System.Drawing.Point(148, 62);
            this.btnPacket.Name = "btnPacket";
            this.btnPacket.Size = new System.Drawing.Size(68, 38);
            this.btnPacket.TabIndex = 214;
            this.btnPacket.Text = "View Packet";
            this.btnPacket.UseVisualStyleBackColor = true;
            this.btnPacket.Click += new System.EventHandler(this.btnPacket_Click);
            // 
            // btnInstallerPair
            // 
            this.btnInstallerPair.Enabled = false;
            this.btnInstallerPair.Location = new System.Drawing.Point(147, 149);
            this.btnInstallerPair.Name = "btnInstallerPair";
            this.btnInstallerPair.Size = new System.Drawing.Size(68, 36);
            this.btnInstallerPair.TabIndex = 210;
            this.btnInstallerPair.Text = "Installer\r\nPair";
            this.btnInstallerPair.UseVisualStyleBackColor = true;
            this.btnInstallerPair.Click += new System.EventHandler(this.btnInstallerPair_Click);
            // 
            // btnViewAngle
            // 
            this.btnViewAngle.Location = new System.Drawing.Point(148, 20);
            this.btnViewAngle.Name = "btnViewAngle";
            this.btnViewAngle.Size = new System.Drawing.Size(67, 36);
            this.btnViewAngle.TabIndex = 211;
            this.btnViewAngle.Text = "View Angle";
            this.btnViewAngle.UseVisualStyleBackColor = true;
            this.btnViewAngle.Click += new System.EventHandler(this.btnViewAngle_Click);
            // 
            // btnViewSimulation
            // 
            this.btnViewSimulation.Location = new System.Drawing.Point(148, 107);
            this.btnViewSimulation.Name = "btnViewSimulation";
            this.btnViewSimulation.Size = new System.Drawing.Size(67, 36);
            this.btnViewSimulation.TabIndex = 213;
            this.btnViewSimulation.Text = "View Simulation";
            this.btnViewSimulation.UseVisualStyleBackColor = true;
            this.btnViewSimulation.Click += new System.EventHandler(this.btnViewSimulation_Click);
            // 
            // btnViewCoordinate
            // 
            this.btnViewCoordinate.Location = new System.Drawing.Point(88, 107);
            this.btnViewCoordinate.Name = "btnViewCoordinate";
            this.btnViewCoordinate.Size = new System.Drawing.Size(54, 36);
            this.btnViewCoordinate.TabIndex = 212;
            this.btnViewCoordinate.Text = "View Coordinate";
            this.btnViewCoordinate.UseVisualStyleBackColor = true;
            this.btnViewCoordinate.Click += new System.EventHandler(this.btnViewCoordinate_Click);
            // 
            // btnForcedCalibration
            // 
            this.btnForcedCalibration.Enabled = false;
            this.btnForcedCalibration.Location = new System.Drawing.Point(88, 149);
            this.btnForcedCalibration.Name = "btnForcedCalibration";
            this.btnForcedCalibration.Size = new System.Drawing.Size(54, 36);
            this.btnForcedCalibration.TabIndex = 209;
            this.btnForcedCalibration.Text = "9 point\r\nCal.";
            this.btnForcedCalibration.UseVisualStyleBackColor = true;
            this.btnForcedCalibration.Click += new System.EventHandler(this.btnForcedCalibration_Click);
            // 
            // btnForcedControl
            // 
            this.btnForcedControl.Enabled = false;
            this.btnForcedControl.Location = new System.Drawing.Point(16, 149);
            this.btnForcedControl.Name = "btnForcedControl";
            this.btnForcedControl.Size = new System.Drawing.Size(66, 36);
            this.btnForcedControl.TabIndex = 208;
            this.btnForcedControl.Text = "Forced\r\nTuning";
            this.btnForcedControl.UseVisualStyleBackColor = true;
            this.btnForcedControl.Click += new System.EventHandler(this.btnForcedControl_Click);
            // 
            // btnInstallerHotkey
            // 
            this.btnInstallerHotkey.Enabled = false;
            this.btnInstallerHotkey.Location = new System.Drawing.Point(16, 104);
            this.btnInstallerHotkey.Name = "btnInstallerHotkey";
            this.btnInstallerHotkey.Size = new System.Drawing.Size(189, 36);
            this.btnInstallerHotkey.TabIndex = 215;
            this.btnInstallerHotkey.Text = "Installer Hotkey";
            this.btnInstallerHotkey.UseVisualStyleBackColor = true;
            this.btnInstallerHotkey.Visible = false;
            this.btnInstallerHotkey.Click += new System.EventHandler(this.btnInstallerHotkey_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Location = new System.Drawing.Point(262, 375);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(228, 68);
            this.groupBox2.TabIndex = 212;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Information";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnInstallerHelp);
            this.groupBox3.Controls.Add(this.btnInstallerConfig);
            this.groupBox3.Controls.Add(this.btnInstallerHotkey);
            this.groupBox3.Controls.Add(this.btnCameraGraphMinMax);
            this.groupBox3.Controls.Add(this.btn770i);
            this.groupBox3.Location = new System.Drawing.Point(262, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(228, 107);
            this.groupBox3.TabIndex = 213;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Setup and View Tool";
            // 
            // btnInstallerHelp
            // 
            this.btnInstallerHelp.Location = new System.Drawing.Point(17, 62);
            this.btnInstallerHelp.Name = "btnInstallerHelp";
            this.btnInstallerHelp.Size = new System.Drawing.Size(83, 36);
            this.btnInstallerHelp.TabIndex = 220;
            this.btnInstallerHelp.Text = "Installer Helper";
            this.btnInstallerHelp.UseVisualStyleBackColor = true;
            this.btnInstallerHelp.Click += new System.EventHandler(this.btnInstallerHelp_Click);
            // 
            // btn770i
            // 
            this.btn770i.Location = new System.Drawing.Point(16, 20);
            this.btn770i.Name = "btn770i";
            this.btn770i.Size = new System.Drawing.Size(94, 36);
            this.btn770i.TabIndex = 219;
            this.btn770i.Text = "Sensor Config.";
            this.btn770i.UseVisualStyleBackColor = true;
            this.btn770i.Visible = false;
            this.btn770i.Click += new System.EventHandler(this.btn770i_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnKeyboardConfig);
            this.groupBox4.Controls.Add(this.btnReset);
            this.groupBox4.Controls.Add(this.btnCalibration);
            this.groupBox4.Controls.Add(this.btnEasyConfig);
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(224, 195);
            this.groupBox4.TabIndex = 214;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Touch Control";
            // 
            // btnKeyboardConfig
            // 
            this.btnKeyboardConfig.Enabled = false;
            this.btnKeyboardConfig.Location = new System.Drawing.Point(15, 62);
            this.btnKeyboardConfig.Name = "btnKeyboardConfig";
            this.btnKeyboardConfig.Size = new System.Drawing.Size(190, 36);
            this.btnKeyboardConfig.TabIndex = 207;
            this.btnKeyboardConfig.Text = "Keyboard Config.";
            this.btnKeyboardConfig.UseVisualStyleBackColor = true;
            this.btnKeyboardConfig.Click += new System.EventHandler(this.btnKeyboardConfig_Click);
            // 
            // btnReset
            // 
            this.btnReset.Enabled = false;
            this.btnReset.Location = new System.Drawing.Point(15, 146);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(190, 36);
            this.btnReset.TabIndex = 206;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnCalibration
            // 
            this.btnCalibration.Enabled = false;
            this.btnCalibration.Location = new System.Drawing.Point(15, 104);
            this.btnCalibration.Name = "btnCalibration";
            this.btnCalibration.Size = new System.Drawing.Size(190, 36);
            this.btnCalibration.TabIndex = 205;
            this.btnCalibration.Text = "Calibration";
            this.btnCalibration.UseVisualStyleBackColor = true;
            this.btnCalibration.Click += new System.EventHandler(this.btnCalibration_Click);
            // 
            // btnEasyConfig
            // 
            this.btnEasyConfig.Enabled = false;
            this.btnEasyConfig.Location = new System.Drawing.Point(15, 20);
            this.btnEasyConfig.Name = "btnEasyConfig";
            this.btnEasyConfig.Size = new System.Drawing.Size(190, 36);
            this.btnEasyConfig.TabIndex = 204;
            this.btnEasyConfig.Text = "Easy Config.";
            this.btnEasyConfig.UseVisualStyleBackColor = true;
            this.btnEasyConfig.Click += new System.EventHandler(this.btnEasyConfig_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnExplorer);
            this.groupBox5.Controls.Add(this.btnRegiInfo);
            this.groupBox5.Controls.Add(this.btnPaint);
            this.groupBox5.Controls.Add(this.btnImgKeyboard);
            this.groupBox5.Location = new System.Drawing.Point(12, 231);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(224, 154);
            this.groupBox5.TabIndex = 215;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Windows Command";
            // 
            // btnExplorer
            // 
            this.btnExplorer.Location = new System.Drawing.Point(15, 146);
            this.btnExplorer.Name = "btnExplorer";
            this.btnExplorer.Size = new System.Drawing.Size(190, 36);
            this.btnExplorer.TabIndex = 210;
            this.btnExplorer.Text = "Explorer";
            this.btnExplorer.UseVisualStyleBackColor = true;
            this.btnExplorer.Visible = false;
            this.btnExplorer.Click += new System.EventHandler(this.btnExplorer_Click);
            // 
            // btnRegiInfo
            // 
            this.btnRegiInfo.Location = new System.Drawing.Point(15, 104);
            this.btnRegiInfo.Name = "btnRegiInfo";
            this.btnRegiInfo.Size = new System.Drawing.Size(190, 36);
            this.btnRegiInfo.TabIndex = 209;
            this.btnRegiInfo.Text = "Mouse Config.";
            this.btnRegiInfo.UseVisualStyleBackColor = true;
            this.btnRegiInfo.Click += new System.EventHandler(this.btnRegiInfo_Click);
            // 
            // btnPaint
            // 
            this.btnPaint.Location = new System.Drawing.Point(15, 62);
            this.btnPaint.Name = "btnPaint";
            this.btnPaint.Size = new System.Drawing.Size(190, 36);
            this.btnPaint.TabIndex = 208;
            this.btnPaint.Text = "Paint";
            this.btnPaint.UseVisualStyleBackColor = true;
            this.btnPaint.Click += new System.EventHandler(this.btnPaint_Click);
            // 
            // btnImgKeyboard
            // 
            this.btnImgKeyboard.Location = new System.Drawing.Point(15, 20);
            this.btnImgKeyboard.Name = "btnImgKeyboard";
            this.btnImgKeyboard.Size = new System.Drawing.Size(190, 36);
            this.btnImgKeyboard.TabIndex = 207;
            this.btnImgKeyboard.Text = "Virtual Keyboard";
            this.btnImgKeyboard.UseVisualStyleBackColor = true;
            this.btnImgKeyboard.Click += new System.EventHandler(this.btnImgKeyboard_Click);
            // 
            // pictureBoxAHA
            // 
            this.pictureBoxAHA.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxAHA.Image")));
            this.pictureBoxAHA.Location = new System.Drawing.Point(288, 198);
            this.pictureBoxAHA.Name = "pictureBoxAHA";
            this.pictureBoxAHA.Size = new System.Drawing.Size(176, 49);
            this.pictureBoxAHA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxAHA.TabIndex = 216;
            this.pictureBoxAHA.TabStop = false;
            this.pictureBoxAHA.Visible = false;
            // 
            // pictureBoxJALLETRA
            // 
            this.pictureBoxJALLETRA.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxJALLETRA.Image")));
            this.pictureBoxJALLETRA.Location = new System.Drawing.Point(288, 198);
            this.pictureBoxJALLETRA.Name = "pictureBoxJALLETRA";
            this.pictureBoxJALLETRA.Size = new System.Drawing.Size(176, 49);
            this.pictureBoxJALLETRA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxJALLETRA.TabIndex = 217;
            this.pictureBoxJALLETRA.TabStop = false;
            this.pictureBoxJALLETRA.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnCameraImageRB);
            this.groupBox6.Controls.Add(this.btnCameraImageLB);
            this.groupBox6.Controls.Add(this.btnCameraImageRT);
            this.groupBox6.Controls.Add(this.btnCameraImageLT);
            this.groupBox6.Location = new System.Drawing.Point(15, 527);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(478, 140);
            this.groupBox6.TabIndex = 223;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Camera Image";
            this.groupBox6.Visible = false;
            // 
            // btnCameraImageRB
            // 
            this.btnCameraImageRB.Location = new System.Drawing.Point(261, 83);
            this.btnCameraImageRB.Name = "btnCameraImageRB";
            this.btnCameraImageRB.Size = new System.Drawing.Size(190, 36);
            this.btnCameraImageRB.TabIndex = 221;
            this.btnCameraImageRB.Text = "Right Bottom";
            this.btnCameraImageRB.UseVisualStyleBackColor = true;
            this.btnCameraImageRB.Visible = false;
            this.btnCameraImageRB.Click += new System.EventHandler(this.btnCameraImageRB_Click);
            // 
            // btnCameraImageLB
            // 
            this.btnCameraImageLB.Location = new System.Drawing.Point(26, 83);
            this.btnCameraImageLB.Name = "btnCameraImageLB";
            this.btnCameraImageLB.Size = new System.Drawing.Size(190, 36);
            this.btnCameraImageLB.TabIndex = 220;
            this.btnCameraImageLB.Text = "Left Bottom";
            this.btnCameraImageLB.UseVisualStyleBackColor = true;
            this.btnCameraImageLB.Visible = false;
            this.btnCameraImageLB.Click += new System.EventHandler(this.btnCameraImageLB_Click);
            // 
            // btnCameraImageRT
            // 
            this.btnCameraImageRT.Location = new System.Drawing.Point(261, 41);
            this.btnCameraImageRT.Name = "btnCameraImageRT";
            this.btnCameraImageRT.Size = new System.Drawing.Size(190, 36);
            this.btnCameraImageRT.TabIndex = 219;
            this.btnCameraImageRT.Text = "Right Top";
            this.btnCameraImageRT.UseVisualStyleBackColor = true;
            this.btnCameraImageRT.Visible = false;
            this.btnCameraImageRT.Click += new System.EventHandler(this.btnCameraImageRT_Click);
            // 
            // btnCameraImageLT
            // 
            this.btnCameraImageLT.Location = new System.Drawing.Point(26, 41);
            this.btnCameraImageLT.Name = "btnCameraImageLT";
            this.btnCameraImageLT.Size = new System.Drawing.Size(190, 36);
            this.btnCameraImageLT.TabIndex = 218;
            this.btnCameraImageLT.Text = "Left Top";
            this.btnCameraImageLT.UseVisualStyleBackColor = true;
            this.btnCameraImageLT.Visible = false;
            this.btnCameraImageLT.Click += new System.EventHandler(this.btnCameraImageLT_Click);
            // 
            // btnSetiCameraSetup
            // 
            this.btnSetiCameraSetup.Location = new System.Drawing.Point(525, 32);
            this.btnSetiCameraSetup.Name = "btnSetiCameraSetup";
            this.btnSetiCameraSetup.Size = new System.Drawing.Size(94, 36);
            this.btnSetiCameraSetup.TabIndex = 224;
            this.btnSetiCameraSetup.Text = "SETI Camera Setup";
            this.btnSetiCameraSetup.UseVisualStyleBackColor = true;
            this.btnSetiCameraSetup.Visible = false;
            this.btnSetiCameraSetup.Click += new System.EventHandler(this.btnSetiCameraSetup_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(592, 343);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 225;
            this.button3.Text = "Cam0 Gain";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(592, 390);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 226;
            this.button4.Text = "Cam0 노출";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnCamFwUpgrade
            // 
            this.btnCamFwUpgrade.Location = new System.Drawing.Point(279, 126);
            this.btnCamFwUpgrade.Name = "btnCamFwUpgrade";
            this.btnCamFwUpgrade.Size = new System.Drawing.Size(189, 29);
            this.btnCamFwUpgrade.TabIndex = 227;
            this.btnCamFwUpgrade.Text = "CAM FW Upgrade";
            this.btnCamFwUpgrade.UseVisualStyleBackColor = true;
            this.btnCamFwUpgrade.Click += new System.EventHandler(this.btnCamFwUpgrade_Click);
            // 
            // usb
            // 
            this.usb.InterfaceIndex = -1;
            this.usb.ProductId = 1100;
            this.usb.VendorId = 8729;
            this.usb.OnSpecifiedDeviceRemoved += new System.EventHandler(this.usb_OnSpecifiedDeviceRemoved);
            this.usb.OnDeviceArrived += new System.EventHandler(this.usb_OnDeviceArrived);
            this.usb.OnDeviceRemoved += new System.EventHandler(this.usb_OnDeviceRemoved);
            this.usb.OnDataRecieved += new UsbLibrary.DataRecievedEventHandler(this.usb_OnDataRecieved);
            this.usb.OnSpecifiedDeviceArrived += new System.EventHandler(this.usb_OnSpecifiedDeviceArrived);
            this.usb.OnDataSend += new System.EventHandler(this.usb_OnDataSend);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 680);
            this.Controls.Add(this.btnCamFwUpgrade);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btnSetiCameraSetup);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblCommStatus);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pictureBoxAHA);
            this.Controls.Add(this.pictureBoxJALLETRA);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmMain";
            this.Text = "TouchV3_Factory_Build";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAHA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxJALLETRA)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The port can only register for device notifications once the window handle exists, so
        /// registration happens after the base call. If the handle is ever created again, it
        /// registers again.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            usb.RegisterHandle(Handle);
        }
        /// <summary>
        /// Every window message goes to the USB port before normal handling. Without this call, the
        /// arrival, removal and data events would never fire.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Usb Packet
            usb.ParseMessages(ref m);

            base.WndProc(ref m);
        }

        //-------------------------------------------
        // Global Function
        //-------------------------------------------

        private void SetLabelInvoke(Label tb, string str)
        {
            // If the call comes from a worker thread, the method posts itself asynchronously, but
            // only when the label is a direct child of the form, because Controls.Contains does
            // not search group boxes. On the UI thread it simply sets Text. Any exception is
            // ignored.
            try
            {
                if (tb.InvokeRequired)
                {
                    if (Controls.Contains(tb))
                    {
                        SetLabelCallback d = new SetLabelCallback(SetLabelInvoke);
                        BeginInvoke(d, new object[] { tb, str });
                    }
                }
                else
                {
                    tb.Text = str;
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Adds num to the current value and wraps to Minimum when the sum reaches Maximum; the
        /// extra amount is not carried over. With a maximum of 2000, a value of 1995 plus 10
        /// becomes 0, and so does a sum of exactly 2000.
        /// </summary>
        private void SetProgressBarMove(ProgressBar tb, int num)
        {
            try
            {
                if (tb.InvokeRequired)
                {
                    // progressBar1 is added straight to the form, so this check passes for it; a
                    // bar inside a group box would be skipped silently.
                    if (Controls.Contains(tb))
                    {
                        SetProgressBarMoveCallback d = new SetProgressBarMoveCallback(SetProgressBarMove);
                        BeginInvoke(d, new object[] { tb, num });
                    }
                }
                else
                {
                    int temp;
                    temp = tb.Value;
                    temp = temp + num;
                    if (temp >= tb.Maximum)
                    {
                        temp = tb.Minimum;
                    }
                    tb.Value = temp;
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Passes the raw report to hgUSB, then records receive direction and counts the event, so
        /// the next timer tick can show both.
        /// </summary>
        private void usb_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            hgUSB.ReceiveData(args.data);
            byteCommStatus = 1;
            byteProgressBar1NumSum++;
        }

        /// <summary>
        /// Records the PC-to-device direction for the next tick and counts the event toward the
        /// progress bar.
        /// </summary>
        private void usb_OnDataSend(object sender, EventArgs e)
        {
            byteCommStatus = 2;
            byteProgressBar1NumSum++;
        }
        #endregion

        /// <summary>
        /// Gives the port to hgUSB, marks the connection as up and enables the device buttons. It
        /// then sends mode 0x42 requests to module 240 (0xF0) and module 245 (0xF5); replies to
        /// these are the ones IncommingDataHandler uses to set the hardware flags. If anything
        /// throws, label1 shows "ERROR".
        /// </summary>
        private void usb_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            try
            {
                label1.Text = "Connected";

                hgUSB.SetUSB(usb);
                hgUSB.Connected = true;

                {
                    bool state;
                    // Connected was set to true just above, so this always enables the buttons
                    // here; the same block in the removal handler always disables them.
                    state = (hgUSB.Connected == true) ? true : false;
                    Enable_Button(state);
                }

                // 940 인지 파악
                
                // For 940
                hgUSB.SendRequest(240, 0x42);

                // For Seti
                hgUSB.SendRequest(245, 0x42);
            }
            catch
            {
                label1.Text = "ERROR";
            }
        }

        /// <summary>
        /// Turns the device-dependent buttons on or off together. Visibility is not changed, so
        /// hidden buttons such as btnInstallerHotkey stay hidden. The debug, packet, view and 4
        /// Cams buttons are not affected and stay usable without a device.
        /// </summary>
        private void Enable_Button(bool state)
        {
            btnCameraGraphMinMax.Enabled = state;
            btnInstallerConfig.Enabled = state;
            btnInstallerHotkey.Enabled = state;
            btnDistortion.Enabled = state;
            btnMainModeData.Enabled = state;
            button1.Enabled = state;
            btnForcedControl.Enabled = state;
            btnForcedCalibration.Enabled = state;

            button2.Enabled = state;
            btnEasyConfig.Enabled = state;
            btnKeyboardConfig.Enabled = state;
            btnCalibration.Enabled = state;
            btnReset.Enabled = state;

            btnInstallerPair.Enabled = state;
        }

        /// <summary>
        /// Runs in this order: mark hgUSB disconnected and clear its list, disable the buttons,
        /// close any sub-windows that were created, then close this form with DialogResult Retry. A
        /// caller that used ShowDialog can tell that result apart from btnClose, which does not set
        /// DialogResult.
        /// </summary>
        private void usb_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            hgUSB.Connected = false;
            hgUSB.ListRemoveAll();
            label1.Text = "Disconnected";
            {
                bool state;
                state = (hgUSB.Connected == true) ? true : false;
                Enable_Button(state);
            }

            // Only windows that were created are closed. The references are not reset to null.
            if (hgFrmCameraGraphMinMax != null) hgFrmCameraGraphMinMax.Close();
            if (hgFrmSetiCameraSetup != null) hgFrmSetiCameraSetup.Close();
            if (hgFrmDistortion2 != null) hgFrmDistortion2.Close();
            if (hgInstallerConfig != null) hgInstallerConfig.Close();
            if (hgInstallerConfig != null) hgInstallerConfig.Close();
            if (hgMainModeData != null) hgMainModeData.Close();
            if (hgEasyConfig != null) hgEasyConfig.Close();
            if (hgKeyboardConfig != null) hgKeyboardConfig.Close();
            if (hgInstallerPair != null) hgInstallerPair.Close();
            if (tmpForm != null) tmpForm.Close();
            if (hgCamFwUpgrade != null)   hgCamFwUpgrade.Close();

            DialogResult = DialogResult.Retry;
            Close();

        }

        /// <summary>
        /// Hides the Factory Tool group and the hotkey button while keeping the installer
        /// configuration button visible.
        /// </summary>
        private void invisibleUser()
        {
            groupBox1.Visible = false;
            btnInstallerConfig.Visible = true;
            btnInstallerHotkey.Visible = false;
        }

        /// <summary>
        /// Hides the Factory Tool group; frmMain_Load calls this at startup.
        /// </summary>
        private void invisibleInstaller()
        {
            groupBox1.Visible = false;
        }

        /// <summary>
        /// Clears the three hardware flags and builds the title from the build number plus an
        /// installer suffix. It sets the outer size to 520x545, which is smaller than the designed
        /// 619x680 client area, so groupBox6 at y 527 and the controls at x 525 and 592 fall
        /// outside the visible window. It then sends the same two 0x42 queries as device arrival.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            string strTitle;
            strTitle = "TouchV3_";

            bIs4Cams = false;
            bIs770i = false;
            bIsSeti = false;

            hgInformation hgInfo = new hgInformation();
            strTitle = strTitle + hgInfo.strBuildNum;

            this.Text = strTitle;
            
            this.Width = 520;
            this.Height = 545;

            this.Text = strTitle + "_Installer_AHA";
            this.invisibleInstaller();
            pictureBoxAHA.Visible = true;

            hgUSB.SendRequest(240, 0x42);
            hgUSB.SendRequest(245, 0x42);

            btnInstallerHelp.Visible = false;
            btnInstallerHelp.Enabled = false;
            // The helper button at (17, 62) was hidden just above, so the configuration button
            // moves to x 16 and widens to 190 to fill that row alone.
            btnInstallerConfig.Location = new System.Drawing.Point(16, 62);
            btnInstallerConfig.Width = 190;
        }

        #endregion

        #region Incomming Message Handler
        /// <summary>
        /// Dispatches on Module and then on Mode. Only received replies to mode 0x42 from module
        /// 0xF0 or from modules 0xF5..0xF8 change any state; every other combination is ignored.
        /// </summary>
        private void IncommingDataHandler(object sender, hgData e)
        {
            byte module;
            module = e.Module;

            switch (module)
            {
                case 0xF0:
                    {
                        switch (e.Mode)
                        {
                            case 0x42: //About Cam0
                                if (e.Status == DataStatusType.Received)
                                {
                                    // For example, 2450 sets bIs4Cams only, 4410 sets both
                                    // bIs4Cams and bIsSeti, and 4200 sets bIsSeti only. A value
                                    // outside all ranges leaves both flags unchanged rather than
                                    // clearing them.
                                    if (e.Data >= 1400 && e.Data <= 1490) { bIs4Cams = true; }
                                    if (e.Data >= 2400 && e.Data <= 2490) { bIs4Cams = true; }
                                    if (e.Data >= 3400 && e.Data <= 3490) { bIs4Cams = true; }
                                    if (e.Data >= 4400 && e.Data <= 4490) { bIs4Cams = true; }

                                    /////////////////////////////////////
                                    //For Seti Only
                                    if (e.Data >= 4000 && e.Data <= 4490) { bIsSeti = true; }
                                    /////////////////////////////////////
                                }
                                break;

                            default:
                                break;
                        }
                    }
                    break;

                // Replies from module 0xE0 are accepted here but change nothing in this form.
                case 0xE0:
                    {
                        switch (e.Mode)
                        {
                            case 0x42:
                                break;
                            default:
                                break;
                        }
                    }
                    break;

                // Any of the four camera modules can answer. Because an exact 2410 sets bIs770i
                // and anything else clears it, the last camera reply to arrive decides the flag.
                case 0xF5:
                case 0xF6:
                case 0xF7:
                case 0xF8:
                    {
                        switch (e.Mode)
                        {
                            case 0x42:
                                {
                                    if (e.Status == DataStatusType.Received)
                                    {
                                        //Check 770i or not
                                        if (e.Data == 2410)
                                        {
                                            bIs770i = true;
                                        }
                                        else
                                        {
                                            bIs770i = false;
                                        }

                                        /////////////////////////////////////
                                        //For Seti Only
                                        if (e.Data >= 4000 && e.Data <= 4490) { bIsSeti = true; }
                                        /////////////////////////////////////
                                    }
                                    break;
                                }
                            default:
                                break;
                        }
                    }
                    break;

                // These modules are listed explicitly but have no action, the same as the default
                // branch.
                case 0xE1:
                    break;

                case 0xE2:
                    break;

                case 0xE3:
                    break;

                case 0xE4:
                    break;

                case 0xE5:
                    break;

                case 0xE6:
                    break;

                case 0xE7:
                    break;

                case 0xE8:
                    break;

                case 0xF1:
                    break;

                case 0xF2:
                    break;

                case 0xF3:
                    break;

                case 0xF4:
                    break;

                default:
                    break;

            }

        }
        #endregion


        #region Buttons
        /// <summary>
        /// Sends a fresh 0xF0 query first, then picks the window from bIsSeti as it stands when the
        /// click is handled: the Seti camera setup window when it is set, the waveform window
        /// otherwise. Either window is created once and reused.
        /// </summary>
        private void btnCameraGraphMinMax_Click(object sender, EventArgs e)
        {
            hgUSB.SendRequest(240, 0x42);
            try
            {
                if (bIsSeti == true)
                {
                    if (hgFrmSetiCameraSetup == null)
                    {
                        hgFrmSetiCameraSetup = new frmSetiCameraSetup(this);
                    }

                    hgFrmSetiCameraSetup.Show();
                    hgFrmSetiCameraSetup.Activate();
                }
                else
                {
                    if (hgFrmCameraGraphMinMax == null)
                    {
                        hgFrmCameraGraphMinMax = new frmCameraGraphMinMax(this);
                    }

                    hgFrmCameraGraphMinMax.Show();
                    hgFrmCameraGraphMinMax.Activate();
                }
            }
            catch { }
        }

        /// <summary>
        /// Closes some of the cached sub-windows, then marks hgUSB disconnected, clears its list
        /// and drops the reference.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (hgFrmCameraGraphMinMax != null) hgFrmCameraGraphMinMax.Close();
            if (hgFrmDistortion2 != null) hgFrmDistortion2.Close();
            if (hgInstallerConfig != null) hgInstallerConfig.Close();
            if (hgMainModeData != null) hgMainModeData.Close();
            if (hgInstallerPair != null) hgInstallerPair.Close();

            //전체 usb 통신 중지
            if (hgUSB != null)
            {
                hgUSB.Connected = false;
                hgUSB.ListRemoveAll();
                hgUSB = null;
            }
        }

        /// <summary>
        /// Generic arrival and removal events are ignored; only the specified-device events enable,
        /// disable and close the form.
        /// </summary>
        private void usb_OnDeviceArrived(object sender, EventArgs e)
        {
        }

        private void usb_OnDeviceRemoved(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Creates the data bank window on first use and reuses it afterward; any exception is
        /// ignored.
        /// </summary>
        private void btnMainModeData_Click(object sender, EventArgs e)
        {
            try
            {
                if (hgMainModeData == null)
                {
                    hgMainModeData = new frmMainModeData(this);
                }

                hgMainModeData.Show();
                hgMainModeData.Activate();
            }
            catch { }
        }


        /// <summary>
        /// Closes without setting DialogResult, unlike device removal, which sets Retry.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        //For 4 Cams//
        private void btnInstallerConfig_Click(object sender, EventArgs e)
        {
            // With four cameras, two modal dialogs run in sequence. The check dialog opens only if
            // the basic dialog returned OK, and the 0xE0/0x12 value is written only if both
            // returned OK; cancelling either step sends nothing. tmpForm follows whichever dialog
            // is open and is cleared afterward. Without four cameras, a single non-modal
            // configuration window is reused instead.
            try
            {
                hgUSB.SendRequest(240, 0x42);

                if (bIs4Cams)
                {
                    hgUSB.FindData(0xF0, 0x91);

                    frmInstallerConfigBasic frmTmp = new frmInstallerConfigBasic(this);
                    tmpForm = frmTmp;
                    // Blocks until the dialog closes; timer1 keeps ticking because the modal loop
                    // still pumps messages.
                    frmTmp.ShowDialog(this);

                    if (frmTmp.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        frmInstallerConfig4CamCheck frmTmp2 = new frmInstallerConfig4CamCheck(this);
                        frmTmp2.TargetBoard_Shift_X = iShiftX;
                        frmTmp2.TargetBoard_Shift_Y = iShiftY;

                        tmpForm = null;
                        tmpForm = frmTmp2;

                        frmTmp2.ShowDialog();

                        if (frmTmp2.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            // Installer2를 유도하기 위해 설치
                            hgData tmp_hgData = hgUSB.FindData(0xE0, 0x12);
                            tmp_hgData.SetDataUser(0);
                        }

                    }
                    tmpForm = null;
                }
                else
                {
                    if (hgInstallerConfig == null)
                    {
                        hgInstallerConfig = new frmInstallerConfig(this);
                    }

                    hgInstallerConfig.Show();
                    hgInstallerConfig.Activate();
                }
            }
            catch { }
            
        }

        /// <summary>
        /// Creates the distortion window on first use and reuses it. This handler has no try/catch,
        /// so a constructor exception propagates to the caller.
        /// </summary>
        private void btnDistortion_Click(object sender, EventArgs e)
        {
            if (hgFrmDistortion2 == null)
            {
                hgFrmDistortion2 = new frmDistortion2(this);
            }

            hgFrmDistortion2.Show();
            hgFrmDistortion2.Activate();
        }

        /// <summary>
        /// A new debug window is created on every click and is not tracked, so several can be open
        /// at once and device removal does not close them.
        /// </summary>
        private void btnDebug_Click(object sender, EventArgs e)
        {
            frmDebug frmTmp = new frmDebug(this);
            frmTmp.Show();
            frmTmp.Activate();
        }


        /// <summary>
        /// Writes 0 through the hgData entry found for module 0xEE, mode 0x00.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            hgData tmp_hgData = hgUSB.FindData(0xEE, 0x00);
            tmp_hgData.SetDataUser(0);
        }

        /// <summary>
        /// Every 200 ms this pumps pending messages and then brings the layout in line with the
        /// hardware flags. Each control is changed only when it is out of the target state, so
        /// steady ticks do nothing. The tick ends by refreshing the traffic display.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();

            SetLabelInvoke(lblCommStatus, "Data : ");

            if (bIs4Cams == true)
            {
                if (btnInstallerConfig.Text != "Installer Config. (4 Cams)")
                {
                    btnInstallerConfig.Text = "Installer Config. (4 Cams)";
                }
            }
            else
            {
                if (btnInstallerConfig.Text != "Installer Config.")
                {
                    btnInstallerConfig.Text = "Installer Config.";
                }
            }

            // With either value of bIs4Cams, the helper ends up hidden and disabled and the
            // configuration button fills its row at x 16 with width 190.
            if (bIs4Cams == true)
            {
                if (btnInstallerHelp.Enabled == false || btnInstallerHelp.Visible == false)
                {
                    btnInstallerHelp.Visible = false;
                    btnInstallerHelp.Enabled = false;
                    btnInstallerConfig.Location = new System.Drawing.Point(16, 62);
                    btnInstallerConfig.Width = 190;
                }
            }
            else
            {
                if (btnInstallerHelp.Enabled == true || btnInstallerHelp.Visible == true)
                {
                    btnInstallerHelp.Visible = false;
                    btnInstallerHelp.Enabled = false;
                    btnInstallerConfig.Location = new System.Drawing.Point(16, 62);
                    btnInstallerConfig.Width = 190;
                }
            }

            // For a 770i, the sensor configuration button appears at the left of the row and the
            // waveform button shrinks to x 112 with width 94. The full-width layout is restored
            // only when the device is neither a 770i nor Seti.
            if (bIs770i == true)
            {
                if (btn770i.Enabled == false || btn770i.Visible == false)
                {
                    btn770i.Visible = true;
                    btn770i.Enabled = true;
                    btnCameraGraphMinMax.Location = new System.Drawing.Point(112, 20);
                    btnCameraGraphMinMax.Width = 94;
                }
            }
            else
            {
                //For Seti
                if (bIsSeti == false)
                {
                    if (btn770i.Enabled == true || btn770i.Visible == true)
                    {
                        btn770i.Text = "Sensor Config.";
                        btn770i.Visible = false;
                        btn770i.Enabled = false;
                        btnCameraGraphMinMax.Location = new System.Drawing.Point(16, 20);
                        btnCameraGraphMinMax.Width = 190;
                    }
                }
            }

          
            //For Seti
            if (bIsSeti == true)
            {
                btnInstallerConfig.Visible = true;
                btnCamFwUpgrade.Visible = true;
                
            }
            else
            {
                btnInstallerConfig.Visible = true;
                btnCamFwUpgrade.Visible = false;
            }

            UpdateCommStatus();
        }



        /// <summary>
        /// Adds the number of events since the last tick to the bar, shows the direction of the
        /// last event, then clears both. For example, 7 events ending in a send move the bar by 7
        /// and show the PC-to-device text. A tick with no traffic shows an empty label.
        /// </summary>
        private void UpdateCommStatus()
        {
            try
            {
                SetProgressBarMove(this.progressBar1, byteProgressBar1NumSum);
                byteProgressBar1NumSum = 0;

                if (byteCommStatus == 1)
                {
                    lblCommStatus.Text = "Data : Micom -> PC";
                }
                else if (byteCommStatus == 2)
                {
                    lblCommStatus.Text = "Data : PC -> Micom";
                }
                else
                {
                    lblCommStatus.Text = "";
                }

                byteCommStatus = 0;
            }
            catch { }
        }

        /// <summary>
        /// Opens a new debug window first, then writes 0 through the entry for module 0xEF, mode
        /// 0x00. It is public, so it can be called from outside this form.
        /// </summary>
        public void button2_Click(object sender, EventArgs e)
        {
            btnDebug_Click(null, null);

            hgData tmp_hgData = hgUSB.FindData(0xEF, 0x00);
            tmp_hgData.SetDataUser(0);
        }

        /// <summary>
        /// Starts a new on-screen keyboard only when none is tracked or the tracked one has exited.
        /// Process.Start returns null when no new process is started, which makes the next click
        /// try again. Launch errors are ignored.
        /// </summary>
        private void btnImgKeyboard_Click(object sender, EventArgs e)
        {
            try
            {
                string path = "osk.exe";
                
                //process does not exist or has exited
                if (prKB == null || (prKB.HasExited))
                {
                    prKB = Process.Start(path);
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Uses the same rule as the keyboard button: Paint starts again only when no tracked
        /// process exists or it has exited.
        /// </summary>
        private void btnPaint_Click(object sender, EventArgs e)
        {
            try
            {
                string path = "mspaint.exe";

                //process does not exist or has exited
                if (prPaint == null || (prPaint.HasExited))
                {
                    prPaint = Process.Start(path);
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Opens the mouse Control Panel applet through the shell on every click; the returned
        /// process is not kept.
        /// </summary>
        private void btnRegiInfo_Click(object sender, EventArgs e)
        {
            try
            {
                Process prTemp;
                string path = "main.cpl";
                prTemp = System.Diagnostics.Process.Start(path);
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Starts a new Explorer process on each click; the button starts hidden.
        /// </summary>
        private void btnExplorer_Click(object sender, EventArgs e)
        {
            try
            {
                string path = "explorer.exe";
                System.Diagnostics.Process.Start(path);
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Writes 1 through the entry for module 0xE0, mode 0x11. A missing entry or a failed write
        /// is ignored by the catch.
        /// </summary>
        private void btnCalibration_Click(object sender, EventArgs e)
        {
            try
            {
                hgData tmp_hgData = hgUSB.FindData(0xE0, 0x11);
                tmp_hgData.SetDataUser(1);
            }
            catch { }
        }

        /// <summary>
        /// Same pattern as calibration, using module 0xE0, mode 0x10.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                hgData tmp_hgData = hgUSB.FindData(0xE0, 0x10);
                tmp_hgData.SetDataUser(1);
            }
            catch { }
        }

        /// <summary>
        /// Creates the easy configuration window on first use and reuses it afterward.
        /// </summary>
        private void btnEasyConfig_Click(object sender, EventArgs e)
        {
            try
            {
                if (hgEasyConfig == null)
                {
                    hgEasyConfig = new frmEasyConfig(this);
                }

                hgEasyConfig.Show();
                hgEasyConfig.Activate();
            }
            catch { }
        }

        /// <summary>
        /// A new forced tuning window is created on every click and is not tracked.
        /// </summary>
        private void btnForcedControl_Click(object sender, EventArgs e)
        {
            try
            {
                frmForcedControl frmTmp = new frmForcedControl(this);
                frmTmp.Show();
                frmTmp.Activate();
            }
            catch { }
        }

        /// <summary>
        /// Same write pattern as the calibration button, using module 0xE0, mode 0x15.
        /// </summary>
        private void btnForcedCalibration_Click(object sender, EventArgs e)
        {
            try
            {
                hgData tmp_hgData = hgUSB.FindData(0xE0, 0x15);
                tmp_hgData.SetDataUser(1);
            }
            catch { }
        }

        /// <summary>
        /// Created on first use and reused; device removal closes it.
        /// </summary>
        private void btnInstallerPair_Click(object sender, EventArgs e)
        {
            try
            {
                if (hgInstallerPair == null)
                {
                    hgInstallerPair = new frmInstallerPair(this);
                }

                hgInstallerPair.Show();
                hgInstallerPair.Activate();
            }
            catch { }

        }

        /// <summary>
        /// Created on first use and reused; device removal closes it.
        /// </summary>
        private void btnKeyboardConfig_Click(object sender, EventArgs e)
        {
            try
            {
                if (hgKeyboardConfig == null) 
                {
                    hgKeyboardConfig = new frmKeyboardConfig(this);
                }

                hgKeyboardConfig.Show();
                hgKeyboardConfig.Activate();
            }
            catch { }

        }

        /// <summary>
        /// Each of these view buttons creates a new untracked window on every click.
        /// </summary>
        private void btnViewAngle_Click(object sender, EventArgs e)
        {
            try
            {
                frmViewAngle frmTmp = new frmViewAngle(this);
                frmTmp.Show();
                frmTmp.Activate();
            }
            catch { }
        }

        private void btnViewCoordinate_Click(object sender, EventArgs e)
        {
            try
            {
                frmViewCoordinate frmTmp = new frmViewCoordinate(this);
                frmTmp.Show();
                frmTmp.Activate();
            }
            catch { }
        }

        private void btnViewSimulation_Click(object sender, EventArgs e)
        {
            try
            {
                frmViewSimulation frmTmp = new frmViewSimulation(this);
                frmTmp.Show();
                frmTmp.Activate();
            }
            catch { }
        }

        private void btnPacket_Click(object sender, EventArgs e)
        {
            try
            {
                frmViewPacket frmTmp = new frmViewPacket(this);
                frmTmp.Show();
                frmTmp.Activate();
            }
            catch { }
        }

        private void btnInstallerHotkey_Click(object sender, EventArgs e)
        {
            try
            {
                frmInstallerHotkey frmTmp = new frmInstallerHotkey(this);
                frmTmp.Show();
                frmTmp.Activate();
            }
            catch { }
        }

        //For 4 Cams//
        private void btnInstallerConfig4Cam_Click(object sender, EventArgs e)
        {
            // Unlike the 4-camera path of btnInstallerConfig_Click, both dialogs always run
            // whatever the first one returns. They have no owner, tmpForm is not set, and nothing
            // is written to the device afterward.
            try
            {
                frmInstallerConfigBasic frmTmp = new frmInstallerConfigBasic(this);
                frmTmp.ShowDialog();

                frmInstallerConfig4CamCheck frmTmp2 = new frmInstallerConfig4CamCheck(this);
                frmTmp2.TargetBoard_Shift_X = iShiftX;
                frmTmp2.TargetBoard_Shift_Y = iShiftY;
                frmTmp2.ShowDialog();
            }
            catch { }

        }

        /// <summary>
        /// Both steps can run on one click. Seti writes 1 through the entry for module 0xF0, mode
        /// 0x79, and a 770i opens the reused sensor configuration window. If neither flag is set,
        /// the click does nothing.
        /// </summary>
        private void btn770i_Click(object sender, EventArgs e)
        {
            try
            {
                /////////////////////////////////////
                //For Seti Only
                if (bIsSeti == true)
                {
                    hgData tmp_hgData = hgUSB.FindData(0xF0, 0x79);
                    tmp_hgData.SetDataUser(1);
                }

                if (bIs770i == true)
                {
                    if (hgFrm770i == null)
                    {
                        hgFrm770i = new frm770i(this);
                    }

                    hgFrm770i.Show();
                    hgFrm770i.Activate();
                }
            }
            catch { }
        }

        /// <summary>
        /// Closes any tracked installer dialog first, so the modal dialog is gone before this form
        /// closes.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (tmpForm != null)
            {
                tmpForm.Close();
            }

            Close();
        }

        /// <summary>
        /// Created on first use and reused; frmMain_Load hides and disables this button.
        /// </summary>
        private void btnInstallerHelp_Click(object sender, EventArgs e)
        {
            try
            {
                if (hgInstallerHelp == null)
                {
                    hgInstallerHelp = new frmInstallerHelp(this);
                }

                hgInstallerHelp.Show();
                hgInstallerHelp.Activate();
            }
            catch { }
        }

        /// <summary>
        /// Each corner button opens a new camera image window bound to one camera module: left top
        /// 0xF5, right top 0xF6, right bottom 0xF7, left bottom 0xF8.
        /// </summary>
        private void btnCameraImageLT_Click(object sender, EventArgs e)
        {
            try
            {
                frmCameraImage frmTmp = new frmCameraImage(this);
                frmTmp.Show();
                frmTmp.Activate();

                frmTmp.SelectCamera(0xF5);
            }
            catch { }
        }

        private void btnCameraImageRT_Click(object sender, EventArgs e)
        {
            try
            {
                frmCameraImage frmTmp = new frmCameraImage(this);
                frmTmp.SelectCamera(0xF6);
                frmTmp.Show();
                frmTmp.Activate();
            }
            catch { }
        }

        private void btnCameraImageRB_Click(object sender, EventArgs e)
        {
            try
            {
                frmCameraImage frmTmp = new frmCameraImage(this);
                frmTmp.SelectCamera(0xF7);
                frmTmp.Show();
                frmTmp.Activate();
            }
            catch { }
        }

        private void btnCameraImageLB_Click(object sender, EventArgs e)
        {
            try
            {
                frmCameraImage frmTmp = new frmCameraImage(this);
                frmTmp.SelectCamera(0xF8);
                frmTmp.Show();
                frmTmp.Activate();
            }
            catch { }
        }

        /// <summary>
        /// Opens the same reused Seti setup window as the Seti branch of the waveform button,
        /// without checking bIsSeti.
        /// </summary>
        private void btnSetiCameraSetup_Click(object sender, EventArgs e)
        {
            hgUSB.SendRequest(240, 0x42);
            try
            {
                if (hgFrmSetiCameraSetup == null)
                {
                    hgFrmSetiCameraSetup = new frmSetiCameraSetup(this);
                }

                hgFrmSetiCameraSetup.Show();
                hgFrmSetiCameraSetup.Activate();
            }
            catch { }
        }

        /// <summary>
        /// Sends module 0xF5 with mode 0x93; this button starts hidden.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            hgUSB.SendRequest(0xF5, 0x93);

        }

        /// <summary>
        /// Sends module 0xF5 with mode 0x92; this button starts hidden.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            hgUSB.SendRequest(0xF5, 0x92);
        }

        /// <summary>
        /// Created on first use and reused; timer1_Tick shows this button only while bIsSeti is
        /// set.
        /// </summary>
        private void btnCamFwUpgrade_Click(object sender, EventArgs e)
        {
            if (hgCamFwUpgrade == null)
            {
                hgCamFwUpgrade = new frmCamFwUpgrade(this);
            }

            hgCamFwUpgrade.Show();
            hgCamFwUpgrade.Activate();
        }




    }
}
#endregion
