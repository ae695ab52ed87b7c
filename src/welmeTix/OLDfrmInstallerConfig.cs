/*
 * Installer configuration window that reads, edits and writes touch-device settings through the
 * link owned by the main form (OLDfrmMain). Each setting travels under a one-byte command code:
 * RequestData asks the device for it, OnDataRecieved decodes the reply by the byte at index 1 and
 * shows it in green, and a per-setting click handler parses its text box, sends the value and
 * turns the text blue. The Transmit, Transmission and Trans. buttons chain those handlers and end
 * with the 0xAF save request. A baseline scan, switched on through the main form, passes left and
 * right pixel replies to DoRealTimeCheck, which tracks minimum and maximum values and records up
 * to 1024 samples; a 20 ms timer redraws them. Settings can also round-trip through an INI file,
 * and a touch-size check against the entered width and height decides whether Transmit sends
 * anything.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.IO;

using System.Runtime.InteropServices;

using System.Text;

using UsbLibrary;


namespace welmeTix
{
    /// <summary>
    /// Text colour marks where a box's value came from: green for a device reply, blue once the
    /// value has been sent, and red for values changed locally by the scan, the +/- buttons or an
    /// INI load.
    /// </summary>
    public class OLDfrmInstallerConfig : Form
    {

        /// <summary>
        /// Win32 profile-file call used by btnSave_Click; it creates or updates the key=value pair
        /// under the named section of the INI file at lpFileName.
        /// </summary>
        [DllImport("kernel32")]
        public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        /// <summary>
        /// Win32 call used by btnOpen_Click; it copies the key's value into lpReturnedString, up to
        /// nSize characters, or copies lpDefault when the key is absent.
        /// </summary>
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        
        /// <summary>
        /// Designer container; timer1 is created with it, so Dispose releases the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TextBox txtBaselineRightPixel2;
        private System.Windows.Forms.TextBox txtBaselineLeftPixel2;
        private System.Windows.Forms.TextBox txtBaseLineRPk;
        private System.Windows.Forms.TextBox txtBaseLineLPk;
        private System.Windows.Forms.Button btnBaseLineRPk;
        private System.Windows.Forms.Button btnBaseLineLPk;
        private System.Windows.Forms.TextBox txtBaseLineRMk;
        private System.Windows.Forms.TextBox txtBaseLineLMk;
        private System.Windows.Forms.Button btnBaseLineRMk;
        private System.Windows.Forms.Button btnBaseLineLMk;
        private System.Windows.Forms.TextBox txtBaseLineRCnPixel;
        private System.Windows.Forms.TextBox txtBaseLineLCnPixel;
        private System.Windows.Forms.Button btnBaseLineRCnPixel;
        private System.Windows.Forms.Button btnBaseLineLCnPixel;
        private System.Windows.Forms.TextBox txtBaselineRightPixel;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtBaselineLeftPixel;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnBaselineStop;
        private System.Windows.Forms.Button btnBaselineStart;
        private System.Windows.Forms.PictureBox picBoxBaselinePixel;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox txtUSB;
        private System.Windows.Forms.Button btnUSB;
        private System.Windows.Forms.Button btnSaveNow;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSendUserABC;
        private System.Windows.Forms.TextBox txtDistortionState;
        private System.Windows.Forms.Button btnDistortionState;
        private System.Windows.Forms.TextBox txtHHHSize;
        private System.Windows.Forms.Button btnHHHSize;
        private System.Windows.Forms.TextBox txtTSpace;
        private System.Windows.Forms.TextBox txtBSpace;
        private System.Windows.Forms.TextBox txtRSpace;
        private System.Windows.Forms.TextBox txtLSpace;
        private System.Windows.Forms.TextBox txtPuckSize;
        private System.Windows.Forms.TextBox txtVSize;
        private System.Windows.Forms.TextBox txtHSize;
        private System.Windows.Forms.Button btnTSpace;
        private System.Windows.Forms.Button btnBSpace;
        private System.Windows.Forms.Button btnRSpace;
        private System.Windows.Forms.Button btnLSpace;
        private System.Windows.Forms.Button btnPuckSize;
        private System.Windows.Forms.Button btnVSize;
        private System.Windows.Forms.Button btnHSize;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Button btnTransmit;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtTouchSize;
        private System.Windows.Forms.Button btnTouchSize;
        private System.Windows.Forms.TextBox txtTouchSizeOK;
        private System.Windows.Forms.Button btnTouchSizeOK;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtLShiftAngle;
        private System.Windows.Forms.TextBox txtRShiftAngle;
        private System.Windows.Forms.Button btnLUserMK;
        private System.Windows.Forms.TextBox txtLUserMK;
        private System.Windows.Forms.Button btnRUserPK;
        private System.Windows.Forms.TextBox txtRUserPK;
        private System.Windows.Forms.Button btnLkmMinus;
        private System.Windows.Forms.Button btnLkmPlus;
        private System.Windows.Forms.Button btnRkpMinus;
        private System.Windows.Forms.Button btnRkpPlus;
        private System.Windows.Forms.Button btnSendUserk;
        private System.Windows.Forms.GroupBox groupBox2;
        private Label label2;
        private Label label1;

        //
        public float  pixel1L_Save; // To primary extimate.
        public float  pixel2L_Save;
        public float  pixel1R_Save; // To primary extimate.
        public float  pixel2R_Save;

        public float mLShift;				// (AW1)
        public float mRShift;				// (AW1)
        /// <summary>
        /// Next free slot in LeftCamera/RightCamera. SetmPixelStartChild(true) resets it to 0,
        /// DoRealTimeCheck stops the scan when it reaches 1024, and BaseLineDrawGraph plots entries
        /// 0 to mBaseLineIndex-1.
        /// </summary>
        public ushort mBaseLineIndex;		// (PC 연산)
        public ushort mPixel;				// (PC 연산)
        public ushort mHSize;				// (AW1)
        public ushort mVSize;				// (AW1)
        public ushort mPuckSize;			// (AW1)
        public ushort mOnTime;				// ( 미사용 )
        public ushort mOffTime;				// ( 미사용 )
        public ushort mLSpace;				// (AW1)
        public ushort mRSpace;				// (AW1)
        public ushort mBSpace;				// (AW1)
        public ushort mTSpace;				// (AW1)
        public bool mSerial;				// (AW1)
        public bool mUSB;					// (AW1)
        public bool mBuzzer;				// (AW1)
        public bool mLED;					// (미사용)
        public bool mWheel;					// (AW1)
        public bool mPcCalibration;			// (AW1)
        public bool mPixelStart;			// (AW1)
        /// <summary>
        /// Gate for DoRealTimeCheck: it is true only from a scan start in SetmPixelStartChild until
        /// the next stop.
        /// </summary>
        public bool mRtcEenable;			// ( PC영역 / )
        public ushort mLMin;				// (열화면화 연산)
        public ushort mLMax;				// (열화면화 연산)
        public float mLCnPixel;				// (열화면화 연산)
        public ushort mLCt;					// (열화면화 연산)
        public ushort mLNs;					// (열화면화 연산)
        public ushort mLGn;					// (열화면화 연산)
        public float mLMX3;					// (열화면화 연산)
        public float mLMX2;					// (열화면화 연산)
        public float mLMX1;					// (열화면화 연산)
        public float mLPX3;					// (열화면화 연산)
        public float mLPX2;					// (열화면화 연산)
        public float mLPX1;					// (열화면화 연산)
        public float mLMk;					// (AW1)
        public float mLPk;					// (AW1)
        public float mRMk;					// (AW1)
        public float mRPk;					// (AW1)
        //
        public ushort mRMin;
        public ushort mRMax;
        public float mRCnPixel;
        public ushort mRCt;
        public ushort mRNs;
        public ushort mRGn;
        public float mRMX3;
        public float mRMX2;
        public float mRMX1;
        public float mRPX3;
        public float mRPX2;
        public float mRPX1;
        //
        public ushort mCalibrationKey;
        public ushort mCalibrationKeyNum;
        public ushort mWheelKey;
        public ushort mWheelKeyNum;
        public ushort mBuzzerKey;
        public ushort mBuzzerKeyNum;
        public uint mSerialNumber;
        public uint mFirmVerMain;
        public uint mFirmVerLeft;
        public uint mFirmVerRight;
        public float mScreenCenterX;
        public float mScreenCenterY;
        public float mScreenRatioX;
        public float mScreenRatioY;
        public ushort mHHHSize;
        public ushort mWheelSpeed;
        public float mRightClickArea;
        public ushort mRightClickTime;
        // Installer 2010. 10. 07
        public ushort mTouchSize;
        /// <summary>
        /// Holds 0 or 1 as set by LimitTouchSize and sent with code 0x7B. A 0x7B reply below 1
        /// makes OnDataRecieved show the incomplete-installation message.
        /// </summary>
        public ushort mTouchSizeCheckOK;
        public bool mFilterUse;
        public bool mFilterAuto;
        public float mFilterManualValue;
        public ushort mDistortionState;
        // V3.1
        // Baseline
        public float mLeftUserCorner;	//(EEPROM)leftUser[0]
        /// <summary>
        /// Also filled from the Forced Control box by btnLUserMK_Click, which sends it with the
        /// same code 0xD1 as the baseline -k box.
        /// </summary>
        public float mLeftUserMK;		//(EEPROM)leftUser[1]
        public float mLeftUserPK;		//(EEPROM)leftUser[2]
        //
        public float mRightUserCorner;	//(EEPROM)rightUser[0]
        public float mRightUserMK;		//(EEPROM)rightUser[1]
        public float mRightUserPK;		//(EEPROM)rightUser[2]

        //------- A 배열 -------
        // Baseline
        public byte[] LeftCamera;		// (PC영역)LeftCamera
        /// <summary>
        /// The constructor gives both camera arrays 1024 entries. Each entry is a pixel divided by
        /// 4 and cast to byte, so pixels 0 to 1023 fit 0 to 255; for example, 812 is stored as 203
        /// and plotted at y = 255 - 203 = 52.
        /// </summary>
        public byte[] RightCamera;		// (PC영역)RightCamera
        //------- T 배열 -------
        public byte[] LeftCameraCt;		// (PC영역)LeftCameraCt
        public byte[] RightCameraCt;	// (PC영역)RightCameraCt
        //------- H 배열 -------
        public byte[] LeftCameraFd;		// (PC영역)LeftCameraFd
        public byte[] RightCameraFd;	// (PC영역)RightCameraFd

        //------- bool type -------
        // Scan
        public bool LCamera;		//( PC영역 / localization Init변수 복제 )
        public bool RCamera;		//( PC영역 / localization Init변수 복제 )
        public bool LCameraCt;		//( PC영역 / localization Init변수 복제 )
        public bool RCameraCt;		//( PC영역 / localization Init변수 복제 )
        public bool LCameraFd;		//( PC영역 / localization Init변수 복제 )
        public bool RCameraFd;		//( PC영역 / localization Init변수 복제 )
        //------- bool type -------
        // Scan
        public bool mMin;			//( PC영역 / localization Init변수 복제 )
        public bool mMax;			//( PC영역 / localization Init변수 복제 )

        public byte LeftRightAll = 0;
        public byte DfCtFd = 2;


        // Distortion
        private System.Drawing.Bitmap GridMap;
        /// <summary>
        /// Frame currently shown in the picture box. Each redraw builds a new one from a GridMap
        /// clone and disposes the previous frame only after the swap.
        /// </summary>
        private System.Drawing.Bitmap GraphMap;
        //
        private System.Drawing.Pen GridPen;
        private System.Drawing.Pen GrayPen;
        private System.Drawing.Pen BlackPen;
        private System.Drawing.Pen RedPen;
        private System.Drawing.Pen BluePen;
        /// <summary>
        /// Alpha-100 red and blue pens draw the translucent horizontal reference lines for the left
        /// and right corner, -k and +k boxes over the solid sample curves.
        /// </summary>
        private System.Drawing.Pen Red2Pen;
        private System.Drawing.Pen Blue2Pen;

        //
        private OLDfrmMain pFrmMain;

        /// <summary>
        /// Standard designer dispose; components holds timer1, so the timer stops ticking with the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds and places all controls and wires their handlers. The per-value send buttons for
        /// distortion, sizes, margins, HHH size, touch size and user k start disabled. Their values
        /// still go out because btnTransmit_Click and btnSendUserk_Click call those click handlers
        /// directly, which ignores Enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OLDfrmInstallerConfig));
            this.txtBaselineRightPixel2 = new System.Windows.Forms.TextBox();
            this.txtBaselineLeftPixel2 = new System.Windows.Forms.TextBox();
            this.txtBaseLineRPk = new System.Windows.Forms.TextBox();
            this.txtBaseLineLPk = new System.Windows.Forms.TextBox();
            this.btnBaseLineRPk = new System.Windows.Forms.Button();
            this.btnBaseLineLPk = new System.Windows.Forms.Button();
            this.txtBaseLineRMk = new System.Windows.Forms.TextBox();
            this.txtBaseLineLMk = new System.Windows.Forms.TextBox();
            this.btnBaseLineRMk = new System.Windows.Forms.Button();
            this.btnBaseLineLMk = new System.Windows.Forms.Button();
            this.txtBaseLineRCnPixel = new System.Windows.Forms.TextBox();
            this.txtBaseLineLCnPixel = new System.Windows.Forms.TextBox();
            this.btnBaseLineRCnPixel = new System.Windows.Forms.Button();
            this.btnBaseLineLCnPixel = new System.Windows.Forms.Button();
            this.txtBaselineRightPixel = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtBaselineLeftPixel = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.btnBaselineStop = new System.Windows.Forms.Button();
            this.btnBaselineStart = new System.Windows.Forms.Button();
            this.picBoxBaselinePixel = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtUSB = new System.Windows.Forms.TextBox();
            this.btnUSB = new System.Windows.Forms.Button();
            this.btnSaveNow = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSendUserABC = new System.Windows.Forms.Button();
            this.txtDistortionState = new System.Windows.Forms.TextBox();
            this.btnDistortionState = new System.Windows.Forms.Button();
            this.txtHHHSize = new System.Windows.Forms.TextBox();
            this.btnHHHSize = new System.Windows.Forms.Button();
            this.txtTSpace = new System.Windows.Forms.TextBox();
            this.txtBSpace = new System.Windows.Forms.TextBox();
            this.txtRSpace = new System.Windows.Forms.TextBox();
            this.txtLSpace = new System.Windows.Forms.TextBox();
            this.txtPuckSize = new System.Windows.Forms.TextBox();
            this.txtVSize = new System.Windows.Forms.TextBox();
            this.txtHSize = new System.Windows.Forms.TextBox();
            this.btnTSpace = new System.Windows.Forms.Button();
            this.btnBSpace = new System.Windows.Forms.Button();
            this.btnRSpace = new System.Windows.Forms.Button();
            this.btnLSpace = new System.Windows.Forms.Button();
            this.btnPuckSize = new System.Windows.Forms.Button();
            this.btnVSize = new System.Windows.Forms.Button();
            this.btnHSize = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btnTransmit = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtTouchSizeOK = new System.Windows.Forms.TextBox();
            this.btnTouchSizeOK = new System.Windows.Forms.Button();
            this.txtTouchSize = new System.Windows.Forms.TextBox();
            this.btnTouchSize = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txtLShiftAngle = new System.Windows.Forms.TextBox();
            this.txtRShiftAngle = new System.Windows.Forms.TextBox();
            this.btnLUserMK = new System.Windows.Forms.Button();
            this.txtLUserMK = new System.Windows.Forms.TextBox();
            this.btnRUserPK = new System.Windows.Forms.Button();
            this.txtRUserPK = new System.Windows.Forms.TextBox();
            this.btnLkmMinus = new System.Windows.Forms.Button();
            this.btnLkmPlus = new System.Windows.Forms.Button();
            this.btnRkpMinus = new System.Windows.Forms.Button();
            this.btnRkpPlus = new System.Windows.Forms.Button();
            this.btnSendUserk = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBaselinePixel)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBaselineRightPixel2
            // 
            this.txtBaselineRightPixel2.Location = new System.Drawing.Point(362, 381);
            this.txtBaselineRightPixel2.Name = "txtBaselineRightPixel2";
            this.txtBaselineRightPixel2.ReadOnly = true;
            this.txtBaselineRightPixel2.Size = new System.Drawing.Size(91, 21);
            this.txtBaselineRightPixel2.TabIndex = 202;
            this.txtBaselineRightPixel2.Text = "0";
            // 
            // txtBaselineLeftPixel2
            // 
            this.txtBaselineLeftPixel2.Location = new System.Drawing.Point(131, 381);
            this.txtBaselineLeftPixel2.Name = "txtBaselineLeftPixel2";
            this.txtBaselineLeftPixel2.ReadOnly = true;
            this.txtBaselineLeftPixel2.Size = new System.Drawing.Size(91, 21);
            this.txtBaselineLeftPixel2.TabIndex = 201;
            this.txtBaselineLeftPixel2.Text = "0";
            // 
            // txtBaseLineRPk
            // 
            this.txtBaseLineRPk.Location = new System.Drawing.Point(362, 470);
            this.txtBaseLineRPk.Name = "txtBaseLineRPk";
            this.txtBaseLineRPk.Size = new System.Drawing.Size(102, 21);
            this.txtBaseLineRPk.TabIndex = 200;
            this.txtBaseLineRPk.Text = "0";
            // 
            // txtBaseLineLPk
            // 
            this.txtBaseLineLPk.Location = new System.Drawing.Point(131, 469);
            this.txtBaseLineLPk.Name = "txtBaseLineLPk";
            this.txtBaseLineLPk.Size = new System.Drawing.Size(102, 21);
            this.txtBaseLineLPk.TabIndex = 198;
            this.txtBaseLineLPk.Text = "0";
            // 
            // btnBaseLineRPk
            // 
            this.btnBaseLineRPk.Location = new System.Drawing.Point(243, 469);
            this.btnBaseLineRPk.Name = "btnBaseLineRPk";
            this.btnBaseLineRPk.Size = new System.Drawing.Size(115, 21);
            this.btnBaseLineRPk.TabIndex = 199;
            this.btnBaseLineRPk.Text = "+ k";
            this.btnBaseLineRPk.UseVisualStyleBackColor = true;
            this.btnBaseLineRPk.Click += new System.EventHandler(this.btnBaseLineRPk_Click);
            // 
            // btnBaseLineLPk
            // 
            this.btnBaseLineLPk.Location = new System.Drawing.Point(14, 469);
            this.btnBaseLineLPk.Name = "btnBaseLineLPk";
            this.btnBaseLineLPk.Size = new System.Drawing.Size(115, 21);
            this.btnBaseLineLPk.TabIndex = 197;
            this.btnBaseLineLPk.Text = "+ k";
            this.btnBaseLineLPk.UseVisualStyleBackColor = true;
            this.btnBaseLineLPk.Click += new System.EventHandler(this.btnBaseLineLPk_Click);
            // 
            // txtBaseLineRMk
            // 
            this.txtBaseLineRMk.Location = new System.Drawing.Point(362, 442);
            this.txtBaseLineRMk.Name = "txtBaseLineRMk";
            this.txtBaseLineRMk.Size = new System.Drawing.Size(102, 21);
            this.txtBaseLineRMk.TabIndex = 196;
            this.txtBaseLineRMk.Text = "0";
            // 
            // txtBaseLineLMk
            // 
            this.txtBaseLineLMk.Location = new System.Drawing.Point(131, 441);
            this.txtBaseLineLMk.Name = "txtBaseLineLMk";
            this.txtBaseLineLMk.Size = new System.Drawing.Size(102, 21);
            this.txtBaseLineLMk.TabIndex = 194;
            this.txtBaseLineLMk.Text = "0";
            // 
            // btnBaseLineRMk
            // 
            this.btnBaseLineRMk.Location = new System.Drawing.Point(243, 441);
            this.btnBaseLineRMk.Name = "btnBaseLineRMk";
            this.btnBaseLineRMk.Size = new System.Drawing.Size(115, 21);
            this.btnBaseLineRMk.TabIndex = 195;
            this.btnBaseLineRMk.Text = "- k";
            this.btnBaseLineRMk.UseVisualStyleBackColor = true;
            this.btnBaseLineRMk.Click += new System.EventHandler(this.btnBaseLineRMk_Click);
            // 
            // btnBaseLineLMk
            // 
            this.btnBaseLineLMk.Location = new System.Drawing.Point(14, 441);
            this.btnBaseLineLMk.Name = "btnBaseLineLMk";
            this.btnBaseLineLMk.Size = new System.Drawing.Size(115, 21);
            this.btnBaseLineLMk.TabIndex = 193;
            this.btnBaseLineLMk.Text = "- k";
            this.btnBaseLineLMk.UseVisualStyleBackColor = true;
            this.btnBaseLineLMk.Click += new System.EventHandler(this.btnBaseLineLMk_Click);
            // 
            // txtBaseLineRCnPixel
            // 
            this.txtBaseLineRCnPixel.Location = new System.Drawing.Point(362, 415);
            this.txtBaseLineRCnPixel.Name = "txtBaseLineRCnPixel";
            this.txtBaseLineRCnPixel.Size = new System.Drawing.Size(102, 21);
            this.txtBaseLineRCnPixel.TabIndex = 190;
            this.txtBaseLineRCnPixel.Text = "0";
            // 
            // txtBaseLineLCnPixel
            // 
            this.txtBaseLineLCnPixel.Location = new System.Drawing.Point(131, 414);
            this.txtBaseLineLCnPixel.Name = "txtBaseLineLCnPixel";
            this.txtBaseLineLCnPixel.Size = new System.Drawing.Size(102, 21);
            this.txtBaseLineLCnPixel.TabIndex = 188;
            this.txtBaseLineLCnPixel.Text = "0";
            // 
            // btnBaseLineRCnPixel
            // 
            this.btnBaseLineRCnPixel.Location = new System.Drawing.Point(243, 414);
            this.btnBaseLineRCnPixel.Name = "btnBaseLineRCnPixel";
            this.btnBaseLineRCnPixel.Size = new System.Drawing.Size(115, 21);
            this.btnBaseLineRCnPixel.TabIndex = 189;
            this.btnBaseLineRCnPixel.Text = "Right Corner";
            this.btnBaseLineRCnPixel.UseVisualStyleBackColor = true;
            this.btnBaseLineRCnPixel.Click += new System.EventHandler(this.btnBaseLineRCnPixel_Click);
            // 
            // btnBaseLineLCnPixel
            // 
            this.btnBaseLineLCnPixel.Location = new System.Drawing.Point(14, 414);
            this.btnBaseLineLCnPixel.Name = "btnBaseLineLCnPixel";
            this.btnBaseLineLCnPixel.Size = new System.Drawing.Size(115, 21);
            this.btnBaseLineLCnPixel.TabIndex = 187;
            this.btnBaseLineLCnPixel.Text = "Left Corner";
            this.btnBaseLineLCnPixel.UseVisualStyleBackColor = true;
            this.btnBaseLineLCnPixel.Click += new System.EventHandler(this.btnBaseLineLCnPixel_Click);
            // 
            // txtBaselineRightPixel
            // 
            this.txtBaselineRightPixel.Location = new System.Drawing.Point(362, 354);
            this.txtBaselineRightPixel.Name = "txtBaselineRightPixel";
            this.txtBaselineRightPixel.ReadOnly = true;
            this.txtBaselineRightPixel.Size = new System.Drawing.Size(91, 21);
            this.txtBaselineRightPixel.TabIndex = 186;
            this.txtBaselineRightPixel.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(289, 358);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 185;
            this.label19.Text = "Right Pixel";
            // 
            // txtBaselineLeftPixel
            // 
            this.txtBaselineLeftPixel.Location = new System.Drawing.Point(131, 354);
            this.txtBaselineLeftPixel.Name = "txtBaselineLeftPixel";
            this.txtBaselineLeftPixel.ReadOnly = true;
            this.txtBaselineLeftPixel.Size = new System.Drawing.Size(91, 21);
            this.txtBaselineLeftPixel.TabIndex = 184;
            this.txtBaselineLeftPixel.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(68, 354);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(57, 12);
            this.label18.TabIndex = 183;
            this.label18.Text = "Left Pixel";
            // 
            // btnBaselineStop
            // 
            this.btnBaselineStop.Location = new System.Drawing.Point(101, 46);
            this.btnBaselineStop.Name = "btnBaselineStop";
            this.btnBaselineStop.Size = new System.Drawing.Size(83, 28);
            this.btnBaselineStop.TabIndex = 182;
            this.btnBaselineStop.Text = "Stop";
            this.btnBaselineStop.UseVisualStyleBackColor = true;
            this.btnBaselineStop.Click += new System.EventHandler(this.btnBaselineStop_Click);
            // 
            // btnBaselineStart
            // 
            this.btnBaselineStart.Location = new System.Drawing.Point(12, 46);
            this.btnBaselineStart.Name = "btnBaselineStart";
            this.btnBaselineStart.Size = new System.Drawing.Size(83, 28);
            this.btnBaselineStart.TabIndex = 181;
            this.btnBaselineStart.Text = "Start";
            this.btnBaselineStart.UseVisualStyleBackColor = true;
            this.btnBaselineStart.Click += new System.EventHandler(this.btnBaselineStart_Click);
            // 
            // picBoxBaselinePixel
            // 
            this.picBoxBaselinePixel.BackColor = System.Drawing.Color.White;
            this.picBoxBaselinePixel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBoxBaselinePixel.Location = new System.Drawing.Point(3, 80);
            this.picBoxBaselinePixel.Name = "picBoxBaselinePixel";
            this.picBoxBaselinePixel.Size = new System.Drawing.Size(1024, 256);
            this.picBoxBaselinePixel.TabIndex = 180;
            this.picBoxBaselinePixel.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 20;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtUSB
            // 
            this.txtUSB.Location = new System.Drawing.Point(512, 12);
            this.txtUSB.Name = "txtUSB";
            this.txtUSB.ReadOnly = true;
            this.txtUSB.Size = new System.Drawing.Size(102, 21);
            this.txtUSB.TabIndex = 220;
            // 
            // btnUSB
            // 
            this.btnUSB.Location = new System.Drawing.Point(404, 12);
            this.btnUSB.Name = "btnUSB";
            this.btnUSB.Size = new System.Drawing.Size(101, 21);
            this.btnUSB.TabIndex = 219;
            this.btnUSB.Text = "USB";
            this.btnUSB.UseVisualStyleBackColor = true;
            this.btnUSB.Click += new System.EventHandler(this.btnUSB_Click);
            // 
            // btnSaveNow
            // 
            this.btnSaveNow.Location = new System.Drawing.Point(677, 12);
            this.btnSaveNow.Name = "btnSaveNow";
            this.btnSaveNow.Size = new System.Drawing.Size(101, 21);
            this.btnSaveNow.TabIndex = 218;
            this.btnSaveNow.Text = "Flash Write";
            this.btnSaveNow.UseVisualStyleBackColor = true;
            this.btnSaveNow.Click += new System.EventHandler(this.btnSaveNow_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(785, 12);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(101, 21);
            this.btnReset.TabIndex = 217;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSendUserABC
            // 
            this.btnSendUserABC.Location = new System.Drawing.Point(14, 523);
            this.btnSendUserABC.Name = "btnSendUserABC";
            this.btnSendUserABC.Size = new System.Drawing.Size(451, 38);
            this.btnSendUserABC.TabIndex = 221;
            this.btnSendUserABC.Text = "Transmission";
            this.btnSendUserABC.UseVisualStyleBackColor = true;
            this.btnSendUserABC.Click += new System.EventHandler(this.btnSendUserABC_Click);
            // 
            // txtDistortionState
            // 
            this.txtDistortionState.Location = new System.Drawing.Point(143, 47);
            this.txtDistortionState.Name = "txtDistortionState";
            this.txtDistortionState.Size = new System.Drawing.Size(102, 21);
            this.txtDistortionState.TabIndex = 282;
            // 
            // btnDistortionState
            // 
            this.btnDistortionState.Enabled = false;
            this.btnDistortionState.Location = new System.Drawing.Point(16, 47);
            this.btnDistortionState.Name = "btnDistortionState";
            this.btnDistortionState.Size = new System.Drawing.Size(101, 21);
            this.btnDistortionState.TabIndex = 281;
            this.btnDistortionState.Text = "Distortion State";
            this.btnDistortionState.UseVisualStyleBackColor = true;
            this.btnDistortionState.Click += new System.EventHandler(this.btnDistortionState_Click);
            // 
            // txtHHHSize
            // 
            this.txtHHHSize.Location = new System.Drawing.Point(143, 155);
            this.txtHHHSize.Name = "txtHHHSize";
            this.txtHHHSize.Size = new System.Drawing.Size(102, 21);
            this.txtHHHSize.TabIndex = 298;
            // 
            // btnHHHSize
            // 
            this.btnHHHSize.Enabled = false;
            this.btnHHHSize.Location = new System.Drawing.Point(16, 155);
            this.btnHHHSize.Name = "btnHHHSize";
            this.btnHHHSize.Size = new System.Drawing.Size(101, 21);
            this.btnHHHSize.TabIndex = 297;
            this.btnHHHSize.Text = "HHH Size";
            this.btnHHHSize.UseVisualStyleBackColor = true;
            this.btnHHHSize.Click += new System.EventHandler(this.btnHHHSize_Click);
            // 
            // txtTSpace
            // 
            this.txtTSpace.Location = new System.Drawing.Point(394, 154);
            this.txtTSpace.Name = "txtTSpace";
            this.txtTSpace.Size = new System.Drawing.Size(102, 21);
            this.txtTSpace.TabIndex = 296;
            // 
            // txtBSpace
            // 
            this.txtBSpace.Location = new System.Drawing.Point(394, 127);
            this.txtBSpace.Name = "txtBSpace";
            this.txtBSpace.Size = new System.Drawing.Size(102, 21);
            this.txtBSpace.TabIndex = 294;
            // 
            // txtRSpace
            // 
            this.txtRSpace.Location = new System.Drawing.Point(394, 100);
            this.txtRSpace.Name = "txtRSpace";
            this.txtRSpace.Size = new System.Drawing.Size(102, 21);
            this.txtRSpace.TabIndex = 292;
            // 
            // txtLSpace
            // 
            this.txtLSpace.Location = new System.Drawing.Point(394, 73);
            this.txtLSpace.Name = "txtLSpace";
            this.txtLSpace.Size = new System.Drawing.Size(102, 21);
            this.txtLSpace.TabIndex = 290;
            // 
            // txtPuckSize
            // 
            this.txtPuckSize.Location = new System.Drawing.Point(143, 128);
            this.txtPuckSize.Name = "txtPuckSize";
            this.txtPuckSize.Size = new System.Drawing.Size(102, 21);
            this.txtPuckSize.TabIndex = 288;
            // 
            // txtVSize
            // 
            this.txtVSize.Location = new System.Drawing.Point(143, 101);
            this.txtVSize.Name = "txtVSize";
            this.txtVSize.Size = new System.Drawing.Size(102, 21);
            this.txtVSize.TabIndex = 287;
            // 
            // txtHSize
            // 
            this.txtHSize.Location = new System.Drawing.Point(143, 74);
            this.txtHSize.Name = "txtHSize";
            this.txtHSize.Size = new System.Drawing.Size(102, 21);
            this.txtHSize.TabIndex = 286;
            // 
            // btnTSpace
            // 
            this.btnTSpace.Enabled = false;
            this.btnTSpace.Location = new System.Drawing.Point(267, 154);
            this.btnTSpace.Name = "btnTSpace";
            this.btnTSpace.Size = new System.Drawing.Size(101, 21);
            this.btnTSpace.TabIndex = 295;
            this.btnTSpace.Text = "Top Margin";
            this.btnTSpace.UseVisualStyleBackColor = true;
            this.btnTSpace.Click += new System.EventHandler(this.btnTSpace_Click);
            // 
            // btnBSpace
            // 
            this.btnBSpace.Enabled = false;
            this.btnBSpace.Location = new System.Drawing.Point(267, 127);
            this.btnBSpace.Name = "btnBSpace";
            this.btnBSpace.Size = new System.Drawing.Size(101, 21);
            this.btnBSpace.TabIndex = 293;
            this.btnBSpace.Text = "Bottom Margin";
            this.btnBSpace.UseVisualStyleBackColor = true;
            this.btnBSpace.Click += new System.EventHandler(this.btnBSpace_Click);
            // 
            // btnRSpace
            // 
            this.btnRSpace.Enabled = false;
            this.btnRSpace.Location = new System.Drawing.Point(267, 100);
            this.btnRSpace.Name = "btnRSpace";
            this.btnRSpace.Size = new System.Drawing.Size(101, 21);
            this.btnRSpace.TabIndex = 291;
            this.btnRSpace.Text = "Right Margin";
            this.btnRSpace.UseVisualStyleBackColor = true;
            this.btnRSpace.Click += new System.EventHandler(this.btnRSpace_Click);
            // 
            // btnLSpace
            // 
            this.btnLSpace.Enabled = false;
            this.btnLSpace.Location = new System.Drawing.Point(267, 73);
            this.btnLSpace.Name = "btnLSpace";
            this.btnLSpace.Size = new System.Drawing.Size(101, 21);
            this.btnLSpace.TabIndex = 289;
            this.btnLSpace.Text = "Left Margin";
            this.btnLSpace.UseVisualStyleBackColor = true;
            this.btnLSpace.Click += new System.EventHandler(this.btnLSpace_Click);
            // 
            // btnPuckSize
            // 
            this.btnPuckSize.Enabled = false;
            this.btnPuckSize.Location = new System.Drawing.Point(16, 128);
            this.btnPuckSize.Name = "btnPuckSize";
            this.btnPuckSize.Size = new System.Drawing.Size(101, 21);
            this.btnPuckSize.TabIndex = 285;
            this.btnPuckSize.Text = "Puck Size";
            this.btnPuckSize.UseVisualStyleBackColor = true;
            this.btnPuckSize.Click += new System.EventHandler(this.btnPuckSize_Click);
            // 
            // btnVSize
            // 
            this.btnVSize.Enabled = false;
            this.btnVSize.Location = new System.Drawing.Point(16, 101);
            this.btnVSize.Name = "btnVSize";
            this.btnVSize.Size = new System.Drawing.Size(101, 21);
            this.btnVSize.TabIndex = 284;
            this.btnVSize.Text = "Height Size";
            this.btnVSize.UseVisualStyleBackColor = true;
            this.btnVSize.Click += new System.EventHandler(this.btnVSize_Click);
            // 
            // btnHSize
            // 
            this.btnHSize.Enabled = false;
            this.btnHSize.Location = new System.Drawing.Point(16, 74);
            this.btnHSize.Name = "btnHSize";
            this.btnHSize.Size = new System.Drawing.Size(101, 21);
            this.btnHSize.TabIndex = 283;
            this.btnHSize.Text = "Width Size";
            this.btnHSize.UseVisualStyleBackColor = true;
            this.btnHSize.Click += new System.EventHandler(this.btnHSize_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(892, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(101, 21);
            this.btnClose.TabIndex = 299;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // btnTransmit
            // 
            this.btnTransmit.Location = new System.Drawing.Point(138, 192);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new System.Drawing.Size(107, 32);
            this.btnTransmit.TabIndex = 303;
            this.btnTransmit.Text = "Transmission";
            this.btnTransmit.UseVisualStyleBackColor = true;
            this.btnTransmit.Click += new System.EventHandler(this.btnTransmit_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(267, 192);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(107, 32);
            this.btnOpen.TabIndex = 302;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(394, 192);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 32);
            this.btnSave.TabIndex = 301;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(16, 192);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(107, 32);
            this.btnRead.TabIndex = 300;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtTouchSizeOK);
            this.groupBox1.Controls.Add(this.btnTouchSizeOK);
            this.groupBox1.Controls.Add(this.txtTouchSize);
            this.groupBox1.Controls.Add(this.btnTouchSize);
            this.groupBox1.Controls.Add(this.btnTransmit);
            this.groupBox1.Controls.Add(this.btnOpen);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.btnRead);
            this.groupBox1.Controls.Add(this.txtHHHSize);
            this.groupBox1.Controls.Add(this.btnHHHSize);
            this.groupBox1.Controls.Add(this.txtTSpace);
            this.groupBox1.Controls.Add(this.txtBSpace);
            this.groupBox1.Controls.Add(this.txtRSpace);
            this.groupBox1.Controls.Add(this.txtLSpace);
            this.groupBox1.Controls.Add(this.txtPuckSize);
            this.groupBox1.Controls.Add(this.txtVSize);
            this.groupBox1.Controls.Add(this.txtHSize);
            this.groupBox1.Controls.Add(this.btnTSpace);
            this.groupBox1.Controls.Add(this.btnBSpace);
            this.groupBox1.Controls.Add(this.btnRSpace);
            this.groupBox1.Controls.Add(this.btnLSpace);
            this.groupBox1.Controls.Add(this.btnPuckSize);
            this.groupBox1.Controls.Add(this.btnVSize);
            this.groupBox1.Controls.Add(this.btnHSize);
            this.groupBox1.Controls.Add(this.txtDistortionState);
            this.groupBox1.Controls.Add(this.btnDistortionState);
            this.groupBox1.Location = new System.Drawing.Point(512, 342);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(516, 227);
            this.groupBox1.TabIndex = 304;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Touch Size";
            // 
            // txtTouchSizeOK
            // 
            this.txtTouchSizeOK.Location = new System.Drawing.Point(394, 17);
            this.txtTouchSizeOK.Name = "txtTouchSizeOK";
            this.txtTouchSizeOK.ReadOnly = true;
            this.txtTouchSizeOK.Size = new System.Drawing.Size(102, 21);
            this.txtTouchSizeOK.TabIndex = 370;
            // 
            // btnTouchSizeOK
            // 
            this.btnTouchSizeOK.Enabled = false;
            this.btnTouchSizeOK.Location = new System.Drawing.Point(267, 17);
            this.btnTouchSizeOK.Name = "btnTouchSizeOK";
            this.btnTouchSizeOK.Size = new System.Drawing.Size(101, 21);
            this.btnTouchSizeOK.TabIndex = 369;
            this.btnTouchSizeOK.Text = "T. Size OK";
            this.btnTouchSizeOK.UseVisualStyleBackColor = true;
            this.btnTouchSizeOK.Click += new System.EventHandler(this.btnTouchSizeOK_Click);
            // 
            // txtTouchSize
            // 
            this.txtTouchSize.Location = new System.Drawing.Point(394, 46);
            this.txtTouchSize.Name = "txtTouchSize";
            this.txtTouchSize.ReadOnly = true;
            this.txtTouchSize.Size = new System.Drawing.Size(102, 21);
            this.txtTouchSize.TabIndex = 305;
            this.txtTouchSize.TextChanged += new System.EventHandler(this.txtTouchSize_TextChanged);
            // 
            // btnTouchSize
            // 
            this.btnTouchSize.Enabled = false;
            this.btnTouchSize.Location = new System.Drawing.Point(267, 46);
            this.btnTouchSize.Name = "btnTouchSize";
            this.btnTouchSize.Size = new System.Drawing.Size(101, 21);
            this.btnTouchSize.TabIndex = 304;
            this.btnTouchSize.Text = "Touch Size";
            this.btnTouchSize.UseVisualStyleBackColor = true;
            this.btnTouchSize.Click += new System.EventHandler(this.btnTouchSize_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Gulim", 8F);
            this.label11.Location = new System.Drawing.Point(24, 501);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 22);
            this.label11.TabIndex = 452;
            this.label11.Text = "Shift Degree \r\n( Radian )";
            // 
            // txtLShiftAngle
            // 
            this.txtLShiftAngle.Location = new System.Drawing.Point(131, 496);
            this.txtLShiftAngle.Name = "txtLShiftAngle";
            this.txtLShiftAngle.ReadOnly = true;
            this.txtLShiftAngle.Size = new System.Drawing.Size(102, 21);
            this.txtLShiftAngle.TabIndex = 451;
            // 
            // txtRShiftAngle
            // 
            this.txtRShiftAngle.Location = new System.Drawing.Point(362, 496);
            this.txtRShiftAngle.Name = "txtRShiftAngle";
            this.txtRShiftAngle.ReadOnly = true;
            this.txtRShiftAngle.Size = new System.Drawing.Size(102, 21);
            this.txtRShiftAngle.TabIndex = 450;
            // 
            // btnLUserMK
            // 
            this.btnLUserMK.Enabled = false;
            this.btnLUserMK.Location = new System.Drawing.Point(105, 20);
            this.btnLUserMK.Name = "btnLUserMK";
            this.btnLUserMK.Size = new System.Drawing.Size(80, 21);
            this.btnLUserMK.TabIndex = 453;
            this.btnLUserMK.Text = "User - k";
            this.btnLUserMK.UseVisualStyleBackColor = true;
            this.btnLUserMK.Click += new System.EventHandler(this.btnLUserMK_Click);
            // 
            // txtLUserMK
            // 
            this.txtLUserMK.Location = new System.Drawing.Point(186, 20);
            this.txtLUserMK.Name = "txtLUserMK";
            this.txtLUserMK.Size = new System.Drawing.Size(80, 21);
            this.txtLUserMK.TabIndex = 454;
            // 
            // btnRUserPK
            // 
            this.btnRUserPK.Enabled = false;
            this.btnRUserPK.Location = new System.Drawing.Point(105, 47);
            this.btnRUserPK.Name = "btnRUserPK";
            this.btnRUserPK.Size = new System.Drawing.Size(80, 21);
            this.btnRUserPK.TabIndex = 455;
            this.btnRUserPK.Text = "User + k";
            this.btnRUserPK.UseVisualStyleBackColor = true;
            this.btnRUserPK.Click += new System.EventHandler(this.btnRUserPK_Click);
            // 
            // txtRUserPK
            // 
            this.txtRUserPK.Location = new System.Drawing.Point(187, 47);
            this.txtRUserPK.Name = "txtRUserPK";
            this.txtRUserPK.Size = new System.Drawing.Size(80, 21);
            this.txtRUserPK.TabIndex = 456;
            // 
            // btnLkmMinus
            // 
            this.btnLkmMinus.Location = new System.Drawing.Point(280, 20);
            this.btnLkmMinus.Name = "btnLkmMinus";
            this.btnLkmMinus.Size = new System.Drawing.Size(34, 21);
            this.btnLkmMinus.TabIndex = 457;
            this.btnLkmMinus.Text = "-";
            this.btnLkmMinus.UseVisualStyleBackColor = true;
            this.btnLkmMinus.Click += new System.EventHandler(this.btnLkmMinus_Click);
            // 
            // btnLkmPlus
            // 
            this.btnLkmPlus.Location = new System.Drawing.Point(320, 20);
            this.btnLkmPlus.Name = "btnLkmPlus";
            this.btnLkmPlus.Size = new System.Drawing.Size(34, 21);
            this.btnLkmPlus.TabIndex = 458;
            this.btnLkmPlus.Text = "+";
            this.btnLkmPlus.UseVisualStyleBackColor = true;
            this.btnLkmPlus.Click += new System.EventHandler(this.btnLkmPlus_Click);
            // 
            // btnRkpMinus
            // 
            this.btnRkpMinus.Location = new System.Drawing.Point(280, 47);
            this.btnRkpMinus.Name = "btnRkpMinus";
            this.btnRkpMinus.Size = new System.Drawing.Size(34, 21);
            this.btnRkpMinus.TabIndex = 459;
            this.btnRkpMinus.Text = "-";
            this.btnRkpMinus.UseVisualStyleBackColor = true;
            this.btnRkpMinus.Click += new System.EventHandler(this.btnRkpMinus_Click);
            // 
            // btnRkpPlus
            // 
            this.btnRkpPlus.Location = new System.Drawing.Point(320, 47);
            this.btnRkpPlus.Name = "btnRkpPlus";
            this.btnRkpPlus.Size = new System.Drawing.Size(34, 21);
            this.btnRkpPlus.TabIndex = 460;
            this.btnRkpPlus.Text = "+";
            this.btnRkpPlus.UseVisualStyleBackColor = true;
            this.btnRkpPlus.Click += new System.EventHandler(this.btnRkpPlus_Click);
            // 
            // btnSendUserk
            // 
            this.btnSendUserk.Location = new System.Drawing.Point(360, 20);
            this.btnSendUserk.Name = "btnSendUserk";
            this.btnSendUserk.Size = new System.Drawing.Size(76, 48);
            this.btnSendUserk.TabIndex = 461;
            this.btnSendUserk.Text = "Trans.";
            this.btnSendUserk.UseVisualStyleBackColor = true;
            this.btnSendUserk.Click += new System.EventHandler(this.btnSendUserk_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnLUserMK);
            this.groupBox2.Controls.Add(this.btnSendUserk);
            this.groupBox2.Controls.Add(this.txtLUserMK);
            this.groupBox2.Controls.Add(this.btnRkpMinus);
            this.groupBox2.Controls.Add(this.txtRUserPK);
            this.groupBox2.Controls.Add(this.btnRkpPlus);
            this.groupBox2.Controls.Add(this.btnRUserPK);
            this.groupBox2.Controls.Add(this.btnLkmMinus);
            this.groupBox2.Controls.Add(this.btnLkmPlus);
            this.groupBox2.Location = new System.Drawing.Point(15, 579);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(450, 82);
            this.groupBox2.TabIndex = 462;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Forced Control";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Gulim", 8F);
            this.label2.Location = new System.Drawing.Point(10, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 11);
            this.label2.TabIndex = 464;
            this.label2.Text = "Left Top";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Gulim", 8F);
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 11);
            this.label1.TabIndex = 463;
            this.label1.Text = "Right Top";
            // 
            // OLDfrmInstallerConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1037, 671);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtLShiftAngle);
            this.Controls.Add(this.txtRShiftAngle);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSendUserABC);
            this.Controls.Add(this.txtUSB);
            this.Controls.Add(this.btnUSB);
            this.Controls.Add(this.btnSaveNow);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.txtBaselineRightPixel2);
            this.Controls.Add(this.txtBaselineLeftPixel2);
            this.Controls.Add(this.txtBaseLineRPk);
            this.Controls.Add(this.txtBaseLineLPk);
            this.Controls.Add(this.btnBaseLineRPk);
            this.Controls.Add(this.btnBaseLineLPk);
            this.Controls.Add(this.txtBaseLineRMk);
            this.Controls.Add(this.txtBaseLineLMk);
            this.Controls.Add(this.btnBaseLineRMk);
            this.Controls.Add(this.btnBaseLineLMk);
            this.Controls.Add(this.txtBaseLineRCnPixel);
            this.Controls.Add(this.txtBaseLineLCnPixel);
            this.Controls.Add(this.btnBaseLineRCnPixel);
            this.Controls.Add(this.btnBaseLineLCnPixel);
            this.Controls.Add(this.txtBaselineRightPixel);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtBaselineLeftPixel);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.btnBaselineStop);
            this.Controls.Add(this.btnBaselineStart);
            this.Controls.Add(this.picBoxBaselinePixel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmInstallerConfig";
            this.Text = "Installer Config.";
            this.Load += new System.EventHandler(this.frmInstallerConfig_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInstallerConfig_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxBaselinePixel)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        //------- 생성자.소멸자 -------
        public OLDfrmInstallerConfig()
        {
            // Builds only the controls. pFrmMain, the sample arrays, pens and bitmaps stay null,
            // and the Load handler and every send helper dereference pFrmMain.
            InitializeComponent();
        }
        /// <summary>
        /// The main form supplies the transport. Every RequestData/Send* call below forwards to it,
        /// and replies come back through OnDataRecieved.
        /// </summary>
        public OLDfrmInstallerConfig(OLDfrmMain p)
        {
            pFrmMain = p;
            InitializeComponent();

			// Live checking stays off until a scan is started, so replies to 0x26 are ignored
			// before then.
			mRtcEenable = false;

            LeftCamera = new byte[1024];		//[1024];	( PC영역 배열, 16bit 크기로 무의미 하나 사용중 Localization 복제 )
            LeftCameraCt = new byte[1024];		//[1024]; - ( PC 영역 / Localization T배열 복제 )
            LeftCameraFd = new byte[1024];		//[1024]; 

            RightCamera = new byte[1024];		//[1024];	( PC영역 배열, 16bit 크기로 무의미 하나 사용중 Localization 복제 )
            RightCameraCt = new byte[1024];		//[1024];
            RightCameraFd = new byte[1024];		//[1024];

            // Background grid drawn once at the picture box's 1024 x 256 size. Every frame in
            // BaseLineDrawGraph starts as a clone of it.
            GridMap = new System.Drawing.Bitmap(1024, 256);
            GridPen = new System.Drawing.Pen(Color.LightGray);
            GrayPen = new System.Drawing.Pen(Color.DarkGray);
            BlackPen = new System.Drawing.Pen(Color.Black);
            RedPen = new System.Drawing.Pen(Color.Red);
            BluePen = new System.Drawing.Pen(Color.Blue);
            Red2Pen = new System.Drawing.Pen(Color.FromArgb(100, Color.Red));
            Blue2Pen = new System.Drawing.Pen(Color.FromArgb(100, Color.Blue));

            Graphics g = Graphics.FromImage(GridMap);
            g.Clear(Color.White);
            g.DrawRectangle(GridPen, 0, 0, 1023, 255);
            // Vertical grid lines at x = 49, 99, ..., 999: twenty lines, 50 pixels apart.
            for (int i = 49; i <= 1023; i += 50)
            {
                g.DrawLine(GridPen, i, 0, i, 255);
            }
            // Horizontal lines at y = 205, 155, 105, 55 and 5, measured up from the bottom edge at
            // 255 to match the 255 - value plotting.
            for (int i = 255 - 50; i >= 0; i -= 50)
            {
                g.DrawLine(GridPen, 0, i, 1023, i);
            }
            g.Dispose();
            // GridPen is needed only for this background, so it is released here. No later drawing
            // uses it.
            GridPen.Dispose();
            this.picBoxBaselinePixel.Image = GridMap;
        }
        //------- Event/Control.Evnet -------
        private void frmInstallerConfig_Load(object sender, EventArgs e)
        {
            // Forces the picture box back to 1024 x 256 so one pixel column matches one sample
            // slot, and sets a window size that fits it.
            this.picBoxBaselinePixel.Width = 1024;
            this.picBoxBaselinePixel.Height = 256;
            this.Width = 1053;
            this.Height = 714;
            //
            if (pFrmMain.pFrmD2 != null)
            {
                // Closes the main form's pFrmD2 window if one is open before this window starts
                // talking to the device.
                pFrmMain.pFrmD2.Close();
            }
            //
            RequestData(0xA7); // 0xA7 (USB)			- (AW1) -> (PC)
            RequestData(0xF2); // 0xF2 (mLShift)		- (AW1) -> (PC)
            RequestData(0xF3); // 0xF3 (mRShift)		- (AW1) -> (PC)
            // btnRead_Click requests the remaining values. Every reply fills its box later, as it
            // arrives through OnDataRecieved.
            btnRead_Click(null, null);
        }

        private void frmInstallerConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the main form's reference so it no longer points at this closing instance.
            pFrmMain.pFrmInstallerConfig = null;
        }
        //
        private void SetTextInvoke(TextBox tb, string str, Color c)
        {
            // Sets a box's text and colour from any thread. On the UI thread it writes directly.
            // Otherwise it re-posts itself with BeginInvoke on whichever container directly holds
            // the box: the form, groupBox1 or groupBox2. Controls.Contains checks only direct
            // children, so nested boxes need their group's check. Any exception is swallowed, so a
            // failed update leaves the old text in place.
            try
            {
                if (tb.InvokeRequired == false)
                {
                    tb.ForeColor = c;
                    // Removing before adding keeps exactly one ToRed KeyDown subscription per box,
                    // however many times the box is updated.
                    tb.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.pFrmMain.ToRed);
                    tb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pFrmMain.ToRed);
                    tb.Text = str;
                }
                else
                {
                    // BeginInvoke returns at once, so the text changes after this call returns.
                    // Code that reads the box right afterwards on another thread may still see the
                    // old value.
                    if (this.Controls.Contains(tb) == true)
                    {
                        SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                        this.BeginInvoke(d, new object[] { tb, str, c });
                    }
                    if (this.groupBox1.Controls.Contains(tb) == true)
                    {
                        SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                        this.groupBox1.BeginInvoke(d, new object[] { tb, str, c });
                    }
                    if (this.groupBox2.Controls.Contains(tb) == true)
                    {
                        SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                        this.groupBox2.BeginInvoke(d, new object[] { tb, str, c });
                    }
                }
            }
            catch
            {
            }
        }

        //
        private void DoRealTimeCheck()
        {
			// Runs only while a scan is active. It reads the left and right pixels from their
			// boxes, widens the running minimum (-k) and maximum (+k) boxes, and appends the pair
			// as one sample. A pair equal to the last accepted one (pixel1L_Save/pixel1R_Save) is
			// skipped, so repeated replies add no samples.
			if( mRtcEenable == true ) {

				float fLPixel1 = 0.0f;
				float fLPixel2 = 0.0f;
				float fRPixel1 = 0.0f;
				float fRPixel2 = 0.0f;

				float fLMk = 0.0f;
				float fLPk = 0.0f;
				float fRMk = 0.0f;
				float fRPk = 0.0f;

				// float.Parse throws on empty or non-numeric text. The exception leaves this
				// method and is swallowed by OnDataRecieved's catch, so that sample is dropped.
				fLPixel1 = float.Parse(this.txtBaselineLeftPixel.Text, System.Globalization.NumberStyles.Number);
				fRPixel1 = float.Parse(this.txtBaselineRightPixel.Text, System.Globalization.NumberStyles.Number);
				//
				fLMk = float.Parse(this.txtBaseLineLMk.Text, System.Globalization.NumberStyles.Number);
				fLPk = float.Parse(this.txtBaseLineLPk.Text, System.Globalization.NumberStyles.Number);
				fRMk = float.Parse(this.txtBaseLineRMk.Text, System.Globalization.NumberStyles.Number);
				fRPk = float.Parse(this.txtBaseLineRPk.Text, System.Globalization.NumberStyles.Number);
				//
				float.Parse(this.txtBaseLineLCnPixel.Text, System.Globalization.NumberStyles.Number);
				// Parsing the corner boxes without keeping the result still makes non-numeric
				// corner text abort the check by exception.
				float.Parse(this.txtBaseLineRCnPixel.Text, System.Globalization.NumberStyles.Number);
				//
				if ((fLPixel2 == 0) && (fRPixel2 == 0) && (fLPixel1 > 0) && (fRPixel1 > 0))
				{
					// Only a pair that differs from the previously accepted pair updates the boxes
					// and is recorded.
					if ((fLPixel1 != pixel1L_Save) || (fRPixel1 != pixel1R_Save))
					{
							pixel1L_Save = fLPixel1;  // Find first angles
							pixel1R_Save = fRPixel1;
						
							// Boxes reset to 0 at scan start, so the first pixel sets both bounds.
							// Example: left 600 sets -k to 600 and +k to 600. Then 580 lowers -k
							// to 580 and leaves +k, and 640 raises +k to 640.
							if ((fLMk > fLPixel1) || (fLMk == 0))
							{
								fLMk = fLPixel1;
								SetTextInvoke(this.txtBaseLineLMk, fLMk.ToString(), Color.Red);
							}
							if (fLPk <= fLPixel1)
							{
								fLPk = fLPixel1;
								SetTextInvoke(this.txtBaseLineLPk, fLPk.ToString(), Color.Red);
								SetTextInvoke(this.txtBaseLineRCnPixel, fRPixel1.ToString(), Color.Red);
							}

							if ((fRMk >= fRPixel1) || (fRMk == 0))
							{
								fRMk = fRPixel1;
								SetTextInvoke(this.txtBaseLineRMk, fRMk.ToString(), Color.Red);
								SetTextInvoke(this.txtBaseLineLCnPixel, fLPixel1.ToString(), Color.Red);
							}
							if (fRPk <= fRPixel1)
							{
								fRPk = fRPixel1;
								SetTextInvoke(this.txtBaseLineRPk, fRPk.ToString(), Color.Red);
							}

						//=============  Scan Start / RTC Operation =============
						if ((fLPixel1 != 0) && (fRPixel1 != 0))
						{
							// The bounds check keeps writes inside the 1024-entry arrays. After
							// slot 1023 is filled, the index reaches 1024 and the scan is stopped
							// below.
							if (mBaseLineIndex < 1024)
							{
								LeftCamera[mBaseLineIndex] = (byte)(fLPixel1 / 4.0f);
								RightCamera[mBaseLineIndex] = (byte)(fRPixel1 / 4.0f);
								mBaseLineIndex++;
							}
							//
							if (mBaseLineIndex >= 1024)
							{
								// A full buffer ends the scan just as the Stop button would: live
								// checking and the timer go off, and the laser-off codes are sent.
								btnBaselineStop_Click(null, null);
							}
						}
						//=============  Scan Start / RTC Operation =============
					}
				}
			}
        }
        //
        public void OnDataRecieved(DataRecievedEventArgs args)
        {
            //
            try
            {
                // Replies carry their command code at index 1 and their value from index 3. Floats
                // read 4 bytes and ushorts read 2, in BitConverter's host byte order. Unknown
                // codes are ignored, and a short buffer throws and is swallowed by the catch.
                switch (args.data[1])
                {
                    //
                    // Baseline LAser Pixels
                    case 0x25:	// Get Baseline Pixel 2 interval (AW1 -> PC)
                        {
                            // The pixel replies carry two floats at offsets 3 and 7. The second
                            // goes to the read-only Pixel2 box.
                            float f1 = System.BitConverter.ToSingle(args.data, 3);
                            float f2 = System.BitConverter.ToSingle(args.data, 7);

                            SetTextInvoke(txtBaselineLeftPixel, f1.ToString(), Color.Green);
                            SetTextInvoke(txtBaselineLeftPixel2, f2.ToString(), Color.Green);
                        }
                        break;
                    case 0x26:	// Get Baseline Pixel 2 interval (AW1 -> PC)
                        {
                            float f1 = System.BitConverter.ToSingle(args.data, 3);
                            float f2 = System.BitConverter.ToSingle(args.data, 7);

                            SetTextInvoke(txtBaselineRightPixel, f1.ToString(), Color.Green);
                            SetTextInvoke(txtBaselineRightPixel2, f2.ToString(), Color.Green);

							// Only a right-pixel reply with a nonzero first value and a zero
							// second value runs the live check. The left pixel is read from its
							// box as last set by a 0x25 reply.
							if ((f1 > 0) && (f2 == 0)) {
								DoRealTimeCheck();
							}
                        }
                        break;
                    //
                    // Distortion
                    case 0x77: // Distortion Fennoza calibration  Yes/No OFF / ON   - 단독처리
                        {
                            mDistortionState = System.BitConverter.ToUInt16(args.data, 3);
                            SetTextInvoke(txtDistortionState, mDistortionState.ToString(), Color.Green);
                        }
                        break;
                    //
                    // Setup Values
                    case 0xA1: // Stick Right (AW1 -> PC)
                        {
                            mHSize = System.BitConverter.ToUInt16(args.data, 3);
                            SetTextInvoke(txtHSize, mHSize.ToString(), Color.Green);
                        }
                        break;
                    case 0xA2: // Stick Down (AW1 -> PC)
                        {
                            mVSize = System.BitConverter.ToUInt16(args.data, 3);
                            SetTextInvoke(txtVSize, mVSize.ToString(), Color.Green);
                        }
                        break;
                    case 0xA3: // Shaking Range (AW1 -> PC)
                        {
                            mPuckSize = System.BitConverter.ToUInt16(args.data, 3);
                            SetTextInvoke(txtPuckSize, mPuckSize.ToString(), Color.Green);
                        }
                        break;
                    case 0xA7: // Get USB (AW1 -> PC)
                        {
                            // Any nonzero byte counts as ON.
                            mUSB = (args.data[3] != 0) ? true : false;
                            SetTextInvoke(txtUSB, mUSB ? "ON" : "OFF", Color.Green);
                        }
                        break;
                    //
                    // Space
                    case 0xAB: // Send Left Space setting(usePixel) (AW1 -> PC)
                        {
                            mLSpace = System.BitConverter.ToUInt16(args.data, 3);
                            SetTextInvoke(txtLSpace, mLSpace.ToString(), Color.Green);
                        }
                        break;
                    case 0xAC: // Send Right Space setting(usePixel) (AW1 -> PC)
                        {
                            mRSpace = System.BitConverter.ToUInt16(args.data, 3);
                            SetTextInvoke(txtRSpace, mRSpace.ToString(), Color.Green);
                        }
                        break;
                    case 0xAD: // Send Bottom Space setting(usePixel) (AW1 -> PC)
                        {
                            mBSpace = System.BitConverter.ToUInt16(args.data, 3);
                            SetTextInvoke(txtBSpace, mBSpace.ToString(), Color.Green);
                        }
                        break;
                    case 0xAE: // Send Top Space setting(usePixel) (AW1 -> PC)
                        {
                            mTSpace = System.BitConverter.ToUInt16(args.data, 3);
                            SetTextInvoke(txtTSpace, mTSpace.ToString(), Color.Green);
                        }
                        break;
                    //
                    // Baseline
                    case 0xD0: // Get Baseline L CornerPX (AW1 -> PC)
                        {
                            mLeftUserCorner = System.BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtBaseLineLCnPixel, mLeftUserCorner.ToString(), Color.Green);
                        }
                        break;
                    case 0xD1:		// Get Baseline L K-1 (AW1 -> PC)
                        {
                            mLeftUserMK = System.BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtBaseLineLMk, mLeftUserMK.ToString(), Color.Green);
									SetTextInvoke(txtLUserMK, mLeftUserMK.ToString(), Color.Green);  // Forced Control
                        }
                        break;
                    case 0xD2:		// Get Baseline L P+1 (AW1 -> PC)
                        {
                            mLeftUserPK = System.BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtBaseLineLPk, mLeftUserPK.ToString(), Color.Green);
                        }
                        break;
                    // =====================
                    case 0xE0:		// Get Baseline R CornerPX (AW1 -> PC)
                        {
                            mRightUserCorner = System.BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtBaseLineRCnPixel, mRightUserCorner.ToString(), Color.Green);
                        }
                        break;
                    case 0xE1:		// Get Baseline R K-1 (AW1 -> PC)
                        {
                            mRightUserMK = System.BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtBaseLineRMk, mRightUserMK.ToString(), Color.Green);
                        }
                        break;
                    case 0xE2:		// Get Baseline R P+1 (AW1 -> PC)
                        {
                            mRightUserPK = System.BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtBaseLineRPk, mRightUserPK.ToString(), Color.Green);
									SetTextInvoke(txtRUserPK, mRightUserPK.ToString(), Color.Green);  // Forced Control
                        }
                        break;
                    //
                    // Shift angle
                    case 0xF2: // Get mLShift (AW1 -> PC)
                        {
                            mLShift = System.BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLShiftAngle, mLShift.ToString(), Color.Green);
                        }
                        break;
                    case 0xF3: // Get mRShift (AW1 -> PC)
                        {
                            mRShift = System.BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRShiftAngle, mRShift.ToString(), Color.Green);
                        }
                        break;
                    //
                    // Installer 2010.10.07 
                    case 0x7B: // Get Touch Size Check OK (AW1 -> PC)
                        {
                            mTouchSizeCheckOK = System.BitConverter.ToUInt16(args.data, 3);
                            SetTextInvoke(txtTouchSizeOK, mTouchSizeCheckOK.ToString(), Color.Green);
                            // A device that reports 0 gets an immediate message box. This also
                            // happens for the initial 0x7B request made by btnRead_Click.
                            if (mTouchSizeCheckOK < 1)
                            {
                                System.Windows.Forms.MessageBox.Show("Installation did not complete.\r\nComplete the installation, please!", "Touch");
                            }
                        }
                        break;
                    case 0x7A: // Get Touch Size (AW1 -> PC)
                        {
                            mTouchSize = System.BitConverter.ToUInt16(args.data, 3);
                            SetTextInvoke(txtTouchSize, mTouchSize.ToString(), Color.Green);
                        }
                        break;
                    //
                    case 0x73:	// Get Divider 화면의 세로 비율을 32등분 한계값(화면 해상도 대비) V2.92.3 2011.11.25
                        {
							mHHHSize = System.BitConverter.ToUInt16(args.data, 3);
                            SetTextInvoke(txtHHHSize, mHHHSize.ToString(), Color.Green);
                        }
                        break;
                }
            }
            catch
            {
            }
        }
        //
        private void btnBaselineStart_Click(object sender, EventArgs e)
        {
             // Scan state is changed by the main form. SetmPixelStartChild below is the method
             // that updates this window's flags, boxes and timer.
             pFrmMain.SetmPixelStart(true);
        }
        //
        public void SetmPixelStartChild(bool bStart)
        {
            // Applies scan on/off state to this window. Starting clears all six baseline boxes to
            // 0 so DoRealTimeCheck's first sample sets the bounds, rewinds the sample index, and
            // enables the redraw timer and live checking. Stopping only disables them, so recorded
            // samples and box values stay.
            mPixelStart = bStart;
            if (mPixelStart == true)
            {
                btnBaselineStart.BackColor = Color.Pink;
                btnBaselineStop.BackColor = Color.Transparent;

                // These writes happen on the calling thread without SetTextInvoke.
                txtBaseLineLCnPixel.Text = "0";
                txtBaseLineLMk.Text = "0";
                txtBaseLineLPk.Text = "0";

                txtBaseLineRCnPixel.Text = "0";
                txtBaseLineRMk.Text = "0";
                txtBaseLineRPk.Text = "0";
                
                timer1.Enabled = true;
                mBaseLineIndex = 0;
                mRtcEenable = true;
                mPixelStart = true;
            }
            else
            {
                btnBaselineStart.BackColor = Color.Transparent;
                btnBaselineStop.BackColor = Color.Pink;

                mRtcEenable = false;
                mPixelStart = false;
                timer1.Enabled = false;
            }
        }
        //
        private void btnBaselineStop_Click(object sender, EventArgs e)
        {
            // Tells the main form, then clears local scan state directly, so this window stops
            // even if the main form does not call back.
            pFrmMain.SetmPixelStart(false);

            mRtcEenable = false;
            mPixelStart = false;
            timer1.Enabled = false;

            // Codes 37 and 38 are 0x25 and 0x26, the left and right pixel reply codes. Both get
            // false.
            SendDataBoolean(37, mPixelStart); // Laser Off
            SendDataBoolean(38, mPixelStart); // Laser Off

            if (mPixelStart == true)
            {
                btnBaselineStart.BackColor = Color.Pink;
                btnBaselineStop.BackColor = Color.Transparent;
            }
            else
            {
                btnBaselineStart.BackColor = Color.Transparent;
                btnBaselineStop.BackColor = Color.Pink;
            }
        }

        /// <summary>
        /// Redraws every 20 ms during a scan. Non-numeric or out-of-range box text skips that
        /// frame; any other exception is not caught here.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                BaseLineDrawGraph();
            }
            catch (FormatException)
            {
            }
            catch (OverflowException)
            {
            }
        }

        //
        private void BaseLineDrawGraph()
        {
            // Builds a new frame from the grid, joins each sample to the previous one (red left,
            // blue right), then draws a horizontal line for each of the six boxes at y = 255 -
            // value/4. For example, a -k of 400 draws at y = 155.
            int i;
            //
            float fLMk = float.Parse(this.txtBaseLineLMk.Text, System.Globalization.NumberStyles.Number);
            float fLPk = float.Parse(this.txtBaseLineLPk.Text, System.Globalization.NumberStyles.Number);
            float fRMk = float.Parse(this.txtBaseLineRMk.Text, System.Globalization.NumberStyles.Number);
            float fRPk = float.Parse(this.txtBaseLineRPk.Text, System.Globalization.NumberStyles.Number);
            float fLCnPixel = float.Parse(this.txtBaseLineLCnPixel.Text, System.Globalization.NumberStyles.Number);
            float fRCnPixel = float.Parse(this.txtBaseLineRCnPixel.Text, System.Globalization.NumberStyles.Number);

            //
            System.Drawing.Bitmap oldMap = GraphMap;
            // All drawing goes to a fresh copy, so GridMap keeps only the grid and the old frame
            // stays valid while the new one is built.
            GraphMap = (System.Drawing.Bitmap)GridMap.Clone();
            Graphics g = Graphics.FromImage(GraphMap);
            
            // Starts at 1 because each segment needs the previous sample. With fewer than two
            // samples nothing is drawn.
            for (i = 1; i <= mBaseLineIndex - 1; i++)
            {
                g.DrawLine(RedPen, i, 255 - LeftCamera[i], i - 1, 255 - LeftCamera[i - 1]);
                g.DrawLine(BluePen, i, 255 - RightCamera[i], i - 1, 255 - RightCamera[i - 1]);
            }

            // Lines span x = 1 to 1022, inside the one-pixel grid border.
            g.DrawLine(Red2Pen, 1, 255 - (fLMk / 4), 1022, 255 - (fLMk / 4));
            g.DrawLine(Red2Pen, 1, 255 - (fLPk / 4), 1022, 255 - (fLPk / 4));
            g.DrawLine(Red2Pen, 1, 255 - (fLCnPixel / 4), 1022, 255 - (fLCnPixel / 4));
            g.DrawLine(Blue2Pen, 1, 255 - (fRMk / 4), 1022, 255 - (fRMk / 4));
            g.DrawLine(Blue2Pen, 1, 255 - (fRPk / 4), 1022, 255 - (fRPk / 4));
            g.DrawLine(Blue2Pen, 1, 255 - (fRCnPixel / 4), 1022, 255 - (fRCnPixel / 4));

            g.Dispose();
            this.picBoxBaselinePixel.Image = GraphMap;
            // The old frame is disposed only after the picture box shows the new one, so the box
            // never holds a disposed bitmap. On the first tick there is no old frame.
            if (oldMap != null)
            {
                oldMap.Dispose();
            }
        }

        #region Control

        /// <summary>
        /// 데이터를 송신하는 method
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="data"></param>
        private void SendDataSingle(Byte mode, Byte[] data)
        {   
            // The Send* helpers forward a command code and payload bytes to the main form, which
            // owns the link. The suffix names the payload's type.
            pFrmMain.SendDataSingle(mode, data);
        }

        /// <summary>
        /// 데이터를 송신하는 method
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="data"></param>
        private void SendDataUInt16(Byte mode, Byte[] data)
        {   
            pFrmMain.SendDataUInt16(mode, data);
        }
        /// <summary>
        /// 데이터를 송신하는 method
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="data"></param>
        private void SendDataUInt32(Byte mode, Byte[] data)
        {   
            pFrmMain.SendDataUInt32(mode, data);
        }
        /// <summary>
        /// 데이터를 송신하는 method
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="data"></param>
        private void SendDataBoolean(Byte mode, Boolean data)
        {   
            pFrmMain.SendDataBoolean(mode, data);
        }

        /// <summary>
        /// 데이터를 송신하는 method
        /// </summary>
        /// <param name="mode"></param>
        private void RequestData(Byte mode)
        {
            // Asks the device for the value under this code. The answer comes back later through
            // OnDataRecieved, not as a return value.
            pFrmMain.RequestData(mode);
        }

        #endregion

        //
        private void btnBaseLineLCnPixel_Click(object sender, EventArgs e)
        {
            try
            {
                // The colour changes after the send, so a box left blue shows that its value
                // went out.
                mLeftUserCorner = float.Parse(this.txtBaseLineLCnPixel.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(0xD0, BitConverter.GetBytes(mLeftUserCorner));
                this.txtBaseLineLCnPixel.ForeColor = System.Drawing.Color.Blue;
                
            }
            catch
            {
            }
        }
        private void btnBaseLineRCnPixel_Click(object sender, EventArgs e)
        {
            try
            {
                mRightUserCorner = float.Parse(this.txtBaseLineRCnPixel.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(0xE0, BitConverter.GetBytes(mRightUserCorner));
                this.txtBaseLineRCnPixel.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }
        private void btnBaseLineLMk_Click(object sender, EventArgs e)
        {
            try
            {
                mLeftUserMK = float.Parse(this.txtBaseLineLMk.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(0xD1, BitConverter.GetBytes(mLeftUserMK));
                this.txtBaseLineLMk.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }
        private void btnBaseLineLPk_Click(object sender, EventArgs e)
        {
            try
            {
                mLeftUserPK = float.Parse(this.txtBaseLineLPk.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(0xD2, BitConverter.GetBytes(mLeftUserPK));
                this.txtBaseLineLPk.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }
        private void btnBaseLineRMk_Click(object sender, EventArgs e)
        {
            try
            {
                mRightUserMK = float.Parse(this.txtBaseLineRMk.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(0xE1, BitConverter.GetBytes(mRightUserMK));
                this.txtBaseLineRMk.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }
        private void btnBaseLineRPk_Click(object sender, EventArgs e)
        {
            try
            {
                mRightUserPK = float.Parse(this.txtBaseLineRPk.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(0xE2, BitConverter.GetBytes(mRightUserPK));
                this.txtBaseLineRPk.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }


        /// <summary>
        /// Flips the local flag first and sends the new state. The box turns blue to show a sent
        /// value, not a confirmed one.
        /// </summary>
        private void btnUSB_Click(object sender, EventArgs e)
        {
            mUSB = !mUSB;
            txtUSB.Text = mUSB ? "ON" : "OFF";
            txtUSB.ForeColor = System.Drawing.Color.Blue;

            SendDataBoolean(0xA7, mUSB);		// Set USB (PC -> AW1)
        }
       
        /// <summary>
        /// Sends code 0xAF with no payload. Every batch send in this window ends with this request.
        /// </summary>
        private void btnSaveNow_Click(object sender, EventArgs e)
        {
            RequestData(0xAF);  // SAVE NOW (PC -> AW1)
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Also turns the scan off in the main form.
            RequestData(0x90);  // RESET (PC -> AW1) Device
            pFrmMain.SetmPixelStart( false );
        }

        //
        private void btnSendUserABC_Click(object sender, EventArgs e)
        {			
				// Each handler parses and sends one box independently. A box that fails to parse
				// is skipped silently while the others still go, and the save request is sent
				// regardless.
				btnBaseLineLCnPixel_Click(null, null);
				btnBaseLineLMk_Click(null, null);
				btnBaseLineLPk_Click(null, null);

				btnBaseLineRCnPixel_Click(null, null);
				btnBaseLineRMk_Click(null, null);
				btnBaseLineRPk_Click(null, null);

				// We now want to save this data to the EEPROM
				btnSaveNow_Click(null, null); 
        }
        //
        private void btnDistortionState_Click(object sender, EventArgs e)
        {
            try
            {
                // ushort.Parse accepts 0 to 65535. Text such as -1 or 70000 throws, the catch
                // drops it, nothing is sent, and the box keeps its colour.
                mDistortionState = ushort.Parse(this.txtDistortionState.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(0x77, BitConverter.GetBytes(mDistortionState));
                this.txtDistortionState.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }

        //
        private void btnHSize_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as every size and margin handler below: parse the box as ushort,
                // store the field, send its two bytes under the setting's code, and turn the text
                // blue only when no exception occurred.
                mHSize = ushort.Parse(this.txtHSize.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(0xA1, BitConverter.GetBytes(mHSize));
                this.txtHSize.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }

        private void btnVSize_Click(object sender, EventArgs e)
        {
            try
            {
                mVSize = ushort.Parse(this.txtVSize.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(0xA2, BitConverter.GetBytes(mVSize));
                this.txtVSize.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }

        private void btnPuckSize_Click(object sender, EventArgs e)
        {
            try
            {
                mPuckSize = ushort.Parse(this.txtPuckSize.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(0xA3, BitConverter.GetBytes(mPuckSize));
                this.txtPuckSize.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }

        private void btnHHHSize_Click(object sender, EventArgs e)
        {
            try
            {
                mHHHSize = ushort.Parse(this.txtHHHSize.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(0x73, BitConverter.GetBytes(mHHHSize));
                this.txtHHHSize.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLSpace_Click(object sender, EventArgs e)
        {
            try
            {
                mLSpace = ushort.Parse(this.txtLSpace.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(0xAB, BitConverter.GetBytes(mLSpace));
                this.txtLSpace.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRSpace_Click(object sender, EventArgs e)
        {
            try
            {
                mRSpace = ushort.Parse(this.txtRSpace.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(0xAC, BitConverter.GetBytes(mRSpace));
                this.txtRSpace.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }

        private void btnBSpace_Click(object sender, EventArgs e)
        {
            try
            {
                mBSpace = ushort.Parse(this.txtBSpace.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(0xAD, BitConverter.GetBytes(mBSpace));
                this.txtBSpace.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }

        private void btnTSpace_Click(object sender, EventArgs e)
        {
            try
            {
                mTSpace = ushort.Parse(this.txtTSpace.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(0xAE, BitConverter.GetBytes(mTSpace));
                this.txtTSpace.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //
        private void btnRead_Click(object sender, EventArgs e)
        {
            RequestData(0xF2); // 0xF2 (mLShift)		- (AW1) -> (PC)
            RequestData(0xF3); // 0xF3 (mRShift)		- (AW1) -> (PC)

            RequestData(0xA1); // Width Size (AW1 -> PC)
            RequestData(0xA2); // Height Size (AW1 -> PC)
            RequestData(0xA3); // Puck Size (AW1 -> PC)
            //
            RequestData(0xAB); // Left Space (AW1 -> PC)
            RequestData(0xAC); // Right Space (AW1 -> PC)
            RequestData(0xAD); // Bottom Space (AW1 -> PC)
            RequestData(0xAE); // Top Space (AW1 -> PC)
            //
            RequestData(0x73); // 화면의 세로 비율을 32등분 한계값(화면 해상도 대비) (AW1 -> PC)
            //
            RequestData(0x77); // Distortion Fennoza calibration  Yes/No OFF / ON   - 단독처리)
            RequestData(0x7A); // 터치 사이즈 (AW1 -> PC)
            RequestData(0x7B); // 터치 사이즈 체크 OK ( AW1 -> PC )
            RequestData(0xD1); // Get Baseline L K-1  L ( AW1 -> PC )
            RequestData(0xE2); // Get Baseline R P+1  R ( AW1 -> PC )
        }

        //
        private void btnTransmit_Click(object sender, EventArgs e)
        {
            // The size check runs first. If a size box is empty or not a number, or the check
            // refuses the size (and so disables Transmit), none of the values below are sent.
            try
            {
                LimitTouchSize(null, null);
            }
            catch (FormatException)
            {
                return;
            }
            catch (OverflowException)
            {
                return;
            }
            if (btnTransmit.Enabled == false)
            {
                return;
            }
            // Each handler below sends one box independently under its own try/catch. A bad box is
            // skipped without stopping the others, and the save request at the end always goes
            // out.
            btnDistortionState_Click(null, null);
            //
            btnHSize_Click(null, null);
            btnVSize_Click(null, null);
            btnPuckSize_Click(null, null);
            //
            btnLSpace_Click(null, null);
            btnRSpace_Click(null, null);
            btnBSpace_Click(null, null);
            btnTSpace_Click(null, null);
            //
            btnHHHSize_Click(null, null);
            //
            btnSaveNow_Click(null, null);
        }
        //
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Loads the nine touch-size settings written by btnSave_Click into their boxes, marked
            // red. Nothing is sent until Transmit is pressed.
            string strPath;
            string strKey;

            strPath = "";
            strKey = "";

            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.Filter = "Config. File(*.ini)|*.ini";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                StringBuilder renturnString = new StringBuilder(512);
                strPath = openFileDialog1.FileName;

                strKey = "txtHSize";
                // A key missing from the file yields the default "ERROR". That text later fails to
                // parse, so that setting is skipped on Transmit.
                GetPrivateProfileString("Fennoza Touch", strKey, "ERROR", renturnString, 512, strPath);
                txtHSize.Text = renturnString.ToString();
                txtHSize.ForeColor = System.Drawing.Color.Red;

                strKey = "txtVSize";
                GetPrivateProfileString("Fennoza Touch", strKey, "ERROR", renturnString, 512, strPath);
                txtVSize.Text = renturnString.ToString();
                txtVSize.ForeColor = System.Drawing.Color.Red;

                strKey = "txtPuckSize";
                GetPrivateProfileString("Fennoza Touch", strKey, "ERROR", renturnString, 512, strPath);
                txtPuckSize.Text = renturnString.ToString();
                txtPuckSize.ForeColor = System.Drawing.Color.Red;

                strKey = "txtLSpace";
                GetPrivateProfileString("Fennoza Touch", strKey, "ERROR", renturnString, 512, strPath);
                txtLSpace.Text = renturnString.ToString();
                txtLSpace.ForeColor = System.Drawing.Color.Red;

                strKey = "txtRSpace";
                GetPrivateProfileString("Fennoza Touch", strKey, "ERROR", renturnString, 512, strPath);
                txtRSpace.Text = renturnString.ToString();
                txtRSpace.ForeColor = System.Drawing.Color.Red;

                strKey = "txtBSpace";
                GetPrivateProfileString("Fennoza Touch", strKey, "ERROR", renturnString, 512, strPath);
                txtBSpace.Text = renturnString.ToString();
                txtBSpace.ForeColor = System.Drawing.Color.Red;

                strKey = "txtTSpace";
                GetPrivateProfileString("Fennoza Touch", strKey, "ERROR", renturnString, 512, strPath);
                txtTSpace.Text = renturnString.ToString();
                txtTSpace.ForeColor = System.Drawing.Color.Red;

                strKey = "txtHHHSize";
                GetPrivateProfileString("Fennoza Touch", strKey, "ERROR", renturnString, 512, strPath);
                txtHHHSize.Text = renturnString.ToString();
                txtHHHSize.ForeColor = System.Drawing.Color.Red;

                strKey = "txtDistortionState";
                GetPrivateProfileString("Fennoza Touch", strKey, "ERROR", renturnString, 512, strPath);
                txtDistortionState.Text = renturnString.ToString();
                txtDistortionState.ForeColor = System.Drawing.Color.Red;
            }
        }

        //
        private void btnSave_Click(object sender, EventArgs e)
        {
            string strPath;

            // Writes the nine box texts as they stand, keyed by control name, to the section and
            // keys btnOpen_Click reads back.
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.Filter = "Config. File (*.ini)|*.ini";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                strPath = saveFileDialog1.FileName;

                // The text is not validated here, so a file can hold values that later fail to
                // parse on Transmit.
                WritePrivateProfileString("Fennoza Touch", "txtHSize", txtHSize.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtVSize", txtVSize.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtPuckSize", txtPuckSize.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLSpace", txtLSpace.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRSpace", txtRSpace.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtBSpace", txtBSpace.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtTSpace", txtTSpace.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtHHHSize", txtHHHSize.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtDistortionState", txtDistortionState.Text, strPath);
            }
        }
        //
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        //
        private void btnTouchSize_Click(object sender, EventArgs e)
        {
            try
            {
                // Only requests the size; the reply fills txtTouchSize through OnDataRecieved.
                RequestData(0x7A); // 터치 사이즈 (AW1 -> PC)
            }
            catch
            {
            }
        }


        private void txtTouchSize_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void LimitTouchSize(object sender, EventArgs e)
        {
            string stxtMessage;
            // Compares the device's touch size in inches with the diagonal of the entered width
            // and height, converted from millimetres. Parse errors propagate to the caller, and
            // btnTransmit_Click returns on them.
            double setting = double.Parse(txtTouchSize.Text,  System.Globalization.NumberStyles.Number);

            double diagonal_setting;
            double setting_change;
            double width_setting = double.Parse(txtHSize.Text,  System.Globalization.NumberStyles.Number); 
            double height_setting = double.Parse(txtVSize.Text,  System.Globalization.NumberStyles.Number);

            // Example: width 886 and height 498 give sqrt(784996 + 248004) ≈ 1016.4 mm, which
            // divides by 25.4 to about 40.0 inches.
            diagonal_setting = System.Math.Sqrt(System.Math.Pow(width_setting, 2) + System.Math.Pow(height_setting, 2));
            
            setting_change = diagonal_setting / 25.4f; // -- mm change to inch.

            stxtMessage  = " This product is less than an ";
            stxtMessage += txtTouchSize.Text;
            stxtMessage += " inch. \r\n Set up the settings below ";
            stxtMessage += txtTouchSize.Text;
            stxtMessage += ", Please. ";

            // Refuses when the entered diagonal exceeds the touch size by more than 2 inches. With
            // the 40.0-inch example, a touch size of 32 fails (40.0 > 34) and a touch size of 38
            // passes.
            if (setting_change > (setting + 2)) // (setting  2) I know that it is a bit more than the inch value. So. +2
            {
                txtTouchSizeOK.Text = "0";
                btnTouchSizeOK_Click(null, null);
                // On refusal, the value 0 is sent under 0x7B and the form is hidden, the scan and
                // send buttons are disabled, the message is shown, and the form is closed.
                // btnTransmit_Click then sees Transmit disabled and sends nothing.
                this.Hide();
                btnSendUserABC.Enabled = false;
                btnBaselineStart.Enabled = false;
                btnTransmit.Enabled = false;
                System.Windows.Forms.MessageBox.Show(stxtMessage, "Touch");
                this.Close();
            }
            else
            {
                // On acceptance, 1 is sent under 0x7B and the caller proceeds.
                txtTouchSizeOK.Text = "1";
                btnTouchSizeOK_Click(null, null);
            }  
        }

        private void btnTouchSizeOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Shared by both outcomes of LimitTouchSize, which set the box text just before
                // calling this.
                mTouchSizeCheckOK = ushort.Parse(this.txtTouchSizeOK.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(0x7B, BitConverter.GetBytes(mTouchSizeCheckOK));
                this.txtTouchSizeOK.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }
        private void btnLkmMinus_Click(object sender, EventArgs e)
        {
            float value;
            // Text that does not parse in the current culture leaves the box unchanged.
            if (!float.TryParse(txtLUserMK.Text, System.Globalization.NumberStyles.Number, System.Globalization.NumberFormatInfo.CurrentInfo, out value))
            {
                return;
            }
            // Steps by 0.1 and marks the box red. Nothing is sent until Trans. is pressed.
            value -= 0.1f;
            SetTextInvoke(txtLUserMK, value.ToString(), Color.Red);
        }

        private void btnLkmPlus_Click(object sender, EventArgs e)
        {
            float value;
            if (!float.TryParse(txtLUserMK.Text, System.Globalization.NumberStyles.Number, System.Globalization.NumberFormatInfo.CurrentInfo, out value))
            {
                return;
            }
            value += 0.1f;
            SetTextInvoke(txtLUserMK, value.ToString(), Color.Red);
        }

        private void btnRkpMinus_Click(object sender, EventArgs e)
        {
            float value;
            if (!float.TryParse(txtRUserPK.Text, System.Globalization.NumberStyles.Number, System.Globalization.NumberFormatInfo.CurrentInfo, out value))
            {
                return;
            }
            value -= 0.1f;
            SetTextInvoke(txtRUserPK, value.ToString(), Color.Red);
        }

        private void btnRkpPlus_Click(object sender, EventArgs e)
        {
            float value;
            if (!float.TryParse(txtRUserPK.Text, System.Globalization.NumberStyles.Number, System.Globalization.NumberFormatInfo.CurrentInfo, out value))
            {
                return;
            }
            value += 0.1f;
            SetTextInvoke(txtRUserPK, value.ToString(), Color.Red);
        }

        private void btnLUserMK_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends under 0xD1, the same code as the baseline left -k box, so the device value
                // of both is replaced.
                mLeftUserMK = float.Parse(this.txtLUserMK.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(0xD1, BitConverter.GetBytes(mLeftUserMK));
                this.txtLUserMK.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRUserPK_Click(object sender, EventArgs e)
        {
            try
            {
                mRightUserPK = float.Parse(this.txtRUserPK.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(0xE2, BitConverter.GetBytes(mRightUserPK));
                this.txtRUserPK.ForeColor = System.Drawing.Color.Blue;
            }
            catch
            {
            }
        }

        private void btnSendUserk_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends the two Forced Control values and then requests a save. Each send swallows
                // its own parse failure, so the save request goes out even if a box is invalid.
                btnLUserMK_Click(null, null);
                btnRUserPK_Click(null, null);
                btnSaveNow_Click(null, null);
            }
            catch
            {
            }
        }
    }
}
