/*
 * Runs a full-screen calibration and test for a touch frame read by four corner angle sensors,
 * talking to the device through the parent form's hgUSB link. Load checks the link, asks for
 * screen size, margins and stored shift angles, and switches each sensor into mid-basis mode;
 * FormClosing switches that mode off and unsubscribes. A timer steps through the TargetLocation
 * stages: it draws a red target, turns it green once all four angles have arrived, and lets
 * ReceivedAngles compute a result once the data goes quiet. IncommingDataHandler copies each
 * incoming angle and setting into fields, and CalcTouchXY and DrawShadows turn those fields into 0
 * to 32767 touch units. The last stage shades each sensor's current view over a scaled picture of
 * the screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace alneMex
{
    public partial class frmInstallerConfig4CamCheck : Form
    {
        /// <summary>
        /// Used as a mode, CMD_REQUEST makes each WaitForReceiving attempt end after a single poll
        /// instead of waiting for a reply.
        /// </summary>
        private const byte CMD_REQUEST = 0;

        /// <summary>
        /// Module and mode IDs. Each (module, mode) pair names one value on the device and is used
        /// alike with SendRequest, FindData and the handler's nested switch.
        /// </summary>
        private const byte MOD_MAIN = 240;
        private const byte MAIN_ModelSerialNo = 66;
        private const byte MAIN_ScreenWidth = 148;
        private const byte MAIN_ScreenHeight = 149;
        private const byte MAIN_SaveSettings = 150;
        private const byte MAIN_SaveSensorsSettings = 151;
        private const byte MAIN_SpaceLeft = 152;
        private const byte MAIN_SpaceRight = 153;
        private const byte MAIN_SpaceDown = 154;
        private const byte MAIN_SpaceUp = 155;
        private const byte MAIN_TouchCenterX = 167;
        private const byte MAIN_TouchCenterY = 168;
        private const byte MAIN_TouchRateX = 169;
        private const byte MAIN_TouchRateY = 170;
        private const byte MAIN_ShiftAngleLT = 246;
        private const byte MAIN_ShiftAngleRT = 247;
        private const byte MAIN_ShiftAngleRB = 248;
        private const byte MAIN_ShiftAngleLB = 249;

        /// <summary>
        /// lblAuto_Click sets FILTER_CALI_AUTO_RUN to 1 before jumping to the test view.
        /// </summary>
        private const byte MOD_FILTER = 224;
        private const byte FILTER_CALI_AUTO_RUN = 5;

        /// <summary>
        /// One module per sensor, with suffixes LT, RT, RB and LB. DrawShadows places these at the
        /// top-left, top-right, bottom-right and bottom-left corners. Each sensor reports
        /// SENSOR_REAL_ANGLE and SENSOR_REAL_ANGLE_WIDTH; SENSOR_MID_BASIS_MODE is set to 1 on Load
        /// and back to 0 on closing.
        /// </summary>
        private const byte MOD_SENSORLT = 229;
        private const byte MOD_SENSORRT = 230;
        private const byte MOD_SENSORRB = 231;
        private const byte MOD_SENSORLB = 232;
        private const byte SENSOR_REAL_ANGLE = 50;
        private const byte SENSOR_REAL_ANGLE_WIDTH = 51;
        private const byte SENSOR_MID_BASIS_MODE = 65;

        /// <summary>
        /// Both fields are set only by the constructor that takes the parent. Load calls hgUSB at
        /// once, so the form has to be built through that constructor.
        /// </summary>
        private frmMain hgFrmMain;
        private hgComm hgUSB;

        /// <summary>
        /// Every target dimension is a multiple of this width: 20 gives a 240-pixel board, a
        /// 40-pixel dot and rings 100 and 180 across.
        /// </summary>
        private int redGreenPenWidth = 20;
        private int blackPenWidth = 1;

        /// <summary>
        /// The handler stamps LastDataReceivedTime for every message, which lets the timer see when
        /// input has stopped. ButtonDownTime starts the 500 ms hold before an arrow button begins
        /// to repeat.
        /// </summary>
        private DateTime LastDataReceivedTime;
        private DateTime ButtonDownTime;
        private byte LastReceivedMode;
        private byte LastReceivedModule;
        /// <summary>
        /// The one reply WaitForReceiving is watching for. The handler sets WaitingMsgReceived when
        /// a message with both IDs arrives.
        /// </summary>
        private byte WaitingMsgMode;
        private byte WaitingMsgModule;
        private bool WaitingMsgReceived;

        /// <summary>
        /// Pixel offset of the center target from the middle of the form. Each arrow step changes
        /// it by one, and lblX and lblY show it.
        /// </summary>
        public int TargetBoard_Shift_X = 0;
        public int TargetBoard_Shift_Y = 0;
        /// <summary>
        /// Stage of the flow: 0 resets, 1 is the center target, 2 to 5 are the corner targets in
        /// LT, RT, RB, LB order, and 6 is the test view.
        /// </summary>
        private int TargetLocation = 0;

        /// <summary>
        /// Per-sensor correction in degrees, added to every raw angle before use. Stage 1 computes
        /// it, and it is stored on the device in radians.
        /// </summary>
        double MidBasisShiftAngle_LT = 0;
        double MidBasisShiftAngle_RT = 0;
        double MidBasisShiftAngle_RB = 0;
        double MidBasisShiftAngle_LB = 0;
        /// <summary>
        /// Latest raw SENSOR_REAL_ANGLE from each sensor, in degrees, copied in by the handler.
        /// </summary>
        double Angle_LT = 0;
        double Angle_LB = 0;
        double Angle_RB = 0;
        double Angle_RT = 0;
        double Thickness_LT = 0;
        double Thickness_LB = 0;
        double Thickness_RB = 0;
        double Thickness_RT = 0;
        /// <summary>
        /// Each b_*_Shift flag means that sensor has sent an angle since the last ResetToGetAngles,
        /// and ReceivedAngles needs all four set. The red and green flags record which target was
        /// drawn last.
        /// </summary>
        bool b_LT_Shift = false;
        bool b_RT_Shift = false;
        bool b_RB_Shift = false;
        bool b_LB_Shift = false;
        bool b_IsRedTargetBoard = false;
        bool b_IsGreenTargetBoard = false;

        /// <summary>
        /// First-phase flags, one per stage. The first ReceivedAngles call in a stage sets its
        /// flag, which turns the target green; the next call computes that stage's result.
        /// </summary>
        bool b_LT_Received = false;
        bool b_RT_Received = false;
        bool b_RB_Received = false;
        bool b_LB_Received = false;
        bool b_Center_Received = false;

        /// <summary>
        /// Raw device geometry, the usable screen after the margins are taken off, and the
        /// normalized values that DoBeforeCalibration derives from them.
        /// </summary>
        double Main_Width = 0;
        double Main_Height = 0;
        double Main_Space_Up = 0;
        double Main_Space_Down = 0;
        double Main_Space_Left = 0;
        double Main_Space_Right = 0;
        double Screen_Width = 0;
        double Screen_Height = 0;
        double AngleIN;
        double AngleOUT;
        /// <summary>
        /// The normalized screen has width 1 and height equal to its height/width ratio. The
        /// v_ratio_* values scale those lengths to 0..32767.
        /// </summary>
        double v_width;
        double v_height;
        double v_ratio_x_abs;
        double v_ratio_y_abs;

        /// <summary>
        /// Stage results in touch units. touch_x and touch_y hold the last output of CalcTouchXY,
        /// which callers copy out immediately.
        /// </summary>
        double calibration_center_x;
        double calibration_center_y;
        double calibration_shift_x;
        double calibration_shift_y;
        double calibration_rate_x;
        double calibration_rate_y;
        double touch_x;
        double touch_y;
        double LT_x;
        double LT_y;
        double RT_x;
        double RT_y;
        double RB_x;
        double RB_y;
        double LB_x;
        double LB_y;

        /// <summary>
        /// UI state: whether the shadow view has been sized, whether an arrow is held and which one
        /// (1 up, 2 down, 3 left, 4 right), and b_Touched, which the timer keeps true while data is
        /// still arriving.
        /// </summary>
        bool b_DrawShadowsInit = false;
        bool bButtonMouseDown = false;
        int iButtonMouseIndex = 0;
        bool b_Touched = false;

        /// <summary>
        /// ShadowsBitmap backs the test view and TargetBoard backs the target image. Each is
        /// created on first use and reused after that.
        /// </summary>
        Bitmap ShadowsBitmap;
        Bitmap TargetBoard;

   
        /// <summary>
        /// Builds the controls only, so hgFrmMain and hgUSB stay null.
        /// </summary>
        public frmInstallerConfig4CamCheck()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws unless pParent is a frmMain. The handler is subscribed before the
        /// controls exist, and FormClosing removes it.
        /// </summary>
        public frmInstallerConfig4CamCheck(Form pParent)
        {
            hgFrmMain = (frmMain)pParent;
            hgUSB = hgFrmMain.hgUSB;
            hgUSB.OnDataReceived += new DataReceivedEventHandler(this.IncommingDataHandler);
            InitializeComponent();
        }

        /// <summary>
        /// Sends a request for one (Module, Mode) pair and pumps the message loop until a matching
        /// reply arrives, the link drops or MaxRetryCount attempts run out, then returns whether
        /// the reply came. Each attempt waits 500 passes of at least 1 ms, so Load's 10 attempts
        /// take at least about 5 seconds to give up.
        /// </summary>
        bool WaitForReceiving(byte Module, byte Mode, int MaxRetryCount)
        {
            bool TimeOut = false;
            int TimeElapsed_ms = 0;
            int RetryCount = 0;

            // Set before the first send so that a reply arriving during the first DoEvents is
            // already matched.
            WaitingMsgModule = Module;
            WaitingMsgMode = Mode;
            WaitingMsgReceived = false;

            while ((!WaitingMsgReceived) && (RetryCount < MaxRetryCount) && (hgUSB.Connected == true))
            {
                TimeElapsed_ms = 0;
                TimeOut = false;
                RetryCount++;
                hgUSB.SendRequest(Module, Mode);
                // DoEvents keeps the form responsive while this loop holds the UI thread waiting
                // on WaitingMsgReceived.
                Application.DoEvents();

                while ((!WaitingMsgReceived) && (!TimeOut) && (hgUSB.Connected == true))
                {
                    Thread.Sleep(1);
                    Application.DoEvents();
                    TimeElapsed_ms++;
                    // With CMD_REQUEST the inner wait ends after one pass, so each attempt only
                    // polls.
                    if (Mode == CMD_REQUEST) TimeOut = true;

                    if ((TimeElapsed_ms / 1) >= 500) TimeOut = true;
                }
            }

            return WaitingMsgReceived;
        }

        /// <summary>
        /// Confirms the device answers, then requests all geometry and shift values, turns on
        /// mid-basis mode and starts the timer at stage 0.
        /// </summary>
        private void frmInstallerConfig4CamCheck_Load(object sender, EventArgs e)
        {
            // If no model serial number reply comes back, the form closes with Abort before
            // anything else is sent or started.
            if (WaitForReceiving(MOD_MAIN, MAIN_ModelSerialNo, 10) == false)
            {
                DialogResult = DialogResult.Abort;

                timer1.Enabled = false;
                Close();
                return;
            }

            lblAuto.Enabled = true;

            // These replies are handled later by IncommingDataHandler, which reruns
            // DoBeforeCalibration for each one, so the geometry fills in as the replies arrive.
            hgUSB.SendRequest(MOD_MAIN, MAIN_ScreenWidth);
            hgUSB.SendRequest(MOD_MAIN, MAIN_ScreenHeight);
            hgUSB.SendRequest(MOD_MAIN, MAIN_SpaceLeft);
            hgUSB.SendRequest(MOD_MAIN, MAIN_SpaceRight);
            hgUSB.SendRequest(MOD_MAIN, MAIN_SpaceDown);
            hgUSB.SendRequest(MOD_MAIN, MAIN_SpaceUp);

            // Zeroed first so that angles count as uncorrected until the stored shifts arrive and
            // overwrite them.
            MidBasisShiftAngle_LT = 0;
            MidBasisShiftAngle_RT = 0;
            MidBasisShiftAngle_RB = 0;
            MidBasisShiftAngle_LB = 0;
            hgUSB.SendRequest(MOD_MAIN, MAIN_ShiftAngleLT);
            hgUSB.SendRequest(MOD_MAIN, MAIN_ShiftAngleRT);
            hgUSB.SendRequest(MOD_MAIN, MAIN_ShiftAngleRB);
            hgUSB.SendRequest(MOD_MAIN, MAIN_ShiftAngleLB);

            // Mid-basis mode goes on for all four sensors here and off again in FormClosing.
            hgData tempData = hgUSB.FindData(MOD_SENSORLT, SENSOR_MID_BASIS_MODE);
            tempData.SetDataUser(1);

            tempData = hgUSB.FindData(MOD_SENSORRT, SENSOR_MID_BASIS_MODE);
            tempData.SetDataUser(1);

            tempData = hgUSB.FindData(MOD_SENSORRB, SENSOR_MID_BASIS_MODE);
            tempData.SetDataUser(1);

            tempData = hgUSB.FindData(MOD_SENSORLB, SENSOR_MID_BASIS_MODE);
            tempData.SetDataUser(1);

            // Stage 0 lets the first tick size the target box and clear all flags.
            TargetLocation = 0;
            timer1.Enabled = true;

            // Shows any offset already held in the public shift fields.
            lblX.Text = "X = " + TargetBoard_Shift_X.ToString();
            lblY.Text = "Y = " + TargetBoard_Shift_Y.ToString();
        }

        /// <summary>
        /// Clears the per-sensor arrival flags and the target color flags, so ReceivedAngles waits
        /// for four fresh angles under a new red target. It also hides and disables every button;
        /// the timer shows again the ones its stage needs.
        /// </summary>
        private void ResetToGetAngles()
        {
            b_LT_Shift = false;
            b_RT_Shift = false;
            b_LB_Shift = false;
            b_RB_Shift = false;

            b_IsRedTargetBoard = false;
            b_IsGreenTargetBoard = false;

            lblDOWN.Enabled = false;
            lblLEFT.Enabled = false;
            lblRIGHT.Enabled = false;
            lblUP.Enabled = false;
            lblAuto.Enabled = false;

            lblDOWN.Visible = false;
            lblLEFT.Visible = false;
            lblRIGHT.Visible = false;
            lblUP.Visible = false;
            lblX.Visible = false;
            lblY.Visible = false;
            lblAuto.Visible = false;

            lblReconfiguration.Enabled = false;
            lblDone.Enabled = false;

            lblReconfiguration.Visible = false;
            lblDone.Visible = false;
        }

        /// <summary>
        /// Moves the current stage forward in two phases. The first call only sets the stage's
        /// received flag, which makes the timer draw the green target. A later call made while
        /// b_Touched is false computes and stores the stage result, resets, and moves on. The
        /// handler makes the first call; the timer makes the second once data has been quiet;
        /// Return calls it directly. Stages 0 and 6 have no case and are ignored.
        /// </summary>
        private void ReceivedAngles()
        {
            switch (TargetLocation)
			{
                case 1:
                    {
                        if (b_Center_Received == false)
                        {
                            b_Center_Received = true;
                        }
                        else
                        {
                            // While data is still arriving the touch counts as held, so the result
                            // waits for release.
                            if (b_Touched == true) { break; }
                            // The center lies on the screen diagonal, so LT and RB should read
                            // AngleIN and RT and LB should read AngleOUT, and each shift is
                            // expected minus measured. For a 1600x900 screen AngleIN is 29.36, so
                            // a measured 28.00 gives a shift of 1.36 degrees.
                            MidBasisShiftAngle_LT = AngleIN - Angle_LT;
                            hgData tempData = hgUSB.FindData(MOD_MAIN, MAIN_ShiftAngleLT);
                            // Shifts are kept here in degrees and passed to SetDataUser in
                            // radians, which is the form the handler converts back from.
                            tempData.SetDataUser(ToRadian(MidBasisShiftAngle_LT));

                            MidBasisShiftAngle_RT = AngleOUT - Angle_RT;
                            tempData = hgUSB.FindData(MOD_MAIN, MAIN_ShiftAngleRT);
                            tempData.SetDataUser(ToRadian(MidBasisShiftAngle_RT));

                            MidBasisShiftAngle_RB = AngleIN - Angle_RB;
                            tempData = hgUSB.FindData(MOD_MAIN, MAIN_ShiftAngleRB);
                            tempData.SetDataUser(ToRadian(MidBasisShiftAngle_RB));

                            MidBasisShiftAngle_LB = AngleOUT - Angle_LB;
                            tempData = hgUSB.FindData(MOD_MAIN, MAIN_ShiftAngleLB);
                            tempData.SetDataUser(ToRadian(MidBasisShiftAngle_LB));

                            // With the new shifts, LT and RT read exactly the diagonal angles, so
                            // pair 0 finds the center. For 1600x900, i and j are both 0.5625,
                            // which gives x 0.5 and y 0.28125, or 16383.5 for both after scaling.
                            CalcTouchXY(0);
                            calibration_center_x = touch_x;
                            calibration_center_y = touch_y;

                            tempData = hgUSB.FindData(MOD_MAIN, MAIN_TouchCenterX);
                            tempData.SetDataUser(calibration_center_x);
                            tempData = hgUSB.FindData(MOD_MAIN, MAIN_TouchCenterY);
                            tempData.SetDataUser(calibration_center_y);

                            // Clears the arrival flags and target flags so the next stage waits
                            // for fresh angles under a red target.
                            ResetToGetAngles();

                            // The stage ends at 6, the test view.
                            TargetLocation = 2;
                            TargetLocation = 6;

                            // Clearing every received flag means any later pass through these
                            // stages starts in the first phase.
                            b_LT_Received = false;
                            b_RT_Received = false;
                            b_RB_Received = false;
                            b_LB_Received = false;
                            b_Center_Received = false;

                        }
                        break;
                    }
                case 2:
                    {
                        // Corner stages 2 to 5 follow the same two phases and each stores one
                        // corner point. Stage 2, the top-left target, triangulates with the RB and
                        // RT pair.
                        if (b_LT_Received == false)
                        {
                            b_LT_Received = true;
                        }
                        else
                        {
                            if (b_Touched == true) { break; }
                            CalcTouchXY(1);
                            LT_x = touch_x;
                            LT_y = touch_y;
                            ResetToGetAngles();
                            TargetLocation = 3;
                        }
                        break;
                    }
                case 3:
                    {
                        if (b_RT_Received == false)
                        {
                            b_RT_Received = true;
                        }
                        else
                        {
                            if (b_Touched == true) { break; }
                            // Stage 3, the top-right target, uses the LT and LB pair.
                            CalcTouchXY(3);
                            RT_x = touch_x;
                            RT_y = touch_y;
                            ResetToGetAngles();
                            TargetLocation = 4;
                        }
                        break;
                    }
                case 4:
                    {
                        if (b_RB_Received == false)
                        {
                            b_RB_Received = true;
                        }
                        else
                        {
                            if (b_Touched == true) { break; }
                            // Stage 4, the bottom-right target, also uses the LT and LB pair.
                            CalcTouchXY(3);
                            RB_x = touch_x;
                            RB_y = touch_y;
                            // Forces DrawShadowsInit to run again when the test view is reached.
                            b_DrawShadowsInit = false;
                            ResetToGetAngles();
                            TargetLocation = 5;
                        }
                        break;
                    }
                case 5:
                    {
                        if (b_LB_Received == false)
                        {
                            b_LB_Received = true;
                        }
                        else
                        {
                            if (b_Touched == true) { break; }
                            // Stage 5, the bottom-left target, uses the RB and RT pair.
                            CalcTouchXY(1);
                            LB_x = touch_x;
                            LB_y = touch_y;

                            // The corner targets sit 200 px in from each edge, so LT to RT covers
                            // Width - 400 pixels. Each line extends that span 200 px outward to
                            // estimate the screen edge. Example: Width 1920, LT_x 2000 and RT_x
                            // 30000 give a span of 28000 and an extension of 28000 * 200 / 1520,
                            // about 3684.2, so shift_x is about -1684.2.
                            calibration_shift_x = LT_x - (RT_x - LT_x) * this.Width / (this.Width - 400) / this.Width * 200d;
                            calibration_shift_y = LT_y - (LB_y - LT_y) * this.Height / (this.Height - 400) / this.Height * 200d;
                            calibration_rate_x = (RT_x - LT_x) + (RT_x - LT_x) * this.Width / (this.Width - 400) / this.Width * 200d * 2;
                            // The full width in touch units is span * Width / (Width - 400), about
                            // 35368.4 in the example, so the rate that maps it onto 32767 is about
                            // 0.9265.
                            calibration_rate_x = (double)32767 / calibration_rate_x;
                            calibration_rate_y = (LB_y - LT_y) + (LB_y - LT_y) * this.Height / (this.Height - 400) / this.Height * 200d * 2;
                            calibration_rate_y = (double)32767 / calibration_rate_y;

                            // Only the two rates are passed to SetDataUser here; the shifts stay
                            // in fields.
                            hgData tempData = hgUSB.FindData(MOD_MAIN, MAIN_TouchRateX);
                            tempData.SetDataUser(calibration_rate_x);
                            tempData = hgUSB.FindData(MOD_MAIN, MAIN_TouchRateY);
                            tempData.SetDataUser(calibration_rate_y);

                            ResetToGetAngles();
                            TargetLocation = 6;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Converts degrees to radians for Math.Tan and for the shift values sent to the device.
        /// </summary>
        private double ToRadian(double angle)
        {
            return (angle * Math.PI / 180);
        }

        /// <summary>
        /// Converts the device's radian shift angles into the degrees used by every field here.
        /// </summary>
        private double ToAngle(double radian)
        {
            return (radian * 180 / Math.PI);
        }

        /// <summary>
        /// Triangulates a touch from two sensors' corrected angles on the normalized screen, with
        /// width v_width and height v_height. The combination argument picks the pair: 0 is LT and
        /// RT, 1 is RB and RT, 2 is LB and RB, 3 is LT and LB. The result goes into touch_x and
        /// touch_y in touch units, clamped to 0..32767.
        /// </summary>
        private void CalcTouchXY(int combination)
        {
            double i;
            double j;

            switch (combination)
            {
                case 0:
                    {
                        // i is the slope y/x seen from the top-left corner and j the slope
                        // y/(width - x) seen from the top-right. Setting x*i equal to (width -
                        // x)*j gives x = width/(i/j + 1).
                        i = Math.Tan(ToRadian(Angle_LT + MidBasisShiftAngle_LT));
                        j = Math.Tan(ToRadian(90 - (Angle_RT + MidBasisShiftAngle_RT)));

                        touch_x = v_width / (i / j + 1);
                        touch_y = touch_x * i;
                        break;
                    }
                case 1:
                    {
                        // i is the slope (height - y)/(width - x) seen from the bottom-right
                        // corner and j the slope y/(width - x) seen from the top-right. Because
                        // both share width - x, y = height/(i/j + 1).
                        i = Math.Tan(ToRadian(Angle_RB + MidBasisShiftAngle_RB));
                        j = Math.Tan(ToRadian(90 - (Angle_RT + MidBasisShiftAngle_RT)));

                        touch_y = v_height / (i / j + 1);
                        touch_x = (-1) * ((v_height - touch_y) / i - v_width);
                        break;
                    }
                case 2:
                    {
                        // i is the slope (height - y)/x seen from the bottom-left corner and j the
                        // slope (height - y)/(width - x) seen from the bottom-right, which gives x
                        // = width/(i/j + 1).
                        i = Math.Tan(ToRadian(90 - (Angle_LB + MidBasisShiftAngle_LB)));
                        j = Math.Tan(ToRadian(Angle_RB + MidBasisShiftAngle_RB));

                        touch_x = v_width / (i / j + 1);
                        touch_y = (-1) * (touch_x * i - v_height);
                        break;
                    }
                case 3:
                    {
                        // i is the slope y/x seen from the top-left corner and j the slope (height
                        // - y)/x seen from the bottom-left. Both share x, which gives y =
                        // height/(j/i + 1).
                        i = Math.Tan(ToRadian(Angle_LT + MidBasisShiftAngle_LT));
                        j = Math.Tan(ToRadian(90 - (Angle_LB + MidBasisShiftAngle_LB)));

                        touch_y = v_height / (j / i + 1);
                        touch_x = touch_y / i;
                        break;
                    }
            }
            // x is scaled by 32767 and y by 32767/v_height, so both span 0..32767 across the
            // screen. Points outside the screen, such as those from nearly parallel sight lines,
            // are clamped to the range.
            touch_x = touch_x * v_ratio_x_abs;
            touch_y = touch_y * v_ratio_y_abs;
            if (touch_x < 0) touch_x = 0;
            if (touch_y < 0) touch_y = 0;
            if (touch_x > 32767) touch_x = 32767;
            if (touch_y > 32767) touch_y = 32767;
        }

        /// <summary>
        /// Centers pictureBox1 on (x + shift_x, y + shift_y) and redraws TargetBoard as a filled
        /// dot, two rings and black crosshairs. It keeps the box's current size; with the 240-pixel
        /// box from stage 0, the dot at (100, 100) and the rings at 70 and 30 are all centered on
        /// (120, 120).
        /// </summary>
        private void DrawTargetBoardRED(int x, int y, int shift_x, int shift_y)
        {
            pictureBox1.Left = x - pictureBox1.Width / 2 + shift_x;
            pictureBox1.Top = y - pictureBox1.Height / 2 + shift_y;

            Graphics g = Graphics.FromImage(TargetBoard);
            g.Clear(Color.Transparent);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            Pen redPen = new Pen(redBrush, redGreenPenWidth);
            Pen blackPen = new Pen(Color.Black, blackPenWidth);
            g.FillEllipse(redBrush, (pictureBox1.Width - redGreenPenWidth * 2) / 2, (pictureBox1.Height - redGreenPenWidth * 2) / 2, redGreenPenWidth * 2, redGreenPenWidth * 2);
            g.DrawEllipse(redPen, (pictureBox1.Width - redGreenPenWidth) / 2 - redGreenPenWidth * 2, (pictureBox1.Height - redGreenPenWidth) / 2 - redGreenPenWidth * 2, redGreenPenWidth * 5, redGreenPenWidth * 5);
            g.DrawEllipse(redPen, (pictureBox1.Width - redGreenPenWidth) / 2 - redGreenPenWidth * 4, (pictureBox1.Height - redGreenPenWidth) / 2 - redGreenPenWidth * 4, redGreenPenWidth * 9, redGreenPenWidth * 9);
            g.DrawLine(blackPen, pictureBox1.Width / 2 - redGreenPenWidth * 6, pictureBox1.Height / 2, pictureBox1.Width / 2 + redGreenPenWidth * 6, pictureBox1.Height / 2);
            g.DrawLine(blackPen, pictureBox1.Width / 2, pictureBox1.Height / 2 - redGreenPenWidth * 6, pictureBox1.Width / 2, pictureBox1.Height / 2 + redGreenPenWidth * 6);
            g.Dispose();
            pictureBox1.Image = TargetBoard;

            // Red and not green is the only state in which the handler passes angles on to
            // ReceivedAngles.
            b_IsGreenTargetBoard = false;
            b_IsRedTargetBoard = true;
        }

        /// <summary>
        /// Draws the same target in green, but first sets the box back to 12 pen widths and
        /// repaints it at once. The green flag stops the handler from calling ReceivedAngles again
        /// during this touch.
        /// </summary>
        private void DrawTargetBoardGREEN(int x, int y, int shift_x, int shift_y)
        {
            pictureBox1.Width = redGreenPenWidth * 12;
            pictureBox1.Height = redGreenPenWidth * 12;
            pictureBox1.Left = x - pictureBox1.Width / 2 + shift_x;
            pictureBox1.Top = y - pictureBox1.Height / 2 + shift_y;

            Graphics g = Graphics.FromImage(TargetBoard);
            g.Clear(Color.Transparent);
            SolidBrush greenBrush = new SolidBrush(Color.Green);
            Pen greenPen = new Pen(greenBrush, redGreenPenWidth);
            Pen blackPen = new Pen(Color.Black, blackPenWidth);
            g.FillEllipse(greenBrush, (pictureBox1.Width - redGreenPenWidth * 2) / 2, (pictureBox1.Height - redGreenPenWidth * 2) / 2, redGreenPenWidth * 2, redGreenPenWidth * 2);
            g.DrawEllipse(greenPen, (pictureBox1.Width - redGreenPenWidth) / 2 - redGreenPenWidth * 2, (pictureBox1.Height - redGreenPenWidth) / 2 - redGreenPenWidth * 2, redGreenPenWidth * 5, redGreenPenWidth * 5);
            g.DrawEllipse(greenPen, (pictureBox1.Width - redGreenPenWidth) / 2 - redGreenPenWidth * 4, (pictureBox1.Height - redGreenPenWidth) / 2 - redGreenPenWidth * 4, redGreenPenWidth * 9, redGreenPenWidth * 9);
            g.DrawLine(blackPen, pictureBox1.Width / 2 - redGreenPenWidth * 6, pictureBox1.Height / 2, pictureBox1.Width / 2 + redGreenPenWidth * 6, pictureBox1.Height / 2);
            g.DrawLine(blackPen, pictureBox1.Width / 2, pictureBox1.Height / 2 - redGreenPenWidth * 6, pictureBox1.Width / 2, pictureBox1.Height / 2 + redGreenPenWidth * 6);
            g.Dispose();
            pictureBox1.Image = TargetBoard;

            b_IsRedTargetBoard = false;
            b_IsGreenTargetBoard = true;
            pictureBox1.Refresh();
        }

        /// <summary>
        /// Recomputes the usable screen and the normalized geometry from the values cached in
        /// hgUSB. Any exception stops the update where it occurs and is discarded, so the values
        /// already assigned stay in place.
        /// </summary>
        private void DoBeforeCalibration()
        {
            try
            {
                hgData tempData = hgUSB.FindData(MOD_MAIN, MAIN_ScreenWidth);
                Main_Width = tempData.Data;

                tempData = hgUSB.FindData(MOD_MAIN, MAIN_ScreenHeight);
                Main_Height = tempData.Data;

                tempData = hgUSB.FindData(MOD_MAIN, MAIN_SpaceLeft);
                Main_Space_Left = tempData.Data;

                tempData = hgUSB.FindData(MOD_MAIN, MAIN_SpaceRight);
                Main_Space_Right = tempData.Data;

                tempData = hgUSB.FindData(MOD_MAIN, MAIN_SpaceDown);
                Main_Space_Down = tempData.Data;

                tempData = hgUSB.FindData(MOD_MAIN, MAIN_SpaceUp);
                Main_Space_Up = tempData.Data;

                // Example: width 1920 with left and right margins of 160 each gives 1600; height
                // 1080 with margins of 90 each gives 900.
                Screen_Width = Main_Width - Main_Space_Left - Main_Space_Right;
                Screen_Height = Main_Height - Main_Space_Up - Main_Space_Down;

                // Angle of the screen diagonal in degrees. For 1600x900, atan2(900, 1600) is about
                // 29.36, which makes AngleOUT about 60.64.
                AngleIN = ToAngle(Math.Atan2(Screen_Height, Screen_Width));
                AngleOUT = 90 - AngleIN;
                // In that example v_height is 0.5625, v_ratio_x_abs is 32767 and v_ratio_y_abs
                // about 58252.4. Until the width and margins arrive, Screen_Width can be 0, and
                // double division then gives infinity or NaN instead of throwing.
                v_width = 1;
                v_height = Screen_Height / Screen_Width;
                v_ratio_x_abs = (double)32767 / v_width;
                v_ratio_y_abs = (double)32767 / v_height;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs for each message from hgUSB. It flags the awaited reply, copies angles and settings
        /// into fields when their status is Received, and calls ReceivedAngles once all four
        /// sensors have reported while a red target is shown. Shift angles arrive in radians and
        /// are stored in degrees, and each geometry value reruns DoBeforeCalibration.
        /// </summary>
        private void IncommingDataHandler(object sender, hgData e)
        {
            LastReceivedMode = e.Mode;
            LastReceivedModule = e.Module;

            // Any status satisfies the wait, not only Received.
            if ((WaitingMsgMode == e.Mode) && (WaitingMsgModule == e.Module))
            {
                WaitingMsgReceived = true;
            }

            switch (e.Module)
            {
                case MOD_SENSORLT:
                    switch (e.Mode)
                    {
                        case SENSOR_REAL_ANGLE:
                            if (e.Status == DataStatusType.Received)
                            {
                                Angle_LT = e.Data;
                                b_LT_Shift = true;
                            }
                            break;
                    }
                    break;
                case MOD_SENSORRT:
                    switch (e.Mode)
                    {
                        case SENSOR_REAL_ANGLE:
                            if (e.Status == DataStatusType.Received)
                            {
                                Angle_RT = e.Data;
                                b_RT_Shift = true;
                            }
                            break;
                    }
                    break;
                case MOD_SENSORRB:
                    switch (e.Mode)
                    {
                        case SENSOR_REAL_ANGLE:
                            if (e.Status == DataStatusType.Received)
                            {
                                Angle_RB = e.Data;
                                b_RB_Shift = true;
                            }
                            break;
                    }
                    break;
                case MOD_SENSORLB:
                    switch (e.Mode)
                    {
                        case SENSOR_REAL_ANGLE:
                            if (e.Status == DataStatusType.Received)
                            {
                                Angle_LB = e.Data;
                                b_LB_Shift = true;
                            }
                            break;
                    }
                    break;
                case MOD_MAIN:
                    switch (e.Mode)
                    {
                        // Save replies are recognized here but change nothing.
                        case MAIN_SaveSettings:
                            break;
                        case MAIN_SaveSensorsSettings:
                            break;
                        case MAIN_ShiftAngleLT:
                            if (e.Status == DataStatusType.Received)
                            {
                                MidBasisShiftAngle_LT = ToAngle(e.Data);
                            }
                            break;
                        case MAIN_ShiftAngleRT:
                            if (e.Status == DataStatusType.Received)
                            {
                                MidBasisShiftAngle_RT = ToAngle(e.Data);
                            }
                            break;
                        case MAIN_ShiftAngleRB:
                            if (e.Status == DataStatusType.Received)
                            {
                                MidBasisShiftAngle_RB = ToAngle(e.Data);
                            }
                            break;
                        case MAIN_ShiftAngleLB:
                            if (e.Status == DataStatusType.Received)
                            {
                                MidBasisShiftAngle_LB = ToAngle(e.Data);
                            }
                            break;
                        case MAIN_ScreenWidth:
                            if (e.Status == DataStatusType.Received)
                            {
                                Main_Width = e.Data;
                                DoBeforeCalibration();
                            }
                            break;
                        case MAIN_ScreenHeight:
                            if (e.Status == DataStatusType.Received)
                            {
                                Main_Height = e.Data;
                                DoBeforeCalibration();
                            }
                            break;
                        case MAIN_SpaceLeft:
                            if (e.Status == DataStatusType.Received)
                            {
                                Main_Space_Left = e.Data;
                                DoBeforeCalibration();
                            }
                            break;
                        case MAIN_SpaceRight:
                            if (e.Status == DataStatusType.Received)
                            {
                                Main_Space_Right = e.Data;
                                DoBeforeCalibration();
                            }
                            break;
                        case MAIN_SpaceDown:
                            if (e.Status == DataStatusType.Received)
                            {
                                Main_Space_Down = e.Data;
                                DoBeforeCalibration();
                            }
                            break;
                        case MAIN_SpaceUp:
                            if (e.Status == DataStatusType.Received)
                            {
                                Main_Space_Up = e.Data;
                                DoBeforeCalibration();
                            }
                            break;
                        }
                            break;
            }

            // Starts the first phase of the current stage once every sensor has an angle under a
            // red target. The green board drawn next blocks repeat calls.
            if (b_LT_Shift == true && b_LB_Shift == true && b_RT_Shift == true && b_RB_Shift == true && b_IsRedTargetBoard == true && b_IsGreenTargetBoard == false)
            {
                ReceivedAngles();
            }

            // Stamped for every message, whatever its module, so the timer's quiet check covers
            // all traffic.
            LastDataReceivedTime = DateTime.Now;
        }

        /// <summary>
        /// KeyPreview is on for this form, so keys reach this handler first.
        /// </summary>
        private void frmInstallerConfig4CamCheck_KeyDown(object sender, KeyEventArgs e)
        {
            Run_KeyDown(null, e);
        }

        /// <summary>
        /// Escape aborts, arrows nudge the center target, and Return forces a ReceivedAngles step.
        /// </summary>
        private void Run_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        DialogResult = DialogResult.Abort;

                        timer1.Enabled = false;
                        Close();
                        break;
                    case Keys.Up:
                        // These calls pass a null sender, so a key steps once and never starts the
                        // timer's hold-repeat, even though ButtonDownTime is stamped.
                        lblUP_MouseDown(null, null);
                        ButtonDownTime = DateTime.Now;
                        break;
                    case Keys.Down:
                        lblDOWN_MouseDown(null, null);
                        ButtonDownTime = DateTime.Now;
                        break;
                    case Keys.Left:
                        lblLEFT_MouseDown(null, null);
                        ButtonDownTime = DateTime.Now;
                        break;
                    case Keys.Right:
                        lblRIGHT_MouseDown(null, null);
                        ButtonDownTime = DateTime.Now;
                        break;
                    case Keys.Return:
                        // Return runs ReceivedAngles with the current b_Touched, so the second
                        // phase still waits for the timer to see the touch as released.
                        ReceivedAngles();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any step are shown in a message box and do not leave the
                // handler.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Each tick first decides whether the touch has been released and runs ReceivedAngles if
        /// so, then draws or advances the current stage.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Interval is never assigned here, so it keeps the Forms timer default of 100 ms. Data
            // quiet for more than 200 ms, with all four angles in, counts as a release.
            TimeSpan timeElapsed = DateTime.Now - LastDataReceivedTime;
            TimeSpan suitableTime = new TimeSpan(0, 0, 0, 0, timer1.Interval * 2);
            if (b_LT_Shift == true && b_LB_Shift == true && b_RT_Shift == true && b_RB_Shift == true && timeElapsed > suitableTime)
            {
                b_Touched = false;
                ReceivedAngles();
            }
            else
            {
                // Otherwise the touch counts as held, which blocks the second phase of
                // ReceivedAngles, including calls from the handler and from Return.
                b_Touched = true;
            }

            switch (TargetLocation)
            {
                // Stage 0 restores the 240-pixel target box, clears every phase and button flag,
                // and moves to the center stage on the same tick.
                case 0:
                    pictureBox1.BorderStyle = BorderStyle.None;
                    pictureBox1.Width = redGreenPenWidth * 12;
                    pictureBox1.Height = redGreenPenWidth * 12;
                    // Created once at the size of the target box; later stages redraw into the
                    // same bitmap.
                    if (TargetBoard == null) TargetBoard = new Bitmap(pictureBox1.Width, pictureBox1.Height);
                    b_LT_Received = false;
                    b_RT_Received = false;
                    b_RB_Received = false;
                    b_LB_Received = false;
                    b_Center_Received = false;

                    ResetToGetAngles();

                    timer1.Enabled = true;

                    b_DrawShadowsInit = false;
                    bButtonMouseDown = false;
                    iButtonMouseIndex = 0;

                    TargetLocation = 1;
                    break;
                case 1:
                    if (lblDOWN.Visible == false) { lblDOWN.Visible = true; };
                    if (lblLEFT.Visible == false) { lblLEFT.Visible = true; };
                    if (lblRIGHT.Visible == false) { lblRIGHT.Visible = true; };
                    if (lblUP.Visible == false) { lblUP.Visible = true; };
                    if (lblX.Visible == false) { lblX.Visible = true; };
                    if (lblY.Visible == false) { lblY.Visible = true; };
                    if (lblAuto.Visible == false) { lblAuto.Visible = true; };

                    label1.Text = "Touch Device Center Alignment";
                    if (b_Center_Received == false)
                    {
                        lblDOWN.Enabled = true;
                        lblLEFT.Enabled = true;
                        lblRIGHT.Enabled = true;
                        lblUP.Enabled = true;
                        lblAuto.Enabled = true;
                        // Hold-repeat: once an arrow has been held for more than 500 ms, each tick
                        // adds one more step, about ten a second at the default interval. The
                        // null-sender calls do not restamp ButtonDownTime, so the repeat keeps
                        // going until release.
                        if (bButtonMouseDown == true)
                        {
                            TimeSpan spanTime = DateTime.Now - ButtonDownTime;
                            TimeSpan baseTime = new TimeSpan(0, 0, 0, 0, 500);
                            if (spanTime > baseTime)
                            {
                                switch (iButtonMouseIndex)
                                {
                                    case 1:
                                        lblUP_MouseDown(null, null);
                                        break;
                                    case 2:
                                        lblDOWN_MouseDown(null, null);
                                        break;
                                    case 3:
                                        lblLEFT_MouseDown(null, null);
                                        break;
                                    case 4:
                                        lblRIGHT_MouseDown(null, null);
                                        break;
                                }
                            }
                        }
                        // The center target follows the user's offset, so it can be lined up
                        // before the touch.
                        DrawTargetBoardRED(this.Width / 2, this.Height / 2, TargetBoard_Shift_X, TargetBoard_Shift_Y);
                    }
                    else
                    {
                        // The arrows are frozen once the first phase passes, so the target stays
                        // where it was touched.
                        lblDOWN.Enabled = false;
                        lblLEFT.Enabled = false;
                        lblRIGHT.Enabled = false;
                        lblUP.Enabled = false;
                        DrawTargetBoardGREEN(this.Width / 2, this.Height / 2, TargetBoard_Shift_X, TargetBoard_Shift_Y);
                    }
                    break;
                // Corner targets sit 200 px in from the form edges, which matches the 200 and 400
                // in stage 5's extrapolation.
                case 2:
                    label1.Text = "Touch Device Screen Calibration";
                    if (b_LT_Received == false)
                    {
                        DrawTargetBoardRED(200, 200, 0, 0);
                    }
                    else
                    {
                        DrawTargetBoardGREEN(200, 200, 0, 0);
                    }
                    break;
                case 3:
                    label1.Text = "Touch Device Screen Calibration";
                    if (b_RT_Received == false)
                    {
                        DrawTargetBoardRED(this.Width - 200, 200, 0, 0);
                    }
                    else
                    {
                        DrawTargetBoardGREEN(this.Width - 200, 200, 0, 0);
                    }
                    break;
                case 4:
                    label1.Text = "Touch Device Screen Calibration";
                    if (b_RB_Received == false)
                    {
                        DrawTargetBoardRED(this.Width - 200, this.Height - 200, 0, 0);
                    }
                    else
                    {
                        DrawTargetBoardGREEN(this.Width - 200, this.Height - 200, 0, 0);
                    }
                    break;
                case 5:
                    label1.Text = "Touch Device Screen Calibration";
                    if (b_LB_Received == false)
                    {
                        DrawTargetBoardRED(200, this.Height - 200, 0, 0);
                    }
                    else
                    {
                        DrawTargetBoardGREEN(200, this.Height - 200, 0, 0);
                    }
                    break;
                // The test view shows Reconfiguration and Done and redraws the shadows on every
                // tick.
                case 6:
                    label1.Text = "Touch Device Testing";

                    lblReconfiguration.Enabled = true;
                    lblDone.Enabled = true;

                    lblReconfiguration.Visible = true;
                    lblDone.Visible = true;


                    // Sizing runs once per entry into this stage; stage 0 and stage 4 clear the
                    // flag.
                    if (b_DrawShadowsInit == false)
                    {
                        DrawShadowsInit();
                    }

                    DrawShadows();

                    break;
            }
        }

        /// <summary>
        /// Fits pictureBox1 to 80% of the form along whichever side limits it, keeps the screen's
        /// aspect ratio, and centers it. Example: a 1920x1080 form and a 1600x900 screen have equal
        /// ratios, so the else branch gives 1536x864 at (192, 108).
        /// </summary>
        private void DrawShadowsInit()
        {
            pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            if ((Screen_Height / Screen_Width) > ((double)this.Height / this.Width))
            {
                pictureBox1.Height = (int)(this.Height * 0.8d);
                pictureBox1.Width = (int)(pictureBox1.Height * Screen_Width / Screen_Height);
            }
            else
            {
                pictureBox1.Width = (int)(this.Width * 0.8d);
                pictureBox1.Height = (int)(pictureBox1.Width * Screen_Height / Screen_Width);
            }
            pictureBox1.Left = (this.Width - pictureBox1.Width) / 2;
            pictureBox1.Top = (this.Height - pictureBox1.Height) / 2;
            // The bitmap is allocated only the first time, so later inits reuse it at the size it
            // was first given.
            if (ShadowsBitmap == null) ShadowsBitmap = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            b_DrawShadowsInit = true;
        }

        /// <summary>
        /// Shades each sensor's field of view as a translucent triangle on ShadowsBitmap. The apex
        /// is at the sensor's corner and the two edges run at the sensor's angle plus its shift,
        /// plus and minus half its reported width, out to the opposite side. Any exception skips
        /// drawing for this tick.
        /// </summary>
        private void DrawShadows()
        {
            try
            {
                SolidBrush sb = new SolidBrush(Color.FromArgb(100, Color.LightGray));
                Pen pen2 = new Pen(Color.Black);
                Graphics g = Graphics.FromImage(ShadowsBitmap);
                g.Clear(Color.Transparent);


                hgData tempData = hgUSB.FindData(MOD_SENSORLT, SENSOR_REAL_ANGLE);
                hgData tempData1 = hgUSB.FindData(MOD_SENSORLT, SENSOR_REAL_ANGLE_WIDTH);

                double i = 0;
                double j = 0;
                double l = v_width;
                // LT apex at (0, 0): both edges reach the right side, x = v_width, at heights
                // tan(angle -+ half width) * v_width. Example: a corrected 29.36 with zero width
                // reaches 0.5625, the bottom-right corner.
                double m = Math.Tan(ToRadian(tempData.Data + MidBasisShiftAngle_LT - tempData1.Data / 2d)) * v_width;
                double n = l;
                double p = Math.Tan(ToRadian(tempData.Data + MidBasisShiftAngle_LT + tempData1.Data / 2d)) * v_width;

                // Two scalings map normalized units to touch units and then to pixels. The net
                // factors are box width / v_width for x and box height / v_height for y, so the
                // normalized screen fills the box exactly.
                i = i * v_ratio_x_abs;
                j = j * v_ratio_y_abs;
                l = l * v_ratio_x_abs;
                m = m * v_ratio_y_abs;
                n = n * v_ratio_x_abs;
                p = p * v_ratio_y_abs;
                i = i * pictureBox1.Width / 32767;
                j = j * pictureBox1.Height / 32767;
                l = l * pictureBox1.Width / 32767;
                m = m * pictureBox1.Height / 32767;
                n = n * pictureBox1.Width / 32767;
                p = p * pictureBox1.Height / 32767;

                PointF A = new PointF((float)i, (float)j);
                PointF B = new PointF((float)l, (float)m);
                PointF C = new PointF((float)n, (float)p);
                PointF[] pts = new PointF[] { A, B, C };
                g.FillPolygon(sb, pts);
                g.DrawLine(pen2, (float)i, (float)j, (float)l, (float)m);
                g.DrawLine(pen2, (float)i, (float)j, (float)n, (float)p);

                tempData = hgUSB.FindData(MOD_SENSORRT, SENSOR_REAL_ANGLE);
                tempData1 = hgUSB.FindData(MOD_SENSORRT, SENSOR_REAL_ANGLE_WIDTH);

                // RT apex at the top-right corner: both edges reach the left side, x = 0, with the
                // angle taken from the vertical as in CalcTouchXY.
                i = v_width;
                j = 0;
                l = 0;
                m = Math.Tan(ToRadian(90d - (tempData.Data + MidBasisShiftAngle_RT - tempData1.Data / 2d))) * v_width;
                n = l;
                p = Math.Tan(ToRadian(90d - (tempData.Data + MidBasisShiftAngle_RT + tempData1.Data / 2d))) * v_width;

                i = i * v_ratio_x_abs;
                j = j * v_ratio_y_abs;
                l = l * v_ratio_x_abs;
                m = m * v_ratio_y_abs;
                n = n * v_ratio_x_abs;
                p = p * v_ratio_y_abs;
                i = i * pictureBox1.Width / 32767;
                j = j * pictureBox1.Height / 32767;
                l = l * pictureBox1.Width / 32767;
                m = m * pictureBox1.Height / 32767;
                n = n * pictureBox1.Width / 32767;
                p = p * pictureBox1.Height / 32767;
                A.X = (float)i;
                A.Y = (float)j;
                B.X = (float)l;
                B.Y = (float)m;
                C.X = (float)n;
                C.Y = (float)p;
                pts[0] = A;
                pts[1] = B;
                pts[2] = C;
                g.FillPolygon(sb, pts);
                g.DrawLine(pen2, (float)i, (float)j, (float)l, (float)m);
                g.DrawLine(pen2, (float)i, (float)j, (float)n, (float)p);

                tempData = hgUSB.FindData(MOD_SENSORRB, SENSOR_REAL_ANGLE);
                tempData1 = hgUSB.FindData(MOD_SENSORRB, SENSOR_REAL_ANGLE_WIDTH);

                // RB apex at the bottom-right corner: both edges reach the left side, measured
                // upward from the bottom edge.
                i = v_width;
                j = v_height;
                l = 0;
                m = v_height - Math.Tan(ToRadian(tempData.Data + MidBasisShiftAngle_RB) - ToRadian(tempData1.Data / 2d)) * v_width;
                n = l;
                p = v_height - Math.Tan(ToRadian(tempData.Data + MidBasisShiftAngle_RB) + ToRadian(tempData1.Data / 2d)) * v_width;

                i = i * v_ratio_x_abs;
                j = j * v_ratio_y_abs;
                l = l * v_ratio_x_abs;
                m = m * v_ratio_y_abs;
                n = n * v_ratio_x_abs;
                p = p * v_ratio_y_abs;
                i = i * pictureBox1.Width / 32767;
                j = j * pictureBox1.Height / 32767;
                l = l * pictureBox1.Width / 32767;
                m = m * pictureBox1.Height / 32767;
                n = n * pictureBox1.Width / 32767;
                p = p * pictureBox1.Height / 32767;
                A.X = (float)i;
                A.Y = (float)j;
                B.X = (float)l;
                B.Y = (float)m;
                C.X = (float)n;
                C.Y = (float)p;
                pts[0] = A;
                pts[1] = B;
                pts[2] = C;
                g.FillPolygon(sb, pts);
                g.DrawLine(pen2, (float)i, (float)j, (float)l, (float)m);
                g.DrawLine(pen2, (float)i, (float)j, (float)n, (float)p);

                tempData = hgUSB.FindData(MOD_SENSORLB, SENSOR_REAL_ANGLE);
                tempData1 = hgUSB.FindData(MOD_SENSORLB, SENSOR_REAL_ANGLE_WIDTH);

                // LB apex at the bottom-left corner: both edges reach the right side, with the
                // complement of the angle measured up from the bottom.
                i = 0;
                j = v_height;
                l = v_width;
                m = v_height - Math.Tan(ToRadian(90d) - ToRadian(tempData.Data + MidBasisShiftAngle_LB) - ToRadian(tempData1.Data / 2d)) * v_width;
                n = l;
                p = v_height - Math.Tan(ToRadian(90d) - ToRadian(tempData.Data + MidBasisShiftAngle_LB) + ToRadian(tempData1.Data / 2d)) * v_width;

                i = i * v_ratio_x_abs;
                j = j * v_ratio_y_abs;
                l = l * v_ratio_x_abs;
                m = m * v_ratio_y_abs;
                n = n * v_ratio_x_abs;
                p = p * v_ratio_y_abs;
                i = i * pictureBox1.Width / 32767;
                j = j * pictureBox1.Height / 32767;
                l = l * pictureBox1.Width / 32767;
                m = m * pictureBox1.Height / 32767;
                n = n * pictureBox1.Width / 32767;
                p = p * pictureBox1.Height / 32767;
                A.X = (float)i;
                A.Y = (float)j;
                B.X = (float)l;
                B.Y = (float)m;
                C.X = (float)n;
                C.Y = (float)p;
                pts[0] = A;
                pts[1] = B;
                pts[2] = C;
                g.FillPolygon(sb, pts);
                g.DrawLine(pen2, (float)i, (float)j, (float)l, (float)m);
                g.DrawLine(pen2, (float)i, (float)j, (float)n, (float)p);

                g.Dispose();

                // The same bitmap object is assigned on every tick after it has been redrawn.
                pictureBox1.Image = ShadowsBitmap;


            }
            catch { }
        }

        /// <summary>
        /// Moves the center target one pixel up, since form Y grows downward. Index 1 tells the
        /// timer which button to repeat, and only a real mouse event, which has a sender, starts
        /// the hold timing.
        /// </summary>
        private void lblUP_MouseDown(object sender, MouseEventArgs e)
        {
            TargetBoard_Shift_Y--;
            lblY.Text = "Y = " + TargetBoard_Shift_Y.ToString();
            iButtonMouseIndex = 1;
            if (sender != null)
            {
                ButtonDownTime = DateTime.Now;
                bButtonMouseDown = true;
            }
        }

        /// <summary>
        /// Same as up but one pixel down, with index 2.
        /// </summary>
        private void lblDOWN_MouseDown(object sender, MouseEventArgs e)
        {
            TargetBoard_Shift_Y++;
            lblY.Text = "Y = " + TargetBoard_Shift_Y.ToString();
            iButtonMouseIndex = 2;
            if (sender != null)
            {
                ButtonDownTime = DateTime.Now;
                bButtonMouseDown = true;
            }
        }

        /// <summary>
        /// Same pattern, one pixel left, with index 3.
        /// </summary>
        private void lblLEFT_MouseDown(object sender, MouseEventArgs e)
        {
            TargetBoard_Shift_X--;
            lblX.Text = "X = " + TargetBoard_Shift_X.ToString();
            iButtonMouseIndex = 3;
            if (sender != null)
            {
                ButtonDownTime = DateTime.Now;
                bButtonMouseDown = true;
            }
        }

        /// <summary>
        /// Same pattern, one pixel right, with index 4.
        /// </summary>
        private void lblRIGHT_MouseDown(object sender, MouseEventArgs e)
        {
            TargetBoard_Shift_X++;
            lblX.Text = "X = " + TargetBoard_Shift_X.ToString();
            iButtonMouseIndex = 4;
            if (sender != null)
            {
                ButtonDownTime = DateTime.Now;
                bButtonMouseDown = true;
            }
        }

        /// <summary>
        /// Releasing or leaving any arrow stops the hold-repeat.
        /// </summary>
        private void lblUP_MouseUp(object sender, MouseEventArgs e)
        {
            bButtonMouseDown = false;
        }

        private void lblUP_MouseLeave(object sender, EventArgs e)
        {
            bButtonMouseDown = false;
        }

        private void lblDOWN_MouseUp(object sender, MouseEventArgs e)
        {
            bButtonMouseDown = false;
        }

        private void lblDOWN_MouseLeave(object sender, EventArgs e)
        {
            bButtonMouseDown = false;
        }

        private void lblLEFT_MouseLeave(object sender, EventArgs e)
        {
            bButtonMouseDown = false;
        }

        private void lblLEFT_MouseUp(object sender, MouseEventArgs e)
        {
            bButtonMouseDown = false;
        }

        private void lblRIGHT_MouseLeave(object sender, EventArgs e)
        {
            bButtonMouseDown = false;
        }

        private void lblRIGHT_MouseUp(object sender, MouseEventArgs e)
        {
            bButtonMouseDown = false;
        }

        /// <summary>
        /// Restarts the whole flow: the next tick shrinks the box back to the target and clears all
        /// flags.
        /// </summary>
        private void lblReconfiguration_MouseDown(object sender, MouseEventArgs e)
        {
            TargetLocation = 0;
        }

        /// <summary>
        /// Closing with OK; FormClosing then turns mid-basis mode off and unsubscribes.
        /// </summary>
        private void lblDone_MouseDown(object sender, MouseEventArgs e)
        {
            timer1.Enabled = false;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Runs on every close path, whether Escape, Done or a failed Load, so mid-basis mode is
        /// always switched back off.
        /// </summary>
        private void frmInstallerConfig4CamCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            hgData tempData = hgUSB.FindData(MOD_SENSORLT, SENSOR_MID_BASIS_MODE);
            tempData.SetDataUser(0);

            tempData = hgUSB.FindData(MOD_SENSORRT, SENSOR_MID_BASIS_MODE);
            tempData.SetDataUser(0);

            tempData = hgUSB.FindData(MOD_SENSORRB, SENSOR_MID_BASIS_MODE);
            tempData.SetDataUser(0);

            tempData = hgUSB.FindData(MOD_SENSORLB, SENSOR_MID_BASIS_MODE);
            tempData.SetDataUser(0);

            // Removing a newly created delegate works because delegates compare equal by target
            // and method.
            hgUSB.OnDataReceived -= new DataReceivedEventHandler(this.IncommingDataHandler);
        }

        /// <summary>
        /// Sets the filter's auto-run value to 1 and jumps straight to the test view. Clearing the
        /// received flags makes any later pass through the stages start in the first phase.
        /// </summary>
        private void lblAuto_Click(object sender, EventArgs e)
        {
            hgData tempData = hgUSB.FindData(MOD_FILTER, FILTER_CALI_AUTO_RUN);
            tempData.SetDataUser(1);

            ResetToGetAngles();

            TargetLocation = 2;
            TargetLocation = 6;

            b_LT_Received = false;
            b_RT_Received = false;
            b_RB_Received = false;
            b_LB_Received = false;
            b_Center_Received = false;
        }
    }
}
