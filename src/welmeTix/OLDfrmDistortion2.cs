/*
 * Holds the state of a Windows Forms dialog as fields: control references for group boxes, text
 * boxes, buttons, a data grid and a timer, plus public numeric and flag fields that mostly come in
 * left/right pairs (prefixes L and R), drawing resources, and references to a main form and four
 * graph forms. Text boxes and buttons share name stems with many of the m-prefixed fields
 * (txtLPG1/btnLPG1/mLPG1, txtHSize/btnHSize/mHSize), so each value appears once as a control and
 * once as a typed field. Every public field can be read or written by any code that holds the
 * form, and nothing here checks ranges or keeps pairs consistent. The only method is the Dispose
 * override, which releases the component container before handing off to the base form.
 */
using System.Drawing;
using System.Windows.Forms;

namespace welmeTix
{
	public partial class OLDfrmDistortion2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Container for non-visual components; the Dispose override below disposes it, and
		/// disposing the container disposes whatever was added to it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each control field stays null until it is created and assigned; a control placed in the
		/// form's Controls collection is disposed by the base Form.Dispose call, not through
		/// components.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// Four pixel text boxes, two per side, sit beside the btnRightPixel and btnLeftPixel
		/// buttons declared just after them.
		/// </summary>
		private System.Windows.Forms.TextBox txtRP2;
		private System.Windows.Forms.TextBox txtRP1;
		private System.Windows.Forms.TextBox txtLP2;
		private System.Windows.Forms.TextBox txtLP1;
		private System.Windows.Forms.Button btnRightPixel;
		private System.Windows.Forms.Button btnLeftPixel;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button btnRightCalc;
		private System.Windows.Forms.Button btnLeftCalc;
		private System.Windows.Forms.Button btnSendABC;
		private System.Windows.Forms.Button btnRPc;
		private System.Windows.Forms.Button btnRPb;
		private System.Windows.Forms.Button btnRPa;
		private System.Windows.Forms.Button btnRMc;
		private System.Windows.Forms.Button btnRMb;
		private System.Windows.Forms.Button btnRMa;
		/// <summary>
		/// Text boxes with suffixes a, b and c repeat for the LM, LP, RM and RP stems, and each has
		/// a button with the same stem, for example txtLMa and btnLMa.
		/// </summary>
		private System.Windows.Forms.TextBox txtLPc;
		private System.Windows.Forms.TextBox txtLPb;
		private System.Windows.Forms.TextBox txtLPa;
		private System.Windows.Forms.TextBox txtLMc;
		private System.Windows.Forms.TextBox txtLMb;
		private System.Windows.Forms.TextBox txtLMa;
		private System.Windows.Forms.Button btnLPc;
		private System.Windows.Forms.Button btnLPb;
		private System.Windows.Forms.Button btnLPa;
		private System.Windows.Forms.Button btnLMc;
		private System.Windows.Forms.Button btnLMb;
		private System.Windows.Forms.Button btnLMa;
		private System.Windows.Forms.TextBox txtRPc;
		private System.Windows.Forms.TextBox txtRPb;
		private System.Windows.Forms.TextBox txtRPa;
		private System.Windows.Forms.TextBox txtRMc;
		private System.Windows.Forms.TextBox txtRMb;
		private System.Windows.Forms.TextBox txtRMa;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox txtMMInc;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtMM;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnClearGrid;
		private System.Windows.Forms.Button btnSelectRightVPixel;
		private System.Windows.Forms.Button btnSelectLeftVPixel;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// The k-suffixed text box and button pairs share stems with the float fields mLMk, mLPk,
		/// mRMk and mRPk declared further down.
		/// </summary>
		private System.Windows.Forms.TextBox txtRPk;
		private System.Windows.Forms.TextBox txtLPk;
		private System.Windows.Forms.Button btnRPk;
		private System.Windows.Forms.Button btnLPk;
		private System.Windows.Forms.TextBox txtRMk;
		private System.Windows.Forms.TextBox txtLMk;
		private System.Windows.Forms.Button btnRMk;
		private System.Windows.Forms.Button btnLMk;
		/// <summary>
		/// Text boxes for the CnPixel values of each side, matching the float fields mLCnPixel and
		/// mRCnPixel.
		/// </summary>
		private System.Windows.Forms.TextBox txtRCnPixel;
		private System.Windows.Forms.TextBox txtLCnPixel;
		private System.Windows.Forms.Button btnRCnPixel;
		private System.Windows.Forms.Button btnLCnPixel;
		/// <summary>
		/// Grid whose column objects mode, mm, LeftPixel and RightPixel are declared as separate
		/// fields further down.
		/// </summary>
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.Button btnPixelStart;
		private System.Windows.Forms.Button btnSaveNow;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.TextBox txtUSB;
		private System.Windows.Forms.Button btnUSB;
		private System.Windows.Forms.TextBox txtLMicomAngle;
		private System.Windows.Forms.TextBox txtRMicomAngle;
		private System.Windows.Forms.TextBox txtLComputerAngle;
		private System.Windows.Forms.TextBox txtRComputerAngle;
		/// <summary>
		/// A System.Windows.Forms.Timer raises its Tick event on the UI thread, so a handler can
		/// touch these controls directly without Invoke.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtX_Length;
		private System.Windows.Forms.TextBox txtY_Length;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtDistortionState;
		private System.Windows.Forms.Button btnDistortionState;
		private System.Windows.Forms.Button btnLSendABC;
		private System.Windows.Forms.Button btnRSendABC;
		/// <summary>
		/// Six numbered text box and button pairs follow for each of the RP, RM, LP and LM stems,
		/// matching the float fields mRPG1 to mLMG6 in the second distortion block.
		/// </summary>
		private System.Windows.Forms.TextBox txtRPG1;
		private System.Windows.Forms.Button btnRPG1;
		private System.Windows.Forms.TextBox txtRPG2;
		private System.Windows.Forms.Button btnRPG2;
		private System.Windows.Forms.TextBox txtRPG3;
		private System.Windows.Forms.Button btnRPG3;
		private System.Windows.Forms.TextBox txtRPG4;
		private System.Windows.Forms.Button btnRPG4;
		private System.Windows.Forms.TextBox txtRPG5;
		private System.Windows.Forms.Button btnRPG5;
		private System.Windows.Forms.TextBox txtRPG6;
		private System.Windows.Forms.Button btnRPG6;
		private System.Windows.Forms.TextBox txtRMG1;
		private System.Windows.Forms.Button btnRMG1;
		private System.Windows.Forms.TextBox txtRMG2;
		private System.Windows.Forms.Button btnRMG2;
		private System.Windows.Forms.TextBox txtRMG3;
		private System.Windows.Forms.Button btnRMG3;
		private System.Windows.Forms.TextBox txtRMG4;
		private System.Windows.Forms.Button btnRMG4;
		private System.Windows.Forms.TextBox txtRMG5;
		private System.Windows.Forms.Button btnRMG5;
		private System.Windows.Forms.TextBox txtRMG6;
		private System.Windows.Forms.Button btnRMG6;
		private System.Windows.Forms.TextBox txtLPG1;
		private System.Windows.Forms.Button btnLPG1;
		private System.Windows.Forms.TextBox txtLPG2;
		private System.Windows.Forms.Button btnLPG2;
		private System.Windows.Forms.TextBox txtLPG3;
		private System.Windows.Forms.Button btnLPG3;
		private System.Windows.Forms.TextBox txtLPG4;
		private System.Windows.Forms.Button btnLPG4;
		private System.Windows.Forms.TextBox txtLPG5;
		private System.Windows.Forms.Button btnLPG5;
		private System.Windows.Forms.TextBox txtLPG6;
		private System.Windows.Forms.Button btnLPG6;
		private System.Windows.Forms.TextBox txtLMG1;
		private System.Windows.Forms.Button btnLMG1;
		private System.Windows.Forms.TextBox txtLMG2;
		private System.Windows.Forms.Button btnLMG2;
		private System.Windows.Forms.TextBox txtLMG3;
		private System.Windows.Forms.Button btnLMG3;
		private System.Windows.Forms.TextBox txtLMG4;
		private System.Windows.Forms.Button btnLMG4;
		private System.Windows.Forms.TextBox txtLMG5;
		private System.Windows.Forms.Button btnLMG5;
		private System.Windows.Forms.TextBox txtLMG6;
		private System.Windows.Forms.Button btnLMG6;
		private System.Windows.Forms.Button btnRead;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// The 6-suffixed computer angle boxes share their suffix with the GraphLensLeft6 and
		/// GraphLensRight6 bitmaps and the pFrmLeftGraph6 and pFrmRightGraph6 forms.
		/// </summary>
		private System.Windows.Forms.TextBox txtLComputerAngle6;
		private System.Windows.Forms.TextBox txtRComputerAngle6;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtLShiftAngle;
		private System.Windows.Forms.TextBox txtRShiftAngle;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtLEDFocus;
		private System.Windows.Forms.TextBox txtTarget;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txtLFocusAngleCom;
		private System.Windows.Forms.TextBox txtRFocusAngleCom;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox txtLFocusAngleShift;
		private System.Windows.Forms.TextBox txtRFocusAngleShift;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox6;
		/// <summary>
		/// Size and space buttons and text boxes share names with the ushort fields mHSize, mVSize,
		/// mLSpace, mRSpace, mBSpace and mTSpace.
		/// </summary>
		private System.Windows.Forms.Button btnHSize;
		private System.Windows.Forms.Button btnVSize;
		private System.Windows.Forms.Button btnLSpace;
		private System.Windows.Forms.Button btnRSpace;
		private System.Windows.Forms.Button btnBSpace;
		private System.Windows.Forms.TextBox txtHSize;
		private System.Windows.Forms.TextBox txtVSize;
		private System.Windows.Forms.TextBox txtLSpace;
		private System.Windows.Forms.TextBox txtRSpace;
		private System.Windows.Forms.TextBox txtBSpace;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TextBox txtTSpace;
		private System.Windows.Forms.Button btnTSpace;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.TextBox txtLEDFocusDistance;
		private System.Windows.Forms.Button btnLEDFocusDistance;
		private System.Windows.Forms.TextBox txtLEDFocusEnable;
		private System.Windows.Forms.Button btnLEDFocusEnable;
		private System.Windows.Forms.Button btnRFocusRatio;
		private System.Windows.Forms.Button btnLFocusRatio;
		private System.Windows.Forms.TextBox txtRFocusRatio;
		private System.Windows.Forms.TextBox txtLFocusRatio;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox txtLAfterShiftAngle;
		private System.Windows.Forms.TextBox txtRAfterShiftAngle;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox txtX_Length_Shift_Computer;
		private System.Windows.Forms.TextBox txtY_Length_Shift_Computer;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.TextBox txtXF_Length;
		private System.Windows.Forms.TextBox txtYF_Length;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.TextBox txtLFA_Shift;
		private System.Windows.Forms.TextBox txtRFA_Shift;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.TextBox txtLFA;
		private System.Windows.Forms.TextBox txtRFA;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.TextBox txtLMicomFA_Shift;
		private System.Windows.Forms.TextBox txtRMicomFA_Shift;
		private System.Windows.Forms.TextBox txtLW2;
		private System.Windows.Forms.TextBox txtLW1;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtRW2;
		private System.Windows.Forms.TextBox txtRW1;
		/// <summary>
		/// These column fields are plain DataGridViewTextBoxColumn objects, so each cell they hold
		/// is edited as text.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn mode;
		private System.Windows.Forms.DataGridViewTextBoxColumn mm;
		private System.Windows.Forms.DataGridViewTextBoxColumn LeftPixel;
		private System.Windows.Forms.DataGridViewTextBoxColumn RightPixel;
		private System.Windows.Forms.Button btnLAutoData;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.TextBox txtLShiftPixel;
		private System.Windows.Forms.TextBox txtRShiftPixel;
		private System.Windows.Forms.Button btnRAutoData;
		private System.Windows.Forms.TextBox txtSampling;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.TextBox txtInterval;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Button btnDegreeStart;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Button btnRShiftPixel;
		private System.Windows.Forms.Button btnLShiftPixel;
		private System.Windows.Forms.TextBox txtLShiftPixel1;
		private System.Windows.Forms.TextBox txtRShiftPixel1;
		private System.Windows.Forms.Button btnRShiftAngle;
		private System.Windows.Forms.Button btnLShiftAngle;
		private System.Windows.Forms.Button btnLLensPixelBasis;
		private System.Windows.Forms.TextBox txtLLensPixelBasis;
		private System.Windows.Forms.TextBox txtLShiftAngle1;
		private System.Windows.Forms.TextBox txtRShiftAngle1;
		private System.Windows.Forms.Button btnRLensPixelBasis;
		private System.Windows.Forms.TextBox txtRLensPixelBasis;
		private System.Windows.Forms.Button btnLLensPixel;
		private System.Windows.Forms.TextBox txtLLensPixel;
		private System.Windows.Forms.Button btnRLensPixel;
		private System.Windows.Forms.TextBox txtRLensPixel;
		private System.Windows.Forms.Button btnLUserCorner;
		private System.Windows.Forms.Button btnLUserMK;
		private System.Windows.Forms.Button btnLUserPK;
		private System.Windows.Forms.TextBox txtLUserPK;
		private System.Windows.Forms.TextBox txtLUserMK;
		private System.Windows.Forms.TextBox txtLUserCorner;
		private System.Windows.Forms.Button btnRUserPK;
		private System.Windows.Forms.TextBox txtRUserPK;
		private System.Windows.Forms.Button btnRUserCorner;
		private System.Windows.Forms.Button btnRUserMK;
		private System.Windows.Forms.TextBox txtRUserCorner;
		private System.Windows.Forms.TextBox txtRUserMK;
		
		/// <summary>
		/// Like every bool field here, it starts as false until code assigns it.
		/// </summary>
		public bool		mCutEvent_flag;
		// mm 디스플레이 버튼 관련 플래그
		public float	tmpMM;
		/// <summary>
		/// Single-precision float keeps about seven significant digits, so repeatedly adding an
		/// increment such as 0.1 drifts: ten additions give a value close to 1.0 but not exactly
		/// 1.0.
		/// </summary>
		public float	tmpMMInc;
		// 수동값 디스플레이 버튼 관련 이벤트
		public float 	mLShiftPixel;
		/// <summary>
		/// Right-side counterpart of mLShiftPixel; the float fields in this group pair by L/R
		/// prefix.
		/// </summary>
		public float 	mRShiftPixel;
		public float 	mLLensPixelBasis;
		public float 	mRLensPixelBasis;
		public float 	mLLensPixel;
		public float 	mRLensPixel;
		
		// FOV 측정의 왼쪽 / 오른쪽 버튼 설정
		public bool	mLAutoData_flag;
		/// <summary>
		/// Right-side partner of mLAutoData_flag; the two flags are separate fields, so both can be
		/// true at once.
		/// </summary>
		public bool	mRAutoData_flag;
		// 범위 저장
		public ushort	mLMin_Save;
		/// <summary>
		/// The saved range values are ushort, so each holds 0 to 65535 and cannot be negative.
		/// </summary>
		public ushort	mLMax_Save;
		public ushort	mRMin_Save;
		public ushort	mRMax_Save;
		//FOV
		public ushort	mSampling;
		/// <summary>
		/// Both mSampling and mInterval are ushort and start at zero until assigned; a zero here
		/// will make any division by it throw.
		/// </summary>
		public ushort	mInterval;
		/// <summary>
		/// As a ushort this index cannot hold -1, so a negative "not found" marker cannot be stored
		/// in it.
		/// </summary>
		public ushort	mBaseLineIndex;		// 베이스라인 위치 저장
		public ushort	mPixel;
		/// <summary>
		/// Assigning an int to a ushort needs a cast, and in an unchecked context the value wraps
		/// modulo 65536, for example 70000 becomes 4464.
		/// </summary>
		public ushort	mHSize;
		public ushort	mVSize;
		public ushort	mPuckSize;
		public ushort	mOnTime;
		public ushort	mOffTime;
		public ushort	mLSpace;
		public ushort	mRSpace;
		public ushort	mBSpace;
		public ushort	mTSpace;
		/// <summary>
		/// Feature switches such as mSerial and mUSB are independent bools and all start false.
		/// </summary>
		public bool		mSerial;
		public bool		mUSB;
		public bool		mBuzzer;
		public bool		mLED;
		public bool		mWheel;
		public bool		mPcCalibration;
		public bool		mPixelStart;
		public bool		mDegreeStart;
		public bool		mRtcEenable;
		// Left
		public ushort	mLMin;
		/// <summary>
		/// mLMin and mLMax are separate ushort fields, and nothing here keeps mLMin at or below
		/// mLMax.
		/// </summary>
		public ushort	mLMax;
		public float	mLCnPixel;
		public ushort	mLCt;
		public ushort	mLNs;
		public ushort	mLGn;
		/// <summary>
		/// Three MX and three PX float values per side, with the same layout repeated under the
		/// right-side block.
		/// </summary>
		public float	mLMX3;
		public float	mLMX2;
		public float	mLMX1;
		public float	mLPX3;
		public float	mLPX2;
		public float	mLPX1;
		/// <summary>
		/// The k values for both sides are declared together here, among the left-side fields.
		/// </summary>
		public float	mLMk;
		public float	mLPk;
		public float	mRMk;
		public float	mRPk;
		// Right
		public ushort	mRMin;
		/// <summary>
		/// Right-side range, declared like mLMin and mLMax with the same 0 to 65535 limits.
		/// </summary>
		public ushort	mRMax;
		public float	mRCnPixel;
		public ushort	mRCt;
		public ushort	mRNs;
		public ushort	mRGn;
		public float	mRMX3;
		public float	mRMX2;
		public float	mRMX1;
		public float	mRPX3;
		public float	mRPX2;
		public float	mRPX1;
		// Other
		public ushort	mCalibrationKey;
		public ushort	mCalibrationKeyNum;
		public ushort	mWheelKey;
		public ushort	mWheelKeyNum;
		public ushort	mBuzzerKey;
		public ushort	mBuzzerKeyNum;
		/// <summary>
		/// Serial number and firmware versions are uint fields, holding 0 to 4294967295.
		/// </summary>
		public uint		mSerialNumber;
		public uint		mFirmVerMain;
		public uint		mFirmVerLeft;
		public uint		mFirmVerRight;
		/// <summary>
		/// Screen centre and ratio values are floats, so they can be fractional, unlike the ushort
		/// sizes above.
		/// </summary>
		public float	mScreenCenterX;
		public float	mScreenCenterY;
		public float	mScreenRatioX;
		public float	mScreenRatioY;
		public ushort	mHHHSize;
		public ushort	mWheelSpeed;
		public float	mRightClickArea;
		public ushort	mRightClickTime;
	
		/// <summary>
		/// The four graph bitmaps are null until created; the Dispose override here does not
		/// release them.
		/// </summary>
		private System.Drawing.Bitmap GraphLensLeft;
		private System.Drawing.Bitmap GraphLensLeft6;
		private System.Drawing.Bitmap GraphLensRight;
		private System.Drawing.Bitmap GraphLensRight6;
		/// <summary>
		/// Seven pens held as fields; they are null until assigned, like every reference field in
		/// the class.
		/// </summary>
		private System.Drawing.Pen GridPen;
		private System.Drawing.Pen GrayPen;
		private System.Drawing.Pen BlackPen;
		private System.Drawing.Pen RedPen;
		private System.Drawing.Pen BluePen;
		private System.Drawing.Pen Red2Pen;
		private System.Drawing.Pen Blue2Pen;

		/// <summary>
		/// Filter settings, two bools and a float manual value, all zero or false by default.
		/// </summary>
		public bool 	mFilterUse;
		public bool 	mFilterAuto;
		public float 	mFilterManualValue;
		
		// 왜곡 보정
		public ushort	mDistortionState;
		/// <summary>
		/// User corner, MK and PK floats are kept per side under the distortion correction heading.
		/// </summary>
		public float	mLeftUserCorner;
		public float	mLeftUserMK;
		public float	mLeftUserPK;
		public float	mRightUserCorner;
		public float	mRightUserMK;
		public float	mRightUserPK;

		
		/// <summary>
		/// Camera byte arrays are null until assigned, so code reading them must check for null or
		/// assignment first; each array has a bool field with the matching name stem.
		/// </summary>
		public byte[]	LeftCamera;
		public byte[]	RightCamera;
		public byte[]	LeftCameraCt;
		public byte[]	RightCameraCt;
		public byte[]	LeftCameraFd;
		public byte[]	RightCameraFd;
		public bool		LCamera;
		public bool		RCamera;
		public bool		LCameraCt;
		public bool		RCameraCt;
		public bool		LCameraFd;
		public bool		RCameraFd;

		/// <summary>
		/// Two bools named mMin and mMax, separate from the ushort range fields of similar names.
		/// </summary>
		public bool 	mMin;
		public bool 	mMax;

		/// <summary>
		/// Byte fields hold 0 to 255, so any selector stored in LeftRightAll or DfCtFd must fit in
		/// one byte.
		/// </summary>
		public byte LeftRightAll;
		public byte DfCtFd;
		
		/// <summary>
		/// Plain int tab index, zero until set.
		/// </summary>
		public int mTabIndex;
		
		//왜곡 보정2
		public float	mLMG6;
		/// <summary>
		/// Six numbered float coefficients per stem (LMG, LPG, RMG, RPG), matching the numbered
		/// text boxes.
		/// </summary>
		public float	mLMG5;
		public float	mLMG4;
		public float	mLMG3;
		public float	mLMG2;
		public float	mLMG1;

		public float	mLPG6;
		public float	mLPG5;
		public float	mLPG4;
		public float	mLPG3;
		public float	mLPG2;
		public float	mLPG1;

		public float	mRMG6;
		public float	mRMG5;
		public float	mRMG4;
		public float	mRMG3;
		public float	mRMG2;
		public float	mRMG1;

		public float	mRPG6;
		public float	mRPG5;
		public float	mRPG4;
		public float	mRPG3;
		public float	mRPG2;
		public float	mRPG1;

		// 각도 보정
		public float	mLShift;
		/// <summary>
		/// Right-side shift angle, paired with mLShift.
		/// </summary>
		public float	mRShift;

		// Focus 각도 보정
		public ushort	mFocusEnable;
		/// <summary>
		/// Focus enable and distance are ushort while the focus ratios are float, so the ratios can
		/// be fractional.
		/// </summary>
		public ushort	mFocusDistance;
		public float	mLFocusRatio;
		public float	mRFocusRatio;

		// 각도 보정
		public float	mLMicomFA_Shift;
		/// <summary>
		/// Micom shift and W1/W2 values are floats kept per side.
		/// </summary>
		public float	mRMicomFA_Shift;
		public float	mLW1;
		public float	mLW2;
		public float	mRW1;
		public float	mRW2;

		/// <summary>
		/// Private reference to the main form; it stays null until assigned and is not disposed
		/// here.
		/// </summary>
		private OLDfrmMain pFrmMain;
		/// <summary>
		/// Public references to four graph forms, two per side, null until assigned.
		/// </summary>
		public OLDfrmDistortionGraph pFrmLeftGraph;
		public OLDfrmDistortionGraph pFrmRightGraph;
		public OLDfrmDistortionGraph pFrmLeftGraph6;
		public OLDfrmDistortionGraph pFrmRightGraph6;

		/// <summary>
		/// Standard Dispose pattern: disposing is true when called through Dispose() and false when
		/// called from the finalizer, where managed objects must not be touched.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources are released only on the explicit path, since during finalization
			// the container may already have been finalized.
			if( disposing )
			{
				// The container is null unless something assigned it, so the check prevents a
				// NullReferenceException.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs on both paths and releases the form's window handle and child
			// controls.
			base.Dispose( disposing );
		}
	}
}
