/*
 * Shows live line-sensor waveforms from a left and a right camera, lets the user set per-camera
 * pixel bounds, on time and thresholds, and sends those settings back through the main form.
 * Button handlers set two selectors, LeftRightAll (which camera) and DfCtFd (which signal kind),
 * and then call RequestGraph, which turns them into six stream flags and sends an on/off command
 * for each stream. OnDataRecieved, called from outside this form, fills six 1024-byte buffers in
 * 62-byte chunks and stores setting replies. timer1_Tick redraws the graph and recomputes level
 * statistics from those same buffers. The auto min/max handlers search the buffers for where the
 * signal falls below its threshold trace and send the pixel they find as a new bound.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace welmeTix
{
    /// <summary>
    /// The form owns both the designer-built controls and a copy of the device settings. Every
    /// command it sends goes out through pFrmMain. The full set of buffers, bitmaps and pens is
    /// created only by the constructor that takes an OLDfrmMain.
    /// </summary>
    public class OLDfrmCameraView : Form
    {
        #region "Controls"
        /// <summary>
        /// Designer container that holds timer1. Dispose releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button btnReadGraph;
        private Button btnSaveGraph;
        private Button btnDf;
        private Button btnStopAll;
        private Button btnFd;
        private Button btnGetMinMax;
        private Label lblStatus;
        private Button btnSend;
        private Label lblMax;
        private Button btnMax;
        private Button btnMin;
        private Button btnCt;
        private Button btnRight;
        private Button btnLeft;
        private Button btnAll;
        private PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;
        private Label lblMin;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private TextBox txtUSB;
        private Button btnUSB;
        private Button btnSaveNow;
        private Button btnReset;
        private Button btnClose;
        private TextBox txtOffTime;
        private TextBox txtOnTime;
        private TextBox txtPixel;
        private TrackBar trackBar1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Button btnMinPlus;
        private Button btnMinMinus;
        private Button btnMinMaxAuto;
        private Button btnLeftMinMax;
        private Button btnLeftMin;
        private Button btnLeftMax;
        private Button btnRightMax;
        private Button btnRightMin;
        private Button btnRightMinMax;
        private Button btnMaxMinus;
        private Button btnMaxPlus;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label lblMinL;
        private Label lblMinR;
        private Label label9;
        private Label lblMaxL;
        private Label lblMaxR;
        private Button btnBigGraph;
        private TrackBar trackBarZoom;
        private Label label7;
        private Label label8;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button btnLeftCut;
        private Button btnRightCut;
        private Label lblWaveMaxR;
        private Label lblWaveMaxL;
        private Label label12;
        private Label lblWaveMinR;
        private Label lblWaveMinL;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label lblWaveAvgR;
        private Label lblWaveAvgL;
        private Label label20;
        private Button btnRightCut_Max;
        private Button btnLeftCut_Max;
        private TrackBar trackBar2;
        private TrackBar trackBar3;
        private Button btnLCt;
        private Button btnRCt;
        private TextBox txtLCt;
        private TextBox txtRCt;
        #endregion

        /// <summary>
        /// Left-side level statistics. DrawText_Variable_Set fills them on each timer tick and
        /// DrawText copies them into the labels. Sides that are not selected are set to 0.
        /// </summary>
        public ushort mWaveMinL;
        public ushort mWaveMaxL;
        public ushort mWaveAvgL;
        public ushort mWaveMinR;
        public ushort mWaveMaxR;
        public ushort mWaveAvgR;

        /// <summary>
        /// Chunk counters per stream, incremented in OnDataRecieved and capped at 10000 so the
        /// ushort cannot wrap. RequestGraph resets a counter whenever its stream is switched off.
        /// The cut-max handlers require more than 50 threshold chunks since the last enable.
        /// </summary>
        public ushort mCnt_LCamera;
        public ushort mCnt_RCamera;
        public ushort mCnt_LCameraCt;
        public ushort mCnt_RCameraCt;
        /// <summary>
        /// Main form that every Send and Request wrapper forwards to. The closing handler clears
        /// its pFrmMainGraph reference.
        /// </summary>
        public OLDfrmMain pFrmMain;

        #region "Main State"
        //PC Side & MCU
        public ushort mPixel;//number of Pixel =1024
        public ushort mHSize;//H Size (mm)
        public ushort mVSize;//V Size (mm)
        public ushort mPuckSize;
        /// <summary>
        /// On time, mirrored from reply code 164 and from trackBar1. The slider only reaches 250,
        /// so larger values are shown as 250.
        /// </summary>
        public ushort mOnTime;//1/f ON
        /// <summary>
        /// Off time, mirrored from reply code 165. trackBar1_ValueChanged always writes it with the
        /// same value as mOnTime.
        /// </summary>
        public ushort mOffTime;//1/f OFF
        public ushort mLSpace, mRSpace, mBSpace, mTSpace;
        public bool mSerial;
        public bool mUSB;//USB Enable/Disable
        public bool mBuzzer;//Buzzer
        public bool mLED;//LED
        public bool mWheel;//Wheel
        public bool mPcCalibration;
        public bool mPixelStart;
        public bool mRtcEenable;//Use RTC or Not

        /// <summary>
        /// Left pixel bounds, mirrored by codes 176 and 177. They limit the statistics window, are
        /// drawn as black lines in left-only mode, and bound the cut searches.
        /// </summary>
        public ushort mLMin;
        public ushort mLMax;
        public float mLCnPixel;//left camera center pixel
        /// <summary>
        /// Left threshold, mirrored by code 185. It reaches trackBar2 only when it lies in the
        /// slider's 50..90 range.
        /// </summary>
        public ushort mLCt;
        public ushort mLNs;
        public ushort mLGn;
        public float mLMX3, mLMX2, mLMX1, mLPX3, mLPX2, mLPX1;
        public float mLMk, mLPk;
        public float mRMk;
        public float mRPk;
        /// <summary>
        /// Right pixel bounds, mirrored by codes 192 and 193. They are used in the same places as
        /// the left bounds.
        /// </summary>
        public ushort mRMin;
        public ushort mRMax;
        public float mRCnPixel;//right camera center pixel
        /// <summary>
        /// Right threshold, mirrored by code 201 and shown on trackBar3 when it lies in 50..90.
        /// </summary>
        public ushort mRCt;
        public ushort mRNs;
        public ushort mRGn;
        public float mRMX3, mRMX2, mRMX1, mRPX3, mRPX2, mRPX1;
        public ushort mCalibrationKey;
        public ushort mCalibrationKeyNum;
        public ushort mWheelKey;
        public ushort mWheelKeyNum;
        public ushort mBuzzerKey;
        public ushort mBuzzerKeyNum;

        //PC Side only	
        public uint mSerialNumber;
        /// <summary>
        /// Firmware version words from reply codes 140 to 142. Load requests them; this form only
        /// stores them.
        /// </summary>
        public uint mFirmVerMain;
        public uint mFirmVerLeft;
        public uint mFirmVerRight;
        public float mScreenCenterX;//mm unit
        public float mScreenCenterY;//mm unit
        public float mScreenRatioX;//mm per 1 unit zoom
        public float mScreenRatioY;//mm per 1 unit zoom
        public ushort mHHHSize;//mm unit
        public ushort mWheelSpeed;
        public float mRightClickArea;//right click area (ratio to H.Pixel)
        public ushort mRightClickTime;//right click time (ms unit)

        #endregion

        /// <summary>
        /// Background grid, drawn once in the constructor. DrawGraph clones it every tick, so the
        /// grid is never painted over.
        /// </summary>
        private Bitmap GridMap;
        /// <summary>
        /// The frame currently shown in pictureBox1. DrawGraph disposes it and replaces it on each
        /// tick.
        /// </summary>
        private Bitmap GraphMap;
        /// <summary>
        /// Grid at double scale (2048x512), cloned by DrawBigGraph.
        /// </summary>
        public Bitmap GridBigMap;
        /// <summary>
        /// Double-scale frame rebuilt by DrawBigGraph. This form does not attach it to any control.
        /// </summary>
        public Bitmap GraphBigMap;
        private Bitmap GraphLensLeft;
        private Bitmap GraphLensRight;

        /// <summary>
        /// Pens: red and blue for left and right traces, half-transparent red and blue for the
        /// threshold traces, gray for the label-based markers, black for the stored bounds, and
        /// green for the fixed level lines.
        /// </summary>
        private Pen GridPen;
        private Pen GrayPen;
        private Pen BlackPen;
        private Pen RedPen;
        private Pen BluePen;
        private Pen Red2Pen;
        private Pen Blue2Pen;
        private Pen GridPen_Min;
        private Pen GridPen_Min_1;

        /// <summary>
        /// Per-pixel levels, one byte per pixel, indexed 0..1023. Index is the x position and value
        /// is the height. Each array has a matching Ct (threshold) and Fd (basic) array per side.
        /// </summary>
        public byte[] LeftCamera;
        public byte[] RightCamera;
        public byte[] LeftCameraCt;
        public byte[] RightCameraCt;
        public byte[] LeftCameraFd;
        public byte[] RightCameraFd;
        /// <summary>
        /// Stream flags that RequestGraph derives from LeftRightAll and DfCtFd. They decide which
        /// commands are sent and which traces DrawGraph paints.
        /// </summary>
        public bool LCamera;
        public bool RCamera;
        public bool LCameraCt;
        public bool RCameraCt;
        public bool LCameraFd;
        public bool RCameraFd;

        /// <summary>
        /// Mouse-pick mode for the shared min and max labels. At most one is armed, and a mouse
        /// click disarms both.
        /// </summary>
        public bool mMin, mMax;
        /// <summary>
        /// Camera selector: 0 is left, 1 is right, 2 is both, and any other value (3 is used) is
        /// stop.
        /// </summary>
        public byte LeftRightAll;
        /// <summary>
        /// Signal selector: 0 is wave, 1 is wave plus threshold, 2 is basic (the Fd buffers).
        /// </summary>
        public byte DfCtFd;
        public int mTabIndex;
        /// <summary>
        /// True while auto min/max mode is on. The two flags below record which side the auto
        /// search was last prepared for.
        /// </summary>
        public bool bMinMaxAuto;
        public bool bLeftMinMax;
        public bool bRightMinMax;

        /// <summary>
        /// Extension window. It is null whenever that window is not open.
        /// </summary>
        public OLDfrmBigGraph pFrmBigGraph;

        /// <summary>
        /// Standard designer disposal. It releases only the components container, which holds
        /// timer1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code"
        /// <summary>
        /// Designer layout and event wiring. pictureBox1 is 1024x256, one screen pixel per sample
        /// and per level. trackBar1 spans 0..250, trackBar2 and trackBar3 span 50..90, and
        /// trackBarZoom starts at 5 with a minimum of 2. Both group boxes, btnSend and several
        /// controls start hidden; frmCameraView_Load shows some of them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OLDfrmCameraView));
            this.btnReadGraph = new System.Windows.Forms.Button();
            this.btnSaveGraph = new System.Windows.Forms.Button();
            this.btnDf = new System.Windows.Forms.Button();
            this.btnStopAll = new System.Windows.Forms.Button();
            this.btnFd = new System.Windows.Forms.Button();
            this.btnGetMinMax = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnSend = new System.Windows.Forms.Button();
            this.lblMax = new System.Windows.Forms.Label();
            this.btnMax = new System.Windows.Forms.Button();
            this.btnMin = new System.Windows.Forms.Button();
            this.btnCt = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnAll = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblMin = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.txtUSB = new System.Windows.Forms.TextBox();
            this.btnUSB = new System.Windows.Forms.Button();
            this.btnSaveNow = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtOffTime = new System.Windows.Forms.TextBox();
            this.txtOnTime = new System.Windows.Forms.TextBox();
            this.txtPixel = new System.Windows.Forms.TextBox();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnMinPlus = new System.Windows.Forms.Button();
            this.btnMinMinus = new System.Windows.Forms.Button();
            this.btnMinMaxAuto = new System.Windows.Forms.Button();
            this.btnLeftMinMax = new System.Windows.Forms.Button();
            this.btnLeftMin = new System.Windows.Forms.Button();
            this.btnLeftMax = new System.Windows.Forms.Button();
            this.btnRightMax = new System.Windows.Forms.Button();
            this.btnRightMin = new System.Windows.Forms.Button();
            this.btnRightMinMax = new System.Windows.Forms.Button();
            this.btnMaxMinus = new System.Windows.Forms.Button();
            this.btnMaxPlus = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblMinL = new System.Windows.Forms.Label();
            this.lblMinR = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblMaxL = new System.Windows.Forms.Label();
            this.lblMaxR = new System.Windows.Forms.Label();
            this.btnBigGraph = new System.Windows.Forms.Button();
            this.trackBarZoom = new System.Windows.Forms.TrackBar();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnRightCut = new System.Windows.Forms.Button();
            this.btnLeftCut = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblWaveMaxR = new System.Windows.Forms.Label();
            this.lblWaveMaxL = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblWaveMinR = new System.Windows.Forms.Label();
            this.lblWaveMinL = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblWaveAvgR = new System.Windows.Forms.Label();
            this.lblWaveAvgL = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.btnRightCut_Max = new System.Windows.Forms.Button();
            this.btnLeftCut_Max = new System.Windows.Forms.Button();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.trackBar3 = new System.Windows.Forms.TrackBar();
            this.btnLCt = new System.Windows.Forms.Button();
            this.btnRCt = new System.Windows.Forms.Button();
            this.txtLCt = new System.Windows.Forms.TextBox();
            this.txtRCt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReadGraph
            // 
            this.btnReadGraph.Location = new System.Drawing.Point(969, 480);
            this.btnReadGraph.Name = "btnReadGraph";
            this.btnReadGraph.Size = new System.Drawing.Size(66, 37);
            this.btnReadGraph.TabIndex = 71;
            this.btnReadGraph.Text = "Read";
            this.btnReadGraph.UseVisualStyleBackColor = true;
            this.btnReadGraph.Click += new System.EventHandler(this.btnReadGraph_Click);
            // 
            // btnSaveGraph
            // 
            this.btnSaveGraph.Location = new System.Drawing.Point(898, 480);
            this.btnSaveGraph.Name = "btnSaveGraph";
            this.btnSaveGraph.Size = new System.Drawing.Size(66, 37);
            this.btnSaveGraph.TabIndex = 70;
            this.btnSaveGraph.Text = "Save";
            this.btnSaveGraph.UseVisualStyleBackColor = true;
            this.btnSaveGraph.Click += new System.EventHandler(this.btnSaveGraph_Click);
            // 
            // btnDf
            // 
            this.btnDf.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDf.Location = new System.Drawing.Point(17, 73);
            this.btnDf.Name = "btnDf";
            this.btnDf.Size = new System.Drawing.Size(70, 39);
            this.btnDf.TabIndex = 8;
            this.btnDf.Text = "Wave";
            this.btnDf.UseVisualStyleBackColor = true;
            this.btnDf.Click += new System.EventHandler(this.btnDf_Click);
            // 
            // btnStopAll
            // 
            this.btnStopAll.Location = new System.Drawing.Point(17, 116);
            this.btnStopAll.Name = "btnStopAll";
            this.btnStopAll.Size = new System.Drawing.Size(215, 28);
            this.btnStopAll.TabIndex = 11;
            this.btnStopAll.Text = "Stop";
            this.btnStopAll.UseVisualStyleBackColor = true;
            this.btnStopAll.Click += new System.EventHandler(this.btnStopAll_Click);
            // 
            // btnFd
            // 
            this.btnFd.Location = new System.Drawing.Point(161, 73);
            this.btnFd.Name = "btnFd";
            this.btnFd.Size = new System.Drawing.Size(70, 39);
            this.btnFd.TabIndex = 10;
            this.btnFd.Text = "Basic";
            this.btnFd.UseVisualStyleBackColor = true;
            this.btnFd.Visible = false;
            this.btnFd.Click += new System.EventHandler(this.btnFd_Click);
            // 
            // btnGetMinMax
            // 
            this.btnGetMinMax.Location = new System.Drawing.Point(12, 488);
            this.btnGetMinMax.Name = "btnGetMinMax";
            this.btnGetMinMax.Size = new System.Drawing.Size(57, 28);
            this.btnGetMinMax.TabIndex = 21;
            this.btnGetMinMax.Text = "Init.";
            this.btnGetMinMax.UseVisualStyleBackColor = true;
            this.btnGetMinMax.Visible = false;
            this.btnGetMinMax.Click += new System.EventHandler(this.btnGetMinMax_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(236, 183);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(177, 12);
            this.lblStatus.TabIndex = 12;
            this.lblStatus.Text = "Left or Right Camera Selection";
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(504, 56);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(105, 81);
            this.btnSend.TabIndex = 22;
            this.btnSend.Text = "Transmission";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Visible = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(217, 48);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(11, 12);
            this.lblMax.TabIndex = 18;
            this.lblMax.Text = "0";
            // 
            // btnMax
            // 
            this.btnMax.Location = new System.Drawing.Point(154, 23);
            this.btnMax.Name = "btnMax";
            this.btnMax.Size = new System.Drawing.Size(57, 37);
            this.btnMax.TabIndex = 17;
            this.btnMax.Text = "Max";
            this.btnMax.UseVisualStyleBackColor = true;
            this.btnMax.Click += new System.EventHandler(this.btnMax_Click);
            // 
            // btnMin
            // 
            this.btnMin.Location = new System.Drawing.Point(21, 23);
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(57, 37);
            this.btnMin.TabIndex = 13;
            this.btnMin.Text = "Min";
            this.btnMin.UseVisualStyleBackColor = true;
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // btnCt
            // 
            this.btnCt.Location = new System.Drawing.Point(89, 73);
            this.btnCt.Name = "btnCt";
            this.btnCt.Size = new System.Drawing.Size(70, 39);
            this.btnCt.TabIndex = 9;
            this.btnCt.Text = "Threshold";
            this.btnCt.UseVisualStyleBackColor = true;
            this.btnCt.Click += new System.EventHandler(this.btnCt_Click);
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(161, 31);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(70, 39);
            this.btnRight.TabIndex = 7;
            this.btnRight.Text = "Right";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(89, 31);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(70, 39);
            this.btnLeft.TabIndex = 6;
            this.btnLeft.Text = "Left";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnAll
            // 
            this.btnAll.Location = new System.Drawing.Point(17, 31);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(70, 39);
            this.btnAll.TabIndex = 5;
            this.btnAll.Text = "All";
            this.btnAll.UseVisualStyleBackColor = true;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 218);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1024, 256);
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(84, 48);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(11, 12);
            this.lblMin.TabIndex = 14;
            this.lblMin.Text = "0";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txtUSB
            // 
            this.txtUSB.Location = new System.Drawing.Point(521, 12);
            this.txtUSB.Name = "txtUSB";
            this.txtUSB.ReadOnly = true;
            this.txtUSB.Size = new System.Drawing.Size(102, 21);
            this.txtUSB.TabIndex = 1;
            // 
            // btnUSB
            // 
            this.btnUSB.Location = new System.Drawing.Point(413, 12);
            this.btnUSB.Name = "btnUSB";
            this.btnUSB.Size = new System.Drawing.Size(101, 21);
            this.btnUSB.TabIndex = 0;
            this.btnUSB.Text = "USB";
            this.btnUSB.UseVisualStyleBackColor = true;
            this.btnUSB.Click += new System.EventHandler(this.btnUSB_Click);
            // 
            // btnSaveNow
            // 
            this.btnSaveNow.Location = new System.Drawing.Point(686, 12);
            this.btnSaveNow.Name = "btnSaveNow";
            this.btnSaveNow.Size = new System.Drawing.Size(101, 21);
            this.btnSaveNow.TabIndex = 2;
            this.btnSaveNow.Text = "Flash Write";
            this.btnSaveNow.UseVisualStyleBackColor = true;
            this.btnSaveNow.Click += new System.EventHandler(this.btnSaveNow_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(794, 12);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(101, 21);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(902, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(101, 21);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtOffTime
            // 
            this.txtOffTime.Location = new System.Drawing.Point(191, 515);
            this.txtOffTime.Name = "txtOffTime";
            this.txtOffTime.ReadOnly = true;
            this.txtOffTime.Size = new System.Drawing.Size(102, 21);
            this.txtOffTime.TabIndex = 55;
            this.txtOffTime.Visible = false;
            // 
            // txtOnTime
            // 
            this.txtOnTime.Location = new System.Drawing.Point(191, 488);
            this.txtOnTime.Name = "txtOnTime";
            this.txtOnTime.ReadOnly = true;
            this.txtOnTime.Size = new System.Drawing.Size(102, 21);
            this.txtOnTime.TabIndex = 53;
            // 
            // txtPixel
            // 
            this.txtPixel.Location = new System.Drawing.Point(12, 557);
            this.txtPixel.Name = "txtPixel";
            this.txtPixel.ReadOnly = true;
            this.txtPixel.Size = new System.Drawing.Size(62, 21);
            this.txtPixel.TabIndex = 51;
            this.txtPixel.Visible = false;
            this.txtPixel.WordWrap = false;
            // 
            // trackBar1
            // 
            this.trackBar1.Enabled = false;
            this.trackBar1.LargeChange = 1;
            this.trackBar1.Location = new System.Drawing.Point(315, 488);
            this.trackBar1.Maximum = 250;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(412, 45);
            this.trackBar1.TabIndex = 60;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 542);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 12);
            this.label1.TabIndex = 50;
            this.label1.Text = "Resolution";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(132, 491);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 12);
            this.label2.TabIndex = 52;
            this.label2.Text = "On Time";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(132, 518);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 54;
            this.label3.Text = "Off Time";
            this.label3.Visible = false;
            // 
            // btnMinPlus
            // 
            this.btnMinPlus.Location = new System.Drawing.Point(61, 66);
            this.btnMinPlus.Name = "btnMinPlus";
            this.btnMinPlus.Size = new System.Drawing.Size(34, 36);
            this.btnMinPlus.TabIndex = 16;
            this.btnMinPlus.Text = "+";
            this.btnMinPlus.UseVisualStyleBackColor = true;
            this.btnMinPlus.Click += new System.EventHandler(this.btnMinPlus_Click);
            // 
            // btnMinMinus
            // 
            this.btnMinMinus.Location = new System.Drawing.Point(21, 66);
            this.btnMinMinus.Name = "btnMinMinus";
            this.btnMinMinus.Size = new System.Drawing.Size(34, 36);
            this.btnMinMinus.TabIndex = 15;
            this.btnMinMinus.Text = "-";
            this.btnMinMinus.UseVisualStyleBackColor = true;
            this.btnMinMinus.Click += new System.EventHandler(this.btnMinMinus_Click);
            // 
            // btnMinMaxAuto
            // 
            this.btnMinMaxAuto.Location = new System.Drawing.Point(7, 14);
            this.btnMinMaxAuto.Name = "btnMinMaxAuto";
            this.btnMinMaxAuto.Size = new System.Drawing.Size(71, 81);
            this.btnMinMaxAuto.TabIndex = 36;
            this.btnMinMaxAuto.Text = "MinMax Auto";
            this.btnMinMaxAuto.UseVisualStyleBackColor = true;
            this.btnMinMaxAuto.Click += new System.EventHandler(this.btnMinMaxAuto_Click);
            // 
            // btnLeftMinMax
            // 
            this.btnLeftMinMax.Enabled = false;
            this.btnLeftMinMax.Location = new System.Drawing.Point(84, 14);
            this.btnLeftMinMax.Name = "btnLeftMinMax";
            this.btnLeftMinMax.Size = new System.Drawing.Size(65, 23);
            this.btnLeftMinMax.TabIndex = 37;
            this.btnLeftMinMax.Text = "Left";
            this.btnLeftMinMax.UseVisualStyleBackColor = true;
            this.btnLeftMinMax.Click += new System.EventHandler(this.btnLeftMinMax_Click);
            // 
            // btnLeftMin
            // 
            this.btnLeftMin.Enabled = false;
            this.btnLeftMin.Location = new System.Drawing.Point(84, 43);
            this.btnLeftMin.Name = "btnLeftMin";
            this.btnLeftMin.Size = new System.Drawing.Size(65, 23);
            this.btnLeftMin.TabIndex = 38;
            this.btnLeftMin.Text = "Min";
            this.btnLeftMin.UseVisualStyleBackColor = true;
            this.btnLeftMin.Click += new System.EventHandler(this.btnLeftMin_Click);
            // 
            // btnLeftMax
            // 
            this.btnLeftMax.Enabled = false;
            this.btnLeftMax.Location = new System.Drawing.Point(84, 72);
            this.btnLeftMax.Name = "btnLeftMax";
            this.btnLeftMax.Size = new System.Drawing.Size(65, 23);
            this.btnLeftMax.TabIndex = 39;
            this.btnLeftMax.Text = "Max";
            this.btnLeftMax.UseVisualStyleBackColor = true;
            this.btnLeftMax.Click += new System.EventHandler(this.btnLeftMax_Click);
            // 
            // btnRightMax
            // 
            this.btnRightMax.Enabled = false;
            this.btnRightMax.Location = new System.Drawing.Point(155, 72);
            this.btnRightMax.Name = "btnRightMax";
            this.btnRightMax.Size = new System.Drawing.Size(65, 23);
            this.btnRightMax.TabIndex = 42;
            this.btnRightMax.Text = "Max";
            this.btnRightMax.UseVisualStyleBackColor = true;
            this.btnRightMax.Click += new System.EventHandler(this.btnRightMax_Click);
            // 
            // btnRightMin
            // 
            this.btnRightMin.Enabled = false;
            this.btnRightMin.Location = new System.Drawing.Point(155, 43);
            this.btnRightMin.Name = "btnRightMin";
            this.btnRightMin.Size = new System.Drawing.Size(65, 23);
            this.btnRightMin.TabIndex = 41;
            this.btnRightMin.Text = "Min";
            this.btnRightMin.UseVisualStyleBackColor = true;
            this.btnRightMin.Click += new System.EventHandler(this.btnRightMin_Click);
            // 
            // btnRightMinMax
            // 
            this.btnRightMinMax.Enabled = false;
            this.btnRightMinMax.Location = new System.Drawing.Point(155, 14);
            this.btnRightMinMax.Name = "btnRightMinMax";
            this.btnRightMinMax.Size = new System.Drawing.Size(65, 23);
            this.btnRightMinMax.TabIndex = 40;
            this.btnRightMinMax.Text = "Right";
            this.btnRightMinMax.UseVisualStyleBackColor = true;
            this.btnRightMinMax.Click += new System.EventHandler(this.btnRightMinMax_Click);
            // 
            // btnMaxMinus
            // 
            this.btnMaxMinus.Location = new System.Drawing.Point(154, 66);
            this.btnMaxMinus.Name = "btnMaxMinus";
            this.btnMaxMinus.Size = new System.Drawing.Size(34, 36);
            this.btnMaxMinus.TabIndex = 19;
            this.btnMaxMinus.Text = "-";
            this.btnMaxMinus.UseVisualStyleBackColor = true;
            this.btnMaxMinus.Click += new System.EventHandler(this.btnMaxMinus_Click);
            // 
            // btnMaxPlus
            // 
            this.btnMaxPlus.Location = new System.Drawing.Point(194, 66);
            this.btnMaxPlus.Name = "btnMaxPlus";
            this.btnMaxPlus.Size = new System.Drawing.Size(34, 36);
            this.btnMaxPlus.TabIndex = 20;
            this.btnMaxPlus.Text = "+";
            this.btnMaxPlus.UseVisualStyleBackColor = true;
            this.btnMaxPlus.Click += new System.EventHandler(this.btnMaxPlus_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(321, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 12);
            this.label4.TabIndex = 72;
            this.label4.Text = "Left";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(364, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 12);
            this.label5.TabIndex = 73;
            this.label5.Text = "Right";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(243, 48);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 12);
            this.label6.TabIndex = 74;
            this.label6.Text = "Min Pixel";
            // 
            // lblMinL
            // 
            this.lblMinL.AutoSize = true;
            this.lblMinL.Location = new System.Drawing.Point(321, 48);
            this.lblMinL.Name = "lblMinL";
            this.lblMinL.Size = new System.Drawing.Size(11, 12);
            this.lblMinL.TabIndex = 75;
            this.lblMinL.Text = "0";
            // 
            // lblMinR
            // 
            this.lblMinR.AutoSize = true;
            this.lblMinR.Location = new System.Drawing.Point(364, 48);
            this.lblMinR.Name = "lblMinR";
            this.lblMinR.Size = new System.Drawing.Size(11, 12);
            this.lblMinR.TabIndex = 76;
            this.lblMinR.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(243, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 12);
            this.label9.TabIndex = 77;
            this.label9.Text = "Max Pixel";
            // 
            // lblMaxL
            // 
            this.lblMaxL.AutoSize = true;
            this.lblMaxL.Location = new System.Drawing.Point(321, 77);
            this.lblMaxL.Name = "lblMaxL";
            this.lblMaxL.Size = new System.Drawing.Size(11, 12);
            this.lblMaxL.TabIndex = 78;
            this.lblMaxL.Text = "0";
            // 
            // lblMaxR
            // 
            this.lblMaxR.AutoSize = true;
            this.lblMaxR.Location = new System.Drawing.Point(364, 77);
            this.lblMaxR.Name = "lblMaxR";
            this.lblMaxR.Size = new System.Drawing.Size(11, 12);
            this.lblMaxR.TabIndex = 79;
            this.lblMaxR.Text = "0";
            // 
            // btnBigGraph
            // 
            this.btnBigGraph.Location = new System.Drawing.Point(781, 481);
            this.btnBigGraph.Name = "btnBigGraph";
            this.btnBigGraph.Size = new System.Drawing.Size(111, 36);
            this.btnBigGraph.TabIndex = 65;
            this.btnBigGraph.Text = "Extension Window";
            this.btnBigGraph.UseVisualStyleBackColor = true;
            this.btnBigGraph.Click += new System.EventHandler(this.btnBigGraph_Click);
            // 
            // trackBarZoom
            // 
            this.trackBarZoom.Enabled = false;
            this.trackBarZoom.LargeChange = 1;
            this.trackBarZoom.Location = new System.Drawing.Point(781, 533);
            this.trackBarZoom.Minimum = 2;
            this.trackBarZoom.Name = "trackBarZoom";
            this.trackBarZoom.Size = new System.Drawing.Size(135, 45);
            this.trackBarZoom.TabIndex = 66;
            this.trackBarZoom.Value = 5;
            this.trackBarZoom.ValueChanged += new System.EventHandler(this.trackBarZoom_ValueChanged);
            this.trackBarZoom.Scroll += new System.EventHandler(this.trackBarZoom_Scroll);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(490, 515);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 12);
            this.label7.TabIndex = 80;
            this.label7.Text = "Wave Level";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(792, 570);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 12);
            this.label8.TabIndex = 81;
            this.label8.Text = "Scale";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblMaxR);
            this.groupBox1.Controls.Add(this.lblMaxL);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lblMinR);
            this.groupBox1.Controls.Add(this.lblMinL);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnRightMax);
            this.groupBox1.Controls.Add(this.btnRightMin);
            this.groupBox1.Controls.Add(this.btnRightMinMax);
            this.groupBox1.Controls.Add(this.btnLeftMax);
            this.groupBox1.Controls.Add(this.btnLeftMin);
            this.groupBox1.Controls.Add(this.btnLeftMinMax);
            this.groupBox1.Controls.Add(this.btnMinMaxAuto);
            this.groupBox1.Location = new System.Drawing.Point(615, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 110);
            this.groupBox1.TabIndex = 82;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auto Min Max Pixel";
            this.groupBox1.Visible = false;
            // 
            // btnRightCut
            // 
            this.btnRightCut.Font = new System.Drawing.Font("Gulim", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRightCut.Location = new System.Drawing.Point(770, 156);
            this.btnRightCut.Name = "btnRightCut";
            this.btnRightCut.Size = new System.Drawing.Size(65, 16);
            this.btnRightCut.TabIndex = 81;
            this.btnRightCut.Text = "Min Cut";
            this.btnRightCut.UseVisualStyleBackColor = true;
            this.btnRightCut.Visible = false;
            this.btnRightCut.Click += new System.EventHandler(this.btnRightCut_Click);
            // 
            // btnLeftCut
            // 
            this.btnLeftCut.Font = new System.Drawing.Font("Gulim", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLeftCut.Location = new System.Drawing.Point(699, 155);
            this.btnLeftCut.Name = "btnLeftCut";
            this.btnLeftCut.Size = new System.Drawing.Size(65, 16);
            this.btnLeftCut.TabIndex = 80;
            this.btnLeftCut.Text = "Min Cut";
            this.btnLeftCut.UseVisualStyleBackColor = true;
            this.btnLeftCut.Visible = false;
            this.btnLeftCut.Click += new System.EventHandler(this.btnLeftCut_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnMaxPlus);
            this.groupBox2.Controls.Add(this.btnMaxMinus);
            this.groupBox2.Controls.Add(this.btnMinMinus);
            this.groupBox2.Controls.Add(this.btnMinPlus);
            this.groupBox2.Controls.Add(this.lblMin);
            this.groupBox2.Controls.Add(this.lblMax);
            this.groupBox2.Controls.Add(this.btnMax);
            this.groupBox2.Controls.Add(this.btnMin);
            this.groupBox2.Location = new System.Drawing.Point(238, 42);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 110);
            this.groupBox2.TabIndex = 83;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Manual Min Max  Pixel ";
            this.groupBox2.Visible = false;
            // 
            // lblWaveMaxR
            // 
            this.lblWaveMaxR.AutoSize = true;
            this.lblWaveMaxR.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWaveMaxR.Location = new System.Drawing.Point(141, 183);
            this.lblWaveMaxR.Name = "lblWaveMaxR";
            this.lblWaveMaxR.Size = new System.Drawing.Size(11, 12);
            this.lblWaveMaxR.TabIndex = 89;
            this.lblWaveMaxR.Text = "0";
            // 
            // lblWaveMaxL
            // 
            this.lblWaveMaxL.AutoSize = true;
            this.lblWaveMaxL.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWaveMaxL.Location = new System.Drawing.Point(96, 183);
            this.lblWaveMaxL.Name = "lblWaveMaxL";
            this.lblWaveMaxL.Size = new System.Drawing.Size(11, 12);
            this.lblWaveMaxL.TabIndex = 88;
            this.lblWaveMaxL.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Location = new System.Drawing.Point(15, 183);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(72, 12);
            this.label12.TabIndex = 87;
            this.label12.Text = "Max Level :";
            // 
            // lblWaveMinR
            // 
            this.lblWaveMinR.AutoSize = true;
            this.lblWaveMinR.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWaveMinR.Location = new System.Drawing.Point(141, 167);
            this.lblWaveMinR.Name = "lblWaveMinR";
            this.lblWaveMinR.Size = new System.Drawing.Size(11, 12);
            this.lblWaveMinR.TabIndex = 86;
            this.lblWaveMinR.Text = "0";
            // 
            // lblWaveMinL
            // 
            this.lblWaveMinL.AutoSize = true;
            this.lblWaveMinL.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWaveMinL.Location = new System.Drawing.Point(96, 167);
            this.lblWaveMinL.Name = "lblWaveMinL";
            this.lblWaveMinL.Size = new System.Drawing.Size(11, 12);
            this.lblWaveMinL.TabIndex = 85;
            this.lblWaveMinL.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label15.Location = new System.Drawing.Point(15, 167);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 12);
            this.label15.TabIndex = 84;
            this.label15.Text = "Min Level :";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label16.Location = new System.Drawing.Point(141, 151);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 12);
            this.label16.TabIndex = 83;
            this.label16.Text = "Right";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label17.Location = new System.Drawing.Point(96, 151);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(25, 12);
            this.label17.TabIndex = 82;
            this.label17.Text = "Left";
            // 
            // lblWaveAvgR
            // 
            this.lblWaveAvgR.AutoSize = true;
            this.lblWaveAvgR.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWaveAvgR.Location = new System.Drawing.Point(141, 200);
            this.lblWaveAvgR.Name = "lblWaveAvgR";
            this.lblWaveAvgR.Size = new System.Drawing.Size(11, 12);
            this.lblWaveAvgR.TabIndex = 92;
            this.lblWaveAvgR.Text = "0";
            // 
            // lblWaveAvgL
            // 
            this.lblWaveAvgL.AutoSize = true;
            this.lblWaveAvgL.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWaveAvgL.Location = new System.Drawing.Point(96, 200);
            this.lblWaveAvgL.Name = "lblWaveAvgL";
            this.lblWaveAvgL.Size = new System.Drawing.Size(11, 12);
            this.lblWaveAvgL.TabIndex = 91;
            this.lblWaveAvgL.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20.Location = new System.Drawing.Point(15, 200);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 12);
            this.label20.TabIndex = 90;
            this.label20.Text = "Avg Level :";
            // 
            // btnRightCut_Max
            // 
            this.btnRightCut_Max.Font = new System.Drawing.Font("Gulim", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRightCut_Max.Location = new System.Drawing.Point(770, 172);
            this.btnRightCut_Max.Name = "btnRightCut_Max";
            this.btnRightCut_Max.Size = new System.Drawing.Size(65, 16);
            this.btnRightCut_Max.TabIndex = 94;
            this.btnRightCut_Max.Text = "Max Cut";
            this.btnRightCut_Max.UseVisualStyleBackColor = true;
            this.btnRightCut_Max.Visible = false;
            this.btnRightCut_Max.Click += new System.EventHandler(this.btnRightCut_Max_Click);
            // 
            // btnLeftCut_Max
            // 
            this.btnLeftCut_Max.Font = new System.Drawing.Font("Gulim", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLeftCut_Max.Location = new System.Drawing.Point(699, 171);
            this.btnLeftCut_Max.Name = "btnLeftCut_Max";
            this.btnLeftCut_Max.Size = new System.Drawing.Size(65, 16);
            this.btnLeftCut_Max.TabIndex = 93;
            this.btnLeftCut_Max.Text = "Max Cut";
            this.btnLeftCut_Max.UseVisualStyleBackColor = true;
            this.btnLeftCut_Max.Visible = false;
            this.btnLeftCut_Max.Click += new System.EventHandler(this.btnLeftCut_Max_Click);
            // 
            // trackBar2
            // 
            this.trackBar2.Enabled = false;
            this.trackBar2.LargeChange = 1;
            this.trackBar2.Location = new System.Drawing.Point(315, 542);
            this.trackBar2.Maximum = 90;
            this.trackBar2.Minimum = 50;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(215, 45);
            this.trackBar2.TabIndex = 95;
            this.trackBar2.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar2.Value = 50;
            this.trackBar2.ValueChanged += new System.EventHandler(this.trackBar2_ValueChanged);
            // 
            // trackBar3
            // 
            this.trackBar3.Enabled = false;
            this.trackBar3.LargeChange = 1;
            this.trackBar3.Location = new System.Drawing.Point(315, 567);
            this.trackBar3.Maximum = 90;
            this.trackBar3.Minimum = 50;
            this.trackBar3.Name = "trackBar3";
            this.trackBar3.Size = new System.Drawing.Size(215, 45);
            this.trackBar3.TabIndex = 96;
            this.trackBar3.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar3.Value = 50;
            this.trackBar3.ValueChanged += new System.EventHandler(this.trackBar3_ValueChanged);
            // 
            // btnLCt
            // 
            this.btnLCt.Enabled = false;
            this.btnLCt.Location = new System.Drawing.Point(134, 542);
            this.btnLCt.Name = "btnLCt";
            this.btnLCt.Size = new System.Drawing.Size(102, 21);
            this.btnLCt.TabIndex = 220;
            this.btnLCt.Text = "Left Threshold";
            this.btnLCt.UseVisualStyleBackColor = true;
            // 
            // btnRCt
            // 
            this.btnRCt.Enabled = false;
            this.btnRCt.Location = new System.Drawing.Point(134, 567);
            this.btnRCt.Name = "btnRCt";
            this.btnRCt.Size = new System.Drawing.Size(102, 21);
            this.btnRCt.TabIndex = 222;
            this.btnRCt.Text = "Right Threshold";
            this.btnRCt.UseVisualStyleBackColor = true;
            // 
            // txtLCt
            // 
            this.txtLCt.BackColor = System.Drawing.SystemColors.Control;
            this.txtLCt.Location = new System.Drawing.Point(246, 543);
            this.txtLCt.Name = "txtLCt";
            this.txtLCt.ReadOnly = true;
            this.txtLCt.Size = new System.Drawing.Size(50, 21);
            this.txtLCt.TabIndex = 221;
            // 
            // txtRCt
            // 
            this.txtRCt.BackColor = System.Drawing.SystemColors.Control;
            this.txtRCt.Location = new System.Drawing.Point(246, 570);
            this.txtRCt.Name = "txtRCt";
            this.txtRCt.ReadOnly = true;
            this.txtRCt.Size = new System.Drawing.Size(50, 21);
            this.txtRCt.TabIndex = 223;
            // 
            // OLDfrmCameraView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1048, 625);
            this.Controls.Add(this.trackBar3);
            this.Controls.Add(this.btnLCt);
            this.Controls.Add(this.btnRCt);
            this.Controls.Add(this.txtLCt);
            this.Controls.Add(this.txtRCt);
            this.Controls.Add(this.btnRightCut_Max);
            this.Controls.Add(this.btnLeftCut_Max);
            this.Controls.Add(this.btnRightCut);
            this.Controls.Add(this.lblWaveAvgR);
            this.Controls.Add(this.btnLeftCut);
            this.Controls.Add(this.lblWaveAvgL);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.lblWaveMaxR);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblWaveMaxL);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lblWaveMinR);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblWaveMinL);
            this.Controls.Add(this.trackBarZoom);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.btnBigGraph);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.txtOffTime);
            this.Controls.Add(this.txtOnTime);
            this.Controls.Add(this.txtPixel);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtUSB);
            this.Controls.Add(this.btnUSB);
            this.Controls.Add(this.btnSaveNow);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnReadGraph);
            this.Controls.Add(this.btnSaveGraph);
            this.Controls.Add(this.btnDf);
            this.Controls.Add(this.btnStopAll);
            this.Controls.Add(this.btnFd);
            this.Controls.Add(this.btnGetMinMax);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCt);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnAll);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.trackBar2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OLDfrmCameraView";
            this.Text = "Camera View";
            this.Load += new System.EventHandler(this.frmCameraView_Load);
            this.Activated += new System.EventHandler(this.frmCameraView_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainGraph_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Builds the controls only. It allocates no buffers, bitmaps or pens and does not set
        /// pFrmMain.
        /// </summary>
        public OLDfrmCameraView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// pFrmMain must be set and InitializeComponent must run before RequestGraph. That call
        /// sends six stream-off commands through the main form and writes lblStatus.
        /// </summary>
        public OLDfrmCameraView(OLDfrmMain p)
        {
            mCnt_LCamera = 0;
            mCnt_RCamera = 0;
            mCnt_LCameraCt = 0;
            mCnt_RCameraCt = 0;


            pFrmMain = p;
            InitializeComponent();

            // A value of 3 selects RequestGraph's stop branch, so every stream starts switched
            // off. bMinMaxAuto is still false at this point, so auto mode is not toggled.
            LeftRightAll = 3;
            DfCtFd = 0;
            RequestGraph();

            mRtcEenable = false;

            // Buffer length matches the 1024-pixel graph width. OnDataRecieved discards any chunk
            // bytes past index 1023.
            LeftCamera = new byte[1024];
            LeftCameraCt = new byte[1024];
            LeftCameraFd = new byte[1024];

            RightCamera = new byte[1024];
            RightCameraCt = new byte[1024];
            RightCameraFd = new byte[1024];

            GridMap = new Bitmap(1024, 256);//1024, 256
            GridBigMap = new Bitmap(2048, 512);

            GraphMap = new Bitmap(1024, 256);//1024, 256
            GraphBigMap = new Bitmap(2048, 512);

            GraphLensLeft = new Bitmap(500, 500);
            GraphLensRight = new Bitmap(500, 500);

            GridPen = new Pen(Color.LightGray);
            GrayPen = new Pen(Color.DarkGray);
            BlackPen = new Pen(Color.Black);
            RedPen = new Pen(Color.Red);
            BluePen = new Pen(Color.Blue);
            Red2Pen = new Pen(Color.FromArgb(100, Color.Red));
            Blue2Pen = new Pen(Color.FromArgb(100, Color.Blue));

            // Grid lines go every 50 pixels starting at x=49, and horizontally at y=205, 155, 105,
            // 55 and 5. Because y = 255 - level, y=205 marks level 50 and y=5 marks level 250.
            Graphics g = Graphics.FromImage(GridMap);
            g.Clear(Color.White);
            g.DrawRectangle(GridPen, 0, 0, 1023, 255);

            GridPen_Min = new Pen(Color.Green);
            GridPen_Min_1 = new Pen(Color.Green);

            for (int x = 49; x <= 1023; x += 50)
            {
                g.DrawLine(GridPen, x, 0, x, 255);
            }
            for (int y = 205; y >= 0; y -= 50)
            {
                g.DrawLine(GridPen, 0, y, 1023, y);
            }
            // Fixed green reference lines at y=225 and y=235, which are levels 30 and 20.
            g.DrawLine(GridPen_Min, 0, 225, 1023, 225);
            g.DrawLine(GridPen_Min_1, 0, 235, 1023, 235);
            g.Dispose();

            Graphics g_Big = Graphics.FromImage(GridBigMap);
            g_Big.Clear(Color.White);
            g_Big.DrawRectangle(GridPen, 0, 0, 2047, 511);
            // Double-scale grid: lines every 100 pixels from x=99, and rows from y=411 upward in
            // steps of 100. With y = 511 - 2*level, row 411 is again level 50, and the green line
            // at 451 is level 30.
            for (int x = 99; x <= 2047; x += 100)
            {
                g_Big.DrawLine(GridPen, x, 0, x, 512);
            }
            for (int y = 411; y >= 0; y -= 100)
            {
                g_Big.DrawLine(GridPen, 0, y, 2047, y);
            }
            g_Big.DrawLine(GridPen_Min, 0, 451, 2047, 451);

            g.Dispose();
            g_Big.Dispose();
            // GridPen is disposed once both grids are drawn. Later drawing uses only the other
            // pens.
            GridPen.Dispose();

            // Shows the empty grid until the timer starts redrawing.
            pictureBox1.Image = GridMap;
        }

        #region "Delegate"

        private delegate void SetLabelCallback(Label lb, string str);
        /// <summary>
        /// Sets label text directly on the UI thread. From any other thread it queues itself with
        /// BeginInvoke and returns without waiting. Exceptions are swallowed, so a failed update
        /// only leaves the old text.
        /// </summary>
        private void SetLabelInvoke(Label tb, string str)
        {
            try
            {
                if (tb.InvokeRequired == false)
                    tb.Text = str;
                else
                {
                    SetLabelCallback d = new SetLabelCallback(SetLabelInvoke);
                    this.BeginInvoke(d, new object[] { tb, str });
                }
            }
            catch
            {

            }
        }
		
		#endregion
		
        /// <summary>
        /// Runs in three steps: derive the six stream flags, recolor buttons and reset auto-mode
        /// state, then send one on/off command per stream. The status text and colors come from the
        /// same two selectors. Call it after changing either selector.
        /// </summary>
        private void RequestGraph()
        {

            // Wave mode enables the raw stream, threshold mode adds the Ct stream, and basic mode
            // enables only the Fd stream for the chosen side(s). Any LeftRightAll outside 0..2
            // clears all six flags.
            switch (LeftRightAll)
            {
                #region "All, Left, Right Set"
                // A DfCtFd outside 0..2 matches no inner case, so the flags keep their previous
                // values.
                case 0://Left
                    switch (DfCtFd)
                    {
                        case 0://D
                            LCamera = true;
                            RCamera = false;
                            LCameraCt = false;
                            RCameraCt = false;
                            LCameraFd = false;
                            RCameraFd = false;
                            lblStatus.Text = "Left Camera Signal";
                            break;
                        case 1://C
                            LCamera = true;
                            RCamera = false;
                            LCameraCt = true;
                            RCameraCt = false;
                            LCameraFd = false;
                            RCameraFd = false;
                            lblStatus.Text = "Left Camera Signal + Threshold";
                            break;
                        case 2://F
                            LCamera = false;
                            RCamera = false;
                            LCameraCt = false;
                            RCameraCt = false;
                            LCameraFd = true;
                            RCameraFd = false;
                            lblStatus.Text = "Left Camera Basic Signal";
                            break;

                    }
                    break;
                case 1://Right
                    switch (DfCtFd)
                    {
                        case 0://D
                            LCamera = false;
                            RCamera = true;
                            LCameraCt = false;
                            RCameraCt = false;
                            LCameraFd = false;
                            RCameraFd = false;
                            lblStatus.Text = "Right Camera Signal";
                            break;
                        case 1://C
                            LCamera = false;
                            RCamera = true;
                            LCameraCt = false;
                            RCameraCt = true;
                            LCameraFd = false;
                            RCameraFd = false;
                            lblStatus.Text = "Right Camera Signal + Threshold";
                            break;
                        case 2://F
                            LCamera = false;
                            RCamera = false;
                            LCameraCt = false;
                            RCameraCt = false;
                            LCameraFd = false;
                            RCameraFd = true;
                            lblStatus.Text = "Right Camera Basic Signal";
                            break;
                    }
                    break;
                case 2:
                    switch (DfCtFd)
                    {
                        case 0://D
                            LCamera = true;
                            RCamera = true;
                            LCameraCt = false;
                            RCameraCt = false;
                            LCameraFd = false;
                            RCameraFd = false;
                            lblStatus.Text = "Left & Right Camera Signal";
                            break;
                        case 1://C
                            LCamera = true;
                            RCamera = true;
                            LCameraCt = true;
                            RCameraCt = true;
                            LCameraFd = false;
                            RCameraFd = false;
                            lblStatus.Text = "Left & Right Camera Signal + Threshold";
                            break;
                        case 2://F
                            LCamera = false;
                            RCamera = false;
                            LCameraCt = false;
                            RCameraCt = false;
                            LCameraFd = true;
                            RCameraFd = true;
                            lblStatus.Text = "Left & Right Camera Basic Signal";
                            break;
                    }
                    break;
                default://Stop
                    LCamera = false;
                    RCamera = false;
                    LCameraCt = false;
                    RCameraCt = false;
                    LCameraFd = false;
                    RCameraFd = false;
                    lblStatus.Text = "STOP";
                    break;
                #endregion
            }

            #region "Color, Etc"
            // Highlights the selected camera button. In auto mode, switching to the side opposite
            // the prepared one clears both side flags and disables the four search buttons.
            switch (LeftRightAll)
            {
                case 0://Left
                    btnAll.BackColor = Color.Transparent;
                    btnLeft.BackColor = Color.Pink;
                    btnRight.BackColor = Color.Transparent;
                    if (bMinMaxAuto)
                    {
                        if (bRightMinMax)
                        {
                            bLeftMinMax = false;
                            bRightMinMax = false;
                            btnLeftMin.Enabled = false;
                            btnLeftMax.Enabled = false;
                            btnRightMax.Enabled = false;
                            btnRightMin.Enabled = false;
                        }
                    }
                    break;
                case 1://Right
                    btnAll.BackColor = Color.Transparent;
                    btnLeft.BackColor = Color.Transparent;
                    btnRight.BackColor = Color.Pink;
                    if (bMinMaxAuto)
                    {
                        if (bLeftMinMax == true)
                        {
                            bLeftMinMax = false;
                            bRightMinMax = false;
                            btnLeftMin.Enabled = false;
                            btnLeftMax.Enabled = false;
                            btnRightMax.Enabled = false;
                            btnRightMin.Enabled = false;
                        }
                    }
                    break;
                case 2:
                    btnAll.BackColor = Color.Pink;
                    btnLeft.BackColor = Color.Transparent;
                    btnRight.BackColor = Color.Transparent;
                    // Selecting both cameras always resets the auto search state, because the
                    // searches work on one side at a time.
                    bLeftMinMax = false;
                    bRightMinMax = false;
                    btnLeftMin.Enabled = false;
                    btnLeftMax.Enabled = false;
                    btnRightMax.Enabled = false;
                    btnRightMin.Enabled = false;
                    break;
                default:
                    btnAll.BackColor = Color.Transparent;
                    btnLeft.BackColor = Color.Transparent;
                    btnRight.BackColor = Color.Transparent;
                    // Because bMinMaxAuto is true here, btnMinMaxAuto_Click takes its turn-off
                    // branch. Stopping therefore also ends auto mode.
                    if (bMinMaxAuto)
                    {
                        btnMinMaxAuto_Click(null, null);
                    }
                    break;
            }
            #endregion

            #region "Camera Signal"

            // Codes 16 to 21 are the same codes that label incoming chunks in OnDataRecieved. Each
            // stream gets an explicit on or off on every call.
            if (LCamera == true)
                SendDataBoolean(16, true);
            else
            {
                // The counter is reset only when the stream is switched off. A running stream
                // keeps counting across repeated calls.
                mCnt_LCamera = 0;
                SendDataBoolean(16, false);
            }

            if (RCamera == true)
                SendDataBoolean(18, true);
            else
            {
                mCnt_RCamera = 0;
                SendDataBoolean(18, false);
            }

            if (LCameraCt == true)
                SendDataBoolean(17, true);
            else
            {
                mCnt_LCameraCt = 0;
                SendDataBoolean(17, false);
            }
            if (RCameraCt == true)
                SendDataBoolean(19, true);
            else
            {
                mCnt_RCameraCt = 0;
                SendDataBoolean(19, false);
            }

            // The basic streams have no chunk counter to reset.
            if (LCameraFd == true)
                SendDataBoolean(20, true);
            else
                SendDataBoolean(20, false);
            if (RCameraFd == true)
                SendDataBoolean(21, true);
            else
                SendDataBoolean(21, false);

            #endregion

            #region "Thresholod,.."
            // Highlights the signal button. Switching to wave or basic mode while auto mode is on
            // turns auto mode off.
            switch (DfCtFd)
            {
                case 0://D
                    btnDf.BackColor = Color.Pink;
                    btnCt.BackColor = Color.Transparent;
                    btnFd.BackColor = Color.Transparent;
                    if (bMinMaxAuto)
                    {
                        // Turning auto mode on sets DfCtFd to 1 before btnAll_Click reaches this
                        // switch. So this call only ever turns auto mode off and does not re-enter
                        // itself.
                        btnMinMaxAuto_Click(null, null);
                    }
                    break;
                case 1://C
                    btnDf.BackColor = Color.Transparent;
                    btnCt.BackColor = Color.Pink;
                    btnFd.BackColor = Color.Transparent;
                    break;
                case 2://F
                    btnDf.BackColor = Color.Transparent;
                    btnCt.BackColor = Color.Transparent;
                    btnFd.BackColor = Color.Pink;
                    if (bMinMaxAuto)
                    {
                        btnMinMaxAuto_Click(null, null);
                    }
                    break;
            }
            #endregion
        }


        #region "Interface Usage"
        /// <summary>
        /// Thin forwarders to the main form. The mode byte is the command code. Callers build the
        /// data with BitConverter.GetBytes, which uses the machine's byte order.
        /// </summary>
        private void SendDataSingle(byte mode, byte[] data)
        {//Send Data to MCU - Single Type (32bit)
            pFrmMain.SendDataSingle(mode, data);
        }

        private void SendDataUInt16(byte mode, byte[] data)
        {//Send Data to MCU - UInt16 Type (16bit)
            pFrmMain.SendDataUInt16(mode, data);
        }

        private void SendDataUInt32(byte mode, byte[] data)
        {//Send Data to MCU - UInt32 Type (32bit)
            pFrmMain.SendDataUInt32(mode, data);
        }

        private void SendDataBoolean(byte mode, bool data)
        {//Send Data to MCU - Boolean Type 
            pFrmMain.SendDataBoolean(mode, data);
        }

        private void RequestData(byte mode)
        {
            pFrmMain.RequestData(mode);
        }
        #endregion

        #region "UI Control"
        private delegate void SetTextBoxCallback(TextBox tb, string str, Color c);
        /// <summary>
        /// Writes text and color and hooks pFrmMain.ToRed to KeyDown. Removing the handler before
        /// adding it keeps exactly one subscription however often this runs. Green is used for
        /// device replies, red for local slider edits, and blue for the local USB toggle.
        /// </summary>
        private void SetTextInvoke(TextBox tb, string str, Color c)
        {
            try
            {
                if (tb.InvokeRequired == false)
                {
                    tb.ForeColor = c;
                    tb.KeyDown -= pFrmMain.ToRed;
                    tb.KeyDown += pFrmMain.ToRed;
                    tb.Text = str;
                }
                else
                {
                    // Off-thread updates are queued only for text boxes placed directly on this
                    // form. Every box passed in here is added to this.Controls.
                    if (this.Controls.Contains(tb) == true)
                    {
                        SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                        this.BeginInvoke(d, new object[] { tb, str, c });
                    }
                }
            }
            catch
            {

            }
        }

        private delegate void SetTrackBarCallback(TrackBar tb, int v);
        /// <summary>
        /// Assigns the value only when it differs. A value outside Minimum..Maximum makes the
        /// assignment throw, and the catch swallows it; for example, mOnTime above 250 leaves
        /// trackBar1 unchanged.
        /// </summary>
        private void SetTrackBarInvoke(TrackBar tb, int v)
        {
            try
            {
                if (tb.InvokeRequired == false)
                {
                    if (tb.Value != v)
                    {
                        tb.Value = v;
                    }
                }
                else
                {
                    SetTrackBarCallback d = new SetTrackBarCallback(SetTrackBarInvoke);
                    this.BeginInvoke(d, new object[] { tb, v });
                }
            }
            catch
            {

            }
        }
        #endregion
        #region "Data Recieved from MCU"
        /// <summary>
        /// Packet layout: data[1] is the command code, data[2] is a chunk index for codes 16 to 21,
        /// and setting values start at data[3]. Unknown codes are ignored. Any exception, such as a
        /// packet too short for BitConverter, drops the packet silently.
        /// </summary>
        public void OnDataRecieved(UsbLibrary.DataRecievedEventArgs args)
        {
            try
            {
                switch (args.data[1])
                {
                    case 16://Left Camera
                        // Each chunk carries 62 samples at offset index*62. Chunks 0 to 15 fill
                        // pixels 0..991. Chunk 16 covers 992..1053, and only 992..1023 is kept.
                        // Any higher index writes nothing.
                        for (int i = 0; i < 62; i++)
                        {
                            if ((args.data[2] * 62 + i) < 1024)
                                LeftCamera[args.data[2] * 62 + i] = args.data[i + 3];
                        }
                        mCnt_LCamera++;
                        // Capped at 10000 so the ushort counter stops rising instead of wrapping
                        // back toward zero.
                        if (mCnt_LCamera > 10000) { mCnt_LCamera = 10000; }
                        break;

                    case 17://Left Camera Ct
                        for (int i = 0; i < 62; i++)
                        {
                            if ((args.data[2] * 62 + i) < 1024)
                                LeftCameraCt[args.data[2] * 62 + i] = args.data[i + 3];
                        }
                        ++mCnt_LCameraCt;
                        if (mCnt_LCameraCt > 10000) { mCnt_LCameraCt = 10000; }
                        break;

                    case 18://Right Camera
                        for (int i = 0; i < 62; i++)
                        {
                            if ((args.data[2] * 62 + i) < 1024)
                                RightCamera[args.data[2] * 62 + i] = args.data[i + 3];
                        }
                        ++mCnt_RCamera;
                        if (mCnt_RCamera > 10000) { mCnt_RCamera = 10000; }
                        break;

                    case 19://Right Camera Ct
                        for (int i = 0; i < 62; i++)
                        {
                            if ((args.data[2] * 62 + i) < 1024)
                                RightCameraCt[args.data[2] * 62 + i] = args.data[i + 3];
                        }
                        mCnt_RCameraCt++;
                        if (mCnt_RCameraCt > 10000) { mCnt_RCameraCt = 10000; }
                        break;
                    case 20://Left Camera Flat
                        for (int i = 0; i < 62; i++)
                        {
                            if ((args.data[2] * 62 + i) < 1024)
                                LeftCameraFd[args.data[2] * 62 + i] = args.data[i + 3];
                        }
                        break;
                    case 21://Right Camera Flat
                        for (int i = 0; i < 62; i++)
                        {
                            if ((args.data[2] * 62 + i) < 1024)
                                RightCameraFd[args.data[2] * 62 + i] = args.data[i + 3];
                        }
                        break;
                    #region "PC Side"
                    case 160:
                        mPixel = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtPixel, mPixel.ToString(), Color.Green);
                        break;

                    case 164:
                        mOnTime = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtOnTime, mOnTime.ToString(), Color.Green);
                        break;
                    case 165:
                        mOffTime = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtOffTime, mOffTime.ToString(), Color.Green);
                        break;

                    case 167:
                        // Any nonzero byte counts as USB on.
                        if (args.data[3] != 0)
                        { mUSB = true; }
                        else
                        { mUSB = false; }
                        if (mUSB)
                        {
                            SetTextInvoke(txtUSB, "ON", Color.Green);
                        }
                        else
                        {
                            SetTextInvoke(txtUSB, "OFF", Color.Green);
                        }
                        break;


                    case 176:
                        // Left min always goes into both the shared lblMin and lblMinL.
                        mLMin = BitConverter.ToUInt16(args.data, 3);
                        SetLabelInvoke(lblMin, mLMin.ToString());
                        SetLabelInvoke(lblMinL, mLMin.ToString());
                        break;
                    case 177:
                        mLMax = BitConverter.ToUInt16(args.data, 3);
                        SetLabelInvoke(lblMax, mLMax.ToString());
                        SetLabelInvoke(lblMaxL, mLMax.ToString());
                        break;
                    #endregion

                    #region  "Main Side"
                    case 137:
                        mSerialNumber = BitConverter.ToUInt32(args.data, 3);
                        break;
                    case 140:
                        mFirmVerMain = BitConverter.ToUInt32(args.data, 3);
                        break;
                    case 141:
                        mFirmVerLeft = BitConverter.ToUInt32(args.data, 3);
                        break;
                    case 142:
                        mFirmVerRight = BitConverter.ToUInt32(args.data, 3);
                        break;
                    #endregion

                    #region "Camera IC"
                    case 185:
                        mLCt = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtLCt, mLCt.ToString(), Color.Green);
                        break;

                    case 201:
                        mRCt = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtRCt, mRCt.ToString(), Color.Green);
                        break;
                    #endregion

                    #region "UI"
                    case 192:
                        mRMin = BitConverter.ToUInt16(args.data, 3);
                        // Unlike code 176, right min reaches the shared lblMin only while the
                        // right camera is selected. lblMinR always gets it.
                        if (LeftRightAll == 1)
                            SetLabelInvoke(lblMin, mRMin.ToString());
                        SetLabelInvoke(lblMinR, mRMin.ToString());
                        break;
                    case 193:
                        mRMax = BitConverter.ToUInt16(args.data, 3);
                        if (LeftRightAll == 1)
                            SetLabelInvoke(lblMax, mRMax.ToString());
                        SetLabelInvoke(lblMaxR, mRMax.ToString());
                        break;
                    #endregion
                }
            }
            catch
            {

            }

        }
        #endregion

        /// <summary>
        /// Closes the extension window first, switches all six streams off, and then clears the
        /// main form's reference to this window.
        /// </summary>
        private void frmMainGraph_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pFrmBigGraph != null)
            {
                pFrmBigGraph.Close();
                pFrmBigGraph = null;
            }
            SendDataBoolean(16, false);
            SendDataBoolean(17, false);
            SendDataBoolean(18, false);
            SendDataBoolean(19, false);
            SendDataBoolean(20, false);
            SendDataBoolean(21, false);
            pFrmMain.pFrmMainGraph = null;
        }

        /// <summary>
        /// Asks for fresh pixel and on/off replies, then fills the slider and text boxes from the
        /// values cached so far. Replies that arrive later update the text boxes through
        /// OnDataRecieved.
        /// </summary>
        public void btnAll_Click(object sender, EventArgs e)
        {
            RequestData(160); //Pixel
            RequestData(164);//One Time
            RequestData(165);//Off Time
            // Setting trackBar1.Value fires trackBar1_ValueChanged when the value changes. That
            // handler sends codes 164 and 165 and copies on time into off time. For example, a
            // cached 300 becomes 250 and 250 is sent back.
            if (mOnTime <= 250)
            { trackBar1.Value = mOnTime; }
            else
            { trackBar1.Value = 250; }
            SetTextInvoke(txtOnTime, mOnTime.ToString(), Color.Green);
            SetTextInvoke(txtOffTime, mOffTime.ToString(), Color.Green);
            timer1.Enabled = true;
            if (pFrmBigGraph != null)
            { pFrmBigGraph.Start(); }
            // The slider is usable only while the timer runs.
            trackBar1.Enabled = timer1.Enabled;

            SetTrackBarInvoke(trackBar1, trackBar1.Value);
            // Thresholds outside 50..90 leave the sliders untouched. A changed value fires
            // trackBar2_ValueChanged or trackBar3_ValueChanged, which sends the value back with
            // code 185 or 201.
            if (mLCt >= 50 && mLCt <= 90)
            {
                trackBar2.Value = mLCt;
                SetTextInvoke(txtLCt, mLCt.ToString(), Color.Green);
                trackBar2.Enabled = timer1.Enabled;
                SetTrackBarInvoke(trackBar2, trackBar2.Value);
            }
            if (mRCt >= 50 && mRCt <= 90)
            {
                trackBar3.Value = mRCt;
                SetTextInvoke(txtRCt, mRCt.ToString(), Color.Green);
                trackBar3.Enabled = timer1.Enabled;
                SetTrackBarInvoke(trackBar3, trackBar3.Value);
            }
            // The selector must be set before RequestGraph, which reads it.
            LeftRightAll = 2;
            RequestGraph();

            // Empty shared labels make DrawGraph skip the gray markers in both-camera mode.
            lblMin.Text = "";
            lblMax.Text = "";
        }

        /// <summary>
        /// Left-only view. The shared labels show the cached left bounds; the replies to 176 and
        /// 177 update them when they arrive.
        /// </summary>
        public void btnLeft_Click(object sender, EventArgs e)
        {
            RequestData(176);//PositionLeftMin
            RequestData(177);//PositionLeftMax
            RequestData(160);//Pixel
            RequestData(164);//One Time
            RequestData(165);//Off Time
            if (mOnTime <= 250)
            { trackBar1.Value = mOnTime; }
            else
            { trackBar1.Value = 250; }
            SetTextInvoke(txtOnTime, mOnTime.ToString(), Color.Green);
            SetTextInvoke(txtOffTime, mOffTime.ToString(), Color.Green);
            timer1.Enabled = true;
            if (pFrmBigGraph != null)
            { pFrmBigGraph.Start(); }
            trackBar1.Enabled = timer1.Enabled;
            LeftRightAll = 0;
            RequestGraph();

            lblMin.Text = mLMin.ToString();
            lblMax.Text = mLMax.ToString();
        }



        /// <summary>
        /// Right-only counterpart of btnLeft_Click. It uses codes 192 and 193 and the right bounds.
        /// </summary>
        public void btnRight_Click(object sender, EventArgs e)
        {
            RequestData(192);//PositionRightMin
            RequestData(193);//PositionRightMax
            RequestData(160);//Pixel
            RequestData(164);//One Time
            RequestData(165);//Off Time
            if (mOnTime <= 250)
            { trackBar1.Value = mOnTime; }
            else
            { trackBar1.Value = 250; }
            SetTextInvoke(txtOnTime, mOnTime.ToString(), Color.Green);
            SetTextInvoke(txtOffTime, mOffTime.ToString(), Color.Green);
            timer1.Enabled = true;
            if (pFrmBigGraph != null)
            { pFrmBigGraph.Start(); }
            trackBar1.Enabled = timer1.Enabled;
            LeftRightAll = 1;
            RequestGraph();

            lblMin.Text = mRMin.ToString();
            lblMax.Text = mRMax.ToString();
        }

        /// <summary>
        /// Runs at timer1's interval, which the designer leaves at the library default of 100 ms.
        /// It draws first, then computes statistics, then writes them to the labels.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            DrawGraph();
            DrawText_Variable_Set(DfCtFd);
            DrawText();
        }

        /// <summary>
        /// Basic mode takes min and max over pixels 0..mLMax of each Fd buffer and reports an
        /// average of 0. Other modes use each side's own [min, max] window. A stop selector matches
        /// no case, so the previous values remain.
        /// </summary>
        private void DrawText_Variable_Set(ushort mode)
        {
            if (mode == 2)
            {
                switch (LeftRightAll)
                {
                    case 0://Left
                        mWaveMinL = Detect_Min(LeftCameraFd, 0, mLMax);
                        mWaveMaxL = Detect_Max(LeftCameraFd, 0, mLMax);
                        mWaveAvgL = 0;

                        mWaveMinR = 0;
                        mWaveMaxR = 0;
                        mWaveAvgR = 0;
                        break;
                    case 1://Right
                        mWaveMinL = 0;
                        mWaveMaxL = 0;
                        mWaveAvgL = 0;

                        mWaveMinR = Detect_Min(RightCameraFd, 0, mLMax);
                        mWaveMaxR = Detect_Max(RightCameraFd, 0, mLMax);
                        mWaveAvgR = 0;
                        break;
                    case 2://Left & Right
                        mWaveMinL = Detect_Min(LeftCameraFd, 0, mLMax);
                        mWaveMaxL = Detect_Max(LeftCameraFd, 0, mLMax);
                        mWaveAvgL = 0;

                        mWaveMinR = Detect_Min(RightCameraFd, 0, mLMax);
                        mWaveMaxR = Detect_Max(RightCameraFd, 0, mLMax);
                        mWaveAvgR = 0;
                        break;
                }
            }
            else
            {
                switch (LeftRightAll)
                {
                    case 0://Left
                        mWaveMinL = Detect_Min(LeftCamera, mLMin, mLMax);
                        mWaveMaxL = Detect_Max(LeftCamera, mLMin, mLMax);
                        mWaveAvgL = Detect_Avg(LeftCamera, mLMin, mLMax);

                        mWaveMinR = 0;
                        mWaveMaxR = 0;
                        mWaveAvgR = 0;
                        break;
                    case 1://Right
                        mWaveMinL = 0;
                        mWaveMaxL = 0;
                        mWaveAvgL = 0;

                        mWaveMinR = Detect_Min(RightCamera, mRMin, mRMax);
                        mWaveMaxR = Detect_Max(RightCamera, mRMin, mRMax);
                        mWaveAvgR = Detect_Avg(RightCamera, mRMin, mRMax);
                        break;
                    case 2://Left & Right
                        mWaveMinL = Detect_Min(LeftCamera, mLMin, mLMax);
                        mWaveMaxL = Detect_Max(LeftCamera, mLMin, mLMax);
                        mWaveAvgL = Detect_Avg(LeftCamera, mLMin, mLMax);

                        mWaveMinR = Detect_Min(RightCamera, mRMin, mRMax);
                        mWaveMaxR = Detect_Max(RightCamera, mRMin, mRMax);
                        mWaveAvgR = Detect_Avg(RightCamera, mRMin, mRMax);
                        break;
                }
            }
        }

        private void DrawText()
        {
            SetLabelInvoke(lblWaveMinL, mWaveMinL.ToString());
            SetLabelInvoke(lblWaveMaxL, mWaveMaxL.ToString());
            SetLabelInvoke(lblWaveAvgL, mWaveAvgL.ToString());

            SetLabelInvoke(lblWaveMinR, mWaveMinR.ToString());
            SetLabelInvoke(lblWaveMaxR, mWaveMaxR.ToString());
            SetLabelInvoke(lblWaveAvgR, mWaveAvgR.ToString());
        }

        /// <summary>
        /// Scans indices outline_Min..outLine_Max inclusive and returns the smallest byte. If the
        /// window is empty (min &gt; max), the start value 9999 is returned. An index past the
        /// buffer throws, and the minimum found so far is returned.
        /// </summary>
        public ushort Detect_Min(Byte[] buff, ushort outline_Min, ushort outLine_Max)
        {
            ushort b = 9999;
            try
            {
                for (ushort i = outline_Min; i <= outLine_Max; i++)
                {
                    if (buff[i] < b)
                        b = buff[i];
                }
            }
            catch
            {
            }
            return b;
        }

        /// <summary>
        /// Same inclusive scan as Detect_Min, returning the largest byte, or 0 for an empty window
        /// or an empty prefix.
        /// </summary>
        public ushort Detect_Max(Byte[] buff, ushort outline_Min, ushort outLine_Max)
        {
            ushort b = 0;
            try
            {
                for (ushort i = outline_Min; i <= outLine_Max; i++)
                {
                    if (buff[i] > b)
                        b = buff[i];
                }
            }
            catch
            {
            }
            return b;
        }

        /// <summary>
        /// Average over the inclusive window, truncated. For example, pixels 10..19 give m=10, and
        /// a sum of 1005 yields 100. m is computed in wrapping ushort arithmetic, so min exactly
        /// one above max gives m=0 and a result of 0.
        /// </summary>
        public ushort Detect_Avg(Byte[] buff, ushort outline_Min, ushort outLine_Max)
        {
            ushort b = 0;
            uint sum = 0;
            ushort m = outLine_Max; m -= outline_Min; m++;
            try
            {
                for (ushort i = outline_Min; i <= outLine_Max; i++)
                {
                    sum += buff[i];
                }
                if (m != 0)
                {
                    b = Convert.ToUInt16(sum / m);

                }
                else
                { b = 0; }
            }

            catch
            {
            }
            return b;
        }

        /// <summary>
        /// Rebuilds the frame from the grid. Gray markers come from the shared labels, black bounds
        /// come from the stored fields, and then each enabled trace is drawn as 1023 segments
        /// joining pixel i to i+1.
        /// </summary>
        private void DrawGraph()
        {
            GraphMap.Dispose();
            GraphMap = (Bitmap)GridMap.Clone();

            Graphics g = Graphics.FromImage(GraphMap);
            #region  "Min, Max"
            if (lblMin.Text != "")
            {
                try
                {
                    // A label that does not parse as a number simply produces no marker.
                    ushort a = ushort.Parse(lblMin.Text, System.Globalization.NumberStyles.Number);
                    g.DrawLine(GrayPen, a, 0, a, 255);
                }
                catch
                {
                }
            }
            if (lblMax.Text != "")
            {
                try
                {
                    ushort a = ushort.Parse(lblMax.Text, System.Globalization.NumberStyles.Number);
                    g.DrawLine(GrayPen, a, 0, a, 255);
                }
                catch
                {
                }
            }
            #endregion
            // Stored bounds are drawn only for a single selected camera.
            switch (LeftRightAll)
            {
                case 0:
                    g.DrawLine(BlackPen, mLMin, 0, mLMin, 255);
                    g.DrawLine(BlackPen, mLMax, 0, mLMax, 255);
                    break;
                case 1:
                    g.DrawLine(BlackPen, mRMin, 0, mRMin, 255);
                    g.DrawLine(BlackPen, mRMax, 0, mRMax, 255);
                    break;
            }
            for (int i = 0; i <= 1022; i++)
            {
                if (LCamera)
                {
                    // Level is flipped so 0 sits on the bottom row. For example,
                    // LeftCamera[100]=50 draws at y=205, on the first grid line.
                    g.DrawLine(RedPen, i, 255 - LeftCamera[i], i + 1, 255 - LeftCamera[i + 1]);
                }
                if (RCamera)
                {
                    g.DrawLine(BluePen, i, 255 - RightCamera[i], i + 1, 255 - RightCamera[i + 1]);
                }

                if (LCameraCt)
                {
                    g.DrawLine(Red2Pen, i, 255 - LeftCameraCt[i], i + 1, 255 - LeftCameraCt[i + 1]);
                }
                if (RCameraCt)
                {
                    g.DrawLine(Blue2Pen, i, 255 - RightCameraCt[i], i + 1, 255 - RightCameraCt[i + 1]);
                }

                if (LCameraFd)
                {
                    g.DrawLine(RedPen, i, 255 - LeftCameraFd[i], i + 1, 255 - LeftCameraFd[i + 1]);
                }
                if (RCameraFd)
                {
                    g.DrawLine(BluePen, i, 255 - RightCameraFd[i], i + 1, 255 - RightCameraFd[i + 1]);
                }
            }
            g.Dispose();

            pictureBox1.Image = GraphMap;
        }

        /// <summary>
        /// Same drawing as DrawGraph at double scale, using y = 511 - 2*level. Level 50 lands on
        /// grid row 411. The result is left in GraphBigMap.
        /// </summary>
        public void DrawBigGraph()
        {
            GraphBigMap.Dispose();
            GraphBigMap = (Bitmap)GridBigMap.Clone();

            Graphics g = Graphics.FromImage(GraphBigMap);
            #region  "Min, Max"
            if (lblMin.Text != "")
            {
                try
                {
                    ushort a = ushort.Parse(lblMin.Text, System.Globalization.NumberStyles.Number);
                    g.DrawLine(GrayPen, a * 2, 0, a * 2, 511);
                }
                catch
                {
                }
            }
            if (lblMax.Text != "")
            {
                try
                {
                    ushort a = ushort.Parse(lblMax.Text, System.Globalization.NumberStyles.Number);
                    g.DrawLine(GrayPen, a * 2, 0, a * 2, 511);
                }
                catch
                {
                }
            }
            #endregion
            switch (LeftRightAll)
            {
                case 0:
                    g.DrawLine(BlackPen, mLMin * 2, 0, mLMin * 2, 511);
                    g.DrawLine(BlackPen, mLMax * 2, 0, mLMax * 2, 511);
                    break;
                case 1:
                    g.DrawLine(BlackPen, mRMin * 2, 0, mRMin * 2, 511);
                    g.DrawLine(BlackPen, mRMax * 2, 0, mRMax * 2, 511);
                    break;
            }
            for (int i = 0; i <= 1022; i++)
            {
                if (LCamera)
                {
                    g.DrawLine(RedPen, i * 2, 511 - LeftCamera[i] * 2, i * 2 + 2, 511 - LeftCamera[i + 1] * 2);
                }
                if (RCamera)
                {
                    g.DrawLine(BluePen, i * 2, 511 - RightCamera[i] * 2, i * 2 + 2, 511 - RightCamera[i + 1] * 2);
                }

                if (LCameraCt)
                {
                    g.DrawLine(Red2Pen, i * 2, 511 - LeftCameraCt[i] * 2, i * 2 + 2, 511 - LeftCameraCt[i + 1] * 2);
                }
                if (RCameraCt)
                {
                    g.DrawLine(Blue2Pen, i * 2, 511 - RightCameraCt[i] * 2, i * 2 + 2, 511 - RightCameraCt[i + 1] * 2);
                }

                if (LCameraFd)
                {
                    g.DrawLine(RedPen, i * 2, 511 - LeftCameraFd[i] * 2, i * 2 + 2, 511 - LeftCameraFd[i + 1] * 2);
                }
                if (RCameraFd)
                {
                    g.DrawLine(BluePen, i * 2, 511 - RightCameraFd[i] * 2, i * 2 + 2, 511 - RightCameraFd[i + 1] * 2);
                }
            }
            g.Dispose();
        }

        /// <summary>
        /// Selects wave mode. From the stop state it falls back to both cameras so that
        /// RequestGraph enables something.
        /// </summary>
        private void btnDf_Click(object sender, EventArgs e)
        {
            DfCtFd = 0;
            if (LeftRightAll > 2)
            {
                LeftRightAll = 2;
            }
            RequestGraph();
        }

        /// <summary>
        /// Selects threshold mode and keeps the current camera unless stopped. Auto mode relies on
        /// this being called before btnAll_Click.
        /// </summary>
        public void btnCt_Click(object sender, EventArgs e)
        {
            DfCtFd = 1;
            if (LeftRightAll > 2)
            {
                LeftRightAll = 2;
            }
            RequestGraph();
        }

        /// <summary>
        /// Selects basic mode. The button is hidden by the designer, but the handler is still
        /// wired.
        /// </summary>
        private void btnFd_Click(object sender, EventArgs e)
        {
            DfCtFd = 2;
            if (LeftRightAll > 2)
            {
                LeftRightAll = 2;
            }
            RequestGraph();
        }

        /// <summary>
        /// Stops redrawing and the extension window, locks the three sliders, resets the counters,
        /// then sends stream-off through the stop state. If auto mode is on, that also turns it
        /// off.
        /// </summary>
        private void btnStopAll_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            if (pFrmBigGraph != null)
            { pFrmBigGraph.Stop(); }
            trackBar1.Enabled = timer1.Enabled;
            trackBar2.Enabled = timer1.Enabled;
            trackBar3.Enabled = timer1.Enabled;
            mCnt_LCamera = 0;
            mCnt_LCameraCt = 0;
            mCnt_RCamera = 0;
            mCnt_RCameraCt = 0;
            LeftRightAll = 3;
            RequestGraph();
        }

        /// <summary>
        /// Arms mouse picking of the min marker. Both flags are cleared first so at most one stays
        /// armed, and picking is refused when both cameras or stop is selected.
        /// </summary>
        private void btnMin_Click(object sender, EventArgs e)
        {
            mMin = false;
            mMax = false;
            if (LeftRightAll >= 2)
            {
                lblStatus.Text = "Select Left or Right Camera!";
            }
            else
            {
                mMin = true;
                mMax = false;
                btnMin.BackColor = Color.Pink;
                btnMax.BackColor = Color.Transparent;
            }
        }

        private void btnMax_Click(object sender, EventArgs e)
        {
            mMin = false;
            mMax = false;
            if (LeftRightAll >= 2)
            {
                lblStatus.Text = "Select Left or Right Camera!";
            }
            else
            {
                mMin = false;
                mMax = true;
                btnMin.BackColor = Color.Transparent;
                btnMax.BackColor = Color.Pink;
            }
        }

        /// <summary>
        /// The picture box shows the bitmap at 1:1 and is 1024 wide, so e.X maps directly to a
        /// pixel index.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (mMin == true)
            {
                lblMin.Text = e.X.ToString();
            }
            if (mMax == true)
            {
                lblMax.Text = e.X.ToString();
            }
        }

        /// <summary>
        /// A click ends picking. It also centers the extension window on the clicked point scaled
        /// by the zoom, for example X=300 at zoom 5 gives 1500.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            mMin = false;
            mMax = false;
            btnMin.BackColor = Color.Transparent;
            btnMax.BackColor = Color.Transparent;
            if (pFrmBigGraph != null)
            {
                pFrmBigGraph.SetPosition(e.X * trackBarZoom.Value, e.Y * trackBarZoom.Value);
            }
        }

        /// <summary>
        /// Hidden button. It loads the shared labels from the stored bounds for a single camera,
        /// then sets default slider values (200, 70, 70). Those values fire the ValueChanged
        /// handlers, which send them to the device.
        /// </summary>
        private void btnGetMinMax_Click(object sender, EventArgs e)
        {
            if (LCamera == true && RCamera == false)
            {
                lblMin.Text = mLMin.ToString();
                lblMax.Text = mLMax.ToString();
            }
            else if (LCamera == false && RCamera == true)
            {
                lblMin.Text = mRMin.ToString();
                lblMax.Text = mRMax.ToString();
            }


            trackBar1.Value = 200;
            trackBar1.Enabled = timer1.Enabled;
            SetTrackBarInvoke(trackBar1, trackBar1.Value);


            trackBar2.Value = 70;
            trackBar2.Enabled = timer1.Enabled;
            SetTrackBarInvoke(trackBar2, trackBar2.Value);

            trackBar3.Value = 70;
            trackBar3.Enabled = timer1.Enabled;
            SetTrackBarInvoke(trackBar3, trackBar3.Value);
        }

        /// <summary>
        /// Parses the shared labels as the selected camera's bounds, sends them, then issues the
        /// same store request as the Flash Write button. An empty label makes ushort.Parse throw
        /// before anything is sent. In both-camera mode only the store request goes out.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (LeftRightAll == 0)
            {
                mLMin = ushort.Parse(lblMin.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(176, BitConverter.GetBytes(mLMin));
                mLMax = ushort.Parse(lblMax.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(177, BitConverter.GetBytes(mLMax));
                lblStatus.Text = "Left Camera Min, Max Transmission Complete.";
            }
            if (LeftRightAll == 1)
            {
                mRMin = ushort.Parse(lblMin.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(192, BitConverter.GetBytes(mRMin));
                mRMax = ushort.Parse(lblMax.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(193, BitConverter.GetBytes(mRMax));
                lblStatus.Text = "Right Camera Min, Max Transmission Complete.";
            }
            btnSaveNow_Click(null, null);
        }

        /// <summary>
        /// Switches all streams off before writing. The name is SN&lt;serial&gt;_yyMMdd_HHmm. The
        /// file has a tab-separated header and 1024 rows of index plus six levels, which is the
        /// format btnReadGraph_Click reads.
        /// </summary>
        private void btnSaveGraph_Click(object sender, EventArgs e)
        {
            LeftRightAll = 3;
            RequestGraph();

            string fileName;
            string preFileName = "SN";
            preFileName += mSerialNumber.ToString();
            preFileName += "_"+ DateTime.Now.ToString("yyMMdd_HHmm");

            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.FileName = preFileName;
            saveFileDialog1.Filter = "Text File (*.txt)|*.txt";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                fileName = saveFileDialog1.FileName;
                using (StreamWriter sw = new StreamWriter(fileName))
                {
                    sw.WriteLine("Index" + "\t" + "L" + "\t" + "R" + "\t" + "L_CT" + "\t" + "R_CT" + "\t" + "L_FD" + "\t" + "R_FD");
                    for (int i = 0; i <= 1023; i++)
                    {
                        sw.WriteLine(i.ToString()
                            + "\t" + LeftCamera[i].ToString()
                            + "\t" + RightCamera[i].ToString()
                            + "\t" + LeftCameraCt[i].ToString()
                            + "\t" + RightCameraCt[i].ToString()
                            + "\t" + LeftCameraFd[i].ToString()
                            + "\t" + RightCameraFd[i].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Loads a saved file into a new OLDfrmCameraViewGraph titled with the text after the last
        /// backslash. The header line is skipped. Each row is placed at the index in its first
        /// column, and rows that fail to split or parse are skipped without notice.
        /// </summary>
        private void btnReadGraph_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = Application.StartupPath;
            openFileDialog1.Filter = "Text File (*.txt)|*.txt";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fileName;

                OLDfrmCameraViewGraph pFrm = new OLDfrmCameraViewGraph();

                fileName = openFileDialog1.FileName;
                pFrm.Text = fileName.Substring(fileName.LastIndexOf("\\") + 1);

                using (StreamReader sr = new StreamReader(fileName))
                {
                    string line;
                    sr.ReadLine(); //Header
                    while ((line = sr.ReadLine()) != null)
                    {
                        try
                        {

                            string[] sPart;
                            int i;
                            sPart = line.Split('\t');
                            i = int.Parse(sPart[0]);
                            pFrm.LeftCamera[i] = byte.Parse(sPart[1]);
                            pFrm.RightCamera[i] = byte.Parse(sPart[2]);
                            pFrm.LeftCameraCt[i] = byte.Parse(sPart[3]);
                            pFrm.RightCameraCt[i] = byte.Parse(sPart[4]);
                            pFrm.LeftCameraFd[i] = byte.Parse(sPart[5]);
                            pFrm.RightCameraFd[i] = byte.Parse(sPart[6]);
                        }
                        catch
                        {

                        }

                    }
                    pFrm.DrawGraph();
                    pFrm.Show();

                }
            }
        }

        /// <summary>
        /// Flips the local USB flag and sends it with code 167. Blue marks a value set here rather
        /// than confirmed by a reply.
        /// </summary>
        private void btnUSB_Click(object sender, EventArgs e)
        {
            mUSB = !mUSB;
            if (mUSB)
            {
                txtUSB.Text = "ON";
            }
            else
            {
                txtUSB.Text = "OFF";
            }
            txtUSB.ForeColor = Color.Blue;
            SendDataBoolean(167, mUSB);
        }

        private void btnSaveNow_Click(object sender, EventArgs e)
        {
            RequestData(175);
        }

        /// <summary>
        /// Delegates the device reset to the main form, then blanks the USB box and all bound
        /// labels. Blank shared labels also remove the gray markers.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {

            pFrmMain.btnMainReset_Click(null, null);
            txtUSB.Text = "";
            lblMin.Text = "";
            lblMax.Text = "";
            lblMaxL.Text = "";
            lblMaxR.Text = "";
            lblMinL.Text = "";
            lblMinR.Text = "";
        }

        /// <summary>
        /// Clears every selection highlight and counter, then runs the stop path. Any exception is
        /// swallowed.
        /// </summary>
        public void Reset_Child()
        {
            try
            {
                btnAll.BackColor = Color.Transparent;
                btnLeft.BackColor = Color.Transparent;
                btnRight.BackColor = Color.Transparent;
                btnDf.BackColor = Color.Transparent;
                btnCt.BackColor = Color.Transparent;
                btnFd.BackColor = Color.Transparent;
                mCnt_LCamera = 0;
                mCnt_RCamera = 0;
                mCnt_LCameraCt = 0;
                mCnt_RCameraCt = 0;
                btnStopAll_Click(null, null);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fixes the graph and window size and shows controls hidden by the designer. It sets
        /// mPixel to 1024 until a reply overrides it, then requests serial number, firmware
        /// versions, timing, USB state and thresholds. The sliders are set from whatever values are
        /// cached at this point.
        /// </summary>
        private void frmCameraView_Load(object sender, EventArgs e)
        {
            pictureBox1.Width = 1024;
            pictureBox1.Height = 256;
            this.Width = 1064;
            this.Height = 659;
            groupBox2.Visible = true;
            {
                btnSend.Visible = true;
            }
            groupBox1.Visible = true;
            {
                btnLCt.Visible = true;
                txtLCt.Visible = true;
                trackBar2.Visible = true;
            }
            pFrmBigGraph = null;
            mPixel = 1024;
            RequestData(137);//Serial number
            RequestData(140);//Main firmware version
            RequestData(141);//Left Camera Firmware version
            RequestData(142);//Right Camera firmware version
            RequestData(160);
            RequestData(164);
            RequestData(165);
            RequestData(167);//USB on/off
            RequestData(185);//Left Camera IC Ct
            RequestData(201);//Right Camera IC Ct
            bMinMaxAuto = false;
            // A changed trackBar1 value fires trackBar1_ValueChanged and sends the cached on time
            // to the device as both on and off time.
            if (mOnTime <= 250)
            { trackBar1.Value = mOnTime; }
            else
            { trackBar1.Value = 250; }

            SetTextInvoke(txtOnTime, mOnTime.ToString(), Color.Green);
            SetTextInvoke(txtOffTime, mOffTime.ToString(), Color.Green);
            // Cached thresholds outside 50..90, including the initial 0, leave the sliders at 50.
            if (mLCt >= 50 && mLCt <= 90)
            {
                trackBar2.Value = mLCt;
            }
            if (mRCt >= 50 && mRCt <= 90)
            {
                trackBar3.Value = mRCt;
            }
        }

        /// <summary>
        /// Stops all streams and the timer before closing. The closing handler then sends the off
        /// commands again.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            btnStopAll_Click(null, null);
            this.Close();
        }

        /// <summary>
        /// Fires on any change, including changes made in code. It writes the same value to on and
        /// off time, marks both boxes red, and sends codes 164 and 165.
        /// </summary>
        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            mOnTime = (ushort)trackBar1.Value;
            mOffTime = (ushort)trackBar1.Value;
            SetTextInvoke(txtOnTime, mOnTime.ToString(), Color.Red);
            SetTextInvoke(txtOffTime, mOffTime.ToString(), Color.Red);
            SendDataUInt16(164, BitConverter.GetBytes(mOnTime));
            SendDataUInt16(165, BitConverter.GetBytes(mOffTime));
        }

        /// <summary>
        /// Runs every time the window gets focus. It reselects the cached on time (ignored above
        /// 250) and asks again for all four bounds.
        /// </summary>
        private void frmCameraView_Activated(object sender, EventArgs e)
        {
            SetTrackBarInvoke(trackBar1, mOnTime);
            RequestData(176);
            RequestData(177);
            RequestData(192);
            RequestData(193);
        }

        /// <summary>
        /// Toggles auto mode. The four search buttons are always disabled first and are re-enabled
        /// only by a side button. Turning on switches to threshold mode before selecting both
        /// cameras, so RequestGraph runs with DfCtFd=1.
        /// </summary>
        private void btnMinMaxAuto_Click(object sender, EventArgs e)
        {
            btnLeftMin.Enabled = false;
            btnLeftMax.Enabled = false;
            btnRightMax.Enabled = false;
            btnRightMin.Enabled = false;

            if (bMinMaxAuto)
            {
                bMinMaxAuto = false;
                btnLeftMinMax.Enabled = false;
                btnRightMinMax.Enabled = false;
            }
            else
            {
                bMinMaxAuto = true;
                btnLeftMinMax.Enabled = true;
                btnRightMinMax.Enabled = true;

                bLeftMinMax = false;
                bRightMinMax = false;
                btnCt_Click(null, null);
                btnAll_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the left bounds to the full range, 1..mPixel-2 (1..1022 for 1024 pixels), and
        /// sends them. It then shows the left threshold view and enables only the left search
        /// buttons. The side flags are set after the two calls because RequestGraph may clear them.
        /// </summary>
        private void btnLeftMinMax_Click(object sender, EventArgs e)
        {
            lblMin.Text = "1";
            lblMax.Text = ((ushort)(mPixel - 2)).ToString();
            mLMin = ushort.Parse(lblMin.Text, System.Globalization.NumberStyles.Number);
            SendDataUInt16(176, BitConverter.GetBytes(mLMin));
            mLMax = ushort.Parse(lblMax.Text, System.Globalization.NumberStyles.Number);
            SendDataUInt16(177, BitConverter.GetBytes(mLMax));

            btnLeft_Click(null, null);
            btnCt_Click(null, null);

            bLeftMinMax = true;
            bRightMinMax = false;

            btnLeftMin.Enabled = true;
            btnLeftMax.Enabled = true;
            btnRightMax.Enabled = false;
            btnRightMin.Enabled = false;
            LeftRightAll = 0;
        }

        /// <summary>
        /// Right counterpart of btnLeftMinMax_Click, using codes 192 and 193 and the right search
        /// buttons.
        /// </summary>
        private void btnRightMinMax_Click(object sender, EventArgs e)
        {
            lblMin.Text = "1";
            lblMax.Text = ((ushort)(mPixel - 2)).ToString();
            mRMin = ushort.Parse(lblMin.Text, System.Globalization.NumberStyles.Number);
            SendDataUInt16(192, BitConverter.GetBytes(mRMin));
            mRMax = ushort.Parse(lblMax.Text, System.Globalization.NumberStyles.Number);
            SendDataUInt16(193, BitConverter.GetBytes(mRMax));

            btnRight_Click(null, null);
            btnCt_Click(null, null);

            bLeftMinMax = false;
            bRightMinMax = true;

            btnLeftMin.Enabled = false;
            btnLeftMax.Enabled = false;
            btnRightMax.Enabled = true;
            btnRightMin.Enabled = true;
            LeftRightAll = 1;
        }

        /// <summary>
        /// Walks left from the center pixel over pixels whose level is below the threshold trace
        /// and follows the falling level. It stops at the first such pixel that is not lower. For
        /// example, 499=40, 498=35, 497=38 yields 498. Pixel 0 is never reached, so 0 means not
        /// found. The result is sent but lblMin is not updated.
        /// </summary>
        private void btnLeftMin_Click(object sender, EventArgs e)
        {
            bool Step1;
            byte mv = 255;

            ushort pv1 = 0;

            Step1 = false;
            for (ushort i = (ushort)(mPixel / 2); i >= 1; i--)
            {
                if (LeftCamera[i] < LeftCameraCt[i])
                {
                    if (mv > LeftCamera[i])
                    {
                        mv = LeftCamera[i];
                        pv1 = i;
                        Step1 = true;
                    }
                    else
                    {
                        if (Step1)
                        { break; }
                    }
                }
            }
            if (pv1 != 0)
            {
                mLMin = pv1;
                SendDataUInt16(176, BitConverter.GetBytes(mLMin));
                lblStatus.Text = "Left Camera Min Transmission Complete.";
            }
            else
            {
                lblStatus.Text = "ERROR - Not Found Left Camera Min Value";
            }
        }

        /// <summary>
        /// Same falling-level search as btnLeftMin_Click, walking right from the center to mPixel-2
        /// (512..1022 for 1024). An index error is caught and reported as not found.
        /// </summary>
        private void btnLeftMax_Click(object sender, EventArgs e)
        {
            try
            {
                bool Step1;
                byte mv = 255;

                ushort pv1 = 0;

                Step1 = false;
                for (ushort i = (ushort)(mPixel / 2); i <= (ushort)(mPixel - 2); i++)
                {
                    if (LeftCamera[i] < LeftCameraCt[i])
                    {
                        if (mv > LeftCamera[i])
                        {
                            mv = LeftCamera[i];
                            pv1 = i;
                            Step1 = true;
                        }
                        else
                        {
                            if (Step1)
                            { break; }
                        }
                    }
                }
                if (pv1 != 0)
                {
                    mLMax = pv1;
                    SendDataUInt16(177, BitConverter.GetBytes(mLMax));
                    lblStatus.Text = "Left Camera Max Transmission Complete.";
                }
                else
                {
                    lblStatus.Text = "ERROR - Not Found Left Camera Max";
                }

            }
            catch
            {
                lblStatus.Text = "ERROR - Not Found Left Camera Max";
            }
        }

        /// <summary>
        /// Right-camera version of btnLeftMin_Click. It sends the result as code 192.
        /// </summary>
        private void btnRightMin_Click(object sender, EventArgs e)
        {
            bool Step1;
            byte mv = 255;
            ushort pv1 = 0;

            Step1 = false;
            for (ushort i = (ushort)(mPixel / 2); i >= 1; i--)
            {
                if (RightCamera[i] < RightCameraCt[i])
                {
                    if (mv > RightCamera[i])
                    {
                        mv = RightCamera[i];
                        pv1 = i;
                        Step1 = true;
                    }
                    else
                    {
                        if (Step1)
                        { break; }
                    }
                }
            }
            if (pv1 != 0)
            {
                mRMin = pv1;
                SendDataUInt16(192, BitConverter.GetBytes(mRMin));
                lblStatus.Text = "Right Camera Min Transmission Complete";
            }
            else
            {
                lblStatus.Text = "ERROR - Not Found Right Camera Min.";
            }

        }

        /// <summary>
        /// Right-camera version of btnLeftMax_Click. It sends the result as code 193.
        /// </summary>
        private void btnRightMax_Click(object sender, EventArgs e)
        {
            try
            {
                bool Step1;
                byte mv = 255;

                ushort pv1 = 0;

                Step1 = false;
                for (ushort i = (ushort)(mPixel / 2); i <= (ushort)(mPixel - 2); i++)
                {
                    if (RightCamera[i] < RightCameraCt[i])
                    {
                        if (mv > RightCamera[i])
                        {
                            mv = RightCamera[i];
                            pv1 = i;
                            Step1 = true;
                        }
                        else
                        {
                            if (Step1)
                            { break; }
                        }
                    }
                }
                if (pv1 != 0)
                {
                    mRMax = pv1;
                    SendDataUInt16(193, BitConverter.GetBytes(mRMax));
                    lblStatus.Text = "Right Camera Max Transmission Complete";
                }
                else
                {
                    lblStatus.Text = "ERROR - Not Found Right Camera Max.";
                }
            }
            catch
            {
                lblStatus.Text = "ERROR - Not Found Right Camera Max.";
            }
        }

        /// <summary>
        /// Steps the shared min label by one. An empty label makes Parse throw. Decrementing 0
        /// wraps to 65535.
        /// </summary>
        private void btnMinPlus_Click(object sender, EventArgs e)
        {
            ushort a = ushort.Parse(lblMin.Text, System.Globalization.NumberStyles.Number);
            a++;
            lblMin.Text = a.ToString();
        }

        private void btnMinMinus_Click(object sender, EventArgs e)
        {
            ushort a = ushort.Parse(lblMin.Text, System.Globalization.NumberStyles.Number);
            a--;
            lblMin.Text = a.ToString();
        }

        private void btnMaxPlus_Click(object sender, EventArgs e)
        {
            ushort a = ushort.Parse(lblMax.Text, System.Globalization.NumberStyles.Number);
            a++;
            lblMax.Text = a.ToString();
        }

        private void btnMaxMinus_Click(object sender, EventArgs e)
        {
            ushort a = ushort.Parse(lblMax.Text, System.Globalization.NumberStyles.Number);
            a--;
            lblMax.Text = a.ToString();
        }

        /// <summary>
        /// Toggles the extension window. The zoom slider is enabled only while the window is open,
        /// and the window starts drawing at once only if the timer is running.
        /// </summary>
        private void btnBigGraph_Click(object sender, EventArgs e)
        {
            if (pFrmBigGraph == null)
            {
                pFrmBigGraph = new OLDfrmBigGraph(this);
                pFrmBigGraph.ZoomRatio(trackBarZoom.Value);
                trackBarZoom.Enabled = true;
                pFrmBigGraph.Show();
                if(timer1.Enabled)
                {
                    pFrmBigGraph.Start();
                }
            }
            else
            {
                trackBarZoom.Enabled = false;
                pFrmBigGraph.Stop();
                pFrmBigGraph.Close();
                pFrmBigGraph = null;
            }
        }

        /// <summary>
        /// Locks the zoom slider. It is public so it can be called from outside this form.
        /// </summary>
        public void trackBarZoomDesable()
        {
            trackBarZoom.Enabled = false;
        }

        /// <summary>
        /// Scroll fires only on user interaction, so the zoom is forwarded when the user drags the
        /// slider.
        /// </summary>
        private void trackBarZoom_Scroll(object sender, EventArgs e)
        {
            if (pFrmBigGraph != null)
            {
                pFrmBigGraph.ZoomRatio(trackBarZoom.Value);
            }
        }
        /// <summary>
        /// Wired by the designer but empty. Zoom changes are forwarded only from
        /// trackBarZoom_Scroll.
        /// </summary>
        private void trackBarZoom_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Walks up from mLMin to just before mLMax. When a below-threshold run ends, the new min
        /// is the first pixel past the run plus 2. For example, a run from 10 to 40 gives 43. If
        /// the run reaches mLMax, or no run exists, nothing is sent.
        /// </summary>
        public void btnLeftCut_Click(object sender, EventArgs e)
        {
            bool Step1;

            ushort pv2 = 0;

            Step1 = false;
            for (ushort i = mLMin; i < mLMax; i++)
            {
                if (LeftCamera[i] < LeftCameraCt[i])
                {
                    Step1 = true;
                }
                else
                {
                    if (Step1)
                    {
                        pv2 = i;
                        break;
                    }
                }
            }
            if (Step1 && pv2 != 0)
            {
                // The addition is done in int and then narrowed back to ushort.
                pv2 = (ushort)((int)pv2 + 2);
                mLMin = pv2;
                SendDataUInt16(176, BitConverter.GetBytes(mLMin));
                lblStatus.Text = "Left Camera Min Transmission Complete.";
            }
            else
            {
                lblStatus.Text = "ERROR - Not Found Left Camera Cut.";
            }
        }

        /// <summary>
        /// Right-camera version of btnLeftCut_Click. It sends the result as code 192.
        /// </summary>
        public void btnRightCut_Click(object sender, EventArgs e)
        {
            bool Step1;

            ushort pv2 = 0;

            Step1 = false;
            for (ushort i = mRMin; i < mRMax; i++)
            {
                if (RightCamera[i] < RightCameraCt[i])
                {
                    Step1 = true;
                }
                else
                {
                    if (Step1)
                    {
                        pv2 = i;
                        break;
                    }
                }
            }
            if (Step1 && pv2 != 0)
            {
                pv2 = (ushort)((int)pv2 + 2);
                mRMin = pv2;
                SendDataUInt16(192, BitConverter.GetBytes(mRMin));
                lblStatus.Text = "Right Camera Min Transmission Complete";
            }
            else
            {
                lblStatus.Text = "ERROR - Not Found Right Camera Cut.";
            }
        }

        /// <summary>
        /// Needs more than 50 left threshold chunks since that stream was last enabled. It clamps
        /// mLMax to 1022, then walks down to find where a below-threshold run ends and takes that
        /// pixel minus 2. For example, a run from 1022 to 990 gives 987. The result is sent only if
        /// it lies strictly between the bounds.
        /// </summary>
        public void btnLeftCut_Max_Click(object sender, EventArgs e)
        {
            bool Step1;

            ushort pv1 = 0;

            Step1 = false;
            if (mCnt_LCameraCt > 50)
            {
                if (mLMax > 1022)
                {
                    mLMax = 1022;
                }


                if (mLMax > mLMin)
                {
                    // The loop walks down to mLMin + 1.
                    for (ushort i = mLMax; i > mLMin; i--)
                    {
                        if (LeftCamera[i] < LeftCameraCt[i])
                        {
                            Step1 = true;
                        }
                        else
                        {
                            if (Step1)
                            {
                                pv1 = i;
                                break;
                            }
                        }
                    }
                    if (Step1)
                    {
                        // If no pixel ends the run, pv1 stays 0 and 0 - 2 narrows to 65534. That
                        // fails the range check, so nothing is sent.
                        pv1 = (ushort)((int)pv1 - 2);
                        if (pv1 > mLMin && pv1 < mLMax)
                        {
                            mLMax = pv1;
                            SendDataUInt16(177, BitConverter.GetBytes(mLMax));
                            lblStatus.Text = "Left Camera Max Transmission Complete.";
                        }
                    }
                    else
                    {
                        lblStatus.Text = "ERROR - Not Found Left Camera Cut";
                        return;
                    }
                }
            }
            else
            {
                // The else branch pairs with the chunk-count check. When mLMax <= mLMin, no status
                // is written.
                lblStatus.Text = "mLMax <= mLMin";
            }
        }

        /// <summary>
        /// Same search as btnLeftCut_Max_Click for the right camera. Here the "mRMax &lt;= mRMin"
        /// text belongs to the bounds check, and a count of 50 or fewer returns without any status.
        /// </summary>
        public void btnRightCut_Max_Click(object sender, EventArgs e)
        {
            bool Step1;

            ushort pv1 = 0;

            Step1 = false;
            //If Not Detect Camera Recieved
            if (mCnt_RCameraCt > 50)
            {
                if (mRMax > 1022)
                {
                    mRMax = 1022;
                }
                if (mRMax > mRMin)
                {
                    for (ushort i = mRMax; i > mRMin; i--)
                    {
                        if (RightCamera[i] < RightCameraCt[i])
                        {
                            Step1 = true;
                        }
                        else
                        {
                            if (Step1 == true)
                            {
                                pv1 = i;
                                break;
                            }
                        }
                    }
                    if (Step1)
                    {
                        pv1 = (ushort)((int)pv1 - 2);
                        if (pv1 > mRMin && pv1 < mRMax)
                        {
                            mRMax = pv1;
                            SendDataUInt16(193, BitConverter.GetBytes(mRMax));
                            lblStatus.Text = "Right Camera Max Transmission Complete.";
                        }
                    }
                    else
                    {
                        lblStatus.Text = "ERROR - Not Found Right Camera Cut";
                        return;
                    }
                }
                else
                {
                    lblStatus.Text = "mRMax <= mRMin";
                }
            }
        }

        /// <summary>
        /// Fires on any change, including ones made in code by btnAll_Click, Load or
        /// btnGetMinMax_Click, and sends the left threshold with code 185.
        /// </summary>
        private void trackBar2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                mLCt = (ushort)trackBar2.Value;
                SetTextInvoke(txtLCt, mLCt.ToString(), Color.Red);
                SendDataUInt16(185, BitConverter.GetBytes(mLCt));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Right counterpart of trackBar2_ValueChanged. It sends the value with code 201.
        /// </summary>
        private void trackBar3_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                mRCt = (ushort)trackBar3.Value;
                SetTextInvoke(txtRCt, mRCt.ToString(), Color.Red);
                SendDataUInt16(201, BitConverter.GetBytes(mRCt));
            }
            catch
            {
            }
        }
    }
}
