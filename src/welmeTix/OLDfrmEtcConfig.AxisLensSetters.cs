/*
 * Event handlers for a settings form that push single values to a device. Each setter button
 * parses its text box into a typed field, passes the value's bytes with a numeric code to
 * SendDataUInt16, SendDataSingle or SendDataUInt32, and turns the text box blue once both steps
 * return. The parsed type and the send method always match, so they must change together. Four
 * buttons only call RequestData with a code and read nothing from the form, and pressing Enter in
 * the serial number box runs the serial number button's handler.
 */
using System;
using System.Windows.Forms;

namespace welmeTix
{
	public partial class OLDfrmEtcConfig : System.Windows.Forms.Form
	{
		
		#region btnLEDFocusEnable_Click
		//---------------------------------------------------------------
		// btnLEDFocusEnable_Click
		//---------------------------------------------------------------
		private void btnLEDFocusEnable_Click(object sender, System.EventArgs e)
		{
			// Every setter follows the same order: parse, send, then turn the text blue. A value
			// that fails to parse or send is dropped by the catch and is not shown blue.
			try
			{
				// NumberStyles.Number parses with the current culture and accepts surrounding
				// spaces, a sign, group separators and a decimal point. Under a culture with comma
				// grouping, "1,000" gives 1000 and "12.00" gives 12, while "12.5" and "70000" do
				// not fit a UInt16 and throw.
				mFocusEnable = System.UInt16.Parse(txtLEDFocusEnable.Text, System.Globalization.NumberStyles.Number);
				// The field is assigned before the send, so if SendDataUInt16 throws, the field
				// keeps the new value while the text box keeps its old color. GetBytes of a UInt16
				// yields two bytes in the machine's byte order, so 300 (0x012C) becomes 0x2C, 0x01
				// on a little-endian machine.
				SendDataUInt16(124, BitConverter.GetBytes(mFocusEnable));
				// Blue is reached only after the send returns without throwing, and none of these
				// handlers sets the color back.
				txtLEDFocusEnable.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
		
		#region btnLEDFocusDistance_Click
		//---------------------------------------------------------------
		// btnLEDFocusDistance_Click
		//---------------------------------------------------------------
		private void btnLEDFocusDistance_Click(object sender, System.EventArgs e)
		{
			try
			{
				// An empty text box makes Parse throw a FormatException, which leaves
				// mFocusDistance at its previous value and sends nothing.
				mFocusDistance = System.UInt16.Parse(txtLEDFocusDistance.Text, System.Globalization.NumberStyles.Number);
				SendDataUInt16(125, BitConverter.GetBytes(mFocusDistance));
				txtLEDFocusDistance.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
		
		#region btn2TouchMode_Click
		//---------------------------------------------------------------
		// btn2TouchMode_Click
		//---------------------------------------------------------------
		private void btn2TouchMode_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A negative entry such as "-5" passes the style's sign rule but is outside the
				// UInt16 range, so it throws and is dropped.
				m2TouchMode = System.UInt16.Parse(txt2TouchMode.Text, System.Globalization.NumberStyles.Number);
				SendDataUInt16(136, BitConverter.GetBytes(m2TouchMode));
				txt2TouchMode.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
		
		#region btnLLensPixel_Click
		//---------------------------------------------------------------
		// btnLLensPixel_Click
		//---------------------------------------------------------------
		private void btnLLensPixel_Click(object sender, System.EventArgs e)
		{
			try
			{
				// For Single the same style allows a decimal point but not an exponent, so "0.25"
				// parses while "2.5E-1" throws. The decimal separator is taken from the current
				// culture, so a comma-decimal culture expects "0,25".
				mLLensPixel =  System.Single.Parse(txtLLensPixel.Text, System.Globalization.NumberStyles.Number);
				// A Single converts to four bytes. The left and right values use codes 246 and
				// 247, as the basis values below use 250 and 251.
				SendDataSingle(246, BitConverter.GetBytes(mLLensPixel));
				txtLLensPixel.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
				
		#region btnRLensPixel_Click
		//---------------------------------------------------------------
		// btnRLensPixel_Click
		//---------------------------------------------------------------
		private void btnRLensPixel_Click(object sender, System.EventArgs e)
		{
			try
			{
				mRLensPixel = System.Single.Parse(txtRLensPixel.Text, System.Globalization.NumberStyles.Number);
				SendDataSingle(247, BitConverter.GetBytes(mRLensPixel));
				txtRLensPixel.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
	
		#region btnForcedDelay_Click
		//---------------------------------------------------------------
		// btnForcedDelay_Click
		//---------------------------------------------------------------
		private void btnForcedDelay_Click(object sender, System.EventArgs e)
		{
			try
			{
				// UInt32 holds 0 to 4294967295, so this delay accepts values that would overflow
				// the two-byte setters, and SendDataUInt32 receives four bytes.
				mForcedDelay = System.UInt32.Parse(txtForcedDelay.Text, System.Globalization.NumberStyles.Number);
				SendDataUInt32(126, BitConverter.GetBytes(mForcedDelay));
				txtForcedDelay.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }	
		}
		#endregion


		#region btnLLensPixelBasis_Click
		//---------------------------------------------------------------
		// btnLLensPixelBasis_Click
		//---------------------------------------------------------------
		private void btnLLensPixelBasis_Click(object sender, System.EventArgs e)
		{
			try
			{
				mLLensPixelBasis = System.Single.Parse(txtLLensPixelBasis.Text, System.Globalization.NumberStyles.Number);
				SendDataSingle(250, BitConverter.GetBytes(mLLensPixelBasis));
				txtLLensPixelBasis.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion


		#region btnRLensPixelBasis_Click
		//---------------------------------------------------------------
		// btnRLensPixelBasis_Click
		//---------------------------------------------------------------
		private void btnRLensPixelBasis_Click(object sender, System.EventArgs e)
		{
			try
			{
				mRLensPixelBasis = System.Single.Parse(txtRLensPixelBasis.Text, System.Globalization.NumberStyles.Number);
				SendDataSingle(251, BitConverter.GetBytes(mRLensPixelBasis));
				txtRLensPixelBasis.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion

		
		#region btnLShiftAngle_Click
		//---------------------------------------------------------------
		// btnLShiftAngle_Click
		//---------------------------------------------------------------
		private void btnLShiftAngle_Click(object sender, System.EventArgs e)
		{
			// Unlike the setters, the shift buttons read no text box and change no field or color;
			// they only pass a code to RequestData. The codes are 242 and 243 for the angles and
			// 248 and 249 for the pixels.
			RequestData(242);
		}
		#endregion
		
		#region btnRShiftAngle_Click
		//---------------------------------------------------------------
		// btnRShiftAngle_Click
		//---------------------------------------------------------------
		private void btnRShiftAngle_Click(object sender, System.EventArgs e)
		{
			RequestData(243);
		}
		#endregion		
		
		#region btnLShiftPixel_Click
		//---------------------------------------------------------------
		// btnLShiftPixel_Click
		//---------------------------------------------------------------
		private void btnLShiftPixel_Click(object sender, System.EventArgs e)
		{
			RequestData(248);
		}
		#endregion
		
		#region btnRShiftPixel_Click
		//---------------------------------------------------------------
		// btnRShiftPixel_Click
		//---------------------------------------------------------------
		private void btnRShiftPixel_Click(object sender, System.EventArgs e)
		{
			RequestData(249);
		}
		#endregion
		
		#region txtSerialNumber_KeyPress
		//---------------------------------------------------------------
		// txtSerialNumber_KeyPress
		//---------------------------------------------------------------
		private void txtSerialNumber_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Character 13 is the carriage return sent by Enter. The button handler is called with
			// null for both sender and event args. e.Handled stays false, so the key still reaches
			// the text box, and every other key is left alone.
			if (e.KeyChar == (char)13)	btnSerialNumber_Click(null, null);
		}
		#endregion
		

		#region btnDeviceMode_Click
		//---------------------------------------------------------------
		// btnDeviceMode_Click
		//---------------------------------------------------------------
		private void btnDeviceMode_Click(object sender, System.EventArgs e)
		{
			try
			{
				// mDeviceMode is sent with code 127 through the two-byte UInt16 path, alongside
				// the 124 to 126 codes of the focus and delay setters.
				mDeviceMode = System.UInt16.Parse(txtDeviceMode.Text, System.Globalization.NumberStyles.Number);
				SendDataUInt16(127, BitConverter.GetBytes(mDeviceMode));
				txtDeviceMode.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
		#region btnDavg_Click
		//---------------------------------------------------------------
		// btnDavg_Click
		//---------------------------------------------------------------
		private void btnDavg_Click(object sender, System.EventArgs e)
		{
			try
			{
				// mDavg uses code 96, directly below the 97 to 104 run taken by the eight axis
				// coefficient setters that follow.
				mDavg = System.Single.Parse(txtDavg.Text, System.Globalization.NumberStyles.Number);
				SendDataSingle(96, BitConverter.GetBytes(mDavg));
				txtDavg.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
		#region btnAxis_K0_Click
		//---------------------------------------------------------------
		// btnAxis_K0_Click
		//---------------------------------------------------------------
		private void btnAxis_K0_Click(object sender, System.EventArgs e)
		{
			try
			{
				// K0 to K3 and P0 to P3 use consecutive codes 97 to 104, one per field. Each
				// button sends only its own value, so changing several coefficients takes one
				// click per box, and the device may briefly hold a mix of old and new values.
				mAxis_K0 = System.Single.Parse(txtAxis_K0.Text, System.Globalization.NumberStyles.Number);
				SendDataSingle(97, BitConverter.GetBytes(mAxis_K0));
				txtAxis_K0.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
		#region btnAxis_K1_Click
		//---------------------------------------------------------------
		// btnAxis_K1_Click
		//---------------------------------------------------------------
		private void btnAxis_K1_Click(object sender, System.EventArgs e)
		{
			try
			{
				mAxis_K1 = System.Single.Parse(txtAxis_K1.Text, System.Globalization.NumberStyles.Number);
				SendDataSingle(98, BitConverter.GetBytes(mAxis_K1));
				txtAxis_K1.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
		#region btnAxis_K2_Click
		//---------------------------------------------------------------
		// btnAxis_K2_Click
		//---------------------------------------------------------------
		private void btnAxis_K2_Click(object sender, System.EventArgs e)
		{
			try
			{
				mAxis_K2 = System.Single.Parse(txtAxis_K2.Text, System.Globalization.NumberStyles.Number);
				SendDataSingle(99, BitConverter.GetBytes(mAxis_K2));
				txtAxis_K2.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
		#region btnAxis_K3_Click
		//---------------------------------------------------------------
		// btnAxis_K3_Click
		//---------------------------------------------------------------
		private void btnAxis_K3_Click(object sender, System.EventArgs e)
		{
			try
			{
				mAxis_K3 = System.Single.Parse(txtAxis_K3.Text, System.Globalization.NumberStyles.Number);
				SendDataSingle(100, BitConverter.GetBytes(mAxis_K3));
				txtAxis_K3.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
		#region btnAxis_P0_Click
		//---------------------------------------------------------------
		// btnAxis_P0_Click
		//---------------------------------------------------------------
		private void btnAxis_P0_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A value that fails to parse, such as "1e2", leaves both mAxis_P0 and the text
				// color unchanged, so text that is not blue may differ from what the device holds.
				mAxis_P0 = System.Single.Parse(txtAxis_P0.Text, System.Globalization.NumberStyles.Number);
				SendDataSingle(101, BitConverter.GetBytes(mAxis_P0));
				txtAxis_P0.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
		#region btnAxis_P1_Click
		//---------------------------------------------------------------
		// btnAxis_P1_Click
		//---------------------------------------------------------------
		private void btnAxis_P1_Click(object sender, System.EventArgs e)
		{
			try
			{
				mAxis_P1 = System.Single.Parse(txtAxis_P1.Text, System.Globalization.NumberStyles.Number);
				SendDataSingle(102, BitConverter.GetBytes(mAxis_P1));
				txtAxis_P1.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
		#region btnAxis_P2_Click
		//---------------------------------------------------------------
		// btnAxis_P2_Click
		//---------------------------------------------------------------
		private void btnAxis_P2_Click(object sender, System.EventArgs e)
		{
			try
			{
				mAxis_P2 = System.Single.Parse(txtAxis_P2.Text, System.Globalization.NumberStyles.Number);
				SendDataSingle(103, BitConverter.GetBytes(mAxis_P2));
				txtAxis_P2.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
		#region btnAxis_P3_Click
		//---------------------------------------------------------------
		// btnAxis_P3_Click
		//---------------------------------------------------------------
		private void btnAxis_P3_Click(object sender, System.EventArgs e)
		{
			try
			{
				mAxis_P3 = System.Single.Parse(txtAxis_P3.Text, System.Globalization.NumberStyles.Number);
				// P3 at code 104 ends the coefficient run; the calibration mode below continues
				// with 105 but switches back to the UInt16 path.
				SendDataSingle(104, BitConverter.GetBytes(mAxis_P3));
				txtAxis_P3.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
		#region btnCalMode_Click
		//---------------------------------------------------------------
		// btnCalMode_Click
		//---------------------------------------------------------------
		private void btnCalMode_Click(object sender, System.EventArgs e)
		{
			try
			{
				// mCalMode accepts whole numbers only: "1.0" parses as 1, while "1.5" has a
				// nonzero fraction, throws, and keeps the previous mode.
				mCalMode = System.UInt16.Parse(txtCalMode.Text, System.Globalization.NumberStyles.Number);
				SendDataUInt16(105, BitConverter.GetBytes(mCalMode));
				txtCalMode.ForeColor = System.Drawing.Color.Blue;
			}
			catch { return; }
		}
		#endregion
	}
}
