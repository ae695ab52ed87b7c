/*
 * Two button handlers on the configuration form put its text boxes into a known state.
 * btnClear_Click blanks every field in the form's layout. btnDefault_Click fills a subset of those
 * fields from the "Fennoza Touch" section of Default.ini, which sits next to the executable. The
 * two handlers share no state; they only write to the same text boxes. Loading defaults does not
 * clear first, so a box whose key is not read keeps its current text. To get blanks in the boxes
 * that have no default and file values in the others, press Clear and then Default.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace welmeTix
{
    public partial class OLDfrmEtcConfig : Form
    {
        /// <summary>
        /// Blanks every field, including several that btnDefault_Click never loads: txtDeviceMode,
        /// txtDavg, txtAxis_K0–K3, txtAxis_P0–P3, txtCalMode, txtSerialNumber, the three txtFirmVer
        /// boxes and the four Shift boxes. After Clear then Default, those boxes stay empty. When a
        /// text box is added to the form, add it here too, or Clear will leave its old value in
        /// place.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // The assignments are independent of each other, so their order does not matter. The
            // blank lines only group related boxes.
            txtDeviceMode.Text = "";
            txtDavg.Text = "";

            // The K0–K3 and P0–P3 axis boxes, like txtCalMode below, are not among the keys
            // btnDefault_Click reads, so only this method resets them.
            txtAxis_K0.Text = "";
            txtAxis_K1.Text = "";
            txtAxis_K2.Text = "";
            txtAxis_K3.Text = "";

            txtAxis_P0.Text = "";
            txtAxis_P1.Text = "";
            txtAxis_P2.Text = "";
            txtAxis_P3.Text = "";
            txtCalMode.Text = "";

            // These size, timing, output and spacing boxes all have matching keys in Default.ini.
            // A Clear followed by a Default therefore refills each of them.
            txtPixel.Text = "";
            txtHSize.Text = "";
            txtVSize.Text = "";
            txtPuckSize.Text = "";
            txtOnTime.Text = "";
            txtOffTime.Text = "";
            txtSerial.Text = "";
            txtUSB.Text = "";
            txtBuzzer.Text = "";
            txtLED.Text = "";
            txtWheel.Text = "";
            txtLSpace.Text = "";
            txtRSpace.Text = "";
            txtBSpace.Text = "";
            txtTSpace.Text = "";

            // This block and the next form two parallel sets of twelve boxes, one with the L
            // prefix and one with the R prefix. Each name in one set has a counterpart with the
            // other prefix, so a box added to one set usually needs its twin added here and in
            // btnDefault_Click.
            txtLMin.Text = "";
            txtLMax.Text = "";
            txtLCnPixel.Text = "";
            txtLMX3.Text = "";
            txtLMX2.Text = "";
            txtLMX1.Text = "";
            txtLPX3.Text = "";
            txtLPX2.Text = "";
            txtLPX1.Text = "";
            txtLCt.Text = "";
            txtLNs.Text = "";
            txtLGn.Text = "";

            txtRMin.Text = "";
            txtRMax.Text = "";
            txtRCnPixel.Text = "";
            txtRMX3.Text = "";
            txtRMX2.Text = "";
            txtRMX1.Text = "";
            txtRPX3.Text = "";
            txtRPX2.Text = "";
            txtRPX1.Text = "";
            txtRCt.Text = "";
            txtRNs.Text = "";
            txtRGn.Text = "";

            // Each key box is paired with a Num box. Both halves of each pair are blanked, and
            // btnDefault_Click loads both halves. txtSerialNumber is the exception in this group:
            // btnDefault_Click has no key for it.
            txtCalibrationKey.Text = "";
            txtCalibrationKeyNum.Text = "";
            txtWheelKey.Text = "";
            txtWheelKeyNum.Text = "";
            txtBuzzerKey.Text = "";
            txtBuzzerKeyNum.Text = "";
            txtSerialNumber.Text = "";

            // The screen center and ratio boxes are blanked here and reloaded by btnDefault_Click
            // under the same names.
            txtScreenCenterX.Text = "";
            txtScreenCenterY.Text = "";
            txtScreenRatioX.Text = "";
            txtScreenRatioY.Text = "";

            // None of the three firmware version boxes is loaded by btnDefault_Click, so after
            // Clear they stay empty until some other code fills them.
            txtFirmVerMain.Text = "";
            txtFirmVerLeft.Text = "";
            txtFirmVerRight.Text = "";
            txtRightClickArea.Text = "";
            txtRightClickTime.Text = "";
            txtWheelSpeed.Text = "";
            txtHHHSize.Text = "";

            // These four Mk/Pk boxes follow the same L/R prefix pairing as the larger blocks above
            // and below.
            txtLMk.Text = "";
            txtLPk.Text = "";
            txtRMk.Text = "";
            txtRPk.Text = "";

            // The user corner, MK and PK boxes, and txtDistortionState, all have keys in
            // Default.ini.
            txtLUserCorner.Text = "";
            txtLUserMK.Text = "";
            txtLUserPK.Text = "";
            txtRUserCorner.Text = "";
            txtRUserMK.Text = "";
            txtRUserPK.Text = "";
            txtDistortionState.Text = "";

            // The three filter boxes are cleared together here and read one after another in
            // btnDefault_Click.
            txtFilterAuto.Text = "";
            txtFilterManualValue.Text = "";
            txtFilterUse.Text = "";

            txtLUserMD.Text = "";
            txtLUserPD.Text = "";
            txtRUserMD.Text = "";
            txtRUserPD.Text = "";

            txtDoubleClickArea.Text = "";
            txtDoubleClickTime.Text = "";

            // These are six-element series, 6 down to 1, for each of LM, LP, RM and RP. That gives
            // twenty-four boxes in this block and the next. btnDefault_Click reads the same
            // twenty-four keys in the same descending order.
            txtLMG6.Text = "";
            txtLMG5.Text = "";
            txtLMG4.Text = "";
            txtLMG3.Text = "";
            txtLMG2.Text = "";
            txtLMG1.Text = "";
            txtLPG6.Text = "";
            txtLPG5.Text = "";
            txtLPG4.Text = "";
            txtLPG3.Text = "";
            txtLPG2.Text = "";
            txtLPG1.Text = "";

            txtRMG6.Text = "";
            txtRMG5.Text = "";
            txtRMG4.Text = "";
            txtRMG3.Text = "";
            txtRMG2.Text = "";
            txtRMG1.Text = "";
            txtRPG6.Text = "";
            txtRPG5.Text = "";
            txtRPG4.Text = "";
            txtRPG3.Text = "";
            txtRPG2.Text = "";
            txtRPG1.Text = "";

            // The touch-size pair, focus ratios and LED focus boxes that follow are all reloadable
            // from Default.ini.
            txtTouchSize.Text = "";
            txtTouchSizeOK.Text = "";

            txtLFocusRatio.Text = "";
            txtRFocusRatio.Text = "";

            txtLEDFocusEnable.Text = "";
            txtLEDFocusDistance.Text = "";

            // The field name starts with a digit after the txt prefix. The matching key in
            // Default.ini is the literal string "txt2TouchMode".
            txt2TouchMode.Text = "";
            txtLLensPixel.Text = "";
            txtRLensPixel.Text = "";
            txtForcedDelay.Text = "";

            // Both lens pixel basis boxes are the last fields btnDefault_Click reads.
            txtLLensPixelBasis.Text = "";
            txtRLensPixelBasis.Text = "";

            // The four shift boxes are cleared but have no default key, so only this method or
            // other form code changes them.
            txtLShiftAngle.Text = "";
            txtRShiftAngle.Text = "";
            txtLShiftPixel.Text = "";
            txtRShiftPixel.Text = "";
        }

        /// <summary>
        /// Fills the fields from the "Fennoza Touch" section of Default.ini. Each key has the same
        /// name as the text box it feeds, so renaming a control means renaming its key in the file
        /// as well.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Application.StartupPath is the executable's folder and has no trailing separator,
            // hence the explicit backslash. For example, C:\App becomes C:\App\Default.ini. The
            // path does not depend on the current working directory.
            string iniPath = Application.StartupPath + "\\Default.ini";
            // A single buffer is reused for every read. Each GetPrivateProfileString call
            // overwrites its contents before ToString is taken, so no value carries over to the
            // next key. The capacity of 512 matches the size argument passed on each call. Under
            // the Win32 contract, a stored value longer than 511 characters is cut to 511, leaving
            // room for the terminating null.
            StringBuilder strBuffer = new StringBuilder(512);

            // Every call passes "ERROR" as the fallback. If the file is missing, the section is
            // absent or the key is not found, the box shows the literal text ERROR rather than
            // staying blank. The return value is ignored, so a failed read cannot be told apart
            // from a file that really contains ERROR. Win32 matches section and key names without
            // regard to case.
            GetPrivateProfileString("Fennoza Touch", "txtPixel", "ERROR", strBuffer, 512, iniPath);
            // The text box is assigned immediately after its read. Because of that, an earlier box
            // already holds its new value before the next key is fetched.
            txtPixel.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtHSize", "ERROR", strBuffer, 512, iniPath);
            txtHSize.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtVSize", "ERROR", strBuffer, 512, iniPath);
            txtVSize.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtPuckSize", "ERROR", strBuffer, 512, iniPath);
            txtPuckSize.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtOnTime", "ERROR", strBuffer, 512, iniPath);
            txtOnTime.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtOffTime", "ERROR", strBuffer, 512, iniPath);
            txtOffTime.Text = strBuffer.ToString();

            // The four space keys are read in L, R, B, T order. Each read is independent, so
            // reordering these pairs does not change the result.
            GetPrivateProfileString("Fennoza Touch", "txtLSpace", "ERROR", strBuffer, 512, iniPath);
            txtLSpace.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRSpace", "ERROR", strBuffer, 512, iniPath);
            txtRSpace.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtBSpace", "ERROR", strBuffer, 512, iniPath);
            txtBSpace.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtTSpace", "ERROR", strBuffer, 512, iniPath);
            txtTSpace.Text = strBuffer.ToString();

            // Screen center and ratio values come back as raw strings. No numeric parsing or range
            // check happens here, so whatever text the file holds, including ERROR, lands in the
            // box unchanged.
            GetPrivateProfileString("Fennoza Touch", "txtScreenCenterX", "ERROR", strBuffer, 512, iniPath);
            txtScreenCenterX.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtScreenCenterY", "ERROR", strBuffer, 512, iniPath);
            txtScreenCenterY.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtScreenRatioX", "ERROR", strBuffer, 512, iniPath);
            txtScreenRatioX.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtScreenRatioY", "ERROR", strBuffer, 512, iniPath);
            txtScreenRatioY.Text = strBuffer.ToString();

            // Unlike btnClear_Click, this block reads Ct, Ns and Gn before the MX and PX series.
            // The difference in order has no effect because each key maps to exactly one box.
            GetPrivateProfileString("Fennoza Touch", "txtLMin", "ERROR", strBuffer, 512, iniPath);
            txtLMin.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLMax", "ERROR", strBuffer, 512, iniPath);
            txtLMax.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLCnPixel", "ERROR", strBuffer, 512, iniPath);
            txtLCnPixel.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLCt", "ERROR", strBuffer, 512, iniPath);
            txtLCt.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLNs", "ERROR", strBuffer, 512, iniPath);
            txtLNs.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLGn", "ERROR", strBuffer, 512, iniPath);
            txtLGn.Text = strBuffer.ToString();

            // MX and PX are read in descending order, 3 then 2 then 1, for this prefix and for the
            // R prefix below.
            GetPrivateProfileString("Fennoza Touch", "txtLMX3", "ERROR", strBuffer, 512, iniPath);
            txtLMX3.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLMX2", "ERROR", strBuffer, 512, iniPath);
            txtLMX2.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLMX1", "ERROR", strBuffer, 512, iniPath);
            txtLMX1.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLPX3", "ERROR", strBuffer, 512, iniPath);
            txtLPX3.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLPX2", "ERROR", strBuffer, 512, iniPath);
            txtLPX2.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLPX1", "ERROR", strBuffer, 512, iniPath);
            txtLPX1.Text = strBuffer.ToString();

            // The R-prefixed block mirrors the L-prefixed block key for key. A key added to one
            // side needs its counterpart added as well.
            GetPrivateProfileString("Fennoza Touch", "txtRMin", "ERROR", strBuffer, 512, iniPath);
            txtRMin.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRMax", "ERROR", strBuffer, 512, iniPath);
            txtRMax.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRCnPixel", "ERROR", strBuffer, 512, iniPath);
            txtRCnPixel.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRCt", "ERROR", strBuffer, 512, iniPath);
            txtRCt.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRNs", "ERROR", strBuffer, 512, iniPath);
            txtRNs.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRGn", "ERROR", strBuffer, 512, iniPath);
            txtRGn.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRMX3", "ERROR", strBuffer, 512, iniPath);
            txtRMX3.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRMX2", "ERROR", strBuffer, 512, iniPath);
            txtRMX2.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRMX1", "ERROR", strBuffer, 512, iniPath);
            txtRMX1.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRPX3", "ERROR", strBuffer, 512, iniPath);
            txtRPX3.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRPX2", "ERROR", strBuffer, 512, iniPath);
            txtRPX2.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRPX1", "ERROR", strBuffer, 512, iniPath);
            txtRPX1.Text = strBuffer.ToString();

            // These five keys are read here, but in btnClear_Click they sit in the first group of
            // boxes beside txtPixel. Both methods still cover each of them.
            GetPrivateProfileString("Fennoza Touch", "txtSerial", "ERROR", strBuffer, 512, iniPath);
            txtSerial.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtUSB", "ERROR", strBuffer, 512, iniPath);
            txtUSB.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtBuzzer", "ERROR", strBuffer, 512, iniPath);
            txtBuzzer.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLED", "ERROR", strBuffer, 512, iniPath);
            txtLED.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtWheel", "ERROR", strBuffer, 512, iniPath);
            txtWheel.Text = strBuffer.ToString();

            // Key and Num values are read as separate keys. If a file supplies one half of a pair
            // but not the other, the missing half shows ERROR.
            GetPrivateProfileString("Fennoza Touch", "txtCalibrationKey", "ERROR", strBuffer, 512, iniPath);
            txtCalibrationKey.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtCalibrationKeyNum", "ERROR", strBuffer, 512, iniPath);
            txtCalibrationKeyNum.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtWheelKey", "ERROR", strBuffer, 512, iniPath);
            txtWheelKey.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtWheelKeyNum", "ERROR", strBuffer, 512, iniPath);
            txtWheelKeyNum.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtBuzzerKey", "ERROR", strBuffer, 512, iniPath);
            txtBuzzerKey.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtBuzzerKeyNum", "ERROR", strBuffer, 512, iniPath);
            txtBuzzerKeyNum.Text = strBuffer.ToString();

            // The click, wheel speed and HHHSize values are copied as text, with no unit
            // conversion. The file must already hold them in the form the rest of the form
            // expects.
            GetPrivateProfileString("Fennoza Touch", "txtRightClickArea", "ERROR", strBuffer, 512, iniPath);
            txtRightClickArea.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRightClickTime", "ERROR", strBuffer, 512, iniPath);
            txtRightClickTime.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtWheelSpeed", "ERROR", strBuffer, 512, iniPath);
            txtWheelSpeed.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtHHHSize", "ERROR", strBuffer, 512, iniPath);
            txtHHHSize.Text = strBuffer.ToString();

            // The Mk and Pk keys are read for both prefixes in the order LMk, LPk, RMk, RPk.
            GetPrivateProfileString("Fennoza Touch", "txtLMk", "ERROR", strBuffer, 512, iniPath);
            txtLMk.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLPk", "ERROR", strBuffer, 512, iniPath);
            txtLPk.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRMk", "ERROR", strBuffer, 512, iniPath);
            txtRMk.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRPk", "ERROR", strBuffer, 512, iniPath);
            txtRPk.Text = strBuffer.ToString();

            // The user corner, MK and PK keys are read for the L prefix first, then for the R
            // prefix.
            GetPrivateProfileString("Fennoza Touch", "txtLUserCorner", "ERROR", strBuffer, 512, iniPath);
            txtLUserCorner.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLUserMK", "ERROR", strBuffer, 512, iniPath);
            txtLUserMK.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLUserPK", "ERROR", strBuffer, 512, iniPath);
            txtLUserPK.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRUserCorner", "ERROR", strBuffer, 512, iniPath);
            txtRUserCorner.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRUserMK", "ERROR", strBuffer, 512, iniPath);
            txtRUserMK.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRUserPK", "ERROR", strBuffer, 512, iniPath);
            txtRUserPK.Text = strBuffer.ToString();

            // txtDistortionState is read on its own between the user-value block and the filter
            // block.
            GetPrivateProfileString("Fennoza Touch", "txtDistortionState", "ERROR", strBuffer, 512, iniPath);
            txtDistortionState.Text = strBuffer.ToString();

            // The three filter keys are loaded in the same order in which btnClear_Click blanks
            // them.
            GetPrivateProfileString("Fennoza Touch", "txtFilterAuto", "ERROR", strBuffer, 512, iniPath);
            txtFilterAuto.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtFilterManualValue", "ERROR", strBuffer, 512, iniPath);
            txtFilterManualValue.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtFilterUse", "ERROR", strBuffer, 512, iniPath);
            txtFilterUse.Text = strBuffer.ToString();

            // The MD and PD user keys complete the set of user values begun with the corner, MK
            // and PK keys above.
            GetPrivateProfileString("Fennoza Touch", "txtLUserMD", "ERROR", strBuffer, 512, iniPath);
            txtLUserMD.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLUserPD", "ERROR", strBuffer, 512, iniPath);
            txtLUserPD.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRUserMD", "ERROR", strBuffer, 512, iniPath);
            txtRUserMD.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRUserPD", "ERROR", strBuffer, 512, iniPath);
            txtRUserPD.Text = strBuffer.ToString();

            // The double-click area and time are read as a pair, just before the twenty-four
            // G-series keys.
            GetPrivateProfileString("Fennoza Touch", "txtDoubleClickArea", "ERROR", strBuffer, 512, iniPath);
            txtDoubleClickArea.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtDoubleClickTime", "ERROR", strBuffer, 512, iniPath);
            txtDoubleClickTime.Text = strBuffer.ToString();

            // The G series is read from 6 down to 1, first for LMG, then LPG, RMG and RPG. A
            // missing key in the series shows ERROR only in its own box and does not stop the
            // reads that follow.
            GetPrivateProfileString("Fennoza Touch", "txtLMG6", "ERROR", strBuffer, 512, iniPath);
            txtLMG6.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLMG5", "ERROR", strBuffer, 512, iniPath);
            txtLMG5.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLMG4", "ERROR", strBuffer, 512, iniPath);
            txtLMG4.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLMG3", "ERROR", strBuffer, 512, iniPath);
            txtLMG3.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLMG2", "ERROR", strBuffer, 512, iniPath);
            txtLMG2.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLMG1", "ERROR", strBuffer, 512, iniPath);
            txtLMG1.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLPG6", "ERROR", strBuffer, 512, iniPath);
            txtLPG6.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLPG5", "ERROR", strBuffer, 512, iniPath);
            txtLPG5.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLPG4", "ERROR", strBuffer, 512, iniPath);
            txtLPG4.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLPG3", "ERROR", strBuffer, 512, iniPath);
            txtLPG3.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLPG2", "ERROR", strBuffer, 512, iniPath);
            txtLPG2.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLPG1", "ERROR", strBuffer, 512, iniPath);
            txtLPG1.Text = strBuffer.ToString();

            // The R-prefixed G series repeats the descending 6-to-1 pattern used for the L prefix
            // above.
            GetPrivateProfileString("Fennoza Touch", "txtRMG6", "ERROR", strBuffer, 512, iniPath);
            txtRMG6.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRMG5", "ERROR", strBuffer, 512, iniPath);
            txtRMG5.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRMG4", "ERROR", strBuffer, 512, iniPath);
            txtRMG4.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRMG3", "ERROR", strBuffer, 512, iniPath);
            txtRMG3.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRMG2", "ERROR", strBuffer, 512, iniPath);
            txtRMG2.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRMG1", "ERROR", strBuffer, 512, iniPath);
            txtRMG1.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRPG6", "ERROR", strBuffer, 512, iniPath);
            txtRPG6.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRPG5", "ERROR", strBuffer, 512, iniPath);
            txtRPG5.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRPG4", "ERROR", strBuffer, 512, iniPath);
            txtRPG4.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRPG3", "ERROR", strBuffer, 512, iniPath);
            txtRPG3.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRPG2", "ERROR", strBuffer, 512, iniPath);
            txtRPG2.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRPG1", "ERROR", strBuffer, 512, iniPath);
            txtRPG1.Text = strBuffer.ToString();

            // The touch-size pair is read together; each box receives the text of its own key.
            GetPrivateProfileString("Fennoza Touch", "txtTouchSize", "ERROR", strBuffer, 512, iniPath);
            txtTouchSize.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtTouchSizeOK", "ERROR", strBuffer, 512, iniPath);
            txtTouchSizeOK.Text = strBuffer.ToString();

            // The focus ratio values are strings and are not checked for numeric content.
            GetPrivateProfileString("Fennoza Touch", "txtLFocusRatio", "ERROR", strBuffer, 512, iniPath);
            txtLFocusRatio.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRFocusRatio", "ERROR", strBuffer, 512, iniPath);
            txtRFocusRatio.Text = strBuffer.ToString();

            // The LED focus enable flag and distance are two separate keys. Neither read affects
            // the other.
            GetPrivateProfileString("Fennoza Touch", "txtLEDFocusEnable", "ERROR", strBuffer, 512, iniPath);
            txtLEDFocusEnable.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLEDFocusDistance", "ERROR", strBuffer, 512, iniPath);
            txtLEDFocusDistance.Text = strBuffer.ToString();

            // The key string contains a digit right after txt, matching the control name exactly
            // as written.
            GetPrivateProfileString("Fennoza Touch", "txt2TouchMode", "ERROR", strBuffer, 512, iniPath);
            txt2TouchMode.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtLLensPixel", "ERROR", strBuffer, 512, iniPath);
            txtLLensPixel.Text = strBuffer.ToString();

            GetPrivateProfileString("Fennoza Touch", "txtRLensPixel", "ERROR", strBuffer, 512, iniPath);
            txtRLensPixel.Text = strBuffer.ToString();

            // txtForcedDelay is read between the lens pixel keys and the lens pixel basis keys.
            GetPrivateProfileString("Fennoza Touch", "txtForcedDelay", "ERROR", strBuffer, 512, iniPath);
            txtForcedDelay.Text = strBuffer.ToString();

            // These basis keys are the final reads. After them the method returns without saving,
            // validating or refreshing anything else on the form.
            GetPrivateProfileString("Fennoza Touch", "txtLLensPixelBasis", "ERROR", strBuffer, 512, iniPath);
            txtLLensPixelBasis.Text = strBuffer.ToString();

            // This last read also fills from Default.ini, and like every other box it shows ERROR
            // if its key is absent.
            GetPrivateProfileString("Fennoza Touch", "txtRLensPixelBasis", "ERROR", strBuffer, 512, iniPath);
            txtRLensPixelBasis.Text = strBuffer.ToString();
        }
    }
}
