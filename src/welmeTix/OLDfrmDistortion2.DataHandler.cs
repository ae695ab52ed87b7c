/*
 * Handles the device side of a lens and distortion calibration form. OnDataRecieved picks a case
 * by the command byte at index 1 and reads a float or an unsigned 16-bit value starting at index
 * 3. It stores the value in a field and shows it through SetTextInvoke, which moves the update
 * onto the UI thread when needed. Copy buttons move measured lengths into editable boxes, and send
 * buttons parse a box and transmit it. Two toggles start and stop the pixel check and the angle
 * check, which share timer1 and report every change to the device.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UsbLibrary;
using System.Text;


namespace welmeTix
{
    public partial class OLDfrmDistortion2 : Form
    {
        /// <summary>
        /// This constructor leaves pFrmMain unset. SetTextInvoke and FormClosing both use pFrmMain,
        /// so they need the constructor that takes the main form.
        /// </summary>
        public OLDfrmDistortion2()
        {
            // Only the designer controls exist after this constructor. The four graph bitmaps and
            // the pens are also left unassigned, so any drawing with them depends on the other
            // constructor as well.
            InitializeComponent();
        }

        /// <summary>
        /// pFrmMain is stored before InitializeComponent, so it is already set when the designer
        /// code runs. Each of the four graph bitmaps is 500 by 500 pixels.
        /// </summary>
        public OLDfrmDistortion2(OLDfrmMain p)
        {
            pFrmMain = p;
            InitializeComponent();
            // The bitmaps are created once per form and kept for its lifetime. Each side has a
            // plain graph and one with the 6 suffix, all 500 by 500.
            GraphLensLeft = new Bitmap(500, 500);
            GraphLensRight = new Bitmap(500, 500);
            GraphLensLeft6 = new Bitmap(500, 500);
            GraphLensRight6 = new Bitmap(500, 500);
            // The pens are also built once here and reused. All are fully opaque except Red2Pen
            // and Blue2Pen below.
            GridPen = new Pen(System.Drawing.Color.LightGray);
            GrayPen = new Pen(System.Drawing.Color.DarkGray);
            BlackPen = new Pen(System.Drawing.Color.Black);
            RedPen = new Pen(System.Drawing.Color.Red);
            BluePen = new Pen(System.Drawing.Color.Blue);
            // An alpha of 100 out of 255 makes these pens about 39 percent opaque, so the faint
            // red and blue lines let the lines under them show through.
            Red2Pen = new Pen(System.Drawing.Color.FromArgb(100, System.Drawing.Color.Red));
            Blue2Pen = new Pen(System.Drawing.Color.FromArgb(100, System.Drawing.Color.Blue));
        }
        private void btnPixelStart_Click(object sender, EventArgs e)
        {
            // A running angle check is stopped before the pixel check is toggled, so the two
            // checks are never left running together from this button. Both checks drive the same
            // timer1.
            if (mDegreeStart)
            {
                // mDegreeStart is true inside this branch, so the flip always sets it to false.
                // SetmDegreeStartChild then sends its five stop commands before the pixel check
                // changes.
                mDegreeStart = !mDegreeStart;
                SetmDegreeStartChild(mDegreeStart);
            }

            // Each press flips the pixel check, so one press starts it and the next stops it.
            // SetmPixelStartChild applies the matching button colour, timer state and device
            // command.
            mPixelStart = !mPixelStart;
            SetmPixelStartChild(mPixelStart);
        }

        /// <summary>
        /// Sets the pixel check to the given state rather than toggling it, so it can also be
        /// called with a state decided elsewhere. mPixelStart is written first because the branch
        /// below and the device command read the field, not the parameter.
        /// </summary>
        public void SetmPixelStartChild(bool bStart)
        {
            mPixelStart = bStart;
            if (mPixelStart)
            {
                // Pink marks a running check, and Transparent returns the button to its idle look.
                btnPixelStart.BackColor = Color.Pink;
                // timer1 is shared with the angle check. Whichever check is stopped last decides
                // whether the timer is off.
                timer1.Enabled = true;
            }
            else
            {
                btnPixelStart.BackColor = Color.Transparent;
                timer1.Enabled = false;
            }
            // The device is told the new state every time this method runs, even when it did not
            // change.
            SendDataBoolean(USB_COMMAND.usb_cmd_electric_focus_pixel_check, mPixelStart);
        }

        /// <summary>
        /// Works like SetmPixelStartChild for the angle check. It stores the state, colours
        /// btnDegreeStart pink while running and transparent when stopped, switches timer1 and then
        /// tells the device. Calling it with false while the check is already off still sends all
        /// five commands.
        /// </summary>
        public void SetmDegreeStartChild(bool bStart)
        {
            mDegreeStart = bStart;
            if (mDegreeStart)
            {
                btnDegreeStart.BackColor = Color.Pink;
                timer1.Enabled = true;
            }
            else
            {
                btnDegreeStart.BackColor = Color.Transparent;
                timer1.Enabled = false;
            }
            SendDataBoolean(USB_COMMAND.usb_cmd_distortion_check, mDegreeStart);
            // The same on/off flag goes to all five check commands, in this order, each time the
            // angle check is started or stopped.
            SendDataBoolean(USB_COMMAND.usb_cmd_distortioncheck_raw_cal, mDegreeStart);
            SendDataBoolean(USB_COMMAND.usb_cmd_distortioncheck_raw_cal1, mDegreeStart);
            SendDataBoolean(USB_COMMAND.usb_cmd_distortioncheck_raw_cal2, mDegreeStart);
            SendDataBoolean(USB_COMMAND.usb_cmd_distortioncheck_raw_cal3, mDegreeStart);
        }

        /// <summary>
        /// The child graph windows are closed before the form goes away. pFrmMain.pFrmD2 is then
        /// cleared so the main form stops referring to a closed window.
        /// </summary>
        private void frmDistortion2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each child window is closed and its field set to null, so this form never closes the
            // same window twice. The order is left 6, left, right 6, right, and a field that is
            // already null is skipped.
            if (pFrmLeftGraph6 != null)
            {
                pFrmLeftGraph6.Close();
                pFrmLeftGraph6 = null;
            }
            if (pFrmLeftGraph != null)
            {
                pFrmLeftGraph.Close();
                pFrmLeftGraph = null;
            }
            if (pFrmRightGraph6 != null)
            {
                pFrmRightGraph6.Close();
                pFrmRightGraph6 = null;
            }
            if (pFrmRightGraph != null)
            {
                pFrmRightGraph.Close();
                pFrmRightGraph = null;
            }
            // This clears the main form's reference to this window.
            pFrmMain.pFrmD2 = null;
        }

        //------------------------------------------------------------------
        // USB Command Recieved 
        //
        //------------------------------------------------------------------
        public void OnDataRecieved(DataRecievedEventArgs args)
        {
            // Every case runs inside this try, and the catch at the end is empty. A packet too
            // short for its reads, or any other exception, is dropped with no message and leaves
            // earlier fields and boxes as they were.
            try
            {
                switch (args.data[1])
                {
                    case USB_COMMAND.usb_cmd_electric_focus_FA_LShiftAngle:
                        {
                            // ToSingle reads the four bytes in the machine's byte order, which is
                            // little-endian on Windows x86 and x64. The device must send floats in
                            // that order.
                            mLShift = BitConverter.ToSingle(args.data, 3);
                            // For example, bytes 00 00 80 3F at offsets 3 to 6 decode to 1.0,
                            // which ToString shows as "1". ToString uses the current culture, so
                            // the decimal separator in the box follows the machine's settings. The
                            // same text goes into both boxes.
                            SetTextInvoke(txtLShiftAngle, mLShift.ToString(), Color.Green);
                            SetTextInvoke(txtLShiftAngle1, mLShift.ToString(), Color.Green);

                            break;
                        }
                    case USB_COMMAND.usb_cmd_electric_focus_FA_RShiftAngle:
                        {
                            // The right shift angle uses the same layout and also fills two boxes.
                            mRShift = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRShiftAngle, mRShift.ToString(), Color.Green);
                            SetTextInvoke(txtRShiftAngle1, mRShift.ToString(), Color.Green);

                            break;
                        }
                    case USB_COMMAND.usb_cmd_electric_focus_FA_LShiftPixel:
                        {
                            // The pixel shifts are floats like the angles, each shown in two
                            // boxes.
                            mLShiftPixel = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLShiftPixel, mLShiftPixel.ToString(), Color.Green);
                            SetTextInvoke(txtLShiftPixel1, mLShiftPixel.ToString(), Color.Green);

                            break;
                        }
                    case USB_COMMAND.usb_cmd_electric_focus_FA_RShiftPixel:
                        {
                            mRShiftPixel = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRShiftPixel, mRShiftPixel.ToString(), Color.Green);
                            SetTextInvoke(txtRShiftPixel1, mRShiftPixel.ToString(), Color.Green);

                            break;
                        }
                    case USB_COMMAND.usb_cmd_electric_focus_FA_LensPixelBasis:
                        {
                            // Unlike the shift values above, each lens pixel value is shown in a
                            // single box.
                            mLLensPixelBasis = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLLensPixelBasis, mLLensPixelBasis.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_electric_focus_FA_RLensPixelBasis:
                        {
                            mRLensPixelBasis = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRLensPixelBasis, mRLensPixelBasis.ToString(), Color.Green);
                            break;
                        }

                    case USB_COMMAND.usb_cmd_electric_focus_FA_LLensPixel:
                        {
                            mLLensPixel = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLLensPixel, mLLensPixel.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_electric_focus_FA_RLensPixel:
                        {
                            mRLensPixel = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRLensPixel, mRLensPixel.ToString(), Color.Green);
                            break;
                        }


                    //--------------------------------
                    // Distortion  DATA
                    //--------------------------------
                    case USB_COMMAND.usb_cmd_lens_cal_Lcorner:
                        {
                            mLeftUserCorner = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLUserCorner, mLeftUserCorner.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_Lmk:
                        {
                            // The user MK and PK values for each side arrive in separate packets,
                            // so each box changes only when its own packet arrives.
                            mLeftUserMK = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLUserMK, mLeftUserMK.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_Lpk:
                        {
                            mLeftUserPK = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLUserPK, mLeftUserPK.ToString(), Color.Green);
                            break;
                        }

                    case USB_COMMAND.usb_cmd_lens_cal_Rcorner:
                        {
                            mRightUserCorner = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRUserCorner, mRightUserCorner.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_Rmk:
                        {
                            mRightUserMK = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRUserMK, mRightUserMK.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_Rpk:
                        {
                            mRightUserPK = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRUserPK, mRightUserPK.ToString(), Color.Green);
                            break;
                        }

                    // The four corner limits are only stored, never shown. Each one sets
                    // mCutEvent_flag, and nothing in this form clears it, so whatever reads the
                    // flag must reset it itself.
                    case USB_COMMAND.usb_cmd_Corner_Lmin:
                        {
                            // ToUInt16 reads bytes 3 and 4 with the low byte first on Windows,
                            // giving 0 to 65535. For example, 10 00 gives 16 and 00 01 gives 256.
                            mLMin = BitConverter.ToUInt16(args.data, 3);

                            mCutEvent_flag = true;
                            // The flag is set on every corner packet, even when the value is the
                            // same as before.
                            break;
                        }

                    case USB_COMMAND.usb_cmd_Corner_Lmax:
                        {
                            mLMax = BitConverter.ToUInt16(args.data, 3);

                            mCutEvent_flag = true;
                            break;
                        }

                    case USB_COMMAND.usb_cmd_Corner_Rmin:
                        {
                            mRMin = BitConverter.ToUInt16(args.data, 3);

                            mCutEvent_flag = true;
                            break;
                        }

                    case USB_COMMAND.usb_cmd_Corner_Rmax:
                        {
                            mRMax = BitConverter.ToUInt16(args.data, 3);

                            mCutEvent_flag = true;
                            break;
                        }
                    case USB_COMMAND.usb_cmd_Lens_LMicomFA_Shift:
                        {
                            // The Micom FA shift for each side is a float. It is kept in a field
                            // and shown.
                            mLMicomFA_Shift = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLMicomFA_Shift, mLMicomFA_Shift.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_Lens_RMicomFA_Shift:
                        {
                            mRMicomFA_Shift = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRMicomFA_Shift, mRMicomFA_Shift.ToString(), Color.Green);
                            break;
                        }

                    case USB_COMMAND.usb_cmd_Corner_HSize:
                        {
                            // The sizes and the four space values below are also unsigned 16-bit
                            // values, and unlike the corner limits they are displayed.
                            mHSize = BitConverter.ToUInt16(args.data, 3);

                            SetTextInvoke(txtHSize, mHSize.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_Corner_VSize:
                        {
                            mVSize = BitConverter.ToUInt16(args.data, 3);

                            SetTextInvoke(txtVSize, mVSize.ToString(), Color.Green);
                            break;
                        }

                    case USB_COMMAND.Corner_Lspace:
                        {
                            // The left, right, bottom and top spaces each arrive in their own
                            // packet, so one box can hold a newer value than the others.
                            mLSpace = BitConverter.ToUInt16(args.data, 3);

                            SetTextInvoke(txtLSpace, mLSpace.ToString(), Color.Green);
                            break;
                        }

                    case USB_COMMAND.Corner_Rspace:
                        {
                            mRSpace = BitConverter.ToUInt16(args.data, 3);

                            SetTextInvoke(txtRSpace, mRSpace.ToString(), Color.Green);
                            break;
                        }

                    case USB_COMMAND.Corner_Bspace:
                        {
                            mBSpace = BitConverter.ToUInt16(args.data, 3);

                            SetTextInvoke(txtBSpace, mBSpace.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.Corner_Tspace:
                        {
                            mTSpace = BitConverter.ToUInt16(args.data, 3);

                            SetTextInvoke(txtTSpace, mTSpace.ToString(), Color.Green);
                            break;
                        }

                    case USB_COMMAND.usb_cmd_LED_PCB_Focus_enable:
                        {
                            // The enable value is shown as its number, so the box reads 0, 1 or
                            // whatever value was sent, not ON or OFF as for the switch state
                            // below.
                            mFocusEnable = BitConverter.ToUInt16(args.data, 3);

                            SetTextInvoke(txtLEDFocusEnable, mFocusEnable.ToString(), Color.Green);
                            break;
                        }

                    case USB_COMMAND.usb_cmd_LED_PCB_Focus_distance:
                        {
                            mFocusDistance = BitConverter.ToUInt16(args.data, 3);

                            SetTextInvoke(txtLEDFocusDistance, mFocusDistance.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_distortioncheck_raw_Lratio:
                        {
                            // Both focus ratios are floats, read from bytes 3 to 6 like the other
                            // single values.
                            mLFocusRatio = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtLFocusRatio, mLFocusRatio.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_distortioncheck_raw_Rratio:
                        {
                            mRFocusRatio = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtRFocusRatio, mRFocusRatio.ToString(), Color.Green);
                            break;
                        }

                    case USB_COMMAND.usb_cmd_LEFT_MG6:
                        {
                            // Each of the twelve left MG and PG values arrives in its own packet.
                            // The boxes fill one at a time, and a missed packet leaves that box
                            // with its previous text.
                            mLMG6 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtLMG6, mLMG6.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_LEFT_MG5:
                        {
                            mLMG5 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtLMG5, mLMG5.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_LEFT_MG4:
                        {
                            mLMG4 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtLMG4, mLMG4.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_LEFT_MG3:
                        {
                            mLMG3 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtLMG3, mLMG3.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_LEFT_MG2:
                        {
                            mLMG2 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtLMG2, mLMG2.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_LEFT_MG1:
                        {
                            mLMG1 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtLMG1, mLMG1.ToString(), Color.Green);
                            break;
                        }

                    case USB_COMMAND.usb_cmd_LEFT_PG6:
                        {
                            mLPG6 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtLPG6, mLPG6.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_LEFT_PG5:
                        {
                            mLPG5 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtLPG5, mLPG5.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_LEFT_PG4:
                        {
                            mLPG4 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtLPG4, mLPG4.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_LEFT_PG3:
                        {
                            mLPG3 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtLPG3, mLPG3.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_LEFT_PG2:
                        {
                            mLPG2 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtLPG2, mLPG2.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_LEFT_PG1:
                        {
                            mLPG1 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtLPG1, mLPG1.ToString(), Color.Green);
                            break;
                        }



                    // The right side mirrors the left, with each numbered command going to the box
                    // with the same number.
                    case USB_COMMAND.usb_cmd_RIGHT_MG6:
                        {
                            mRMG6 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtRMG6, mRMG6.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_RIGHT_MG5:
                        {
                            mRMG5 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtRMG5, mRMG5.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_RIGHT_MG4:
                        {
                            mRMG4 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtRMG4, mRMG4.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_RIGHT_MG3:
                        {
                            mRMG3 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtRMG3, mRMG3.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_RIGHT_MG2:
                        {
                            mRMG2 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtRMG2, mRMG2.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_RIGHT_MG1:
                        {
                            mRMG1 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtRMG1, mRMG1.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_RIGHT_PG6:
                        {
                            mRPG6 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtRPG6, mRPG6.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_RIGHT_PG5:
                        {
                            mRPG5 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtRPG5, mRPG5.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_RIGHT_PG4:
                        {
                            mRPG4 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtRPG4, mRPG4.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_RIGHT_PG3:
                        {
                            mRPG3 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtRPG3, mRPG3.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_RIGHT_PG2:
                        {
                            mRPG2 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtRPG2, mRPG2.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_RIGHT_PG1:
                        {
                            mRPG1 = BitConverter.ToSingle(args.data, 3);

                            SetTextInvoke(txtRPG1, mRPG1.ToString(), Color.Green);
                            break;
                        }

                    case USB_COMMAND.usb_cmd_switch_state_Test:
                        {
                            // Any non-zero byte counts as ON. Only exactly 0 shows OFF.
                            if (args.data[3] != 0)
                                mUSB = true;
                            else
                                mUSB = false;

                            if (mUSB)
                            {
                                // The box reads ON or OFF while mUSB keeps the same state as a
                                // bool.
                                SetTextInvoke(txtUSB, "ON", Color.Green);
                            }
                            else
                            {
                                SetTextInvoke(txtUSB, "OFF", Color.Green);
                            }
                            break;
                        }

                    //==========================================
                    // Left Lens
                    //==========================================

                    case USB_COMMAND.usb_cmd_lens_cal_LCnPixel:
                        {
                            // txtLCnPixel is also the target of btnLP1 and btnLP2. A packet that
                            // arrives after a copy replaces the red copied text with the device
                            // value in green, so an edit that has not been sent can be lost.
                            mLCnPixel = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLCnPixel, mLCnPixel.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_LMX3:
                        {
                            // The coefficient numbered 3 is shown in the box lettered "a", 2 in
                            // "b" and 1 in "c". btnLMa, btnLMb and btnLMc send them back using the
                            // same pairing.
                            mLMX3 = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLMa, mLMX3.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_LMX2:
                        {
                            mLMX2 = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLMb, mLMX2.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_LMX1:
                        {
                            mLMX1 = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLMc, mLMX1.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_LPX3:
                        {
                            mLPX3 = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLPa, mLPX3.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_LPX2:
                        {
                            mLPX2 = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLPb, mLPX2.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_LPX1:
                        {
                            mLPX1 = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLPc, mLPX1.ToString(), Color.Green);
                            break;
                        }
                    // txtLMk and txtLPk are also written by btnLMk31, btnLMk32, btnLPk31 and
                    // btnLPk32. A later packet for the same command replaces those copies with the
                    // device value.
                    case USB_COMMAND.usb_cmd_lens_cal_LMk:
                        {
                            mLMk = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLMk, mLMk.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_LPk:
                        {
                            mLPk = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLPk, mLPk.ToString(), Color.Green);
                            break;
                        }

                    //==========================================
                    // Right Lens
                    //==========================================
                    case USB_COMMAND.usb_cmd_lens_cal_RCnPixel:
                        {
                            // As on the left, txtRCnPixel is also filled by btnRP1 and btnRP2, and
                            // a packet replaces any copy there.
                            mRCnPixel = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRCnPixel, mRCnPixel.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_RMX3:
                        {
                            // The right side keeps the same pairing: 3 goes to "a", 2 to "b" and 1
                            // to "c". btnRMa sends "a" back as RMX3.
                            mRMX3 = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRMa, mRMX3.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_RMX2:
                        {
                            mRMX2 = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRMb, mRMX2.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_RMX1:
                        {
                            mRMX1 = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRMc, mRMX1.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_RPX3:
                        {
                            mRPX3 = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRPa, mRPX3.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_RPX2:
                        {
                            mRPX2 = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRPb, mRPX2.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_RPX1:
                        {
                            mRPX1 = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRPc, mRPX1.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_RMk:
                        {
                            mRMk = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRMk, mRMk.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_RPk:
                        {
                            mRPk = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRPk, mRPk.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_XY_len:
                        {
                            // These lengths are only displayed, not kept in fields. The copy
                            // buttons later read them back from txtLP1, txtLP2, txtRP1 and txtRP2
                            // as text.
                            float temp1, temp2;
                            // Both floats are read before either box is set. A packet shorter than
                            // 11 bytes throws at the second read, and neither box changes.
                            temp1 = BitConverter.ToSingle(args.data, 3);
                            temp2 = BitConverter.ToSingle(args.data, 7);

                            SetTextInvoke(txtX_Length, temp1.ToString(), Color.Green);
                            SetTextInvoke(txtY_Length, temp2.ToString(), Color.Green);
                            break;
                        }

                    case USB_COMMAND.usb_cmd_lens_cal_LW_len:
                        {
                            // Unlike the XY lengths, both W values are kept in fields as well as
                            // displayed.
                            mLW1 = BitConverter.ToSingle(args.data, 3);
                            mLW2 = BitConverter.ToSingle(args.data, 7);

                            SetTextInvoke(txtLW1, mLW1.ToString(), Color.Green);
                            SetTextInvoke(txtLW2, mLW2.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_RW_len:
                        {
                            // The right W pair follows the same order, with mRW1 assigned before
                            // mRW2 is read.
                            mRW1 = BitConverter.ToSingle(args.data, 3);
                            mRW2 = BitConverter.ToSingle(args.data, 7);

                            SetTextInvoke(txtRW1, mRW1.ToString(), Color.Green);
                            SetTextInvoke(txtRW2, mRW2.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_LP_len:
                        {
                            float temp1, temp2;
                            temp1 = BitConverter.ToSingle(args.data, 3);
                            temp2 = BitConverter.ToSingle(args.data, 7);

                            // These boxes feed btnLP1, btnLP2, btnLMk31, btnLMk32, btnLPk31 and
                            // btnLPk32, which copy the text exactly as shown.
                            SetTextInvoke(txtLP1, temp1.ToString(), Color.Green);
                            SetTextInvoke(txtLP2, temp2.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_RP_len:
                        {
                            float temp1, temp2;
                            // The right pair feeds btnRP1, btnRP2 and the right Mk and Pk copy
                            // buttons in the same way.
                            temp1 = BitConverter.ToSingle(args.data, 3);
                            temp2 = BitConverter.ToSingle(args.data, 7);

                            SetTextInvoke(txtRP1, temp1.ToString(), Color.Green);
                            SetTextInvoke(txtRP2, temp2.ToString(), Color.Green);
                            break;
                        }

                    case USB_COMMAND.usb_cmd_lens_cal_LMicomAngle:
                        {
                            float fMicom;
                            // The angle is only displayed, and no field keeps it.
                            fMicom = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtLMicomAngle, fMicom.ToString(), Color.Green);
                            break;
                        }
                    case USB_COMMAND.usb_cmd_lens_cal_RMicomAngle:
                        {
                            float fMicom;
                            fMicom = BitConverter.ToSingle(args.data, 3);
                            SetTextInvoke(txtRMicomAngle, fMicom.ToString(), Color.Green);
                            break;
                        }


                    // The state is shown as a raw number, with no mapping to text.
                    case USB_COMMAND.usb_cmd_distortion_state:
                        {
                            // The value takes two bytes, so it ranges from 0 to 65535.
                            mDistortionState = BitConverter.ToUInt16(args.data, 3);
                            SetTextInvoke(txtDistortionState, mDistortionState.ToString(), Color.Green);
                            break;
                        }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Green text marks a value that came from the device. The KeyDown hook, pFrmMain.ToRed, is
        /// attached so that typing into the box can recolour it as an edit.
        /// </summary>
        private void SetTextInvoke(TextBox tb, string str, Color c)
        {
            // The empty catch also covers failures to reach the form, for example BeginInvoke
            // throwing when the window handle has not been created or has been destroyed. The
            // update is then lost, and the box keeps its old text.
            try
            {
                // Device packets can arrive off the UI thread. In that case the same call is
                // posted to the form's thread with BeginInvoke, which returns without waiting, so
                // the text appears later rather than before this method returns.
                if (!tb.InvokeRequired)
                {
                    // The colour is set before the text, so the new text is drawn in its new
                    // colour. With pFrmMain null, the handler lines throw, the catch swallows the
                    // exception and the text is never written.
                    tb.ForeColor = c;
                    // The handler is removed before it is added, so ToRed stays attached only once
                    // no matter how many packets update the same box. Without the removal, every
                    // refresh would add another copy of the handler.
                    tb.KeyDown -= pFrmMain.ToRed;
                    tb.KeyDown += pFrmMain.ToRed;
                    tb.Text = str;
                }
                else
                {
                    // The posted call carries the same box, text and colour, in the order
                    // SetTextBoxCallback takes them. On the UI thread it runs SetTextInvoke again,
                    // where InvokeRequired is false, so the first branch does the work.
                    SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                    this.BeginInvoke(d,new object[] {tb,str,c });
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The copy buttons only move text and turn it red to mark an edit that has not been sent.
        /// Nothing goes to the device until the matching send button is pressed.
        /// </summary>
        private void btnLP1_Click(object sender, EventArgs e)
        {
            txtLCnPixel.ForeColor = Color.Red;
            // The text is copied without parsing, so a value is checked only when a send button
            // parses it.
            txtLCnPixel.Text = txtLP1.Text;
        }

        private void btnLP2_Click(object sender, EventArgs e)
        {
            txtLCnPixel.ForeColor = Color.Red;
            txtLCnPixel.Text = txtLP2.Text;
        }

        /// <summary>
        /// The right copy buttons work the same way, moving txtRP1 or txtRP2 into txtRCnPixel.
        /// </summary>
        private void btnRP1_Click(object sender, EventArgs e)
        {
            txtRCnPixel.ForeColor = Color.Red;
            txtRCnPixel.Text = txtRP1.Text;
        }

        private void btnRP2_Click(object sender, EventArgs e)
        {
            txtRCnPixel.ForeColor = Color.Red;
            txtRCnPixel.Text = txtRP2.Text;
        }

        /// <summary>
        /// The same measured lengths, LP1 and LP2 on the left, can be copied into the centre pixel,
        /// Mk or Pk fields. Which one is sent depends on the button the operator presses next.
        /// </summary>
        private void btnLMk31_Click(object sender, EventArgs e)
        {
            txtLMk.ForeColor = Color.Red;
            txtLMk.Text = txtLP1.Text;
        }

        private void btnLPk31_Click(object sender, EventArgs e)
        {
            txtLPk.ForeColor = Color.Red;
            txtLPk.Text = txtLP1.Text;
        }

        private void btnLMk32_Click(object sender, EventArgs e)
        {
            txtLMk.ForeColor = Color.Red;
            txtLMk.Text = txtLP2.Text;
        }

        private void btnLPk32_Click(object sender, EventArgs e)
        {
            txtLPk.ForeColor = Color.Red;
            txtLPk.Text = txtLP2.Text;
        }

        /// <summary>
        /// Buttons ending in 31 copy from the first length box and those ending in 32 from the
        /// second. On the right side they read txtRP1 and txtRP2.
        /// </summary>
        private void btnRMk31_Click(object sender, EventArgs e)
        {
            txtRMk.ForeColor = Color.Red;
            txtRMk.Text = txtRP1.Text;
        }

        private void btnRPk31_Click(object sender, EventArgs e)
        {
            txtRPk.ForeColor = Color.Red;
            txtRPk.Text = txtRP1.Text;
        }

        private void btnRMk32_Click(object sender, EventArgs e)
        {
            txtRMk.ForeColor = Color.Red;
            txtRMk.Text = txtRP2.Text;
        }

        private void btnRPk32_Click(object sender, EventArgs e)
        {
            txtRPk.ForeColor = Color.Red;
            txtRPk.Text = txtRP2.Text;
        }

        /// <summary>
        /// Every send button below follows these same steps with its own box, field and command. It
        /// turns the box blue, parses the text, stores the field and sends the four bytes. If
        /// parsing fails, the box shows an error message instead.
        /// </summary>
        private void btnLCnPixel_Click(object sender, EventArgs e)
        {
            try
            {
                // Blue marks a value that has been sent. It is set before parsing, so an entry
                // that fails to parse also ends up showing the error text in blue.
                txtLCnPixel.ForeColor = Color.Blue;
                // NumberStyles.Number accepts a sign, a decimal point and thousands separators in
                // the current culture. For example, "1,234.5" parses to 1234.5 under an English
                // culture. An empty or non-numeric entry jumps to the catch.
                mLCnPixel = float.Parse(txtLCnPixel.Text, System.Globalization.NumberStyles.Number);
                // GetBytes produces four bytes in the same byte order used to decode incoming
                // values. The field is updated before sending, so it holds the typed value even if
                // the device never answers.
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_LCnPixel, BitConverter.GetBytes(mLCnPixel));
            }
            catch
            {
                // The error text replaces the operator's entry, so the value has to be retyped
                // before it can be sent again.
                txtLCnPixel.Text = "ERROR - Invalid Data";
            }
        }

        private void btnRCnPixel_Click(object sender, EventArgs e)
        {
            try
            {
                txtRCnPixel.ForeColor = Color.Blue;
                // The field is assigned only when parsing succeeds. After an error it still holds
                // the value from before this press.
                mRCnPixel = float.Parse(txtRCnPixel.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_RCnPixel, BitConverter.GetBytes(mRCnPixel));
            }
            catch
            {
                txtRCnPixel.Text = "ERROR - Invalid Data";
            }
        }

        private void btnLMk_Click(object sender, EventArgs e)
        {
            try
            {
                txtLMk.ForeColor = Color.Blue;
                // For example, "-0.25" parses to -0.25 and is sent. "1e3" fails because
                // NumberStyles.Number allows no exponent, so the box shows the error text and
                // nothing is sent.
                mLMk = float.Parse(txtLMk.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_LMk, BitConverter.GetBytes(mLMk));
            }
            catch
            {
                txtLMk.Text = "ERROR - Invalid Data";
            }
        }

        private void btnLPk_Click(object sender, EventArgs e)
        {
            try
            {
                txtLPk.ForeColor = Color.Blue;
                // After a successful send the box stays blue until a device packet turns it green
                // or a key press recolours it through ToRed.
                mLPk = float.Parse(txtLPk.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_LPk, BitConverter.GetBytes(mLPk));
            }
            catch
            {
                txtLPk.Text = "ERROR - Invalid Data";
            }
        }

        private void btnRMk_Click(object sender, EventArgs e)
        {
            try
            {
                txtRMk.ForeColor = Color.Blue;
                mRMk = float.Parse(txtRMk.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_RMk, BitConverter.GetBytes(mRMk));
            }
            catch
            {
                txtRMk.Text = "ERROR - Invalid Data";
            }
        }

        private void btnRPk_Click(object sender, EventArgs e)
        {
            try
            {
                txtRPk.ForeColor = Color.Blue;
                mRPk = float.Parse(txtRPk.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_RPk, BitConverter.GetBytes(mRPk));
            }
            catch
            {
                txtRPk.Text = "ERROR - Invalid Data";
            }
        }


        /// <summary>
        /// The "a" box carries coefficient 3, so this button sends txtLMa as LMX3. This matches how
        /// an incoming LMX3 packet fills that box.
        /// </summary>
        private void btnLMa_Click(object sender, EventArgs e)
        {
            try
            {
                txtLMa.ForeColor = Color.Blue;
                mLMX3 = float.Parse(txtLMa.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_LMX3, BitConverter.GetBytes(mLMX3));
            }
            catch
            {
                txtLMa.Text = "ERROR - Invalid Data";
            }
        }

        private void btnLMb_Click(object sender, EventArgs e)
        {
            try
            {
                txtLMb.ForeColor = Color.Blue;
                mLMX2 = float.Parse(txtLMb.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_LMX2, BitConverter.GetBytes(mLMX2));
            }
            catch
            {
                txtLMb.Text = "ERROR - Invalid Data";
            }
        }

        /// <summary>
        /// The "c" box carries coefficient 1, so txtLMc is sent as LMX1.
        /// </summary>
        private void btnLMc_Click(object sender, EventArgs e)
        {
            try
            {
                txtLMc.ForeColor = Color.Blue;
                mLMX1 = float.Parse(txtLMc.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_LMX1, BitConverter.GetBytes(mLMX1));
            }
            catch
            {
                txtLMc.Text = "ERROR - Invalid Data";
            }
        }

        /// <summary>
        /// The left P coefficients use the same letter pairing as the M coefficients above: a to 3,
        /// b to 2 and c to 1.
        /// </summary>
        private void btnLPa_Click(object sender, EventArgs e)
        {
            try
            {
                txtLPa.ForeColor = Color.Blue;
                mLPX3 = float.Parse(txtLPa.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_LPX3, BitConverter.GetBytes(mLPX3));
            }
            catch
            {
                txtLPa.Text = "ERROR - Invalid Data";
            }
        }

        private void btnLPb_Click(object sender, EventArgs e)
        {
            try
            {
                txtLPb.ForeColor = Color.Blue;
                mLPX2 = float.Parse(txtLPb.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_LPX2, BitConverter.GetBytes(mLPX2));
            }
            catch
            {
                txtLPb.Text = "ERROR - Invalid Data";
            }
        }

        private void btnLPc_Click(object sender, EventArgs e)
        {
            try
            {
                txtLPc.ForeColor = Color.Blue;
                mLPX1 = float.Parse(txtLPc.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_LPX1, BitConverter.GetBytes(mLPX1));
            }
            catch
            {
                txtLPc.Text = "ERROR - Invalid Data";
            }
        }

        /// <summary>
        /// The right coefficient buttons use the same pairing, so txtRMa is sent as RMX3 and stored
        /// in mRMX3 only after it parses.
        /// </summary>
        private void btnRMa_Click(object sender, EventArgs e)
        {
            try
            {
                txtRMa.ForeColor = Color.Blue;
                mRMX3 = float.Parse(txtRMa.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_lens_cal_RMX3, BitConverter.GetBytes(mRMX3));
            }
            catch
            {
                txtRMa.Text = "ERROR - Invalid Data";
            }
        }
    }
}
