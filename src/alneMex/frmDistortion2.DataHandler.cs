/*
 * Turns each decoded device frame into updates of the distortion screen's text boxes.
 * Set_dataGridView2 sees a frame first, and a frame it declines is routed by its module byte and
 * then its mode byte to one box, or to two boxes for the corner pairs. Single values come from
 * e.Data, coloured by e.Status. The pairs under 0xE5 to 0xE8 are decoded as doubles from LongData
 * and shown only when Received. Boxes shared by the four camera modules are written only while
 * CamDataModule equals the frame's module, so that field must be set before a camera's frames can
 * appear.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;


namespace alneMex
{
    public partial class frmDistortion2 : Form
    {
        /// <summary>
        /// 들어온 데이터를 화면에 뿌림
        /// </summary>
        private void IncommingDataHandler(Object sender, hgData e)
        {
            // Entry point for every frame this screen displays. Set_dataGridView2 sees each frame
            // first, and when it returns true nothing below runs, so a module and mode pair it
            // claims never reaches these text boxes. Frames it declines fall through to the module
            // switch. A module or mode not listed there changes nothing on screen.
            if (Set_dataGridView2(e))
                return;

            // The module byte picks the group of values. 0xF0 holds screen-wide settings, 0xE5 to
            // 0xE8 hold the corner calibration pairs read as doubles, and 0xF5 to 0xF8 hold the
            // per-camera shift and gap values. The same mode numbers recur under several modules,
            // so a mode never identifies a field without its module.
            switch (e.Module)
            {
                // Worked path: module 0xF0, mode 0x94, status Received, Data 12. Set_dataGridView2
                // must first return false. The module switch then picks this block and the mode
                // switch picks the hsize case. txtHSize shows a green 12, and every other box on
                // the screen keeps the text it had before.
                case 0xF0:
                    // Each break inside this inner switch leaves only the inner switch. The break
                    // after its closing brace is what leaves the module switch. C# requires that
                    // second break, because control may not run from the end of one case section
                    // into the next.
                    switch (e.Mode)
                    {
                        // These five modes are listed only to be consumed: they reach the break
                        // and no text box changes. Removing them would have the same effect at run
                        // time, because unlisted modes are also ignored. Their tags match those of
                        // 0x94, 0x95, 0x98 and 0x99, but only those four modes write txtHSize,
                        // txtVSize, txtLSpace and txtRSpace.
                        case 0x92:      //hsize
                        case 0x93:     //vsize
                        case 0x96:      //lspace
                        case 0x97:      //rspace
                        // 0x9C is swallowed here, while 0x9D further down fills
                        // txtDistortionState. A frame carrying 0x9C therefore never touches that
                        // box, whatever its status or data.
                        case 0x9C:      //State
                            // The five labels above have no statements of their own, so each runs
                            // on into this single break. An empty case label is the only kind that
                            // C# lets run on into the next one. Giving one of these modes real
                            // work means moving it into its own section with its own break, or the
                            // other four labels would share that work.
                            break;
                        // USB mode is shown as a word, not a number. Zero means OFF and any
                        // non-zero value, such as 1 or 0xFF, means ON. Only two colours apply
                        // here: green when Received and blue for every other status. A batch value
                        // is therefore shown blue, not red as in the other fields.
                        case 0x91:      //USB Mode Define
                            // Both branches make the same zero test and differ only in colour, so
                            // changing the OFF and ON wording means editing both. Trace: a
                            // RequestSent frame with Data 1 shows a blue ON, and a Received reply
                            // with Data 0 then shows a green OFF in the same box.
                            if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                            {
                                if (e.Data == 0)
                                    SetTextInvoke(txtUSB, "OFF", Color.Green);
                                else
                                    SetTextInvoke(txtUSB, "ON", Color.Green);
                            }
                            else        //디바이스로 보낸 상태 확인
                            {
                                // The box shows what was sent, in blue. A later Received frame for
                                // the same mode overwrites it in green.
                                if (e.Data == 0)
                                    SetTextInvoke(txtUSB, "OFF", Color.Blue);
                                else
                                    SetTextInvoke(txtUSB, "ON", Color.Blue);
                            }
                            break;
                        // The value is shown exactly as e.Data formats itself, with no scaling or
                        // units. The other 0xF0 fields below do the same.
                        case 0x94:  //hsize
                            // The colour rule used by every single-value field: green for a value
                            // the device reported (Received), blue for a value this tool sent
                            // (RequestSent), red for any other status. Red is the final else, so a
                            // new DataStatusType member would also show red unless it gets its own
                            // branch.
                            if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                SetTextInvoke(txtHSize, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                SetTextInvoke(txtHSize, e.Data.ToString(), Color.Blue);
                            else		//multi command
                                SetTextInvoke(txtHSize, e.Data.ToString(), Color.Red);
                            break;
                        // Same three-colour rule as hsize, written to txtVSize.
                        case 0x95:      //vsize
                            // Trace for vsize: a RequestSent frame with Data 20 shows a blue 20.
                            // If the device answers with Data 18, the box turns into a green 18.
                            // Whatever frame arrives last for this mode decides both the text and
                            // the colour, because nothing here compares a reply with the value
                            // that was sent before it.
                            if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                SetTextInvoke(txtVSize, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                SetTextInvoke(txtVSize, e.Data.ToString(), Color.Blue);
                            else		//multi command
                                SetTextInvoke(txtVSize, e.Data.ToString(), Color.Red);
                            break;
                        // Same three-colour rule, written to txtLSpace.
                        case 0x98:      //lspace
                            // Trace for lspace: a batch frame, whose status is neither Received
                            // nor RequestSent, with Data 5 shows a red 5 in txtLSpace. A later
                            // Received frame carrying the same 5 changes only the colour, to
                            // green, and leaves the text as it was.
                            if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                SetTextInvoke(txtLSpace, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                SetTextInvoke(txtLSpace, e.Data.ToString(), Color.Blue);
                            else		//multi command
                                SetTextInvoke(txtLSpace, e.Data.ToString(), Color.Red);
                            break;
                        // Same three-colour rule, written to txtRSpace.
                        case 0x99:      // rspace
                            // A frame must carry 0x99 to change txtRSpace. The earlier label 0x97
                            // is among the modes consumed without effect, so a frame with 0x97
                            // leaves this box as it is. Example: Received with Data 7 shows a
                            // green 7.
                            if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                SetTextInvoke(txtRSpace, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                SetTextInvoke(txtRSpace, e.Data.ToString(), Color.Blue);
                            else		//multi command
                                SetTextInvoke(txtRSpace, e.Data.ToString(), Color.Red);
                            break;
                        // Same three-colour rule, written to txtBSpace. No other mode in 0xF0
                        // reaches this box.
                        case 0x9A:   //bspace
                            // Trace for bspace: RequestSent with Data 0 shows a blue 0. A zero is
                            // printed as the digit and is not mapped to a word as the 0x91 case
                            // does, so zero here appears as 0 and not as OFF.
                            if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                SetTextInvoke(txtBSpace, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                SetTextInvoke(txtBSpace, e.Data.ToString(), Color.Blue);
                            else		//multi command
                                SetTextInvoke(txtBSpace, e.Data.ToString(), Color.Red);
                            break;
                        // Same three-colour rule, written to txtTSpace. No other mode in 0xF0
                        // reaches this box.
                        case 0x9B:   //tspace
                            // Trace for tspace: Received with Data 9 shows a green 9 in txtTSpace.
                            // As in every single-value case, the text comes from
                            // e.Data.ToString(), so its format follows the type of Data and, for a
                            // non-integral type, the current culture.
                            if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                SetTextInvoke(txtTSpace, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                SetTextInvoke(txtTSpace, e.Data.ToString(), Color.Blue);
                            else		//multi command
                                SetTextInvoke(txtTSpace, e.Data.ToString(), Color.Red);
                            break;
                        // Distortion State is shown as its raw number with no mapping to text,
                        // unlike USB mode.
                        case 0x9D:	 //Distortion State
                            // Trace: a Received frame with Data 2 shows a green 2 in
                            // txtDistortionState. Any word for a state would have to be mapped in
                            // this case, in the way the 0x91 case maps 0 and non-zero to OFF and
                            // ON.
                            if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                SetTextInvoke(txtDistortionState, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                SetTextInvoke(txtDistortionState, e.Data.ToString(), Color.Blue);
                            else		//multi command
                                SetTextInvoke(txtDistortionState, e.Data.ToString(), Color.Red);
                            break;
                    }
                    // Leaves the module switch once an 0xF0 frame has been handled or ignored.
                    // Without this break the code does not compile, because the 0xF0 section would
                    // then run on into the 0xE5 label.
                    break;
                #region LT Read
                // Module 0xE5 reads LongData and LongDataLen and never reads e.Data. The four
                // corner modules 0xE5 to 0xE8 use the same code with different boxes. A change to
                // the decoding, the length tests or the 0.0 fallback here has to be repeated in
                // the other three blocks, or the four corners will behave differently.
                case 0xE5:
                    // Each of modes 0x30 to 0x33 and 0x38 fills one pair of boxes. Both boxes of a
                    // pair are written by the same Received frame, so after any Received frame the
                    // two values on screen always come from that one frame, even when one of them
                    // is the 0.0 fallback.
                    switch( e.Mode)
                    {
                        // A calibration point frame carries its values in LongData as up to two
                        // doubles of 8 bytes each. Bytes 0 to 7 fill the first box and bytes 8 to
                        // 15 the second. Only Received frames are shown. A RequestSent or batch
                        // frame for this mode leaves both boxes and their colours unchanged, and
                        // the colour here is always green.
                        case 0x30:	//LT Calib Point1
                            // The two length tests that follow are independent and give three
                            // outcomes. With LongDataLen 16 or more, both boxes are filled. With 8
                            // to 15, txtLTP1 is filled and txtLTP2 gets 0.0. Below 8, both get
                            // 0.0. Bytes after the sixteenth are never read, so a 24-byte frame
                            // shows the same as its first 16 bytes.
                            if (e.Status == DataStatusType.Received) {
                                if (e.LongDataLen >= 8) {
                                    double LTMicomPoint1_X = BitConverter.ToDouble(e.LongData, 0);
                                    // double.ToString uses the current culture, so 1.5 may appear
                                    // as "1,5", while the fallback "0.0" is a fixed literal with a
                                    // dot. By default at most 15 significant digits are shown, so
                                    // a value that differs only in its last bits can look
                                    // identical.
                                    SetTextInvoke(txtLTP1, LTMicomPoint1_X.ToString(), Color.Green);
                                }
                                else {
                                    // A short frame writes the literal "0.0" rather than leaving
                                    // the box unchanged. A green "0.0" therefore means either a
                                    // real zero from the device or a frame too short to hold this
                                    // value.
                                    SetTextInvoke(txtLTP1, "0.0", Color.Green);
                                }
                                // The second value is checked apart from the first. A 16-byte
                                // frame refreshes both boxes, and a short frame still resets the
                                // second box to "0.0" instead of keeping the previous reading.
                                if (e.LongDataLen >= 16) {
                                    // Offset 8 reads bytes 8 to 15. A frame with LongDataLen 12
                                    // fails this test, so its four trailing bytes are never
                                    // decoded and the second box gets 0.0.
                                    double LTMicomPoint1_Y = BitConverter.ToDouble(e.LongData, 8);
                                    // A NaN or infinite value is not filtered out. double.ToString
                                    // prints the current culture's text for it, so such a reading
                                    // appears as text rather than as a number.
                                    SetTextInvoke(txtLTP2, LTMicomPoint1_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLTP2, "0.0", Color.Green);
                                }
                            }
                            // This break ends only the mode switch. The break after the mode
                            // switch's closing brace then leaves the module switch.
                            break;
                        // Same two-double layout as the calibration point: bytes 0 to 7 go to
                        // txtLTW1 and bytes 8 to 15 to txtLTW2. Only Received frames are shown.
                        case 0x31:	//LT W Point1
                            // Trace: a Received frame with LongDataLen 8 whose first 8 bytes hold
                            // 1.5 shows 1.5 in txtLTW1. txtLTW2 gets 0.0, because the second test
                            // needs 16 bytes.
                            if (e.Status == DataStatusType.Received) {
                                if (e.LongDataLen >= 8) {
                                    double LTWPoint1_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtLTW1, LTWPoint1_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLTW1, "0.0", Color.Green);
                                }
                                // This test does not depend on the first one. Even so, a frame can
                                // never fill the second box while the first gets 0.0, because any
                                // length of 16 or more also passes the test for 8.
                                if (e.LongDataLen >= 16) {
                                    double LTWPoint1_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtLTW2, LTWPoint1_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLTW2, "0.0", Color.Green);
                                }
                            }
                            break;
                        // The angle pair uses the same layout. The first double goes to
                        // txtLTMicomAngle, the second to txtLTMicomAngle2, and each falls back to
                        // "0.0" on a short frame.
                        case 0x32:	//LT Micom Angle Point1
                            // Trace: a Received frame with LongDataLen 0 writes 0.0 to both
                            // txtLTMicomAngle and txtLTMicomAngle2. Neither BitConverter call
                            // runs, so LongData is not read on this path.
                            if (e.Status == DataStatusType.Received) {
                                if (e.LongDataLen >= 8) {
                                    double LTMicomAnglePoint1_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtLTMicomAngle, LTMicomAnglePoint1_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLTMicomAngle, "0.0", Color.Green);
                                }
                                // With LongDataLen 16 and bytes 8 to 15 holding -0.25,
                                // txtLTMicomAngle2 shows -0.25. The sign comes from the double
                                // itself, because nothing here takes an absolute value, rounds or
                                // rescales.
                                if (e.LongDataLen >= 16) {
                                    double LTMicomAnglePoint1_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtLTMicomAngle2, LTMicomAnglePoint1_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLTMicomAngle2, "0.0", Color.Green);
                                }
                            }
                            break;
                        // The W variant of the angle pair fills txtLTMicomAngleW and
                        // txtLTMicomAngle2W, with the same length checks and fallback.
                        case 0x33:	//LT Micom Angle Point1 - W
                            // Trace: a RequestSent frame for 0x33 fails the status test before any
                            // length is examined. txtLTMicomAngleW therefore keeps whatever the
                            // last Received frame put there, however old that frame is.
                            if (e.Status == DataStatusType.Received) {
                                if (e.LongDataLen >= 8) {
                                    double LTMicomAnglePoint1W_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtLTMicomAngleW, LTMicomAnglePoint1W_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLTMicomAngleW, "0.0", Color.Green);
                                }
                                // Bytes 8 to 15 go only to txtLTMicomAngle2W. No other mode under
                                // 0xE5 writes this box, so it changes only on Received 0x33
                                // frames.
                                if (e.LongDataLen >= 16) {
                                    double LTMicomAnglePoint1W_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtLTMicomAngle2W, LTMicomAnglePoint1W_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLTMicomAngle2W, "0.0", Color.Green);
                                }
                            }
                            break;
                        // Mode 0x38 follows 0x33 directly. Modes 0x34 to 0x37 are not handled
                        // under this module, so those frames change nothing. The D variant fills
                        // txtLTMicomAngleD and txtLTMicomAngle2D.
                        case 0x38:	//LT Micom Angle Point1 - D
                            // Trace: a Received 0x38 frame with LongDataLen 16 fills
                            // txtLTMicomAngleD and txtLTMicomAngle2D. The same frame carrying mode
                            // 0x36 matches no label and shows nothing.
                            if (e.Status == DataStatusType.Received) {
                                if (e.LongDataLen >= 8) {
                                    double LTMicomAnglePoint1D_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtLTMicomAngleD, LTMicomAnglePoint1D_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLTMicomAngleD, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double LTMicomAnglePoint1D_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtLTMicomAngle2D, LTMicomAnglePoint1D_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLTMicomAngle2D, "0.0", Color.Green);
                                }
                            }
                            // After this break control reaches the module-level break, so no 0xE5
                            // frame can go on into the camera blocks below.
                            break;

                    }
                    // Any other mode under 0xE5 is ignored, including RequestSent echoes of the
                    // five modes above.
                    break;

                // Every case in this block, including the shift angle and shift pixel, is skipped
                // unless CamDataModule is 0xF5. With CamDataModule 0xF6, for example, no module
                // 0xF5 frame changes any box, while the same modes under 0xF6 still update
                // txtRTShiftAngle and txtRTShiftPixel.
                case 0xF5:
                    // The mode list here, 0x58, 0x5B and 0x5C to 0x70, is the same under 0xF6,
                    // 0xF7 and 0xF8. A new shared field therefore needs a case in each of the four
                    // blocks, each with its own CamDataModule value, or it will appear for some
                    // cameras only.
                    switch (e.Mode)
                    {
                        case 0x58:	//CAM Shift Angle
                            // CamDataModule decides which camera's values appear in the boxes
                            // shared by modules 0xF5 to 0xF8. Each module writes only while
                            // CamDataModule equals its own module byte, so at most one camera
                            // feeds txtMk, txtPa and the rest at a time. Under 0xF5 even the LT
                            // shift angle and shift pixel are gated this way.
                            if (CamDataModule == 0xF5)
                            {
                                // Trace with CamDataModule 0xF5: a Received frame with Data 4
                                // shows a green 4 in txtLTShiftAngle. CamDataModule is read at
                                // this test for each frame, so a change to it takes effect from
                                // the next frame that reaches the test.
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLTShiftAngle, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLTShiftAngle, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLTShiftAngle, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x5B:	//CAM Shift Pixel
                            // The LT shift pixel box belongs to module 0xF5 alone. It is still
                            // written only while CamDataModule is 0xF5, so with another camera
                            // selected, LT shift frames leave it unchanged.
                            if (CamDataModule == 0xF5)
                            {
                                // Trace: with CamDataModule 0xF5, a RequestSent frame with Data 30
                                // shows a blue 30 in txtLTShiftPixel. With CamDataModule 0xF8, the
                                // same frame leaves the box showing its earlier text and colour.
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLTShiftPixel, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLTShiftPixel, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLTShiftPixel, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x5C:	//CAM Mk
                            // txtMk is shared with 0xF6, 0xF7 and 0xF8. The CamDataModule check
                            // keeps their values from overwriting each other. Nothing in this
                            // handler clears the box when CamDataModule changes, so it keeps the
                            // previous camera's value until a matching frame arrives.
                            if (CamDataModule == 0xF5)
                            {
                                // Trace: CamDataModule 0xF5 and a batch frame with Data 3 give a
                                // red 3 in txtMk. If CamDataModule then becomes 0xF6, a module
                                // 0xF6 Mk frame with Data 8 replaces it with an 8 coloured by that
                                // frame's own status.
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMk, e.Data.ToString(), Color.Green);   
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMk, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMk, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // Cn pixel under 0xF5 fills txtCnPixel, one of the shared boxes. Trace:
                        // CamDataModule 0xF5, Received, Data 11 gives a green 11. With
                        // CamDataModule 0xF7, the same frame changes nothing.
                        case 0x5D:	//CAM Cn Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtCnPixel, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtCnPixel, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtCnPixel, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // Pk fills txtPk. The shared boxes map to modes like this: Mk 0x5C, Cn
                        // 0x5D, Pk 0x5E, Ma to Mc 0x5F to 0x61, and Pa to Pc 0x62 to 0x64. Pk and
                        // Mk therefore sit apart from the two lettered runs.
                        case 0x5E:	//CAM Pk Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPk, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPk, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPk, e.Data.ToString(), Color.Red);
                            }
                            break;

                        // Cases 0x5F to 0x64 are not in numeric order. Case order in a switch has
                        // no effect, and each value may appear only once per switch or the code
                        // will not compile.
                        case 0x61:	//CAM Mc Pixel
                            if (CamDataModule == 0xF5)
                            {
                                // Trace: CamDataModule 0xF5, Received, Data 6 shows a green 6 in
                                // txtMc. The Ma, Mb and Mc boxes are filled by 0x5F, 0x60 and
                                // 0x61, so the letters a to c follow 0x5F plus 0 to 2.
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMc, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMc, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMc, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // Mb pixel fills txtMb from mode 0x60. Trace: with CamDataModule 0xF5, a
                        // RequestSent frame with Data 15 shows a blue 15.
                        case 0x60:	//CAM Mb Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMb, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMb, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMb, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // Ma pixel fills txtMa from mode 0x5F, the lowest of the three M modes,
                        // even though its case is listed last of the three.
                        case 0x5F:	//CAM Ma Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMa, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMa, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMa, e.Data.ToString(), Color.Red);
                            }
                            break;

                        // Pc pixel fills txtPc from mode 0x64. The P boxes follow the same offset
                        // pattern as the M boxes: Pa, Pb and Pc come from 0x62, 0x63 and 0x64.
                        case 0x64:	//CAM Pc Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPc, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPc, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPc, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // Pb pixel fills txtPb from mode 0x63. Trace: CamDataModule 0xF5, batch
                        // status, Data 2 shows a red 2.
                        case 0x63:	//CAM Pb Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPb, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPb, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPb, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // Pa pixel fills txtPa from 0x62, the last of the single shared boxes. The
                        // two runs of six gap boxes come after it.
                        case 0x62:	//CAM Pa Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPa, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPa, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPa, e.Data.ToString(), Color.Red);
                            }
                            break;

                        // Despite the LT prefix in the tags and names, txtLMG1 to 6 and txtLPG1 to
                        // 6 are written by all four camera modules. The prefix does not limit them
                        // to 0xF5. Mode 0x65 fills the box numbered 6 and 0x6A the box numbered 1,
                        // so mode numbers rise as box numbers fall.
                        case 0x65:	//CAM LTMicomGap6 Pixel
                            if (CamDataModule == 0xF5)
                            {
                                // The box number is 0x6B minus the mode: 0x65 gives 6, 0x66 gives
                                // 5, and so on down to 0x6A, which gives 1. Trace: CamDataModule
                                // 0xF5, Received, Data 40 shows a green 40 in txtLMG6.
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG6, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG6, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG6, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x66 is 0x6B minus 5, so it fills txtLMG5. Trace: a RequestSent frame
                        // with Data 41 while CamDataModule is 0xF5 shows a blue 41.
                        case 0x66:	//CAM LTMicomGap5 Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG5, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG5, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG5, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x67 is 0x6B minus 4, so it fills txtLMG4. With CamDataModule at 0xF6
                        // this case does nothing, and only the 0xF6 block's own 0x67 case can fill
                        // the box, from module 0xF6 frames.
                        case 0x67:	//CAM LTMicomGap4 Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG4, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG4, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG4, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x68 is 0x6B minus 3, so it fills txtLMG3. Trace: batch status with Data
                        // 0 and CamDataModule 0xF5 shows a red 0.
                        case 0x68:	//CAM LTMicomGap3Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG3, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG3, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG3, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x69 is 0x6B minus 2, so it fills txtLMG2. Trace: Received with Data 37
                        // and CamDataModule 0xF5 shows a green 37.
                        case 0x69:	//CAM LTMicomGap2 Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG2, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG2, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG2, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x6A is 0x6B minus 1, so it fills txtLMG1, the last box of the first
                        // run. The second run starts at the very next mode, 0x6B.
                        case 0x6A:	//CAM LTMicomGap1 Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG1, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG1, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG1, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // The pixel-gap boxes follow the same reversed numbering: 0x6B fills
                        // txtLPG6 and 0x70 fills txtLPG1.
                        case 0x6B:	//CAM LTPixel Gap6 Pixel
                            if (CamDataModule == 0xF5)
                            {
                                // In the pixel-gap run the box number is 0x71 minus the mode: 0x6B
                                // gives 6 and 0x70 gives 1. Trace: CamDataModule 0xF5, Received,
                                // Data 22 shows a green 22 in txtLPG6.
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG6, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG6, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG6, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x6C is 0x71 minus 5, so it fills txtLPG5. Trace: batch status with Data
                        // 23 shows a red 23 while CamDataModule is 0xF5.
                        case 0x6C:	//CAM LTPixel Gap5 Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG5, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG5, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG5, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x6D is 0x71 minus 4, so it fills txtLPG4. Trace: RequestSent with Data
                        // 19 and CamDataModule 0xF5 shows a blue 19.
                        case 0x6D:	//CAM LTPixel Gap4 Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG4, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG4, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG4, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x6E is 0x71 minus 3, so it fills txtLPG3. With any CamDataModule other
                        // than 0xF5, an 0xF5 frame for this mode leaves the box as it was.
                        case 0x6E:	//CAM LTPixel Gap3Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG3, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG3, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG3, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x6F is 0x71 minus 2, so it fills txtLPG2. Trace: Received with Data 18
                        // and CamDataModule 0xF5 shows a green 18.
                        case 0x6F:	//CAM LTPixel Gap2 Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG2, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG2, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG2, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x70 is 0x71 minus 1, so it fills txtLPG1. 0x70 is the highest mode that
                        // any camera block handles, so a frame with mode 0x71 or above changes
                        // nothing in these blocks.
                        case 0x70:	//CAM LTPixel Gap1 Pixel
                            if (CamDataModule == 0xF5)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG1, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG1, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG1, e.Data.ToString(), Color.Red);
                            }
                            break;
                    }

                    // Modes under 0xF5 other than 0x58, 0x5B and 0x5C to 0x70 change nothing.
                    // Modes 0x59 and 0x5A are among them.
                    break;
                    #endregion LT Read

                #region RT Read
                // Module 0xE6 holds the RT corner pairs and reads only LongData and LongDataLen.
                // Trace: a Received 0x30 frame with LongDataLen 16 fills txtRTP1 and txtRTP2. The
                // same mode under 0xE5 fills txtLTP1 and txtLTP2 instead, which is why the module
                // byte is switched on before the mode.
                case 0xE6:
                    switch (e.Mode)
                    {
                        // RT corner pairs use the same layout as LT. Bytes 0 to 7 and 8 to 15 go
                        // to txtRTP1 and txtRTP2, only Received frames are shown, and a short
                        // frame writes "0.0".
                        case 0x30:	//RT Calib Point1
                            if (e.Status == DataStatusType.Received) {
                                // Trace: LongDataLen 10 passes this test but not the one for 16.
                                // txtRTP1 gets the double from bytes 0 to 7, and txtRTP2 gets 0.0.
                                if (e.LongDataLen >= 8) {
                                    // The 0xE6 decoding repeats the 0xE5 one, so the same
                                    // byte-order and array-length preconditions on LongData hold
                                    // here.
                                    double RTMicomPoint1_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtRTP1, RTMicomPoint1_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRTP1, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double RTMicomPoint1_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtRTP2, RTMicomPoint1_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRTP2, "0.0", Color.Green);
                                }

                            }
                            break;
                        // RT W point pair: the first double goes to txtRTW1 and the second to
                        // txtRTW2, each needing its full 8 bytes.
                        case 0x31:	//RT W Point1
                            if (e.Status == DataStatusType.Received) {
                                // Trace: LongDataLen 16 with 3.0 in bytes 0 to 7 and 4.0 in bytes
                                // 8 to 15 shows 3 in txtRTW1 and 4 in txtRTW2. double.ToString
                                // drops a zero fractional part, so whole values appear without a
                                // decimal point, unlike the 0.0 fallback.
                                if (e.LongDataLen >= 8) {
                                    double RTWPoint1_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtRTW1, RTWPoint1_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRTW1, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double RTWPoint1_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtRTW2, RTWPoint1_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRTW2, "0.0", Color.Green);
                                }

                            }
                            break;
                        // RT angle pair goes to txtRTMicomAngle and txtRTMicomAngle2.
                        case 0x32:	//RT Micom Angle Point1
                            if (e.Status == DataStatusType.Received) {
                                // Trace: LongDataLen 7 fails both tests, so txtRTMicomAngle and
                                // txtRTMicomAngle2 both show 0.0 even though seven bytes arrived.
                                if (e.LongDataLen >= 8) {
                                    double RTMicomAnglePoint1_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtRTMicomAngle, RTMicomAnglePoint1_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRTMicomAngle, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double RTMicomAnglePoint1_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtRTMicomAngle2, RTMicomAnglePoint1_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRTMicomAngle2, "0.0", Color.Green);
                                }

                            }
                            break;
                        // RT W angle pair goes to txtRTMicomAngleW and txtRTMicomAngle2W.
                        case 0x33:	//RT Micom Angle Point1 -W 
                            // Trace: a Received frame with LongDataLen 16 fills txtRTMicomAngleW
                            // and txtRTMicomAngle2W. A RequestSent frame for the same mode never
                            // reaches either length test.
                            if (e.Status == DataStatusType.Received) {
                                if (e.LongDataLen >= 8) {
                                    double RTMicomAnglePoint1W_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtRTMicomAngleW, RTMicomAnglePoint1W_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRTMicomAngleW, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double RTMicomAnglePoint1W_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtRTMicomAngle2W, RTMicomAnglePoint1W_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRTMicomAngle2W, "0.0", Color.Green);
                                }

                            }
                            break;
                        // RT D angle pair goes to txtRTMicomAngleD and txtRTMicomAngle2D. As with
                        // LT, modes 0x34 to 0x37 are not handled.
                        case 0x38:	//RT Micom Angle Point1 -D 
                            // Trace: a Received 0x38 frame updates only the D pair,
                            // txtRTMicomAngleD and txtRTMicomAngle2D. The plain and W pairs keep
                            // their earlier values, so the three angle pairs on screen can come
                            // from different frames.
                            if (e.Status == DataStatusType.Received) {
                                if (e.LongDataLen >= 8) {
                                    double RTMicomAnglePoint1D_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtRTMicomAngleD, RTMicomAnglePoint1D_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRTMicomAngleD, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double RTMicomAnglePoint1D_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtRTMicomAngle2D, RTMicomAnglePoint1D_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRTMicomAngle2D, "0.0", Color.Green);
                                }

                            }
                            break;
                    
                    }
                    // Leaves the module switch after the RT pairs. An 0xE6 frame with any mode
                    // other than the five above passes through the inner switch and arrives here
                    // having changed nothing.
                    break;

                // Module 0xF6 follows two rules. Its shift angle and shift pixel are written for
                // every CamDataModule value, while everything from 0x5C on waits for CamDataModule
                // 0xF6. Trace: with CamDataModule 0xF5, an 0xF6 frame for 0x58 with Data 4 still
                // shows a green 4 in txtRTShiftAngle, but one for 0x5C changes nothing.
                case 0xF6:
                    switch (e.Mode)
                    {
                        // Unlike 0xF5, the RT shift angle and shift pixel are not gated by
                        // CamDataModule. txtRTShiftAngle and txtRTShiftPixel belong to this module
                        // alone and update whichever camera is selected.
                        case 0x58:	//CAM Shift Angle
                            // Trace: RequestSent with Data 10 shows a blue 10. A later Received
                            // with Data 9 shows a green 9, whatever CamDataModule holds at that
                            // moment.
                            if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                SetTextInvoke(txtRTShiftAngle, e.Data.ToString(), Color.Green);
                            else  if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                SetTextInvoke(txtRTShiftAngle, e.Data.ToString(), Color.Blue);
                            else 		//multi command
                                SetTextInvoke(txtRTShiftAngle, e.Data.ToString(), Color.Red);
                            break;
                        case 0x5B:	//CAM Shift Pixel
                            // Trace: a batch frame with Data 2 shows a red 2 in txtRTShiftPixel,
                            // and no shared box is touched by this mode.
                            if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                SetTextInvoke(txtRTShiftPixel, e.Data.ToString(), Color.Green);
                            else  if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                SetTextInvoke(txtRTShiftPixel, e.Data.ToString(), Color.Blue);
                            else 		//multi command
                                SetTextInvoke(txtRTShiftPixel, e.Data.ToString(), Color.Red);
                            break;
                        // From 0x5C on, RT values go to the same shared boxes as the other modules
                        // and appear only while CamDataModule is 0xF6.
                        case 0x5C:	//CAM Mk
                            // Trace with CamDataModule 0xF6: Received, Data 5 gives a green 5 in
                            // txtMk. If CamDataModule is 0xF5 instead, only the 0xF5 block's Mk
                            // case fills this same box, from module 0xF5 frames.
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMk, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMk, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMk, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x5D:	//CAM Cn Pixel
                            // txtCnPixel is the same box the 0xF5 block fills; the two cases
                            // differ only in the CamDataModule value they test. Trace:
                            // CamDataModule 0xF6, Received, Data 14 shows a green 14.
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtCnPixel, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtCnPixel, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtCnPixel, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x5E:	//CAM Pk Pixel
                            // Trace: CamDataModule 0xF6, RequestSent, Data 13 shows a blue 13 in
                            // txtPk.
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPk, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPk, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPk, e.Data.ToString(), Color.Red);
                            }
                            break;

                        case 0x61:	//CAM Mc Pixel
                            // Mc comes from 0x61, gated on 0xF6. Trace: batch status with Data 1
                            // and CamDataModule 0xF6 shows a red 1 in txtMc.
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMc, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMc, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMc, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x60:	//CAM Mb Pixel
                            // Mb comes from 0x60. With CamDataModule 0xF7 this case does nothing,
                            // and only 0xF7 frames reach txtMb.
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMb, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMb, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMb, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x5F:	//CAM Ma Pixel
                            // Trace: CamDataModule 0xF6, Received, Data 17 shows a green 17 in
                            // txtMa.
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMa, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMa, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMa, e.Data.ToString(), Color.Red);
                            }
                            break;

                        case 0x64:	//CAM Pc Pixel
                            // Pc comes from 0x64. Trace: CamDataModule 0xF6, Received, Data 8
                            // shows a green 8 in txtPc.
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPc, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPc, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPc, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x63:	//CAM Pb Pixel
                            // Pb comes from 0x63. The gate compares CamDataModule with 0xF6
                            // exactly. If CamDataModule holds a value outside 0xF5 to 0xF8, no
                            // block writes any shared box, and they all keep their last text.
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPb, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPb, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPb, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x62:	//CAM Pa Pixel
                            // Pa comes from 0x62. Trace: RequestSent with Data 14 and
                            // CamDataModule 0xF6 shows a blue 14 in txtPa.
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPa, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPa, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPa, e.Data.ToString(), Color.Red);
                            }
                            break;

                        // The gap boxes are numbered as under 0xF5: the box number is 0x6B minus
                        // the mode, so 0x65 fills txtLMG6. Trace: CamDataModule 0xF6, Received,
                        // Data 33 shows a green 33.
                        case 0x65:	//CAM LTMicomGap6 Pixel
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG6, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG6, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG6, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x66 fills txtLMG5 for module 0xF6. Trace: RequestSent with Data 34
                        // shows a blue 34 while CamDataModule is 0xF6.
                        case 0x66:	//CAM LTMicomGap5 Pixel
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG5, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG5, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG5, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x67 fills txtLMG4. The same mode from module 0xF7 reaches this box only
                        // while CamDataModule is 0xF7.
                        case 0x67:	//CAM LTMicomGap4 Pixel
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG4, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG4, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG4, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x68 fills txtLMG3. Trace: batch status with Data 6 and CamDataModule
                        // 0xF6 shows a red 6.
                        case 0x68:	//CAM LTMicomGap3Pixel
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG3, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG3, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG3, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x69 fills txtLMG2. Trace: Received with Data 31 and CamDataModule 0xF6
                        // shows a green 31.
                        case 0x69:	//CAM LTMicomGap2 Pixel
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG2, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG2, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG2, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x6A fills txtLMG1, which closes the first gap run for module 0xF6.
                        case 0x6A:	//CAM LTMicomGap1 Pixel
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG1, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG1, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG1, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x6B opens the pixel-gap run. The box number is 0x71 minus the mode, so
                        // this case fills txtLPG6. Trace: CamDataModule 0xF6, RequestSent, Data 25
                        // shows a blue 25.
                        case 0x6B:	//CAM LTPixel Gap6 Pixel
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG6, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG6, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG6, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x6C is 0x71 minus 5 and fills txtLPG5. Trace: Received with Data 26 and
                        // CamDataModule 0xF6 shows a green 26.
                        case 0x6C:	//CAM LTPixel Gap5 Pixel
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG5, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG5, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG5, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x6D is 0x71 minus 4 and fills txtLPG4. With CamDataModule 0xF8, this
                        // case leaves the box showing the LB camera's last value.
                        case 0x6D:	//CAM LTPixel Gap4 Pixel
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG4, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG4, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG4, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x6E fills txtLPG3. Trace: Received with Data 27 and CamDataModule 0xF6
                        // shows a green 27.
                        case 0x6E:	//CAM LTPixel Gap3Pixel
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG3, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG3, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG3, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x6F fills txtLPG2. Trace: batch status with Data 3 and CamDataModule
                        // 0xF6 shows a red 3.
                        case 0x6F:	//CAM LTPixel Gap2 Pixel
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG2, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG2, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG2, e.Data.ToString(), Color.Red);
                            }
                            break;
                        // 0x70 fills txtLPG1, the last case of the 0xF6 block. Any mode above it
                        // falls through to the block's closing break.
                        case 0x70:	//CAM LTPixel Gap1 Pixel
                            if (CamDataModule == 0xF6)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG1, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG1, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG1, e.Data.ToString(), Color.Red);
                            }
                            break;
                    }

                    // Under 0xF6 only 0x58, 0x5B and 0x5C to 0x70 are shown. Every shared box in
                    // this block also depends on CamDataModule.
                    break;
                #endregion RT Read

                #region RB Read
                // Module 0xE7 carries the RB corner pairs in the same byte layout as 0xE5 and
                // 0xE6. Trace: a Received 0x31 frame with LongDataLen 16 fills txtRBW1 from bytes
                // 0 to 7 and txtRBW2 from bytes 8 to 15. An 0xE7 frame never reaches the shared
                // camera boxes, so CamDataModule plays no part here.
                case 0xE7:
                    switch (e.Mode)
                    {
                        // RB corner pairs use the same layout: txtRBP1 from bytes 0 to 7 and
                        // txtRBP2 from bytes 8 to 15. Only Received frames are shown.
                        case 0x30:	//RB Calib Point1
                            if (e.Status == DataStatusType.Received) {
                                // Trace: LongDataLen 15 is one byte short of the second value.
                                // txtRBP1 gets bytes 0 to 7, and txtRBP2 gets 0.0.
                                if (e.LongDataLen >= 8) {
                                    double RBMicomPoint1_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtRBP1, RBMicomPoint1_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRBP1, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double RBMicomPoint1_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtRBP2, RBMicomPoint1_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRBP2, "0.0", Color.Green);
                                }

                            }
                            break;
                        // RB W point pair goes to txtRBW1 and txtRBW2.
                        case 0x31:	//RB W Point1
                            if (e.Status == DataStatusType.Received) {
                                // Trace: LongDataLen 16 holding 0.5 then 0.75 shows 0.5 in txtRBW1
                                // and 0.75 in txtRBW2.
                                if (e.LongDataLen >= 8) {
                                    double RBWPoint1_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtRBW1, RBWPoint1_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRBW1, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double RBWPoint1_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtRBW2, RBWPoint1_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRBW2, "0.0", Color.Green);
                                }

                            }
                            break;
                        // RB angle pair goes to txtRBMicomAngle and txtRBMicomAngle2.
                        case 0x32:	//RB Micom Angle Point1
                            // Trace: LongDataLen 0 gives 0.0 in txtRBMicomAngle and
                            // txtRBMicomAngle2 without reading LongData.
                            if (e.Status == DataStatusType.Received) {
                                if (e.LongDataLen >= 8) {
                                    double RBMicomAnglePoint1_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtRBMicomAngle, RBMicomAnglePoint1_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRBMicomAngle, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double RBMicomAnglePoint1_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtRBMicomAngle2, RBMicomAnglePoint1_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRBMicomAngle2, "0.0", Color.Green);
                                }

                            }
                            break;
                        // RB W angle pair goes to txtRBMicomAngleW and txtRBMicomAngle2W.
                        case 0x33:	//RB Micom Angle Point1 -W 
                            // Trace: Received with LongDataLen 8 fills txtRBMicomAngleW and writes
                            // 0.0 to txtRBMicomAngle2W.
                            if (e.Status == DataStatusType.Received) {
                                if (e.LongDataLen >= 8) {
                                    double RBMicomAnglePoint1W_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtRBMicomAngleW, RBMicomAnglePoint1W_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRBMicomAngleW, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double RBMicomAnglePoint1W_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtRBMicomAngle2W, RBMicomAnglePoint1W_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRBMicomAngle2W, "0.0", Color.Green);
                                }

                            }
                            break;
                        // RB D angle pair goes to txtRBMicomAngleD and txtRBMicomAngle2D.
                        case 0x38:	//RB Micom Angle Point1 - D
                            // Trace: a Received 0x38 frame fills only the RB D pair. Mode 0x34
                            // under 0xE7 matches no label and changes nothing.
                            if (e.Status == DataStatusType.Received) {
                                if (e.LongDataLen >= 8) {
                                    double RBMicomAnglePoint1D_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtRBMicomAngleD, RBMicomAnglePoint1D_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRBMicomAngleD, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double RBMicomAnglePoint1D_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtRBMicomAngle2D, RBMicomAnglePoint1D_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtRBMicomAngle2D, "0.0", Color.Green);
                                }

                            }
                            break;

                    }
                    // Leaves the module switch after the RB pairs. No RB corner value passes
                    // through CamDataModule.
                    break;

                // Module 0xF7 repeats the 0xF6 structure, with its own shift boxes,
                // txtRBShiftAngle and txtRBShiftPixel, and a gate value of 0xF7 for the shared
                // boxes. Trace: CamDataModule 0xF7 and a Received 0x5D frame with Data 21 show a
                // green 21 in txtCnPixel, replacing whatever another module left there.
                case 0xF7:
                    switch (e.Mode)
                    {
                        // The RB shift angle and shift pixel have boxes of their own and are not
                        // gated by CamDataModule, so they update whichever camera is selected.
                        case 0x58:	//CAM Shift Angle
                            // Trace: Received with Data 3 shows a green 3 in txtRBShiftAngle, even
                            // while CamDataModule is 0xF5.
                            if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                SetTextInvoke(txtRBShiftAngle, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                SetTextInvoke(txtRBShiftAngle, e.Data.ToString(), Color.Blue);
                            else		//multi command
                                SetTextInvoke(txtRBShiftAngle, e.Data.ToString(), Color.Red);
                            break;
                        case 0x5B:	//CAM Shift Pixel
                            // Trace: RequestSent with Data 16 shows a blue 16 in txtRBShiftPixel.
                            if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                SetTextInvoke(txtRBShiftPixel, e.Data.ToString(), Color.Green);
                            else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                SetTextInvoke(txtRBShiftPixel, e.Data.ToString(), Color.Blue);
                            else		//multi command
                                SetTextInvoke(txtRBShiftPixel, e.Data.ToString(), Color.Red);
                            break;
                        // From here on, RB values go to the shared boxes and appear only while
                        // CamDataModule is 0xF7.
                        case 0x5C:	//CAM Mk
                            // The gate for this module is 0xF7. With CamDataModule 0xF8, only the
                            // 0xF8 block's Mk case feeds txtMk. Trace: CamDataModule 0xF7, batch
                            // status, Data 2 gives a red 2.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMk, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMk, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMk, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x5D:	//CAM Cn Pixel
                            // Trace: CamDataModule 0xF7, Received, Data 11 shows a green 11 in
                            // txtCnPixel.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtCnPixel, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtCnPixel, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtCnPixel, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x5E:	//CAM Pk Pixel
                            // Pk under 0xF7 writes txtPk. While CamDataModule is 0xF6, only 0xF6
                            // frames reach that box.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPk, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPk, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPk, e.Data.ToString(), Color.Red);
                            }
                            break;

                        case 0x61:	//CAM Mc Pixel
                            // Trace: CamDataModule 0xF7, RequestSent, Data 7 shows a blue 7 in
                            // txtMc.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMc, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMc, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMc, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x60:	//CAM Mb Pixel
                            // Mb comes from 0x60 for module 0xF7. Trace: Received with Data 10
                            // shows a green 10 while CamDataModule is 0xF7.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMb, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMb, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMb, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x5F:	//CAM Ma Pixel
                            // Ma comes from 0x5F for module 0xF7. Trace: Received with Data 12
                            // shows a green 12 when CamDataModule is 0xF7.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMa, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMa, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMa, e.Data.ToString(), Color.Red);
                            }
                            break;

                        case 0x64:	//CAM Pc Pixel
                            // Pc comes from 0x64 for module 0xF7. With CamDataModule 0xF5, this
                            // frame leaves txtPc as it was.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPc, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPc, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPc, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x63:	//CAM Pb Pixel
                            // Pb comes from 0x63. Trace: batch status with Data 9 and
                            // CamDataModule 0xF7 shows a red 9.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPb, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPb, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPb, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x62:	//CAM Pa Pixel
                            // Pa comes from 0x62 for module 0xF7. Trace: RequestSent with Data 5
                            // shows a blue 5.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPa, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPa, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPa, e.Data.ToString(), Color.Red);
                            }
                            break;

                        case 0x65:	//CAM LTMicomGap6 Pixel
                            // In the gap run the box number is 0x6B minus the mode, so 0x65 fills
                            // txtLMG6. Trace: CamDataModule 0xF7, Received, Data 44 shows a green
                            // 44.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG6, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG6, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG6, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x66:	//CAM LTMicomGap5 Pixel
                            // 0x66 fills txtLMG5 for module 0xF7. Trace: batch status with Data 45
                            // shows a red 45.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG5, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG5, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG5, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x67:	//CAM LTMicomGap4 Pixel
                            // 0x67 fills txtLMG4. Trace: RequestSent with Data 46 and
                            // CamDataModule 0xF7 shows a blue 46.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG4, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG4, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG4, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x68:	//CAM LTMicomGap3Pixel
                            // 0x68 fills txtLMG3 for module 0xF7.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG3, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG3, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG3, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x69:	//CAM LTMicomGap2 Pixel
                            // 0x69 fills txtLMG2. With CamDataModule 0xF6, only module 0xF6 frames
                            // reach this box.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG2, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG2, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG2, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x6A:	//CAM LTMicomGap1 Pixel
                            // 0x6A fills txtLMG1 and ends the first gap run for module 0xF7.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG1, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG1, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG1, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x6B:	//CAM LTPixel Gap6 Pixel
                            // In the pixel-gap run the box number is 0x71 minus the mode, so 0x6B
                            // fills txtLPG6. Trace: CamDataModule 0xF7, Received, Data 50 shows a
                            // green 50.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG6, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG6, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG6, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x6C:	//CAM LTPixel Gap5 Pixel
                            // 0x6C fills txtLPG5. Trace: RequestSent with Data 51 and
                            // CamDataModule 0xF7 shows a blue 51.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG5, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG5, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG5, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x6D:	//CAM LTPixel Gap4 Pixel
                            // 0x6D fills txtLPG4 for module 0xF7.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG4, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG4, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG4, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x6E:	//CAM LTPixel Gap3Pixel
                            // 0x6E fills txtLPG3. Trace: batch status with Data 8 and
                            // CamDataModule 0xF7 shows a red 8.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG3, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG3, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG3, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x6F:	//CAM LTPixel Gap2 Pixel
                            // 0x6F fills txtLPG2 for module 0xF7.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG2, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG2, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG2, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x70:	//CAM LTPixel Gap1 Pixel
                            // 0x70 fills txtLPG1, the last case of the 0xF7 block. The block's
                            // closing break follows it.
                            if (CamDataModule == 0xF7)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG1, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG1, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG1, e.Data.ToString(), Color.Red);
                            }
                            break;
                    }

                    // Under 0xF7 only 0x58, 0x5B and 0x5C to 0x70 are shown.
                    break;
                #endregion RB Read
                #region LB Read
                // Module 0xE8 carries the LB corner pairs, the fourth use of the same decoding.
                // Trace: a Received 0x32 frame with LongDataLen 16 fills txtLBMicomAngle and
                // txtLBMicomAngle2. A batch frame for the same mode changes neither box, because
                // these pairs have no red or blue state.
                case 0xE8:
                    switch( e.Mode)
                    {
                        // LB corner pairs use the same layout: txtLBP1 from bytes 0 to 7 and
                        // txtLBP2 from bytes 8 to 15. Only Received frames are shown.
                        case 0x30:	//LB Calib Point1
                            if (e.Status == DataStatusType.Received) {
                                // Trace: LongDataLen 9 fills txtLBP1 from bytes 0 to 7 and writes
                                // 0.0 to txtLBP2. The ninth byte is never read.
                                if (e.LongDataLen >= 8) {
                                    double LBMicomPoint1_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtLBP1, LBMicomPoint1_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLBP1, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double LBMicomPoint1_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtLBP2, LBMicomPoint1_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLBP2, "0.0", Color.Green);
                                }
                            }
                            break;
                        // LB W point pair goes to txtLBW1 and txtLBW2.
                        case 0x31:	//LB W Point1
                            if (e.Status == DataStatusType.Received) {
                                // Trace: LongDataLen 16 holding 100 and -100 shows 100 in txtLBW1
                                // and -100 in txtLBW2.
                                if (e.LongDataLen >= 8) {
                                    double LBWPoint1_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtLBW1, LBWPoint1_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLBW1, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double LBWPoint1_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtLBW2, LBWPoint1_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLBW2, "0.0", Color.Green);
                                }
                            }
                            break;
                        // LB angle pair goes to txtLBMicomAngle and txtLBMicomAngle2.
                        case 0x32:	//LB Micom Angle Point1
                            // Trace: LongDataLen 16 with 0.1 in bytes 0 to 7 shows 0.1 in
                            // txtLBMicomAngle, because double.ToString prints the shortest text
                            // that round-trips for that stored value.
                            if (e.Status == DataStatusType.Received) {
                                if (e.LongDataLen >= 8) {
                                    double LBMicomAnglePoint1_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtLBMicomAngle, LBMicomAnglePoint1_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLBMicomAngle, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double LBMicomAnglePoint1_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtLBMicomAngle2, LBMicomAnglePoint1_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLBMicomAngle2, "0.0", Color.Green);
                                }
                            }
                            break;
                        // LB W angle pair goes to txtLBMicomAngleW and txtLBMicomAngle2W.
                        case 0x33:	//LB Micom Angle Point1 - W
                            if (e.Status == DataStatusType.Received) {
                                // Trace: LongDataLen 4 writes 0.0 to both txtLBMicomAngleW and
                                // txtLBMicomAngle2W.
                                if (e.LongDataLen >= 8) {
                                    double LBMicomAnglePoint1W_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtLBMicomAngleW, LBMicomAnglePoint1W_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLBMicomAngleW, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double LBMicomAnglePoint1W_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtLBMicomAngle2W, LBMicomAnglePoint1W_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLBMicomAngle2W, "0.0", Color.Green);
                                }
                            }
                            break;
                        // LB D angle pair goes to txtLBMicomAngleD and txtLBMicomAngle2D.
                        case 0x38:	//LB Micom Angle Point1 - D
                            // Trace: Received 0x38 with LongDataLen 16 fills txtLBMicomAngleD and
                            // txtLBMicomAngle2D, the last pair handled under 0xE5 to 0xE8.
                            if (e.Status == DataStatusType.Received) {
                                if (e.LongDataLen >= 8) {
                                    double LBMicomAnglePoint1D_X = BitConverter.ToDouble(e.LongData, 0);
                                    SetTextInvoke(txtLBMicomAngleD, LBMicomAnglePoint1D_X.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLBMicomAngleD, "0.0", Color.Green);
                                }
                                if (e.LongDataLen >= 16) {
                                    double LBMicomAnglePoint1D_Y = BitConverter.ToDouble(e.LongData, 8);
                                    SetTextInvoke(txtLBMicomAngle2D, LBMicomAnglePoint1D_Y.ToString(), Color.Green);
                                }
                                else {
                                    SetTextInvoke(txtLBMicomAngle2D, "0.0", Color.Green);
                                }
                            }
                            break;

                    }
                    // Leaves the module switch after the LB pairs.
                    break;

                // Module 0xF8 is the LB camera block, with gate value 0xF8. Trace: with
                // CamDataModule 0xF8, a Received 0x5C frame with Data 6 shows a green 6 in txtMk.
                // A 0x58 frame with Data 1 shows a green 1 in txtLBShiftAngle, whatever
                // CamDataModule holds.
                case 0xF8:
                    switch (e.Mode)
                    {
                        // The LB shift angle and shift pixel have boxes of their own and are not
                        // gated by CamDataModule, so they update whichever camera is selected.
                        case 0x58:	//CAM Shift Angle
                            // Trace: a batch frame with Data 4 shows a red 4 in txtLBShiftAngle.
                            if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                SetTextInvoke(txtLBShiftAngle, e.Data.ToString(), Color.Green);
                            else  if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                SetTextInvoke(txtLBShiftAngle, e.Data.ToString(), Color.Blue);
                            else 		//multi command
                                SetTextInvoke(txtLBShiftAngle, e.Data.ToString(), Color.Red);
                            break;
                        case 0x5B:	//CAM Shift Pixel
                            // Trace: Received with Data 28 shows a green 28 in txtLBShiftPixel,
                            // even while CamDataModule selects another module.
                            if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                SetTextInvoke(txtLBShiftPixel, e.Data.ToString(), Color.Green);
                            else  if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                SetTextInvoke(txtLBShiftPixel, e.Data.ToString(), Color.Blue);
                            else 		//multi command
                                SetTextInvoke(txtLBShiftPixel, e.Data.ToString(), Color.Red);
                            break;
                        // From here on, LB values go to the shared boxes and appear only while
                        // CamDataModule is 0xF8.
                        case 0x5C:	//CAM Mk
                            // The gate for this module is 0xF8. Trace: CamDataModule 0xF8,
                            // RequestSent, Data 9 shows a blue 9 in txtMk. The same frame with
                            // CamDataModule 0xF7 changes nothing.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMk, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMk, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMk, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x5D:	//CAM Cn Pixel
                            // Trace: CamDataModule 0xF8, Received, Data 20 shows a green 20 in
                            // txtCnPixel.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtCnPixel, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtCnPixel, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtCnPixel, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x5E:	//CAM Pk Pixel
                            // Pk under 0xF8 writes txtPk. Trace: batch status with Data 1 shows a
                            // red 1.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPk, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPk, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPk, e.Data.ToString(), Color.Red);
                            }
                            break;

                        case 0x61:	//CAM Mc Pixel
                            // Mc comes from 0x61 for module 0xF8. Trace: Received with Data 15
                            // shows a green 15.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMc, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMc, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMc, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x60:	//CAM Mb Pixel
                            // Mb comes from 0x60 for module 0xF8.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMb, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMb, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMb, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x5F:	//CAM Ma Pixel
                            // Ma comes from 0x5F. Trace: RequestSent with Data 3 and CamDataModule
                            // 0xF8 shows a blue 3.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtMa, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtMa, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtMa, e.Data.ToString(), Color.Red);
                            }
                            break;

                        case 0x64:	//CAM Pc Pixel
                            // Pc comes from 0x64 for module 0xF8.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPc, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPc, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPc, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x63:	//CAM Pb Pixel
                            // Pb comes from 0x63. Trace: Received with Data 24 and CamDataModule
                            // 0xF8 shows a green 24.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPb, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPb, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPb, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x62:	//CAM Pa Pixel
                            // Pa comes from 0x62 for module 0xF8, the last single shared box
                            // before the gap runs.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtPa, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtPa, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtPa, e.Data.ToString(), Color.Red);
                            }
                            break;

                        case 0x65:	//CAM LTMicomGap6 Pixel
                            // In the gap run the box number is 0x6B minus the mode, so 0x65 fills
                            // txtLMG6. Trace: CamDataModule 0xF8, Received, Data 60 shows a green
                            // 60.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG6, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG6, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG6, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x66:	//CAM LTMicomGap5 Pixel
                            // 0x66 fills txtLMG5 for module 0xF8.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG5, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG5, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG5, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x67:	//CAM LTMicomGap4 Pixel
                            // 0x67 fills txtLMG4. Trace: batch status with Data 2 and
                            // CamDataModule 0xF8 shows a red 2.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG4, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG4, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG4, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x68:	//CAM LTMicomGap3Pixel
                            // 0x68 fills txtLMG3 for module 0xF8.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG3, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG3, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG3, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x69:	//CAM LTMicomGap2 Pixel
                            // 0x69 fills txtLMG2. Trace: RequestSent with Data 61 shows a blue 61.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG2, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG2, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG2, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x6A:	//CAM LTMicomGap1 Pixel
                            // 0x6A fills txtLMG1 and ends the first gap run for module 0xF8.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLMG1, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLMG1, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLMG1, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x6B:	//CAM LTPixel Gap6 Pixel
                            // In the pixel-gap run the box number is 0x71 minus the mode, so 0x6B
                            // fills txtLPG6. Trace: CamDataModule 0xF8, Received, Data 70 shows a
                            // green 70.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG6, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG6, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG6, e.Data.ToString(), Color.Red); 
                            }
                            break;
                        case 0x6C:	//CAM LTPixel Gap5 Pixel
                            // 0x6C fills txtLPG5 for module 0xF8.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG5, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG5, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG5, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x6D:	//CAM LTPixel Gap4 Pixel
                            // 0x6D fills txtLPG4. Trace: batch status with Data 71 shows a red 71.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG4, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG4, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG4, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x6E:	//CAM LTPixel Gap3Pixel
                            // 0x6E fills txtLPG3 for module 0xF8.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG3, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG3, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG3, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x6F:	//CAM LTPixel Gap2 Pixel
                            // 0x6F fills txtLPG2. Trace: RequestSent with Data 72 and
                            // CamDataModule 0xF8 shows a blue 72.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG2, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG2, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG2, e.Data.ToString(), Color.Red);
                            }
                            break;
                        case 0x70:	//CAM LTPixel Gap1 Pixel
                            // 0x70 fills txtLPG1, the last case the handler has for any module.
                            if (CamDataModule == 0xF8)
                            {
                                if (e.Status == DataStatusType.Received)  //디바이스에서 온 응답데이터
                                    SetTextInvoke(txtLPG1, e.Data.ToString(), Color.Green);
                                else if (e.Status == DataStatusType.RequestSent)		//디바이스로 보낸 상태 확인
                                    SetTextInvoke(txtLPG1, e.Data.ToString(), Color.Blue);
                                else		//multi command
                                    SetTextInvoke(txtLPG1, e.Data.ToString(), Color.Red);
                            }
                            // Ends the 0xF8 block. The module switch has no default section, so a
                            // frame whose module byte is not 0xF0, 0xE5 to 0xE8 or 0xF5 to 0xF8
                            // passes through without effect.
                            break;
                    }

                    // Under 0xF8 only 0x58, 0x5B and 0x5C to 0x70 are shown.
                    break;
                #endregion LB Read

            }
        }
    }
}
