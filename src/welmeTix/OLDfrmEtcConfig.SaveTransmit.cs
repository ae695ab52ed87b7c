/*
 * Saves the settings shown on this form to an INI file and pushes them to the device in one pass.
 * btnSave_Click asks for a path and writes each text box under a literal key. btnTransmit_Click
 * calls the per-item click handlers in a fixed order with null arguments, plus seven
 * SendDataBoolean calls that send on/off settings held in m fields. Each value handler at the end
 * parses one box into its m field, sends it with a numeric item code through SendDataSingle or
 * SendDataUInt16, and turns the box blue. The m fields are shared between those handlers and the
 * transmit pass; btnClose_Click only closes the form.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Globalization;

namespace welmeTix
{
    public partial class OLDfrmEtcConfig : Form 
	{		

        /// <summary>
        /// Writes every field as its raw text under one "Fennoza Touch" section. Nothing is parsed
        /// or checked here, so a field the device would reject is still saved as typed.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
		{
			// strPath is assigned only when the dialog returns OK, and it is read only inside that
			// branch.
			string strPath;
            // The suggested name is SN, the serial number, an underscore and the local time as
            // yyMMdd_HHmm. With mSerialNumber 1234 it reads SN1234_ followed by six date digits,
            // an underscore and four time digits.
            string strName = "SN";
            strName += mSerialNumber.ToString();
            strName += "_";
            strName += DateTime.Now.ToString("yyMMdd_HHmm");

            // Application.StartupPath is the folder of the running executable, so the dialog
            // starts there rather than in the user's documents folder.
            saveFileDialog1.InitialDirectory = Application.StartupPath;
            saveFileDialog1.FileName = strName;                 
            // The filter offers only *.ini files; its Korean label means settings file.
            saveFileDialog1.Filter = "설정 파일 (*.ini)|*.ini";

            // Any result other than OK, such as Cancel, skips the whole block, so no file is
            // created or changed.
            if (DialogResult.OK == saveFileDialog1.ShowDialog())
            {                
                // FileName now holds the full path chosen in the dialog, and every write below
                // goes to that one file.
                strPath = saveFileDialog1.FileName;


                // Each call writes one key=value pair into the Fennoza Touch section, creating the
                // file and section if they are absent and replacing a key that is already there.
                // Keys not written in this pass stay in an older file that is saved over. The
                // return values are ignored, so a failed write is not reported.
                WritePrivateProfileString("Fennoza Touch", "txtPixel", txtPixel.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtHSize", txtHSize.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtVSize", txtVSize.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtPuckSize", txtPuckSize.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtOnTime", txtOnTime.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtOffTime", txtOffTime.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtLSpace", txtLSpace.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRSpace", txtRSpace.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtBSpace", txtBSpace.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtTSpace", txtTSpace.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtScreenCenterX", txtScreenCenterX.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtScreenCenterY", txtScreenCenterY.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtScreenRatioX", txtScreenRatioX.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtScreenRatioY", txtScreenRatioY.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtLMin", txtLMin.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLMax", txtLMax.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLCnPixel", txtLCnPixel.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLCt", txtLCt.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLNs", txtLNs.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLGn", txtLGn.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLMX3", txtLMX3.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLMX2", txtLMX2.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLMX1", txtLMX1.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLPX3", txtLPX3.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLPX2", txtLPX2.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLPX1", txtLPX1.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtRMin", txtRMin.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRMax", txtRMax.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRCnPixel", txtRCnPixel.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRCt", txtRCt.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRNs", txtRNs.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRGn", txtRGn.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRMX3", txtRMX3.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRMX2", txtRMX2.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRMX1", txtRMX1.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRPX3", txtRPX3.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRPX2", txtRPX2.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRPX1", txtRPX1.Text, strPath);

                // btnTransmit_Click does not read these five boxes. It sends codes 166 to 169 and
                // 136 from mSerial, mUSB, mBuzzer, mLED and mWheel instead.
                WritePrivateProfileString("Fennoza Touch", "txtSerial", txtSerial.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtUSB", txtUSB.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtBuzzer", txtBuzzer.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLED", txtLED.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtWheel", txtWheel.Text, strPath);

                // The key strings are literals, so they stay the same even if a control is
                // renamed. Any code that reads these files must use exactly these strings.
                WritePrivateProfileString("Fennoza Touch", "txtCalibrationKey", txtCalibrationKey.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtCalibrationKeyNum", txtCalibrationKeyNum.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtWheelKey", txtWheelKey.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtWheelKeyNum", txtWheelKeyNum.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtBuzzerKey", txtBuzzerKey.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtBuzzerKeyNum", txtBuzzerKeyNum.Text, strPath);


                WritePrivateProfileString("Fennoza Touch", "txtLMk", txtLMk.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLPk", txtLPk.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRMk", txtRMk.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRPk", txtRPk.Text, strPath);
                
                WritePrivateProfileString("Fennoza Touch", "txtRightClickArea", txtRightClickArea.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRightClickTime", txtRightClickTime.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtWheelSpeed", txtWheelSpeed.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtHHHSize", txtHHHSize.Text, strPath);                

                WritePrivateProfileString("Fennoza Touch", "txtLUserCorner", txtLUserCorner.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLUserMK", txtLUserMK.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLUserPK", txtLUserPK.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtRUserCorner", txtRUserCorner.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRUserMK", txtRUserMK.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRUserPK", txtRUserPK.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtDistortionState", txtDistortionState.Text, strPath);

                // txtFilterAuto and txtFilterUse are saved from their text, while the transmit
                // pass sends codes 117 and 116 from mFilterAuto and mFilterUse.
                WritePrivateProfileString("Fennoza Touch", "txtFilterAuto", txtFilterAuto.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtFilterManualValue", txtFilterManualValue.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtFilterUse", txtFilterUse.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtSerialNumber", txtSerialNumber.Text, strPath);

                // The three firmware version boxes are saved like the rest. The transmit pass
                // sends nothing for them and only sets their color to black.
                WritePrivateProfileString("Fennoza Touch", "txtFirmVerMain", txtFirmVerMain.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtFirmVerLeft", txtFirmVerLeft.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtFirmVerRight", txtFirmVerRight.Text, strPath);


                WritePrivateProfileString("Fennoza Touch", "txtLUserMD", txtLUserMD.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLUserPD", txtLUserPD.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtRUserMD", txtRUserMD.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRUserPD", txtRUserPD.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtDoubleClickArea", txtDoubleClickArea.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtDoubleClickTime", txtDoubleClickTime.Text, strPath);


                WritePrivateProfileString("Fennoza Touch", "txtLMG6", txtLMG6.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLMG5", txtLMG5.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLMG4", txtLMG4.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLMG3", txtLMG3.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLMG2", txtLMG2.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLMG1", txtLMG1.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtLPG6", txtLPG6.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLPG5", txtLPG5.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLPG4", txtLPG4.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLPG3", txtLPG3.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLPG2", txtLPG2.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLPG1", txtLPG1.Text, strPath);


                WritePrivateProfileString("Fennoza Touch", "txtRMG6", txtRMG6.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRMG5", txtRMG5.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRMG4", txtRMG4.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRMG3", txtRMG3.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRMG2", txtRMG2.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRMG1", txtRMG1.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtRPG6", txtRPG6.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRPG5", txtRPG5.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRPG4", txtRPG4.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRPG3", txtRPG3.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRPG2", txtRPG2.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRPG1", txtRPG1.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtTouchSize", txtTouchSize.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtTouchSizeOK", txtTouchSizeOK.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtLFocusRatio", txtLFocusRatio.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRFocusRatio", txtRFocusRatio.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtLEDFocusEnable", txtLEDFocusEnable.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtLEDFocusDistance", txtLEDFocusDistance.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txt2TouchMode", txt2TouchMode.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtLLensPixel", txtLLensPixel.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRLensPixel", txtRLensPixel.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtForcedDelay", txtForcedDelay.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtLLensPixelBasis", txtLLensPixelBasis.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRLensPixelBasis", txtRLensPixelBasis.Text, strPath);

                // btnTransmit_Click calls no handler for the shift angle, shift pixel and device
                // mode keys, so these five values are saved but never sent by a transmit pass.
                WritePrivateProfileString("Fennoza Touch", "txtLShiftAngle", txtLShiftAngle.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRShiftAngle", txtRShiftAngle.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtLShiftPixel", txtLShiftPixel.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtRShiftPixel", txtRShiftPixel.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtDeviceMode", txtDeviceMode.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtDavg", txtDavg.Text, strPath);

                // Davg, the eight axis items and txtCalMode are the last keys saved here, yet they
                // are the first items btnTransmit_Click sends.
                WritePrivateProfileString("Fennoza Touch", "txtAxis_K0", txtAxis_K0.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtAxis_K1", txtAxis_K1.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtAxis_K2", txtAxis_K2.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtAxis_K3", txtAxis_K3.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtAxis_P0", txtAxis_P0.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtAxis_P1", txtAxis_P1.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtAxis_P2", txtAxis_P2.Text, strPath);
                WritePrivateProfileString("Fennoza Touch", "txtAxis_P3", txtAxis_P3.Text, strPath);

                WritePrivateProfileString("Fennoza Touch", "txtCalMode", txtCalMode.Text, strPath);



            }
		}

        /// <summary>
        /// Sends every setting by calling the per-item handlers directly with null sender and event
        /// arguments. The handlers shown in this file ignore both arguments and catch their own
        /// exceptions, so a box that fails to parse skips only its own item and the pass goes on.
        /// </summary>
        private void btnTransmit_Click(object sender, System.EventArgs e)
        {
            // Davg, the eight axis items and the calibration mode go out first, ahead of the
            // geometry and per-side items.
            btnDavg_Click(null, null);			

			btnAxis_K0_Click(null, null);
			btnAxis_K1_Click(null, null);
			btnAxis_K2_Click(null, null);
			btnAxis_K3_Click(null, null);

			btnAxis_P0_Click(null, null);
			btnAxis_P1_Click(null, null);
			btnAxis_P2_Click(null, null);
			btnAxis_P3_Click(null, null);

			btnCalMode_Click(null, null);
            
            // Pixel, sizes, puck size and on/off times follow the axis block in the same order as
            // their keys in the saved file.
            btnPixel_Click(null, null);
            btnHSize_Click(null, null);
            btnVSize_Click(null, null);
            btnPuckSize_Click(null, null);
            btnOnTime_Click(null, null);
            btnOffTime_Click(null, null);

            // These on/off items are sent from the stored m fields, so they carry whatever was
            // last assigned there, not a fresh parse of any text box.
            SendDataBoolean(166, mSerial);  //Serial
            SendDataBoolean(167, mUSB);     //USB
            SendDataBoolean(168, mBuzzer);   //Buzzer
            SendDataBoolean(169, mLED);      //LED

      
            // Code 136 sits apart from 166 to 169 but is sent the same way, as a boolean from
            // mWheel.
            SendDataBoolean(136, mWheel);

			// The left-side Ct, Ns and Gn items are not in this block; they are sent further down,
			// together with their right-side counterparts.
			btnLMin_Click(null, null);
            btnLMax_Click(null, null);
            btnLCnPixel_Click(null, null);
            btnLMX3_Click(null, null);
            btnLMX2_Click(null, null);
            btnLMX1_Click(null, null);
            btnLPX3_Click(null, null);
            btnLPX2_Click(null, null);
            btnLPX1_Click(null, null);

            // The right side repeats the left block's order: min and max, then CnPixel, then MX3
            // to MX1 and PX3 to PX1.
            btnRMin_Click(null, null);
            btnRMax_Click(null, null);
            
            btnRCnPixel_Click(null, null);
            btnRMX3_Click(null, null);
            btnRMX2_Click(null, null);
            btnRMX1_Click(null, null);
            btnRPX3_Click(null, null);
            btnRPX2_Click(null, null);
            btnRPX1_Click(null, null);

            btnLSpace_Click(null, null);
            btnRSpace_Click(null, null);
            btnBSpace_Click(null, null);
            btnTSpace_Click(null, null);

            btnLCt_Click(null, null);
            btnLNs_Click(null, null);
            btnLGn_Click(null, null);
            btnRCt_Click(null, null);
            btnRNs_Click(null, null);
            btnRGn_Click(null, null);

            btnScreenCenterX_Click(null, null);
            btnScreenCenterY_Click(null, null);
            btnScreenRatioX_Click(null, null);
            btnScreenRatioY_Click(null, null);

            // The key and key-number items are paired, so each key is sent immediately before its
            // number.
            btnWheelKey_Click(null, null);
            btnWheelKeyNum_Click(null, null);
            btnCalibrationKey_Click(null, null);
            btnCalibrationKeyNum_Click(null, null);
            btnBuzzerKey_Click(null, null);
            btnBuzzerKeyNum_Click(null, null);
            btnSerialNumber_Click(null, null);



            btnLMk_Click(null, null);
            btnLPk_Click(null, null);
            btnRMk_Click(null,null);
            btnRPk_Click(null,null);

            btnRightClickArea_Click(null, null);
            btnRightClickTime_Click(null, null);

            btnWheelSpeed_Click(null, null);

            btnHHHSize_Click(null, null);

            btnLUserCorner_Click(null, null);
            btnLUserMK_Click(null, null);
            btnLUserPK_Click(null, null);

            btnRUserCorner_Click(null, null);
            btnRUserMK_Click(null, null);
            btnRUserPK_Click(null, null);

            // The filter on/off flag, code 116, and the filter mode, code 117, are booleans from m
            // fields and are sent before the manual filter value.
            SendDataBoolean(116, mFilterUse);      //Filter
            SendDataBoolean(117, mFilterAuto);     //Filter Mode

            btnFilterManualValue_Click(null, null);

            btnDistortionState_Click(null, null);

            // No value is sent for the firmware version boxes. They are only recolored black,
            // which also undoes any earlier coloring.
            txtFirmVerMain.ForeColor = Color.Black;
            txtFirmVerLeft.ForeColor = Color.Black;
            txtFirmVerRight.ForeColor = Color.Black;

            btnLUserMD_Click(null, null);
            btnLUserPD_Click(null, null);

            btnRUserMD_Click(null, null);
            btnRUserPD_Click(null, null);

            btnDoubleClickArea_Click(null, null);
            btnDoubleClickTime_Click(null, null);


            // Each G group goes out from 6 down to 1. The codes are not one continuous run: LPG1
            // uses 240 and RPG1 uses 241.
            btnLMG6_Click(null, null);
            btnLMG5_Click(null, null);
            btnLMG4_Click(null, null);
            btnLMG3_Click(null, null);
            btnLMG2_Click(null, null);
            btnLMG1_Click(null, null);

            btnLPG6_Click(null, null);
            btnLPG5_Click(null, null);
            btnLPG4_Click(null, null);
            btnLPG3_Click(null, null);
            btnLPG2_Click(null, null);
            btnLPG1_Click(null, null);

            btnRMG6_Click(null, null);
            btnRMG5_Click(null, null);
            btnRMG4_Click(null, null);
            btnRMG3_Click(null, null);
            btnRMG2_Click(null, null);
            btnRMG1_Click(null, null);

            btnRPG6_Click(null, null);
            btnRPG5_Click(null, null);
            btnRPG4_Click(null, null);
            btnRPG3_Click(null, null);
            btnRPG2_Click(null, null);
            btnRPG1_Click(null, null);

            // Touch size is sent before its OK threshold, as codes 122 then 123, each as a
            // two-byte integer.
            btnTouchSize_Click(null, null);
            btnTouchSizeOK_Click(null, null);

            btnLFocusRatio_Click(null, null);
            btnRFocusRatio_Click(null, null);

            btnLEDFocusEnable_Click(null, null);
            btnLEDFocusDistance_Click(null, null);

            // btnSaveNow_Click runs after the focus items but before the last six handlers.
            // Two-touch mode, both lens pixels, the forced delay and both lens pixel bases
            // therefore go out after it, and moving this call changes which items come before it.
            btnSaveNow_Click(null, null);

            btn2TouchMode_Click(null, null);

            btnLLensPixel_Click(null, null);
            btnRLensPixel_Click(null, null);

            btnForcedDelay_Click(null, null);

            // The lens pixel bases are the final items sent; nothing after them is transmitted.
            btnLLensPixelBasis_Click(null, null);
            btnRLensPixelBasis_Click(null, null);
        }

		/// <summary>
		/// Only closes the form. This handler runs no save or transmit first.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
            Close();
		}


        /// <summary>
        /// This is the pattern every value handler below follows. The box's text is parsed into the
        /// m field, then sent with a fixed item code, and then the box turns blue. A box whose text
        /// fails to parse sends nothing and does not turn blue. The catch is empty, so a failure
        /// shows no message.
        /// </summary>
        private void btnLUserMD_Click(object sender, System.EventArgs e)
        {
            try
            {
                // NumberStyles.Number with no format provider parses by the current culture. It
                // accepts surrounding spaces, a leading or trailing sign, thousands separators and
                // a decimal point, so 1,000.5 reads as 1000.5 under an English culture. An
                // exponent such as 1e3, or an empty box, throws, and nothing is sent.
                mLeftUserMD = float.Parse(txtLUserMD.Text, NumberStyles.Number);
                // BitConverter gives the float's four IEEE 754 bytes in the machine's byte order,
                // which is little-endian on x86 and x64. Those bytes are passed together with item
                // code 211.
                SendDataSingle(211, BitConverter.GetBytes(mLeftUserMD));
                // The box turns blue only after SendDataSingle returns. If the send throws,
                // mLeftUserMD already holds the new value but the box keeps its old color.
                txtLUserMD.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLUserPD_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Code 212 follows 211 for the left pair. The right pair uses 227 and 228 instead,
                // because 213 onward is taken by the left G items.
                mLeftUserPD = float.Parse(txtLUserPD.Text, NumberStyles.Number);
                SendDataSingle(212, BitConverter.GetBytes(mLeftUserPD));
                txtLUserPD.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRUserMD_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Right user MD uses code 227. A text that fails to parse leaves mRightUserMD at
                // its last good value.
                mRightUserMD = float.Parse(txtRUserMD.Text, NumberStyles.Number);
                SendDataSingle(227, BitConverter.GetBytes(mRightUserMD));
                txtRUserMD.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRUserPD_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Right user PD uses code 228, directly after the right user MD.
                mRightUserPD = float.Parse(txtRUserPD.Text, NumberStyles.Number);
                SendDataSingle(228, BitConverter.GetBytes(mRightUserPD));
                txtRUserPD.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnDoubleClickArea_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The double-click area is a float sent as four bytes with code 120, while the
                // double-click time below is a 16-bit integer.
                mDoubleClickArea = float.Parse(txtDoubleClickArea.Text, NumberStyles.Number);
                SendDataSingle(120, BitConverter.GetBytes(mDoubleClickArea));
                txtDoubleClickArea.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnDoubleClickTime_Click(object sender, System.EventArgs e)
        {
            try
            {
                // UInt16.Parse accepts 0 to 65535. Text such as 70000 or -1 throws
                // OverflowException, which is swallowed, so mDoubleClickTime keeps its previous
                // value and nothing is sent. NumberStyles.Number allows a decimal point, so 250.0
                // parses as 250 but 250.5 overflows.
                mDoubleClickTime = UInt16.Parse(txtDoubleClickTime.Text, NumberStyles.Number);
                // GetBytes on a UInt16 yields two bytes in machine order, and SendDataUInt16
                // receives them with code 121.
                SendDataUInt16(121, BitConverter.GetBytes(mDoubleClickTime));
                txtDoubleClickTime.ForeColor = Color.Blue;
                
            }
            catch
            {
            }
        }

        private void btnLMG6_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The left MG items 6 down to 1 take codes 213 to 218 in that order, so LMG6 is
                // 213 and LMG1 is 218.
                mLMG6 = float.Parse(txtLMG6.Text, NumberStyles.Number);
                SendDataSingle(213, BitConverter.GetBytes(mLMG6));
                txtLMG6.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLMG5_Click(object sender, System.EventArgs e)
        {
            try
            {
                // mLMG5 is overwritten only after a successful parse. A bad box leaves the old
                // value in place, although save and transmit both re-read the box rather than
                // using the field.
                mLMG5 = float.Parse(txtLMG5.Text, NumberStyles.Number);
                // Code 214, one above LMG6.
                SendDataSingle(214, BitConverter.GetBytes(mLMG5));
                txtLMG5.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLMG4_Click(object sender, System.EventArgs e)
        {
            try
            {
                mLMG4 = float.Parse(txtLMG4.Text, NumberStyles.Number);
                // Code 215, the third of the left MG run.
                SendDataSingle(215, BitConverter.GetBytes(mLMG4));
                txtLMG4.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLMG3_Click(object sender, System.EventArgs e)
        {
            try
            {
                mLMG3 = float.Parse(txtLMG3.Text, NumberStyles.Number);
                // Code 216, sent as four float bytes like the others in this group.
                SendDataSingle(216, BitConverter.GetBytes(mLMG3));
                txtLMG3.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }


        private void btnLMG2_Click(object sender, System.EventArgs e)
        {
            try
            {
                mLMG2 = float.Parse(txtLMG2.Text, NumberStyles.Number);
                // Code 217 for LMG2.
                SendDataSingle(217, BitConverter.GetBytes(mLMG2));
                txtLMG2.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLMG1_Click(object sender, System.EventArgs e)
        {
            try
            {
                mLMG1 = float.Parse(txtLMG1.Text, NumberStyles.Number);
                // Code 218, which closes the left MG run from 213.
                SendDataSingle(218, BitConverter.GetBytes(mLMG1));
                txtLMG1.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLPG6_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Left PG 6 down to 2 continue the run at 219 to 223, right after LMG1's 218.
                mLPG6 = float.Parse(txtLPG6.Text, NumberStyles.Number);
                SendDataSingle(219, BitConverter.GetBytes(mLPG6));
                txtLPG6.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLPG5_Click(object sender, System.EventArgs e)
        {
            try
            {
                mLPG5 = float.Parse(txtLPG5.Text, NumberStyles.Number);
                // Code 220 for LPG5.
                SendDataSingle(220, BitConverter.GetBytes(mLPG5));
                txtLPG5.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLPG4_Click(object sender, System.EventArgs e)
        {
            try
            {
                mLPG4 = float.Parse(txtLPG4.Text, NumberStyles.Number);
                // Code 221 for LPG4.
                SendDataSingle(221, BitConverter.GetBytes(mLPG4));
                txtLPG4.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLPG3_Click(object sender, System.EventArgs e)
        {
            try
            {
                mLPG3 = float.Parse(txtLPG3.Text, NumberStyles.Number);
                // Code 222 for LPG3.
                SendDataSingle(222, BitConverter.GetBytes(mLPG3));
                txtLPG3.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }


        private void btnLPG2_Click(object sender, System.EventArgs e)
        {
            try
            {
                mLPG2 = float.Parse(txtLPG2.Text, NumberStyles.Number);
                // Code 223 is the last consecutive left PG code.
                SendDataSingle(223, BitConverter.GetBytes(mLPG2));
                txtLPG2.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLPG1_Click(object sender, System.EventArgs e)
        {
            try
            {
                mLPG1 = float.Parse(txtLPG1.Text, NumberStyles.Number);
                // LPG1 is sent with 240, not 224, so the left PG codes run 219 to 223 and then
                // jump. Item codes here cannot be found by counting from a neighbor.
                SendDataSingle(240, BitConverter.GetBytes(mLPG1));
                txtLPG1.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRMG6_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Right MG 6 down to 1 use 229 to 234, right after the right user MD and PD at 227
                // and 228.
                mRMG6 = float.Parse(txtRMG6.Text, NumberStyles.Number);
                SendDataSingle(229, BitConverter.GetBytes(mRMG6));
                txtRMG6.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRMG5_Click(object sender, System.EventArgs e)
        {
            try
            {
                mRMG5 = float.Parse(txtRMG5.Text, NumberStyles.Number);
                // Code 230 for RMG5.
                SendDataSingle(230, BitConverter.GetBytes(mRMG5));
                txtRMG5.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRMG4_Click(object sender, System.EventArgs e)
        {
            try
            {
                mRMG4 = float.Parse(txtRMG4.Text, NumberStyles.Number);
                // Code 231 for RMG4.
                SendDataSingle(231, BitConverter.GetBytes(mRMG4));
                txtRMG4.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRMG3_Click(object sender, System.EventArgs e)
        {
            try
            {
                mRMG3 = float.Parse(txtRMG3.Text, NumberStyles.Number);
                // Code 232 for RMG3.
                SendDataSingle(232, BitConverter.GetBytes(mRMG3));
                txtRMG3.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }


        private void btnRMG2_Click(object sender, System.EventArgs e)
        {
            try
            {
                mRMG2 = float.Parse(txtRMG2.Text, NumberStyles.Number);
                // Code 233 for RMG2.
                SendDataSingle(233, BitConverter.GetBytes(mRMG2));
                txtRMG2.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRMG1_Click(object sender, System.EventArgs e)
        {
            try
            {
                mRMG1 = float.Parse(txtRMG1.Text, NumberStyles.Number);
                // Code 234, which closes the right MG run.
                SendDataSingle(234, BitConverter.GetBytes(mRMG1));
                txtRMG1.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRPG6_Click(object sender, System.EventArgs e)
        {
            try
            {
                mRPG6 = float.Parse(txtRPG6.Text, NumberStyles.Number);
                // Right PG 6 down to 2 use 235 to 239, continuing straight from RMG1.
                SendDataSingle(235, BitConverter.GetBytes(mRPG6));
                txtRPG6.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRPG5_Click(object sender, System.EventArgs e)
        {
            try
            {
                mRPG5 = float.Parse(txtRPG5.Text, NumberStyles.Number);
                // Code 236 for RPG5.
                SendDataSingle(236, BitConverter.GetBytes(mRPG5));
                txtRPG5.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRPG4_Click(object sender, System.EventArgs e)
        {
            try
            {
                mRPG4 = float.Parse(txtRPG4.Text, NumberStyles.Number);
                // Code 237 for RPG4.
                SendDataSingle(237, BitConverter.GetBytes(mRPG4));
                txtRPG4.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRPG3_Click(object sender, System.EventArgs e)
        {
            try
            {
                mRPG3 = float.Parse(txtRPG3.Text, NumberStyles.Number);
                // Code 238 for RPG3.
                SendDataSingle(238, BitConverter.GetBytes(mRPG3));
                txtRPG3.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }


        private void btnRPG2_Click(object sender, System.EventArgs e)
        {
            try
            {
                mRPG2 = float.Parse(txtRPG2.Text, NumberStyles.Number);
                // Code 239 is the last consecutive right PG code.
                SendDataSingle(239, BitConverter.GetBytes(mRPG2));
                txtRPG2.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRPG1_Click(object sender, System.EventArgs e)
        {
            try
            {
                mRPG1 = float.Parse(txtRPG1.Text, NumberStyles.Number);
                // RPG1 uses 241, right after LPG1's 240, rather than continuing at 240 after 239.
                SendDataSingle(241, BitConverter.GetBytes(mRPG1));
                txtRPG1.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnTouchSize_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Touch size is sent as two bytes with code 122. Text outside 0 to 65535, or with
                // a nonzero fraction, throws and is ignored, and the box keeps its color.
                mTouchSize = UInt16.Parse(txtTouchSize.Text, NumberStyles.Number);
                SendDataUInt16(122, BitConverter.GetBytes(mTouchSize));
                txtTouchSize.ForeColor = Color.Blue;

            }
            catch
            {
            }
        }

        private void btnTouchSizeOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The OK threshold uses code 123, right after touch size, and is parsed with the
                // same UInt16 rules.
                mTouchSizeCheckOK = UInt16.Parse(txtTouchSizeOK.Text, NumberStyles.Number);
                SendDataUInt16(123, BitConverter.GetBytes(mTouchSizeCheckOK));
                txtTouchSizeOK.ForeColor = Color.Blue;

            }
            catch
            {
            }
        }

        private void btnLFocusRatio_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The left focus ratio uses 244 and the right one 245. Together with 240 and 241,
                // these are the only codes above 239 in this file.
                mLFocusRatio = float.Parse(txtLFocusRatio.Text, NumberStyles.Number);
                SendDataSingle(244, BitConverter.GetBytes(mLFocusRatio));
                txtLFocusRatio.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRFocusRatio_Click(object sender, System.EventArgs e)
        {
            try
            {
                // As in every handler here, a parse failure leaves mRFocusRatio unchanged and
                // sends nothing.
                mRFocusRatio = float.Parse(txtRFocusRatio.Text, NumberStyles.Number);
                SendDataSingle(245, BitConverter.GetBytes(mRFocusRatio));
                txtRFocusRatio.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }
    }
}
