/*
 * Estimates the current touch position from the two top cameras. On load it asks the main module
 * once for the screen size, the four spaces and the two shift angles. After that, a 200 ms timer
 * keeps requesting the LT and RT real angles. IncommingDataHandler stores each received value in
 * its field and refreshes the angle label on every angle reply. Once both cameras have answered at
 * least once, it calls ShowCoordinate, which recomputes X and Y from the latest stored values.
 * Label updates from the data event reach the UI thread through SetLabelInvoke.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace alneMex
{
    /// <summary>
    /// Shows the touch point the two top cameras see, worked out as frmInstallerConfig4CamCheck
    /// does for its centre target: the LT and RT real angles (modules 229 and 230, mode 50, in
    /// degrees, read every 200 ms) plus their stored shift angles (240/246 and 240/247, radians)
    /// are crossed over the active area (240/148 width and 240/149 height less the spaces
    /// 240/152 to 155), and the point is shown scaled to 0..32767 like touch values.
    /// </summary>
    public class frmViewCoordinate : Form
    {
        private const byte MOD_MAIN = 240;
        private const byte MAIN_ScreenWidth = 148;
        private const byte MAIN_ScreenHeight = 149;
        private const byte MAIN_SpaceLeft = 152;
        private const byte MAIN_SpaceRight = 153;
        private const byte MAIN_SpaceDown = 154;
        private const byte MAIN_SpaceUp = 155;
        private const byte MAIN_ShiftAngleLT = 246;
        private const byte MAIN_ShiftAngleRT = 247;

        private const byte MOD_SENSORLT = 229;
        private const byte MOD_SENSORRT = 230;
        private const byte SENSOR_REAL_ANGLE = 50;

        private frmMain hgFrmMain;
        private hgComm hgUSB;

        private System.ComponentModel.IContainer components = null;
        private Label lblX;
        private Label lblY;
        private Label lblAngles;
        private Timer timer1;

        /// <summary>
        /// These are in the device's own units; only their ratio matters, because ShowCoordinate
        /// divides the active height by the active width.
        /// </summary>
        double Main_Width = 0;
        double Main_Height = 0;
        double Main_Space_Up = 0;
        double Main_Space_Down = 0;
        double Main_Space_Left = 0;
        double Main_Space_Right = 0;
        /// <summary>
        /// Held in degrees here and in radians on the device.
        /// </summary>
        double MidBasisShiftAngle_LT = 0;
        double MidBasisShiftAngle_RT = 0;
        double Angle_LT = 0;
        double Angle_RT = 0;
        /// <summary>
        /// Each flag is set on the first angle from its camera and never cleared, so after both
        /// have arrived, every later LT or RT reply recomputes the point with the newest value of
        /// the other.
        /// </summary>
        bool b_LT_Received = false;
        bool b_RT_Received = false;

        public frmViewCoordinate(frmMain pParent)
        {
            hgFrmMain = pParent;
            hgUSB = hgFrmMain.hgUSB;
            // Removed in FormClosed, so that hgUSB stops calling into a closed window.
            hgUSB.OnDataReceived += new DataReceivedEventHandler(IncommingDataHandler);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblX = new Label();
            this.lblY = new Label();
            this.lblAngles = new Label();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();

            this.lblX.Font = new Font("Tahoma", 16F);
            this.lblX.Location = new Point(15, 15);
            this.lblX.Size = new Size(200, 30);
            this.lblX.Text = "X = ";

            this.lblY.Font = new Font("Tahoma", 16F);
            this.lblY.Location = new Point(15, 50);
            this.lblY.Size = new Size(200, 30);
            this.lblY.Text = "Y = ";

            this.lblAngles.Location = new Point(15, 90);
            this.lblAngles.Size = new Size(260, 16);
            this.lblAngles.Text = "LT = , RT = ";

            this.timer1.Interval = 200;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new Size(290, 120);
            this.Controls.Add(this.lblX);
            this.Controls.Add(this.lblY);
            this.Controls.Add(this.lblAngles);
            this.Name = "frmViewCoordinate";
            this.Text = "View Coordinate";
            this.Load += new EventHandler(this.frmViewCoordinate_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmViewCoordinate_FormClosed);
            this.ResumeLayout(false);
        }

        private void frmViewCoordinate_Load(object sender, EventArgs e)
        {
            // Requested once here, unlike the two angles, which the timer polls.
            hgUSB.SendRequest(MOD_MAIN, MAIN_ScreenWidth);
            hgUSB.SendRequest(MOD_MAIN, MAIN_ScreenHeight);
            hgUSB.SendRequest(MOD_MAIN, MAIN_SpaceLeft);
            hgUSB.SendRequest(MOD_MAIN, MAIN_SpaceRight);
            hgUSB.SendRequest(MOD_MAIN, MAIN_SpaceDown);
            hgUSB.SendRequest(MOD_MAIN, MAIN_SpaceUp);
            hgUSB.SendRequest(MOD_MAIN, MAIN_ShiftAngleLT);
            hgUSB.SendRequest(MOD_MAIN, MAIN_ShiftAngleRT);
            timer1.Enabled = true;
        }

        private void frmViewCoordinate_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled = false;
            hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            hgUSB.SendRequest(MOD_SENSORLT, SENSOR_REAL_ANGLE);
            hgUSB.SendRequest(MOD_SENSORRT, SENSOR_REAL_ANGLE);
        }

        private void IncommingDataHandler(object sender, hgData e)
        {
            // Only Received status carries a device value; request echoes and other statuses are
            // ignored.
            if (e.Status != DataStatusType.Received)
            {
                return;
            }

            if (e.Module == MOD_MAIN)
            {
                switch (e.Mode)
                {
                    case MAIN_ScreenWidth: Main_Width = e.Data; break;
                    case MAIN_ScreenHeight: Main_Height = e.Data; break;
                    case MAIN_SpaceLeft: Main_Space_Left = e.Data; break;
                    case MAIN_SpaceRight: Main_Space_Right = e.Data; break;
                    case MAIN_SpaceDown: Main_Space_Down = e.Data; break;
                    case MAIN_SpaceUp: Main_Space_Up = e.Data; break;
                    // Shift angles arrive in radians and are kept in degrees so they can be added
                    // to the real angles, which arrive in degrees. Example: 0.0174533 gives about
                    // 1.
                    case MAIN_ShiftAngleLT: MidBasisShiftAngle_LT = ToAngle(e.Data); break;
                    case MAIN_ShiftAngleRT: MidBasisShiftAngle_RT = ToAngle(e.Data); break;
                }
            }
            else if (e.Mode == SENSOR_REAL_ANGLE)
            {
                if (e.Module == MOD_SENSORLT)
                {
                    Angle_LT = e.Data;
                    b_LT_Received = true;
                }
                else if (e.Module == MOD_SENSORRT)
                {
                    Angle_RT = e.Data;
                    b_RT_Received = true;
                }
                else
                {
                    return;
                }

                // The label shows the stored pair even before the other camera has answered, when
                // that value is still 0.
                SetLabelInvoke(lblAngles, "LT = " + Angle_LT.ToString("0.00") + ", RT = " + Angle_RT.ToString("0.00"));
                if (b_LT_Received && b_RT_Received)
                {
                    ShowCoordinate();
                }
            }
        }

        /// <summary>
        /// The frame is one unit wide and Screen_Height / Screen_Width high, with LT at the origin
        /// and y growing downward; LT measures from the top edge, RT from the right edge. Example:
        /// on a square area LT 45 and RT 45 give the centre, 16383 and 16383.
        /// </summary>
        private void ShowCoordinate()
        {
            // Example: a width of 1600 and a height of 900, with all spaces 0, give v_height
            // 0.5625.
            double Screen_Width = Main_Width - Main_Space_Left - Main_Space_Right;
            double Screen_Height = Main_Height - Main_Space_Up - Main_Space_Down;
            double v_height = Screen_Height / Screen_Width;

            // i is the slope of the LT ray from the origin, y = x * i.
            double i = Math.Tan(ToRadian(Angle_LT + MidBasisShiftAngle_LT));
            // j is the slope of the RT ray from (1, 0), y = (1 - x) * j; subtracting from 90 turns
            // an angle measured from the right edge into one measured from the horizontal.
            double j = Math.Tan(ToRadian(90 - (Angle_RT + MidBasisShiftAngle_RT)));
            // Setting x * i equal to (1 - x) * j gives x = 1 / (i / j + 1). Example: LT 30 and RT
            // 60 with no shift give i = j ≈ 0.5774, so x = 0.5 and y ≈ 0.2887.
            double touch_x = 1 / (i / j + 1);
            double touch_y = touch_x * i;

            touch_x = touch_x * 32767;
            // x is already a fraction of the unit width, and y becomes a fraction of the height by
            // dividing by v_height. With v_height 0.5625 the example gives y ≈ 16816 and x ≈
            // 16383.
            touch_y = touch_y * 32767 / v_height;
            // A crossing point outside the area is clamped to the 0..32767 edges.
            if (touch_x < 0) touch_x = 0;
            if (touch_y < 0) touch_y = 0;
            if (touch_x > 32767) touch_x = 32767;
            if (touch_y > 32767) touch_y = 32767;

            // The cast drops the fraction, so 16383.5 shows as 16383.
            SetLabelInvoke(lblX, "X = " + ((int)touch_x).ToString());
            SetLabelInvoke(lblY, "Y = " + ((int)touch_y).ToString());
        }

        private double ToRadian(double angle)
        {
            return (angle * Math.PI / 180);
        }

        private double ToAngle(double radian)
        {
            return (radian * 180 / Math.PI);
        }

        private delegate void SetLabelCallback(Label tb, string str);

        private void SetLabelInvoke(Label tb, string str)
        {
            try
            {
                // Replies may arrive off the UI thread; the call is then posted back to itself
                // with BeginInvoke, or dropped if the label is no longer on the form.
                if (tb.InvokeRequired)
                {
                    if (this.Controls.Contains(tb))
                    {
                        SetLabelCallback d = new SetLabelCallback(SetLabelInvoke);
                        this.BeginInvoke(d, new object[] { tb, str });
                    }
                }
                else
                {
                    tb.Text = str;
                }
            }
            catch
            {
            }
        }
    }
}
