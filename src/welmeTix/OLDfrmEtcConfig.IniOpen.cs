/*
 * Fills the form's settings text boxes from an INI file the user picks, one key per box. The click
 * handler shows the open-file dialog and, on OK, makes 128 reads against one section of the chosen
 * path, each followed by copying the returned text into the box of the same name and painting that
 * box red. Every read goes through one shared 512-character buffer, so each value has to be taken
 * out with ToString before the next read overwrites it. Nothing is written back to the file here,
 * and any key the file lacks shows up as the text "ERROR".
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace welmeTix
{
	public partial class OLDfrmEtcConfig : Form
	{
        /// <summary>
        /// Loads every value of the chosen settings file into the form. Each key is read from the
        /// "Fennoza Touch" section and shown as raw text in the text box of the same name, without
        /// parsing or range checks. The text colour is then set to red, so the technician can tell
        /// which boxes came from the file. If the dialog is cancelled or closed, no box is touched
        /// and no colour changes.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
		{
			// The dialog opens in the folder holding the executable, so settings files kept next
			// to the program are found without browsing. Setting this on every click also moves
			// the dialog back there, whatever folder the user browsed to last time.
			this.openFileDialog1.InitialDirectory = Application.StartupPath;
			// The part before the bar is the label the dialog shows and the part after it is the
			// pattern, so only files ending in .ini are listed by default. A user can still type
			// another name, and that file is read as INI text all the same.
			this.openFileDialog1.Filter = "설정 파일 (*.ini)|*.ini";
			// ShowDialog blocks until the dialog closes. Only the OK result enters the block, so
			// every read and every colour change below runs only after a file has been chosen.
			if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// FileName is the full path of the chosen file. Passing a full path matters: given
				// a bare file name, the profile functions look in the Windows folder rather than
				// next to the program.
				string fileName = this.openFileDialog1.FileName;
                // The buffer is created once with room for 0x200 (512) characters and reused for
                // every key below. Its capacity must stay at least as large as the size passed in
                // each call, because that size is what tells the API how far it may write.
                StringBuilder sb = new StringBuilder(0x200);
                // Each call has the same shape: section, key, default, buffer, buffer size, file
                // path. If the key or the whole file is missing, the default "ERROR" is put into
                // the buffer instead, so a box never keeps its old text once the dialog returns
                // OK. A value longer than 511 characters is cut to 511, because one of the 512
                // slots holds the terminating null.
                GetPrivateProfileString("Fennoza Touch", "txtDeviceMode", "ERROR", sb, 0x200, fileName);
                // ToString is taken right away because the next call writes into the same buffer.
                // Swapping the order of a read and its assignment would put the wrong key's value
                // in a box.
                this.txtDeviceMode.Text = sb.ToString();
                // The red colour is set whether the read found the key or fell back to "ERROR", so
                // colour alone does not show that a value really came from the file. Only the text
                // tells the two apart. A file value that is literally "ERROR" looks the same as a
                // missing key.
                this.txtDeviceMode.ForeColor = Color.Red;
                // This key follows the same pattern. The key string is a literal separate from the
                // control name, so renaming a text box in the designer does not change which key
                // it is filled from. The string here must still match what the file holds.
                GetPrivateProfileString("Fennoza Touch", "txtDavg", "ERROR", sb, 0x200, fileName);
                this.txtDavg.Text = sb.ToString();
                this.txtDavg.ForeColor = Color.Red;
                // The four K keys, 0 to 3, are read one after another in the same way. Each read
                // stands alone, so their order does not change the result; only each key-to-box
                // pairing matters.
                GetPrivateProfileString("Fennoza Touch", "txtAxis_K0", "ERROR", sb, 0x200, fileName);
                this.txtAxis_K0.Text = sb.ToString();
                this.txtAxis_K0.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtAxis_K1", "ERROR", sb, 0x200, fileName);
                this.txtAxis_K1.Text = sb.ToString();
                this.txtAxis_K1.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtAxis_K2", "ERROR", sb, 0x200, fileName);
                this.txtAxis_K2.Text = sb.ToString();
                this.txtAxis_K2.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtAxis_K3", "ERROR", sb, 0x200, fileName);
                this.txtAxis_K3.Text = sb.ToString();
                this.txtAxis_K3.ForeColor = Color.Red;
                // The four P keys, 0 to 3, mirror the K group above, with one read, one copy and
                // one colour change per key.
                GetPrivateProfileString("Fennoza Touch", "txtAxis_P0", "ERROR", sb, 0x200, fileName);
                this.txtAxis_P0.Text = sb.ToString();
                this.txtAxis_P0.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtAxis_P1", "ERROR", sb, 0x200, fileName);
                this.txtAxis_P1.Text = sb.ToString();
                this.txtAxis_P1.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtAxis_P2", "ERROR", sb, 0x200, fileName);
                this.txtAxis_P2.Text = sb.ToString();
                this.txtAxis_P2.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtAxis_P3", "ERROR", sb, 0x200, fileName);
                this.txtAxis_P3.Text = sb.ToString();
                this.txtAxis_P3.ForeColor = Color.Red;
                // From here the reads move to single keys. Each is still just one lookup into the
                // same section and file path taken from the dialog.
                GetPrivateProfileString("Fennoza Touch", "txtCalMode", "ERROR", sb, 0x200, fileName);
                this.txtCalMode.Text = sb.ToString();
                this.txtCalMode.ForeColor = Color.Red;
                // The value is shown exactly as stored, spaces and all; no number is parsed, so a
                // malformed entry only shows up as odd text in the box.
                GetPrivateProfileString("Fennoza Touch", "txtPixel", "ERROR", sb, 0x200, fileName);
                this.txtPixel.Text = sb.ToString();
                this.txtPixel.ForeColor = Color.Red;
                // The H and V size keys are loaded back to back, each into its own box.
                GetPrivateProfileString("Fennoza Touch", "txtHSize", "ERROR", sb, 0x200, fileName);
                this.txtHSize.Text = sb.ToString();
                this.txtHSize.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtVSize", "ERROR", sb, 0x200, fileName);
                this.txtVSize.Text = sb.ToString();
                this.txtVSize.ForeColor = Color.Red;
                // If a line in the file has the key but an empty value, the box ends up empty
                // rather than showing "ERROR", since the default applies only when the key is
                // missing.
                GetPrivateProfileString("Fennoza Touch", "txtPuckSize", "ERROR", sb, 0x200, fileName);
                this.txtPuckSize.Text = sb.ToString();
                this.txtPuckSize.ForeColor = Color.Red;
                // The on-time and off-time keys are read in turn, with nothing here checking that
                // they are consistent with each other.
                GetPrivateProfileString("Fennoza Touch", "txtOnTime", "ERROR", sb, 0x200, fileName);
                this.txtOnTime.Text = sb.ToString();
                this.txtOnTime.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtOffTime", "ERROR", sb, 0x200, fileName);
                this.txtOffTime.Text = sb.ToString();
                this.txtOffTime.ForeColor = Color.Red;
                // The four space keys follow in the order L, R, B, T, one box each.
                GetPrivateProfileString("Fennoza Touch", "txtLSpace", "ERROR", sb, 0x200, fileName);
                this.txtLSpace.Text = sb.ToString();
                this.txtLSpace.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRSpace", "ERROR", sb, 0x200, fileName);
                this.txtRSpace.Text = sb.ToString();
                this.txtRSpace.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtBSpace", "ERROR", sb, 0x200, fileName);
                this.txtBSpace.Text = sb.ToString();
                this.txtBSpace.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtTSpace", "ERROR", sb, 0x200, fileName);
                this.txtTSpace.Text = sb.ToString();
                this.txtTSpace.ForeColor = Color.Red;
                // The screen center X/Y and ratio X/Y keys are read as two pairs, each value shown
                // separately with no link between the X and Y boxes here.
                GetPrivateProfileString("Fennoza Touch", "txtScreenCenterX", "ERROR", sb, 0x200, fileName);
                this.txtScreenCenterX.Text = sb.ToString();
                this.txtScreenCenterX.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtScreenCenterY", "ERROR", sb, 0x200, fileName);
                this.txtScreenCenterY.Text = sb.ToString();
                this.txtScreenCenterY.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtScreenRatioX", "ERROR", sb, 0x200, fileName);
                this.txtScreenRatioX.Text = sb.ToString();
                this.txtScreenRatioX.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtScreenRatioY", "ERROR", sb, 0x200, fileName);
                this.txtScreenRatioY.Text = sb.ToString();
                this.txtScreenRatioY.ForeColor = Color.Red;
                // The left-side block starts here: Min, Max, CnPixel, Ct, Ns, Gn, then the MX and
                // PX series. The same set appears again with an R prefix further down, and each
                // key is tied to its own box.
                GetPrivateProfileString("Fennoza Touch", "txtLMin", "ERROR", sb, 0x200, fileName);
                this.txtLMin.Text = sb.ToString();
                this.txtLMin.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLMax", "ERROR", sb, 0x200, fileName);
                this.txtLMax.Text = sb.ToString();
                this.txtLMax.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLCnPixel", "ERROR", sb, 0x200, fileName);
                this.txtLCnPixel.Text = sb.ToString();
                this.txtLCnPixel.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLCt", "ERROR", sb, 0x200, fileName);
                this.txtLCt.Text = sb.ToString();
                this.txtLCt.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLNs", "ERROR", sb, 0x200, fileName);
                this.txtLNs.Text = sb.ToString();
                this.txtLNs.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLGn", "ERROR", sb, 0x200, fileName);
                this.txtLGn.Text = sb.ToString();
                this.txtLGn.ForeColor = Color.Red;
                // The MX and PX keys are read in descending order, 3 down to 1. Since each read is
                // independent, this order has no effect on what ends up in the boxes.
                GetPrivateProfileString("Fennoza Touch", "txtLMX3", "ERROR", sb, 0x200, fileName);
                this.txtLMX3.Text = sb.ToString();
                this.txtLMX3.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLMX2", "ERROR", sb, 0x200, fileName);
                this.txtLMX2.Text = sb.ToString();
                this.txtLMX2.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLMX1", "ERROR", sb, 0x200, fileName);
                this.txtLMX1.Text = sb.ToString();
                this.txtLMX1.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLPX3", "ERROR", sb, 0x200, fileName);
                this.txtLPX3.Text = sb.ToString();
                this.txtLPX3.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLPX2", "ERROR", sb, 0x200, fileName);
                this.txtLPX2.Text = sb.ToString();
                this.txtLPX2.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLPX1", "ERROR", sb, 0x200, fileName);
                this.txtLPX1.Text = sb.ToString();
                this.txtLPX1.ForeColor = Color.Red;
                // The right-side block repeats the left-side key list with an R prefix. Any key
                // added to one side needs its own read, copy and colour lines for the other side
                // as well, because nothing here loops over the pairs.
                GetPrivateProfileString("Fennoza Touch", "txtRMin", "ERROR", sb, 0x200, fileName);
                this.txtRMin.Text = sb.ToString();
                this.txtRMin.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRMax", "ERROR", sb, 0x200, fileName);
                this.txtRMax.Text = sb.ToString();
                this.txtRMax.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRCnPixel", "ERROR", sb, 0x200, fileName);
                this.txtRCnPixel.Text = sb.ToString();
                this.txtRCnPixel.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRCt", "ERROR", sb, 0x200, fileName);
                this.txtRCt.Text = sb.ToString();
                this.txtRCt.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRNs", "ERROR", sb, 0x200, fileName);
                this.txtRNs.Text = sb.ToString();
                this.txtRNs.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRGn", "ERROR", sb, 0x200, fileName);
                this.txtRGn.Text = sb.ToString();
                this.txtRGn.ForeColor = Color.Red;
                // The right MX series, 3 to 1, matches the left one.
                GetPrivateProfileString("Fennoza Touch", "txtRMX3", "ERROR", sb, 0x200, fileName);
                this.txtRMX3.Text = sb.ToString();
                this.txtRMX3.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRMX2", "ERROR", sb, 0x200, fileName);
                this.txtRMX2.Text = sb.ToString();
                this.txtRMX2.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRMX1", "ERROR", sb, 0x200, fileName);
                this.txtRMX1.Text = sb.ToString();
                this.txtRMX1.ForeColor = Color.Red;
                // The right PX series, 3 to 1, completes the right-side block.
                GetPrivateProfileString("Fennoza Touch", "txtRPX3", "ERROR", sb, 0x200, fileName);
                this.txtRPX3.Text = sb.ToString();
                this.txtRPX3.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRPX2", "ERROR", sb, 0x200, fileName);
                this.txtRPX2.Text = sb.ToString();
                this.txtRPX2.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRPX1", "ERROR", sb, 0x200, fileName);
                this.txtRPX1.Text = sb.ToString();
                this.txtRPX1.ForeColor = Color.Red;
                // The Serial, USB, Buzzer, LED and Wheel keys are read one per box. Whatever text
                // the file holds, such as a 0 or 1, is shown unchanged.
                GetPrivateProfileString("Fennoza Touch", "txtSerial", "ERROR", sb, 0x200, fileName);
                this.txtSerial.Text = sb.ToString();
                this.txtSerial.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtUSB", "ERROR", sb, 0x200, fileName);
                this.txtUSB.Text = sb.ToString();
                this.txtUSB.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtBuzzer", "ERROR", sb, 0x200, fileName);
                this.txtBuzzer.Text = sb.ToString();
                this.txtBuzzer.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLED", "ERROR", sb, 0x200, fileName);
                this.txtLED.Text = sb.ToString();
                this.txtLED.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtWheel", "ERROR", sb, 0x200, fileName);
                this.txtWheel.Text = sb.ToString();
                this.txtWheel.ForeColor = Color.Red;
                // Each key here comes with a matching Num key, for calibration, wheel and buzzer,
                // and the two are loaded into separate boxes with no check between them.
                GetPrivateProfileString("Fennoza Touch", "txtCalibrationKey", "ERROR", sb, 0x200, fileName);
                this.txtCalibrationKey.Text = sb.ToString();
                this.txtCalibrationKey.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtCalibrationKeyNum", "ERROR", sb, 0x200, fileName);
                this.txtCalibrationKeyNum.Text = sb.ToString();
                this.txtCalibrationKeyNum.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtWheelKey", "ERROR", sb, 0x200, fileName);
                this.txtWheelKey.Text = sb.ToString();
                this.txtWheelKey.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtWheelKeyNum", "ERROR", sb, 0x200, fileName);
                this.txtWheelKeyNum.Text = sb.ToString();
                this.txtWheelKeyNum.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtBuzzerKey", "ERROR", sb, 0x200, fileName);
                this.txtBuzzerKey.Text = sb.ToString();
                this.txtBuzzerKey.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtBuzzerKeyNum", "ERROR", sb, 0x200, fileName);
                this.txtBuzzerKeyNum.Text = sb.ToString();
                this.txtBuzzerKeyNum.ForeColor = Color.Red;
                // The right-click area and time keys are read as a pair.
                GetPrivateProfileString("Fennoza Touch", "txtRightClickArea", "ERROR", sb, 0x200, fileName);
                this.txtRightClickArea.Text = sb.ToString();
                this.txtRightClickArea.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRightClickTime", "ERROR", sb, 0x200, fileName);
                this.txtRightClickTime.Text = sb.ToString();
                this.txtRightClickTime.ForeColor = Color.Red;
                // A single key fills the wheel-speed box.
                GetPrivateProfileString("Fennoza Touch", "txtWheelSpeed", "ERROR", sb, 0x200, fileName);
                this.txtWheelSpeed.Text = sb.ToString();
                this.txtWheelSpeed.ForeColor = Color.Red;
                // HHHSize is a key distinct from HSize above, and each has its own box.
                GetPrivateProfileString("Fennoza Touch", "txtHHHSize", "ERROR", sb, 0x200, fileName);
                this.txtHHHSize.Text = sb.ToString();
                this.txtHHHSize.ForeColor = Color.Red;
                // The Mk and Pk keys are read for the left side and then the right, four reads in
                // all.
                GetPrivateProfileString("Fennoza Touch", "txtLMk", "ERROR", sb, 0x200, fileName);
                this.txtLMk.Text = sb.ToString();
                this.txtLMk.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLPk", "ERROR", sb, 0x200, fileName);
                this.txtLPk.Text = sb.ToString();
                this.txtLPk.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRMk", "ERROR", sb, 0x200, fileName);
                this.txtRMk.Text = sb.ToString();
                this.txtRMk.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRPk", "ERROR", sb, 0x200, fileName);
                this.txtRPk.Text = sb.ToString();
                this.txtRPk.ForeColor = Color.Red;
                // The user corner, MK and PK values are read for the left side, then the same
                // three for the right side.
                GetPrivateProfileString("Fennoza Touch", "txtLUserCorner", "ERROR", sb, 0x200, fileName);
                this.txtLUserCorner.Text = sb.ToString();
                this.txtLUserCorner.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLUserMK", "ERROR", sb, 0x200, fileName);
                this.txtLUserMK.Text = sb.ToString();
                this.txtLUserMK.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLUserPK", "ERROR", sb, 0x200, fileName);
                this.txtLUserPK.Text = sb.ToString();
                this.txtLUserPK.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRUserCorner", "ERROR", sb, 0x200, fileName);
                this.txtRUserCorner.Text = sb.ToString();
                this.txtRUserCorner.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRUserMK", "ERROR", sb, 0x200, fileName);
                this.txtRUserMK.Text = sb.ToString();
                this.txtRUserMK.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRUserPK", "ERROR", sb, 0x200, fileName);
                this.txtRUserPK.Text = sb.ToString();
                this.txtRUserPK.ForeColor = Color.Red;
                // The distortion-state key is read on its own.
                GetPrivateProfileString("Fennoza Touch", "txtDistortionState", "ERROR", sb, 0x200, fileName);
                this.txtDistortionState.Text = sb.ToString();
                this.txtDistortionState.ForeColor = Color.Red;
                // Three filter keys follow: auto, manual value and use. Each is read on its own,
                // with no rule here tying the manual value to the auto setting.
                GetPrivateProfileString("Fennoza Touch", "txtFilterAuto", "ERROR", sb, 0x200, fileName);
                this.txtFilterAuto.Text = sb.ToString();
                this.txtFilterAuto.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtFilterManualValue", "ERROR", sb, 0x200, fileName);
                this.txtFilterManualValue.Text = sb.ToString();
                this.txtFilterManualValue.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtFilterUse", "ERROR", sb, 0x200, fileName);
                this.txtFilterUse.Text = sb.ToString();
                this.txtFilterUse.ForeColor = Color.Red;
                // The serial-number key fills a box separate from txtSerial above, so the two keys
                // must not be confused when the file is edited.
                GetPrivateProfileString("Fennoza Touch", "txtSerialNumber", "ERROR", sb, 0x200, fileName);
                this.txtSerialNumber.Text = sb.ToString();
                this.txtSerialNumber.ForeColor = Color.Red;
                // Three firmware-version keys, main, left and right, are loaded as plain text.
                GetPrivateProfileString("Fennoza Touch", "txtFirmVerMain", "ERROR", sb, 0x200, fileName);
                this.txtFirmVerMain.Text = sb.ToString();
                this.txtFirmVerMain.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtFirmVerLeft", "ERROR", sb, 0x200, fileName);
                this.txtFirmVerLeft.Text = sb.ToString();
                this.txtFirmVerLeft.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtFirmVerRight", "ERROR", sb, 0x200, fileName);
                this.txtFirmVerRight.Text = sb.ToString();
                this.txtFirmVerRight.ForeColor = Color.Red;
                // The user MD and PD keys for the left side are followed by the same pair for the
                // right, four reads in all.
                GetPrivateProfileString("Fennoza Touch", "txtLUserMD", "ERROR", sb, 0x200, fileName);
                this.txtLUserMD.Text = sb.ToString();
                this.txtLUserMD.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLUserPD", "ERROR", sb, 0x200, fileName);
                this.txtLUserPD.Text = sb.ToString();
                this.txtLUserPD.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRUserMD", "ERROR", sb, 0x200, fileName);
                this.txtRUserMD.Text = sb.ToString();
                this.txtRUserMD.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRUserPD", "ERROR", sb, 0x200, fileName);
                this.txtRUserPD.Text = sb.ToString();
                this.txtRUserPD.ForeColor = Color.Red;
                // The double-click area and time keys are read as a pair, the same way as the
                // right-click pair above.
                GetPrivateProfileString("Fennoza Touch", "txtDoubleClickArea", "ERROR", sb, 0x200, fileName);
                this.txtDoubleClickArea.Text = sb.ToString();
                this.txtDoubleClickArea.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtDoubleClickTime", "ERROR", sb, 0x200, fileName);
                this.txtDoubleClickTime.Text = sb.ToString();
                this.txtDoubleClickTime.ForeColor = Color.Red;
                // The left G series is read in descending order, MG6 to MG1 and then PG6 to PG1,
                // which is twelve reads in all. Reordering these lines does not change any box, as
                // long as each key string stays paired with its box.
                GetPrivateProfileString("Fennoza Touch", "txtLMG6", "ERROR", sb, 0x200, fileName);
                this.txtLMG6.Text = sb.ToString();
                this.txtLMG6.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLMG5", "ERROR", sb, 0x200, fileName);
                this.txtLMG5.Text = sb.ToString();
                this.txtLMG5.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLMG4", "ERROR", sb, 0x200, fileName);
                this.txtLMG4.Text = sb.ToString();
                this.txtLMG4.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLMG3", "ERROR", sb, 0x200, fileName);
                this.txtLMG3.Text = sb.ToString();
                this.txtLMG3.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLMG2", "ERROR", sb, 0x200, fileName);
                this.txtLMG2.Text = sb.ToString();
                this.txtLMG2.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLMG1", "ERROR", sb, 0x200, fileName);
                this.txtLMG1.Text = sb.ToString();
                this.txtLMG1.ForeColor = Color.Red;
                // This is the second half of the left G series, PG6 to PG1.
                GetPrivateProfileString("Fennoza Touch", "txtLPG6", "ERROR", sb, 0x200, fileName);
                this.txtLPG6.Text = sb.ToString();
                this.txtLPG6.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLPG5", "ERROR", sb, 0x200, fileName);
                this.txtLPG5.Text = sb.ToString();
                this.txtLPG5.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLPG4", "ERROR", sb, 0x200, fileName);
                this.txtLPG4.Text = sb.ToString();
                this.txtLPG4.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLPG3", "ERROR", sb, 0x200, fileName);
                this.txtLPG3.Text = sb.ToString();
                this.txtLPG3.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLPG2", "ERROR", sb, 0x200, fileName);
                this.txtLPG2.Text = sb.ToString();
                this.txtLPG2.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLPG1", "ERROR", sb, 0x200, fileName);
                this.txtLPG1.Text = sb.ToString();
                this.txtLPG1.ForeColor = Color.Red;
                // The right G series repeats the left one with an R prefix, MG6 to MG1 and then
                // PG6 to PG1.
                GetPrivateProfileString("Fennoza Touch", "txtRMG6", "ERROR", sb, 0x200, fileName);
                this.txtRMG6.Text = sb.ToString();
                this.txtRMG6.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRMG5", "ERROR", sb, 0x200, fileName);
                this.txtRMG5.Text = sb.ToString();
                this.txtRMG5.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRMG4", "ERROR", sb, 0x200, fileName);
                this.txtRMG4.Text = sb.ToString();
                this.txtRMG4.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRMG3", "ERROR", sb, 0x200, fileName);
                this.txtRMG3.Text = sb.ToString();
                this.txtRMG3.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRMG2", "ERROR", sb, 0x200, fileName);
                this.txtRMG2.Text = sb.ToString();
                this.txtRMG2.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRMG1", "ERROR", sb, 0x200, fileName);
                this.txtRMG1.Text = sb.ToString();
                this.txtRMG1.ForeColor = Color.Red;
                // This is the second half of the right G series, PG6 to PG1.
                GetPrivateProfileString("Fennoza Touch", "txtRPG6", "ERROR", sb, 0x200, fileName);
                this.txtRPG6.Text = sb.ToString();
                this.txtRPG6.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRPG5", "ERROR", sb, 0x200, fileName);
                this.txtRPG5.Text = sb.ToString();
                this.txtRPG5.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRPG4", "ERROR", sb, 0x200, fileName);
                this.txtRPG4.Text = sb.ToString();
                this.txtRPG4.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRPG3", "ERROR", sb, 0x200, fileName);
                this.txtRPG3.Text = sb.ToString();
                this.txtRPG3.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRPG2", "ERROR", sb, 0x200, fileName);
                this.txtRPG2.Text = sb.ToString();
                this.txtRPG2.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRPG1", "ERROR", sb, 0x200, fileName);
                this.txtRPG1.Text = sb.ToString();
                this.txtRPG1.ForeColor = Color.Red;
                // The touch-size value and its OK value are read into separate boxes.
                GetPrivateProfileString("Fennoza Touch", "txtTouchSize", "ERROR", sb, 0x200, fileName);
                this.txtTouchSize.Text = sb.ToString();
                this.txtTouchSize.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtTouchSizeOK", "ERROR", sb, 0x200, fileName);
                this.txtTouchSizeOK.Text = sb.ToString();
                this.txtTouchSizeOK.ForeColor = Color.Red;
                // The focus-ratio keys are read for the left side, then the right.
                GetPrivateProfileString("Fennoza Touch", "txtLFocusRatio", "ERROR", sb, 0x200, fileName);
                this.txtLFocusRatio.Text = sb.ToString();
                this.txtLFocusRatio.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRFocusRatio", "ERROR", sb, 0x200, fileName);
                this.txtRFocusRatio.Text = sb.ToString();
                this.txtRFocusRatio.ForeColor = Color.Red;
                // The two LED focus keys, enable and distance, are read independently.
                GetPrivateProfileString("Fennoza Touch", "txtLEDFocusEnable", "ERROR", sb, 0x200, fileName);
                this.txtLEDFocusEnable.Text = sb.ToString();
                this.txtLEDFocusEnable.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtLEDFocusDistance", "ERROR", sb, 0x200, fileName);
                this.txtLEDFocusDistance.Text = sb.ToString();
                this.txtLEDFocusDistance.ForeColor = Color.Red;
                // This key name begins with a digit, and the box name matches it exactly, so the
                // lookup depends on that exact spelling in the file.
                GetPrivateProfileString("Fennoza Touch", "txt2TouchMode", "ERROR", sb, 0x200, fileName);
                this.txt2TouchMode.Text = sb.ToString();
                this.txt2TouchMode.ForeColor = Color.Red;
                // The lens-pixel keys are read for the left side, then the right.
                GetPrivateProfileString("Fennoza Touch", "txtLLensPixel", "ERROR", sb, 0x200, fileName);
                this.txtLLensPixel.Text = sb.ToString();
                this.txtLLensPixel.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRLensPixel", "ERROR", sb, 0x200, fileName);
                this.txtRLensPixel.Text = sb.ToString();
                this.txtRLensPixel.ForeColor = Color.Red;
                // The forced-delay key is shown as text, with no unit conversion.
                GetPrivateProfileString("Fennoza Touch", "txtForcedDelay", "ERROR", sb, 0x200, fileName);
                this.txtForcedDelay.Text = sb.ToString();
                this.txtForcedDelay.ForeColor = Color.Red;
                // The lens-pixel basis keys are kept in boxes separate from the lens-pixel keys a
                // few lines above.
                GetPrivateProfileString("Fennoza Touch", "txtLLensPixelBasis", "ERROR", sb, 0x200, fileName);
                this.txtLLensPixelBasis.Text = sb.ToString();
                this.txtLLensPixelBasis.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRLensPixelBasis", "ERROR", sb, 0x200, fileName);
                this.txtRLensPixelBasis.Text = sb.ToString();
                this.txtRLensPixelBasis.ForeColor = Color.Red;
                // The shift-angle keys are read for the left side, then the right.
                GetPrivateProfileString("Fennoza Touch", "txtLShiftAngle", "ERROR", sb, 0x200, fileName);
                this.txtLShiftAngle.Text = sb.ToString();
                this.txtLShiftAngle.ForeColor = Color.Red;
                GetPrivateProfileString("Fennoza Touch", "txtRShiftAngle", "ERROR", sb, 0x200, fileName);
                this.txtRShiftAngle.Text = sb.ToString();
                this.txtRShiftAngle.ForeColor = Color.Red;
                // The shift-pixel pair comes next, left then right.
                GetPrivateProfileString("Fennoza Touch", "txtLShiftPixel", "ERROR", sb, 0x200, fileName);
                this.txtLShiftPixel.Text = sb.ToString();
                this.txtLShiftPixel.ForeColor = Color.Red;
                // This is the last of the 128 reads. No try/catch surrounds the sequence, so if
                // any assignment threw, the boxes filled before it would keep their new red text
                // and the ones after it would keep their old text.
                GetPrivateProfileString("Fennoza Touch", "txtRShiftPixel", "ERROR", sb, 0x200, fileName);
                this.txtRShiftPixel.Text = sb.ToString();
                this.txtRShiftPixel.ForeColor = Color.Red;
			}
		}
	}
}
