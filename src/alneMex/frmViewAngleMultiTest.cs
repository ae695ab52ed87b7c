/*
 * Simulates and tests a four-corner optical touch layout: each corner camera (LT, RT, RB, LB) sees
 * fingers as shadows, angle ranges in degrees, and the form triangulates finger positions from
 * them and draws the result. In Windows Test mode, mouse clicks place virtual fingers and
 * AddShadows computes the shadows they would cast. In Device Test mode, timer1 reads each camera's
 * shadow data through hgUSB and adds stored per-camera offsets. DrawPicture then runs
 * DetectFingers, which intersects shadow pairs into candidates and scores out ghosts, and paints
 * shadows, candidates and detections into picBox. IncommingDataHandler fills in the screen
 * geometry and the offsets, including those produced by a Camera Correction run.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace alneMex
{
    public partial class frmViewAngleMultiTest : Form
    {
        /// <summary>
        /// Parent form that opened this one; FormClosed clears its hgViewAngleMultiTest reference.
        /// </summary>
        private frmMain hgFrmMain;
        private frmViewAngle hgFrmViewAngle;
        /// <summary>
        /// Connection taken from hgFrmMain. The parent constructor subscribes IncommingDataHandler
        /// to it and FormClosed unsubscribes. The parameterless constructor leaves it null, while
        /// Load calls hgUSB.SendRequest, so only a form built with the parent constructor can load.
        /// </summary>
        private hgComm hgUSB;

        /// <summary>
        /// Virtual fingers placed with the mouse in Windows Test mode, in virtual units; only the
        /// first FingerDetectNum slots are live.
        /// </summary>
        private Finger[] Fingers;
        /// <summary>
        /// Candidate intersections from every camera pairing, rebuilt by each DetectFingers call;
        /// sized MaxFingerDetectNumWithGhost so that six pairings of up to MaxCamDetectNum shadows
        /// each fit.
        /// </summary>
        private Finger[] PossibleFingers;
        /// <summary>
        /// Fingers kept after ghost removal, at most MaxFingerDetectNum of them, with
        /// DetectedFingerNum live entries.
        /// </summary>
        private Finger[] DetectedFingers;
        private Finger[] tmpFingers;

        /// <summary>
        /// Corner cameras: c1 is created at LT, c2 at RT, c3 at RB and c4 at LB. All four are
        /// rebuilt each time a test mode is set, so a change to MaxCamDetectNum or to the virtual
        /// size only takes effect there.
        /// </summary>
        private CameraInfo c1;
        private CameraInfo c2;
        private CameraInfo c3;
        private CameraInfo c4;

        /// <summary>
        /// Guard for timer1_Tick: it is set true when Device Test mode starts the timer and cleared
        /// while a tick reads the cameras.
        /// </summary>
        private bool bStarted;
        /// <summary>
        /// Capacity of each camera's shadow list; CameraInfo.AddShadow refuses shadows beyond it.
        /// </summary>
        private int MaxCamDetectNum;
        private int MaxFingerDetectNum;
        /// <summary>
        /// Upper bound on candidates, 6 × MaxCamDetectNum², which is 600 for 10 shadows per camera.
        /// </summary>
        private int MaxFingerDetectNumWithGhost;
        private int FingerDetectNum;
        /// <summary>
        /// Slot in Fingers that mouse moves update; it is set by the last MouseDown.
        /// </summary>
        private int FingerDetectIndex;
        private int DetectedFingerNum;
        /// <summary>
        /// Finger diameter in virtual units: the track bar's pixel value divided by v_ratio, e.g.
        /// 20 / 800 = 0.025.
        /// </summary>
        private double FingerThickness;
        private int PossibleFingerDetectNum;
        private int PossibleFingerDetectIndex;

        /// <summary>
        /// Virtual drawing space: the width is always 1 and the height is the display's aspect
        /// ratio. v_ratio converts units to picBox pixels, at 800 pixels per unit.
        /// </summary>
        private double v_width;
        private double v_height;
        private double v_ratio;

        /// <summary>
        /// True in Windows Test mode; it gates mouse input and the drawing of the virtual fingers.
        /// </summary>
        private bool WindowsTestMode;
        private bool mouseDown;

        /// <summary>
        /// Per-camera switches for drawing the shadow wedges; they affect only DrawShadows, not
        /// detection.
        /// </summary>
        private bool ShowCam1Shadow;
        private bool ShowCam2Shadow;
        private bool ShowCam3Shadow;
        private bool ShowCam4Shadow;

        /// <summary>
        /// Per-camera angle offsets in radians; timer1_Tick converts them to degrees and adds them
        /// to each measured shadow angle.
        /// </summary>
        private double MidBasisShiftAngle_LT;
        private double MidBasisShiftAngle_RT;
        private double MidBasisShiftAngle_RB;
        private double MidBasisShiftAngle_LB;

        /// <summary>
        /// Each flag is set once Camera Correction has computed that camera's offset in the current
        /// run.
        /// </summary>
        private bool b_LT_Shift;
        private bool b_RT_Shift;
        private bool b_RB_Shift;
        private bool b_LB_Shift;
        /// <summary>
        /// Cleared by IncommingDataHandler when an offset value arrives from the UartTest module
        /// while all four per-camera flags are set.
        /// </summary>
        private bool b_Start_Camera_Correction;

        /// <summary>
        /// Screen geometry read from the device at Load: the total size and the margin on each
        /// side. Device Test mode and Camera Correction subtract the margins to get the active
        /// area.
        /// </summary>
        private double Main_Width;
        private double Main_Height;
        private double Main_Space_Up;
        private double Main_Space_Down;
        private double Main_Space_Left;
        private double Main_Space_Right;

        /// <summary>
        /// Active area size: the Main size minus both margins on each axis.
        /// </summary>
        private double Screen_Width;
        private double Screen_Height;

        /// <summary>
        /// Reference angles in radians for Camera Correction: AngleIN is the diagonal's angle from
        /// the horizontal edge and AngleOUT is its complement.
        /// </summary>
        private double AngleIN;
        private double AngleOUT;

        /// <summary>
        /// Win32 call that moves the mouse cursor to screen pixel coordinates;
        /// btnMouseInformationOutput_Click uses it.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SetCursorPos(int x, int y);

        /// <summary>
        /// GetSystemMetrics indexes for the primary display's width and height in pixels.
        /// </summary>
        private const int SM_CXSCREEN = 0;
        private const int SM_CYSCREEN = 1;

        [DllImport("user32.dll")]
        public static extern int GetSystemMetrics(int which);

        /// <summary>
        /// Each read queries the system again, so the values follow display changes.
        /// </summary>
        public static int ScreenX { get { return GetSystemMetrics(SM_CXSCREEN); } }
        public static int ScreenY { get { return GetSystemMetrics(SM_CYSCREEN); } }

        // p_ を add して直接代入すると一部、コンパイルにて解析できずエラーが起こるので
        // 代入や別の処理が加わる場合は、BeginInvoke 内で処理を行うようメソッドを呼び出す
        // その場合、インヴォーク処理が必要かどうか判定し、メソッド側で処理を行います
        private delegate void SetTextBoxCallback(TextBox tb, string str, Color c);
        /// <summary>
        /// Sets a TextBox's colour and text from any thread. Off the UI thread it re-posts itself
        /// through BeginInvoke, but only when the box is a direct child of this form, because
        /// Controls.Contains does not search nested containers. Any exception is swallowed, so a
        /// failed update is silent.
        /// </summary>
        private void SetTextInvoke(TextBox tb, string str, Color c)
        {
            try
            {
                if (tb.InvokeRequired)
                {
                    #region デリゲート
                    if (this.Controls.Contains(tb))
                    {
                        SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                        // BeginInvoke returns at once; the call runs later on the UI thread,
                        // enters this method again and takes the else branch.
                        this.BeginInvoke(d, new object[] { tb, str, c });
                    }
                    #endregion
                }
                else
                {
                    // 目的の処理
                    tb.ForeColor = c;
                    tb.Text = str;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the form without a parent, which leaves hgUSB, hgFrmMain and hgFrmViewAngle null.
        /// </summary>
        public frmViewAngleMultiTest()
        {
            InitializeComponent();
        }

        public frmViewAngleMultiTest(Form pParent)
        {
            // The cast throws if pParent is not a frmViewAngle.
            hgFrmViewAngle = (frmViewAngle)pParent;
            hgFrmMain = hgFrmViewAngle.hgFrmMain;
            hgUSB = hgFrmMain.hgUSB;
            // The handler is attached before InitializeComponent; it writes only fields, never
            // controls, so it does not depend on the controls existing.
            hgUSB.OnDataReceived += new DataReceivedEventHandler(IncommingDataHandler);
            InitializeComponent();
        }

        private void frmViewAngleMultiTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing a new delegate instance works because delegates compare by target and
            // method, so this removes the handler added in the constructor.
            hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);
            hgFrmViewAngle.hgViewAngleMultiTest = null;
        }

        /// <summary>
        /// Routes device replies by module. From the UartTest module it stores the four per-camera
        /// offsets and the six screen-geometry values. From each camera module, mode 50 replies
        /// during a Camera Correction run turn the reported angle into that camera's offset. Values
        /// are only written to fields and nothing is redrawn; the next tick or mode switch uses
        /// them.
        /// </summary>
        private void IncommingDataHandler(object sender, hgData e)
        {
            if (e.Module == (byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest)
            {
                switch ((hgSmartCamera.UsbMode)e.Mode)
                {
                    case hgSmartCamera.UsbMode.Left_Shadow_X_Tili:
                        {
                            if (e.Status == DataStatusType.Received)
                            {
                                // The value is taken as radians, the same unit the correction
                                // branches below send to this mode.
                                MidBasisShiftAngle_LT = e.Data;
                                // Once all four cameras have a new offset, the next offset value
                                // that arrives ends the correction run; the other three offset
                                // cases below do the same.
                                if (b_Start_Camera_Correction && b_LT_Shift && b_LB_Shift && b_RT_Shift && b_RB_Shift)
                                {
                                    b_Start_Camera_Correction = false;
                                }
                            }
                            break;
                        }
                    case hgSmartCamera.UsbMode.Right_Shadow_X_Tili:
                        {
                            if (e.Status == DataStatusType.Received)
                            {
                                MidBasisShiftAngle_RT = e.Data;
                                if (b_Start_Camera_Correction && b_LT_Shift && b_LB_Shift && b_RT_Shift && b_RB_Shift)
                                {
                                    b_Start_Camera_Correction = false;
                                }
                            }
                            break;
                        }
                    case hgSmartCamera.UsbMode.RD_Shadow_X_Tili:
                        {
                            if (e.Status == DataStatusType.Received)
                            {
                                MidBasisShiftAngle_RB = e.Data;
                                if (b_Start_Camera_Correction && b_LT_Shift && b_LB_Shift && b_RT_Shift && b_RB_Shift)
                                {
                                    b_Start_Camera_Correction = false;
                                }
                            }
                            break;
                        }
                    case hgSmartCamera.UsbMode.UD_Shadow_X_Tili:
                        {
                            if (e.Status == DataStatusType.Received)
                            {
                                MidBasisShiftAngle_LB = e.Data;
                                if (b_Start_Camera_Correction && b_LT_Shift && b_LB_Shift && b_RT_Shift && b_RB_Shift)
                                {
                                    b_Start_Camera_Correction = false;
                                }
                            }
                            break;
                        }
                    // 메인 화면의 넓이, 높이
                    case hgSmartCamera.UsbMode.ParamWidth:
                        {
                            // Geometry values overwrite the zeros set in Load; Device Test mode
                            // and Camera Correction read them later, so the replies must arrive
                            // before either is used.
                            if (e.Status == DataStatusType.Received)
                                Main_Width = e.Data;
                            break;
                        }
                    case hgSmartCamera.UsbMode.ParamHeight:
                        {
                            if (e.Status == DataStatusType.Received)
                                Main_Height = e.Data;
                            break;
                        }
                    case hgSmartCamera.UsbMode.ParamSpaceL:
                        {
                            if (e.Status == DataStatusType.Received)
                                Main_Space_Left = e.Data;
                            break;
                        }
                    case hgSmartCamera.UsbMode.ParamSpaceR:
                        {
                            if (e.Status == DataStatusType.Received)
                                Main_Space_Right = e.Data;
                            break;
                        }
                    case hgSmartCamera.UsbMode.ParamSpaceD:
                        {
                            if (e.Status == DataStatusType.Received)
                                Main_Space_Down = e.Data;
                            break;
                        }
                    case hgSmartCamera.UsbMode.ParamSpaceU:
                        {
                            if (e.Status == DataStatusType.Received)
                                Main_Space_Up = e.Data;
                            break;
                        }
                    default:
                        break;
                }
            }
            else if (e.Module == (byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_IR_Sensor_X_Tilt)
            {
                // During a correction run, a mode 50 reply is read as an angle in degrees, as the
                // ToRadian call below treats it.
                if (e.Mode == 50)
                {
                    if (e.Status == DataStatusType.Received)
                    {
                        // Only the first LT reading of a run is used; b_LT_Shift blocks later
                        // readings until btnCameraCorrection_Click clears it.
                        if (b_Start_Camera_Correction && b_LT_Shift == false)
                        {
                            // Offset = expected angle − measured angle. For a 1920 × 1080 active
                            // area, AngleIN is atan(1080 / 1920) ≈ 0.5124 rad (29.36°). A reading
                            // of 29.20° gives 0.5124 − 0.5096 ≈ 0.0027 rad, which timer1_Tick
                            // later adds back as about 0.16°.
                            MidBasisShiftAngle_LT = AngleIN - ToRadian(e.Data);
                            b_LT_Shift = true;
                            // The offset is handed through SetDataUser to the UartTest item for
                            // the LT offset, the same item that Load requests and that this
                            // handler's first switch reads back.
                            hgData send = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest, (byte)hgSmartCamera.UsbMode.Left_Shadow_X_Tili);
                            send.SetDataUser(MidBasisShiftAngle_LT);
                        }
                    }
                }
            }
            else if (e.Module == (byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_2_IR_Sensor_X_Tilt)
            {
                if (e.Mode == 50)
                {
                    if (e.Status == DataStatusType.Received)
                    {
                        if (b_Start_Camera_Correction && b_RT_Shift == false)
                        {
                            // RT angles are measured from the vertical edge (see xy2Angle), so the
                            // expected angle on the diagonal is AngleOUT, 90° − AngleIN, e.g.
                            // 60.64° for 1920 × 1080.
                            MidBasisShiftAngle_RT = AngleOUT - ToRadian(e.Data);
                            b_RT_Shift = true;
                            hgData send = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest, (byte)hgSmartCamera.UsbMode.Right_Shadow_X_Tili);
                            send.SetDataUser(MidBasisShiftAngle_RT);
                        }
                    }
                }
            }
            else if (e.Module == (byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_3_IR_Sensor_X_Tilt)
            {
                if (e.Mode == 50)
                {
                    if (e.Status == DataStatusType.Received)
                    {
                        if (b_Start_Camera_Correction && b_RB_Shift == false)
                        {
                            // RB angles, like LT angles, are measured from the horizontal edge, so
                            // the reference is AngleIN.
                            MidBasisShiftAngle_RB = AngleIN - ToRadian(e.Data);
                            b_RB_Shift = true;
                            hgData send = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest, (byte)hgSmartCamera.UsbMode.RD_Shadow_X_Tili);
                            send.SetDataUser(MidBasisShiftAngle_RB);
                        }
                    }
                }
            }
            else if (e.Module == (byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_4_IR_Sensor_X_Tilt)
            {
                if (e.Mode == 50)
                {
                    if (e.Status == DataStatusType.Received)
                    {
                        // Only b_Start_Camera_Correction is tested here, so every mode 50 reply
                        // during the run recomputes and resends the LB offset.
                        if (b_Start_Camera_Correction)
                        {
                            // LB angles are measured from the vertical edge, so the reference is
                            // AngleOUT.
                            MidBasisShiftAngle_LB = AngleOUT - ToRadian(e.Data);
                            b_LB_Shift = true;
                            hgData send = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest, (byte)hgSmartCamera.UsbMode.UD_Shadow_X_Tili);
                            send.SetDataUser(MidBasisShiftAngle_LB);
                        }
                    }
                }
            }


        }

        private void frmViewAngleMultiTest_Load(object sender, EventArgs e)
        {
            // Prepares the form: shows all shadows, sets Windows Test mode through its handler,
            // zeroes geometry and offsets, then asks the device for the six geometry values and
            // four stored offsets. The replies land in IncommingDataHandler.
            bStarted = false;

            ShowCam1Shadow = true;
            ShowCam2Shadow = true;
            ShowCam3Shadow = true;
            ShowCam4Shadow = true;

            // Calling the handler directly applies the designer default (Windows Test checked) and
            // builds the cameras and finger arrays before any draw or mouse handler can use them.
            radioBtnWindowsTest_CheckedChanged(null, null);

            // 설정값 읽기
            Main_Width = 0; Main_Height = 0; Main_Space_Up = 0; Main_Space_Down = 0;
            Main_Space_Left = 0; Main_Space_Right = 0;

            // The zeros stay until replies arrive, so switching to Device Test before then
            // computes the aspect ratio from zero sizes.
            hgUSB.SendRequest((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest, (byte)hgSmartCamera.UsbMode.ParamWidth);
            hgUSB.SendRequest((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest, (byte)hgSmartCamera.UsbMode.ParamHeight);
            hgUSB.SendRequest((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest, (byte)hgSmartCamera.UsbMode.ParamSpaceL);
            hgUSB.SendRequest((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest, (byte)hgSmartCamera.UsbMode.ParamSpaceR);
            hgUSB.SendRequest((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest, (byte)hgSmartCamera.UsbMode.ParamSpaceD);
            hgUSB.SendRequest((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest, (byte)hgSmartCamera.UsbMode.ParamSpaceU);

            // Offsets start at zero and are replaced by the stored values requested next, if the
            // device replies.
            MidBasisShiftAngle_LT = 0; MidBasisShiftAngle_RT = 0; MidBasisShiftAngle_RB = 0; MidBasisShiftAngle_LB = 0;
            b_LT_Shift = false; b_RT_Shift = false; b_RB_Shift = false; b_LB_Shift = false;
            // 전체 초기화
            b_Start_Camera_Correction = false;

            hgUSB.SendRequest((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest, (byte)hgSmartCamera.UsbMode.Left_Shadow_X_Tili);
            hgUSB.SendRequest((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest, (byte)hgSmartCamera.UsbMode.Right_Shadow_X_Tili);
            hgUSB.SendRequest((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest, (byte)hgSmartCamera.UsbMode.RD_Shadow_X_Tili);
            hgUSB.SendRequest((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_UartTest, (byte)hgSmartCamera.UsbMode.UD_Shadow_X_Tili);
        }

        /// <summary>
        /// 画面出力
        /// </summary>
        private void DrawPicture()
        {
            // Renders one frame into a fresh bitmap. Shadows are drawn first, so fingers and
            // candidates paint over them. DetectFingers must run before the two candidate draws
            // because it refills PossibleFingers and DetectedFingers from the current shadows.
            Bitmap pb = new Bitmap(picBox.Width, picBox.Height);
            Graphics g = Graphics.FromImage(pb);
            g.Clear(Color.White);

            // Draw Shadows
            DrawShadows(g);

            // Draw Finger
            if (WindowsTestMode)
                DrawFingers(g);

            // Detect Fingers
            DetectFingers();

            // Draw Possible Fingers
            DrawPossibleFingers(g);

            // Draw Detected Fingers
            DrawDetectedFingers(g);

            // The labels sit at the matching corners of the panel and show each camera's shadow
            // count: label1 LT, label2 RT, label3 RB and label4 LB.
            label1.Text = c1.NumOfShadows.ToString();
            label2.Text = c2.NumOfShadows.ToString();
            label3.Text = c3.NumOfShadows.ToString();
            label4.Text = c4.NumOfShadows.ToString();

            g.Dispose();
            // The Graphics is disposed first, so the bitmap is complete when picBox takes it and
            // repaints.
            picBox.Image = pb;
        }

        private void DrawFingers(Graphics g)
        {
            // Red discs at the true positions with diameter FingerThickness; Fingers is filled
            // only in Windows Test mode.
            if (FingerDetectNum > 0)
            {
                for (int i = 0; i < FingerDetectNum; i++)
                {
                    // x and y are shifted by half the diameter because FillEllipse takes a
                    // top-left corner.
                    DrawFinger(g, Fingers[i].x - FingerThickness / 2.0, Fingers[i].y - FingerThickness / 2.0, FingerThickness, FingerThickness);
                }
            }            
        }

        private void DrawFinger(Graphics g, double x, double y, double width, double height)
        {
            SolidBrush sb = new SolidBrush(Color.FromArgb(255, Color.Red));
            // Virtual units are scaled by v_ratio and truncated to whole pixels, e.g. 0.4875 × 800
            // = 390.
            g.FillEllipse(sb, (int)(x * v_ratio), (int)(y * v_ratio), (int)(width * v_ratio), (int)(height * v_ratio));
        }

        private void DrawPossibleFingers(Graphics g)
        {
            // Green candidate discs use 0.7 of the finger diameter and blue detections use 0.5.
            // With a 20-pixel finger the red, green and blue discs are 20, 14 and 10 pixels, so
            // all three stay visible when they coincide.
            double ratio = 0.7;

            if (PossibleFingerDetectNum > 0)
            {
                for (int i = 0; i < PossibleFingerDetectNum; i++)
                {
                    DrawPossibleFinger(g, PossibleFingers[i].x - FingerThickness * ratio / 2.0, PossibleFingers[i].y - FingerThickness * ratio / 2.0, FingerThickness * ratio, FingerThickness * ratio);
                }
            }
        }

        private void DrawPossibleFinger(Graphics g, double x, double y, double width, double height)
        {
            SolidBrush sb = new SolidBrush(Color.Green);
            g.FillEllipse(sb, (int)(x * v_ratio), (int)(y * v_ratio), (int)(width * v_ratio), (int)(height * v_ratio));
        }

        private void DrawTmpFinger(Graphics g, double x, double y, double width, double height)
        {
            SolidBrush sb = new SolidBrush(Color.Orange);
            g.FillEllipse(sb, (int)(x * v_ratio), (int)(y * v_ratio), (int)(width * v_ratio), (int)(height * v_ratio));
        }

        private void DrawDetectedFingers(Graphics g)
        {
            double ratio = 0.5;

            if (DetectedFingerNum > 0)
            {
                for (int i = 0; i < DetectedFingerNum; i++)
                {
                    DrawDetectedFinger(g, DetectedFingers[i].x - FingerThickness * ratio / 2.0, DetectedFingers[i].y - FingerThickness * ratio / 2.0, FingerThickness * ratio, FingerThickness * ratio);
                }
            }
        }

        private void DrawDetectedFinger(Graphics g, double x, double y, double width, double height)
        {
            SolidBrush sb = new SolidBrush(Color.FromArgb(255, Color.Blue));
            g.FillEllipse(sb, (int)(x * v_ratio), (int)(y * v_ratio), (int)(width * v_ratio), (int)(height * v_ratio));
        }

        private double ToRadian(double angle)
        {
            // Degrees to radians, e.g. 90 → π/2.
            return angle * Math.PI / 180;
        }

        private double ToAngle(double radian)
        {
            // Radians to degrees; timer1_Tick uses it to add the radian offsets to degree angles.
            return radian * 180 / Math.PI;
        }

        /// <summary>
        /// Switches between Windows test and device test
        /// </summary>
        private void radioBtnWindowsTest_CheckedChanged(object sender, EventArgs e)
        {
            // Windows Test
            if (radioBtnWindowsTest.Checked)
            {
                // Windows Test Mode
                WindowsTestMode = true;

                // timer stop
                timer1.Enabled = false;
                // This handler runs both when this button is checked and when it is unchecked
                // because Device Test was chosen, so the else branch below serves Device Test;
                // radioBtnDeviceTest_CheckedChanged is empty. Both branches rebuild the cameras
                // and finger arrays, dropping all fingers and shadows. Here the timer stops and
                // bStarted is cleared, so no device reads run.
                bStarted = false;

                // Set Image Size
                picBox.Width = 800;
                picBox.Height = 450;

                // Set Screen V_Width, V_Height
                v_width = 1;
                // With an 800 × 450 box, the space is 1 × 0.5625 units and v_ratio is 800 pixels
                // per unit.
                v_height = (double)picBox.Height / (double)picBox.Width;
                v_ratio = (double)picBox.Width / v_width;

                // Set Parameters
                MaxCamDetectNum = 10;
                MaxFingerDetectNum = trackBarMaxFingerNum.Value;
                label7.Text = MaxFingerDetectNum.ToString();
                // 6 × 10 × 10 = 600 candidate slots.
                MaxFingerDetectNumWithGhost = 6 * MaxCamDetectNum * MaxCamDetectNum;
                FingerDetectNum = 0;
                DetectedFingerNum = 0;
                // Pixels to units, e.g. 20 / 800 = 0.025.
                FingerThickness = (double)trackBarFingerThickness.Value / v_ratio;
                mouseDown = false;

                c1 = new CameraInfo(CameraInfo.CameraLocation.LT, MaxCamDetectNum, v_width, v_height);
                c2 = new CameraInfo(CameraInfo.CameraLocation.RT, MaxCamDetectNum, v_width, v_height);
                c3 = new CameraInfo(CameraInfo.CameraLocation.RB, MaxCamDetectNum, v_width, v_height);
                c4 = new CameraInfo(CameraInfo.CameraLocation.LB, MaxCamDetectNum, v_width, v_height);

                // The arrays are reallocated, so changing the finger count discards every placed
                // finger.
                Fingers = new Finger[MaxFingerDetectNum];
                for (int i = 0; i < MaxFingerDetectNum; i++) Fingers[i] = new Finger();

                PossibleFingers = new Finger[MaxFingerDetectNumWithGhost];
                for (int i = 0; i < MaxFingerDetectNumWithGhost; i++) PossibleFingers[i] = new Finger();

                DetectedFingers = new Finger[MaxFingerDetectNum];
                for (int i = 0; i < MaxFingerDetectNum; i++) DetectedFingers[i] = new Finger();

                tmpFingers = new Finger[MaxFingerDetectNum];
                for (int i = 0; i < MaxFingerDetectNum; i++) tmpFingers[i] = new Finger();

            }
            // Device(FHD) Test
            else
            {
                // 전체 넓이, 높이
                Screen_Width = Main_Width - Main_Space_Left - Main_Space_Right;
                // Active area from the device's reported size minus the margins; it needs the
                // geometry replies requested in Load.
                Screen_Height = Main_Height - Main_Space_Up - Main_Space_Down;

                // 넓이, 높이의 비
                double diff_w = Screen_Width;
                double diff_h = Screen_Height;

                // Set Image Size
                picBox.Width = 800;
                // The box keeps the screen's aspect ratio at 800 pixels wide, e.g. 1920 × 1080
                // gives (int)(800 × 0.5625) = 450.
                picBox.Height = (int)((double)800 * (diff_h / diff_w));

                // Set Screen V_Width, V_Height
                v_width = 1.0;
                v_height = diff_h / diff_w;
                v_ratio = (double)800 / v_width;

                // Set Parameters
                MaxCamDetectNum = 10;
                MaxFingerDetectNum = trackBarMaxFingerNum.Value;
                label7.Text = MaxFingerDetectNum.ToString();
                MaxFingerDetectNumWithGhost = 6 * MaxCamDetectNum * MaxCamDetectNum;
                FingerDetectNum = 0;
                DetectedFingerNum = 0;
                FingerThickness = (double)trackBarFingerThickness.Value / v_ratio;
                mouseDown = false;

                c1 = new CameraInfo(CameraInfo.CameraLocation.LT, MaxCamDetectNum, v_width, v_height);
                c2 = new CameraInfo(CameraInfo.CameraLocation.RT, MaxCamDetectNum, v_width, v_height);
                c3 = new CameraInfo(CameraInfo.CameraLocation.RB, MaxCamDetectNum, v_width, v_height);
                c4 = new CameraInfo(CameraInfo.CameraLocation.LB, MaxCamDetectNum, v_width, v_height);

                Fingers = new Finger[MaxFingerDetectNum];
                for (int i = 0; i < MaxFingerDetectNum; i++) Fingers[i] = new Finger();

                PossibleFingers = new Finger[MaxFingerDetectNumWithGhost];
                for (int i = 0; i < MaxFingerDetectNumWithGhost; i++) PossibleFingers[i] = new Finger();

                DetectedFingers = new Finger[MaxFingerDetectNum];
                for (int i = 0; i < MaxFingerDetectNum; i++) DetectedFingers[i] = new Finger();

                tmpFingers = new Finger[MaxFingerDetectNum];
                for (int i = 0; i < MaxFingerDetectNum; i++) tmpFingers[i] = new Finger();

                // The mode flag and timer are set last, after the cameras exist, because the first
                // tick uses c1 to c4.
                WindowsTestMode = false;

                bStarted = true;
                timer1.Enabled = true;
            }
        }

        private void picBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (WindowsTestMode)
            {
                mouseDown = true;

                // When every slot is in use the count restarts at 0. With 4 allowed fingers, a
                // fifth click overwrites slot 0 and leaves only that one finger counted.
                if (MaxFingerDetectNum == FingerDetectNum)
                    FingerDetectNum = 0;
                FingerDetectIndex = FingerDetectNum;
                // Pixel position to units, e.g. e.X = 400 gives 0.5.
                Fingers[FingerDetectIndex].x = (double)e.X / v_ratio;
                Fingers[FingerDetectIndex].y = (double)e.Y / v_ratio;
                FingerDetectNum++;

                // Shadows are recomputed from all live fingers before drawing.
                AddShadows();

                // Draw image
                DrawPicture();
            }
        }

        private void picBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (WindowsTestMode)
            {
                // Ends dragging; the finger stays where MouseMove last put it.
                mouseDown = false;

                AddShadows();

                // Draw image
                DrawPicture();
            }
        }

        private void picBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Drags the finger placed by the last MouseDown while the button is held.
            if (WindowsTestMode && mouseDown)
            {
                Fingers[FingerDetectIndex].x = (double)e.X / v_ratio;
                Fingers[FingerDetectIndex].y = (double)e.Y / v_ratio;

                AddShadows();

                // Draw image
                DrawPicture();
            }
        }

        private void AddShadows()
        {
            // Builds each camera's shadows from the virtual fingers. Seen from a corner, each
            // finger blocks an angular range centred on its direction, with a half-width of
            // atan(radius / distance). Every camera is cleared first, so the result reflects
            // exactly the live fingers; with none, all cameras end with no shadows.
            double d, gl, angle;

            c1.ClearShadows();
            c2.ClearShadows();
            c3.ClearShadows();
            c4.ClearShadows();

            for (int i = 0; i < FingerDetectNum; i++)
            {
                // LT
                d = Math.Sqrt(Fingers[i].x * Fingers[i].x + Fingers[i].y * Fingers[i].y);
                // Half-width in degrees. For the centre of a 1 × 0.5625 space, d = √(0.5² +
                // 0.28125²) ≈ 0.5737 and gl = atan(0.0125 / 0.5737) ≈ 1.25°. The angle is
                // atan2(0.28125, 0.5) ≈ 29.36°, so the LT shadow spans about 28.11° to 30.61°.
                gl = Math.Atan(FingerThickness / 2.0 / d) * 180 / Math.PI;
                // A finger exactly on the top edge gets angle 0; this same y test is used for all
                // four cameras.
                if (Fingers[i].y == 0)
                {
                    angle = 0;
                }
                else
                {
                    angle = c1.xy2Angle(Fingers[i].x, Fingers[i].y, CameraInfo.CameraLocation.LT);
                }
                AddShadow(ref c1, angle - gl, angle + gl);

                // RT
                d = Math.Sqrt(Math.Pow(v_width - Fingers[i].x, 2) + (Fingers[i].y * Fingers[i].y));
                gl = Math.Atan(FingerThickness / 2.0 / d) * 180 / Math.PI;
                if (Fingers[i].y == 0)
                {
                    angle = 0;
                }
                else
                {
                    // RT angles are measured from the right edge, e.g. the centre point gives 90°
                    // − 29.36° = 60.64°.
                    angle = c2.xy2Angle(Fingers[i].x, Fingers[i].y, CameraInfo.CameraLocation.RT);
                }
                AddShadow(ref c2, angle - gl, angle + gl);

                // RB
                d = Math.Sqrt(Math.Pow((double)(v_width - Fingers[i].x), 2) + Math.Pow((double)(v_height - Fingers[i].y), 2));
                gl = Math.Atan(FingerThickness / 2.0 / d) * 180 / Math.PI;
                if (Fingers[i].y == 0)
                {
                    angle = 0;
                }
                else
                {
                    angle = c3.xy2Angle(Fingers[i].x, Fingers[i].y, CameraInfo.CameraLocation.RB);
                }
                AddShadow(ref c3, angle - gl, angle + gl);

                // LB
                d = Math.Sqrt((Fingers[i].x * Fingers[i].x) + Math.Pow((double)(v_height - Fingers[i].y), 2));
                gl = Math.Atan(FingerThickness / 2.0 / d) * 180 / Math.PI;
                if (Fingers[i].y == 0)
                {
                    angle = 0;
                }
                else
                {
                    angle = c4.xy2Angle(Fingers[i].x, Fingers[i].y, CameraInfo.CameraLocation.LB);
                }
                AddShadow(ref c4, angle - gl, angle + gl);
            }
        }

        private void AddShadow(ref CameraInfo c, double Angle1, double Angle2)
        {
            // Adds one shadow from its two edge angles, given in either order, then merges
            // overlapping shadows so the camera holds disjoint ranges. Two fingers seen along
            // nearly the same line thus cast one wider shadow.
            double angle_min, angle_max;
            bool insersection = false;

            if (Angle1 < Angle2)
            {
                angle_min = Angle1;
                angle_max = Angle2;
            }
            else
            {
                angle_min = Angle2;
                angle_max = Angle1;
            }

            // Passing the centre and full width lets ShadowInfo.Set rebuild exactly angle_min and
            // angle_max as Start and End; depth is fixed at 0.9. If the camera already holds
            // MaxCamDetectNum shadows, AddShadow returns false and the new range is dropped.
            c.AddShadow((angle_min + angle_max) / 2.0, angle_max - angle_min, 0.9);

            for (int i = 0; i < c.NumOfShadows; i++)
            {
                int k = 0;
                for (; k < c.NumOfShadows; k++)
                {
                    if (i != k)
                    {
                        // Overlap test: either end of shadow i lies inside shadow k. A range k
                        // lying wholly inside i is caught when the loops reach k as the outer
                        // index.
                        if ((c.Shadows[k].Start <= c.Shadows[i].Start && c.Shadows[i].Start <= c.Shadows[k].End) ||
                            (c.Shadows[k].Start <= c.Shadows[i].End && c.Shadows[i].End <= c.Shadows[k].End))
                        {
                            insersection = true;
                            break;
                        }
                    }
                }

                if (insersection)
                {
                    // Merges k into i by taking the outer ends, e.g. [10°, 14°] and [12°, 16°]
                    // become [10°, 16°] with angle 13°. The Thickness and Depth of i keep their
                    // earlier values.
                    if (c.Shadows[i].Start > c.Shadows[k].Start) c.Shadows[i].Start = c.Shadows[k].Start;
                    if (c.Shadows[i].End < c.Shadows[k].End) c.Shadows[i].End = c.Shadows[k].End;
                    c.Shadows[i].Angle = (c.Shadows[i].Start + c.Shadows[i].End) / 2.0;

                    if (k < c.NumOfShadows - 1)
                    {
                        // Entries after k shift down one place to close the gap left by the merged
                        // shadow.
                        for (int j = k; j < c.NumOfShadows - 1; j++)
                        {
                            c.Shadows[j].Start = c.Shadows[j + 1].Start;
                            c.Shadows[j].End = c.Shadows[j + 1].End;
                            c.Shadows[j].Angle = c.Shadows[j + 1].Angle;
                            c.Shadows[j].Depth = c.Shadows[j + 1].Depth;
                            c.Shadows[j].Thickness = c.Shadows[j + 1].Thickness;
                            c.Shadows[j].updated = c.Shadows[j + 1].updated;
                        }
                    }

                    c.NumOfShadows--;
                    insersection = false;
                    // i is reset to 0, and the loop increment then continues the scan from index 1
                    // over the shortened list.
                    i = 0;
                }
            }
        }

        private void DrawShadow(Graphics g, double x1, double y1, double x2, double y2, double x3, double y3)
        {
            // Draws one shadow wedge as a translucent grey triangle from the camera corner (x1,
            // y1) to two far points, with black lines along the two rays. Any GDI+ exception is
            // swallowed, so a wedge that cannot be drawn is simply skipped.
            try
            {
                SolidBrush gray = new SolidBrush(Color.FromArgb(100, Color.LightGray));
                Pen p = new Pen(Color.Black);
                PointF pfp1 = new PointF((float)(x1 * v_ratio), (float)(y1 * v_ratio));
                PointF pfp2 = new PointF((float)(x2 * v_ratio), (float)(y2 * v_ratio));
                PointF pfp3 = new PointF((float)(x3 * v_ratio), (float)(y3 * v_ratio));
                PointF[] pfp = { pfp1, pfp2, pfp3 };
                g.FillPolygon(gray, pfp);
                g.DrawLine(p, (float)(x1 * v_ratio), (float)(y1 * v_ratio), (float)(x2 * v_ratio), (float)(y2 * v_ratio));
                g.DrawLine(p, (float)(x1 * v_ratio), (float)(y1 * v_ratio), (float)(x3 * v_ratio), (float)(y3 * v_ratio));
            }
            catch
            {
            }
        }

        private void DrawShadows(Graphics g)
        {
            for (int i = 0; i < c1.NumOfShadows; i++)
            {
                // The LT wedge's far points lie on the right edge: a ray at angle a from the top
                // edge reaches x = 1 at y = tan(a). For example, 29.36° gives y ≈ 0.5625, the
                // bottom-right corner; angles near 90° give very large y values that fall outside
                // the bitmap.
                double x = v_width;
                double y1 = Math.Tan(c1.Shadows[i].Start * Math.PI / 180.0) * x;
                double y2 = Math.Tan(c1.Shadows[i].End * Math.PI / 180.0) * x;

                if (ShowCam1Shadow)
                    DrawShadow(g, 0, 0, v_width, y1, v_width, y2);
            }

            for (int i = 0; i < c2.NumOfShadows; i++)
            {
                // RT angles are measured from the right edge, so the ray's slope against the
                // horizontal is 90° − angle, and it meets x = 0 at y = tan(90° − angle) · width.
                double y1 = Math.Tan((90.0 - c2.Shadows[i].Start) * Math.PI / 180.0) * v_width;
                double y2 = Math.Tan((90.0 - c2.Shadows[i].End) * Math.PI / 180.0) * v_width;

                if (ShowCam2Shadow)
                    DrawShadow(g, v_width, 0, 0, y1, 0, y2);
            }

            for (int i = 0; i < c3.NumOfShadows; i++)
            {
                double y1 = Math.Tan(c3.Shadows[i].Start * Math.PI / 180.0) * v_width;
                double y2 = Math.Tan(c3.Shadows[i].End * Math.PI / 180.0) * v_width;

                // RB and LB rays rise from the bottom corners, so their far points are subtracted
                // from v_height.
                if (ShowCam3Shadow)
                    DrawShadow(g, v_width, v_height, 0, v_height - y1, 0, v_height - y2);
            }

            for (int i = 0; i < c4.NumOfShadows; i++)
            {
                double x = v_width;
                double y1 = Math.Tan((90.0 - c4.Shadows[i].Start) * Math.PI / 180.0) * x;
                double y2 = Math.Tan((90.0 - c4.Shadows[i].End) * Math.PI / 180.0) * x;

                if (ShowCam4Shadow)
                    DrawShadow(g, 0, v_height, v_width, v_height - y1, v_width, v_height - y2);
            }
        }

        private void trackBarFingerThickness_ValueChanged(object sender, EventArgs e)
        {
            // Recomputes the shadows and redraws with the new diameter; label8 shows the pixel
            // value. In Device Test mode there are no virtual fingers, so AddShadows empties every
            // camera until the next tick refills it.
            FingerThickness = (double)trackBarFingerThickness.Value / v_ratio;
            label8.Text = trackBarFingerThickness.Value.ToString();

            AddShadows();
            DrawPicture();
        }

        private void btnCam1Shadow_Click(object sender, EventArgs e)
        {
            // Only drawing is switched; detection still uses this camera's shadows.
            ShowCam1Shadow = !ShowCam1Shadow;
            DrawPicture();
        }

        private void btnCam2Shadow_Click(object sender, EventArgs e)
        {
            ShowCam2Shadow = !ShowCam2Shadow;
            DrawPicture();
        }

        private void btnCam4Shadow_Click(object sender, EventArgs e)
        {
            ShowCam4Shadow = !ShowCam4Shadow;
            DrawPicture();
        }

        private void btnCam3Shadow_Click(object sender, EventArgs e)
        {
            ShowCam3Shadow = !ShowCam3Shadow;
            DrawPicture();
        }

        // Show Finger Num
        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            MaxFingerDetectNum = trackBarFingerThickness.Value;
            AddShadows();
            DrawPicture();
        }

        // Finger Num Changed
        private void trackBarMaxFingerNum_ValueChanged(object sender, EventArgs e)
        {
            // Only Windows Test mode is rebuilt, which also clears the placed fingers; in Device
            // Test mode the new count applies the next time a mode is set.
            if (WindowsTestMode)
            {
                radioBtnWindowsTest_CheckedChanged(null, null);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which detaches the data handler.
            this.Close();
        }

        private void DetectFingers()
        {
            // Triangulates fingers from the current shadows. For each pair of cameras it
            // intersects the central rays of their shadows and keeps crossings that fall inside a
            // shadow of both other cameras, noting which shadow of each camera they lie in. It
            // then keeps one candidate per four-index combination and accepts those whose pairing
            // shadows are not shared. Results go to PossibleFingers (all candidates) and
            // DetectedFingers.
            DetectedFingerNum = 0;
            PossibleFingerDetectNum = 0;
            PossibleFingerDetectIndex = 0;

            double A, B;

            // Largest shadow count over the four cameras.
            int maxNumOfShadow = 0;
            if (c1.NumOfShadows > maxNumOfShadow) maxNumOfShadow = c1.NumOfShadows;
            if (c2.NumOfShadows > maxNumOfShadow) maxNumOfShadow = c2.NumOfShadows;
            if (c3.NumOfShadows > maxNumOfShadow) maxNumOfShadow = c3.NumOfShadows;
            if (c4.NumOfShadows > maxNumOfShadow) maxNumOfShadow = c4.NumOfShadows;

            bool wierd = false;
            int count = 0;
            if (c1.NumOfShadows == maxNumOfShadow) count++;
            if (c2.NumOfShadows == maxNumOfShadow) count++;
            if (c3.NumOfShadows == maxNumOfShadow) count++;
            if (c4.NumOfShadows == maxNumOfShadow) count++;

            if (c1.NumOfShadows == maxNumOfShadow && c2.NumOfShadows == maxNumOfShadow && c3.NumOfShadows != maxNumOfShadow && c4.NumOfShadows != maxNumOfShadow)
                wierd = true;
            if (c1.NumOfShadows == maxNumOfShadow && c2.NumOfShadows != maxNumOfShadow && c3.NumOfShadows == maxNumOfShadow && c4.NumOfShadows != maxNumOfShadow)
                wierd = true;
            if (c1.NumOfShadows == maxNumOfShadow && c2.NumOfShadows != maxNumOfShadow && c3.NumOfShadows != maxNumOfShadow && c4.NumOfShadows == maxNumOfShadow)
                wierd = true;
            if (c1.NumOfShadows != maxNumOfShadow && c2.NumOfShadows == maxNumOfShadow && c3.NumOfShadows == maxNumOfShadow && c4.NumOfShadows != maxNumOfShadow)
                wierd = true;
            if (c1.NumOfShadows != maxNumOfShadow && c2.NumOfShadows == maxNumOfShadow && c3.NumOfShadows != maxNumOfShadow && c4.NumOfShadows == maxNumOfShadow)
                wierd = true;
            if (c1.NumOfShadows != maxNumOfShadow && c2.NumOfShadows != maxNumOfShadow && c3.NumOfShadows == maxNumOfShadow && c4.NumOfShadows == maxNumOfShadow)
                wierd = true;

            wierd = false;

            count = 100;

            // All slots are reset, not only those used last frame, so c1_num to c4_num start
            // at 0 for the scoring below.
            for (int i = 0; i < MaxFingerDetectNumWithGhost; i++)
            {
                PossibleFingers[i].x = -1;
                PossibleFingers[i].y = -1;
                PossibleFingers[i].c1_index = -1;
                PossibleFingers[i].c2_index = -1;
                PossibleFingers[i].c3_index = -1;
                PossibleFingers[i].c4_index = -1;
                PossibleFingers[i].score = 0;
                PossibleFingers[i].detectCase = -1;
                PossibleFingers[i].c1_num = 0;
                PossibleFingers[i].c2_num = 0;
                PossibleFingers[i].c3_num = 0;
                PossibleFingers[i].c4_num = 0;
                PossibleFingers[i].Good = true;
            }

            // Detection needs a shadow on every camera; if any camera has none, both result counts
            // stay 0 and nothing is drawn.
            if (c1.NumOfShadows > 0 && c2.NumOfShadows > 0 && c3.NumOfShadows > 0 && c4.NumOfShadows > 0)
            {
                int DetectCase = -1;

                // Case 1 - c1 & c2 => c3 & c4
                if (maxNumOfShadow == c1.NumOfShadows && maxNumOfShadow == c2.NumOfShadows && wierd == false || count != 2)
                {
                    // DetectCase counts the cases that have run, starting from -1. The scoring
                    // switch below reads 0 as LT+RT, 1 as LT+LB, 2 as LB+RB, 3 as RB+RT, 4 as
                    // LT+RB and 5 as RT+LB.
                    DetectCase++;

                    for (int i = 0; i < c1.NumOfShadows; i++)
                    {
                        for (int j = 0; j < c2.NumOfShadows; j++)
                        {
                            // LT ray: y = x·A with A = tan(θ1). RT ray: y = (width − x)·B with B =
                            // tan(90° − θ2). Equating them gives x = width / (A/B + 1). For the
                            // centre of a 1 × 0.5625 space, θ1 = 29.36° and θ2 = 60.64° give A = B
                            // = 0.5625, so x = 0.5 and y = 0.28125.
                            A = Math.Tan(ToRadian(c1.Shadows[i].Angle));
                            B = Math.Tan(ToRadian(90.0 - c2.Shadows[j].Angle));
                            PossibleFingers[PossibleFingerDetectIndex].x = v_width / (A / B + 1.0);
                            PossibleFingers[PossibleFingerDetectIndex].y = PossibleFingers[PossibleFingerDetectIndex].x * A;
                            PossibleFingers[PossibleFingerDetectIndex].c1_index = i;
                            PossibleFingers[PossibleFingerDetectIndex].c2_index = j;

                            // A real finger must also fall inside some shadow of both other
                            // cameras. Other crossings are not stored, and the next pair reuses
                            // their slot.
                            if (c3.CheckInRange(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y) &&
                                c4.CheckInRange(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y))
                            {
                                // FindShadowIndex applies the same range test as CheckInRange, so
                                // after the check above it finds a shadow and never returns -1
                                // here.
                                PossibleFingers[PossibleFingerDetectIndex].c3_index = c3.FindShadowIndex(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y);
                                PossibleFingers[PossibleFingerDetectIndex].c4_index = c4.FindShadowIndex(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y);
                                PossibleFingers[PossibleFingerDetectIndex].detectCase = DetectCase;
                                if (maxNumOfShadow == c1.NumOfShadows && maxNumOfShadow == c2.NumOfShadows && count == 2)
                                {
                                    PossibleFingers[PossibleFingerDetectIndex].Checked = true;
                                }
                                else
                                {
                                    PossibleFingers[PossibleFingerDetectIndex].Checked = false;
                                }
                                // Every stored candidate from all six cases takes the next slot of
                                // PossibleFingers, which has MaxFingerDetectNumWithGhost slots,
                                // enough for six cases of MaxCamDetectNum squared pairs.
                                PossibleFingerDetectIndex++;
                                PossibleFingerDetectNum++;
                            }
                        }
                    }
                }

                // Case 2 - c1 & c4 => c2 & c3
                if (maxNumOfShadow == c1.NumOfShadows && maxNumOfShadow == c4.NumOfShadows && wierd == false || count != 2)
                {
                    DetectCase++;
                    for (int i = 0; i < c1.NumOfShadows; i++)
                    {
                        for (int h = 0; h < c4.NumOfShadows; h++)
                        {
                            A = Math.Tan(ToRadian(c1.Shadows[i].Angle));
                            B = Math.Tan(ToRadian(90.0 - c4.Shadows[h].Angle));
                            // LT ray y = x·A and LB ray height − y = x·B with B = tan(90° − θ4);
                            // solving gives y = height / (B/A + 1) and x = y / A.
                            PossibleFingers[PossibleFingerDetectIndex].y = v_height / (B / A + 1.0);
                            PossibleFingers[PossibleFingerDetectIndex].x = PossibleFingers[PossibleFingerDetectIndex].y / A;
                            PossibleFingers[PossibleFingerDetectIndex].c1_index = i;
                            PossibleFingers[PossibleFingerDetectIndex].c4_index = h;
                            if (c2.CheckInRange(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y) &&
                                c3.CheckInRange(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y))
                            {
                                PossibleFingers[PossibleFingerDetectIndex].c2_index = c2.FindShadowIndex(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y);
                                PossibleFingers[PossibleFingerDetectIndex].c3_index = c3.FindShadowIndex(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y);
                                PossibleFingers[PossibleFingerDetectIndex].detectCase = DetectCase;
                                if (maxNumOfShadow == c1.NumOfShadows && maxNumOfShadow == c4.NumOfShadows && count == 2)
                                {
                                    PossibleFingers[PossibleFingerDetectIndex].Checked = true;
                                }
                                else
                                {
                                    PossibleFingers[PossibleFingerDetectIndex].Checked = false;
                                }
                                PossibleFingerDetectIndex++;
                                PossibleFingerDetectNum++;
                            }
                        }
                    }
                }

                // Case 3 - c3 & c4 => c2 & c1
                if (maxNumOfShadow == c3.NumOfShadows && maxNumOfShadow == c4.NumOfShadows && wierd == false || count != 2)
                {
                    DetectCase++;
                    for (int h = 0; h < c4.NumOfShadows; h++)
                    {
                        for (int i = 0; i < c3.NumOfShadows; i++)
                        {
                            A = Math.Tan(ToRadian(90.0 - c4.Shadows[h].Angle));
                            B = Math.Tan(ToRadian(c3.Shadows[i].Angle));
                            // LB ray height − y = x·A and RB ray height − y = (width − x)·B with B
                            // = tan(θ3); equating gives x = width / (A/B + 1), then y = height −
                            // x·A.
                            PossibleFingers[PossibleFingerDetectIndex].x = v_width / (A / B + 1.0);
                            PossibleFingers[PossibleFingerDetectIndex].y = -1.0 * (PossibleFingers[PossibleFingerDetectIndex].x * A - v_height);
                            PossibleFingers[PossibleFingerDetectIndex].c4_index = h;
                            PossibleFingers[PossibleFingerDetectIndex].c3_index = i;
                            if (c1.CheckInRange(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y) &&
                                c2.CheckInRange(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y))
                            {
                                PossibleFingers[PossibleFingerDetectIndex].c1_index = c1.FindShadowIndex(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y);
                                PossibleFingers[PossibleFingerDetectIndex].c2_index = c2.FindShadowIndex(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y);
                                PossibleFingers[PossibleFingerDetectIndex].detectCase = DetectCase;
                                if (maxNumOfShadow == c3.NumOfShadows && maxNumOfShadow == c4.NumOfShadows && count == 2)
                                {
                                    PossibleFingers[PossibleFingerDetectIndex].Checked = true;
                                }
                                else
                                {
                                    PossibleFingers[PossibleFingerDetectIndex].Checked = false;
                                }
                                PossibleFingerDetectIndex++;
                                PossibleFingerDetectNum++;
                            }
                        }
                    }
                }

                // Case 4 - c2 & c3 => c1 & c4
                if (maxNumOfShadow == c2.NumOfShadows && maxNumOfShadow == c3.NumOfShadows && wierd == false || count != 2)
                {
                    DetectCase++;
                    for (int i = 0; i < c3.NumOfShadows; i++)
                    {
                        for (int h = 0; h < c2.NumOfShadows; h++)
                        {
                            A = Math.Tan(ToRadian(c3.Shadows[i].Angle));
                            B = Math.Tan(ToRadian(90.0 - c2.Shadows[h].Angle));
                            // RB ray height − y = (width − x)·A and RT ray y = (width − x)·B;
                            // substituting width − x = y / B gives y = height / (A/B + 1) and x =
                            // width − (height − y) / A.
                            PossibleFingers[PossibleFingerDetectIndex].y = v_height / (A / B + 1.0);
                            PossibleFingers[PossibleFingerDetectIndex].x = -1.0 * ((v_height - PossibleFingers[PossibleFingerDetectIndex].y) / A - v_width);
                            PossibleFingers[PossibleFingerDetectIndex].c3_index = i;
                            PossibleFingers[PossibleFingerDetectIndex].c2_index = h;
                            if (c1.CheckInRange(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y) && 
                                c4.CheckInRange(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y))
                            {
                                PossibleFingers[PossibleFingerDetectIndex].c1_index = c1.FindShadowIndex(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y);
                                PossibleFingers[PossibleFingerDetectIndex].c4_index = c4.FindShadowIndex(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y);
                                PossibleFingers[PossibleFingerDetectIndex].detectCase = DetectCase;
                                if (maxNumOfShadow == c2.NumOfShadows && maxNumOfShadow == c3.NumOfShadows && count == 2)
                                {
                                    PossibleFingers[PossibleFingerDetectIndex].Checked = true;
                                }
                                else
                                {
                                    PossibleFingers[PossibleFingerDetectIndex].Checked = false;
                                }
                                PossibleFingerDetectIndex++;
                                PossibleFingerDetectNum++;
                            }
                        }
                    }
                }

                // Case 5 - c1 & c3 => c2 & c4 : 2019.07.11
                if (maxNumOfShadow == c1.NumOfShadows && maxNumOfShadow == c3.NumOfShadows && wierd == false || count != 2)
                {
                    DetectCase++;
                    for (int i = 0; i < c1.NumOfShadows; i++)
                    {
                        for (int h = 0; h < c3.NumOfShadows; h++)
                        {
                            A = Math.Tan(ToRadian(c1.Shadows[i].Angle));
                            B = Math.Tan(ToRadian(c3.Shadows[h].Angle));

                            // Opposite corners LT and RB are solved along the diagonal of length
                            // cs: cn is the LT ray's angle from the diagonal and anA the RB ray's.
                            // With p the perpendicular offset of the crossing, tan(cn) = p / cL,
                            // tan(anA) = p / anL and cL + anL = cs. This gives anL, the distance
                            // from the RB end, and cL, the distance from LT.
                            double anA = (Math.PI / 2.0) - ToRadian(c3.Shadows[h].Angle) - Math.Atan(v_width / v_height);
                            double cn = ToRadian(c1.Shadows[i].Angle) - Math.Atan(v_height / v_width);
                            double cs = Math.Sqrt(v_height * v_height + v_width * v_width);
                            double anL = cs / (Math.Tan(anA) / Math.Tan(cn) + 1);
                            double cL = cs - anL;

                            // ab is p, and final is the distance from LT along its ray, so y =
                            // sin(θ1)·final. In a 1 × 1 space, the point (0.5, 0.25) gives cL ≈
                            // 0.530, final ≈ 0.559 and y = 0.25. If cn is 0, final is 0/0 (NaN),
                            // no range check passes and the pair is skipped.
                            double ab = Math.Tan(cn) * cL;
                            double final = ab / Math.Sin(cn);
                            PossibleFingers[PossibleFingerDetectIndex].y = Math.Sin(ToRadian(c1.Shadows[i].Angle)) * final;
                            PossibleFingers[PossibleFingerDetectIndex].x = PossibleFingers[PossibleFingerDetectIndex].y / A;

                            PossibleFingers[PossibleFingerDetectIndex].c1_index = i;
                            PossibleFingers[PossibleFingerDetectIndex].c3_index = h;
                            if (c2.CheckInRange(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y) && c4.CheckInRange(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y))
                            {
                                PossibleFingers[PossibleFingerDetectIndex].c2_index = c2.FindShadowIndex(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y);
                                PossibleFingers[PossibleFingerDetectIndex].c4_index = c4.FindShadowIndex(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y);
                                PossibleFingers[PossibleFingerDetectIndex].detectCase = DetectCase;
                                if (maxNumOfShadow == c1.NumOfShadows && maxNumOfShadow == c3.NumOfShadows && count == 2)
                                {
                                    PossibleFingers[PossibleFingerDetectIndex].Checked = true;
                                }
                                else
                                {
                                    PossibleFingers[PossibleFingerDetectIndex].Checked = false;
                                }
                                PossibleFingerDetectIndex++;
                                PossibleFingerDetectNum++;
                            }
                        }
                    }
                }

                // Case 6 - c2 & c4 => c1 & c3
                if (maxNumOfShadow == c2.NumOfShadows && maxNumOfShadow == c4.NumOfShadows && wierd == false || count != 2)
                {
                    DetectCase++;
                    for (int i = 0; i < c2.NumOfShadows; i++)
                    {
                        for (int h = 0; h < c4.NumOfShadows; h++)
                        {
                            A = Math.Tan(ToRadian(90.0 - c2.Shadows[i].Angle));
                            B = Math.Tan(ToRadian(90.0 - c4.Shadows[h].Angle));

                            // The same diagonal construction for RT and LB, using 90° − angle so
                            // both rays are measured from the horizontal; the crossing's x then
                            // comes from the RT ray as width − y / A.
                            double anA = (Math.PI / 2) - ToRadian(90.0 - c4.Shadows[h].Angle) - Math.Atan(v_width / v_height);
                            double cn = ToRadian(90.0 - c2.Shadows[i].Angle) - Math.Atan(v_height / v_width);
                            double cs = Math.Sqrt(v_height * v_height + v_width * v_width);
                            double anL = cs / (Math.Tan(anA) / Math.Tan(cn) + 1);
                            double cL = cs - anL;

                            double ab = Math.Tan(cn) * cL;
                            double final = ab / Math.Sin(cn);
                            PossibleFingers[PossibleFingerDetectIndex].y = Math.Sin(ToRadian(90.0 - c2.Shadows[i].Angle)) * final;
                            PossibleFingers[PossibleFingerDetectIndex].x = -1 * ((PossibleFingers[PossibleFingerDetectIndex].y / A) - v_width);

                            PossibleFingers[PossibleFingerDetectIndex].c2_index = i;
                            PossibleFingers[PossibleFingerDetectIndex].c4_index = h;
                            if (c1.CheckInRange(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y) && c3.CheckInRange(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y))
                            {
                                PossibleFingers[PossibleFingerDetectIndex].c1_index = c1.FindShadowIndex(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y);
                                PossibleFingers[PossibleFingerDetectIndex].c3_index = c3.FindShadowIndex(PossibleFingers[PossibleFingerDetectIndex].x, PossibleFingers[PossibleFingerDetectIndex].y);
                                PossibleFingers[PossibleFingerDetectIndex].detectCase = DetectCase;
                                if (maxNumOfShadow == c2.NumOfShadows && maxNumOfShadow == c4.NumOfShadows && count == 2)
                                {
                                    PossibleFingers[PossibleFingerDetectIndex].Checked = true;
                                }
                                else
                                {
                                    PossibleFingers[PossibleFingerDetectIndex].Checked = false;
                                }
                                PossibleFingerDetectIndex++;
                                PossibleFingerDetectNum++;
                            }
                        }
                    }
                }

                /*
                    Delete multi/ghost Fingers
                
                */

                Finger[] PotentialDetectedFingers = new Finger[MaxFingerDetectNumWithGhost];
                // Ghost removal: PotentialDetectedFingers collects each distinct (c1, c2, c3, c4)
                // shadow-index combination once, because several pairings can find the same finger
                // with identical indexes.
                Finger[] PotentialDetectedFingersFinal = new Finger[MaxFingerDetectNumWithGhost];
                int PotentialDetectedFingerDetectNum = 0;
                int PotentialDetectedFingerDetectIndex = 0;
                bool found = false;

                for (int i = 0; i < MaxFingerDetectNumWithGhost; i++)
                {
                    PotentialDetectedFingers[i] = new Finger();
                    PotentialDetectedFingersFinal[i] = new Finger();
                    PotentialDetectedFingersFinal[i].x = 0;
                    PotentialDetectedFingersFinal[i].y = 0;
                    PotentialDetectedFingersFinal[i].score = 0;
                }

                if (PossibleFingerDetectNum > 0)
                {
                    // The first candidate seeds the list; the loop below then meets it again as a
                    // duplicate.
                    PotentialDetectedFingers[PotentialDetectedFingerDetectIndex].c1_index = PossibleFingers[0].c1_index;
                    PotentialDetectedFingers[PotentialDetectedFingerDetectIndex].c2_index = PossibleFingers[0].c2_index;
                    PotentialDetectedFingers[PotentialDetectedFingerDetectIndex].c3_index = PossibleFingers[0].c3_index;
                    PotentialDetectedFingers[PotentialDetectedFingerDetectIndex].c4_index = PossibleFingers[0].c4_index;
                    PotentialDetectedFingers[PotentialDetectedFingerDetectIndex].score = 0;
                    PotentialDetectedFingerDetectIndex++;
                    PotentialDetectedFingerDetectNum++;
                }

                // A candidate is added only if no stored combination has the same four indexes.
                for (int i = 0; i < PossibleFingerDetectNum; i++)
                {
                    found = false;

                    for (int j = 0; j < PotentialDetectedFingerDetectIndex; j++)
                    {
                        if (PossibleFingers[i].c1_index == PotentialDetectedFingers[j].c1_index && PossibleFingers[i].c2_index == PotentialDetectedFingers[j].c2_index &&
                            PossibleFingers[i].c3_index == PotentialDetectedFingers[j].c3_index && PossibleFingers[i].c4_index == PotentialDetectedFingers[j].c4_index)
                        {
                            found = true;
                        }
                    }

                    if (!found)
                    {
                        PotentialDetectedFingers[PotentialDetectedFingerDetectIndex].c1_index = PossibleFingers[i].c1_index;
                        PotentialDetectedFingers[PotentialDetectedFingerDetectIndex].c2_index = PossibleFingers[i].c2_index;
                        PotentialDetectedFingers[PotentialDetectedFingerDetectIndex].c3_index = PossibleFingers[i].c3_index;
                        PotentialDetectedFingers[PotentialDetectedFingerDetectIndex].c4_index = PossibleFingers[i].c4_index;
                        PotentialDetectedFingers[PotentialDetectedFingerDetectIndex].score = 0;
                        PotentialDetectedFingerDetectIndex++;
                        PotentialDetectedFingerDetectNum++;
                    }
                }

                int c1Count = 0, c2Count = 0, c3Count = 0, c4Count = 0;

                for (int k = 0; k < PossibleFingerDetectNum; k++)
                {
                    // Every stored candidate starts at 100.
                    PossibleFingers[k].score = 100;

                    c1Count = 0;
                    c2Count = 0;
                    c3Count = 0;
                    c4Count = 0;

                    // For candidate k, c1Count to c4Count count the other candidates from the same
                    // pairing that use the same shadow of that camera.
                    for (int i = 0; i < PossibleFingerDetectNum; i++)
                    {
                        if (k != i && PossibleFingers[k].detectCase == PossibleFingers[i].detectCase)
                        {
                            if (PossibleFingers[k].c1_index == PossibleFingers[i].c1_index)
                            {
                                c1Count += 1;
                            }

                            if (PossibleFingers[k].c2_index == PossibleFingers[i].c2_index)
                            {
                                c2Count += 1;
                            }

                            if (PossibleFingers[k].c3_index == PossibleFingers[i].c3_index)
                            {
                                c3Count += 1;
                            }

                            if (PossibleFingers[k].c4_index == PossibleFingers[i].c4_index)
                            {
                                c4Count += 1;
                            }
                        }
                    }

                    for (int i = 0; i < PossibleFingerDetectNum; i++)
                    {
                        // A nonzero count is written into c?_num of every candidate, from any
                        // pairing, that uses the same shadow, and a later k overwrites earlier
                        // writes. Counts of 0 are never written, so a c?_num stays 0 only if no
                        // candidate sharing that shadow found others sharing it.
                        if (c1Count > 0 && PossibleFingers[k].c1_index == PossibleFingers[i].c1_index) PossibleFingers[i].c1_num = c1Count;
                        if (c2Count > 0 && PossibleFingers[k].c2_index == PossibleFingers[i].c2_index) PossibleFingers[i].c2_num = c2Count;
                        if (c3Count > 0 && PossibleFingers[k].c3_index == PossibleFingers[i].c3_index) PossibleFingers[i].c3_num = c3Count;
                        if (c4Count > 0 && PossibleFingers[k].c4_index == PossibleFingers[i].c4_index) PossibleFingers[i].c4_num = c4Count;
                    }
                }

                for (int i = 0; i < PossibleFingerDetectNum; i++)
                {
                    // A candidate earns 1000 for each of its two pairing cameras whose sharing
                    // count stayed 0 and whose shadow centre matches the candidate's direction, so
                    // scores are 100, 1100 or 2100.
                    switch (PossibleFingers[i].detectCase)
                    {
                        case 0:
                            // 1
                            if (PossibleFingers[i].c1_num == 0)
                            {
                                // The crossing was computed from this shadow's centre ray, so any
                                // difference is floating-point rounding; findAngleDifference
                                // returns 0 for anything under 1e-11.
                                if (c1.findAngleDifference(PossibleFingers[i].x, PossibleFingers[i].y, PossibleFingers[i].c1_index) == 0)
                                {
                                    PossibleFingers[i].score += 1000;
                                }
                            }
                            // 2
                            if (PossibleFingers[i].c2_num == 0)
                            {
                                if (c2.findAngleDifference(PossibleFingers[i].x, PossibleFingers[i].y, PossibleFingers[i].c2_index) == 0)
                                {
                                    PossibleFingers[i].score += 1000;
                                }
                            }
                            break;
                        case 1:
                            // 1
                            if (PossibleFingers[i].c1_num == 0)
                            {
                                if (c1.findAngleDifference(PossibleFingers[i].x, PossibleFingers[i].y, PossibleFingers[i].c1_index) == 0)
                                {
                                    PossibleFingers[i].score += 1000;
                                }
                            }
                            // 4
                            if (PossibleFingers[i].c4_num == 0)
                            {
                                if (c4.findAngleDifference(PossibleFingers[i].x, PossibleFingers[i].y, PossibleFingers[i].c4_index) == 0)
                                {
                                    PossibleFingers[i].score += 1000;
                                }
                            }
                            break;
                        case 2:
                            // 3
                            if (PossibleFingers[i].c3_num == 0)
                            {
                                if (c3.findAngleDifference(PossibleFingers[i].x, PossibleFingers[i].y, PossibleFingers[i].c3_index) == 0)
                                {
                                    PossibleFingers[i].score += 1000;
                                }
                            }
                            // 4
                            if (PossibleFingers[i].c4_num == 0)
                            {
                                if (c4.findAngleDifference(PossibleFingers[i].x, PossibleFingers[i].y, PossibleFingers[i].c4_index) == 0)
                                {
                                    PossibleFingers[i].score += 1000;
                                }
                            }
                            break;
                        case 3:
                            // 2
                            if (PossibleFingers[i].c2_num == 0)
                            {
                                if (c2.findAngleDifference(PossibleFingers[i].x, PossibleFingers[i].y, PossibleFingers[i].c2_index) == 0)
                                {
                                    PossibleFingers[i].score += 1000;
                                }
                            }
                            // 3
                            if (PossibleFingers[i].c3_num == 0)
                            {
                                if (c3.findAngleDifference(PossibleFingers[i].x, PossibleFingers[i].y, PossibleFingers[i].c3_index) == 0)
                                {
                                    PossibleFingers[i].score += 1000;
                                }
                            }
                            break;
                        case 4:
                            // 1
                            if (PossibleFingers[i].c1_num == 0)
                            {
                                if (c1.findAngleDifference(PossibleFingers[i].x, PossibleFingers[i].y, PossibleFingers[i].c1_index) == 0)
                                {
                                    PossibleFingers[i].score += 1000;
                                }
                            }
                            // 3
                            if (PossibleFingers[i].c3_num == 0)
                            {
                                if (c3.findAngleDifference(PossibleFingers[i].x, PossibleFingers[i].y, PossibleFingers[i].c3_index) == 0)
                                {
                                    PossibleFingers[i].score += 1000;
                                }
                            }
                            break;
                        case 5:
                            // 2
                            if (PossibleFingers[i].c2_num == 0)
                            {
                                if (c2.findAngleDifference(PossibleFingers[i].x, PossibleFingers[i].y, PossibleFingers[i].c2_index) == 0)
                                {
                                    PossibleFingers[i].score += 1000;
                                }
                            }
                            // 4
                            if (PossibleFingers[i].c4_num == 0)
                            {
                                if (c4.findAngleDifference(PossibleFingers[i].x, PossibleFingers[i].y, PossibleFingers[i].c4_index) == 0)
                                {
                                    PossibleFingers[i].score += 1000;
                                }
                            }
                            break;
                    }
                }

                // BestScore
                PotentialDetectedFingerDetectIndex = 0;
                int tempMaxScore, tempChoosenIdx;

                // For each distinct index combination, the highest-scoring candidate with those
                // indexes is kept; on a tie the first one stays, since only a strictly greater
                // score replaces it.
                for (int i = 0; i < PotentialDetectedFingerDetectNum; i++)
                {
                    tempMaxScore = -999;
                    tempChoosenIdx = -1;

                    for (int j = 0; j < PossibleFingerDetectNum; j++)
                    {
                        if (PossibleFingers[j].c1_index == PotentialDetectedFingers[i].c1_index && PossibleFingers[j].c2_index == PotentialDetectedFingers[i].c2_index &&
                            PossibleFingers[j].c3_index == PotentialDetectedFingers[i].c3_index && PossibleFingers[j].c4_index == PotentialDetectedFingers[i].c4_index)
                        {
                            if (tempMaxScore < PossibleFingers[j].score)
                            {
                                tempMaxScore = PossibleFingers[j].score;
                                tempChoosenIdx = j;
                            }
                        }
                    }

                    if (tempMaxScore != 999)
                    {
                        PotentialDetectedFingersFinal[PotentialDetectedFingerDetectIndex].c1_index = PossibleFingers[tempChoosenIdx].c1_index;
                        PotentialDetectedFingersFinal[PotentialDetectedFingerDetectIndex].c2_index = PossibleFingers[tempChoosenIdx].c2_index;
                        PotentialDetectedFingersFinal[PotentialDetectedFingerDetectIndex].c3_index = PossibleFingers[tempChoosenIdx].c3_index;
                        PotentialDetectedFingersFinal[PotentialDetectedFingerDetectIndex].c4_index = PossibleFingers[tempChoosenIdx].c4_index;
                        PotentialDetectedFingersFinal[PotentialDetectedFingerDetectIndex].score = PossibleFingers[tempChoosenIdx].score;
                        PotentialDetectedFingersFinal[PotentialDetectedFingerDetectIndex].detectCase = PossibleFingers[tempChoosenIdx].detectCase;
                        PotentialDetectedFingersFinal[PotentialDetectedFingerDetectIndex].x = PossibleFingers[tempChoosenIdx].x;
                        PotentialDetectedFingersFinal[PotentialDetectedFingerDetectIndex].y = PossibleFingers[tempChoosenIdx].y;
                        PotentialDetectedFingerDetectIndex++;
                    }
                }

                for (int i = 0; i < PotentialDetectedFingerDetectIndex; i++)
                {
                    // Only combinations with at least one unshared pairing shadow (score 1000 or
                    // more) become detections, in order of first appearance, until
                    // MaxFingerDetectNum are taken; the rest are dropped.
                    if (PotentialDetectedFingersFinal[i].score >= 1000)
                    {
                        if (DetectedFingerNum < MaxFingerDetectNum)
                        {
                            DetectedFingers[DetectedFingerNum].c1_index = PotentialDetectedFingersFinal[i].c1_index;
                            DetectedFingers[DetectedFingerNum].c2_index = PotentialDetectedFingersFinal[i].c2_index;
                            DetectedFingers[DetectedFingerNum].c3_index = PotentialDetectedFingersFinal[i].c3_index;
                            DetectedFingers[DetectedFingerNum].c4_index = PotentialDetectedFingersFinal[i].c4_index;
                            DetectedFingers[DetectedFingerNum].score = PotentialDetectedFingersFinal[i].score;
                            DetectedFingers[DetectedFingerNum].x = PotentialDetectedFingersFinal[i].x;
                            DetectedFingers[DetectedFingerNum].y = PotentialDetectedFingersFinal[i].y;
                            DetectedFingerNum++;
                        }
                    }
                }
            }
        }

        private void picBox_Click(object sender, EventArgs e)
        {

        }

        private double ToDouble(byte[] value, int startIndex)
        {
            // Reads 8 bytes at startIndex as a double in the machine's byte order. A null array,
            // or one too short for the index, gives 0.0 instead of an exception, e.g. a 16-byte
            // array read at 16.
            try
            {
                return BitConverter.ToDouble(value, startIndex);
            }
            catch
            {
                return 0.0;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Device Test pass, one camera at a time: write 1.0 then 0.0 to its CaptureCmd item,
            // read its mode 50, 51 and 56 items as arrays of doubles (angle in degrees, thickness,
            // depth), rebuild its shadows, and finally draw. The pass runs on the UI thread, so
            // the four sleeps block the form for at least 20 ms per tick.
            if (bStarted)
            {
                // bStarted stays false during a pass and is set true again at the end whether or
                // not this tick ran a pass, so a skipped tick does not stop later ones.
                bStarted = false;
                // Angle + Depth
                hgData dataLA;
                hgData dataLD;
                hgData dataCD;

                double angle, thickness;
                double depth = 0.0;
                int ii, j;

                byte CaptureCmd = 0x41;

                // 가져 온 각도에 Offset값을 더함으로서 실제 손가락에 일치하도록
                #region LT_Shadow
                // Test On
                hgData CamEnableLT = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_IR_Sensor_X_Tilt, CaptureCmd);
                // The item is written 1.0 and then 0.0, with the 5 ms sleep keeping the two writes
                // apart.
                CamEnableLT.SetDataUser(1.0);

                Thread.Sleep(5);
                // Test Off
                CamEnableLT.SetDataUser(0.0);

                dataLA = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_IR_Sensor_X_Tilt, (byte)50);
                dataLD = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_IR_Sensor_X_Tilt, (byte)51);
                dataCD = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_IR_Sensor_X_Tilt, (byte)56);

                c1.ClearShadows();

                ii = 0;
                // One shadow per 8-byte double: a LongDataLen of 24 gives j = 0, 1, 2 at offsets
                // 0, 8 and 16. The thickness and depth arrays are read at the same offsets.
                for (j = 0; j < dataLA.LongDataLen / 8; j++)
                {
                    ii = j * 8;

                    // Offsets are stored in radians and converted here so they can be added to the
                    // degree angle, e.g. 0.0027 rad adds about 0.16°.
                    angle = ToDouble(dataLA.LongData, ii) + ToAngle(MidBasisShiftAngle_LT);
                    thickness = ToDouble(dataLD.LongData, ii);

                    try
                    {
                        depth = ToDouble(dataCD.LongData, ii);
                    }
                    catch
                    {
                        depth = 0;
                    }
                    // Only in this LT block are zero readings replaced: angle and thickness by 5,
                    // depth by 0.9. An LT entry with missing depth therefore still passes the
                    // depth > 0.5 test below.
                    if (angle == 0) angle = 5;
                    if (thickness == 0) thickness = 5;
                    if (depth == 0) depth = 0.9;

                    // An entry is kept only if its depth is above 0.5 and its corrected angle lies
                    // within 0° to 90°. At most MaxCamDetectNum are stored, and AddShadow refuses
                    // later ones. Unlike AddShadows, overlapping entries are not merged here.
                    if (depth > 0.5)
                    {
                        if (angle >= 0 && angle <= 90)
                            c1.AddShadow(angle, thickness, depth);
                    }
                }
                #endregion

                #region RT_Shadow
                // Test On
                hgData CamEnableRT = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_2_IR_Sensor_X_Tilt, CaptureCmd);
                CamEnableRT.SetDataUser(1.0);

                Thread.Sleep(5);
                // Test Off
                CamEnableRT.SetDataUser(0.0);

                dataLA = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_2_IR_Sensor_X_Tilt, (byte)50);
                dataLD = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_2_IR_Sensor_X_Tilt, (byte)51);
                dataCD = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_2_IR_Sensor_X_Tilt, (byte)56);

                c2.ClearShadows();

                ii = 0;
                for (j = 0; j < dataLA.LongDataLen / 8; j++)
                {
                    ii = j * 8;

                    angle = ToDouble(dataLA.LongData, ii) + ToAngle(MidBasisShiftAngle_RT);
                    thickness = ToDouble(dataLD.LongData, ii);
                    depth = ToDouble(dataCD.LongData, ii);


                    if (depth > 0.5)
                    {
                        if (angle >= 0 && angle <= 90)
                            c2.AddShadow(angle, thickness, depth);
                    }
                }
                #endregion


                #region RBOT_Shadow
                // Test On
                hgData CamEnableRBot = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_3_IR_Sensor_X_Tilt, CaptureCmd);
                CamEnableRBot.SetDataUser(1.0);

                Thread.Sleep(5);
                // Test Off
                CamEnableRBot.SetDataUser(0.0);

                dataLA = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_3_IR_Sensor_X_Tilt, (byte)50);
                dataLD = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_3_IR_Sensor_X_Tilt, (byte)51);
                dataCD = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_3_IR_Sensor_X_Tilt, (byte)56);

                c3.ClearShadows();

                ii = 0;
                for (j = 0; j < dataLA.LongDataLen / 8; j++)
                {
                    ii = j * 8;

                    angle = ToDouble(dataLA.LongData, ii) + ToAngle(MidBasisShiftAngle_RB);
                    thickness = ToDouble(dataLD.LongData, ii);
                    depth = ToDouble(dataCD.LongData, ii);

                    if (depth > 0.5)
                    {
                        if (angle >= 0 && angle <= 90)
                            c3.AddShadow(angle, thickness, depth);
                    }
                }
                #endregion

                #region LBOT_Shadow
                // Test On
                hgData CamEnableLBot = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_4_IR_Sensor_X_Tilt, CaptureCmd);
                CamEnableLBot.SetDataUser(1.0);

                Thread.Sleep(5);
                // Test Off
                CamEnableLBot.SetDataUser(0.0);

                dataLA = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_4_IR_Sensor_X_Tilt, (byte)50);
                dataLD = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_4_IR_Sensor_X_Tilt, (byte)51);
                dataCD = hgUSB.FindData((byte)hgAxUSB.m_MODULE.SYSTEM_MODULE_Config_Cam_4_IR_Sensor_X_Tilt, (byte)56);

                c4.ClearShadows();

                ii = 0;
                for (j = 0; j < dataLA.LongDataLen / 8; j++)
                {
                    ii = j * 8;

                    angle = ToDouble(dataLA.LongData, ii) + ToAngle(MidBasisShiftAngle_LB);
                    thickness = ToDouble(dataLD.LongData, ii);
                    depth = ToDouble(dataCD.LongData, ii);


                    if (depth > 0.5)
                    {
                        if (angle >= 0 && angle <= 90)
                            c4.AddShadow(angle, thickness, depth);
                    }
                }
                #endregion
                // Drawn once all four cameras are refreshed; DrawPicture runs detection on the new
                // shadows, and no virtual fingers are drawn in this mode.
                DrawPicture();
            }

            bStarted = true;
            // DoEvents processes pending window messages, such as paints and clicks, before
            // control returns to the timer.
            Application.DoEvents();
        }

        // BeginInvoke delegation call
        private delegate void SetLabelCallback(Label tb, string str);
        /// <summary>
        /// Label counterpart of SetTextInvoke. Off the UI thread it re-posts itself through
        /// BeginInvoke when the label is a direct child of the form; on the UI thread it sets the
        /// text. Exceptions are swallowed.
        /// </summary>
        private void SetLabelInvoke(Label tb, string str)
        {
            try
            {
                if (tb.InvokeRequired)
                {
                    #region デリゲート
                    if (this.Controls.Contains(tb))
                    {
                        SetLabelCallback d = new SetLabelCallback(SetLabelInvoke);
                        this.BeginInvoke(d, new object[] { tb, str });
                    }
                    #endregion
                }
                else
                {
                    // 目的の処理
                    tb.Text = str;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Device Test is handled in radioBtnWindowsTest_CheckedChanged, which also fires when this
        /// button takes the check.
        /// </summary>
        private void radioBtnDeviceTest_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void trackBarFingerThickness_Scroll(object sender, EventArgs e)
        {

        }

        private void btnCameraCorrection_Click(object sender, EventArgs e)
        {
            // 전체 넓이, 높이
            Screen_Width = Main_Width - Main_Space_Left - Main_Space_Right;
            Screen_Height = Main_Height - Main_Space_Up - Main_Space_Down;

            // 1920 × 1080 gives AngleIN = atan2(1080, 1920) ≈ 0.5124 rad (29.36°) and AngleOUT ≈
            // 1.0584 rad (60.64°), the angles xy2Angle gives on the diagonals, such as at the
            // screen centre.
            AngleIN = Math.Atan2(Screen_Height, Screen_Width);
            AngleOUT = Math.PI / 2.0 - AngleIN;

            b_LT_Shift = false; b_RT_Shift = false; b_LB_Shift = false; b_RB_Shift = false;

            // 전체 초기화
            b_Start_Camera_Correction = true;
        }

        private double ToRadian2(double angle)
        {
            return angle * Math.PI / 180;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Loads fixed offsets, written in degrees and stored in radians like every other
            // offset. They stay in memory only and apply from the next tick.
            MidBasisShiftAngle_LT = ToRadian(-0.1604732621171436300000000000);
            MidBasisShiftAngle_RT = ToRadian(-1.1893177378828597010000000000);
            MidBasisShiftAngle_LB = ToRadian(-0.6401437378828589445000000000);
            MidBasisShiftAngle_RB = ToRadian(1.4150237378828585759000000000);
        }

        private void btnMouseInformationOutput_Click(object sender, EventArgs e)
        {
            // Primary display size in pixels. The cursor then moves to its centre, e.g. 1920 ×
            // 1080 → (960, 540); the move is skipped when either half-size is 0 or less.
            int result_x = frmViewAngleMultiTest.ScreenX;
            int result_y = frmViewAngleMultiTest.ScreenY;

            int mouse_x, mouse_y;
            mouse_x = result_x / 2;
            mouse_y = result_y / 2;

            string str = "X = ";
            str += result_x.ToString();
            str += ", Y = ";
            str += result_y.ToString();

            MessageBox.Show(str, "Display Size");

            if (mouse_x > 0 && mouse_y > 0)
                frmViewAngleMultiTest.SetCursorPos(mouse_x, mouse_y);
        }

        /// <summary>
        /// One shadow seen by a camera, in degrees: Angle is the centre, Thickness the full width,
        /// Start and End the edges, and Depth the value the caller passes (0.9 for virtual
        /// fingers). updated marks that Set has run.
        /// </summary>
        public class ShadowInfo
        {
            public double Start;
            public double End;
            public double Angle;
            public double Thickness;
            public double Depth;
            public bool updated;

            public ShadowInfo()
            {
                Angle = 0;
                Thickness = 0;
                Depth = 0;
                Start = 0;
                End = 0;
                updated = false;
            }

            /// <summary>
            /// 지정한 각도로 그림자 추가
            /// </summary>
            public bool Set(double angle, double thickness, double depth)
            {
                // Start and End are computed only here, e.g. angle 30 and thickness 4 give 28 to
                // 32; later edits to any of these fields do not update the others.
                Angle = angle;
                Thickness = thickness;
                Depth = depth;

                Start = Angle - Thickness / 2.0;
                End = Angle + Thickness / 2.0;

                updated = true;

                return updated;
            }
        }

        /// <summary>
        /// Shadow list for one corner camera. Shadows has MaxDetectNum slots, of which the first
        /// NumOfShadows are live. Width and Height are the virtual space, used to turn a point into
        /// this camera's angle.
        /// </summary>
        public class CameraInfo
        {
            public ShadowInfo[] Shadows;
            public int NumOfShadows;
            public CameraLocation Location;
            public int MaxDetectNum;
            public double Width;
            public double Height;

            public enum CameraLocation
            {
                LT,
                RT,
                RB,
                LB
            };

            public CameraInfo(CameraLocation location, int max_detect_num, double width, double height)
            {
                // Every slot is allocated up front, so Shadows[i] is never null after
                // construction.
                MaxDetectNum = max_detect_num;
                Location = location;
                Width = width;
                Height = height;
                NumOfShadows = 0;
                Shadows = new ShadowInfo[MaxDetectNum];
                for (int i = 0; i < MaxDetectNum; i++)
                {
                    Shadows[i] = new ShadowInfo();
                }
            }

            /// <summary>
            /// 그림자 추가
            /// </summary>
            public bool AddShadow(double angle, double thickness, double depth)
            {
                // Appends into the next free slot; when the list is full, it stores nothing and
                // returns false.
                if (NumOfShadows < MaxDetectNum)
                {
                    Shadows[NumOfShadows].Set(angle, thickness, depth);
                    NumOfShadows++;

                    return true;
                }
                else
                    return false;
            }

            /// <summary>
            /// 그림자 지우기
            /// </summary>
            public void ClearShadows()
            {
                // Replaces the array and its ShadowInfo objects rather than resetting them, so a
                // ShadowInfo reference taken earlier keeps its old values.
                NumOfShadows = 0;
                Shadows = new ShadowInfo[MaxDetectNum];
                for (int i = 0; i < MaxDetectNum; i++) Shadows[i] = null;

                for (int i = 0; i < MaxDetectNum; i++) Shadows[i] = new ShadowInfo();
            }

            public double xy2Angle(double x, double y, CameraLocation location)
            {
                // Angle in degrees from the given corner. LT and RB measure from the horizontal
                // edge, RT and LB from the vertical edge, so a point inside the space gives 0° to
                // 90°. For the centre of a 1 × 0.5625 space, LT and RB give 29.36° and RT and LB
                // give 60.64°. The location argument, not the Location field, picks the formula.
                double angle = 0;

                switch (location)
                {
                    case CameraLocation.LT:
                        angle = Math.Atan2(y, x) * 180 / Math.PI;
                        break;
                    case CameraLocation.RT:
                        angle = 90 - (Math.Atan2(y, (Width - x))) * 180 / Math.PI;
                        break;
                    case CameraLocation.RB:
                        angle = (Math.Atan2((Height - y), (Width - x))) * 180 / Math.PI;
                        break;
                    case CameraLocation.LB:
                        angle = 90 - (Math.Atan2((Height - y), x)) * 180 / Math.PI;
                        break;
                }

                return angle;
            }

            /// <summary>
            /// 좌표안에 그림자가 있는지 체크하여 T/F로 반환
            /// </summary>
            public bool CheckInRange(double x, double y)
            {
                // True when the point's angle from this camera lies within any live shadow, edges
                // included.
                double angle;
                bool inrange = false;
                angle = xy2Angle(x, y, Location);
                for (int i = 0; i < NumOfShadows; i++)
                {
                    if (Shadows[i].Start <= angle && angle <= Shadows[i].End)
                    {
                        inrange = true;
                        break;
                    }
                }

                return inrange;
            }

            public bool CheckInRangeCenter(double x, double y)
            {
                // Stricter test that uses only the central quarter of each shadow, Angle ±
                // Thickness / 8; e.g. a 4° shadow at 30° accepts 29.5° to 30.5°.
                double angle;
                bool inrange = false;
                angle = xy2Angle(x, y, Location);
                for (int i = 0; i < NumOfShadows; i++)
                {
                    if (Shadows[i].Angle - Shadows[i].Thickness / 8.0 <= angle && angle <= Shadows[i].Angle + Shadows[i].Thickness / 8.0)
                    {
                        inrange = true;
                        break;
                    }
                }

                return inrange;
            }

            public double findAngleDifference(double x, double y, int index)
            {
                // Absolute difference in degrees between the point's direction and the centre of
                // shadow index; the index must be a valid slot, and differences below 1e-11 come
                // back as exactly 0.
                double angle = xy2Angle(x, y, Location);
                double diff = Shadows[index].Angle - angle;
                if (diff < 0)
                {
                    diff *= -1;
                }
                if (diff < 0.00000000001) diff = 0;
                return diff;
            }

            /// <summary>
            /// 좌표에 그림자의 인덱스 번호를 반환
            /// </summary>
            public int FindShadowIndex(double x, double y)
            {
                // Index of the first live shadow that contains the point's direction, or -1 if
                // none; where shadows overlap, the lower index wins.
                double angle;
                int index = -1;
                angle = xy2Angle(x, y, Location);
                for (int i = 0; i < NumOfShadows; i++)
                {
                    if (Shadows[i].Start <= angle && angle <= Shadows[i].End)
                    {
                        index = i;
                        break;
                    }
                }

                return index;
            }

            /// <summary>
            /// 인덱스 번호에 해당하는 그림자의 각도 반환
            /// </summary>
            public double GetAngle(int shadow_index)
            {
                // -1 marks a slot that Set has not filled since the last ClearShadows.
                if (Shadows[shadow_index].updated)
                {
                    return Shadows[shadow_index].Angle;
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// One finger or candidate: x and y in virtual units, the shadow index it lies in for each
        /// camera, the pairing that produced it (detectCase), its score, and the per-camera sharing
        /// counts c1_num to c4_num used in scoring.
        /// </summary>
        public class Finger
        {
            public double x;
            public double y;
            public int c1_index;
            public int c2_index;
            public int c3_index;
            public int c4_index;
            public int score;

            public int c1_num;
            public int c2_num;
            public int c3_num;
            public int c4_num;
            public int detectCase;
            public bool Checked;
            public bool Good;

            public Finger()
            {
                // Defaults mark an unset entry: position -1 and every shadow index -1, which never
                // equals an index FindShadowIndex finds.
                x = -1;
                y = -1;
                c1_index = -1;
                c2_index = -1;
                c3_index = -1;
                c4_index = -1;
                score = 0;
                detectCase = -1;
                Checked = false;
                Good = true;
            }
        }
    }
}
