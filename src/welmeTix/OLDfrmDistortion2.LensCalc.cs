/*
 * Sends single lens-calibration coefficients to the device, collects measured angle and pixel rows
 * in a grid, fits curves to them, and plots the results in graph windows. Each coefficient button
 * parses a text box into a float field and forwards its bytes through wrapper methods that
 * delegate to pFrmMain. The two calc buttons read every grid row and split them at 45 degrees into
 * minus and plus sets for each side. They then call DistortionCalcHelp's cubic fit and, on
 * success, its six-term fit, fill the result boxes and draw both graphs. A numeric keypad appends
 * characters to whichever of txtMM and txtMMInc has a pink background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Globalization;

namespace welmeTix {
    public partial class OLDfrmDistortion2 : Form {

        /// <summary>
        /// Turns the box blue before parsing, so a failed entry is left blue and shows the error
        /// text. mRMX2 is assigned only when parsing succeeds, so a bad entry keeps the previous
        /// value. A parsed value is stored even if the send then throws.
        /// </summary>
        private void btnRMb_Click(object sender, EventArgs e) {
            try {
                txtRMb.ForeColor = Color.Blue;
                // NumberStyles.Number follows the current culture, so the decimal separator must
                // match the system settings. Text that cannot be parsed throws here, before
                // anything is sent, and the box then shows the error.
                mRMX2 = float.Parse(txtRMb.Text, NumberStyles.Number);
                // BitConverter.GetBytes on a float yields four bytes in the machine's byte order.
                // These bytes are passed unchanged through SendDataSingle to pFrmMain.
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_RMX2, BitConverter.GetBytes(mRMX2));
            }
            catch {
                // Overwrites what the user typed, so the value has to be entered again before
                // sending.
                txtRMb.Text = "ERROR - Invalid Data";
            }
        }

        /// <summary>
        /// Same pattern as btnRMb_Click. The "c" box feeds mRMX1 and the RMX1 command, just as "b"
        /// feeds X2.
        /// </summary>
        private void btnRMc_Click(object sender, EventArgs e) {
            try {
                txtRMc.ForeColor = Color.Blue;
                mRMX1 = float.Parse(txtRMc.Text, NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_RMX1, BitConverter.GetBytes(mRMX1));
            }
            catch {
                txtRMc.Text = "ERROR - Invalid Data";
            }
        }

        /// <summary>
        /// Same pattern for the plus side: the "a" box goes to mRPX3 and the RPX3 command, so
        /// letters a, b and c pair with 3, 2 and 1.
        /// </summary>
        private void btnRPa_Click(object sender, EventArgs e) {
            try {
                txtRPa.ForeColor = Color.Blue;
                mRPX3 = float.Parse(txtRPa.Text, NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_RPX3, BitConverter.GetBytes(mRPX3));
            }
            catch {
                txtRPa.Text = "ERROR - Invalid Data";
            }
        }

        /// <summary>
        /// Plus-side "b" box, paired with mRPX2 and the RPX2 command.
        /// </summary>
        private void btnRPb_Click(object sender, EventArgs e) {
            try {
                txtRPb.ForeColor = Color.Blue;
                mRPX2 = float.Parse(txtRPb.Text, NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_RPX2, BitConverter.GetBytes(mRPX2));
            }
            catch {
                txtRPb.Text = "ERROR - Invalid Data";
            }
        }

        /// <summary>
        /// Plus-side "c" box, paired with mRPX1 and the RPX1 command.
        /// </summary>
        private void btnRPc_Click(object sender, EventArgs e) {
            try {
                txtRPc.ForeColor = Color.Blue;
                mRPX1 = float.Parse(txtRPc.Text, NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_RPX1, BitConverter.GetBytes(mRPX1));
            }
            catch {
                txtRPc.Text = "ERROR - Invalid Data";
            }
        }


        /// <summary>
        /// These wrappers only forward to pFrmMain, so pFrmMain must be set before any button uses
        /// them. If it is null, each call throws a NullReferenceException, which the coefficient
        /// handlers catch and report as invalid data.
        /// </summary>
        private void SendDataSingle(byte mode, byte[] data) {
            pFrmMain.SendDataSingle(mode, data);
        }
        private void SendDataUInt16(byte mode, byte[] data) {
            pFrmMain.SendDataUInt16(mode, data);
        }
        private void SendDataUInt32(byte mode, byte[] data) {
            pFrmMain.SendDataUInt32(mode, data);
        }

        private void SendDataBoolean(byte mode, bool data) {
            pFrmMain.SendDataBoolean(mode, data);
        }
        private void RequestData(byte mode) {
            pFrmMain.RequestData(mode);
        }

        /// <summary>
        /// Flips the local flag first, then shows and sends the new state. The ON/OFF text reflects
        /// what was requested, not a reply from the device.
        /// </summary>
        private void btnUSB_Click(object sender, EventArgs e) {
            mUSB = !mUSB;
            if (mUSB) {
                txtUSB.Text = "ON";
            }
            else {
                txtUSB.Text = "OFF";
            }
            txtUSB.ForeColor = Color.Blue;
            // Sends the toggled flag under the raw mode number 167, not a USB_COMMAND constant.
            SendDataBoolean(167, mUSB);
        }

        private void btnSaveNow_Click(object sender, EventArgs e) {
            // Asks the main form for data under raw mode 175. Nothing is sent from this form with
            // it.
            RequestData(175);
        }

        /// <summary>
        /// Any side whose auto-data flag is set is switched off before the button colors are
        /// refreshed. The main form's reset handler is then called with null sender and args, so it
        /// must not depend on either.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e) {
            if (mLAutoData_flag) Enable_LAutoData(0);
            if (mRAutoData_flag) Enable_RAutoData(0);
            Check_AutobtnColor();
            pFrmMain.btnMainReset_Click(null, null);
        }

        /// <summary>
        /// Clears the pixel and degree start flags and pushes each one to the child. The empty
        /// catch swallows any failure, so an exception in SetmPixelStartChild also leaves the
        /// degree flag uncleared.
        /// </summary>
        public void Reset_Child() {
            try {
                mPixelStart = false;
                SetmPixelStartChild(mPixelStart);
                mDegreeStart = false;
                SetmDegreeStartChild(mDegreeStart);
            }
            catch {
            }
        }

        /// <summary>
        /// Runs the left send and then the right send, and only afterwards sends distortion state
        /// 2. The device therefore gets both coefficient sets before the state change.
        /// </summary>
        private void btnSendABC_Click(object sender, EventArgs e) {
            btnLSendABC_Click(null, null);
            btnRSendABC_Click(null, null);

            mDistortionState = 2;
            SendDataUInt16(USB_COMMAND.usb_cmd_distortion_state, BitConverter.GetBytes(mDistortionState));
        }

        #region dataGridView1
        /// <summary>
        /// txtMM is parsed before the row is added. A bad value therefore adds no row, and txtMM
        /// shows "ERROR" afterwards.
        /// </summary>
        private void btnSelectRightVPixel_Click(object sender, EventArgs e) {
            try {
                float dd = float.Parse(txtMM.Text, NumberStyles.Number);
                float ddinc = float.Parse(txtMMInc.Text, NumberStyles.Number);

                // The row stores txtMM's text as typed, not the parsed dd. Columns are side,
                // angle, left pixel and right pixel; both boxes are stored whatever the side label
                // says.
                dataGridView1.Rows.Add("Right", txtMM.Text, txtLP1.Text, txtRP1.Text);
                // Makes the last row the current cell and scrolls it into view, so the newest
                // entries stay visible as the grid grows.
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[0];
                dataGridView1.FirstDisplayedCell = dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[0];

                // Advances the angle for the next reading; for example, txtMM "10" and txtMMInc
                // "5" leave "15". ToString uses the current culture, matching the parse above.
                txtMM.Text = (dd + ddinc).ToString();
            }
            catch {
                txtMM.Text = "ERROR"; 
            }
        }
        /// <summary>
        /// Mirrors the right-side handler except for the "Left" label. Calc handlers later read
        /// column 2 for Left rows and column 3 for Right rows, so each label decides which pixel
        /// value is used.
        /// </summary>
        private void btnSelectLeftVPixel_Click(object sender, EventArgs e)
        {
            try
            {
                float dd = float.Parse(txtMM.Text, NumberStyles.Number);
                float ddinc = float.Parse(txtMMInc.Text, NumberStyles.Number);

                dataGridView1.Rows.Add("Left", txtMM.Text, txtLP1.Text, txtRP1.Text);
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[0];
                dataGridView1.FirstDisplayedCell = dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[0];

                txtMM.Text = (dd + ddinc).ToString();
            }
            catch {
                txtMM.Text = "ERROR"; 
            }
        }
        /// <summary>
        /// Empties the grid and sets txtMM back to "0"; txtMMInc keeps its value so the step size
        /// carries over.
        /// </summary>
        private void btnClearGrid_Click(object sender, EventArgs e) {
            dataGridView1.Rows.Clear();
            float dd = 0;
            txtMM.Text = dd.ToString();
        }
        /// <summary>
        /// Builds a fresh DistortionCalcHelp from every grid row, then fits and displays the left
        /// side only. Right rows are still collected and update the right-side k and center boxes.
        /// </summary>
        private void btnLeftCalc_Click(object sender, EventArgs e) {
            DistortionCalcHelp help = new DistortionCalcHelp();
            string mode;
            double deg, pix, pix_rate;
            int i;

            // The loop stops before the grid's last row index, so that row is never read. Any
            // non-numeric or null cell in the rows read throws, and nothing here catches it.
            for (i = 0; i < dataGridView1.RowCount - 1; i++) {
                mode = dataGridView1[0, i].Value.ToString();
                deg = double.Parse(dataGridView1[1, i].Value.ToString(), NumberStyles.Number);
                pix = double.Parse(dataGridView1[2, i].Value.ToString(), NumberStyles.Number);
                pix_rate = double.Parse(dataGridView1[3, i].Value.ToString(), NumberStyles.Number);

                // Angles are shifted so 45 degrees becomes 0. For example, 30 is stored as -15 in
                // LM, 60 as +15 in LP, and 45 as 0 in both sets. The 0 and 90 checks use exact
                // equality, so only those exact parsed values fill the k boxes.
                if (mode == "Left") {
                    if (deg - 45 <= 0) {
                        help.AddValueAngle("LM", deg - 45, pix);
                        if (deg == 0) txtLMk.Text = pix.ToString();
                    }
                    if (deg - 45 == 0) {
                        txtLCnPixel.Text = pix.ToString();
                    }
                    if (deg - 45 >= 0) {
                        help.AddValueAngle("LP", deg - 45, pix);
                        if (deg == 90) txtLPk.Text = pix.ToString();
                    }
                }

                // Right rows use column 3 (pix_rate) where Left rows use column 2, with the same
                // 45-degree split.
                if (mode == "Right") {
                    if (deg - 45 <= 0) {
                        help.AddValueAngle("RM", deg - 45, pix_rate);
                        if (deg == 0) txtRMk.Text = pix_rate.ToString();
                    }
                    if (deg - 45 == 0) {
                        txtRCnPixel.Text = pix_rate.ToString();
                    }
                    if (deg - 45 >= 0) {
                        help.AddValueAngle("RP", deg - 45, pix_rate);
                        if (deg == 90) txtRPk.Text = pix_rate.ToString();
                    }
                }

            }
            // DoCalcLeft returns 0 on success. Any other value shows "ERROR" in the six cubic
            // boxes and skips both graphs and the six-term fit.
            int err = 0;
            err = help.DoCalcLeft();
            if (err == 0) {
                // Red marks values that have been computed but not yet sent; the send handlers
                // switch a box to blue.
                txtLPa.ForeColor = Color.Red;
                txtLMa.ForeColor = Color.Red;
                txtLPb.ForeColor = Color.Red;
                txtLMb.ForeColor = Color.Red;
                txtLPc.ForeColor = Color.Red;
                txtLMc.ForeColor = Color.Red;

                txtLPa.Text = help.LPa.ToString();
                txtLMa.Text = help.LMa.ToString();
                txtLPb.Text = help.LPb.ToString();
                txtLMb.Text = help.LMb.ToString();
                txtLPc.Text = help.LPc.ToString();
                txtLMc.Text = help.LMc.ToString();

                // Draws the cubic fit into GraphLensLeft and shows or closes the left graph
                // window.
                DrawGraphLens(help, "Left", GraphLensLeft);

                // Runs only after a successful cubic fit, because DrawGraphLens6 feeds the cubic
                // coefficients into the six-term curve. Its return value is not checked.
                help.DoCalcLeft6();
                txtLPG6.ForeColor = Color.Red;
                txtLPG5.ForeColor = Color.Red;
                txtLPG4.ForeColor = Color.Red;
                txtLPG3.ForeColor = Color.Red;
                txtLPG2.ForeColor = Color.Red;
                txtLPG1.ForeColor = Color.Red;
                // Box numbers run opposite to the letters: G6 receives LP6a, the x^6 coefficient
                // in DrawGraphLens6, and G1 receives LP6f, the x^1 coefficient.
                txtLPG6.Text = help.LP6a.ToString();
                txtLPG5.Text = help.LP6b.ToString();
                txtLPG4.Text = help.LP6c.ToString();
                txtLPG3.Text = help.LP6d.ToString();
                txtLPG2.Text = help.LP6e.ToString();
                txtLPG1.Text = help.LP6f.ToString();

                txtLMG6.ForeColor = Color.Red;
                txtLMG5.ForeColor = Color.Red;
                txtLMG4.ForeColor = Color.Red;
                txtLMG3.ForeColor = Color.Red;
                txtLMG2.ForeColor = Color.Red;
                txtLMG1.ForeColor = Color.Red;
                txtLMG6.Text = help.LM6a.ToString();
                txtLMG5.Text = help.LM6b.ToString();
                txtLMG4.Text = help.LM6c.ToString();
                txtLMG3.Text = help.LM6d.ToString();
                txtLMG2.Text = help.LM6e.ToString();
                txtLMG1.Text = help.LM6f.ToString();

                DrawGraphLens6(help, "Left", GraphLensLeft6);

                // A successful calculation resets both left lens pixel boxes to "0".
                float dd = 0;
                txtLLensPixelBasis.Text = dd.ToString();
                txtLLensPixel.Text = dd.ToString();

            }
            else {
                txtLPa.Text = "ERROR";
                txtLMa.Text = "ERROR";
                txtLPb.Text = "ERROR";
                txtLMb.Text = "ERROR";
                txtLPc.Text = "ERROR";
                txtLMc.Text = "ERROR";
            }
        }
        /// <summary>
        /// Same steps as btnLeftCalc_Click, but fitted with DoCalcRight and DoCalcRight6 and
        /// written to the R boxes. Left rows still update the left k and center boxes.
        /// </summary>
        private void btnRightCalc_Click(object sender, EventArgs e) {
            DistortionCalcHelp help = new DistortionCalcHelp();
            string mode;
            double deg, pix, pix_rate;
            int i;

            for (i = 0; i < dataGridView1.RowCount - 1; i++) {
                mode = dataGridView1[0, i].Value.ToString();
                deg = double.Parse(dataGridView1[1, i].Value.ToString(), NumberStyles.Number);
                pix = double.Parse(dataGridView1[2, i].Value.ToString(), NumberStyles.Number);
                pix_rate = double.Parse(dataGridView1[3, i].Value.ToString(), NumberStyles.Number);

                if (mode == "Left") {
                    if (deg - 45 <= 0) {
                        help.AddValueAngle("LM", deg - 45, pix);
                        if (deg == 0) txtLMk.Text = pix.ToString();
                    }
                    if (deg - 45 == 0) {
                        txtLCnPixel.Text = pix.ToString();
                    }
                    if (deg - 45 >= 0) {
                        help.AddValueAngle("LP", deg - 45, pix);
                        if (deg == 90) txtLPk.Text = pix.ToString();
                    }
                }

                if (mode == "Right") {
                    if (deg - 45 <= 0) {
                        help.AddValueAngle("RM", deg - 45, pix_rate);
                        if (deg == 0) txtRMk.Text = pix_rate.ToString();
                    }
                    if (deg - 45 == 0) {
                        txtRCnPixel.Text = pix_rate.ToString();
                    }
                    if (deg - 45 >= 0) {
                        help.AddValueAngle("RP", deg - 45, pix_rate);
                        if (deg == 90) txtRPk.Text = pix_rate.ToString();
                    }
                }

            }
            int err = 0;
            // A nonzero result leaves the right-side graphs and six-term boxes unchanged and marks
            // the cubic boxes "ERROR".
            err = help.DoCalcRight();
            if (err == 0) {
                txtRPa.ForeColor = Color.Red;
                txtRMa.ForeColor = Color.Red;
                txtRPb.ForeColor = Color.Red;
                txtRMb.ForeColor = Color.Red;
                txtRPc.ForeColor = Color.Red;
                txtRMc.ForeColor = Color.Red;

                txtRPa.Text = help.RPa.ToString();
                txtRMa.Text = help.RMa.ToString();
                txtRPb.Text = help.RPb.ToString();
                txtRMb.Text = help.RMb.ToString();
                txtRPc.Text = help.RPc.ToString();
                txtRMc.Text = help.RMc.ToString();

                DrawGraphLens(help, "Right", GraphLensRight);

                help.DoCalcRight6();
                txtRPG6.ForeColor = Color.Red;
                txtRPG5.ForeColor = Color.Red;
                txtRPG4.ForeColor = Color.Red;
                txtRPG3.ForeColor = Color.Red;
                txtRPG2.ForeColor = Color.Red;
                txtRPG1.ForeColor = Color.Red;
                // As on the left, G6 holds the x^6 coefficient (RP6a) and G1 the x^1 coefficient
                // (RP6f).
                txtRPG6.Text = help.RP6a.ToString();
                txtRPG5.Text = help.RP6b.ToString();
                txtRPG4.Text = help.RP6c.ToString();
                txtRPG3.Text = help.RP6d.ToString();
                txtRPG2.Text = help.RP6e.ToString();
                txtRPG1.Text = help.RP6f.ToString();

                txtRMG6.ForeColor = Color.Red;
                txtRMG5.ForeColor = Color.Red;
                txtRMG4.ForeColor = Color.Red;
                txtRMG3.ForeColor = Color.Red;
                txtRMG2.ForeColor = Color.Red;
                txtRMG1.ForeColor = Color.Red;
                txtRMG6.Text = help.RM6a.ToString();
                txtRMG5.Text = help.RM6b.ToString();
                txtRMG4.Text = help.RM6c.ToString();
                txtRMG3.Text = help.RM6d.ToString();
                txtRMG2.Text = help.RM6e.ToString();
                txtRMG1.Text = help.RM6f.ToString();

                DrawGraphLens6(help, "Right", GraphLensRight6);

                // A successful calculation resets both right lens pixel boxes to "0".
                float dd = 0;
                txtRLensPixelBasis.Text = dd.ToString();
                txtRLensPixel.Text = dd.ToString();

            }
            else {
                txtRPa.Text = "ERROR";
                txtRMa.Text = "ERROR";
                txtRPb.Text = "ERROR";
                txtRMb.Text = "ERROR";
                txtRPc.Text = "ERROR";
                txtRMc.Text = "ERROR";
            }
        }

        /// <summary>
        /// Plots the cubic fit for one side on a 500 by 500 bitmap. The origin is at pixel (250,
        /// 250) with 156.25 pixels per unit and y flipped so positive is up. The plus branch is
        /// traced from x = 0.01 to 1.5 and the minus branch from -0.01 to -1.5, each starting at
        /// (0, 0). The measured points are then marked in red.
        /// </summary>
        private void DrawGraphLens(DistortionCalcHelp help, string mode, Bitmap map) {
            Graphics g;

            SolidBrush brushFill1 = new SolidBrush(Color.White);
            g = Graphics.FromImage(map);
            // Painting the whole area white clears whatever the reused bitmap showed from the
            // previous call.
            g.FillRectangle(brushFill1, 0, 0, 500, 500);
            g.DrawRectangle(BlackPen, 0, 0, 499, 499);
            g.DrawLine(GrayPen, 250, 0, 250, 499);
            g.DrawLine(GrayPen, 0, 250, 499, 250);

            double oldx, oldy, x, y;
            if (mode == "Left") {
                oldx = 0;
                oldy = 0;
                for (x = 0.01; x <= 1.5; x += 0.01) {
                    y = help.LPa * Math.Pow(x, 3) + help.LPb * Math.Pow(x, 2) + help.LPc * x;
                    // Worked point: x = 1 and y = 0.5 map to pixel (406.25, 171.875). Both
                    // branches start from the origin, matching polynomials that have no constant
                    // term.
                    g.DrawLine(BluePen, (float)oldx * 156.25f + 250, (float)oldy * -156.25f + 250, (float)x * 156.25f + 250, (float)y * -156.25f + 250);
                    oldx = x;
                    oldy = y;
                }

                oldx = 0;
                oldy = 0;
                for (x = -0.01; x >= -1.5; x -= 0.01) {
                    y = help.LMa * Math.Pow(x, 3) + help.LMb * Math.Pow(x, 2) + help.LMc * x;
                    g.DrawLine(BluePen, (float)oldx * 156.25f + 250, (float)oldy * -156.25f + 250, (float)x * 156.25f + 250, (float)y * -156.25f + 250);
                    oldx = x;
                    oldy = y;
                }
            }
            else {
                oldx = 0;
                oldy = 0;
                for (x = 0.01; x <= 1.5; x += 0.01) {
                    y = help.RPa * Math.Pow(x, 3) + help.RPb * Math.Pow(x, 2) + help.RPc * x;
                    g.DrawLine(BluePen, (float)oldx * 156.25f + 250, (float)oldy * -156.25f + 250, (float)x * 156.25f + 250, (float)y * -156.25f + 250);
                    oldx = x;
                    oldy = y;
                }

                oldx = 0;
                oldy = 0;
                for (x = -0.01; x >= -1.5; x -= 0.01) {
                    y = help.RMa * Math.Pow(x, 3) + help.RMb * Math.Pow(x, 2) + help.RMc * x;
                    g.DrawLine(BluePen, (float)oldx * 156.25f + 250, (float)oldy * -156.25f + 250, (float)x * 156.25f + 250, (float)y * -156.25f + 250);
                    oldx = x;
                    oldy = y;
                }
            }

            // Each measured (rad_x, rad_y) gets a 10-pixel red dot. The -5 offset centers the
            // dot's bounding box on the point.
            SolidBrush brushFill2 = new SolidBrush(Color.Red);
            if (mode == "Left") {
                for (int i = 0; i < help.LM.Count; i++) {
                    g.FillEllipse(brushFill2, (float)help.LM[i].rad_x * 156.25f + 250 - 5, (float)help.LM[i].rad_y * -156.25f + 250 - 5, 10, 10);
                }
                for (int i = 0; i < help.LP.Count; i++) {
                    g.FillEllipse(brushFill2, (float)help.LP[i].rad_x * 156.25f + 250 - 5, (float)help.LP[i].rad_y * -156.25f + 250 - 5, 10, 10);
                }
            }
            else {
                for (int i = 0; i < help.RM.Count; i++) {
                    g.FillEllipse(brushFill2, (float)help.RM[i].rad_x * 156.25f + 250 - 5, (float)help.RM[i].rad_y * -156.25f + 250 - 5, 10, 10);
                }
                for (int i = 0; i < help.RP.Count; i++) {
                    g.FillEllipse(brushFill2, (float)help.RP[i].rad_x * 156.25f + 250 - 5, (float)help.RP[i].rad_y * -156.25f + 250 - 5, 10, 10);
                }
            }

            // The Graphics is released before the bitmap goes to the graph window.
            g.Dispose();

            // Toggles the window. With none open, it creates one, draws and shows it. Otherwise it
            // closes the open one and clears the reference without drawing, so a second calc
            // closes the graph and a third reopens it.
            if (mode == "Left") {
                if (pFrmLeftGraph == null) {
                    pFrmLeftGraph = new OLDfrmDistortionGraph(this, "Left", false);
                    pFrmLeftGraph.DrawGraph(map);
                    pFrmLeftGraph.Show();
                    pFrmLeftGraph.Activate();
                    // The title is set after Show, so it changes once the window is already
                    // visible.
                    pFrmLeftGraph.Text = "Left - 렌즈 왜곡 설정 2 (지그에서)";
                }
                else {
                    pFrmLeftGraph.Close();
                    pFrmLeftGraph = null;
                }
            }
            else {
                if (pFrmRightGraph == null) {
                    pFrmRightGraph = new OLDfrmDistortionGraph(this, "Right", false);
                    pFrmRightGraph.DrawGraph(map);
                    pFrmRightGraph.Show();
                    pFrmRightGraph.Activate();
                    pFrmRightGraph.Text = "Right - 렌즈 왜곡 설정 2 (지그에서)";
                }
                else {
                    pFrmRightGraph.Close();
                    pFrmRightGraph = null;
                }
            }
        }

        /// <summary>
        /// Plots the six-term fit with the same frame and pixel scale as DrawGraphLens. x only
        /// spans -1 to 1, and each y is multiplied by 300 before scaling, so small deviations
        /// become visible.
        /// </summary>
        private void DrawGraphLens6(DistortionCalcHelp help, string mode, Bitmap map) {
            Graphics g;

            SolidBrush brushFill1 = new SolidBrush(Color.White);
            g = Graphics.FromImage(map);
            g.FillRectangle(brushFill1, 0, 0, 500, 500);
            g.DrawRectangle(BlackPen, 0, 0, 499, 499);
            g.DrawLine(GrayPen, 250, 0, 250, 499);
            g.DrawLine(GrayPen, 0, 250, 499, 250);

            double oldx, oldy, x, y;
            if (mode == "Left") {
                oldx = 0;
                oldy = 0;
                for (x = 0.01; x <= 1; x += 0.01) {
                    y = help.LP6a * Math.Pow(x, 6) + help.LP6b * Math.Pow(x, 5) + help.LP6c * Math.Pow(x, 4) + help.LP6d * Math.Pow(x, 3) + help.LP6e * Math.Pow(x, 2) + help.LP6f * Math.Pow(x, 1);
                    // Example: a polynomial value of 0.001 becomes 0.3 and is drawn 46.875 pixels
                    // above the center line.
                    y *= 300;
                    g.DrawLine(BluePen, (float)oldx * 156.25f + 250, (float)oldy * -156.25f + 250, (float)x * 156.25f + 250, (float)y * -156.25f + 250);
                    oldx = x;
                    oldy = y;
                }

                oldx = 0;
                oldy = 0;
                for (x = -0.01; x >= -1; x -= 0.01) {
                    y = help.LM6a * Math.Pow(x, 6) + help.LM6b * Math.Pow(x, 5) + help.LM6c * Math.Pow(x, 4) + help.LM6d * Math.Pow(x, 3) + help.LM6e * Math.Pow(x, 2) + help.LM6f * Math.Pow(x, 1);
                    y *= 300;
                    g.DrawLine(BluePen, (float)oldx * 156.25f + 250, (float)oldy * -156.25f + 250, (float)x * 156.25f + 250, (float)y * -156.25f + 250);
                    oldx = x;
                    oldy = y;
                }
            }
            else {
                oldx = 0;
                oldy = 0;
                for (x = 0.01; x <= 1; x += 0.01) {
                    y = help.RP6a * Math.Pow(x, 6) + help.RP6b * Math.Pow(x, 5) + help.RP6c * Math.Pow(x, 4) + help.RP6d * Math.Pow(x, 3) + help.RP6e * Math.Pow(x, 2) + help.RP6f * Math.Pow(x, 1);
                    y *= 300;
                    g.DrawLine(BluePen, (float)oldx * 156.25f + 250, (float)oldy * -156.25f + 250, (float)x * 156.25f + 250, (float)y * -156.25f + 250);
                    oldx = x;
                    oldy = y;
                }

                oldx = 0;
                oldy = 0;
                for (x = -0.01; x >= -1; x -= 0.01) {
                    y = help.RM6a * Math.Pow(x, 6) + help.RM6b * Math.Pow(x, 5) + help.RM6c * Math.Pow(x, 4) + help.RM6d * Math.Pow(x, 3) + help.RM6e * Math.Pow(x, 2) + help.RM6f * Math.Pow(x, 1);
                    y *= 300;
                    g.DrawLine(BluePen, (float)oldx * 156.25f + 250, (float)oldy * -156.25f + 250, (float)x * 156.25f + 250, (float)y * -156.25f + 250);
                    oldx = x;
                    oldy = y;
                }
            }

            // Each dot passes the measured rad_x through the cubic first and then evaluates the
            // six-term polynomial at that result x2. Every dot therefore lies on the plotted curve
            // wherever x2 falls within -1 to 1.
            double x2, y2;
            SolidBrush brushFill2 = new SolidBrush(Color.Red);
            if (mode == "Left") {
                for (int i = 0; i < help.LP.Count; i++) {
                    x = help.LP[i].rad_x;
                    x2 = help.LPa * Math.Pow(x, 3) + help.LPb * Math.Pow(x, 2) + help.LPc * x;
                    // Example: a cubic result x2 of 0.5 with a six-term sum of 0.002 gives y2 =
                    // 0.6. The dot is centered at pixel (328.125, 156.25).
                    y2 = help.LP6a * Math.Pow(x2, 6) + help.LP6b * Math.Pow(x2, 5) + help.LP6c * Math.Pow(x2, 4) + help.LP6d * Math.Pow(x2, 3) + help.LP6e * Math.Pow(x2, 2) + help.LP6f * Math.Pow(x2, 1);
                    y2 *= 300;

                    g.FillEllipse(brushFill2, (float)x2 * 156.25f + 250 - 5, (float)y2 * -156.25f + 250 - 5, 10, 10);
                }

                for (int i = 0; i < help.LM.Count; i++) {
                    x = help.LM[i].rad_x;
                    x2 = help.LMa * Math.Pow(x, 3) + help.LMb * Math.Pow(x, 2) + help.LMc * x;
                    y2 = help.LM6a * Math.Pow(x2, 6) + help.LM6b * Math.Pow(x2, 5) + help.LM6c * Math.Pow(x2, 4) + help.LM6d * Math.Pow(x2, 3) + help.LM6e * Math.Pow(x2, 2) + help.LM6f * Math.Pow(x2, 1);
                    y2 *= 300;

                    g.FillEllipse(brushFill2, (float)x2 * 156.25f + 250 - 5, (float)y2 * -156.25f + 250 - 5, 10, 10);
                }
            }
            else {

                for (int i = 0; i < help.RP.Count; i++) {
                    x = help.RP[i].rad_x;
                    x2 = help.RPa * Math.Pow(x, 3) + help.RPb * Math.Pow(x, 2) + help.RPc * x;
                    y2 = help.RP6a * Math.Pow(x2, 6) + help.RP6b * Math.Pow(x2, 5) + help.RP6c * Math.Pow(x2, 4) + help.RP6d * Math.Pow(x2, 3) + help.RP6e * Math.Pow(x2, 2) + help.RP6f * Math.Pow(x2, 1);
                    y2 *= 300;

                    g.FillEllipse(brushFill2, (float)x2 * 156.25f + 250 - 5, (float)y2 * -156.25f + 250 - 5, 10, 10);
                }

                for (int i = 0; i < help.RM.Count; i++) {
                    x = help.RM[i].rad_x;
                    x2 = help.RMa * Math.Pow(x, 3) + help.RMb * Math.Pow(x, 2) + help.RMc * x;
                    y2 = help.RM6a * Math.Pow(x2, 6) + help.RM6b * Math.Pow(x2, 5) + help.RM6c * Math.Pow(x2, 4) + help.RM6d * Math.Pow(x2, 3) + help.RM6e * Math.Pow(x2, 2) + help.RM6f * Math.Pow(x2, 1);
                    y2 *= 300;

                    g.FillEllipse(brushFill2, (float)x2 * 156.25f + 250 - 5, (float)y2 * -156.25f + 250 - 5, 10, 10);
                }
            }

            g.Dispose();

            // Unlike DrawGraphLens, an open window is kept and redrawn with the new bitmap rather
            // than closed, so every calc refreshes this graph.
            if (mode == "Left") {
                if (pFrmLeftGraph6 == null) {
                    pFrmLeftGraph6 = new OLDfrmDistortionGraph(this, "Left", true);
                    pFrmLeftGraph6.DrawGraph(map);
                    pFrmLeftGraph6.Show();
                    pFrmLeftGraph6.Activate();
                    pFrmLeftGraph6.Text = "Left - 왜곡 편차 조정 ";
                }
                else {
                    pFrmLeftGraph6.DrawGraph(map);
                    pFrmLeftGraph6.Show();
                    pFrmLeftGraph6.Activate();
                }
            }
            else {
                if (pFrmRightGraph6 == null) {
                    pFrmRightGraph6 = new OLDfrmDistortionGraph(this, "Right", true);
                    pFrmRightGraph6.DrawGraph(map);
                    pFrmRightGraph6.Show();
                    pFrmRightGraph6.Activate();
                    pFrmRightGraph6.Text = "Right - 왜곡 편차 조정 ";
                }
                else {
                    pFrmRightGraph6.DrawGraph(map);
                    pFrmRightGraph6.Show();
                    pFrmRightGraph6.Activate();
                }
            }
        }

        #endregion dataGridView1
        #region MM

        /// <summary>
        /// Keypad digits go to each box whose BackColor is exactly Color.Pink. If both are pink
        /// both get the digit, and if neither is pink nothing changes. The other digit handlers
        /// below follow the same rule.
        /// </summary>
        private void btn0_Click(object sender, EventArgs e) {
            if (txtMMInc.BackColor == Color.Pink) txtMMInc.Text = txtMMInc.Text + "0";
            if (txtMM.BackColor == Color.Pink) txtMM.Text = txtMM.Text + "0";
        }

        private void btn1_Click(object sender, EventArgs e) {
            if (txtMMInc.BackColor == Color.Pink) txtMMInc.Text = txtMMInc.Text + "1";
            if (txtMM.BackColor == Color.Pink) txtMM.Text = txtMM.Text + "1";
        }

        private void btn2_Click(object sender, EventArgs e) {
            if (txtMMInc.BackColor == Color.Pink) txtMMInc.Text = txtMMInc.Text + "2";
            if (txtMM.BackColor == Color.Pink) txtMM.Text = txtMM.Text + "2";
        }

        private void btn3_Click(object sender, EventArgs e) {
            if (txtMMInc.BackColor == Color.Pink) txtMMInc.Text = txtMMInc.Text + "3";
            if (txtMM.BackColor == Color.Pink) txtMM.Text = txtMM.Text + "3";
        }

        private void btn4_Click(object sender, EventArgs e) {
            if (txtMMInc.BackColor == Color.Pink) txtMMInc.Text = txtMMInc.Text + "4";
            if (txtMM.BackColor == Color.Pink) txtMM.Text = txtMM.Text + "4";
        }

        private void btn5_Click(object sender, EventArgs e) {
            if (txtMMInc.BackColor == Color.Pink) txtMMInc.Text = txtMMInc.Text + "5";
            if (txtMM.BackColor == Color.Pink) txtMM.Text = txtMM.Text + "5";
        }

        private void btn6_Click(object sender, EventArgs e) {
            if (txtMMInc.BackColor == Color.Pink) txtMMInc.Text = txtMMInc.Text + "6";
            if (txtMM.BackColor == Color.Pink) txtMM.Text = txtMM.Text + "6";
        }

        private void btn7_Click(object sender, EventArgs e) {
            if (txtMMInc.BackColor == Color.Pink) txtMMInc.Text = txtMMInc.Text + "7";
            if (txtMM.BackColor == Color.Pink) txtMM.Text = txtMM.Text + "7";
        }

        private void btn8_Click(object sender, EventArgs e) {
            if (txtMMInc.BackColor == Color.Pink) txtMMInc.Text = txtMMInc.Text + "8";
            if (txtMM.BackColor == Color.Pink) txtMM.Text = txtMM.Text + "8";
        }

        private void btn9_Click(object sender, EventArgs e) {
            if (txtMMInc.BackColor == Color.Pink) txtMMInc.Text = txtMMInc.Text + "9";
            if (txtMM.BackColor == Color.Pink) txtMM.Text = txtMM.Text + "9";
        }

        /// <summary>
        /// Empties the pink boxes instead of setting "0". An empty txtMM or txtMMInc then fails
        /// float.Parse in the select handlers, which then show "ERROR".
        /// </summary>
        private void btnClearMMtxt_Click(object sender, EventArgs e) {
            if (txtMMInc.BackColor == Color.Pink) txtMMInc.Text = "";
            if (txtMM.BackColor == Color.Pink) txtMM.Text = "";
        }

        /// <summary>
        /// Appends a literal '.', which float.Parse reads as the decimal point only under cultures
        /// that use '.' for decimals.
        /// </summary>
        private void btnDot_Click(object sender, EventArgs e) {
            if (txtMMInc.BackColor == Color.Pink) txtMMInc.Text = txtMMInc.Text + ".";
            if (txtMM.BackColor == Color.Pink) txtMM.Text = txtMM.Text + ".";
        }

        #endregion MM


    }
}
