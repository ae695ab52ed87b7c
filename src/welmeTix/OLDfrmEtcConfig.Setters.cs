/*
 * Reads and writes a device's stored parameters, each identified by a numeric id. The read button
 * issues one RequestData call per id. Each edit button parses its text box into a cached m-field
 * and sends that value's bytes to one id through a SendData helper whose width matches the field's
 * type: 2 bytes for ushort, 4 for uint, 4 for float, or a boolean. The toggle buttons flip a
 * cached flag and send it, so they depend on that flag already matching the device. Saving goes
 * through a request for a reserved id, and reset is handed to the main form.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace welmeTix {
    public partial class OLDfrmEtcConfig : Form {
        /// <summary>
        /// Asks the device for every stored parameter, one request per parameter id. The ids match
        /// the ones the edit handlers below send to. Grouping and order follow the screen's
        /// sections rather than numeric order. Id 175 is left out here because requesting it
        /// triggers a save (see btnSaveNow_Click), and 190, 191, 206, 207 and 106–111 are never
        /// asked for.
        /// </summary>
        void btnRead_Click(object sender, EventArgs e) {
            // Ids 96–105 are only ever read here. No handler on this screen writes them.
            RequestData(96);
            RequestData(97);
            RequestData(98);
            RequestData(99);
            RequestData(100);
            RequestData(101);
            RequestData(102);
            RequestData(103);
            RequestData(104);
            RequestData(105);

            // Ids 242–251 and 126 are read-only from this screen as well.
            RequestData(242);
            RequestData(243);
            RequestData(248);
            RequestData(249);
            RequestData(250);
            RequestData(251);
            // 126 sits among the 24x ids and is not with the other 12x ids. Moving it only changes
            // request order, not which parameters are fetched.
            RequestData(126);
            RequestData(246);
            RequestData(247);

            // None of ids 211–223 has an edit handler in this file. Ids 213 and 214 are fetched
            // ahead of 215–223 only because of where they sit in this list.
            RequestData(213);
            RequestData(214);

            RequestData(215);
            RequestData(216);
            RequestData(217);
            RequestData(218);
            RequestData(219);
            RequestData(220);
            RequestData(221);
            RequestData(222);
            RequestData(223);

            // Ids 229–241 are requested out of numeric order, with 240 first and 239 and 241 after
            // the block. Reordering changes only the sequence of requests, not which ids are
            // fetched.
            RequestData(240);
            RequestData(229);
            RequestData(230);
            RequestData(231);
            RequestData(232);
            RequestData(233);
            RequestData(234);
            RequestData(235);
            RequestData(236);
            RequestData(237);
            RequestData(238);

            RequestData(239);
            RequestData(241);

            // Ids 160–165 are the same ids that btnPixel_Click through btnOffTime_Click write. A
            // read after an edit therefore fetches the value just sent.
            RequestData(211);
            RequestData(212);
            RequestData(227);
            RequestData(228);
            RequestData(160);
            RequestData(161);
            RequestData(162);
            RequestData(163);
            RequestData(164);
            RequestData(165);

            // Ids 166–169 back the four ON/OFF toggles. The toggles send whatever their cached
            // flag flips to, so reading these first is what keeps the flags aligned with the
            // device.
            RequestData(166);
            RequestData(167);
            RequestData(168);
            RequestData(169);

            // Ids 171–174 are the ids the four space handlers write.
            RequestData(170);
            RequestData(171);
            RequestData(172);
            RequestData(173);
            RequestData(174);
            // 175 is skipped between 174 and 176 on purpose. That id is the save command, not a
            // readable value.
            RequestData(176);
            RequestData(177);
            RequestData(178);
            RequestData(179);
            RequestData(180);
            RequestData(181);
            RequestData(182);
            RequestData(183);
            RequestData(184);

            RequestData(185);
            RequestData(186);
            RequestData(187);
            RequestData(188);
            RequestData(189);

            // Ids 192–205 are the right-side counterparts of 176–189, each 16 higher: 176→192,
            // 185→201, 189→205.
            RequestData(192);
            RequestData(193);
            RequestData(194);
            RequestData(195);
            RequestData(196);
            RequestData(197);
            RequestData(198);
            RequestData(199);
            RequestData(200);
            RequestData(201);
            RequestData(202);
            RequestData(203);
            RequestData(204);
            RequestData(205);

            // Ids 208–210 and 224–226 keep the same left-to-right offset of 16 as the 176/192
            // pairs.
            RequestData(208);
            RequestData(209);
            RequestData(210);

            RequestData(224);
            RequestData(225);
            RequestData(226);

            RequestData(112);
            RequestData(113);

            RequestData(114);
            RequestData(115);

            RequestData(116);
            RequestData(117);
            RequestData(118);

            // Id 119 is the one written by btnDistortionState_Click. Ids 120–122 are only fetched.
            RequestData(119);
            RequestData(120);
            RequestData(121);
            RequestData(122);

            RequestData(128);
            RequestData(129);
            RequestData(130);
            RequestData(131);

            RequestData(132);
            RequestData(133);

            RequestData(134);
            RequestData(135);

            // Id 136 sits between the wheel key pair 134/135 and the serial number 137. It has no
            // handler here.
            RequestData(136);

            RequestData(137);

            // RequestData takes only an id, so the width of each value is not stated here. The
            // handlers below write 138–139 as 2-byte ushorts and 140–142 as 4-byte uints.
            RequestData(138);
            RequestData(139);
            RequestData(140);
            RequestData(141);
            RequestData(142);

            // Ids 123–125 are fetched but have no edit handler in this file.
            RequestData(123);
            RequestData(124);
            RequestData(125);

            RequestData(244);
            RequestData(245);

            // 127 is requested last, after the 24x group.
            RequestData(127);
        }

        /// <summary>
        /// Every numeric edit handler below follows the same pattern. The field is assigned only if
        /// parsing succeeds, then the new value goes to the device, then the text turns blue. If
        /// parsing fails or overflows, the catch swallows the exception. The text keeps its colour,
        /// the field keeps its previous value, and nothing is sent.
        /// </summary>
        void btnPixel_Click(object sender, EventArgs e) {
            // NumberStyles.Number also allows leading and trailing spaces, and a decimal point
            // whose digits after it are all zero. " 12 " parses to 12 and "10.00" parses to 10. An
            // empty box throws FormatException, so nothing is sent.
            try {
                // NumberStyles.Number accepts a sign, thousands separators and a decimal point in
                // the current culture. A ushort still needs an integral value from 0 to 65535.
                // "1,024" parses to 1024, while "70000", "-1" and "1.5" throw and send nothing.
                mPixel = 	ushort.Parse(txtPixel.Text, NumberStyles.Number);
                // BitConverter emits the machine's byte order, which is little-endian on x86/x64
                // Windows. So 1024 goes out as bytes 0x00, 0x04.
                SendDataUInt16(160, BitConverter.GetBytes(mPixel));
                // The colour changes only after the send call returns normally. If the send
                // throws, mPixel already holds the new value, but the text stays its old colour.
                txtPixel.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnHSize_Click(object sender, EventArgs e) {
            try {
                mHSize = ushort.Parse(txtHSize.Text, NumberStyles.Number);
                // Example: 800 is 0x0320, so BitConverter yields bytes 0x20, 0x03 in that order on
                // a little-endian machine.
                SendDataUInt16(161, BitConverter.GetBytes(mHSize));
                txtHSize.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnVSize_Click(object sender, EventArgs e) {
            try {
                mVSize = ushort.Parse(txtVSize.Text, NumberStyles.Number);
                SendDataUInt16(162, BitConverter.GetBytes(mVSize));
                txtVSize.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnPuckSize_Click(object sender, EventArgs e) {
            try {
                mPuckSize = ushort.Parse(txtPuckSize.Text, NumberStyles.Number);
                SendDataUInt16(163, BitConverter.GetBytes(mPuckSize));
                txtPuckSize.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnOnTime_Click(object sender, EventArgs e) {
            try {
                // Parsing example: "2,500" gives 2500 and "65536" overflows ushort, so the field
                // and the device keep their old value.
                mOnTime = ushort.Parse(txtOnTime.Text, NumberStyles.Number);
                SendDataUInt16(164, BitConverter.GetBytes(mOnTime));
                txtOnTime.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnOffTime_Click(object sender, EventArgs e) {
            try {
                mOffTime = ushort.Parse(txtOffTime.Text, NumberStyles.Number);
                SendDataUInt16(165, BitConverter.GetBytes(mOffTime));
                txtOffTime.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        /// <summary>
        /// Every toggle handler flips the cached flag first, then shows it and sends the new value.
        /// The flag only ever changes by flipping, so it must already match the device (from a
        /// prior read) for the sent value to be the intended one.
        /// </summary>
        void btnSerial_Click(object sender, EventArgs e) {
            // The flag is flipped before anything is shown or sent. Two clicks in a row therefore
            // send two opposite values and leave the device where it started.
            mSerial = !mSerial;
            if (mSerial == true) {
                txtSerial.Text = "ON";
            }
            else {
                txtSerial.Text = "OFF";
            }
            // These handlers have no try/catch. An exception from SendDataBoolean would leave the
            // flag flipped and the label already showing the new state.
            txtSerial.ForeColor = Color.Blue;

            // The new state goes out as a boolean. The label text shown does not affect what is
            // sent.
            SendDataBoolean(166, mSerial);
        }

        void btnUSB_Click(object sender, EventArgs e) {
            // Same flip-then-send pattern as btnSerial_Click, sending the USB flag to id 167.
            mUSB = !mUSB;
            if (mUSB == true) {
                txtUSB.Text = "ON";
            }
            else {
                txtUSB.Text = "OFF";
            }
            txtUSB.ForeColor = Color.Blue;

            SendDataBoolean(167, mUSB);
        }

        void btnBuzzer_Click(object sender, EventArgs e) {
            // Same pattern again for id 168. mBuzzer is separate from the buzzer key settings at
            // 138 and 139.
            mBuzzer = !mBuzzer;
            if (mBuzzer == true) {
                txtBuzzer.Text = "ON";
            }
            else {
                txtBuzzer.Text = "OFF";
            }
            txtBuzzer.ForeColor = Color.Blue;

            SendDataBoolean(168, mBuzzer);
        }

        void btnLED_Click(object sender, EventArgs e) {
            // Id 169 completes the toggle block 166–169 that btnRead_Click fetches together.
            mLED = !mLED;
            if (mLED == true) {
                txtLED.Text = "ON";
            }
            else {
                txtLED.Text = "OFF";
            }
            txtLED.ForeColor = Color.Blue;

            SendDataBoolean(169, mLED);
        }

        /// <summary>
        /// Side-specific parameters come in pairs. Left ids are in the 17x–18x range and right ids
        /// are the matching 19x–20x, e.g. LMin 176 ↔ RMin 192, LMk 188 ↔ RMk 204. Keep the pairs
        /// aligned when adding entries.
        /// </summary>
        void btnLMin_Click(object sender, EventArgs e) {
            try {
                mLMin = ushort.Parse(txtLMin.Text, NumberStyles.Number);
                // Id 176 pairs with 192 in btnRMin_Click. Both are sent as 2-byte ushorts, so the
                // two sides stay the same width.
                SendDataUInt16(176, BitConverter.GetBytes(mLMin));
                txtLMin.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLMax_Click(object sender, EventArgs e) {
            try {
                mLMax = ushort.Parse(txtLMax.Text, NumberStyles.Number);
                SendDataUInt16(177, BitConverter.GetBytes(mLMax));
                txtLMax.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLCnPixel_Click(object sender, EventArgs e) {
            try {
                // float.Parse uses the current culture's decimal separator. On a machine using a
                // comma as the decimal mark, "1.5" is read with '.' as a group separator and
                // becomes 15, not 1.5.
                mLCnPixel = float.Parse(txtLCnPixel.Text, NumberStyles.Number);
                // A float is sent as its 4-byte IEEE 754 single representation in machine byte
                // order.
                SendDataSingle(178, BitConverter.GetBytes(mLCnPixel));
                txtLCnPixel.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLMX3_Click(object sender, EventArgs e) {
            try {
                // Example: 0.5 is the single 0x3F000000, which goes out as bytes 0x00, 0x00, 0x00,
                // 0x3F on a little-endian machine.
                mLMX3 = float.Parse(txtLMX3.Text, NumberStyles.Number);
                SendDataSingle(179, BitConverter.GetBytes(mLMX3));
                txtLMX3.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLMX2_Click(object sender, EventArgs e) {
            try {
                // NumberStyles.Number does not include AllowExponent, so scientific input such as
                // "1e-3" throws and nothing is sent. Write it as "0.001" instead.
                mLMX2 = float.Parse(txtLMX2.Text, NumberStyles.Number);
                SendDataSingle(180, BitConverter.GetBytes(mLMX2));
                txtLMX2.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLMX1_Click(object sender, EventArgs e) {
            try {
                // A float keeps about 7 significant digits. "16777217" parses to 16777216, and
                // that rounded value is what gets cached and sent.
                mLMX1 = float.Parse(txtLMX1.Text, NumberStyles.Number);
                SendDataSingle(181, BitConverter.GetBytes(mLMX1));
                txtLMX1.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLPX3_Click(object sender, EventArgs e) {
            try {
                // Ids 182–184 carry the three PX values, immediately after the three MX values at
                // 179–181.
                mLPX3 = float.Parse(txtLPX3.Text, NumberStyles.Number);
                SendDataSingle(182, BitConverter.GetBytes(mLPX3));
                txtLPX3.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLPX2_Click(object sender, EventArgs e) {
            try {
                mLPX2 = float.Parse(txtLPX2.Text, NumberStyles.Number);
                SendDataSingle(183, BitConverter.GetBytes(mLPX2));
                txtLPX2.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLPX1_Click(object sender, EventArgs e) {
            try {
                mLPX1 = float.Parse(txtLPX1.Text, NumberStyles.Number);
                SendDataSingle(184, BitConverter.GetBytes(mLPX1));
                txtLPX1.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRMin_Click(object sender, EventArgs e) {
            try {
                // Id 192 is id 176 plus 16, matching btnLMin_Click.
                mRMin = ushort.Parse(txtRMin.Text, NumberStyles.Number);
                SendDataUInt16(192, BitConverter.GetBytes(mRMin));
                txtRMin.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRMax_Click(object sender, EventArgs e) {
            try {
                mRMax = ushort.Parse(txtRMax.Text, NumberStyles.Number);
                SendDataUInt16(193, BitConverter.GetBytes(mRMax));
                txtRMax.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRCnPixel_Click(object sender, EventArgs e) {
            try {
                // Id 194 is 178 plus 16. It uses the same float parsing and 4-byte send as the
                // left side.
                mRCnPixel = float.Parse(txtRCnPixel.Text, NumberStyles.Number);
                SendDataSingle(194, BitConverter.GetBytes(mRCnPixel));
                txtRCnPixel.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRMX3_Click(object sender, EventArgs e) {
            try {
                // Ids 195–200 mirror the left side's 179–184 at offset 16, in the same MX3, MX2,
                // MX1, PX3, PX2, PX1 order.
                mRMX3 = float.Parse(txtRMX3.Text, NumberStyles.Number);
                SendDataSingle(195, BitConverter.GetBytes(mRMX3));
                txtRMX3.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRMX2_Click(object sender, EventArgs e) {
            try {
                mRMX2 = float.Parse(txtRMX2.Text, NumberStyles.Number);
                SendDataSingle(196, BitConverter.GetBytes(mRMX2));
                txtRMX2.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRMX1_Click(object sender, EventArgs e) {
            try {
                mRMX1 = float.Parse(txtRMX1.Text, NumberStyles.Number);
                SendDataSingle(197, BitConverter.GetBytes(mRMX1));
                txtRMX1.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRPX3_Click(object sender, EventArgs e) {
            try {
                mRPX3 = float.Parse(txtRPX3.Text, NumberStyles.Number);
                SendDataSingle(198, BitConverter.GetBytes(mRPX3));
                txtRPX3.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRPX2_Click(object sender, EventArgs e) {
            try {
                mRPX2 = float.Parse(txtRPX2.Text, NumberStyles.Number);
                SendDataSingle(199, BitConverter.GetBytes(mRPX2));
                txtRPX2.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRPX1_Click(object sender, EventArgs e) {
            try {
                mRPX1 = float.Parse(txtRPX1.Text, NumberStyles.Number);
                SendDataSingle(200, BitConverter.GetBytes(mRPX1));
                txtRPX1.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        /// <summary>
        /// Ids 171–174 (L/R/B/T space) sit between the toggle ids 166–169 and LMin 176. Id 170 is
        /// read but has no edit handler here.
        /// </summary>
        void btnLSpace_Click(object sender, EventArgs e) {
            try {
                mLSpace = ushort.Parse(txtLSpace.Text, NumberStyles.Number);
                SendDataUInt16(171, BitConverter.GetBytes(mLSpace));
                txtLSpace.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        /// <summary>
        /// Unlike the L/R parameter pairs, the space ids are not offset by 16. Right space is 172,
        /// right next to left space at 171.
        /// </summary>
        void btnRSpace_Click(object sender, EventArgs e) {
            try {
                mRSpace = ushort.Parse(txtRSpace.Text, NumberStyles.Number);
                SendDataUInt16(172, BitConverter.GetBytes(mRSpace));
                txtRSpace.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnBSpace_Click(object sender, EventArgs e) {
            try {
                mBSpace = ushort.Parse(txtBSpace.Text, NumberStyles.Number);
                SendDataUInt16(173, BitConverter.GetBytes(mBSpace));
                txtBSpace.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnTSpace_Click(object sender, EventArgs e) {
            try {
                mTSpace = ushort.Parse(txtTSpace.Text, NumberStyles.Number);
                SendDataUInt16(174, BitConverter.GetBytes(mTSpace));
                txtTSpace.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLCt_Click(object sender, EventArgs e) {
            try {
                // Ids 185–187 belong to the left range. The right-side equivalents are 201–203 in
                // btnRCt_Click through btnRGn_Click.
                mLCt = ushort.Parse(txtLCt.Text, NumberStyles.Number);
                SendDataUInt16(185, BitConverter.GetBytes(mLCt));
                txtLCt.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLNs_Click(object sender, EventArgs e) {
            try {
                mLNs = ushort.Parse(txtLNs.Text, NumberStyles.Number);
                SendDataUInt16(186, BitConverter.GetBytes(mLNs));
                txtLNs.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLGn_Click(object sender, EventArgs e) {
            try {
                mLGn = ushort.Parse(txtLGn.Text, NumberStyles.Number);
                SendDataUInt16(187, BitConverter.GetBytes(mLGn));
                txtLGn.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRCt_Click(object sender, EventArgs e) {
            try {
                // Id 201 is 185 plus 16, following the pairing kept by the other right-side
                // handlers.
                mRCt = ushort.Parse(txtRCt.Text, NumberStyles.Number);
                SendDataUInt16(201, BitConverter.GetBytes(mRCt));
                txtRCt.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRNs_Click(object sender, EventArgs e) {
            try {
                mRNs = ushort.Parse(txtRNs.Text, NumberStyles.Number);
                SendDataUInt16(202, BitConverter.GetBytes(mRNs));
                txtRNs.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRGn_Click(object sender, EventArgs e) {
            try {
                mRGn = ushort.Parse(txtRGn.Text, NumberStyles.Number);
                SendDataUInt16(203, BitConverter.GetBytes(mRGn));
                txtRGn.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        /// <summary>
        /// Reset is delegated to the main form's handler with null sender and args. That handler
        /// must not depend on either.
        /// </summary>
        void btnReset_Click(object sender, EventArgs e) {
            // pFrmMain must reference the main form before this button is used. If it is null, the
            // call throws NullReferenceException from this click handler.
            pFrmMain.btnMainReset_Click(null, null);
        }
        public void Reset_Child() {
        }
        void btnQuit_Click(object sender, EventArgs e) {
            // Closing sends nothing. It neither requests id 175 nor resends any cached field.
            Close();
        }

        /// <summary>
        /// Saving is done by requesting id 175, not by sending a value. The device treats a request
        /// for this id as the save trigger.
        /// </summary>
        void btnSaveNow_Click(object sender, EventArgs e) {
            // No value or colour changes here, so text boxes already turned blue by edits stay
            // blue after this request.
            RequestData(175);
        }

        /// <summary>
        /// This toggle only changes the local flag and label.
        /// </summary>
        void btnWheel_Click(object sender, EventArgs e) {
            // Unlike the other toggles, this one turns the text blue without sending anything.
            // Here blue does not mean the value reached the device.
            mWheel = !mWheel;
            if (mWheel == true) {
                txtWheel.Text = "ON";
            }
            else {
                txtWheel.Text = "OFF";
            }
            txtWheel.ForeColor = Color.Blue;
        }

        /// <summary>
        /// Screen center and ratio are floats at 128–131. The key settings that follow use 132–135
        /// and 138–139 as ushort.
        /// </summary>
        void btnScreenCenterX_Click(object sender, EventArgs e) {
            try {
                mScreenCenterX = float.Parse(txtScreenCenterX.Text, NumberStyles.Number);
                // Example: 1.0 is the single 0x3F800000, sent as 0x00, 0x00, 0x80, 0x3F on a
                // little-endian machine.
                SendDataSingle(128, BitConverter.GetBytes(mScreenCenterX));
                txtScreenCenterX.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnScreenCenterY_Click(object sender, EventArgs e) {
            try {
                mScreenCenterY = float.Parse(txtScreenCenterY.Text, NumberStyles.Number);
                SendDataSingle(129, BitConverter.GetBytes(mScreenCenterY));
                txtScreenCenterY.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnScreenRatioX_Click(object sender, EventArgs e) {
            try {
                mScreenRatioX = float.Parse(txtScreenRatioX.Text, NumberStyles.Number);
                SendDataSingle(130, BitConverter.GetBytes(mScreenRatioX));
                txtScreenRatioX.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnScreenRatioY_Click(object sender, EventArgs e) {
            try {
                mScreenRatioY = float.Parse(txtScreenRatioY.Text, NumberStyles.Number);
                SendDataSingle(131, BitConverter.GetBytes(mScreenRatioY));
                txtScreenRatioY.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        /// <summary>
        /// Key ids are paired as code then count: wheel 134/135, calibration 132/133, buzzer
        /// 138/139.
        /// </summary>
        void btnWheelKey_Click(object sender, EventArgs e) {
            try {
                mWheelKey = ushort.Parse(txtWheelKey.Text, NumberStyles.Number);
                // Id 134 is the wheel key code and 135 its count. Both are sent as ushorts, so
                // each accepts 0–65535.
                SendDataUInt16(134, BitConverter.GetBytes(mWheelKey));
                txtWheelKey.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnWheelKeyNum_Click(object sender, EventArgs e) {
            try {
                mWheelKeyNum = ushort.Parse(txtWheelKeyNum.Text, NumberStyles.Number);
                SendDataUInt16(135, BitConverter.GetBytes(mWheelKeyNum));
                txtWheelKeyNum.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnCalibrationKey_Click(object sender, EventArgs e) {
            try {
                mCalibrationKey = ushort.Parse(txtCalibrationKey.Text, NumberStyles.Number);
                // The calibration pair, 132 and 133, comes before the wheel pair, 134 and 135, in
                // id order, even though its buttons come later here.
                SendDataUInt16(132, BitConverter.GetBytes(mCalibrationKey));
                txtCalibrationKey.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnCalibrationKeyNum_Click(object sender, EventArgs e) {
            try {
                mCalibrationKeyNum = ushort.Parse(txtCalibrationKeyNum.Text, NumberStyles.Number);
                SendDataUInt16(133, BitConverter.GetBytes(mCalibrationKeyNum));
                txtCalibrationKeyNum.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnBuzzerKey_Click(object sender, EventArgs e) {
            try {
                mBuzzerKey = ushort.Parse(txtBuzzerKey.Text, NumberStyles.Number);
                // The buzzer key pair skips 136 and 137 and lands at 138 and 139.
                SendDataUInt16(138, BitConverter.GetBytes(mBuzzerKey));
                txtBuzzerKey.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnBuzzerKeyNum_Click(object sender, EventArgs e) {
            try {
                mBuzzerKeyNum = ushort.Parse(txtBuzzerKeyNum.Text, NumberStyles.Number);
                SendDataUInt16(139, BitConverter.GetBytes(mBuzzerKeyNum));
                txtBuzzerKeyNum.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        /// <summary>
        /// The serial number and firmware versions are 32-bit unsigned values, 0 to 4294967295,
        /// sent as 4 bytes. Id 137 is the serial number, and 140–142 are the main, left and right
        /// firmware versions.
        /// </summary>
        void btnSerialNumber_Click(object sender, EventArgs e) {
            try {
                // uint.Parse with NumberStyles.Number accepts "4,294,967,295". "4294967296" throws
                // OverflowException and "-1" is rejected, so nothing is sent.
                mSerialNumber = uint.Parse(txtSerialNumber.Text, NumberStyles.Number);
                // Example: 70000 is 0x00011170, sent as 0x70, 0x11, 0x01, 0x00 on a little-endian
                // machine.
                SendDataUInt32(137, BitConverter.GetBytes(mSerialNumber));
                txtSerialNumber.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnFirmVerMain_Click(object sender, EventArgs e) {
            try {
                mFirmVerMain = uint.Parse(txtFirmVerMain.Text, NumberStyles.Number);
                // The value must be typed as one integer. "1.2" is not integral, so it throws, and
                // the version is not sent.
                SendDataUInt32(140, BitConverter.GetBytes(mFirmVerMain));
                txtFirmVerMain.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnFirmVerLeft_Click(object sender, EventArgs e) {
            try {
                mFirmVerLeft = uint.Parse(txtFirmVerLeft.Text, NumberStyles.Number);
                SendDataUInt32(141, BitConverter.GetBytes(mFirmVerLeft));
                txtFirmVerLeft.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnFirmVerRight_Click(object sender, EventArgs e) {
            try {
                mFirmVerRight = uint.Parse(txtFirmVerRight.Text, NumberStyles.Number);
                SendDataUInt32(142, BitConverter.GetBytes(mFirmVerRight));
                txtFirmVerRight.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLMk_Click(object sender, EventArgs e) {
            try {
                // Ids 188 and 189 close the left block 176–189. btnRead_Click fetches them with
                // 185–187.
                mLMk = float.Parse(txtLMk.Text, NumberStyles.Number);
                SendDataSingle(188, BitConverter.GetBytes(mLMk));
                txtLMk.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLPk_Click(object sender, EventArgs e) {
            try {
                mLPk = float.Parse(txtLPk.Text, NumberStyles.Number);
                SendDataSingle(189, BitConverter.GetBytes(mLPk));
                txtLPk.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRMk_Click(object sender, EventArgs e) {
            try {
                // Id 204 is 188 plus 16, and 205 is 189 plus 16, as with the other right-side
                // floats.
                mRMk = float.Parse(txtRMk.Text, NumberStyles.Number);
                SendDataSingle(204, BitConverter.GetBytes(mRMk));
                txtRMk.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRPk_Click(object sender, EventArgs e) {
            try {
                mRPk = float.Parse(txtRPk.Text, NumberStyles.Number);
                SendDataSingle(205, BitConverter.GetBytes(mRPk));
                txtRPk.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        /// <summary>
        /// Id 115 sits inside the 112–118 block of click, wheel and filter settings, not with the
        /// screen sizes at 161/162.
        /// </summary>
        void btnHHHSize_Click(object sender, EventArgs e) {
            try {
                // This is a ushort like the screen sizes, but it goes to id 115, not to 161 or
                // 162.
                mHHHSize = ushort.Parse(txtHHHSize.Text, NumberStyles.Number);
                SendDataUInt16(115, BitConverter.GetBytes(mHHHSize));
                txtHHHSize.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRightClickArea_Click(object sender, EventArgs e) {
            try {
                // Within the 112–115 block the types differ. 112 is a float while 113–115 are
                // ushorts, so each handler's parser and SendData call must match its id.
                mRightClickArea = float.Parse(txtRightClickArea.Text, NumberStyles.Number);
                SendDataSingle(112, BitConverter.GetBytes(mRightClickArea));
                txtRightClickArea.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRightClickTime_Click(object sender, EventArgs e) {
            try {
                // Same ushort pattern: "250" is sent to id 113 as bytes 0xFA, 0x00.
                mRightClickTime = ushort.Parse(txtRightClickTime.Text, NumberStyles.Number);
                SendDataUInt16(113, BitConverter.GetBytes(mRightClickTime));
                txtRightClickTime.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnWheelSpeed_Click(object sender, EventArgs e) {
            try {
                // Id 114 is sent as a ushort. btnRead_Click fetches it paired with 115.
                mWheelSpeed = ushort.Parse(txtWheelSpeed.Text, NumberStyles.Number);
                SendDataUInt16(114, BitConverter.GetBytes(mWheelSpeed));
                txtWheelSpeed.ForeColor = Color.Blue;
            }
            catch {
            }
        }


        /// <summary>
        /// The distortion state is sent as a plain ushort. Any value 0–65535 is passed through
        /// without range checking here.
        /// </summary>
        void btnDistortionState_Click(object sender, EventArgs e) {
            try {
                mDistortionState = ushort.Parse(txtDistortionState.Text, NumberStyles.Number);
                SendDataUInt16(119, BitConverter.GetBytes(mDistortionState));
                txtDistortionState.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        /// <summary>
        /// User corner, MK and PK factors are floats. Left uses 208–210 and right uses 224–226.
        /// </summary>
        void btnLUserCorner_Click(object sender, EventArgs e) {
            try {
                // The cached fields here are named mLeftUser… while the controls use txtLUser….
                // The id, not the name, decides where the value goes.
                mLeftUserCorner = float.Parse(txtLUserCorner.Text, NumberStyles.Number);
                SendDataSingle(208, BitConverter.GetBytes(mLeftUserCorner));
                txtLUserCorner.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLUserMK_Click(object sender, EventArgs e) {
            try {
                mLeftUserMK = float.Parse(txtLUserMK.Text, NumberStyles.Number);
                SendDataSingle(209, BitConverter.GetBytes(mLeftUserMK));
                txtLUserMK.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnLUserPK_Click(object sender, EventArgs e) {
            try {
                mLeftUserPK = float.Parse(txtLUserPK.Text, NumberStyles.Number);
                SendDataSingle(210, BitConverter.GetBytes(mLeftUserPK));
                txtLUserPK.ForeColor = Color.Blue;
            }
            catch {
            }
        }
        void btnRUserCorner_Click(object sender, EventArgs e) {
            try {
                // Id 224 is 208 plus 16, the same left-to-right offset used for the 176/192 block.
                mRightUserCorner = float.Parse(txtRUserCorner.Text, NumberStyles.Number);
                SendDataSingle(224, BitConverter.GetBytes(mRightUserCorner));
                txtRUserCorner.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRUserMK_Click(object sender, EventArgs e) {
            try {
                mRightUserMK = float.Parse(txtRUserMK.Text, NumberStyles.Number);
                SendDataSingle(225, BitConverter.GetBytes(mRightUserMK));
                txtRUserMK.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        void btnRUserPK_Click(object sender, EventArgs e) {
            try {
                mRightUserPK = float.Parse(txtRUserPK.Text, NumberStyles.Number);
                SendDataSingle(226, BitConverter.GetBytes(mRightUserPK));
                txtRUserPK.ForeColor = Color.Blue;
            }
            catch {
            }
        }

        /// <summary>
        /// Ids 116 and 117 are boolean filter switches, and 118 is the float manual filter value.
        /// Sending 118 does not change the auto/manual switch at 117.
        /// </summary>
        void btnFilterUse_Click(object sender, EventArgs e) {
            // Same flip-then-send pattern as the other toggles. btnRead_Click fetches 116–118
            // together, so a read realigns mFilterUse before its next flip.
            mFilterUse = !mFilterUse;
            if (mFilterUse == true) {
                txtFilterUse.Text = "ON";
            }
            else {
                txtFilterUse.Text = "OFF";
            }
            txtFilterUse.ForeColor = Color.Blue;

            SendDataBoolean(116, mFilterUse);
        }

        void btnFilterAuto_Click(object sender, EventArgs e) {
            mFilterAuto = !mFilterAuto;
            // The boolean is tested the same way as the ON/OFF toggles. Only the two display
            // strings differ.
            if (mFilterAuto == true) {
                // The label text is display only. The device receives only the boolean.
                txtFilterAuto.Text = "자동";
            }
            else {
                txtFilterAuto.Text = "수동";
            }
            txtFilterAuto.ForeColor = Color.Blue;

            // The flag goes to id 117. The manual value at 118 is sent separately by
            // btnFilterManualValue_Click.
            SendDataBoolean(117, mFilterAuto);
        }

        void btnFilterManualValue_Click(object sender, EventArgs e) {
            try {
                // The manual filter value is a float at 118. Like the other float handlers, it
                // depends on the current culture's decimal separator and rejects exponent
                // notation.
                mFilterManualValue = float.Parse(txtFilterManualValue.Text, NumberStyles.Number);
                // After this send the text turns blue. A parse failure leaves the colour, the
                // cached value and the device unchanged.
                SendDataSingle(118, BitConverter.GetBytes(mFilterManualValue));
                txtFilterManualValue.ForeColor = Color.Blue;
            }
            catch {
            }

        }
    }
}
