/*
 * Sends calibration values typed into text boxes to a USB device, and runs a paced sampling loop
 * that records left or right pixel readings into a grid at stepped positions. Each send button
 * parses its box, stores the value in a field, sends its bytes with SendDataUInt16 or
 * SendDataSingle, and turns the box blue. For auto data, an Enable method saves the current corner
 * bounds, opens the camera view and resets the shared counters. Check_LAutoData or Check_RAutoData
 * then runs on each call, adding grid rows and stepping tmpMM through Increase_AutoData until it
 * passes 90, when sampling stops and the saved bounds are sent back. Both sides share mSampling,
 * mInterval, mCutEvent_flag, tmpMM and tmpMMInc, so only one side samples at a time.
 */
namespace welmeTix
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    public partial class OLDfrmDistortion2 : Form
    {
        /// <summary>
        /// Sends mBSpace as the two bytes from BitConverter, in the machine's byte order.
        /// NumberStyles.Number with no format provider uses the current culture, so its group
        /// separator is accepted ("1,000" gives 1000 under an English culture). A decimal part of
        /// zeros such as "12.0" also parses, while "12.5" is rejected for this integer type.
        /// </summary>
        private void btnBSpace_Click(object sender, EventArgs e)
        {
            try
            {
                // Text that does not parse or is outside 0–65535 leaves the box's colour as it is,
                // nothing is sent and mBSpace keeps its old value.
                this.mBSpace = ushort.Parse(this.txtBSpace.Text, NumberStyles.Number);
                this.SendDataUInt16(USB_COMMAND.Corner_Bspace, BitConverter.GetBytes(this.mBSpace));
                // Blue is set only after the send call has returned, so a blue box marks text that
                // reached SendDataUInt16 without an exception.
                this.txtBSpace.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same parse, send and colour steps as btnBSpace_Click, for mTSpace and its own command.
        /// </summary>
        private void btnTSpace_Click(object sender, EventArgs e)
        {
            try
            {
                this.mTSpace = ushort.Parse(this.txtTSpace.Text, NumberStyles.Number);
                this.SendDataUInt16(USB_COMMAND.Corner_Tspace, BitConverter.GetBytes(this.mTSpace));
                this.txtTSpace.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLEDFocusEnable_Click(object sender, EventArgs e)
        {
            try
            {
                // Any value from 0 to 65535 is accepted and sent as it stands; the range is not
                // narrowed here.
                this.mFocusEnable = ushort.Parse(this.txtLEDFocusEnable.Text, NumberStyles.Number);
                this.SendDataUInt16(USB_COMMAND.usb_cmd_LED_PCB_Focus_enable, BitConverter.GetBytes(this.mFocusEnable));
                this.txtLEDFocusEnable.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLEDFocusDistance_Click(object sender, EventArgs e)
        {
            try
            {
                this.mFocusDistance = ushort.Parse(this.txtLEDFocusDistance.Text, NumberStyles.Number);
                this.SendDataUInt16(USB_COMMAND.usb_cmd_LED_PCB_Focus_distance, BitConverter.GetBytes(this.mFocusDistance));
                this.txtLEDFocusDistance.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Float values go out as the four bytes from BitConverter through SendDataSingle.
        /// NumberStyles.Number allows no exponent, so text such as "1e3" is rejected and nothing is
        /// sent.
        /// </summary>
        private void btnLFocusRatio_Click(object sender, EventArgs e)
        {
            try
            {
                this.mLFocusRatio = float.Parse(this.txtLFocusRatio.Text, NumberStyles.Number);
                this.SendDataSingle(USB_COMMAND.usb_cmd_distortioncheck_raw_Lratio, BitConverter.GetBytes(this.mLFocusRatio));
                this.txtLFocusRatio.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRFocusRatio_Click(object sender, EventArgs e)
        {
            try
            {
                this.mRFocusRatio = float.Parse(this.txtRFocusRatio.Text, NumberStyles.Number);
                this.SendDataSingle(USB_COMMAND.usb_cmd_distortioncheck_raw_Rratio, BitConverter.GetBytes(this.mRFocusRatio));
                this.txtRFocusRatio.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows which side is sampling: a side's button is pink while its flag is set and
        /// transparent otherwise.
        /// </summary>
        private void Check_AutobtnColor()
        {
            try
            {
                if (this.mLAutoData_flag)
                {
                    this.btnLAutoData.BackColor = Color.Pink;
                }
                else
                {
                    this.btnLAutoData.BackColor = Color.Transparent;
                }
                if (this.mRAutoData_flag)
                {
                    this.btnRAutoData.BackColor = Color.Pink;
                }
                else
                {
                    this.btnRAutoData.BackColor = Color.Transparent;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Toggles left sampling. An exception thrown by Enable_LAutoData, such as an unparsable
        /// step in txtMMInc, lands here: txtMM shows "ERROR" and the button colours are not
        /// refreshed.
        /// </summary>
        public void btnLAutoData_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.mLAutoData_flag)
                {
                    this.Enable_LAutoData(0);
                }
                else
                {
                    this.Enable_LAutoData(1);
                }
                this.Check_AutobtnColor();
            }
            catch
            {
                this.txtMM.Text = "ERROR";
            }
        }

        /// <summary>
        /// Starts left sampling when En is non-zero and stops it when En is 0. Stopping does no
        /// parsing, so Increase_AutoData can call it with 0 without an exception escaping.
        /// </summary>
        private void Enable_LAutoData(byte En)
        {
            // The step size is read once at start, before anything else changes, so text that
            // does not parse reaches the caller and leaves the sampling state as it was.
            if (En > 0)
            {
                this.tmpMMInc = float.Parse(this.txtMMInc.Text, NumberStyles.Number);
            }
            try
            {
                if (En > 0)
                {
                    // The clamp comes before the bound is saved, so the value restored later is at
                    // most 0x3ff (1023).
                    if (this.mLMax > 0x3ff)
                    {
                        this.mLMax = 0x3ff;
                    }
                    // An existing camera view is reused; a new one is made only when the main form
                    // holds none.
                    if (this.pFrmMain.pFrmMainGraph == null)
                    {
                        this.pFrmMain.pFrmMainGraph = new OLDfrmCameraView(this.pFrmMain);
                    }
                    this.pFrmMain.pFrmMainGraph.Show();
                    // The camera view's buttons are clicked in this order, btnCt and then btnLeft,
                    // with null sender and arguments.
                    this.pFrmMain.pFrmMainGraph.btnCt_Click(null, null);
                    this.pFrmMain.pFrmMainGraph.btnLeft_Click(null, null);
                    this.mPixelStart = true;
                    this.SetmPixelStartChild(this.mPixelStart);
                    this.mLAutoData_flag = true;
                    // With both counters at 0, the first reading is taken on call interval+1 of
                    // Check_LAutoData. For example, with an interval of 2 it is the third call,
                    // and with 0 it is the first.
                    this.mSampling = 0;
                    this.mInterval = 0;
                    this.mCutEvent_flag = true;
                    this.tmpMM = 0f;
                    this.txtMM.Text = this.tmpMM.ToString();
                    // These copies are what the stop path and Increase_AutoData send back to the
                    // device.
                    this.mLMin_Save = this.mLMin;
                    this.mLMax_Save = this.mLMax;
                    // Starting the left side ends any right sampling and restores its saved
                    // bounds, so at most one flag is set after this.
                    if (this.mRAutoData_flag)
                    {
                        this.mRAutoData_flag = false;
                        // A saved value of 0 counts as nothing saved, so a real bound of 0 is
                        // never sent back.
                        if (this.mRMin_Save != 0)
                        {
                            this.mRMin = this.mRMin_Save;
                            this.SendDataUInt16(USB_COMMAND.usb_cmd_Corner_Rmin, BitConverter.GetBytes(this.mRMin));
                        }
                        if (this.mRMax_Save != 0)
                        {
                            this.mRMax = this.mRMax_Save;
                            this.SendDataUInt16(USB_COMMAND.usb_cmd_Corner_Rmax, BitConverter.GetBytes(this.mRMax));
                        }
                    }
                    // Asks the device for the current left bounds after the start state is set.
                    this.RequestData(USB_COMMAND.usb_cmd_Corner_Lmin);
                    this.RequestData(USB_COMMAND.usb_cmd_Corner_Lmax);
                }
                else
                {
                    // Stopping leaves mPixelStart set and the camera view open. The saved bounds
                    // are kept, so stopping again sends them once more.
                    this.mLAutoData_flag = false;
                    if (this.mLMin_Save != 0)
                    {
                        this.mLMin = this.mLMin_Save;
                        this.SendDataUInt16(USB_COMMAND.usb_cmd_Corner_Lmin, BitConverter.GetBytes(this.mLMin));
                    }
                    if (this.mLMax_Save != 0)
                    {
                        this.mLMax = this.mLMax_Save;
                        this.SendDataUInt16(USB_COMMAND.usb_cmd_Corner_Lmax, BitConverter.GetBytes(this.mLMax));
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes at most one reading per call while left sampling is on. It paces readings with
        /// mInterval, adds up to a set number of rows at the current tmpMM, then clicks the left
        /// cut button and steps tmpMM forward.
        /// </summary>
        private void Check_LAutoData()
        {
            try
            {
                if (this.mLAutoData_flag)
                {
                    // If any of the four boxes fails to parse, the whole call is skipped and no
                    // counter moves. A negative or over-65535 sampling or interval value fails
                    // too.
                    float pixel1 = float.Parse(this.txtLP1.Text, NumberStyles.Number);
                    float pixel2 = float.Parse(this.txtLP2.Text, NumberStyles.Number);
                    float sampling = ushort.Parse(this.txtSampling.Text, NumberStyles.Number);
                    float interval = ushort.Parse(this.txtInterval.Text, NumberStyles.Number);
                    float pixel = 0f;
                    // A zero first reading means no reading is present; such calls are not counted
                    // toward the interval.
                    if (pixel1 != 0f)
                    {
                        // mInterval counts skipped calls. For example, with interval 3 the counter
                        // goes 0, 1, 2, 3, and the fourth call takes a reading and resets it to 0.
                        if (this.mInterval >= interval)
                        {
                            this.mInterval = 0;
                            if (pixel1 != 0f)
                            {
                                if (pixel2 != 0f)
                                {
                                    // The smaller of two non-zero readings is kept. For example,
                                    // 12.5 and 11 give 11, while 12.5 and 0 give 12.5.
                                    if (pixel1 < pixel2)
                                    {
                                        pixel = pixel1;
                                    }
                                    else
                                    {
                                        pixel = pixel2;
                                    }
                                }
                                else
                                {
                                    pixel = pixel1;
                                }
                            }
                            if (pixel != 0f)
                            {
                                // While mCutEvent_flag is set, each reading adds a row for the
                                // current position.
                                if (this.mCutEvent_flag)
                                {
                                    this.Set_LAutoData(pixel);
                                    this.mSampling = (ushort) (this.mSampling + 1);
                                    // A position gets at most 10 rows whatever txtSampling holds.
                                    // With 5, the fifth row ends the position; with 0, the first
                                    // row ends it; with 20, the tenth does.
                                    if ((this.mSampling >= sampling) || (this.mSampling >= 10))
                                    {
                                        this.mSampling = 0;
                                        // Once the flag is cleared, later readings only click the
                                        // cut button. Only Enable_LAutoData and Enable_RAutoData
                                        // set the flag true again.
                                        this.mCutEvent_flag = false;
                                        this.pFrmMain.pFrmMainGraph.btnLeftCut_Max_Click(null, null);
                                        this.Increase_AutoData();
                                    }
                                }
                                else
                                {
                                    this.pFrmMain.pFrmMainGraph.btnLeftCut_Max_Click(null, null);
                                }
                            }
                        }
                        else
                        {
                            this.mInterval = (ushort) (this.mInterval + 1);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds a row of side, current position text, left pixel and "0" in the right-pixel column.
        /// </summary>
        private void Set_LAutoData(float LP)
        {
            string str = "0";
            this.dataGridView1.Rows.Add("Left", this.txtMM.Text, LP.ToString(), str);
            // RowCount is at least 1 after the add. Making the new row current and first displayed
            // keeps the latest reading in view.
            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[this.dataGridView1.RowCount - 1].Cells[0];
            this.dataGridView1.FirstDisplayedCell = this.dataGridView1.Rows[this.dataGridView1.RowCount - 1].Cells[0];
        }

        /// <summary>
        /// Moves the position by the step read at start. When the position passes 90 it resets it
        /// to 0, stops whichever side is sampling, restoring its bounds, and refreshes the button
        /// colours.
        /// </summary>
        private void Increase_AutoData()
        {
            this.tmpMM += this.tmpMMInc;
            this.txtMM.Text = this.tmpMM.ToString();
            // With a step of 5, rows are taken at 0, 5, …, 90, and the next step to 95 ends the
            // run, giving 19 positions. A step of 0 or below never passes 90, so the run has no
            // end here.
            if (this.tmpMM > 90f)
            {
                this.tmpMM = 0f;
                this.txtMM.Text = this.tmpMM.ToString();
                if (this.mLAutoData_flag)
                {
                    this.Enable_LAutoData(0);
                }
                if (this.mRAutoData_flag)
                {
                    this.Enable_RAutoData(0);
                }
                this.Check_AutobtnColor();
            }
        }

        /// <summary>
        /// Mirrors btnLAutoData_Click for the right side, including "ERROR" in txtMM when the start
        /// step fails to parse.
        /// </summary>
        private void btnRAutoData_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.mRAutoData_flag)
                {
                    this.Enable_RAutoData(0);
                }
                else
                {
                    this.Enable_RAutoData(1);
                }
                this.Check_AutobtnColor();
            }
            catch
            {
                this.txtMM.Text = "ERROR";
            }
        }

        /// <summary>
        /// Mirrors Enable_LAutoData for the right side, using btnRight_Click, the right bounds and
        /// the right commands.
        /// </summary>
        private void Enable_RAutoData(byte En)
        {
            // As on the left, the step size is read first, so text that does not parse leaves
            // the sampling state as it was.
            if (En > 0)
            {
                this.tmpMMInc = float.Parse(this.txtMMInc.Text, NumberStyles.Number);
            }
            try
            {
                if (En > 0)
                {
                    // The right bound is held to 1022 (0x3fe), one less than the left limit of
                    // 0x3ff, and this happens before it is saved.
                    if (this.mRMax > 1022)
                    {
                        this.mRMax = 0x3fe;
                    }
                    if (this.pFrmMain.pFrmMainGraph == null)
                    {
                        this.pFrmMain.pFrmMainGraph = new OLDfrmCameraView(this.pFrmMain);
                    }
                    this.pFrmMain.pFrmMainGraph.Show();
                    this.pFrmMain.pFrmMainGraph.btnCt_Click(null, null);
                    this.pFrmMain.pFrmMainGraph.btnRight_Click(null, null);
                    this.mPixelStart = true;
                    this.SetmPixelStartChild(this.mPixelStart);
                    this.mRAutoData_flag = true;
                    this.mSampling = 0;
                    this.mInterval = 0;
                    this.mCutEvent_flag = true;
                    this.tmpMM = 0f;
                    this.txtMM.Text = this.tmpMM.ToString();
                    this.mRMin_Save = this.mRMin;
                    this.mRMax_Save = this.mRMax;
                    // Starting the right side ends left sampling and sends back the saved left
                    // bounds that are non-zero.
                    if (this.mLAutoData_flag)
                    {
                        this.mLAutoData_flag = false;
                        if (this.mLMin_Save != 0)
                        {
                            this.mLMin = this.mLMin_Save;
                            this.SendDataUInt16(USB_COMMAND.usb_cmd_Corner_Lmin, BitConverter.GetBytes(this.mLMin));
                        }
                        if (this.mLMax_Save != 0)
                        {
                            this.mLMax = this.mLMax_Save;
                            this.SendDataUInt16(USB_COMMAND.usb_cmd_Corner_Lmax, BitConverter.GetBytes(this.mLMax));
                        }
                    }
                    this.RequestData(USB_COMMAND.usb_cmd_Corner_Rmin);
                    this.RequestData(USB_COMMAND.usb_cmd_Corner_Rmax);
                }
                else
                {
                    this.mRAutoData_flag = false;
                    if (this.mRMin_Save != 0)
                    {
                        this.mRMin = this.mRMin_Save;
                        this.SendDataUInt16(USB_COMMAND.usb_cmd_Corner_Rmin, BitConverter.GetBytes(this.mRMin));
                    }
                    if (this.mRMax_Save != 0)
                    {
                        this.mRMax = this.mRMax_Save;
                        this.SendDataUInt16(USB_COMMAND.usb_cmd_Corner_Rmax, BitConverter.GetBytes(this.mRMax));
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pacing, reading choice and row limit as Check_LAutoData. It reads txtRP1 and txtRP2
        /// and clicks the right cut button of the camera view.
        /// </summary>
        private void Check_RAutoData()
        {
            try
            {
                if (this.mRAutoData_flag)
                {
                    float pixel1 = float.Parse(this.txtRP1.Text, NumberStyles.Number);
                    float pixel2 = float.Parse(this.txtRP2.Text, NumberStyles.Number);
                    float sampling = ushort.Parse(this.txtSampling.Text, NumberStyles.Number);
                    float interval = ushort.Parse(this.txtInterval.Text, NumberStyles.Number);
                    float pixel = 0f;
                    if (pixel1 != 0f)
                    {
                        if (this.mInterval >= interval)
                        {
                            this.mInterval = 0;
                            if (pixel1 != 0f)
                            {
                                if (pixel2 != 0f)
                                {
                                    if (pixel1 < pixel2)
                                    {
                                        pixel = pixel1;
                                    }
                                    else
                                    {
                                        pixel = pixel2;
                                    }
                                }
                                else
                                {
                                    pixel = pixel1;
                                }
                            }
                            if (pixel != 0f)
                            {
                                if (this.mCutEvent_flag)
                                {
                                    // Rows are added only while mCutEvent_flag is set;
                                    // Increase_AutoData runs once per completed position.
                                    this.Set_RAutoData(pixel);
                                    this.mSampling = (ushort) (this.mSampling + 1);
                                    if ((this.mSampling >= sampling) || (this.mSampling >= 10))
                                    {
                                        this.mSampling = 0;
                                        if (this.mCutEvent_flag)
                                        {
                                            this.mCutEvent_flag = false;
                                            this.pFrmMain.pFrmMainGraph.btnRightCut_Max_Click(null, null);
                                            this.Increase_AutoData();
                                        }
                                    }
                                }
                                else
                                {
                                    this.pFrmMain.pFrmMainGraph.btnRightCut_Max_Click(null, null);
                                }
                            }
                        }
                        else
                        {
                            this.mInterval = (ushort) (this.mInterval + 1);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Like Set_LAutoData, but the reading goes in the fourth column and "0" in the third, so
        /// each row fills only its own side's column.
        /// </summary>
        private void Set_RAutoData(float RP)
        {
            string str = "0";
            this.dataGridView1.Rows.Add("Right", this.txtMM.Text, str, RP.ToString());
            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[this.dataGridView1.RowCount - 1].Cells[0];
            this.dataGridView1.FirstDisplayedCell = this.dataGridView1.Rows[this.dataGridView1.RowCount - 1].Cells[0];
        }

        /// <summary>
        /// Starting or stopping degree mode always clears pixel mode first and tells the child
        /// forms. The auto data flags are left as they are.
        /// </summary>
        private void btnDegreeStart_Click(object sender, EventArgs e)
        {
            if (this.mPixelStart)
            {
                this.mPixelStart = !this.mPixelStart;
                this.SetmPixelStartChild(this.mPixelStart);
            }
            this.mDegreeStart = !this.mDegreeStart;
            this.SetmDegreeStartChild(this.mDegreeStart);
        }

        /// <summary>
        /// The user corner, MK and PK handlers for each side each send one float with its own lens
        /// command. Unparsable text leaves the field, the device and the colour unchanged.
        /// </summary>
        private void btnLUserCorner_Click(object sender, EventArgs e)
        {
            try
            {
                this.mLeftUserCorner = float.Parse(this.txtLUserCorner.Text, NumberStyles.Number);
                this.SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_Lcorner, BitConverter.GetBytes(this.mLeftUserCorner));
                this.txtLUserCorner.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLUserMK_Click(object sender, EventArgs e)
        {
            try
            {
                this.mLeftUserMK = float.Parse(this.txtLUserMK.Text, NumberStyles.Number);
                this.SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_Lmk, BitConverter.GetBytes(this.mLeftUserMK));
                this.txtLUserMK.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLUserPK_Click(object sender, EventArgs e)
        {
            try
            {
                this.mLeftUserPK = float.Parse(this.txtLUserPK.Text, NumberStyles.Number);
                this.SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_Lpk, BitConverter.GetBytes(this.mLeftUserPK));
                this.txtLUserPK.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRUserCorner_Click(object sender, EventArgs e)
        {
            try
            {
                this.mRightUserCorner = float.Parse(this.txtRUserCorner.Text, NumberStyles.Number);
                this.SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_Rcorner, BitConverter.GetBytes(this.mRightUserCorner));
                this.txtRUserCorner.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRUserMK_Click(object sender, EventArgs e)
        {
            try
            {
                this.mRightUserMK = float.Parse(this.txtRUserMK.Text, NumberStyles.Number);
                this.SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_Rmk, BitConverter.GetBytes(this.mRightUserMK));
                this.txtRUserMK.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRUserPK_Click(object sender, EventArgs e)
        {
            try
            {
                this.mRightUserPK = float.Parse(this.txtRUserPK.Text, NumberStyles.Number);
                this.SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_Rpk, BitConverter.GetBytes(this.mRightUserPK));
                this.txtRUserPK.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The lens pixel is a float. Parse errors are swallowed before the box turns blue.
        /// </summary>
        private void btnLLensPixel_Click(object sender, EventArgs e)
        {
            try
            {
                this.mLLensPixel = float.Parse(this.txtLLensPixel.Text, NumberStyles.Number);
                this.SendDataSingle(USB_COMMAND.usb_cmd_electric_focus_FA_LLensPixel, BitConverter.GetBytes(this.mLLensPixel));
                this.txtLLensPixel.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The right lens pixel uses its own command, separate from the left.
        /// </summary>
        private void btnRLensPixel_Click(object sender, EventArgs e)
        {
            try
            {
                this.mRLensPixel = float.Parse(this.txtRLensPixel.Text, NumberStyles.Number);
                this.SendDataSingle(USB_COMMAND.usb_cmd_electric_focus_FA_RLensPixel, BitConverter.GetBytes(this.mRLensPixel));
                this.txtRLensPixel.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Left and right bases each have their own field, box and command.
        /// </summary>
        private void btnLLensPixelBasis_Click(object sender, EventArgs e)
        {
            try
            {
                this.mLLensPixelBasis = float.Parse(this.txtLLensPixelBasis.Text, NumberStyles.Number);
                this.SendDataSingle(USB_COMMAND.usb_cmd_electric_focus_FA_LensPixelBasis, BitConverter.GetBytes(this.mLLensPixelBasis));
                this.txtLLensPixelBasis.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRLensPixelBasis_Click(object sender, EventArgs e)
        {
            try
            {
                this.mRLensPixelBasis = float.Parse(this.txtRLensPixelBasis.Text, NumberStyles.Number);
                this.SendDataSingle(USB_COMMAND.usb_cmd_electric_focus_FA_RLensPixelBasis, BitConverter.GetBytes(this.mRLensPixelBasis));
                this.txtRLensPixelBasis.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only asks the device for the left shift angle; nothing is parsed, stored or sent from
        /// this form.
        /// </summary>
        private void btnLShiftAngle_Click(object sender, EventArgs e)
        {
            this.RequestData(USB_COMMAND.usb_cmd_electric_focus_FA_LShiftAngle);
        }

        private void btnRShiftAngle_Click(object sender, EventArgs e)
        {
            this.RequestData(USB_COMMAND.usb_cmd_electric_focus_FA_RShiftAngle);
        }

        /// <summary>
        /// Like the shift angle buttons, this only requests the left shift pixel value.
        /// </summary>
        private void btnLShiftPixel_Click(object sender, EventArgs e)
        {
            this.RequestData(USB_COMMAND.usb_cmd_electric_focus_FA_LShiftPixel);
        }

        private void btnRShiftPixel_Click(object sender, EventArgs e)
        {
            this.RequestData(USB_COMMAND.usb_cmd_electric_focus_FA_RShiftPixel);
        }
    }
}
