/*
 * Shows the device's settings on a configuration screen, and sends every read request and write
 * through the main window. Loading the form runs the Read handler. The device's replies come back
 * later as packets passed to OnDataRecieved, which picks the setting from byte 1, decodes the
 * value starting at byte 3 with BitConverter, stores it in a matching field and shows it in a text
 * box through SetTextInvoke. SetTextInvoke moves each update onto the UI thread and attaches the
 * main window's ToRed key handler to the box it fills. The pFrmMain reference is used by loading,
 * closing and every send or request wrapper, and closing the form clears the main window's pFrmEtc
 * reference to it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using UsbLibrary;
using System.IO.Ports;

namespace welmeTix
{
    public partial class OLDfrmEtcConfig : System.Windows.Forms.Form
    {
        /// <summary>
        /// Leaves pFrmMain unset. Only the constructor that takes the main window assigns it, and
        /// loading, closing and every send or request go through it.
        /// </summary>
        public OLDfrmEtcConfig()
        {
            // This constructor does nothing beyond building the designer's controls. No other
            // field of this part is set here.
            InitializeComponent();
        }

        /// <summary>
        /// Takes the main window that owns this screen. The device is reached only through this
        /// reference, and the close handler resets its pFrmEtc field.
        /// </summary>
        public OLDfrmEtcConfig(OLDfrmMain p)
        {
            // Assigned before InitializeComponent, so the main window is already known when the
            // designer code wires up events.
            pFrmMain = p;
            // Controls such as txtDavg, which OnDataRecieved writes to, exist only after this
            // call. A reply handled before construction finishes would have no box to fill.
            InitializeComponent();
        }

        /// <summary>
        /// Opening the screen sizes it and then asks the device for its settings. The returned
        /// values arrive later through OnDataRecieved, not in this method.
        /// </summary>
        private void frmEtcConfig_Load(object sender, System.EventArgs e)
        {
            // These sizes are set at load time, so they override whatever size the designer gave
            // the form.
            this.Width = 1036;
            // Width and Height are the outer size of the form, so 1036 by 798 pixels includes the
            // title bar and borders, not just the client area.
            this.Height = 798;
            // Reuses the Read button's handler with null sender and null event args.
            btnRead_Click(null, null);
        }

        /// <summary>
        /// Clears the main window's reference to this form, so it no longer holds a form that is
        /// closing.
        /// </summary>
        private void frmEtcConfig_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The event args e are not examined, so the main window's reference is cleared for
            // every close reason.
            pFrmMain.pFrmEtc = null;
        }

        /// <summary>
        /// Shows a value in a text box, recolours the text, and makes sure the box carries the main
        /// window's ToRed key handler. It can be called from any thread.
        /// </summary>
        private void SetTextInvoke(TextBox tb, string str, Color c)
        {
            // Any exception inside, whether from the invoke or from setting a property, is caught
            // and dropped. A failed update leaves the box as it was, and the caller is not told.
            try
            {
                // When the call comes from a thread other than the control's, the whole method is
                // queued again on the form's UI thread. That second pass sets the colour, the
                // handler and the text.
                if (tb.InvokeRequired)
                {
                    // The callback wraps this same method, so the delegate type must take a
                    // TextBox, a string and a Color in that order. A new delegate is built for
                    // each cross-thread call.
                    SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                    // The values are packed in parameter order, because BeginInvoke passes them
                    // positionally. If the form's window handle has not been created yet,
                    // BeginInvoke throws, and the catch below drops that update.
                    Object[] args = new Object[] { tb, str, c };
                    // BeginInvoke does not wait, so the box may still show its old text when this
                    // method returns.
                    this.BeginInvoke(d, args);
                }
                else
                {
                    // The colour passed in is applied before the text. Every call in this part
                    // passes Color.Green, so a value freshly read from the device always appears
                    // green.
                    tb.ForeColor = c;
                    // Removing a delegate that was never added does nothing. Removing first and
                    // then adding keeps exactly one ToRed handler, however many times a value is
                    // refreshed.
                    tb.KeyDown -= pFrmMain.ToRed;   // Remove if already added
                    tb.KeyDown += pFrmMain.ToRed;
                    // Setting Text raises TextChanged, not KeyDown, so filling a box from a reply
                    // does not by itself run the ToRed handler.
                    tb.Text = str;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Handles one reply packet from the device. Byte 1 selects the setting and the value
        /// starts at byte 3. Unknown codes fall through the switch and change nothing.
        /// </summary>
        public void OnDataRecieved(DataRecievedEventArgs args)
        {
            // This method runs on whatever thread delivers the packet. The m fields are written on
            // that thread right away, while the text boxes change later on the UI thread through
            // SetTextInvoke. A null data array, or a packet shorter than two bytes, ends in the
            // catch at the bottom and is dropped without a message.
            try
            {
                // The cases are not in numeric order. Each code is matched exactly, so their order
                // does not matter, but a code must not appear twice.
                switch ((int)args.data[1])
                {
                    // Byte 1 is a byte cast to int, so only codes 0 to 255 can ever match. Every
                    // case label here lies in that range.
                    case 96:	//Davg
                        // ToSingle reads 4 bytes, bytes 3 to 6, so a float reply needs at least 7
                        // bytes. BitConverter uses the machine's byte order, which is
                        // little-endian on Windows PCs.
                        mDavg = BitConverter.ToSingle(args.data, 3);
                        // Every value read from the device is shown in green. The ToRed handler
                        // attached in SetTextInvoke applies to typing in the box afterwards.
                        SetTextInvoke(txtDavg, mDavg.ToString(), Color.Green);
                        break;
                    // Codes 97 to 104 are eight float settings decoded like code 96, four bytes
                    // starting at offset 3. For example, the bytes 0x00 0x00 0x80 0x3F at offsets
                    // 3 to 6 decode to 1, and the box shows 1.
                    case 97:	//AxisK0
                        mAxis_K0 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtAxis_K0, mAxis_K0.ToString(), Color.Green);
                        break;
                    case 98:	//AxisK1
                        mAxis_K1 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtAxis_K1, mAxis_K1.ToString(), Color.Green);
                        break;
                    case 99:	//AxisK2
                        mAxis_K2 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtAxis_K2, mAxis_K2.ToString(), Color.Green);
                        break;
                    // Each float field keeps the last value decoded for its code until another
                    // reply with the same code arrives. Nothing here clears a field.
                    case 100:	//AxisK3
                        mAxis_K3 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtAxis_K3, mAxis_K3.ToString(), Color.Green);
                        break;
                    case 101:	//AxisP0
                        mAxis_P0 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtAxis_P0, mAxis_P0.ToString(), Color.Green);
                        break;
                    case 102:	//AxisP1
                        mAxis_P1 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtAxis_P1, mAxis_P1.ToString(), Color.Green);
                        break;
                    case 103:	//AxisP2
                        mAxis_P2 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtAxis_P2, mAxis_P2.ToString(), Color.Green);
                        break;
                    case 104:	//AxisP3
                        mAxis_P3 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtAxis_P3, mAxis_P3.ToString(), Color.Green);
                        break;
                    // mCalMode is shown as a raw number. Nothing here checks it against the 2 and
                    // 3 named in the label.
                    case 105:	//차원 구분 2->2D, 3->3D
                        // ToUInt16 reads only bytes 3 and 4. Any higher bytes the device sends for
                        // this field are ignored.
                        mCalMode = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtCalMode, mCalMode.ToString(), Color.Green);
                        break;
                    // 242 and 243 form a left and right pair, as do 248 and 249, 250 and 251, and
                    // 246 and 247. Each side has its own field and box, and a reply updates only
                    // the side its code names.
                    case 242:	//LShiftAngle [2013-12-11]
                        mLShift = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLShiftAngle, mLShift.ToString(), Color.Green);
                        break;
                    case 243:	//RShiftAngle [2013-12-11]
                        mRShift = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRShiftAngle, mRShift.ToString(), Color.Green);
                        break;
                    case 248:	//LShiftPixel [2013-12-11]
                        mLShiftPixel = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLShiftPixel, mLShiftPixel.ToString(), Color.Green);
                        break;
                    case 249:	//RShiftPixel [2013-12-11]
                        mRShiftPixel = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRShiftPixel, mRShiftPixel.ToString(), Color.Green);
                        break;
                    case 250:	//LLensPixelBasis [2013-12-11]
                        mLLensPixelBasis = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLLensPixelBasis, mLLensPixelBasis.ToString(), Color.Green);
                        break;
                    case 251:	//RLensPixelBasis [2013-12-11]
                        mRLensPixelBasis = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRLensPixelBasis, mRLensPixelBasis.ToString(), Color.Green);
                        break;
                    case 246:	//LLensPixel [2013-12-11]
                        mLLensPixel = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLLensPixel, mLLensPixel.ToString(), Color.Green);
                        break;
                    case 247:	//RLensPixel [2013-12-11]
                        mRLensPixel = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRLensPixel, mRLensPixel.ToString(), Color.Green);
                        break;
                    case 126:	//ForcedDelay
                        // ToUInt32 reads 4 bytes, bytes 3 to 6. For example, the bytes 0x10 0x27
                        // 0x00 0x00 give 10000.
                        mForcedDelay = BitConverter.ToUInt32(args.data, 3);
                        SetTextInvoke(txtForcedDelay, mForcedDelay.ToString(), Color.Green);
                        break;
                    // mDeviceMode is read as a 16-bit value and shown as a number. No text naming
                    // the mode is produced from it here.
                    case 127:	//DeviceMode(USB or Serial)
                        mDeviceMode = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtDeviceMode, mDeviceMode.ToString(), Color.Green);
                        break;
                    // LED 겹침 처리
                    case 123:	//TouchSizeCheckOK
                        // If a reply is too short for the read, BitConverter throws. The catch
                        // below then drops the packet, and neither the field nor the text box
                        // changes.
                        mTouchSizeCheckOK = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtTouchSizeOK, mTouchSizeCheckOK.ToString(), Color.Green);
                        break;
                    // FocusEnable is shown as a number, not as ON or OFF, even though it reads
                    // like a flag. A device value of 1 shows as 1.
                    case 124:	//FocusEnable
                        mFocusEnable = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtLEDFocusEnable, mFocusEnable.ToString(), Color.Green);
                        break;
                    // Example: the bytes 0x2C 0x01 at offsets 3 and 4 give 300 for mFocusDistance,
                    // because the low byte comes first.
                    case 125:	//FocusDistance
                        mFocusDistance = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtLEDFocusDistance, mFocusDistance.ToString(), Color.Green);
                        break;
                    // LFocusRatio and RFocusRatio are floats, so their replies need seven bytes,
                    // while the 16-bit codes just above need only five.
                    case 244:	//LFocusRatio
                        mLFocusRatio = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLFocusRatio, mLFocusRatio.ToString(), Color.Green);
                        break;
                    case 245:	//RFocusRatio
                        mRFocusRatio = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRFocusRatio, mRFocusRatio.ToString(), Color.Green);
                        break;
                    // Codes 213 to 218 fill the left MG boxes in descending order: 213 is LMG6 and
                    // 218 is LMG1.
                    case 213:	//LMG6
                        mLMG6 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLMG6, mLMG6.ToString(), Color.Green);
                        break;
                    case 214:	//LMG5
                        mLMG5 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLMG5, mLMG5.ToString(), Color.Green);
                        break;
                    case 215:	//LMG4
                        mLMG4 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLMG4, mLMG4.ToString(), Color.Green);
                        break;
                    case 216:	//LMG3
                        mLMG3 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLMG3, mLMG3.ToString(), Color.Green);
                        break;
                    case 217:	//LMG2
                        mLMG2 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLMG2, mLMG2.ToString(), Color.Green);
                        break;
                    case 218:	//LMG1
                        mLMG1 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLMG1, mLMG1.ToString(), Color.Green);
                        break;
                    // The LPG codes run from 219 for LPG6 to 223 for LPG2, each a float in its own
                    // field.
                    case 219:	//LPG6
                        mLPG6 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLPG6, mLPG6.ToString(), Color.Green);
                        break;
                    case 220:	//LPG5
                        mLPG5 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLPG5, mLPG5.ToString(), Color.Green);
                        break;
                    case 221:	//LPG4
                        mLPG4 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLPG4, mLPG4.ToString(), Color.Green);
                        break;
                    case 222:	//LPG3
                        mLPG3 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLPG3, mLPG3.ToString(), Color.Green);
                        break;
                    case 223:	//LPG2
                        mLPG2 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLPG2, mLPG2.ToString(), Color.Green);
                        break;
                    // LPG1 uses 240, not 224. Code 224 is taken by mRUserCorner further down, so
                    // each code still maps to a single setting.
                    case 240:	//LPG1
                        mLPG1 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLPG1, mLPG1.ToString(), Color.Green);
                        break;
                    // The right side mirrors the left. RMG6 to RMG1 use 229 to 234, and RPG6 to
                    // RPG2 use 235 to 239.
                    case 229:	//RMG6
                        mRMG6 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRMG6, mRMG6.ToString(), Color.Green);
                        break;
                    case 230:	//RMG5
                        mRMG5 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRMG5, mRMG5.ToString(), Color.Green);
                        break;
                    case 231:	//RMG4
                        mRMG4 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRMG4, mRMG4.ToString(), Color.Green);
                        break;
                    case 232:	//RMG3
                        mRMG3 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRMG3, mRMG3.ToString(), Color.Green);
                        break;
                    case 233:	//RMG2
                        mRMG2 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRMG2, mRMG2.ToString(), Color.Green);
                        break;
                    case 234:	//RMG1
                        mRMG1 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRMG1, mRMG1.ToString(), Color.Green);
                        break;
                    case 235:	//RPG6
                        mRPG6 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRPG6, mRPG6.ToString(), Color.Green);
                        break;
                    case 236:	//RPG5
                        mRPG5 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRPG5, mRPG5.ToString(), Color.Green);
                        break;
                    case 237:	//RPG4
                        mRPG4 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRPG4, mRPG4.ToString(), Color.Green);
                        break;
                    case 238:	//RPG3
                        mRPG3 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRPG3, mRPG3.ToString(), Color.Green);
                        break;
                    case 239:	//RPG2
                        mRPG2 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRPG2, mRPG2.ToString(), Color.Green);
                        break;
                    // RPG1 is 241, not the next code after 239, because 240 is already LPG1.
                    case 241:	//RPG1
                        mRPG1 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRPG1, mRPG1.ToString(), Color.Green);
                        break;
                    // The user MD and PD values come just before each side's MG run: 211 and 212
                    // on the left, 227 and 228 on the right. All four are floats.
                    case 211:		//mLUserMGD 10
                        mLeftUserMD = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLUserMD, mLeftUserMD.ToString(), Color.Green);
                        break;
                    case 212:	//mLUserPGD 10
                        mLeftUserPD = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLUserPD, mLeftUserPD.ToString(), Color.Green);
                        break;
                    case 227:		//mRUserMGD 10
                        mRightUserMD = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRUserMD, mRightUserMD.ToString(), Color.Green);
                        break;
                    case 228:	//mRUserPGD 10
                        mRightUserPD = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRUserPD, mRightUserPD.ToString(), Color.Green);
                        break;
                    // Codes 160 to 165 are 16-bit values taken from bytes 3 and 4 only. For
                    // example, the bytes 0x80 0x07 show as 1920.
                    case 160:	//Camera Pixel
                        mPixel = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtPixel, mPixel.ToString(), Color.Green);
                        break;
                    case 161:	//H Size
                        mHSize = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtHSize, mHSize.ToString(), Color.Green);
                        break;
                    case 162:	//V Size
                        mVSize = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtVSize, mVSize.ToString(), Color.Green);
                        break;
                    case 163:	//Puck Size
                        mPuckSize = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtPuckSize, mPuckSize.ToString(), Color.Green);
                        break;
                    case 164:	//On time      
                        mOnTime = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtOnTime, mOnTime.ToString(), Color.Green);
                        break;
                    case 165:	//Off time        
                        mOffTime = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtOffTime, mOffTime.ToString(), Color.Green);
                        break;
                    case 166:	//Serial Enalbe
                        // Only byte 3 is tested. Any nonzero value counts as ON, so 1 and 255 both
                        // show ON.
                        if (args.data[3] != 0) { mSerial = true; } else { mSerial = false; }
                        if (mSerial)
                            SetTextInvoke(txtSerial, "ON", Color.Green);
                        else
                            SetTextInvoke(txtSerial, "OFF", Color.Green);
                        break;
                    // The USB, buzzer and LED flags below use the same nonzero test. The field is
                    // set first and then read back to choose between ON and OFF.
                    case 167:	//USB Enalbe					
                        if (args.data[3] != 0) { mUSB = true; } else { mUSB = false; }
                        if (mUSB)
                            SetTextInvoke(txtUSB, "ON", Color.Green);
                        else
                            SetTextInvoke(txtUSB, "OFF", Color.Green);
                        break;
                    case 168:	//Buzzer Enalbe
                        if (args.data[3] != 0) { mBuzzer = true; } else { mBuzzer = false; }
                        if (mBuzzer)
                            SetTextInvoke(txtBuzzer, "ON", Color.Green);
                        else
                            SetTextInvoke(txtBuzzer, "OFF", Color.Green);
                        break;
                    case 169:	//LED Enalbe
                        if (args.data[3] != 0) { mLED = true; } else { mLED = false; }
                        if (mLED)
                            SetTextInvoke(txtLED, "ON", Color.Green);
                        else
                            SetTextInvoke(txtLED, "OFF", Color.Green);
                        break;
                    // Codes 171 to 174 are the boundary values, each a 16-bit number shown as it
                    // is. Codes 170 and 175 have no case.
                    case 171:	//Left Boundary
                        mLSpace = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtLSpace, mLSpace.ToString(), Color.Green);
                        break;
                    case 172:	//Right Boundary
                        mRSpace = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtRSpace, mRSpace.ToString(), Color.Green);
                        break;
                    // The device sends this value directly. The relation in the comment above is
                    // not computed here.
                    case 173:	//Bottom Boundary = H Size - Top Boundary
                        mBSpace = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtBSpace, mBSpace.ToString(), Color.Green);
                        break;
                    case 174:	//Top Boundary
                        mTSpace = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtTSpace, mTSpace.ToString(), Color.Green);
                        break;
                    // The left block runs from 176 to 189 and mixes types. Min, max, count, num
                    // count and gap are 16-bit, while the center pixel, MX, PX, Mk and Pk are
                    // floats read from four bytes.
                    case 176:	//Left Min Pixel
                        mLMin = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtLMin, mLMin.ToString(), Color.Green);
                        break;
                    case 177:	//Left Max Pixel
                        mLMax = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtLMax, mLMax.ToString(), Color.Green);
                        break;
                    case 178:	//Left Center Pixel
                        mLCnPixel = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLCnPixel, mLCnPixel.ToString(), Color.Green);
                        break;
                    case 179:	//Left MX3
                        mLMX3 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLMX3, mLMX3.ToString(), Color.Green);
                        break;
                    case 180:	//Left MX2
                        mLMX2 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLMX2, mLMX2.ToString(), Color.Green);
                        break;
                    case 181:	//Left MX1
                        mLMX1 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLMX1, mLMX1.ToString(), Color.Green);
                        break;
                    case 182:	//Left PX3
                        mLPX3 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLPX3, mLPX3.ToString(), Color.Green);
                        break;
                    case 183:	//Left PX2
                        mLPX2 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLPX2, mLPX2.ToString(), Color.Green);
                        break;
                    case 184:	//Left PX1
                        mLPX1 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLPX1, mLPX1.ToString(), Color.Green);
                        break;
                    case 185:	//Left Count
                        mLCt = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtLCt, mLCt.ToString(), Color.Green);
                        break;
                    case 186:	//Left Num Count
                        mLNs = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtLNs, mLNs.ToString(), Color.Green);
                        break;
                    case 187:	//Left Gap
                        mLGn = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtLGn, mLGn.ToString(), Color.Green);
                        break;
                    case 188:	//Left Mk
                        mLMk = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLMk, mLMk.ToString(), Color.Green);
                        break;
                    case 189:	//Left Pk
                        mLPk = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLPk, mLPk.ToString(), Color.Green);
                        break;
                    // The right block, 192 to 205, repeats the left block's layout and types with
                    // every code 16 higher: 176 becomes 192, and 189 becomes 205.
                    case 192:	//Right Min Pixel
                        mRMin = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtRMin, mRMin.ToString(), Color.Green);
                        break;
                    case 193:	//Right Max Pixel
                        mRMax = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtRMax, mRMax.ToString(), Color.Green);
                        break;
                    case 194:	//Right Center Pixel
                        mRCnPixel = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRCnPixel, mRCnPixel.ToString(), Color.Green);
                        break;
                    case 195:	//Right MX3
                        mRMX3 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRMX3, mRMX3.ToString(), Color.Green);
                        break;
                    case 196:	//Right MX2
                        mRMX2 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRMX2, mRMX2.ToString(), Color.Green);
                        break;
                    case 197:	//Right MX1
                        mRMX1 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRMX1, mRMX1.ToString(), Color.Green);
                        break;
                    case 198:	//Right PX3
                        mRPX3 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRPX3, mRPX3.ToString(), Color.Green);
                        break;
                    case 199:	//Right PX2
                        mRPX2 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRPX2, mRPX2.ToString(), Color.Green);
                        break;
                    case 200:	//Right PX1
                        mRPX1 = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRPX1, mRPX1.ToString(), Color.Green);
                        break;
                    case 201:	//Right Count
                        mRCt = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtRCt, mRCt.ToString(), Color.Green);
                        break;
                    case 202:	//Right Num Count
                        mRNs = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtRNs, mRNs.ToString(), Color.Green);
                        break;
                    case 203:	//Right Gap
                        mRGn = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtRGn, mRGn.ToString(), Color.Green);
                        break;
                    case 204:	//Right Mk
                        mRMk = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRMk, mRMk.ToString(), Color.Green);
                        break;
                    case 205:	//Right Pk
                        mRPk = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRPk, mRPk.ToString(), Color.Green);
                        break;
                    // 112 is a float while 113 to 115 are 16-bit, so neighbouring codes expect
                    // replies of different lengths.
                    case 112:	//Right Click Area
                        mRightClickArea = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRightClickArea, mRightClickArea.ToString(), Color.Green);
                        break;
                    case 113:	//Right click time
                        mRightClickTime = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtRightClickTime, mRightClickTime.ToString(), Color.Green);
                        break;
                    case 114:	//Wheel Speed
                        mWheelSpeed = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtWheelSpeed, mWheelSpeed.ToString(), Color.Green);
                        break;
                    case 115:	//HHH Size
                        mHHHSize = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtHHHSize, mHHHSize.ToString(), Color.Green);
                        break;
                    case 116:	//Filter Use
                        // Same on/off rule as the other flags: a nonzero byte 3 means on.
                        if (args.data[3] != 0) { mFilterUse = true; } else { mFilterUse = false; }
                        if (mFilterUse)
                            SetTextInvoke(txtFilterUse, "ON", Color.Green);
                        else
                            SetTextInvoke(txtFilterUse, "OFF", Color.Green);
                        break;
                    case 117:	//Filter Auto
                        // Nonzero shows 자동 and zero shows 수동. These are the only two texts this
                        // field displays.
                        if (args.data[3] != 0) { mFilterAuto = true; } else { mFilterAuto = false; }
                        if (mFilterAuto)
                            SetTextInvoke(txtFilterAuto, "자동", Color.Green);
                        else
                            SetTextInvoke(txtFilterAuto, "수동", Color.Green);
                        break;
                    case 118:	//Filter Manual
                        mFilterManualValue = BitConverter.ToSingle(args.data, 3);
                        // Uses "n5", unlike the other floats, so it always shows five decimals
                        // with group separators in the current culture. For example, 0.1 shows as
                        // 0.10000, and 1234.5 shows as 1,234.50000.
                        SetTextInvoke(txtFilterManualValue, mFilterManualValue.ToString("n5"), Color.Green);
                        break;
                    // DistortionState is shown as its number. No mapping to text is done here.
                    case 119:	//DistortionState
                        mDistortionState = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtDistortionState, mDistortionState.ToString(), Color.Green);
                        break;
                    // Double click area and time mirror the right click pair 112 and 113: the area
                    // is a float and the time is a 16-bit value.
                    case 120:	//Double Click Area
                        mDoubleClickArea = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtDoubleClickArea, mDoubleClickArea.ToString(), Color.Green);
                        break;
                    case 121:	//Double click time
                        mDoubleClickTime = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtDoubleClickTime, mDoubleClickTime.ToString(), Color.Green);
                        break;
                    // TouchSize at 122 is a 16-bit value. The related TouchSizeCheckOK, code 123,
                    // is handled earlier in the switch.
                    case 122:	//TouchSize
                        mTouchSize = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtTouchSize, mTouchSize.ToString(), Color.Green);
                        break;
                    case 128:	//ScreenCenterX
                        // Plain ToString also follows the current culture, so the decimal
                        // separator depends on the machine's regional settings.
                        mScreenCenterX = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtScreenCenterX, mScreenCenterX.ToString(), Color.Green);
                        break;
                    case 129:	//ScreenCenterY
                        mScreenCenterY = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtScreenCenterY, mScreenCenterY.ToString(), Color.Green);
                        break;
                    // The screen ratios use the default float format, not the fixed five decimals
                    // used for the manual filter value.
                    case 130:	//ScreenRatioX
                        mScreenRatioX = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtScreenRatioX, mScreenRatioX.ToString(), Color.Green);
                        break;
                    case 131:	//ScreenRatioY
                        mScreenRatioY = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtScreenRatioY, mScreenRatioY.ToString(), Color.Green);
                        break;
                    // The key and key-count settings, 132 to 135 and 138 to 139, are all 16-bit
                    // numbers shown in decimal.
                    case 132:	//CalibrationKey
                        mCalibrationKey = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtCalibrationKey, mCalibrationKey.ToString(), Color.Green);
                        break;
                    case 133:	//CalibrationKeyNum
                        mCalibrationKeyNum = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtCalibrationKeyNum, mCalibrationKeyNum.ToString(), Color.Green);
                        break;
                    case 134:	//WheelKey
                        mWheelKey = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtWheelKey, mWheelKey.ToString(), Color.Green);
                        break;
                    case 135:	//WheelKeyNum
                        mWheelKeyNum = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtWheelKeyNum, mWheelKeyNum.ToString(), Color.Green);
                        break;
                    // 2TouchMode is shown as its number. The mode values are not turned into text
                    // here.
                    case 136:	//2TouchMode
                        m2TouchMode = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txt2TouchMode, m2TouchMode.ToString(), Color.Green);
                        break;
                    case 137:	//SerialNumber
                        // The serial number and the firmware versions below are shown as unsigned
                        // decimal numbers, without further formatting.
                        mSerialNumber = BitConverter.ToUInt32(args.data, 3);
                        SetTextInvoke(txtSerialNumber, mSerialNumber.ToString(), Color.Green);
                        break;
                    case 138:	//BuzzerKey
                        mBuzzerKey = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtBuzzerKey, mBuzzerKey.ToString(), Color.Green);
                        break;
                    case 139:	//BuzzerKeyNum
                        mBuzzerKeyNum = BitConverter.ToUInt16(args.data, 3);
                        SetTextInvoke(txtBuzzerKeyNum, mBuzzerKeyNum.ToString(), Color.Green);
                        break;
                    // Example: the bytes 0x65 0x00 0x00 0x00 at offsets 3 to 6 give a main
                    // firmware value of 101.
                    case 140:	//FirmVerMain
                        mFirmVerMain = BitConverter.ToUInt32(args.data, 3);
                        SetTextInvoke(txtFirmVerMain, mFirmVerMain.ToString(), Color.Green);
                        break;
                    case 141:	//FirmVerLeft
                        mFirmVerLeft = BitConverter.ToUInt32(args.data, 3);
                        SetTextInvoke(txtFirmVerLeft, mFirmVerLeft.ToString(), Color.Green);
                        break;
                    case 142:	//FirmVerRight
                        mFirmVerRight = BitConverter.ToUInt32(args.data, 3);
                        SetTextInvoke(txtFirmVerRight, mFirmVerRight.ToString(), Color.Green);
                        break;
                    // The user corner, MK and PK settings mirror left and right with a gap of 16:
                    // 208 to 210 on the left and 224 to 226 on the right, all floats.
                    case 208:	//mLUserCorner
                        mLeftUserCorner = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLUserCorner, mLeftUserCorner.ToString(), Color.Green);
                        break;
                    case 209:	//mLUserMK
                        mLeftUserMK = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLUserMK, mLeftUserMK.ToString(), Color.Green);
                        break;
                    case 210:	//mLUserPK
                        mLeftUserPK = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtLUserPK, mLeftUserPK.ToString(), Color.Green);
                        break;
                    case 224:	//mRUserCorner
                        mRightUserCorner = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRUserCorner, mRightUserCorner.ToString(), Color.Green);
                        break;
                    case 225:	//mRUserMK
                        mRightUserMK = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRUserMK, mRightUserMK.ToString(), Color.Green);
                        break;
                    case 226:	//mRUserPK
                        mRightUserPK = BitConverter.ToSingle(args.data, 3);
                        SetTextInvoke(txtRUserPK, mRightUserPK.ToString(), Color.Green);
                        break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// These wrappers pass the setting code and payload on to the main window unchanged. This
        /// form never talks to the device itself.
        /// </summary>
        private void SendDataSingle(byte mode, byte[] data) { pFrmMain.SendDataSingle(mode, data); }
        /// <summary>
        /// Which wrapper is called decides how the main window treats the payload. The byte array
        /// is built by the caller and is not checked here.
        /// </summary>
        private void SendDataUInt16(byte mode, byte[] data) { pFrmMain.SendDataUInt16(mode, data); }
        /// <summary>
        /// data is handed over as given. Nothing here checks that it holds four bytes.
        /// </summary>
        private void SendDataUInt32(byte mode, byte[] data) { pFrmMain.SendDataUInt32(mode, data); }
        /// <summary>
        /// Booleans are passed as bool. The main window decides how they are turned into bytes.
        /// </summary>
        private void SendDataBoolean(byte mode, bool data) { pFrmMain.SendDataBoolean(mode, data); }
        /// <summary>
        /// Only asks for a value. The answer comes back later through OnDataRecieved under the same
        /// code in byte 1.
        /// </summary>
        private void RequestData(byte mode) { pFrmMain.RequestData(mode); }
    }
}
