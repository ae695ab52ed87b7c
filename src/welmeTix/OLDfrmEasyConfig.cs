/*
 * Shows a touch device's click, wheel, filter, delay and interface settings and lets the user
 * change them, with every device call going through the owner form given to the constructor.
 * Reading works as a round trip: btnRead_Click_1 asks the owner to request each value, and the
 * owner later passes the replies to OnDataRecieved, which stores them in the public fields and
 * updates the matching controls. Writing goes the other way: a slider, check box, radio button or
 * text-box button updates its field and hands the encoded value to one of the owner's send
 * methods. DisplayTrackBarsAgain copies the fields back onto the sliders, and because a slider
 * that really moves raises ValueChanged, re-syncing can also resend a value. Text shown green came
 * from a device reply, red from a slider move, and blue from a typed value that was parsed and
 * sent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace welmeTix
{
	/// <summary>
	/// Holds the last known device values in public fields. This form only reads and writes the
	/// click, wheel, filter, delay, interface and 2-touch fields; the others are kept alongside
	/// them.
	/// </summary>
	public class OLDfrmEasyConfig : System.Windows.Forms.Form
	{

		/// <summary>
		/// Filled by a delay reply or the delay slider. The slider only covers 0..20000.
		/// </summary>
		public uint mForcedDelay = 0;
		public bool mView_FilterManualValue = false;
		public UInt16 mBaseLineIndex;

		public UInt16 mPixel;
		public UInt16 mHSize;
		public UInt16 mVSize;

		public UInt16 mPuckSize;
		public UInt16 mOnTime;
		public UInt16 mOffTime;

		public UInt16 mLSpace;
		public UInt16 mRSpace;
		public UInt16 mBSpace;
		public UInt16 mTSpace;

    	public bool mSerial;
		public bool mUSB;
		public bool mBuzzer;
		public bool mLED;
		public bool mPcCalibration;		
		public bool mPixelStart;
		public bool mRtcEenable;		

		public UInt16 mLMin;
		public UInt16 mLMax;
		public float mLCnPixel;
		public UInt16 mLCt;
		public UInt16 mLNs;
		public UInt16 mLGn;
		public float mLMX3;
		public float mLMX2;
		public float mLMX1;
		public float mLPX3;
		public float mLPX2;
		public float mLPX1;
		public float mLMk;
		public float mLPk;
		public float mRMk;
		public float mRPk;

		public UInt16 mRMin;
		public UInt16 mRMax;
		public float mRCnPixel;
		public UInt16 mRCt;
		public UInt16 mRNs;
		public UInt16 mRGn;
		public float mRMX3;
		public float mRMX2;
		public float mRMX1;
		public float mRPX3;
		public float mRPX2;
		public float mRPX1;

		public UInt16 mCalibrationKey;
		public UInt16 mCalibrationKeyNum;
		public UInt16 mWheelKey;
		public UInt16 mWheelKeyNum;
		public UInt16 mBuzzerKey;
		public UInt16 mBuzzerKeyNum;
	
		public UInt32 mSerialNumber;
		public UInt32 mFirmVerMain;
		public UInt32 mFirmVerLeft;
		public UInt32 mFirmVerRight;

		public float mScreenCenterX;
		public float mScreenCenterY;
		public float mScreenRatioX;
		public float mScreenRatioY;

		public UInt16 mHHHSize;

		/// <summary>
		/// The wheel slider covers 1..20, so a typed value outside that range is sent but cannot be
		/// shown on the bar.
		/// </summary>
		public UInt16 mWheelSpeed;
		
		/// <summary>
		/// The slider shows this value times 10000 over 1..200, which is 0.0001..0.02; for example,
		/// 0.004 sits at position 40.
		/// </summary>
		public float mRightClickArea;
		/// <summary>
		/// The time sliders take this value unscaled over 1..250; the double-click time field uses
		/// the same range.
		/// </summary>
		public UInt16 mRightClickTime;
		public float mDoubleClickArea;
		public UInt16 mDoubleClickTime;
		public bool mFilterUse;
		public bool mFilterAuto;
		/// <summary>
		/// The filter slider shows this value times 100000 over 0..1000, which is 0..0.01; for
		/// example, 0.0001 sits at position 10.
		/// </summary>
		public float mFilterManualValue;

		public UInt16 mDistortionState;
		public float mLeftUserCorner;
		public float mLeftUserMK;
		public float mLeftUserPK;
		public float mRightUserCorner;
		public float mRightUserMK;
		public float mRightUserPK;
		public float mLeftUserMD;
		public float mLeftUserPD;
		public float mRightUserMD;
		public float mRightUserPD;

		public float mLMG6;
		public float mLMG5;							
		public float mLMG4;
		public float mLMG3;							 
		public float mLMG2;						
		public float mLMG1;							
		public float mLPG6;
		public float mLPG5;							
		public float mLPG4;
		public float mLPG3;							 
		public float mLPG2;						
		public float mLPG1;
		public float mRMG6;
		public float mRMG5;						
		public float mRMG4;						
		public float mRMG3;						
		public float mRMG2;						
		public float mRMG1;						
		public float mRPG6;							
		public float mRPG5;						
		public float mRPG4;
		public float mRPG3;						
		public float mRPG2;						
		public float mRPG1;
		public UInt16 mTouchSize;
		/// <summary>
		/// 0 means none, 1 wheel and 2 right click, as the three radio handlers send them. A reply
		/// with any other number is stored as 0.
		/// </summary>
		public UInt16 m2TouchMode;

		public byte[] LeftCamera;
		public byte[] RightCamera;
		public byte[] LeftCameraCt;
		public byte[] RightCameraCt;
		public byte[] LeftCameraFd;
		public byte[] RightCameraFd;

		public bool LCamera;
		public bool RCamera;
		public bool LCameraCt;
		public bool RCameraCt;
		public bool LCameraFd;
		public bool RCameraFd;

		public bool mMin;
		public bool mMax;

		public byte LeftRightAll;
		public byte DfCtFd;

		public int mTabIndex;

		/// <summary>
		/// Only the second constructor sets this, and every send, request, reset and the closing
		/// handler go through it.
		/// </summary>
		private OLDfrmMain pFrmMain;

		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.TextBox txtRightClickTime;
		private System.Windows.Forms.Button btnRightClickTime;
		private System.Windows.Forms.TextBox txtRightClickArea;
		private System.Windows.Forms.Button btnRightClickArea;
		private System.Windows.Forms.Button btnSaveNow;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.TextBox txtDoubleClickTime;
		private System.Windows.Forms.Button btnDoubleClickTime;
		private System.Windows.Forms.TextBox txtDoubleClickArea;
		private System.Windows.Forms.Button btnDoubleClickArea;
		private System.Windows.Forms.TrackBar trackBarRCA;
		private System.Windows.Forms.TrackBar trackBarRCT;
		private System.Windows.Forms.TrackBar trackBarDCA;
		private System.Windows.Forms.TrackBar trackBarDCT;
		private System.Windows.Forms.CheckBox checkBoxUSB;
		private System.Windows.Forms.CheckBox checkBoxBuzzer;
		private System.Windows.Forms.CheckBox checkBoxLED;
		private System.Windows.Forms.Button btnDefault;
		private System.Windows.Forms.Button btnRead;
		private System.Windows.Forms.TrackBar trackBarWI;
		private System.Windows.Forms.TextBox txtWheelSpeed;
		private System.Windows.Forms.Button btnWheelSpeed;
		private System.Windows.Forms.GroupBox gbRightClick;
		private System.Windows.Forms.GroupBox gbDoubleClick;
		private System.Windows.Forms.GroupBox gbWheel;
		private System.Windows.Forms.RadioButton radioButtonNone;
		private System.Windows.Forms.RadioButton radioButtonWheel;
		private System.Windows.Forms.RadioButton radioButtonRightClick;
		private System.Windows.Forms.GroupBox gb2Touch;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtFilterManualValue;
		private System.Windows.Forms.Button btnFilterManualValue;
		private System.Windows.Forms.TrackBar trackBarFilterManualValue;
		private System.Windows.Forms.CheckBox checkBoxFilterUse;
		private System.Windows.Forms.GroupBox gbCoordinateFilter;
		private System.Windows.Forms.GroupBox gbForcedDelay;
		private System.Windows.Forms.TrackBar trackBarForcedDelay;
		private System.Windows.Forms.TextBox txtForcedDelay;
		private System.Windows.Forms.Button btnForcedDelay;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBoxSerial;
		private System.Windows.Forms.CheckBox checkBoxAutoFilterUse;
		public OLDfrmEasyConfig()
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();
		}

		/// <summary>
		/// Keeps the owner before building the controls, so the Load handler's requests can reach
		/// the device.
		/// </summary>
		public OLDfrmEasyConfig(OLDfrmMain p)
		{
			pFrmMain = p;
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();
		}

		/// <summary>
		/// The filter group is enabled only once a filter-value reply has been handled, so if it is
		/// still disabled after the first round, all fourteen requests go out again. The sliders
		/// are then synced from whatever the fields hold at that moment.
		/// </summary>
		private void frmEasyConfig_Load(object sender, System.EventArgs e)
		{    	
			Width = 696;
			Height = 669;

			btnRead_Click_1(null,null);
			if (!gbCoordinateFilter.Enabled)
			{
				btnRead_Click_1(null, null);
			}
			DisplayTrackBarsAgain();
		}

		/// <summary>
		/// Clears the owner's pFrmEasy reference to this form as the form closes.
		/// </summary>
		private void frmEasyConfig_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			pFrmMain.pFrmEasy = null;
		}

		/////////////////////////////////////////////////////////
		// display text box setting
		private 	void SetTextInvoke(TextBox tb, string str, Color c)
		{
			// Off the UI thread, the method re-posts itself with BeginInvoke and returns at once,
			// so the text changes later on the form's thread. On the UI thread it sets the colour
			// and then the text. Removing ToRed before adding it leaves exactly one copy attached,
			// however often a box is refreshed. Any exception is swallowed.
			try
			{
				if (tb.InvokeRequired == true)
				{    
					SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
					this.BeginInvoke(d, new object[]{tb, str, c});
				}
				else
				{
					tb.ForeColor = c;
					tb.KeyDown -= new System.Windows.Forms.KeyEventHandler(pFrmMain.ToRed);
					tb.KeyDown += new System.Windows.Forms.KeyEventHandler(pFrmMain.ToRed);
					tb.Text = str;
				}
			}
			catch
			{
			}
		}

		private 	void SetTrackBarInvoke(TrackBar tb, int v)
		{
			// Assigns only when the position differs, so ValueChanged, and with it a send to the
			// device, fires only on a real move. A value outside the bar's Minimum..Maximum makes
			// the setter throw, and the catch leaves the bar where it was.
			try
			{
				if (tb.InvokeRequired == true)
				{    
					SetTrackBarCallback d = new SetTrackBarCallback(SetTrackBarInvoke);
					this.BeginInvoke(d, new object[]{tb, v});
				}
				else
				{
					if (tb.Value != v)
					{
						tb.Value = v;
					}
				}
			}
			catch
			{
			}
		}		
		
		private 	void SetRadioButtonInvoke(RadioButton tb, bool v)
		{
			// Same pattern as the text helper: it marshals to the UI thread and writes only when
			// the state differs.
			try
			{
				if (tb.InvokeRequired == true)
				{    
					SetRadioButtonCallback d = new SetRadioButtonCallback(SetRadioButtonInvoke);
					this.BeginInvoke(d, new object[]{tb, v});
				}
				else
				{
					if (tb.Checked != v)
					{
						tb.Checked = v;
					}
				}
			}
			catch
			{
			}
		}		
		
		private 	void SetGroupBoxInvoke(GroupBox tb, bool v)
		{
			// The enabled state of gbCoordinateFilter and gbForcedDelay doubles as a marker that
			// their values have been read, and DisplayTrackBarsAgain checks it.
			try
			{
				if (tb.InvokeRequired == true)
				{    
					SetGroupBoxCallback d = new SetGroupBoxCallback(SetGroupBoxInvoke);
					this.BeginInvoke(d, new object[]{tb, v});
				}
				else
				{
					if (tb.Enabled != v)
					{
						tb.Enabled = v;
					}
				}
			}
			catch
			{
			}
		}

		/////////////////////////////////////////////////////////
		// response by message from main thread
		public void OnDataRecieved(UsbLibrary.DataRecievedEventArgs args)
		{
			try
			{
				// Byte 1 of a reply is the command code and the value starts at byte 3, decoded
				// with BitConverter in the machine's byte order. A command not listed is ignored,
				// and a buffer too short for its value throws inside the try, so that reply is
				// dropped.
				switch(args.data[1])
				{
					case InputCommand.READ_foreDelayh:
						// The delay group is enabled the first time a delay arrives, which also
						// lets DisplayTrackBarsAgain move the delay slider from then on.
						if (!gbForcedDelay.Enabled)
						{
							SetGroupBoxInvoke(gbForcedDelay, true);
						}
						mForcedDelay = BitConverter.ToUInt32(args.data, 3);
						SetTextInvoke(txtForcedDelay, mForcedDelay.ToString(), Color.Green); 
						break;
					case  InputCommand.READ_filterUse:
						// Any non-zero byte counts as on. Setting Checked directly raises
						// CheckedChanged whenever the state flips, and that handler writes the
						// same value back to the device. The same holds for each check box below.
						if (args.data[3] != 0)
						{
							mFilterUse = true;
						}
						else
						{
							mFilterUse = false;
						}
						checkBoxFilterUse.Checked = mFilterUse;
						break; 										
					case  InputCommand.READ_filterAuto:
						if (args.data[3] != 0)
						{
							mFilterAuto = true;
						}
						else
						{
							mFilterAuto = false;
						}
						checkBoxAutoFilterUse.Checked = mFilterAuto;
						break; 										
					case InputCommand.READ_filterManualValue:
						if (!gbCoordinateFilter.Enabled)
						{
							SetGroupBoxInvoke(gbCoordinateFilter, true);
						}
						mFilterManualValue = BitConverter.ToSingle(args.data, 3);
						// The n5 format gives five decimals in the current culture, so 0.0001
						// shows as 0.00010.
						SetTextInvoke(txtFilterManualValue, mFilterManualValue.ToString("n5"), Color.Green);
						break; 										
					case InputCommand.READ_firmVerMain:
						// Only stored; no control displays this value.
						mFirmVerMain = BitConverter.ToUInt32(args.data, 3);
						break;	
					case  InputCommand.READ_SerialCon:
						if (args.data[3] != 0)
						{
							mSerial = true;
						}
						else
						{
							mSerial = false;
						}
						checkBoxSerial.Checked = mSerial;
						break; 					
					case  InputCommand.READ_USB:
						if (args.data[3] != 0)
						{
							mUSB = true;
						}
						else
						{
							mUSB = false;
						}
						checkBoxUSB.Checked = mUSB;
						break; 										
					case  InputCommand.READ_buzzerEnable:
						if (args.data[3] != 0)
						{
							mBuzzer = true;
						}
						else
						{
							mBuzzer = false;
						}
						checkBoxBuzzer.Checked = mBuzzer;
						break; 	
					case  InputCommand.READ_ledEnable:
						if (args.data[3] != 0)
						{
							mLED = true;
						}
						else
						{
							mLED = false;
						}
						checkBoxLED.Checked = mLED;
						break; 	
					case InputCommand.READ_releaseCenterArea:
						mRightClickArea = BitConverter.ToSingle(args.data, 3);
						SetTextInvoke(txtRightClickArea, mRightClickArea.ToString(), Color.Green);
						break; 										 	
					case InputCommand.READ_releaseCenterTime:
						mRightClickTime = BitConverter.ToUInt16(args.data, 3);
						SetTextInvoke(txtRightClickTime, mRightClickTime.ToString(), Color.Green);
						break; 										
					case InputCommand.READ_dbclickCenterArea:
						mDoubleClickArea = BitConverter.ToSingle(args.data, 3);
						SetTextInvoke(txtDoubleClickArea, mDoubleClickArea.ToString(), Color.Green);
						break; 										
					case InputCommand.READ_dbclickCenterTime:
						mDoubleClickTime = BitConverter.ToUInt16(args.data, 3);
						SetTextInvoke(txtDoubleClickTime, mDoubleClickTime.ToString(), Color.Green);
						break; 										
					case InputCommand.READ_wheelSpeed:
						mWheelSpeed = BitConverter.ToUInt16(args.data, 3);
						SetTextInvoke(txtWheelSpeed, mWheelSpeed.ToString(), Color.Green);
						break; 										
					// The branches below set all three radio buttons and both groups, so the
					// display always ends up matching one of the three modes. For example, a reply
					// of 7 is stored as 0 and shown as None, with the wheel group disabled and the
					// right-click group enabled.
					case InputCommand.READ_2TouchMode:
						m2TouchMode = BitConverter.ToUInt16(args.data, 3);
						SetRadioButtonInvoke(radioButtonWheel, true);
						if (m2TouchMode == 1) // wheel
						{
							SetRadioButtonInvoke(radioButtonWheel, true);
							SetRadioButtonInvoke(radioButtonRightClick, false);
							SetRadioButtonInvoke(radioButtonNone, false);
							SetGroupBoxInvoke(gbWheel, true);
							SetGroupBoxInvoke(gbRightClick, true);
						}
						else if (m2TouchMode == 2)
						{
							SetRadioButtonInvoke(radioButtonWheel, false);
							SetRadioButtonInvoke(radioButtonRightClick, true);
							SetRadioButtonInvoke(radioButtonNone, false);
							SetGroupBoxInvoke(gbWheel, false);
							SetGroupBoxInvoke(gbRightClick, false);
						}
						else 
						{
							m2TouchMode = 0;
							SetRadioButtonInvoke(radioButtonWheel, false);
							SetRadioButtonInvoke(radioButtonRightClick, false);
							SetRadioButtonInvoke(radioButtonNone, true);
							SetGroupBoxInvoke(gbWheel, false);
							SetGroupBoxInvoke(gbRightClick, true);
						}
						break; 										
				}//switch
			}//try
			catch
			{
			}
		}

		/////////////////////////////////////////////////////////
		// external function calling
		private void SendDataSingle(Byte mode, byte[] data)
		{
			// These wrappers only forward to the owner. Callers encode the value first, for
			// example with BitConverter.GetBytes, and the wrappers add nothing to it.
			pFrmMain.SendDataSingle(mode, data);
		}

		private void SendDataUInt16(Byte mode, byte[] data)
		{
			pFrmMain.SendDataUInt16(mode, data);
		}

		private void SendDataUInt32(Byte mode, byte[] data)
		{
			pFrmMain.SendDataUInt32(mode, data);
		}

		private void SendDataBoolean(Byte mode, bool data)
		{
			pFrmMain.SendDataBoolean(mode, data);
		}

		private void RequestData(byte mode)
		{
			pFrmMain.RequestData(mode);
		}		

		/////////////////////////////////////////////////////////
		// button functions
		/////////////////////////////////////////////////////////

		private void btnRead_Click(object sender, System.EventArgs e)
		{
		}
		
		

		private void btnReset_Click(object sender, System.EventArgs e)
		{
			// The reset is handled entirely by the owner's own reset button handler.
			pFrmMain.btnMainReset_Click(null, null); 
        }

		public void Reset_Child()
		{
		}
		
		private void btnQuit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnSaveNow_Click(object sender, System.EventArgs e)
		{
			// The save command goes out the same way as a read request, as a bare command code
			// with no value.
			RequestData( InputCommand.SAVE_SAVE_NOW);
		}
		
		private void btnRightClickArea_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Parsing uses the current culture. Empty text, text that is not a number, or a
				// value out of range throws. The stored value, the device and the text's colour
				// are then left unchanged.
				mRightClickArea = Single.Parse(txtRightClickArea.Text, System.Globalization.NumberStyles.Number);
				// After the send, the slider is re-synced. For example, a typed 0.00437 becomes
				// position round(43.7) = 44. If the bar moves, its handler sets the field to
				// 0.0044, shows that in red and sends it again. A value past the range, such as
				// 0.05 (position 500), leaves the bar in place and the text blue.
				SendDataSingle(InputCommand.WRITE_releaseCenterAreaf, BitConverter.GetBytes(mRightClickArea));
				txtRightClickArea.ForeColor = Color.Blue;
				DisplayTrackBarsAgain();
			}
			catch
			{
			}

       	}

		private void btnRightClickTime_Click(object sender, System.EventArgs e)
		{
			try
			{
				// NumberStyles.Number allows group separators and a decimal point, but the result
				// must be a whole number in 0..65535, or Parse throws and nothing is sent. A value
				// above 250 is still sent, but the slider cannot show it.
				mRightClickTime = UInt16.Parse(txtRightClickTime.Text, System.Globalization.NumberStyles.Number);
				SendDataUInt16(InputCommand.WRITE_releaseCenterTimeI, BitConverter.GetBytes(mRightClickTime));
				txtRightClickTime.ForeColor = Color.Blue;
				DisplayTrackBarsAgain();
			}
			catch
			{
			}
  		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();

		}

		private void btnDoubleClickArea_Click(object sender, System.EventArgs e)
		{
			try
			{
				mDoubleClickArea = Single.Parse(txtDoubleClickArea.Text, System.Globalization.NumberStyles.Number);
				SendDataSingle(InputCommand.WRITE_dbclickCenterAreaf, BitConverter.GetBytes(mDoubleClickArea));
				txtDoubleClickArea.ForeColor = Color.Blue;
				DisplayTrackBarsAgain();
			}
			catch
			{
			}

       	}

		private void btnDoubleClickTime_Click(object sender, System.EventArgs e)
		{
			try
			{
				mDoubleClickTime = UInt16.Parse(txtDoubleClickTime.Text, System.Globalization.NumberStyles.Number);
				SendDataUInt16(InputCommand.WRITE_dbclickCenterTimeI, BitConverter.GetBytes(mDoubleClickTime));
				txtDoubleClickTime.ForeColor = Color.Blue;
				DisplayTrackBarsAgain();
			}
			catch
			{
			}
		}
		/// <summary>
		/// Turns the slider position back into the stored value: position 40 gives 0.004. Each move
		/// sends the new value at once and marks the text red.
		/// </summary>
		private void trackBarRCA_ValueChanged(object sender, System.EventArgs e)
		{
			mRightClickArea = trackBarRCA.Value/10000f;
			SetTextInvoke(txtRightClickArea, mRightClickArea.ToString(), Color.Red);
			SendDataSingle(InputCommand.WRITE_releaseCenterAreaf, BitConverter.GetBytes(mRightClickArea));
		}

		private void trackBarRCT_ValueChanged(object sender, System.EventArgs e)
		{
			mRightClickTime = (UInt16)(trackBarRCT.Value);
			SetTextInvoke(txtRightClickTime, mRightClickTime.ToString(), Color.Red);
			SendDataUInt16(InputCommand.WRITE_releaseCenterTimeI, BitConverter.GetBytes(mRightClickTime));
		}

		private void trackBarDCA_ValueChanged(object sender, System.EventArgs e)
		{
			mDoubleClickArea = trackBarDCA.Value/10000f;
			SetTextInvoke(txtDoubleClickArea, mDoubleClickArea.ToString(), Color.Red);
			SendDataSingle(InputCommand.WRITE_dbclickCenterAreaf, BitConverter.GetBytes(mDoubleClickArea));
		}

		private void trackBarDCT_ValueChanged(object sender, System.EventArgs e)
		{
			mDoubleClickTime = (UInt16)(trackBarDCT.Value);
			SetTextInvoke(txtDoubleClickTime, mDoubleClickTime.ToString(), Color.Red);
			SendDataUInt16(InputCommand.WRITE_dbclickCenterTimeI, BitConverter.GetBytes(mDoubleClickTime));
		}

		/// <summary>
		/// Also runs when code changes Checked, such as a reply or Default, so those changes are
		/// sent to the device as well.
		/// </summary>
		private void checkBoxUSB_CheckedChanged(object sender, System.EventArgs e)
		{
			mUSB = checkBoxUSB.Checked;
			SendDataBoolean(InputCommand.WRITE_USB, mUSB);
		}

		private void checkBoxBuzzer_CheckedChanged(object sender, System.EventArgs e)
		{
			mBuzzer = checkBoxBuzzer.Checked;
			SendDataBoolean(InputCommand.WRITE_buzzerEnable, mBuzzer);
		}

		private void checkBoxLED_CheckedChanged(object sender, System.EventArgs e)
		{
			mLED = checkBoxLED.Checked;
			SendDataBoolean(InputCommand.WRITE_ledEnable, mLED);
		}

		private void trackBarWI_ValueChanged(object sender, System.EventArgs e)
		{
			mWheelSpeed = (UInt16)(trackBarWI.Value);
			SetTextInvoke(txtWheelSpeed, mWheelSpeed.ToString(), Color.Red);
			SendDataUInt16(InputCommand.WRITE_wheelSpeed, BitConverter.GetBytes(mWheelSpeed));
		}

		/// <summary>
		/// Re-syncs the sliders each time the form becomes active, picking up any replies handled
		/// while it was in the background.
		/// </summary>
		private void frmEasyConfig_Activated(object sender, System.EventArgs e)
		{
			DisplayTrackBarsAgain();
		}

		private void DisplayTrackBarsAgain()
		{
			// Rounding absorbs float error in the product, so 0.004 × 10000 lands on position 40
			// even if the product is slightly below it. Truncating could give 39 instead.
			float f = mRightClickArea * 10000;

			SetTrackBarInvoke(trackBarRCA, (int)Math.Round(f));
			SetTrackBarInvoke(trackBarRCT, mRightClickTime);
			f = mDoubleClickArea * 10000;
			SetTrackBarInvoke(trackBarDCA, (int)Math.Round(f));
			SetTrackBarInvoke(trackBarDCT, mDoubleClickTime);
			SetTrackBarInvoke(trackBarWI, mWheelSpeed);
			if (gbCoordinateFilter.Enabled)
			{
				// Applied only after a filter value has been read, since the group's enabled state
				// marks that. Before then, the bar keeps its position.
				f = mFilterManualValue * 100000;
				SetTrackBarInvoke(trackBarFilterManualValue, (int)Math.Round(f));
			}
			// As for the filter, the bar is left alone until the device has reported a delay. The
			// bar only accepts 0..20000. A larger value makes the setter throw, the throw is
			// swallowed, and the bar keeps its old position.
			if (gbForcedDelay.Enabled)
			{
				SetTrackBarInvoke(trackBarForcedDelay, (int)mForcedDelay);
			}
			
		}

		private void btnDefault_Click(object sender, System.EventArgs e)
		{
			// Each box is set first and its state then sent explicitly. A box whose state actually
			// changes also sends through its CheckedChanged handler, so that setting goes out
			// twice.
			checkBoxSerial.Checked = false;
			mSerial = checkBoxSerial.Checked;
			SendDataBoolean(InputCommand.WRITE_SerialCon, mSerial);
			checkBoxUSB.Checked = true;
			mUSB = checkBoxUSB.Checked;
			SendDataBoolean(InputCommand.WRITE_USB, mUSB);
			checkBoxBuzzer.Checked = false;
			mBuzzer = checkBoxBuzzer.Checked;
			SendDataBoolean(InputCommand.WRITE_buzzerEnable, mBuzzer);
			checkBoxLED.Checked = false;
			mLED = checkBoxLED.Checked;
			SendDataBoolean(InputCommand.WRITE_ledEnable, mLED);

			// Checked is set directly here because AutoCheck is off for these buttons. Only None
			// is ticked, so a previously ticked Wheel or Right Click button stays ticked.
			radioButtonNone.Checked = true;
			m2TouchMode = 0;
			SendDataUInt16(InputCommand.WRITE_2TouchMode, BitConverter.GetBytes(m2TouchMode));

			try
			{				
				// These values reach the device only through the sliders' ValueChanged handlers,
				// which DisplayTrackBarsAgain triggers. A bar already at its target sends nothing.
				// The filter and delay values are skipped while their groups are disabled.
				mRightClickArea =  0.004f;
				mRightClickTime =  100;
				mDoubleClickArea = 0.004f;
				mDoubleClickTime = 50;
				mWheelSpeed = 5;

				// The filter flags are sent only by the boxes' CheckedChanged handlers, so a box
				// already in the target state sends nothing. The auto-filter box is hidden, so
				// code is the only way it changes.
				checkBoxFilterUse.Checked = false;
				mFilterUse= checkBoxFilterUse.Checked;
				checkBoxAutoFilterUse.Checked = true;
				mFilterAuto = checkBoxAutoFilterUse.Checked;

				mFilterManualValue = 0.0001f;
				mForcedDelay = 0; 
				
				DisplayTrackBarsAgain();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Sends fourteen read requests in a fixed order. Nothing is returned here; each reply is
		/// handled on its own by OnDataRecieved as it arrives.
		/// </summary>
		private void btnRead_Click_1(object sender, System.EventArgs e)
		{
			RequestData(InputCommand.READ_foreDelayh);
			RequestData(InputCommand.READ_filterUse);
			RequestData(InputCommand.READ_filterManualValue);
			RequestData(InputCommand.READ_SerialCon);
			RequestData(InputCommand.READ_USB);
			RequestData(InputCommand.READ_buzzerEnable);
			RequestData(InputCommand.READ_ledEnable);
			RequestData(InputCommand.READ_releaseCenterArea);
			RequestData(InputCommand.READ_releaseCenterTime);
			RequestData(InputCommand.READ_wheelSpeed);
			RequestData(InputCommand.READ_dbclickCenterArea);
			RequestData(InputCommand.READ_dbclickCenterTime);
			RequestData(InputCommand.READ_2TouchMode);
			RequestData(InputCommand.READ_filterAuto);

		}

		private void btnWheelSpeed_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Parses, sends and moves the slider as the other typed values do; a value such as
				// 0 or 25 is sent, but the 1..20 bar stays where it was.
				mWheelSpeed = UInt16.Parse(txtWheelSpeed.Text, System.Globalization.NumberStyles.Number);
				SendDataUInt16(InputCommand.WRITE_wheelSpeed, BitConverter.GetBytes(mWheelSpeed));
				txtWheelSpeed.ForeColor = Color.Blue;
				DisplayTrackBarsAgain();
			}
			catch
			{
			}
		}

		/// <summary>
		/// These handlers send the mode but do not tick any button. With AutoCheck off, the ticks
		/// change only through SetRadioButtonInvoke when a 2-touch reply is handled, or in Default.
		/// </summary>
		private void radioButtonNone_Click(object sender, System.EventArgs e)
		{
			m2TouchMode = 0;
			SendDataUInt16(InputCommand.WRITE_2TouchMode, BitConverter.GetBytes(m2TouchMode));
		}

		private void radioButtonWheel_Click(object sender, System.EventArgs e)
		{
			m2TouchMode = 1;
			SendDataUInt16(InputCommand.WRITE_2TouchMode, BitConverter.GetBytes(m2TouchMode));
		}

		private void radioButtonRightClick_Click(object sender, System.EventArgs e)
		{
			m2TouchMode = 2;
			SendDataUInt16(InputCommand.WRITE_2TouchMode, BitConverter.GetBytes(m2TouchMode));
		}

		private void btnFilterManualValue_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A value outside 0..0.01 is sent but leaves the bar in place. Inside that range
				// the bar rounds it to five decimals, so a typed 0.000123 moves to position 12 and
				// is resent as 0.00012.
				mFilterManualValue = Single.Parse(txtFilterManualValue.Text, System.Globalization.NumberStyles.Number);
				SendDataSingle(InputCommand.WRITE_filterManualValue, BitConverter.GetBytes(mFilterManualValue));
				txtFilterManualValue.ForeColor = Color.Blue;
				DisplayTrackBarsAgain();
			}
			catch
			{
			}
		}

		private void checkBoxFilterUse_CheckedChanged(object sender, System.EventArgs e)
		{
			mFilterUse = checkBoxFilterUse.Checked;
			SendDataBoolean(InputCommand.WRITE_filterUse, mFilterUse);
		}

		private void trackBarFilterManualValue_ValueChanged(object sender, System.EventArgs e)
		{
			// Position 10 gives 0.0001, shown as 0.00010 in red and sent as a four-byte float.
			mFilterManualValue = (float)(trackBarFilterManualValue.Value)/100000f;
			SetTextInvoke(txtFilterManualValue, mFilterManualValue.ToString("n5"), Color.Red);
			SendDataSingle(InputCommand.WRITE_filterManualValue, BitConverter.GetBytes(mFilterManualValue));
		}

		private void trackBarForcedDelay_ValueChanged(object sender, System.EventArgs e)
		{
			// The position is never negative, since the bar starts at 0, so the cast to UInt32
			// keeps the value. It is sent as four bytes.
			mForcedDelay = (UInt32)(trackBarForcedDelay.Value);
			SetTextInvoke(txtForcedDelay, mForcedDelay.ToString(), Color.Red);
			SendDataUInt32(InputCommand.WRITE_foreDelayh, BitConverter.GetBytes(mForcedDelay));
		}

		private void checkBoxSerial_CheckedChanged(object sender, System.EventArgs e)
		{
			mSerial = checkBoxSerial.Checked;
			SendDataBoolean(InputCommand.WRITE_SerialCon, mSerial);
		}

		private void checkBoxAutoFilterUse_CheckedChanged(object sender, System.EventArgs e)
		{
			// The box is hidden, so this runs only when code sets Checked: a filter-auto reply or
			// Default.
			mFilterAuto = checkBoxAutoFilterUse.Checked;
			SendDataBoolean(InputCommand.WRITE_filterAuto, mFilterAuto);
		}


		/////////////////////////////////////////////////////////
		// initializing components and forms
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer's component container only for an explicit Dispose, then lets
			// the base form release its controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the layout and sets the ranges the scaling code relies on: area bars 1..200, time
		/// bars 1..250, wheel 1..20, filter 0..1000 and delay 0..20000. The filter and delay groups
		/// start disabled, and the radio buttons have AutoCheck off. Handlers are attached here, so
		/// every later programmatic change to a slider or check box raises them.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtRightClickTime = new System.Windows.Forms.TextBox();
			this.btnRightClickTime = new System.Windows.Forms.Button();
			this.txtRightClickArea = new System.Windows.Forms.TextBox();
			this.btnRightClickArea = new System.Windows.Forms.Button();
			this.btnSaveNow = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.txtDoubleClickTime = new System.Windows.Forms.TextBox();
			this.btnDoubleClickTime = new System.Windows.Forms.Button();
			this.txtDoubleClickArea = new System.Windows.Forms.TextBox();
			this.btnDoubleClickArea = new System.Windows.Forms.Button();
			this.trackBarRCA = new System.Windows.Forms.TrackBar();
			this.trackBarRCT = new System.Windows.Forms.TrackBar();
			this.trackBarDCA = new System.Windows.Forms.TrackBar();
			this.trackBarDCT = new System.Windows.Forms.TrackBar();
			this.checkBoxUSB = new System.Windows.Forms.CheckBox();
			this.checkBoxBuzzer = new System.Windows.Forms.CheckBox();
			this.checkBoxLED = new System.Windows.Forms.CheckBox();
			this.btnDefault = new System.Windows.Forms.Button();
			this.btnRead = new System.Windows.Forms.Button();
			this.trackBarWI = new System.Windows.Forms.TrackBar();
			this.txtWheelSpeed = new System.Windows.Forms.TextBox();
			this.btnWheelSpeed = new System.Windows.Forms.Button();
			this.gbRightClick = new System.Windows.Forms.GroupBox();
			this.gbDoubleClick = new System.Windows.Forms.GroupBox();
			this.gbWheel = new System.Windows.Forms.GroupBox();
			this.radioButtonNone = new System.Windows.Forms.RadioButton();
			this.radioButtonWheel = new System.Windows.Forms.RadioButton();
			this.radioButtonRightClick = new System.Windows.Forms.RadioButton();
			this.gb2Touch = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBoxSerial = new System.Windows.Forms.CheckBox();
			this.txtFilterManualValue = new System.Windows.Forms.TextBox();
			this.btnFilterManualValue = new System.Windows.Forms.Button();
			this.trackBarFilterManualValue = new System.Windows.Forms.TrackBar();
			this.checkBoxFilterUse = new System.Windows.Forms.CheckBox();
			this.gbCoordinateFilter = new System.Windows.Forms.GroupBox();
			this.checkBoxAutoFilterUse = new System.Windows.Forms.CheckBox();
			this.gbForcedDelay = new System.Windows.Forms.GroupBox();
			this.trackBarForcedDelay = new System.Windows.Forms.TrackBar();
			this.txtForcedDelay = new System.Windows.Forms.TextBox();
			this.btnForcedDelay = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.trackBarRCA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarRCT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarDCA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarDCT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarWI)).BeginInit();
			this.gbRightClick.SuspendLayout();
			this.gbDoubleClick.SuspendLayout();
			this.gbWheel.SuspendLayout();
			this.gb2Touch.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarFilterManualValue)).BeginInit();
			this.gbCoordinateFilter.SuspendLayout();
			this.gbForcedDelay.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarForcedDelay)).BeginInit();
			this.SuspendLayout();
			// 
			// txtRightClickTime
			// 
			this.txtRightClickTime.Location = new System.Drawing.Point(155, 45);
			this.txtRightClickTime.Name = "txtRightClickTime";
			this.txtRightClickTime.Size = new System.Drawing.Size(102, 21);
			this.txtRightClickTime.TabIndex = 276;

			// 
			// btnRightClickTime
			// 
			this.btnRightClickTime.Location = new System.Drawing.Point(10, 45);
			this.btnRightClickTime.Name = "btnRightClickTime";
			this.btnRightClickTime.Size = new System.Drawing.Size(136, 21);
			this.btnRightClickTime.TabIndex = 275;
			this.btnRightClickTime.Text = "Right Click Time";
			this.btnRightClickTime.UseVisualStyleBackColor = true;
			this.btnRightClickTime.Click += new System.EventHandler(this.btnRightClickTime_Click);

			// 
			// txtRightClickArea
			// 
			this.txtRightClickArea.Location = new System.Drawing.Point(155, 18);
			this.txtRightClickArea.Name = "txtRightClickArea";
			this.txtRightClickArea.Size = new System.Drawing.Size(102, 21);
			this.txtRightClickArea.TabIndex = 274;

			// 
			// btnRightClickArea
			// 
			this.btnRightClickArea.Location = new System.Drawing.Point(10, 18);
			this.btnRightClickArea.Name = "btnRightClickArea";
			this.btnRightClickArea.Size = new System.Drawing.Size(136, 21);
			this.btnRightClickArea.TabIndex = 273;
			this.btnRightClickArea.Text = "Right Click Area";
			this.btnRightClickArea.UseVisualStyleBackColor = true;
			this.btnRightClickArea.Click += new System.EventHandler(this.btnRightClickArea_Click);

			// 
			// btnSaveNow
			// 
			this.btnSaveNow.Location = new System.Drawing.Point(347, 12);
			this.btnSaveNow.Name = "btnSaveNow";
			this.btnSaveNow.Size = new System.Drawing.Size(102, 21);
			this.btnSaveNow.TabIndex = 300;
			this.btnSaveNow.Text = "Apply";
			this.btnSaveNow.UseVisualStyleBackColor = true;
			this.btnSaveNow.Click += new System.EventHandler(this.btnSaveNow_Click);

			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(455, 12);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(102, 21);
			this.btnReset.TabIndex = 299;
			this.btnReset.Text = "Reset";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);

			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(563, 12);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(102, 21);
			this.btnClose.TabIndex = 301;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

			// 
			// txtDoubleClickTime
			// 
			this.txtDoubleClickTime.Location = new System.Drawing.Point(155, 48);
			this.txtDoubleClickTime.Name = "txtDoubleClickTime";
			this.txtDoubleClickTime.Size = new System.Drawing.Size(102, 21);
			this.txtDoubleClickTime.TabIndex = 313;

			// 
			// btnDoubleClickTime
			// 
			this.btnDoubleClickTime.Location = new System.Drawing.Point(10, 48);
			this.btnDoubleClickTime.Name = "btnDoubleClickTime";
			this.btnDoubleClickTime.Size = new System.Drawing.Size(136, 21);
			this.btnDoubleClickTime.TabIndex = 312;
			this.btnDoubleClickTime.Text = "Double Click Time";
			this.btnDoubleClickTime.UseVisualStyleBackColor = true;
			this.btnDoubleClickTime.Click += new System.EventHandler(this.btnDoubleClickTime_Click);

			// 
			// txtDoubleClickArea
			// 
			this.txtDoubleClickArea.Location = new System.Drawing.Point(155, 21);
			this.txtDoubleClickArea.Name = "txtDoubleClickArea";
			this.txtDoubleClickArea.Size = new System.Drawing.Size(102, 21);
			this.txtDoubleClickArea.TabIndex = 311;

			// 
			// btnDoubleClickArea
			// 
			this.btnDoubleClickArea.Location = new System.Drawing.Point(10, 21);
			this.btnDoubleClickArea.Name = "btnDoubleClickArea";
			this.btnDoubleClickArea.Size = new System.Drawing.Size(136, 21);
			this.btnDoubleClickArea.TabIndex = 310;
			this.btnDoubleClickArea.Text = "Double Click Area";
			this.btnDoubleClickArea.UseVisualStyleBackColor = true;
			this.btnDoubleClickArea.Click += new System.EventHandler(this.btnDoubleClickArea_Click);

			// 
			// trackBarRCA
			// 
			this.trackBarRCA.Location = new System.Drawing.Point(263, 15);
			this.trackBarRCA.Maximum = 200;
			this.trackBarRCA.Minimum = 1;
			this.trackBarRCA.Name = "trackBarRCA";
			this.trackBarRCA.Size = new System.Drawing.Size(170, 45);
			this.trackBarRCA.TabIndex = 367;
			this.trackBarRCA.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarRCA.Value = 1;
			this.trackBarRCA.ValueChanged += new System.EventHandler(this.trackBarRCA_ValueChanged);
			// 
			// trackBarRCT
			// 
			this.trackBarRCT.Location = new System.Drawing.Point(263, 42);
			this.trackBarRCT.Maximum = 250;
			this.trackBarRCT.Minimum = 1;
			this.trackBarRCT.Name = "trackBarRCT";
			this.trackBarRCT.Size = new System.Drawing.Size(170, 45);
			this.trackBarRCT.TabIndex = 368;
			this.trackBarRCT.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarRCT.Value = 1;
			this.trackBarRCT.ValueChanged += new System.EventHandler(this.trackBarRCT_ValueChanged);
			// 
			// trackBarDCA
			// 
			this.trackBarDCA.Location = new System.Drawing.Point(263, 18);
			this.trackBarDCA.Maximum = 200;
			this.trackBarDCA.Minimum = 1;
			this.trackBarDCA.Name = "trackBarDCA";
			this.trackBarDCA.Size = new System.Drawing.Size(170, 45);
			this.trackBarDCA.TabIndex = 369;
			this.trackBarDCA.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarDCA.Value = 1;
			this.trackBarDCA.ValueChanged += new System.EventHandler(this.trackBarDCA_ValueChanged);
			// 
			// trackBarDCT
			// 
			this.trackBarDCT.Location = new System.Drawing.Point(263, 45);
			this.trackBarDCT.Maximum = 250;
			this.trackBarDCT.Minimum = 1;
			this.trackBarDCT.Name = "trackBarDCT";
			this.trackBarDCT.Size = new System.Drawing.Size(170, 45);
			this.trackBarDCT.TabIndex = 370;
			this.trackBarDCT.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarDCT.Value = 1;
			this.trackBarDCT.ValueChanged += new System.EventHandler(this.trackBarDCT_ValueChanged);
			// 
			// checkBoxUSB
			// 
			this.checkBoxUSB.AutoSize = true;
			this.checkBoxUSB.Font = new System.Drawing.Font("Gulim", 9F);
			this.checkBoxUSB.Location = new System.Drawing.Point(82, 29);
			this.checkBoxUSB.Name = "checkBoxUSB";
			this.checkBoxUSB.Size = new System.Drawing.Size(48, 16);
			this.checkBoxUSB.TabIndex = 373;
			this.checkBoxUSB.Text = "USB";
			this.checkBoxUSB.UseVisualStyleBackColor = true;
			this.checkBoxUSB.CheckedChanged += new System.EventHandler(this.checkBoxUSB_CheckedChanged);
			// 
			// checkBoxBuzzer
			// 
			this.checkBoxBuzzer.AutoSize = true;
			this.checkBoxBuzzer.Font = new System.Drawing.Font("Gulim", 9F);
			this.checkBoxBuzzer.Location = new System.Drawing.Point(82, 83);
			this.checkBoxBuzzer.Name = "checkBoxBuzzer";
			this.checkBoxBuzzer.Size = new System.Drawing.Size(64, 16);
			this.checkBoxBuzzer.TabIndex = 374;
			this.checkBoxBuzzer.Text = "Buzzer";
			this.checkBoxBuzzer.UseVisualStyleBackColor = true;
			this.checkBoxBuzzer.CheckedChanged += new System.EventHandler(this.checkBoxBuzzer_CheckedChanged);
			// 
			// checkBoxLED
			// 
			this.checkBoxLED.AutoSize = true;
			this.checkBoxLED.Font = new System.Drawing.Font("Gulim", 9F);
			this.checkBoxLED.Location = new System.Drawing.Point(82, 105);
			this.checkBoxLED.Name = "checkBoxLED";
			this.checkBoxLED.Size = new System.Drawing.Size(47, 16);
			this.checkBoxLED.TabIndex = 375;
			this.checkBoxLED.Text = "LED";
			this.checkBoxLED.UseVisualStyleBackColor = true;
			this.checkBoxLED.CheckedChanged += new System.EventHandler(this.checkBoxLED_CheckedChanged);
			// 
			// btnDefault
			// 
			this.btnDefault.Location = new System.Drawing.Point(26, 12);
			this.btnDefault.Name = "btnDefault";
			this.btnDefault.Size = new System.Drawing.Size(102, 21);
			this.btnDefault.TabIndex = 377;
			this.btnDefault.Text = "Default";
			this.btnDefault.UseVisualStyleBackColor = true;
			this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
			// 
			// btnRead
			// 
			this.btnRead.Location = new System.Drawing.Point(134, 12);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(102, 21);
			this.btnRead.TabIndex = 378;
			this.btnRead.Text = "Read";
			this.btnRead.UseVisualStyleBackColor = true;
			this.btnRead.Click += new System.EventHandler(this.btnRead_Click_1);
			// 
			// trackBarWI
			// 
			this.trackBarWI.Location = new System.Drawing.Point(261, 17);
			this.trackBarWI.Maximum = 20;
			this.trackBarWI.Minimum = 1;
			this.trackBarWI.Name = "trackBarWI";
			this.trackBarWI.Size = new System.Drawing.Size(170, 45);
			this.trackBarWI.TabIndex = 381;
			this.trackBarWI.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarWI.Value = 1;
			this.trackBarWI.ValueChanged += new System.EventHandler(this.trackBarWI_ValueChanged);
			// 
			// txtWheelSpeed
			// 
			this.txtWheelSpeed.Location = new System.Drawing.Point(155, 20);
			this.txtWheelSpeed.Name = "txtWheelSpeed";
			this.txtWheelSpeed.Size = new System.Drawing.Size(102, 21);
			this.txtWheelSpeed.TabIndex = 380;
			// 
			// btnWheelSpeed
			// 
			this.btnWheelSpeed.Location = new System.Drawing.Point(8, 20);
			this.btnWheelSpeed.Name = "btnWheelSpeed";
			this.btnWheelSpeed.Size = new System.Drawing.Size(136, 21);
			this.btnWheelSpeed.TabIndex = 379;
			this.btnWheelSpeed.Text = "Wheel Insensibility";
			this.btnWheelSpeed.UseVisualStyleBackColor = true;
			this.btnWheelSpeed.Click += new System.EventHandler(this.btnWheelSpeed_Click);
			// 
			// gbRightClick
			// 
			this.gbRightClick.Controls.Add(this.trackBarRCT);
			this.gbRightClick.Controls.Add(this.trackBarRCA);
			this.gbRightClick.Controls.Add(this.txtRightClickTime);
			this.gbRightClick.Controls.Add(this.btnRightClickTime);
			this.gbRightClick.Controls.Add(this.txtRightClickArea);
			this.gbRightClick.Controls.Add(this.btnRightClickArea);
			this.gbRightClick.Location = new System.Drawing.Point(25, 293);
			this.gbRightClick.Name = "gbRightClick";
			this.gbRightClick.Size = new System.Drawing.Size(451, 90);
			this.gbRightClick.TabIndex = 382;
			this.gbRightClick.TabStop = false;
			this.gbRightClick.Text = "RightClick";
			// 
			// gbDoubleClick
			// 
			this.gbDoubleClick.Controls.Add(this.trackBarDCT);
			this.gbDoubleClick.Controls.Add(this.trackBarDCA);
			this.gbDoubleClick.Controls.Add(this.txtDoubleClickTime);
			this.gbDoubleClick.Controls.Add(this.btnDoubleClickTime);
			this.gbDoubleClick.Controls.Add(this.txtDoubleClickArea);
			this.gbDoubleClick.Controls.Add(this.btnDoubleClickArea);
			this.gbDoubleClick.Location = new System.Drawing.Point(26, 122);
			this.gbDoubleClick.Name = "gbDoubleClick";
			this.gbDoubleClick.Size = new System.Drawing.Size(450, 95);
			this.gbDoubleClick.TabIndex = 383;
			this.gbDoubleClick.TabStop = false;
			this.gbDoubleClick.Text = "DoubleClick";
			// 
			// gbWheel
			// 
			this.gbWheel.Controls.Add(this.trackBarWI);
			this.gbWheel.Controls.Add(this.txtWheelSpeed);
			this.gbWheel.Controls.Add(this.btnWheelSpeed);
			this.gbWheel.Location = new System.Drawing.Point(26, 223);
			this.gbWheel.Name = "gbWheel";
			this.gbWheel.Size = new System.Drawing.Size(450, 64);
			this.gbWheel.TabIndex = 385;
			this.gbWheel.TabStop = false;
			this.gbWheel.Text = "Wheel";
			// 
			// radioButtonNone
			// 
			this.radioButtonNone.AutoCheck = false;
			this.radioButtonNone.AutoSize = true;
			this.radioButtonNone.Location = new System.Drawing.Point(38, 19);
			this.radioButtonNone.Name = "radioButtonNone";
			this.radioButtonNone.Size = new System.Drawing.Size(53, 16);
			this.radioButtonNone.TabIndex = 386;
			this.radioButtonNone.TabStop = true;
			this.radioButtonNone.Text = "None";
			this.radioButtonNone.UseVisualStyleBackColor = true;
			this.radioButtonNone.Click += new System.EventHandler(this.radioButtonNone_Click);

			// 
			// radioButtonWheel
			// 
			this.radioButtonWheel.AutoCheck = false;
			this.radioButtonWheel.AutoSize = true;
			this.radioButtonWheel.Location = new System.Drawing.Point(177, 19);
			this.radioButtonWheel.Name = "radioButtonWheel";
			this.radioButtonWheel.Size = new System.Drawing.Size(57, 16);
			this.radioButtonWheel.TabIndex = 387;
			this.radioButtonWheel.TabStop = true;
			this.radioButtonWheel.Text = "Wheel";
			this.radioButtonWheel.UseVisualStyleBackColor = true;
			this.radioButtonWheel.Click += new System.EventHandler(this.radioButtonWheel_Click);

			// 
			// radioButtonRightClick
			// 
			this.radioButtonRightClick.AutoCheck = false;
			this.radioButtonRightClick.AutoSize = true;
			this.radioButtonRightClick.Location = new System.Drawing.Point(320, 19);
			this.radioButtonRightClick.Name = "radioButtonRightClick";
			this.radioButtonRightClick.Size = new System.Drawing.Size(83, 16);
			this.radioButtonRightClick.TabIndex = 388;
			this.radioButtonRightClick.TabStop = true;
			this.radioButtonRightClick.Text = "Right Click";
			this.radioButtonRightClick.UseVisualStyleBackColor = true;
			this.radioButtonRightClick.Click += new System.EventHandler(this.radioButtonRightClick_Click);

			// 
			// gb2Touch
			// 
			this.gb2Touch.Controls.Add(this.radioButtonRightClick);
			this.gb2Touch.Controls.Add(this.radioButtonWheel);
			this.gb2Touch.Controls.Add(this.radioButtonNone);
			this.gb2Touch.Location = new System.Drawing.Point(26, 62);
			this.gb2Touch.Name = "gb2Touch";
			this.gb2Touch.Size = new System.Drawing.Size(450, 45);
			this.gb2Touch.TabIndex = 389;
			this.gb2Touch.TabStop = false;
			this.gb2Touch.Text = "2 Touch Mode";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.checkBoxSerial);
			this.groupBox1.Controls.Add(this.checkBoxLED);
			this.groupBox1.Controls.Add(this.checkBoxBuzzer);
			this.groupBox1.Controls.Add(this.checkBoxUSB);
			this.groupBox1.Location = new System.Drawing.Point(502, 62);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(163, 134);
			this.groupBox1.TabIndex = 390;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Function";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 70);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(131, 12);
			this.label2.TabIndex = 378;
			this.label2.Text = "---------------------";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 42);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 377;
			this.label1.Text = "Interface";
			// 
			// checkBoxSerial
			// 
			this.checkBoxSerial.AutoSize = true;
			this.checkBoxSerial.Font = new System.Drawing.Font("Gulim", 9F);
			this.checkBoxSerial.Location = new System.Drawing.Point(82, 51);
			this.checkBoxSerial.Name = "checkBoxSerial";
			this.checkBoxSerial.Size = new System.Drawing.Size(56, 16);
			this.checkBoxSerial.TabIndex = 376;
			this.checkBoxSerial.Text = "Serial";
			this.checkBoxSerial.UseVisualStyleBackColor = true;
			this.checkBoxSerial.CheckedChanged += new System.EventHandler(this.checkBoxSerial_CheckedChanged);
			// 
			// txtFilterManualValue
			// 
			this.txtFilterManualValue.Location = new System.Drawing.Point(155, 57);
			this.txtFilterManualValue.Name = "txtFilterManualValue";
			this.txtFilterManualValue.Size = new System.Drawing.Size(102, 21);
			this.txtFilterManualValue.TabIndex = 396;
			// 
			// btnFilterManualValue
			// 
			this.btnFilterManualValue.Location = new System.Drawing.Point(10, 57);
			this.btnFilterManualValue.Name = "btnFilterManualValue";
			this.btnFilterManualValue.Size = new System.Drawing.Size(122, 21);
			this.btnFilterManualValue.TabIndex = 394;
			this.btnFilterManualValue.Text = "Value";
			this.btnFilterManualValue.UseVisualStyleBackColor = true;
			this.btnFilterManualValue.Click += new System.EventHandler(this.btnFilterManualValue_Click);
			// 
			// trackBarFilterManualValue
			// 
			this.trackBarFilterManualValue.Location = new System.Drawing.Point(263, 57);
			this.trackBarFilterManualValue.Maximum = 1000;
			this.trackBarFilterManualValue.Name = "trackBarFilterManualValue";
			this.trackBarFilterManualValue.Size = new System.Drawing.Size(170, 45);
			this.trackBarFilterManualValue.TabIndex = 369;
			this.trackBarFilterManualValue.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarFilterManualValue.Value = 1;
			this.trackBarFilterManualValue.ValueChanged += new System.EventHandler(this.trackBarFilterManualValue_ValueChanged);
			// 
			// checkBoxFilterUse
			// 
			this.checkBoxFilterUse.AutoSize = true;
			this.checkBoxFilterUse.Font = new System.Drawing.Font("Gulim", 9F);
			this.checkBoxFilterUse.Location = new System.Drawing.Point(10, 20);
			this.checkBoxFilterUse.Name = "checkBoxFilterUse";
			this.checkBoxFilterUse.Size = new System.Drawing.Size(94, 16);
			this.checkBoxFilterUse.TabIndex = 397;
			this.checkBoxFilterUse.Text = "Forced Filter";
			this.checkBoxFilterUse.UseVisualStyleBackColor = true;
			this.checkBoxFilterUse.CheckedChanged += new System.EventHandler(this.checkBoxFilterUse_CheckedChanged);
			// 
			// gbCoordinateFilter
			// 
			this.gbCoordinateFilter.Controls.Add(this.checkBoxAutoFilterUse);
			this.gbCoordinateFilter.Controls.Add(this.trackBarFilterManualValue);
			this.gbCoordinateFilter.Controls.Add(this.checkBoxFilterUse);
			this.gbCoordinateFilter.Controls.Add(this.txtFilterManualValue);
			this.gbCoordinateFilter.Controls.Add(this.btnFilterManualValue);
			this.gbCoordinateFilter.Enabled = false;
			this.gbCoordinateFilter.Location = new System.Drawing.Point(26, 403);
			this.gbCoordinateFilter.Name = "gbCoordinateFilter";
			this.gbCoordinateFilter.Size = new System.Drawing.Size(450, 113);
			this.gbCoordinateFilter.TabIndex = 398;
			this.gbCoordinateFilter.TabStop = false;
			this.gbCoordinateFilter.Text = "Coordinate Filter";
			// 
			// checkBoxAutoFilterUse
			// 
			this.checkBoxAutoFilterUse.AutoSize = true;
			this.checkBoxAutoFilterUse.Font = new System.Drawing.Font("Gulim", 9F);
			this.checkBoxAutoFilterUse.Location = new System.Drawing.Point(154, 20);
			this.checkBoxAutoFilterUse.Name = "checkBoxAutoFilterUse";
			this.checkBoxAutoFilterUse.Size = new System.Drawing.Size(80, 16);
			this.checkBoxAutoFilterUse.TabIndex = 398;
			this.checkBoxAutoFilterUse.Text = "Auto Filter";
			this.checkBoxAutoFilterUse.UseVisualStyleBackColor = true;
			this.checkBoxAutoFilterUse.Visible = false;
			this.checkBoxAutoFilterUse.CheckedChanged += new System.EventHandler(this.checkBoxAutoFilterUse_CheckedChanged);
			// 
			// gbForcedDelay
			// 
			this.gbForcedDelay.Controls.Add(this.trackBarForcedDelay);
			this.gbForcedDelay.Controls.Add(this.txtForcedDelay);
			this.gbForcedDelay.Controls.Add(this.btnForcedDelay);
			this.gbForcedDelay.Enabled = false;
			this.gbForcedDelay.Location = new System.Drawing.Point(25, 543);
			this.gbForcedDelay.Name = "gbForcedDelay";
			this.gbForcedDelay.Size = new System.Drawing.Size(449, 68);
			this.gbForcedDelay.TabIndex = 399;
			this.gbForcedDelay.TabStop = false;
			this.gbForcedDelay.Text = "Delay";
			// 
			// trackBarForcedDelay
			// 
			this.trackBarForcedDelay.Location = new System.Drawing.Point(263, 15);
			this.trackBarForcedDelay.Maximum = 20000;
			this.trackBarForcedDelay.Name = "trackBarForcedDelay";
			this.trackBarForcedDelay.Size = new System.Drawing.Size(170, 45);
			this.trackBarForcedDelay.TabIndex = 398;
			this.trackBarForcedDelay.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarForcedDelay.Value = 1;
			this.trackBarForcedDelay.ValueChanged += new System.EventHandler(this.trackBarForcedDelay_ValueChanged);
			// 
			// txtForcedDelay
			// 
			this.txtForcedDelay.Location = new System.Drawing.Point(155, 21);
			this.txtForcedDelay.Name = "txtForcedDelay";
			this.txtForcedDelay.Size = new System.Drawing.Size(101, 21);
			this.txtForcedDelay.TabIndex = 401;
			// 
			// btnForcedDelay
			// 
			this.btnForcedDelay.Location = new System.Drawing.Point(10, 20);
			this.btnForcedDelay.Name = "btnForcedDelay";
			this.btnForcedDelay.Size = new System.Drawing.Size(122, 21);
			this.btnForcedDelay.TabIndex = 400;
			this.btnForcedDelay.Text = "Forced Delay";
			this.btnForcedDelay.UseVisualStyleBackColor = true;
			// 
			// frmEasyConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(688, 635);
			this.Controls.Add(this.gbForcedDelay);
			this.Controls.Add(this.gbCoordinateFilter);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.gb2Touch);
			this.Controls.Add(this.gbWheel);
			this.Controls.Add(this.gbDoubleClick);
			this.Controls.Add(this.gbRightClick);
			this.Controls.Add(this.btnRead);
			this.Controls.Add(this.btnDefault);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnSaveNow);
			this.Controls.Add(this.btnReset);
			this.Name = "frmEasyConfig";
			this.Text = "Easy Config.";
			this.Load += new System.EventHandler(this.frmEasyConfig_Load);
			this.Activated += new System.EventHandler(this.frmEasyConfig_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEasyConfig_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.trackBarRCA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarRCT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarDCA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarDCT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarWI)).EndInit();
			this.gbRightClick.ResumeLayout(false);
			this.gbRightClick.PerformLayout();
			this.gbDoubleClick.ResumeLayout(false);
			this.gbDoubleClick.PerformLayout();
			this.gbWheel.ResumeLayout(false);
			this.gbWheel.PerformLayout();
			this.gb2Touch.ResumeLayout(false);
			this.gb2Touch.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarFilterManualValue)).EndInit();
			this.gbCoordinateFilter.ResumeLayout(false);
			this.gbCoordinateFilter.PerformLayout();
			this.gbForcedDelay.ResumeLayout(false);
			this.gbForcedDelay.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarForcedDelay)).EndInit();
			this.ResumeLayout(false);

		}
	}

}
