using System.Text;
using System.Windows.Forms;

namespace welmeTix
{
    public partial class OLDfrmEtcConfig : Form
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// These fields hold the last value that parsed successfully for each setting. A failed
        /// parse leaves the old value unchanged, so they can lag behind what the text box shows.
        /// </summary>
        public ushort mDeviceMode;
        public float mDavg;
        public float mAxis_K0;
        public float mAxis_K1;
        public float mAxis_K2;
        public float mAxis_K3;
        public float mAxis_P0;
        public float mAxis_P1;
        public float mAxis_P2;
        public float mAxis_P3;
        public ushort mCalMode;
        /// <summary>
        /// This is the only setting sent as UInt32. It uses the UInt32 send path with four bytes,
        /// while the other integer settings use two bytes.
        /// </summary>
        public uint mForcedDelay;
        public float mLShift;
        public float mRShift;

        public float mLShiftPixel;
        public float mRShiftPixel;

        public float mLLensPixelBasis;
        public float mRLensPixelBasis;
        public float mLLensPixel;
        public float mRLensPixel;

        public ushort mBaseLineIndex;
        public ushort mPixel;
        public ushort mHSize;
        public ushort mVSize;
        public ushort mPuckSize;
        public ushort mOnTime;
        public ushort mOffTime;
        public ushort mLSpace;
        public ushort mRSpace;
        public ushort mBSpace;
        public ushort mTSpace;
        public bool mSerial;
        public bool mUSB;
        public bool mBuzzer;
        public bool mLED;
        public bool mWheel;
        public ushort m2TouchMode;
        public bool mPcCalibration;
        public bool mPixelStart;
        public bool mRtcEenable;
        public ushort mLMin;
        public ushort mLMax;
        public float mLCnPixel;
        public ushort mLCt;
        public ushort mLNs;
        public ushort mLGn;
        public float mLMX3;
        public float mLMX2;
        public float mLMX1;
        public float mLPX3;
        public float mLPX2;
        public float mLPX1;
        public float mLMk;
        public float mLPk;
        public float mRMk;
        public float mRPk;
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
        public float mDoubleClickArea;
        public ushort mDoubleClickTime;
        public bool mFilterUse;
        public bool mFilterAuto;
        public float mFilterManualValue;
        public ushort mDistortionState;
        public float mLeftUserCorner;
        public float mLeftUserMK;
        public float mLeftUserPK;
        public float mRightUserCorner;
        public float mRightUserMK;
        public float mRightUserPK;
        public float mLeftUserMD;
        public float mLeftUserPD;
        public float mRightUserMD;
        public float mRightUserPD;
        public float mLMG6;
        public float mLMG5;
        public float mLMG4;
        public float mLMG3;
        public float mLMG2;
        public float mLMG1;
        public float mLPG6;
        public float mLPG5;
        public float mLPG4;
        public float mLPG3;
        public float mLPG2;
        public float mLPG1;
        public float mRMG6;
        public float mRMG5;
        public float mRMG4;
        public float mRMG3;
        public float mRMG2;
        public float mRMG1;
        public float mRPG6;
        public float mRPG5;
        public float mRPG4;
        public float mRPG3;
        public float mRPG2;
        public float mRPG1;
        public ushort mTouchSize;
        public ushort mTouchSizeCheckOK;
        public ushort mFocusEnable;
        public ushort mFocusDistance;
        public float mLFocusRatio;
        public float mRFocusRatio;
        
        public byte[] LeftCamera = new byte[256];
        public byte[] RightCamera = new byte[256];
        public byte[] LeftCameraCt = new byte[256];
        public byte[] RightCameraCt = new byte[256];
        public byte[] LeftCameraFd = new byte[256];
        public byte[] RightCameraFd = new byte[256];


        public bool LCamera = true;
        public bool RCamera = true;
        public bool LCameraCt = false;
        public bool RCameraCt = false;
        public bool LCameraFd = false;
        public bool RCameraFd = false;
        public bool mMin;
        public bool mMax;

        public byte LeftRightAll = 0; // 체크박스 1개인경우 RadioButtonCheckedTab 함수에서 좌우구분애 영향을 받으므로 탭 인덱스 보정값 선언
        public byte DfCtFd = 0;       // 체크박스 1개인경우 RadioButtonCheckedTab 함수에서 모드 구분애 영향을 받으므로 탭 인덱스 보정값 선언
        public int mTabIndex = 0;




        private OLDfrmMain pFrmMain;

        private System.Windows.Forms.TextBox txtWheelSpeed;
        private System.Windows.Forms.Button btnWheelSpeed;
        private System.Windows.Forms.TextBox txtRightClickTime;
        private System.Windows.Forms.Button btnRightClickTime;
        private System.Windows.Forms.TextBox txtRightClickArea;
        private System.Windows.Forms.Button btnRightClickArea;
        private System.Windows.Forms.TextBox txtHHHSize;
        private System.Windows.Forms.Button btnHHHSize;
        private System.Windows.Forms.TextBox txtRPk;
        private System.Windows.Forms.TextBox txtRMk;
        private System.Windows.Forms.Button btnRPk;
        private System.Windows.Forms.Button btnRMk;
        private System.Windows.Forms.TextBox txtLPk;
        private System.Windows.Forms.TextBox txtLMk;
        private System.Windows.Forms.Button btnLPk;
        private System.Windows.Forms.Button btnLMk;
        private System.Windows.Forms.TextBox txtFirmVerRight;
        private System.Windows.Forms.TextBox txtFirmVerLeft;
        private System.Windows.Forms.TextBox txtFirmVerMain;
        private System.Windows.Forms.TextBox txtScreenRatioY;
        private System.Windows.Forms.TextBox txtScreenRatioX;
        private System.Windows.Forms.TextBox txtScreenCenterY;
        private System.Windows.Forms.TextBox txtScreenCenterX;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.TextBox txtBuzzerKeyNum;
        private System.Windows.Forms.TextBox txtBuzzerKey;
        private System.Windows.Forms.TextBox txtWheelKeyNum;
        private System.Windows.Forms.TextBox txtWheelKey;
        private System.Windows.Forms.TextBox txtCalibrationKeyNum;
        private System.Windows.Forms.TextBox txtCalibrationKey;
        private System.Windows.Forms.TextBox txtWheel;
        private System.Windows.Forms.TextBox txtTSpace;
        private System.Windows.Forms.TextBox txtBSpace;
        private System.Windows.Forms.TextBox txtRSpace;
        private System.Windows.Forms.TextBox txtLSpace;
        private System.Windows.Forms.TextBox txtRGn;
        private System.Windows.Forms.TextBox txtRNs;
        private System.Windows.Forms.TextBox txtRCt;
        private System.Windows.Forms.TextBox txtLGn;
        private System.Windows.Forms.TextBox txtLNs;
        private System.Windows.Forms.TextBox txtLCt;
        private System.Windows.Forms.TextBox txtRPX1;
        private System.Windows.Forms.TextBox txtRPX2;
        private System.Windows.Forms.TextBox txtRPX3;
        private System.Windows.Forms.TextBox txtRMX1;
        private System.Windows.Forms.TextBox txtRMX2;
        private System.Windows.Forms.TextBox txtRMX3;
        private System.Windows.Forms.TextBox txtRCnPixel;
        private System.Windows.Forms.TextBox txtRMax;
        private System.Windows.Forms.TextBox txtRMin;
        private System.Windows.Forms.TextBox txtLPX1;
        private System.Windows.Forms.TextBox txtLPX2;
        private System.Windows.Forms.TextBox txtLPX3;
        private System.Windows.Forms.TextBox txtLMX1;
        private System.Windows.Forms.TextBox txtLMX2;
        private System.Windows.Forms.TextBox txtLMX3;
        private System.Windows.Forms.TextBox txtLCnPixel;
        private System.Windows.Forms.TextBox txtLMax;
        private System.Windows.Forms.TextBox txtLMin;
        private System.Windows.Forms.TextBox txtLED;
        private System.Windows.Forms.TextBox txtBuzzer;
        private System.Windows.Forms.TextBox txtUSB;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.TextBox txtOffTime;
        private System.Windows.Forms.TextBox txtOnTime;
        private System.Windows.Forms.TextBox txtPuckSize;
        private System.Windows.Forms.TextBox txtVSize;
        private System.Windows.Forms.TextBox txtHSize;
        private System.Windows.Forms.TextBox txtPixel;
        private System.Windows.Forms.Button btnFirmVerRight;
        private System.Windows.Forms.Button btnFirmVerLeft;
        private System.Windows.Forms.Button btnFirmVerMain;
        private System.Windows.Forms.Button btnScreenRatioY;
        private System.Windows.Forms.Button btnScreenRatioX;
        private System.Windows.Forms.Button btnScreenCenterY;
        private System.Windows.Forms.Button btnScreenCenterX;
        private System.Windows.Forms.Button btnSerialNumber;
        private System.Windows.Forms.Button btnBuzzerKeyNum;
        private System.Windows.Forms.Button btnBuzzerKey;
        private System.Windows.Forms.Button btnWheelKeyNum;
        private System.Windows.Forms.Button btnWheelKey;
        private System.Windows.Forms.Button btnCalibrationKeyNum;
        private System.Windows.Forms.Button btnCalibrationKey;
        private System.Windows.Forms.Button btnWheel;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnTSpace;
        private System.Windows.Forms.Button btnBSpace;
        private System.Windows.Forms.Button btnRSpace;
        private System.Windows.Forms.Button btnLSpace;
        private System.Windows.Forms.Button btnRGn;
        private System.Windows.Forms.Button btnRNs;
        private System.Windows.Forms.Button btnRCt;
        private System.Windows.Forms.Button btnLGn;
        private System.Windows.Forms.Button btnLNs;
        private System.Windows.Forms.Button btnLCt;
        private System.Windows.Forms.Button btnRPX1;
        private System.Windows.Forms.Button btnRPX2;
        private System.Windows.Forms.Button btnRPX3;
        private System.Windows.Forms.Button btnRMX1;
        private System.Windows.Forms.Button btnRMX2;
        private System.Windows.Forms.Button btnRMX3;
        private System.Windows.Forms.Button btnRCnPixel;
        private System.Windows.Forms.Button btnRMax;
        private System.Windows.Forms.Button btnRMin;
        private System.Windows.Forms.Button btnLPX1;
        private System.Windows.Forms.Button btnLPX2;
        private System.Windows.Forms.Button btnLPX3;
        private System.Windows.Forms.Button btnLMX1;
        private System.Windows.Forms.Button btnLMX2;
        private System.Windows.Forms.Button btnLMX3;
        private System.Windows.Forms.Button btnLCnPixel;
        private System.Windows.Forms.Button btnLMax;
        private System.Windows.Forms.Button btnLMin;
        private System.Windows.Forms.Button btnTransmit;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDefault;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnLED;
        private System.Windows.Forms.Button btnBuzzer;
        private System.Windows.Forms.Button btnUSB;
        private System.Windows.Forms.Button btnSerial;
        private System.Windows.Forms.Button btnOffTime;
        private System.Windows.Forms.Button btnOnTime;
        private System.Windows.Forms.Button btnPuckSize;
        private System.Windows.Forms.Button btnVSize;
        private System.Windows.Forms.Button btnHSize;
        private System.Windows.Forms.Button btnPixel;
        private System.Windows.Forms.TextBox txtDistortionState;
        private System.Windows.Forms.Button btnDistortionState;
        private System.Windows.Forms.TextBox txtLUserPK;
        private System.Windows.Forms.TextBox txtLUserMK;
        private System.Windows.Forms.Button btnLUserPK;
        private System.Windows.Forms.Button btnLUserMK;
        private System.Windows.Forms.TextBox txtLUserCorner;
        private System.Windows.Forms.Button btnLUserCorner;
        private System.Windows.Forms.TextBox txtRUserCorner;
        private System.Windows.Forms.Button btnRUserCorner;
        private System.Windows.Forms.TextBox txtRUserPK;
        private System.Windows.Forms.TextBox txtRUserMK;
        private System.Windows.Forms.Button btnRUserPK;
        private System.Windows.Forms.Button btnRUserMK;
        private System.Windows.Forms.TextBox txtFilterManualValue;
        private System.Windows.Forms.TextBox txtFilterAuto;
        private System.Windows.Forms.TextBox txtFilterUse;
        private System.Windows.Forms.Button btnFilterManualValue;
        private System.Windows.Forms.Button btnFilterAuto;
        private System.Windows.Forms.Button btnFilterUse;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnSaveNow;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtRUserPD;
        private System.Windows.Forms.TextBox txtRUserMD;
        private System.Windows.Forms.Button btnRUserPD;
        private System.Windows.Forms.Button btnRUserMD;
        private System.Windows.Forms.TextBox txtLUserPD;
        private System.Windows.Forms.TextBox txtLUserMD;
        private System.Windows.Forms.Button btnLUserPD;
        private System.Windows.Forms.Button btnLUserMD;
        private System.Windows.Forms.TextBox txtDoubleClickTime;
        private System.Windows.Forms.Button btnDoubleClickTime;
        private System.Windows.Forms.TextBox txtDoubleClickArea;
        private System.Windows.Forms.Button btnDoubleClickArea;
        private System.Windows.Forms.TextBox txtLMG6;
        private System.Windows.Forms.Button btnLMG6;
        private System.Windows.Forms.TextBox txtLMG5;
        private System.Windows.Forms.Button btnLMG5;
        private System.Windows.Forms.TextBox txtLMG3;
        private System.Windows.Forms.Button btnLMG3;
        private System.Windows.Forms.TextBox txtLMG4;
        private System.Windows.Forms.Button btnLMG4;
        private System.Windows.Forms.TextBox txtLMG2;
        private System.Windows.Forms.Button btnLMG2;
        private System.Windows.Forms.TextBox txtLMG1;
        private System.Windows.Forms.Button btnLMG1;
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
        private System.Windows.Forms.TextBox txtTouchSize;
        private System.Windows.Forms.Button btnTouchSize;
        private System.Windows.Forms.TextBox txtTouchSizeOK;
        private System.Windows.Forms.Button btnTouchSizeOK;
        /// <summary>
        /// The text boxes hold what the technician types. Each one is paired with the m-field of
        /// the same name, which keeps the last value that was parsed and sent.
        /// </summary>
        private System.Windows.Forms.TextBox txtLEDFocusEnable;
        private System.Windows.Forms.Button btnLEDFocusEnable;
        private System.Windows.Forms.TextBox txtLEDFocusDistance;
        private System.Windows.Forms.Button btnLEDFocusDistance;
        private System.Windows.Forms.TextBox txtLFocusRatio;
        private System.Windows.Forms.TextBox txtRFocusRatio;
        private System.Windows.Forms.Button btnLFocusRatio;
        private System.Windows.Forms.Button btnRFocusRatio;
        private System.Windows.Forms.TextBox txt2TouchMode;
        private System.Windows.Forms.Button btn2TouchMode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnLLensPixel;
        private System.Windows.Forms.TextBox txtLLensPixel;
        private System.Windows.Forms.Button btnRLensPixel;
        private System.Windows.Forms.TextBox txtRLensPixel;
        private System.Windows.Forms.TextBox txtForcedDelay;
        private System.Windows.Forms.Button btnForcedDelay;
        private System.Windows.Forms.Button btnLLensPixelBasis;
        private System.Windows.Forms.TextBox txtLLensPixelBasis;
        private System.Windows.Forms.Button btnRLensPixelBasis;
        private System.Windows.Forms.TextBox txtRLensPixelBasis;
        private System.Windows.Forms.TextBox txtLShiftAngle;
        private System.Windows.Forms.TextBox txtRShiftAngle;
        private System.Windows.Forms.Button btnRShiftAngle;
        private System.Windows.Forms.Button btnLShiftAngle;
        private System.Windows.Forms.Button btnRShiftPixel;
        private System.Windows.Forms.Button btnLShiftPixel;
        private System.Windows.Forms.TextBox txtLShiftPixel;
        private System.Windows.Forms.TextBox txtRShiftPixel;
        private System.Windows.Forms.Button btnDeviceMode;
        private System.Windows.Forms.TextBox txtDeviceMode;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btnAxis_K3;
        private System.Windows.Forms.TextBox txtAxis_K3;
        private System.Windows.Forms.Button btnAxis_K2;
        private System.Windows.Forms.TextBox txtAxis_K2;
        private System.Windows.Forms.Button btnAxis_K1;
        private System.Windows.Forms.TextBox txtAxis_K1;
        private System.Windows.Forms.Button btnAxis_K0;
        private System.Windows.Forms.TextBox txtAxis_K0;
        private System.Windows.Forms.Button btnDavg;
        private System.Windows.Forms.TextBox txtDavg;
        private System.Windows.Forms.Button btnAxis_P3;
        private System.Windows.Forms.TextBox txtAxis_P3;
        private System.Windows.Forms.Button btnAxis_P2;
        private System.Windows.Forms.TextBox txtAxis_P2;
        private System.Windows.Forms.Button btnAxis_P1;
        private System.Windows.Forms.TextBox txtAxis_P1;
        private System.Windows.Forms.Button btnAxis_P0;
        private System.Windows.Forms.TextBox txtAxis_P0;
        private System.Windows.Forms.Button btnCalMode;
        private System.Windows.Forms.TextBox txtCalMode;


        [System.Runtime.InteropServices.DllImport("kernel32")]
        public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        [System.Runtime.InteropServices.DllImport("kernel32")]
        public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
