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

            RequestData(166);
            RequestData(167);
            RequestData(168);
            RequestData(169);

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

            RequestData(136);

            RequestData(137);

            RequestData(138);
            RequestData(139);
            RequestData(140);
            RequestData(141);
            RequestData(142);

            RequestData(123);
            RequestData(124);
            RequestData(125);

            RequestData(244);
            RequestData(245);

            // 127 is requested last, after the 24x group.
            RequestData(127);
        }

        /// <summary>
        /// Every numeric edit handler below follows the same pattern. The text turns blue first,
        /// then the field is assigned only if parsing succeeds, then the new value goes to the
        /// device. If parsing fails or overflows, the catch swallows the exception. The text stays
        /// blue, the field keeps its previous value, and nothing is sent.
        /// </summary>
        void btnPixel_Click(object sender, EventArgs e) {
            try {
                txtPixel.ForeColor = Color.Blue;
                // NumberStyles.Number accepts a sign, thousands separators and a decimal point in
                // the current culture. A ushort still needs an integral value from 0 to 65535.
                // "1,024" parses to 1024, while "70000", "-1" and "1.5" throw and send nothing.
                mPixel = 	ushort.Parse(txtPixel.Text, NumberStyles.Number);
                // BitConverter emits the machine's byte order, which is little-endian on x86/x64
                // Windows. So 1024 goes out as bytes 0x00, 0x04.
                SendDataUInt16(160, BitConverter.GetBytes(mPixel));
            }
            catch {
            }
        }

        void btnHSize_Click(object sender, EventArgs e) {
            try {
                txtHSize.ForeColor = Color.Blue;
                mHSize = ushort.Parse(txtHSize.Text, NumberStyles.Number);
                SendDataUInt16(161, BitConverter.GetBytes(mHSize));
            }
            catch {
            }
        }

        void btnVSize_Click(object sender, EventArgs e) {
            try {
                txtVSize.ForeColor = Color.Blue;
                mVSize = ushort.Parse(txtVSize.Text, NumberStyles.Number);
                SendDataUInt16(162, BitConverter.GetBytes(mVSize));
            }
            catch {
            }
        }

        void btnPuckSize_Click(object sender, EventArgs e) {
            try {
                txtPuckSize.ForeColor = Color.Blue;
                mPuckSize = ushort.Parse(txtPuckSize.Text, NumberStyles.Number);
                SendDataUInt16(163, BitConverter.GetBytes(mPuckSize));
            }
            catch {
            }
        }

        void btnOnTime_Click(object sender, EventArgs e) {
            try {
                txtOnTime.ForeColor = Color.Blue;
                mOnTime = ushort.Parse(txtOnTime.Text, NumberStyles.Number);
                SendDataUInt16(164, BitConverter.GetBytes(mOnTime));
            }
            catch {
            }
        }

        void btnOffTime_Click(object sender, EventArgs e) {
            try {
                txtOffTime.ForeColor = Color.Blue;
                mOffTime = ushort.Parse(txtOffTime.Text, NumberStyles.Number);
                SendDataUInt16(165, BitConverter.GetBytes(mOffTime));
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
            mSerial = !mSerial;
            if (mSerial == true) {
                txtSerial.Text = "ON";
            }
            else {
                txtSerial.Text = "OFF";
            }
            txtSerial.ForeColor = Color.Blue;

            // The new state goes out as a boolean. The label text shown does not affect what is
            // sent.
            SendDataBoolean(166, mSerial);
        }

        void btnUSB_Click(object sender, EventArgs e) {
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
                txtLMin.ForeColor = Color.Blue;
                mLMin = ushort.Parse(txtLMin.Text, NumberStyles.Number);
                SendDataUInt16(176, BitConverter.GetBytes(mLMin));
            }
            catch {
            }
        }

        void btnLMax_Click(object sender, EventArgs e) {
            try {
                txtLMax.ForeColor = Color.Blue;
                mLMax = ushort.Parse(txtLMax.Text, NumberStyles.Number);
                SendDataUInt16(177, BitConverter.GetBytes(mLMax));
            }
            catch {
            }
        }

        void btnLCnPixel_Click(object sender, EventArgs e) {
            try {
                txtLCnPixel.ForeColor = Color.Blue;
                // float.Parse uses the current culture's decimal separator. On a machine using a
                // comma as the decimal mark, "1.5" is read with '.' as a group separator and
                // becomes 15, not 1.5.
                mLCnPixel = float.Parse(txtLCnPixel.Text, NumberStyles.Number);
                // A float is sent as its 4-byte IEEE 754 single representation in machine byte
                // order.
                SendDataSingle(178, BitConverter.GetBytes(mLCnPixel));
            }
            catch {
            }
        }

        void btnLMX3_Click(object sender, EventArgs e) {
            try {
                txtLMX3.ForeColor = Color.Blue;
                mLMX3 = float.Parse(txtLMX3.Text, NumberStyles.Number);
                SendDataSingle(179, BitConverter.GetBytes(mLMX3));
            }
            catch {
            }
        }

        void btnLMX2_Click(object sender, EventArgs e) {
            try {
                txtLMX2.ForeColor = Color.Blue;
                mLMX2 = float.Parse(txtLMX2.Text, NumberStyles.Number);
                SendDataSingle(180, BitConverter.GetBytes(mLMX2));
            }
            catch {
            }
        }

        void btnLMX1_Click(object sender, EventArgs e) {
            try {
                txtLMX1.ForeColor = Color.Blue;
                mLMX1 = float.Parse(txtLMX1.Text, NumberStyles.Number);
                SendDataSingle(181, BitConverter.GetBytes(mLMX1));
            }
            catch {
            }
        }

        void btnLPX3_Click(object sender, EventArgs e) {
            try {
                txtLPX3.ForeColor = Color.Blue;
                mLPX3 = float.Parse(txtLPX3.Text, NumberStyles.Number);
                SendDataSingle(182, BitConverter.GetBytes(mLPX3));
            }
            catch {
            }
        }

        void btnLPX2_Click(object sender, EventArgs e) {
            try {
                txtLPX2.ForeColor = Color.Blue;
                mLPX2 = float.Parse(txtLPX2.Text, NumberStyles.Number);
                SendDataSingle(183, BitConverter.GetBytes(mLPX2));
            }
            catch {
            }
        }

        void btnLPX1_Click(object sender, EventArgs e) {
            try {
                txtLPX1.ForeColor = Color.Blue;
                mLPX1 = float.Parse(txtLPX1.Text, NumberStyles.Number);
                SendDataSingle(184, BitConverter.GetBytes(mLPX1));
            }
            catch {
            }
        }

        void btnRMin_Click(object sender, EventArgs e) {
            try {
                txtRMin.ForeColor = Color.Blue;
                mRMin = ushort.Parse(txtRMin.Text, NumberStyles.Number);
                SendDataUInt16(192, BitConverter.GetBytes(mRMin));
            }
            catch {
            }
        }

        void btnRMax_Click(object sender, EventArgs e) {
            try {
                txtRMax.ForeColor = Color.Blue;
                mRMax = ushort.Parse(txtRMax.Text, NumberStyles.Number);
                SendDataUInt16(193, BitConverter.GetBytes(mRMax));
            }
            catch {
            }
        }

        void btnRCnPixel_Click(object sender, EventArgs e) {
            try {
                txtRCnPixel.ForeColor = Color.Blue;
                mRCnPixel = float.Parse(txtRCnPixel.Text, NumberStyles.Number);
                SendDataSingle(194, BitConverter.GetBytes(mRCnPixel));
            }
            catch {
            }
        }

        void btnRMX3_Click(object sender, EventArgs e) {
            try {
                txtRMX3.ForeColor = Color.Blue;
                mRMX3 = float.Parse(txtRMX3.Text, NumberStyles.Number);
                SendDataSingle(195, BitConverter.GetBytes(mRMX3));
            }
            catch {
            }
        }

        void btnRMX2_Click(object sender, EventArgs e) {
            try {
                txtRMX2.ForeColor = Color.Blue;
                mRMX2 = float.Parse(txtRMX2.Text, NumberStyles.Number);
                SendDataSingle(196, BitConverter.GetBytes(mRMX2));
            }
            catch {
            }
        }

        void btnRMX1_Click(object sender, EventArgs e) {
            try {
                txtRMX1.ForeColor = Color.Blue;
                mRMX1 = float.Parse(txtRMX1.Text, NumberStyles.Number);
                SendDataSingle(197, BitConverter.GetBytes(mRMX1));
            }
            catch {
            }
        }

        void btnRPX3_Click(object sender, EventArgs e) {
            try {
                txtRPX3.ForeColor = Color.Blue;
                mRPX3 = float.Parse(txtRPX3.Text, NumberStyles.Number);
                SendDataSingle(198, BitConverter.GetBytes(mRPX3));
            }
            catch {
            }
        }

        void btnRPX2_Click(object sender, EventArgs e) {
            try {
                txtRPX2.ForeColor = Color.Blue;
                mRPX2 = float.Parse(txtRPX2.Text, NumberStyles.Number);
                SendDataSingle(199, BitConverter.GetBytes(mRPX2));
            }
            catch {
            }
        }

        void btnRPX1_Click(object sender, EventArgs e) {
            try {
                txtRPX1.ForeColor = Color.Blue;
                mRPX1 = float.Parse(txtRPX1.Text, NumberStyles.Number);
                SendDataSingle(200, BitConverter.GetBytes(mRPX1));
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
                txtLSpace.ForeColor = Color.Blue;
                mLSpace = ushort.Parse(txtLSpace.Text, NumberStyles.Number);
                SendDataUInt16(171, BitConverter.GetBytes(mLSpace));
            }
            catch {
            }
        }

        void btnRSpace_Click(object sender, EventArgs e) {
            try {
                txtRSpace.ForeColor = Color.Blue;
                mRSpace = ushort.Parse(txtRSpace.Text, NumberStyles.Number);
                SendDataUInt16(172, BitConverter.GetBytes(mRSpace));
            }
            catch {
            }
        }

        void btnBSpace_Click(object sender, EventArgs e) {
            try {
                txtBSpace.ForeColor = Color.Blue;
                mBSpace = ushort.Parse(txtBSpace.Text, NumberStyles.Number);
                SendDataUInt16(173, BitConverter.GetBytes(mBSpace));
            }
            catch {
            }
        }

        void btnTSpace_Click(object sender, EventArgs e) {
            try {
                txtTSpace.ForeColor = Color.Blue;
                mTSpace = ushort.Parse(txtTSpace.Text, NumberStyles.Number);
                SendDataUInt16(174, BitConverter.GetBytes(mTSpace));
            }
            catch {
            }
        }

        void btnLCt_Click(object sender, EventArgs e) {
            try {
                txtLCt.ForeColor = Color.Blue;
                mLCt = ushort.Parse(txtLCt.Text, NumberStyles.Number);
                SendDataUInt16(185, BitConverter.GetBytes(mLCt));
            }
            catch {
            }
        }

        void btnLNs_Click(object sender, EventArgs e) {
            try {
                txtLNs.ForeColor = Color.Blue;
                mLNs = ushort.Parse(txtLNs.Text, NumberStyles.Number);
                SendDataUInt16(186, BitConverter.GetBytes(mLNs));
            }
            catch {
            }
        }

        void btnLGn_Click(object sender, EventArgs e) {
            try {
                txtLGn.ForeColor = Color.Blue;
                mLGn = ushort.Parse(txtLGn.Text, NumberStyles.Number);
                SendDataUInt16(187, BitConverter.GetBytes(mLGn));
            }
            catch {
            }
        }

        void btnRCt_Click(object sender, EventArgs e) {
            try {
                txtRCt.ForeColor = Color.Blue;
                mRCt = ushort.Parse(txtRCt.Text, NumberStyles.Number);
                SendDataUInt16(201, BitConverter.GetBytes(mRCt));
            }
            catch {
            }
        }

        void btnRNs_Click(object sender, EventArgs e) {
            try {
                txtRNs.ForeColor = Color.Blue;
                mRNs = ushort.Parse(txtRNs.Text, NumberStyles.Number);
                SendDataUInt16(202, BitConverter.GetBytes(mRNs));
            }
            catch {
            }
        }

        void btnRGn_Click(object sender, EventArgs e) {
            try {
                txtRGn.ForeColor = Color.Blue;
                mRGn = ushort.Parse(txtRGn.Text, NumberStyles.Number);
                SendDataUInt16(203, BitConverter.GetBytes(mRGn));
            }
            catch {
            }
        }

        /// <summary>
        /// Reset is delegated to the main form's handler with null sender and args. That handler
        /// must not depend on either.
        /// </summary>
        void btnReset_Click(object sender, EventArgs e) {
            pFrmMain.btnMainReset_Click(null, null);
        }
        public void Reset_Child() {
        }
        void btnQuit_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Saving is done by requesting id 175, not by sending a value. The device treats a request
        /// for this id as the save trigger.
        /// </summary>
        void btnSaveNow_Click(object sender, EventArgs e) {
            RequestData(175);
        }

        /// <summary>
        /// This toggle only changes the local flag and label.
        /// </summary>
        void btnWheel_Click(object sender, EventArgs e) {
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
                txtScreenCenterX.ForeColor = Color.Blue;
                mScreenCenterX = float.Parse(txtScreenCenterX.Text, NumberStyles.Number);
                SendDataSingle(128, BitConverter.GetBytes(mScreenCenterX));
            }
            catch {
            }
        }

        void btnScreenCenterY_Click(object sender, EventArgs e) {
            try {
                txtScreenCenterY.ForeColor = Color.Blue;
                mScreenCenterY = float.Parse(txtScreenCenterY.Text, NumberStyles.Number);
                SendDataSingle(129, BitConverter.GetBytes(mScreenCenterY));
            }
            catch {
            }
        }

        void btnScreenRatioX_Click(object sender, EventArgs e) {
            try {
                txtScreenRatioX.ForeColor = Color.Blue;
                mScreenRatioX = float.Parse(txtScreenRatioX.Text, NumberStyles.Number);
                SendDataSingle(130, BitConverter.GetBytes(mScreenRatioX));
            }
            catch {
            }
        }

        void btnScreenRatioY_Click(object sender, EventArgs e) {
            try {
                txtScreenRatioY.ForeColor = Color.Blue;
                mScreenRatioY = float.Parse(txtScreenRatioY.Text, NumberStyles.Number);
                SendDataSingle(131, BitConverter.GetBytes(mScreenRatioY));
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
                txtWheelKey.ForeColor = Color.Blue;
                mWheelKey = ushort.Parse(txtWheelKey.Text, NumberStyles.Number);
                SendDataUInt16(134, BitConverter.GetBytes(mWheelKey));
            }
            catch {
            }
        }

        void btnWheelKeyNum_Click(object sender, EventArgs e) {
            try {
                txtWheelKeyNum.ForeColor = Color.Blue;
                mWheelKeyNum = ushort.Parse(txtWheelKeyNum.Text, NumberStyles.Number);
                SendDataUInt16(135, BitConverter.GetBytes(mWheelKeyNum));
            }
            catch {
            }
        }

        void btnCalibrationKey_Click(object sender, EventArgs e) {
            try {
                txtCalibrationKey.ForeColor = Color.Blue;
                mCalibrationKey = ushort.Parse(txtCalibrationKey.Text, NumberStyles.Number);
                SendDataUInt16(132, BitConverter.GetBytes(mCalibrationKey));
            }
            catch {
            }
        }

        void btnCalibrationKeyNum_Click(object sender, EventArgs e) {
            try {
                txtCalibrationKeyNum.ForeColor = Color.Blue;
                mCalibrationKeyNum = ushort.Parse(txtCalibrationKeyNum.Text, NumberStyles.Number);
                SendDataUInt16(133, BitConverter.GetBytes(mCalibrationKeyNum));
            }
            catch {
            }
        }

        void btnBuzzerKey_Click(object sender, EventArgs e) {
            try {
                txtBuzzerKey.ForeColor = Color.Blue;
                mBuzzerKey = ushort.Parse(txtBuzzerKey.Text, NumberStyles.Number);
                SendDataUInt16(138, BitConverter.GetBytes(mBuzzerKey));
            }
            catch {
            }
        }

        void btnBuzzerKeyNum_Click(object sender, EventArgs e) {
            try {
                txtBuzzerKeyNum.ForeColor = Color.Blue;
                mBuzzerKeyNum = ushort.Parse(txtBuzzerKeyNum.Text, NumberStyles.Number);
                SendDataUInt16(139, BitConverter.GetBytes(mBuzzerKeyNum));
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
                txtSerialNumber.ForeColor = Color.Blue;
                mSerialNumber = uint.Parse(txtSerialNumber.Text, NumberStyles.Number);
                SendDataUInt32(137, BitConverter.GetBytes(mSerialNumber));
            }
            catch {
            }
        }

        void btnFirmVerMain_Click(object sender, EventArgs e) {
            try {
                txtFirmVerMain.ForeColor = Color.Blue;
                mFirmVerMain = uint.Parse(txtFirmVerMain.Text, NumberStyles.Number);
                SendDataUInt32(140, BitConverter.GetBytes(mFirmVerMain));
            }
            catch {
            }
        }

        void btnFirmVerLeft_Click(object sender, EventArgs e) {
            try {
                txtFirmVerLeft.ForeColor = Color.Blue;
                mFirmVerLeft = uint.Parse(txtFirmVerLeft.Text, NumberStyles.Number);
                SendDataUInt32(141, BitConverter.GetBytes(mFirmVerLeft));
            }
            catch {
            }
        }

        void btnFirmVerRight_Click(object sender, EventArgs e) {
            try {
                txtFirmVerRight.ForeColor = Color.Blue;
                mFirmVerRight = uint.Parse(txtFirmVerRight.Text, NumberStyles.Number);
                SendDataUInt32(142, BitConverter.GetBytes(mFirmVerRight));
            }
            catch {
            }
        }

        void btnLMk_Click(object sender, EventArgs e) {
            try {
                txtLMk.ForeColor = Color.Blue;
                mLMk = float.Parse(txtLMk.Text, NumberStyles.Number);
                SendDataSingle(188, BitConverter.GetBytes(mLMk));
            }
            catch {
            }
        }

        void btnLPk_Click(object sender, EventArgs e) {
            try {
                txtLPk.ForeColor = Color.Blue;
                mLPk = float.Parse(txtLPk.Text, NumberStyles.Number);
                SendDataSingle(189, BitConverter.GetBytes(mLPk));
            }
            catch {
            }
        }

        void btnRMk_Click(object sender, EventArgs e) {
            try {
                txtRMk.ForeColor = Color.Blue;
                mRMk = float.Parse(txtRMk.Text, NumberStyles.Number);
                SendDataSingle(204, BitConverter.GetBytes(mRMk));
            }
            catch {
            }
        }

        void btnRPk_Click(object sender, EventArgs e) {
            try {
                txtRPk.ForeColor = Color.Blue;
                mRPk = float.Parse(txtRPk.Text, NumberStyles.Number);
                SendDataSingle(205, BitConverter.GetBytes(mRPk));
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
                txtHHHSize.ForeColor = Color.Blue;
                mHHHSize = ushort.Parse(txtHHHSize.Text, NumberStyles.Number);
                SendDataUInt16(115, BitConverter.GetBytes(mHHHSize));
            }
            catch {
            }
        }

        void btnRightClickArea_Click(object sender, EventArgs e) {
            try {
                txtRightClickArea.ForeColor = Color.Blue;
                mRightClickArea = float.Parse(txtRightClickArea.Text, NumberStyles.Number);
                SendDataSingle(112, BitConverter.GetBytes(mRightClickArea));
            }
            catch {
            }
        }

        void btnRightClickTime_Click(object sender, EventArgs e) {
            try {
                txtRightClickTime.ForeColor = Color.Blue;
                mRightClickTime = ushort.Parse(txtRightClickTime.Text, NumberStyles.Number);
                SendDataUInt16(113, BitConverter.GetBytes(mRightClickTime));
            }
            catch {
            }
        }

        void btnWheelSpeed_Click(object sender, EventArgs e) {
            try {
                txtWheelSpeed.ForeColor = Color.Blue;
                mWheelSpeed = ushort.Parse(txtWheelSpeed.Text, NumberStyles.Number);
                SendDataUInt16(114, BitConverter.GetBytes(mWheelSpeed));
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
                txtDistortionState.ForeColor = Color.Blue;
                mDistortionState = ushort.Parse(txtDistortionState.Text, NumberStyles.Number);
                SendDataUInt16(119, BitConverter.GetBytes(mDistortionState));
            }
            catch {
            }
        }

        /// <summary>
        /// User corner, MK and PK factors are floats. Left uses 208–210 and right uses 224–226.
        /// </summary>
        void btnLUserCorner_Click(object sender, EventArgs e) {
            try {
                txtLUserCorner.ForeColor = Color.Blue;
                mLeftUserCorner = float.Parse(txtLUserCorner.Text, NumberStyles.Number);
                SendDataSingle(208, BitConverter.GetBytes(mLeftUserCorner));
            }
            catch {
            }
        }

        void btnLUserMK_Click(object sender, EventArgs e) {
            try {
                txtLUserMK.ForeColor = Color.Blue;
                mLeftUserMK = float.Parse(txtLUserMK.Text, NumberStyles.Number);
                SendDataSingle(209, BitConverter.GetBytes(mLeftUserMK));
            }
            catch {
            }
        }

        void btnLUserPK_Click(object sender, EventArgs e) {
            try {
                txtLUserPK.ForeColor = Color.Blue;
                mLeftUserPK = float.Parse(txtLUserPK.Text, NumberStyles.Number);
                SendDataSingle(210, BitConverter.GetBytes(mLeftUserPK));
            }
            catch {
            }
        }
        void btnRUserCorner_Click(object sender, EventArgs e) {
            try {
                txtRUserCorner.ForeColor = Color.Blue;
                mRightUserCorner = float.Parse(txtRUserCorner.Text, NumberStyles.Number);
                SendDataSingle(224, BitConverter.GetBytes(mRightUserCorner));
            }
            catch {
            }
        }

        void btnRUserMK_Click(object sender, EventArgs e) {
            try {
                txtRUserMK.ForeColor = Color.Blue;
                mRightUserMK = float.Parse(txtRUserMK.Text, NumberStyles.Number);
                SendDataSingle(225, BitConverter.GetBytes(mRightUserMK));
            }
            catch {
            }
        }

        void btnRUserPK_Click(object sender, EventArgs e) {
            try {
                txtRUserPK.ForeColor = Color.Blue;
                mRightUserPK = float.Parse(txtRUserPK.Text, NumberStyles.Number);
                SendDataSingle(226, BitConverter.GetBytes(mRightUserPK));
            }
            catch {
            }
        }

        /// <summary>
        /// Ids 116 and 117 are boolean filter switches, and 118 is the float manual filter value.
        /// Sending 118 does not change the auto/manual switch at 117.
        /// </summary>
        void btnFilterUse_Click(object sender, EventArgs e) {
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
            if (mFilterAuto == true) {
                // The label text is display only. The device receives only the boolean.
                txtFilterAuto.Text = "자동";
            }
            else {
                txtFilterAuto.Text = "수동";
            }
            txtFilterAuto.ForeColor = Color.Blue;

            SendDataBoolean(117, mFilterAuto);
        }

        void btnFilterManualValue_Click(object sender, EventArgs e) {
            try {
                txtFilterManualValue.ForeColor = Color.Blue;
                mFilterManualValue = float.Parse(txtFilterManualValue.Text, NumberStyles.Number);
                SendDataSingle(118, BitConverter.GetBytes(mFilterManualValue));
            }
            catch {
            }

        }
    }
}
