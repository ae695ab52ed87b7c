/*
 * Shows a tabbed settings window for a device reached through the main form's hgUSB link, where
 * each control mirrors one setting keyed by module 0xF0 and a mode number. Reading runs one way:
 * btnRead_Click, which Load also calls, sends one request per mode. Replies arrive on
 * hgUSB.OnDataReceived, where IncommingDataHandler scales and range-checks each value and passes
 * it to the Set*Invoke helpers, which move the update onto the UI thread. Writing runs the other
 * way: click, capture and scroll handlers look up the entry with FindData and call SetDataUser.
 * Flash-write and reset commands use module 0xE0. Closing asks to write flash first if
 * hgUSB.NeedToWriteFlash is set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

namespace alneMex
{
	/// <summary>
	/// Owns one subscription to hgUSB.OnDataReceived from construction until FormClosed, and clears
	/// its own reference on the main form when it closes.
	/// </summary>
	public class frmEasyConfig:Form
	{
		/// <summary>
		/// These delegate types match the Set*Invoke helpers one for one, so each helper can pass
		/// itself to BeginInvoke and run again on the UI thread with the same arguments.
		/// </summary>
		private delegate void SetCheckBoxCallback(CheckBox tb, double data);
		private delegate void SetGroupbox_Callback(GroupBox tb, bool v);
		private delegate void SetLabelCallback(Label tb, string str);
		private delegate void SetRadioButtonCallback(RadioButton tb, bool v);
		private delegate void SetTextBoxCallback(TextBox tb, string str, Color c);
		private delegate void SetTrackBarCallback(TrackBar tb, uint data);
		/// <summary>
		/// Parent form, cast in the constructor; it supplies the shared hgUSB link and the bIsSeti
		/// flag that Load reads.
		/// </summary>
		private frmMain hgFrmMain;
		/// <summary>
		/// Shared link taken from the parent form; every request, lookup and write in this form
		/// goes through it.
		/// </summary>
		private hgComm hgUSB;
		/// <summary>
		/// Set by a received mode-66 value in any of the ranges 1400–1490, 2400–2490, 3400–3490 or
		/// 4400–4490; nothing in this form sets it back to false.
		/// </summary>
		public bool bIs4Cams;
		private bool bIs770i;
		/// <summary>
		/// Set by a received mode-66 value from 4000 to 4490 and never cleared here; it is separate
		/// from hgFrmMain.bIsSeti, which Load uses.
		/// </summary>
		public bool bIsSeti;
		private IContainer components;
		private Button btnClose;
		private Button btnSaveNow;
		private Button btnReset;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private GroupBox groupBox4;
		private GroupBox groupBox5;
		private GroupBox groupBox6;
		
		private CheckBox checkBoxSerial;
		private CheckBox checkBoxUSB;
		private Label label1;
		
		private Button btnRead;
		private Button btnDefault;
		private TrackBar trackBarDoubleClickArea;
		private TrackBar trackBarDoubleClickTime;
		private Label label7;
		private Label label8;
		private Label label6;
		private Label label5;
		private Label label4;
		private Label label3;
		private Label label9;
		private Label label11;
		private Label label10;
		private TrackBar trackBarWI;
		private Label label12;
		private Label label17;
		private Label label13;
		private TrackBar trackBarRightClickArea;
		private Label label14;
		private TrackBar trackBarRightClickTime;
		private Label label15;
		private Label label16;
		private Label label18;
		private Label label19;
		private TrackBar trackBarCoordinateFilter;
		private Label label20;
		private CheckBox checkBoxForcedFilter;
		private CheckBox checkBoxAutoFilter;
		private GroupBox groupBox7;
		private Label label21;
		private Label label22;
		private Label label23;
		private TrackBar trackBarForcedDelay;
		private RadioButton radioButtonWin7;
		private RadioButton radioButtonVista;
		private RadioButton radioButtonXP;
		private Label label24;
		private Label label26;
		private RadioButton radioButtonTouch;
		private RadioButton radioButtonMouse;
		private Label label27;
		private Label label29;
		private TrackBar trackBarInsensibilityKeep;
		private Label label28;
		private Label label30;
		private Label label31;
		private Label label32;
		private TrackBar trackBarInsensibilityFirst;
		private Label label34;
		private CheckBox checkBoxNailtop;
		private Label label35;
		private RadioButton radioButtonCal4Point;
		private RadioButton radioButtonCal9Point;
		private Button btnWriteModeConfig;
		private CheckBox checkBoxWheelDirection;
		
		
		
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TabPage tabPage3;
		private GroupBox groupBox8;
		private RadioButton radioButtonNone;
		private RadioButton radioButtonWheel;
		private RadioButton radioButtonRightClick;
		private GroupBox groupBox9;
		private GroupBox groupBox10;
		private CheckBox checkBoxBuzzer;
		private CheckBox checkBoxForcedMultiTouch;
		private Label label2;
		private CheckBox checkBoxRotate;
		private CheckBox checkBoxFlipY;
		private CheckBox checkBoxFlipX;
		private CheckBox checkBoxBootAutoSetting;
		private GroupBox groupBox11;
		private Label label25;
		private TextBox txtThresholdSettingTime;
		private Label label33;
		private Button btnTransmit;
		private GroupBox groupBox12;
		private RadioButton radioButtonSetMenual;
		private RadioButton radioButtonSetSemiAuto;
		private RadioButton radioButtonSetAuto;
		/// <summary>
		/// Sets a text box's colour and text on the UI thread. If called from another thread, it
		/// queues itself with BeginInvoke on the form or on whichever listed group box directly
		/// holds the box. A control in none of those places gets no update, and every exception is
		/// swallowed.
		/// </summary>
		private void SetTextInvoke(TextBox tb, string str, Color c)
		{
			// The Contains checks look only at direct children, so each container that holds a
			// target control must appear in this chain.
			try{
				if(!tb.InvokeRequired)
				{
					tb.ForeColor = c;
					tb.Text = str;
				}
				else
				{
					if(this.Controls.Contains(tb))
						this.BeginInvoke(new SetTextBoxCallback(this.SetTextInvoke), new object[]{tb,str,c});
		
					else if(groupBox1.Controls.Contains(tb))
						groupBox1.BeginInvoke(new SetTextBoxCallback(this.SetTextInvoke), new object[]{tb,str,c});
					else if(groupBox2.Controls.Contains(tb))
						groupBox2.BeginInvoke(new SetTextBoxCallback(this.SetTextInvoke), new object[]{tb,str,c});
					else if(groupBox3.Controls.Contains(tb))
						groupBox3.BeginInvoke(new SetTextBoxCallback(this.SetTextInvoke), new object[]{tb,str,c});
					else if(groupBox4.Controls.Contains(tb))
						groupBox4.BeginInvoke(new SetTextBoxCallback(this.SetTextInvoke), new object[]{tb,str,c});
					else if(groupBox5.Controls.Contains(tb))
						groupBox5.BeginInvoke(new SetTextBoxCallback(this.SetTextInvoke), new object[]{tb,str,c});
					else if(groupBox6.Controls.Contains(tb))
						groupBox6.BeginInvoke(new SetTextBoxCallback(this.SetTextInvoke), new object[]{tb,str,c});
					else if(groupBox7.Controls.Contains(tb))
						groupBox7.BeginInvoke(new SetTextBoxCallback(this.SetTextInvoke), new object[]{tb,str,c});
			       	else if(groupBox11.Controls.Contains(tb))
						groupBox11.BeginInvoke(new SetTextBoxCallback(this.SetTextInvoke), new object[]{tb,str,c});
			      
			       	}
			}
			catch{}
		}
		/// <summary>
		/// Works like SetTextInvoke for labels, with the same list of containers except groupBox11.
		/// </summary>
		private void SetLabelInvoke(Label tb, string str)
		{
			try{
				if(!tb.InvokeRequired)
					tb.Text = str;
				else
				{
					if(this.Controls.Contains(tb))
						this.BeginInvoke(new SetLabelCallback(this.SetLabelInvoke), new object[]{tb,str});
					else if(groupBox1.Controls.Contains(tb))
						groupBox1.BeginInvoke(new SetLabelCallback(this.SetLabelInvoke), new object[]{tb,str});
					else if(groupBox2.Controls.Contains(tb))
						groupBox2.BeginInvoke(new SetLabelCallback(this.SetLabelInvoke), new object[]{tb,str});
					else if(groupBox3.Controls.Contains(tb))
						groupBox3.BeginInvoke(new SetLabelCallback(this.SetLabelInvoke), new object[]{tb,str});
					else if(groupBox4.Controls.Contains(tb))
						groupBox4.BeginInvoke(new SetLabelCallback(this.SetLabelInvoke), new object[]{tb,str});
					else if(groupBox5.Controls.Contains(tb))
						groupBox5.BeginInvoke(new SetLabelCallback(this.SetLabelInvoke), new object[]{tb,str});
					else if(groupBox6.Controls.Contains(tb))
						groupBox6.BeginInvoke(new SetLabelCallback(this.SetLabelInvoke), new object[]{tb,str});
					else if(groupBox7.Controls.Contains(tb))
						groupBox7.BeginInvoke(new SetLabelCallback(this.SetLabelInvoke), new object[]{tb,str});
				}
			}
			catch{}
		}
		/// <summary>
		/// Any nonzero data checks the box and zero clears it, so 0.5 shows as checked. The box is
		/// also made visible, so boxes hidden in the designer or in Load reappear once a value for
		/// them is applied.
		/// </summary>
		private void SetCheckBoxInvoke(CheckBox tb, double data)
		{
			try{
				if (!tb.InvokeRequired)
				{
					if(data == 0)
						tb.Checked = false;
					else
						tb.Checked = true;
					if(tb.Visible == false)
						tb.Visible = true;
				}
				else 
				{
					// groupBox10 is listed here because it holds checkBoxBuzzer; the other setters
					// do not check it.
					if(this.Controls.Contains(tb))
						this.BeginInvoke(new SetCheckBoxCallback(this.SetCheckBoxInvoke), new object[]{tb,data});
					else if(groupBox1.Controls.Contains(tb))
						groupBox1.BeginInvoke(new SetCheckBoxCallback(this.SetCheckBoxInvoke), new object[]{tb,data});
					else if(groupBox2.Controls.Contains(tb))
						groupBox2.BeginInvoke(new SetCheckBoxCallback(this.SetCheckBoxInvoke), new object[]{tb,data});
					else if(groupBox3.Controls.Contains(tb))
						groupBox3.BeginInvoke(new SetCheckBoxCallback(this.SetCheckBoxInvoke), new object[]{tb,data});
					else if(groupBox4.Controls.Contains(tb))
						groupBox4.BeginInvoke(new SetCheckBoxCallback(this.SetCheckBoxInvoke), new object[]{tb,data});
					else if(groupBox5.Controls.Contains(tb))
						groupBox5.BeginInvoke(new SetCheckBoxCallback(this.SetCheckBoxInvoke), new object[]{tb,data});
					else if(groupBox6.Controls.Contains(tb))
						groupBox6.BeginInvoke(new SetCheckBoxCallback(this.SetCheckBoxInvoke), new object[]{tb,data});
					else if(groupBox7.Controls.Contains(tb))
						groupBox7.BeginInvoke(new SetCheckBoxCallback(this.SetCheckBoxInvoke), new object[]{tb,data});
			       	else if(groupBox10.Controls.Contains(tb))
						groupBox10.BeginInvoke(new SetCheckBoxCallback(this.SetCheckBoxInvoke), new object[]{tb,data});
			       	
					
				}
			}catch{}
		}
		/// <summary>
		/// Writes Checked only when it differs from the requested state. Radio buttons are
		/// marshalled through the form or through groupBox1, 2, 8, 9 or 12, which hold the
		/// Touch/Mouse, OS, two-touch and setting-mode buttons.
		/// </summary>
		private void SetRadioButtonInvoke(RadioButton tb, bool v)
		{
			try{
			    if (!tb.InvokeRequired)
			    {
			    	if(tb.Checked != v)
			    		tb.Checked = v;
			    }
			    else if(this.Controls.Contains(tb))
					this.BeginInvoke(new SetRadioButtonCallback(this.SetRadioButtonInvoke), new object[]{tb,v});
				else if(groupBox1.Controls.Contains(tb))
			       	groupBox1.BeginInvoke(new SetRadioButtonCallback(this.SetRadioButtonInvoke), new object[]{tb,v});
				else if(groupBox2.Controls.Contains(tb))
			       	groupBox2.BeginInvoke(new SetRadioButtonCallback(this.SetRadioButtonInvoke), new object[]{tb,v});
				else if(groupBox8.Controls.Contains(tb))
			       	groupBox8.BeginInvoke(new SetRadioButtonCallback(this.SetRadioButtonInvoke), new object[]{tb,v});
				else if(groupBox9.Controls.Contains(tb))
			       	groupBox9.BeginInvoke(new SetRadioButtonCallback(this.SetRadioButtonInvoke), new object[]{tb,v});
				else if(groupBox12.Controls.Contains(tb))
			       	groupBox12.BeginInvoke(new SetRadioButtonCallback(this.SetRadioButtonInvoke), new object[]{tb,v});
			       	   
			}catch{}
		}
		
		/// <summary>
		/// Casts the uint to int and assigns it to Value. Callers range-check first, because
		/// TrackBar.Value throws for values outside Minimum..Maximum and the catch would silently
		/// drop such an update.
		/// </summary>
		private void SetTrackBarInvoke(TrackBar tb, uint data)
		{
			try{
				if (!tb.InvokeRequired) 
			    {
				    if(this.Visible)
				    {
				    	tb.Value = (int)(data);
					}else 
					{
					    	tb.Value = (int)(data);
				    }
				}
				else 
				{			    
					if(this.Controls.Contains(tb))
						this.BeginInvoke(new SetTrackBarCallback(this.SetTrackBarInvoke), new object[]{tb,data});
					else if(groupBox1.Controls.Contains(tb))
						groupBox1.BeginInvoke(new SetTrackBarCallback(this.SetTrackBarInvoke), new object[]{tb,data});
					else if(groupBox2.Controls.Contains(tb))
						groupBox2.BeginInvoke(new SetTrackBarCallback(this.SetTrackBarInvoke), new object[]{tb,data});
					else if(groupBox3.Controls.Contains(tb))
						groupBox3.BeginInvoke(new SetTrackBarCallback(this.SetTrackBarInvoke), new object[]{tb,data});
					else if(groupBox4.Controls.Contains(tb))
						groupBox4.BeginInvoke(new SetTrackBarCallback(this.SetTrackBarInvoke), new object[]{tb,data});
					else if(groupBox5.Controls.Contains(tb))
						groupBox5.BeginInvoke(new SetTrackBarCallback(this.SetTrackBarInvoke), new object[]{tb,data});
					else if(groupBox6.Controls.Contains(tb))
						groupBox6.BeginInvoke(new SetTrackBarCallback(this.SetTrackBarInvoke), new object[]{tb,data});
			       else if(groupBox7.Controls.Contains(tb))
						groupBox7.BeginInvoke(new SetTrackBarCallback(this.SetTrackBarInvoke), new object[]{tb,data});
				}
			}catch{}
		}
		
		/// <summary>
		/// The parent must be a frmMain, or the cast throws. The handler is attached before
		/// InitializeComponent runs, so replies can only reach the controls once they exist.
		/// </summary>
		public frmEasyConfig(Form pParent)
		{
			hgFrmMain = (frmMain)pParent;
			hgUSB = hgFrmMain.hgUSB;
			hgUSB.OnDataReceived+=new DataReceivedEventHandler(IncommingDataHandler);
			InitializeComponent();
		
		}
		/// <summary>
		/// Sets the module 0xE0, mode 0x12 entry to 0. The Flash Write button, the Yes answer in
		/// the save prompts and F5 all issue this same command.
		/// </summary>
		private void btnSaveNow_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xE0, 0x12);
			pData.SetDataUser(0);
		}
		/// <summary>
		/// Offers a flash write when NeedToWriteFlash is set, then always sends module 0xE0, mode
		/// 0x10 with 0, whether the user answers Yes or No.
		/// </summary>
		private void btnReset_Click(object sender, EventArgs e)
		{
			if(hgUSB.NeedToWriteFlash)
			{
				if(MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					hgData pData= hgUSB.FindData(0xE0, 0x12); 
					pData.SetDataUser(0);  
				}
			}
			hgData pData1= hgUSB.FindData(0xE0, 0x10);
			pData1.SetDataUser(0);
		}
		/// <summary>
		/// Asks to write flash first only when hgUSB reports unsaved data; the form closes whatever
		/// the answer.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			if(hgUSB.NeedToWriteFlash)
			{
				if(MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{					
					hgData pData= hgUSB.FindData(0xE0, 0x12);
					pData.SetDataUser(0);
				}
			}
			this.Close();
		}
		
		/// <summary>
		/// Hides the auto-filter and calibration controls before requesting values.
		/// SetCheckBoxInvoke can make checkBoxAutoFilter visible again when its reply arrives.
		/// </summary>
		private void frmEasyConfig_Load(object sender, EventArgs e)
		{
		
			checkBoxAutoFilter.Visible = false;
			label35.Visible = false;
			radioButtonCal4Point.Visible = false;
			radioButtonCal9Point.Visible = false;
			// Requests every displayed setting; the replies fill the controls later through
			// IncommingDataHandler.
			btnRead_Click(null, null);
			// Uses the main form's flag, which is already known at this point. This form's own
			// bIsSeti is filled in only after the mode-66 reply.
			if(hgFrmMain.bIsSeti)
			{
				groupBox11.Visible= true;
				checkBoxBootAutoSetting.Visible = true;
			}
			else
			{
				groupBox11.Visible= false;
				checkBoxBootAutoSetting.Visible = false;
			}
			
			
		}
		
		/// <summary>
		/// Unsubscribing stops the link from calling into a closed form. Setting hgEasyConfig to
		/// null tells the main form that this window has closed.
		/// </summary>
		private void frmEasyConfig_FormClosed(object sender, FormClosedEventArgs e)
		{
			hgUSB.OnDataReceived-=new DataReceivedEventHandler(IncommingDataHandler);
			hgFrmMain.hgEasyConfig = null;
		}
		/// <summary>
		/// Unlike the other setters, this one always marshals through the form itself, whichever
		/// container holds the group box.
		/// </summary>
		private void SetGroupBoxInvoke(GroupBox tb, bool v)
		{
			try{
				if(!tb.InvokeRequired)
					tb.Visible = v;
				else
					this.BeginInvoke(new SetGroupbox_Callback(this.SetGroupBoxInvoke), new object[]{tb,v});
			}
			catch{}
		}
		/// <summary>
		/// Runs for every value hgUSB reports, possibly off the UI thread. Only module 0xF0 is
		/// handled, and any unknown mode falls through to default. Slider values are scaled to
		/// slider units and replaced by the slider's Minimum when out of range.
		/// </summary>
		private void IncommingDataHandler(object sender, hgData e)
		{		
			double d = e.Data;
			TrackBar pTrb;
			switch(e.Module)
			{
				case 0xF0:
					switch(e.Mode)
					{
						// Checkbox modes update the UI only when the status is Received; any other
						// status changes nothing.
						case 112:	// wheel direction
							if(e.Status == DataStatusType.Received)
							{	
								SetCheckBoxInvoke(checkBoxWheelDirection, e.Data);
							}
							else
							{
								if(e.Data == 0)
									
									break;
							}
							break;
						// Values 0, 1 and 2 select None, Wheel and RightClick; any other value
						// leaves all three buttons as they were.
						case 133:	// touch mode
							if(e.Data == 0)
							{
								SetRadioButtonInvoke(radioButtonNone, true);
								SetRadioButtonInvoke(radioButtonWheel, false);
								SetRadioButtonInvoke(radioButtonRightClick, false);
							}
							else if(e.Data == 1)
							{
								SetRadioButtonInvoke(radioButtonNone, false);
								SetRadioButtonInvoke(radioButtonWheel, true);
								SetRadioButtonInvoke(radioButtonRightClick, false);
							}
							else if(e.Data == 2)
							{
								SetRadioButtonInvoke(radioButtonNone, false);
								SetRadioButtonInvoke(radioButtonWheel, false);
								SetRadioButtonInvoke(radioButtonRightClick, true);
							}
							break;
						// Area is carried as a fraction and shown in thousandths. For example,
						// 0.006 becomes 6 on the 1–20 slider, but 0.05 becomes 50, which is above
						// Maximum, so the slider shows 1. The uint cast drops any fractional part.
						case 136:	// right click area
							d = d*1000;
							pTrb = this.trackBarRightClickArea;
							if(d < pTrb.Minimum || d> pTrb.Maximum)
								d = pTrb.Minimum;
							SetTrackBarInvoke(pTrb, (uint)(d));
							break;
						// Time is shown unscaled on the 1–200 slider; 0 or anything above 200
						// displays as 1.
						case 137:	// right click time
							pTrb = this.trackBarRightClickTime;
							if(d < pTrb.Minimum || d> pTrb.Maximum)
								d = pTrb.Minimum;
							SetTrackBarInvoke(pTrb, (uint)(d));
							break;
						case 138:	// double click area
							d = d*1000;
							pTrb = this.trackBarDoubleClickArea;
							if(d < pTrb.Minimum || d> pTrb.Maximum)
								d = pTrb.Minimum;
							SetTrackBarInvoke(pTrb, (uint)(d));
							break;
						case 139:	// double click time
							pTrb = this.trackBarDoubleClickTime;
							if(d < pTrb.Minimum || d> pTrb.Maximum)
								d = pTrb.Minimum;
							SetTrackBarInvoke(pTrb, (uint)(d));
							break;
						case 140:	// wheel insensibility
							pTrb = this.trackBarWI;
							if(d < pTrb.Minimum || d> pTrb.Maximum)
								d = pTrb.Minimum;
							SetTrackBarInvoke(pTrb, (uint)(d));
							break;
						case 141:	// forced filter
							if(e.Status == DataStatusType.Received)
						 {	
								SetCheckBoxInvoke(checkBoxForcedFilter, e.Data);
							}
							else 
							{
								if(e.Data == 0)
									break;
							}
							break;
						case 142:	// coordinate filter
							// Scaled by 100000 for the 0–20 slider: 0.0001 becomes 10, and
							// anything above 0.0002 falls back to 0.
							d *= 100000;
							pTrb = this.trackBarCoordinateFilter;
							if(d < pTrb.Minimum || d> pTrb.Maximum)
								d = pTrb.Minimum;
							SetTrackBarInvoke(pTrb, (uint)(d));
							break;
						// Delay is unscaled on a 0–10000 slider inside groupBox7, which the
						// designer hides.
						case 143:	// forced delay
							pTrb = this.trackBarForcedDelay;
							if(d < pTrb.Minimum || d> pTrb.Maximum)
								d = pTrb.Minimum;
							SetTrackBarInvoke(pTrb, (uint)(d));
							break;
						case 144:
							if(e.Status == DataStatusType.Received)
							{	
								SetCheckBoxInvoke(checkBoxSerial, e.Data);
							}
							else
							{
								if(e.Data == 0)
									break;
							}
							break;
						case 145:
							if(e.Status == DataStatusType.Received)
							{	
								SetCheckBoxInvoke(checkBoxUSB, e.Data);
							}
							else
							{
								if(e.Data == 0)
									break;
							}
							break;
						case 146:
							if(e.Status == DataStatusType.Received)
							{	
								SetCheckBoxInvoke(checkBoxBuzzer, e.Data);
							}
							else
							{
								if(e.Data == 0)
									break;
							}
							break;
						case 173:
							if(e.Status == DataStatusType.Received)
							{	
								SetCheckBoxInvoke(checkBoxAutoFilter, e.Data);
							}
							else
							{
								if(e.Data == 0)
									break;
							}
							break;
						case 174:
							if(e.Status == DataStatusType.Received)
							{	
								SetCheckBoxInvoke(checkBoxFlipX, e.Data);
							}
							else
							{
								if(e.Data == 0)
									break;
							}
							break;
						case 175:
							if(e.Status == DataStatusType.Received)
							{	
								SetCheckBoxInvoke(checkBoxFlipY, e.Data);
							}
							else
							{
								if(e.Data == 0)
									break;
							}
							break;
						case 176:
							if(e.Status == DataStatusType.Received)
							{	
								SetCheckBoxInvoke(checkBoxRotate, e.Data);
							}
							else
							{
								if(e.Data == 0)
									break;
							}
							break;
						// Values 0, 1 and 2 select XP, Vista and Win7; other values change
						// nothing.
						case 177:
							if(e.Data == 0)						//	Windows XP
							{
								SetRadioButtonInvoke(radioButtonXP, true);
								SetRadioButtonInvoke(radioButtonVista, false);
								SetRadioButtonInvoke(radioButtonWin7, false);
							}
							else if(e.Data == 1)					// 	Windows Vista
							{
								SetRadioButtonInvoke(radioButtonXP, false);
								SetRadioButtonInvoke(radioButtonVista, true);
								SetRadioButtonInvoke(radioButtonWin7, false);
								System.BitConverter.GetBytes(d);
							}
							else if(e.Data == 2)					// 	Windows 7
							{
								SetRadioButtonInvoke(radioButtonXP, false);
								SetRadioButtonInvoke(radioButtonVista, false);
								SetRadioButtonInvoke(radioButtonWin7, true);
								System.BitConverter.GetBytes(d);
							}
							break;
						 // Values 0, 1 and 2 select Auto, Semi auto and Manual; other values
						 // change nothing.
						 case 251:	// setting mode
							if(e.Data == 0)						//	Auto
							{
								SetRadioButtonInvoke(radioButtonSetAuto, true);
								SetRadioButtonInvoke(radioButtonSetSemiAuto, false);
								SetRadioButtonInvoke(radioButtonSetMenual, false);
							}
							else if(e.Data == 1)					// 	Semi auto
							{
								SetRadioButtonInvoke(radioButtonSetAuto, false);
								SetRadioButtonInvoke(radioButtonSetSemiAuto, true);
								SetRadioButtonInvoke(radioButtonSetMenual, false);
								System.BitConverter.GetBytes(d);
							}
							else if(e.Data == 2)					// 	Manual
							{
								SetRadioButtonInvoke(radioButtonSetAuto, false);
								SetRadioButtonInvoke(radioButtonSetSemiAuto, false);
								SetRadioButtonInvoke(radioButtonSetMenual, true);
								System.BitConverter.GetBytes(d);
							}
							break;
							
						// Only 0 selects Touch; any other value selects Mouse.
						case 178:	// translation rotation
							if(e.Data == 0)
							{
								SetRadioButtonInvoke(radioButtonTouch, true);
								SetRadioButtonInvoke(radioButtonMouse, false);
							}
							else
							{
								SetRadioButtonInvoke(radioButtonTouch, false);
								SetRadioButtonInvoke(radioButtonMouse, true);
							}
							break;
						// Scaled by 1000 onto the 0–900 slider, so 0.7 shows as 700; any value
						// above 0.9 shows as 0.
						case 181:	// TouchInSensibilityFirst
							d = d*1000;
							pTrb = this.trackBarInsensibilityFirst;
							if(d < pTrb.Minimum || d> pTrb.Maximum)
								d = pTrb.Minimum;
							SetTrackBarInvoke(pTrb, (uint)(d));
							break;
						case 182:	// TouchInSensibilityKeep
							d = d*1000;
							pTrb = this.trackBarInsensibilityKeep;
							if(d < pTrb.Minimum || d> pTrb.Maximum)
								d = pTrb.Minimum;
							SetTrackBarInvoke(pTrb, (uint)(d));
							break;
						case 183:	// nail top
							if(e.Status == DataStatusType.Received)
							{	
								SetCheckBoxInvoke(checkBoxNailtop, e.Data);
							}
							else
							{
								if(e.Data == 0)
									break;
							}
							break;
						// Only 0 selects 4-point; any other value selects 9-point. Load hides both
						// buttons.
						case 184:
							if(e.Data == 0)							// 4 Point Calibration
							{
								SetRadioButtonInvoke(radioButtonCal4Point, true);
								SetRadioButtonInvoke(radioButtonCal9Point, false);
								
							}
							else									// 9 Point Calibration
							{
								SetRadioButtonInvoke(radioButtonCal4Point, false);
								SetRadioButtonInvoke(radioButtonCal9Point, true);
							}
							break;
						case 115:	// Forced Multi-Touch
							if(e.Status == DataStatusType.Received)
							{					
								SetCheckBoxInvoke(checkBoxForcedMultiTouch, e.Data);
							}
							else
							{
								if(e.Data == 0)
								
									break;
							}
							break;
						// A reply to mode 66 sets the capability flags from its value. groupBox12
						// is hidden after any mode-66 message, received or not, as long as this
						// form's bIsSeti is still false.
						case 66:
							
							if(e.Status == DataStatusType.Received)
							{
								if(e.Data >= 1400 && e.Data <= 1490)
									bIs4Cams = true;
								else if(e.Data >= 2400 && e.Data <= 2490)
									bIs4Cams = true;	
								else if(e.Data >= 3400 && e.Data <= 3490)
									bIs4Cams = true;
								else if(e.Data >= 4400 && e.Data <= 4490)
									bIs4Cams = true;

								if(e.Data >= 4000 && e.Data <= 4490)
									bIsSeti = true;
							}
							if(bIsSeti == false)
								SetGroupBoxInvoke(groupBox12, false);
							break;
						case 41:	// booting automatic setting
							if(e.Status == DataStatusType.Received)
							{
								SetCheckBoxInvoke(checkBoxBootAutoSetting, e.Data);
							}
							else
							{
								if(e.Data == 0)
								break;
							}
							break;
						// Green marks a value received from the device; any other status shows the
						// value in blue. The KeyPress handler turns the text red once the user
						// starts typing.
						case 42:	// booting automatic setting min
							if(e.Status == DataStatusType.Received)
							{
								SetTextInvoke(txtThresholdSettingTime,e.Data.ToString(),Color.Green);
							}
							else
							{
								SetTextInvoke(txtThresholdSettingTime,e.Data.ToString(),Color.Blue);
							}
							break;
						default:
							break;
					}
					break;
					default:
					break;
			}
		}

		/// <summary>
		/// Writes the Click Mode preset, including 0.01 for both areas, which reads back as 10 on
		/// the area sliders. Mode 147 is written here but never requested or shown by this form.
		/// </summary>
		private void btnDefault_Click(object sender, EventArgs e)
		{
			hgData pData;
			pData = hgUSB.FindData(0xF0, 133);	// TouchMode
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 136);	// Right Click Area
			pData.SetDataUser(0.01);
			pData = hgUSB.FindData(0xF0, 137);	// Right Click Time
			pData.SetDataUser(100);
			pData = hgUSB.FindData(0xF0, 138);	// Double Click Area
			pData.SetDataUser(0.01);
			pData = hgUSB.FindData(0xF0, 139);	// Double Click Time
			pData.SetDataUser(100);
			pData = hgUSB.FindData(0xF0, 140);	// WI
			pData.SetDataUser(5);
			pData = hgUSB.FindData(0xF0, 141);	// Forced Filter
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 142);	// Coordinate Filter Value
			pData.SetDataUser(0.0001);
			pData = hgUSB.FindData(0xF0, 143);	// Forced Filter Delay
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 144);		// Serial Enable
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 145);		// USB Enable
			pData.SetDataUser(1);
			pData = hgUSB.FindData(0xF0, 146);		// Buzzer Enable
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 147);		// Touch Enable
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 173);	// Auto Filter Enable
			pData.SetDataUser(1);
			pData = hgUSB.FindData(0xF0, 178);	// Translation Rotation
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 181);	// First Insensibility
			pData.SetDataUser(0.7);
			pData = hgUSB.FindData(0xF0, 182);	// Keep Insensibility
			pData.SetDataUser(0.6);
			pData = hgUSB.FindData(0xF0, 183);	// Nail Top
			pData.SetDataUser(1);
			pData = hgUSB.FindData(0xF0, 115);	// Multi-Touch
			pData.SetDataUser(0);
		}

		/// <summary>
		/// Each request's reply comes back asynchronously through IncommingDataHandler. Mode 66 is
		/// requested last, and its reply may hide groupBox12.
		/// </summary>
		private void btnRead_Click(object sender, EventArgs e)
		{
			
			hgUSB.SendRequest(0xF0, 112); 
			hgUSB.SendRequest(0xF0, 133);
			hgUSB.SendRequest(0xF0, 136);
			hgUSB.SendRequest(0xF0, 137);
			hgUSB.SendRequest(0xF0, 138);
			hgUSB.SendRequest(0xF0, 139);
			hgUSB.SendRequest(0xF0, 140);
			hgUSB.SendRequest(0xF0, 141);
			hgUSB.SendRequest(0xF0, 142);
			hgUSB.SendRequest(0xF0, 143);
			hgUSB.SendRequest(0xF0, 144);
			hgUSB.SendRequest(0xF0, 145);
			hgUSB.SendRequest(0xF0, 146);
			hgUSB.SendRequest(0xF0, 173);
			hgUSB.SendRequest(0xF0, 174);
			hgUSB.SendRequest(0xF0, 175);
			hgUSB.SendRequest(0xF0, 176);
			hgUSB.SendRequest(0xF0, 177);
			hgUSB.SendRequest(0xF0, 178);
			hgUSB.SendRequest(0xF0, 181);
			hgUSB.SendRequest(0xF0, 182);
			hgUSB.SendRequest(0xF0, (byte)183);
			hgUSB.SendRequest(0xF0, (byte)184);
			hgUSB.SendRequest(0xF0, (byte)115);
			hgUSB.SendRequest(0xF0, (byte)41);
			hgUSB.SendRequest(0xF0, (byte)42);
			hgUSB.SendRequest(0xF0, (byte)251);
			hgUSB.SendRequest(0xF0, (byte)66);
		}




		private void radioButtonNone_Click(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xF0, 0x85);	// touch mode
			pData.SetDataUser(0);
		}

		private void radioButtonWheel_Click(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xF0, 0x85);	// touch mode
			pData.SetDataUser(1);
		}

		private void radioButtonRightClick_Click(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xF0, 0x85);	// touch mode
			pData.SetDataUser(2);
		}

		/// <summary>
		/// MouseCaptureChanged fires when the slider gains or loses mouse capture, so values are
		/// sent around a mouse drag, not on each step, and keyboard moves alone send nothing. The
		/// slider position is scaled back to a fraction: 6 becomes 0.006.
		/// </summary>
		private void trackBarDoubleClickArea_MouseCaptureChanged(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xF0, 0x8A);	// double click area
			double v = trackBarDoubleClickArea.Value;
			double d = v*0.001;
	
			pData.SetDataUser(d);
	
		}

		private void trackBarDoubleClickTime_MouseCaptureChanged(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xF0, 0x8B);	// double click time
			double v = trackBarDoubleClickTime.Value;
			pData.SetDataUser(v);
		}

		private void trackBarWI_MouseCaptureChanged(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xF0, 0x8C);	// wheel insensibility
			double v = trackBarWI.Value;
			pData.SetDataUser(v);
		}

		private void trackBarRightClickArea_MouseCaptureChanged(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xF0, 0x88);	// right click area
			double v = trackBarRightClickArea.Value;
			double d = v*0.001;
			pData.SetDataUser(d);
		}

		private void trackBarRightClickTime_MouseCaptureChanged(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xF0, 0x89);	// right click time
			double v = trackBarRightClickTime.Value;
			pData.SetDataUser(v);
		}

		/// <summary>
		/// Reverses the receive scaling: a slider value of 10 is sent as 0.0001.
		/// </summary>
		private void trackBarCoordinateFilter_MouseCaptureChanged(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xF0, 0x8E);	// coordinate filter
			double v = trackBarCoordinateFilter.Value;
			v = v*0.00001;
			pData.SetDataUser(v);
		}

		private void trackBarForcedDelay_MouseCaptureChanged(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xF0, 0x8F);	// forced delay
			double v = trackBarForcedDelay.Value;
			pData.SetDataUser(v);
		}

		/// <summary>
		/// Toggles from the value hgUSB already holds, not from the box. AutoCheck is off, so the
		/// box changes only when the device's reply arrives and SetCheckBoxInvoke applies it. The
		/// same pattern is used by every checkbox handler below except checkBoxBootAutoSetting.
		/// </summary>
		private void checkBoxUSB_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0x91);
			if(pData.Data == 0)		// off
				pData.SetDataUser(1);
			else					// on
				pData.SetDataUser(0);
		}
		private void checkBoxSerial_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0x90);
			if(pData.Data == 0)		// off
				pData.SetDataUser(1);
			else					// on
				pData.SetDataUser(0);
		}

		private void checkBoxBuzzer_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0x92);
			if(pData.Data == 0)		// off
				pData.SetDataUser(1);
			else					// on
				pData.SetDataUser(0);
		}

		private void checkBoxForcedFilter_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0x8D);
			if(pData.Data == 0)		// off
				pData.SetDataUser(1);
			else					// on
				pData.SetDataUser(0);
		}

		private void checkBoxAutoFilter_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0xAD);
			if(pData.Data == 0)		// off
				pData.SetDataUser(1);
			else					// on
				pData.SetDataUser(0);
		}
		/// <summary>
		/// The radio buttons have AutoCheck off, so clicking only sends the value; the checked mark
		/// moves once the reply is applied.
		/// </summary>
		private void radioButtonTouch_Click(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xF0, 0xB2);
			pData.SetDataUser(0);
		}

		private void radioButtonMouse_Click(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xF0, 0xB2);
			pData.SetDataUser(1);
		}

		private void checkBoxNailtop_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0xB7);
			if(pData.Data == 0)		// off
				pData.SetDataUser(1);
			else					// on
				pData.SetDataUser(0);
		}

		/// <summary>
		/// Keeps Keep at or below First. For example, moving First to 300 while Keep is at 500
		/// pulls Keep down to 300, and both modes 0xB5 and 0xB6 are sent as 0.3. Setting Value in
		/// code does not raise Scroll, so the two handlers do not call each other. The Scroll event
		/// sends on every step of a drag.
		/// </summary>
		private void trackBarInsensibilityFirst_Scroll(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xF0, 0xB5);	// first insensibility
			double first = trackBarInsensibilityFirst.Value;
			double keep = trackBarInsensibilityKeep.Value;
			bool bMod = false;
			if(keep > first)
			{
				keep = first;
				trackBarInsensibilityKeep.Value = (int)keep;
				bMod = true;
			}
			first *= 0.001;
			pData.SetDataUser(first);
			if(bMod)
			{
				pData = hgUSB.FindData(0xF0, 0xB6);
			pData.SetDataUser(first);
			}
		}

		/// <summary>
		/// The mirror rule: moving Keep to 600 while First is at 400 raises First to 600, and both
		/// modes are sent as 0.6.
		/// </summary>
		private void trackBarInsensibilityKeep_Scroll(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xF0, 0xB6);	// keep insensibility
			double keep = trackBarInsensibilityKeep.Value;
			double first = trackBarInsensibilityFirst.Value;
			bool bMod = false;
			if(first < keep)
			{
				first = keep;
				trackBarInsensibilityFirst.Value = (int)first;
				bMod = true;
			}
			keep *= 0.001;
			pData.SetDataUser(keep);
			if(bMod)
			{
			pData = hgUSB.FindData(0xF0, 0xB5);
			pData.SetDataUser(keep);
			}
		}

		/// <summary>
		/// Writes the Handwriting Mode preset, which differs from btnDefault_Click in its smaller
		/// areas, longer click times, lower insensibility values of 0.5 and 0.4, and Nail Top
		/// turned off. It also writes the boot auto-setting flag (0x29) as 0 and its time (0x2A) as
		/// 5.
		/// </summary>
		private void btnWriteModeConfig_Click(object sender, EventArgs e)
		{
			hgData pData;
			pData = hgUSB.FindData(0xF0, 133);	// TouchMode "0"
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 136);	// Right Click Area  "6"
			pData.SetDataUser(0.006);
			pData = hgUSB.FindData(0xF0, 137);	// Right Click Time  "200"
			pData.SetDataUser(200);		
			pData = hgUSB.FindData(0xF0, 138);	// Double Click Area
			pData.SetDataUser(0.006);
			pData = hgUSB.FindData(0xF0, 139);	// Double Click Time
			pData.SetDataUser(170);
			pData = hgUSB.FindData(0xF0, 140);	// WI
			pData.SetDataUser(5);
			pData = hgUSB.FindData(0xF0, 141);	// Forced Filter  "0"
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 142);	// Coordinate Filter Value
			pData.SetDataUser(0.0001);
			pData = hgUSB.FindData(0xF0, 143);	// Forced Filter Delay
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 144);		// Serial Enable
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 145);		// USB Enable
			pData.SetDataUser(1);
			pData = hgUSB.FindData(0xF0, 146);		// Buzzer Enable			
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 147);		// Touch Enable
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 173);	// Auto Filter Enable
			pData.SetDataUser(1);
			pData = hgUSB.FindData(0xF0, 178);	// Translation Rotation
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 181);	// First Insensibility
			pData.SetDataUser(0.5);
			pData = hgUSB.FindData(0xF0, 182);	// Keep Insensibility
			pData.SetDataUser(0.4);
			pData = hgUSB.FindData(0xF0, 183);	// Nail Top
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 0x73);	// Forced Multi-Touch
			pData.SetDataUser(0);
			
			pData = hgUSB.FindData(0xF0, 0x29);  // booting automatic setting : boot enable 0
			pData.SetDataUser(0);
			pData = hgUSB.FindData(0xF0, 0x2A);   // booting automatic setting time : boot sec setting 5
			pData.SetDataUser(5);
		}

		private void radioButtonXP_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0xB1);
			pData.SetDataUser(0);
		}

		private void radioButtonVista_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0xB1);
			pData.SetDataUser(1);
		}

		private void radioButtonWin7_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0xB1);
			pData.SetDataUser(2);
		}

		private void checkBoxWheelDirection_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0x70);
			if(pData.Data == 0)		// off
				pData.SetDataUser(1);
			else					// on
				pData.SetDataUser(0);
		}

		private void Visible_OnOff(bool enable)
		{

		}

		private void frmEasyConfig_KeyDown(object sender, KeyEventArgs e)
		{
			
		}
		/// <summary>
		/// KeyPreview is on, so this form sees key releases before the focused control does.
		/// </summary>
		private void frmEasyConfig_KeyUp(object sender, KeyEventArgs e)
		{
			KeyProcess(e);
		}
		
		/// <summary>
		/// Escape asks to save and then closes, F5 writes flash, and F6 offers a save and then
		/// resets, as btnReset_Click does. Exceptions from any of these are swallowed.
		/// </summary>
		private void KeyProcess(KeyEventArgs e)
		{
			try{
			hgData pData;
			switch(e.KeyCode)
			{
				case Keys.Escape:
					if(hgUSB.NeedToWriteFlash)
					{
						if(MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							pData= hgUSB.FindData(0xE0, 0x12); 
							pData.SetDataUser(0);  
						}
					}
					this.Close();
					break;
				case Keys.F5:
					pData= hgUSB.FindData(0xE0, 0x12); 
					pData.SetDataUser(0);   
					break;
				case Keys.F6:
					if(hgUSB.NeedToWriteFlash)
					{
						if(MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							pData= hgUSB.FindData(0xE0, 0x12); 
							pData.SetDataUser(0);   
						}
					}
					pData= hgUSB.FindData(0xE0, 0x10); 
					pData.SetDataUser(0);   
					break;
				default:
					break;
			}
			
			}catch{
			}
		}

		private void checkBoxForcedMultiTouch_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0x73);
			if(pData.Data == 0)		// off
				pData.SetDataUser(1);
			else					// on
				pData.SetDataUser(0);
		}

		private void checkBoxFlipX_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0xAE);
			if(pData.Data == 0)		// off
				pData.SetDataUser(1);
			else					// on
				pData.SetDataUser(0);
		}

		private void checkBoxFlipY_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0xAF);
			if(pData.Data == 0)		// off
				pData.SetDataUser(1);
			else					// on
				pData.SetDataUser(0);
		}

		private void checkBoxRotate_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0xB0);
			if(pData.Data == 0)		// off
				pData.SetDataUser(1);
			else					// on
				pData.SetDataUser(0);
		}

		

		

		

		private void radioButtonCal4Point_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0xB8);
			pData.SetDataUser(0);	// 4 point
		}

		private void radioButtonCal9Point_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0xB8);
			pData.SetDataUser(1);	// 9 point
		}
		
		
		
		/// <summary>
		/// This is the only checkbox handler that toggles the box itself, since AutoCheck is off,
		/// and it sends the box's new state instead of the held value.
		/// </summary>
		private void checkBoxBootAutoSetting_Click(object sender, EventArgs e)
		{
			hgData pData = hgUSB.FindData(0xf0,0x29);
			checkBoxBootAutoSetting.Checked = !checkBoxBootAutoSetting.Checked;
			if(checkBoxBootAutoSetting.Checked)
				pData.SetDataUser(1);
			else
				pData.SetDataUser(0);
		}
		/// <summary>
		/// Red marks text the user has edited; a reply for mode 42 recolours it.
		/// </summary>
		private void txtThresholdSettingTime_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.txtThresholdSettingTime.ForeColor = Color.Red;
		}
		/// <summary>
		/// Parses the text with the current culture and sends it as mode 0x2A. Empty or non-numeric
		/// text, or any other exception, replaces the text with a red "ERROR".
		/// </summary>
		private void btnTransmit_Click(object sender, EventArgs e)
		{
			try
			{
			hgData pData= hgUSB.FindData(0xF0, 0x2A);
			pData.SetDataUser(System.Double.Parse(this.txtThresholdSettingTime.Text));	
			}catch
			{
				this.txtThresholdSettingTime.ForeColor = Color.Red;
				this.txtThresholdSettingTime.Text = "ERROR";
			}
			
		}
		private void radioButtonSetAuto_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0xFB);
			pData.SetDataUser(0);	// auto
		}

		private void radioButtonSetSemiAuto_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0xFB);
			pData.SetDataUser(1);	// semi auto
		}
		private void radioButtonSetMenual_Click(object sender, EventArgs e)
		{
			hgData pData= hgUSB.FindData(0xF0, 0xFB);
			pData.SetDataUser(2);	// manual
		}
		
		
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the managed components container is released here; base.Dispose then releases
			// the form's own handle and controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEasyConfig));
			this.btnClose = new System.Windows.Forms.Button();
			this.btnSaveNow = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBoxBootAutoSetting = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBoxRotate = new System.Windows.Forms.CheckBox();
			this.checkBoxFlipY = new System.Windows.Forms.CheckBox();
			this.checkBoxFlipX = new System.Windows.Forms.CheckBox();
			this.checkBoxForcedMultiTouch = new System.Windows.Forms.CheckBox();
			this.label34 = new System.Windows.Forms.Label();
			this.checkBoxNailtop = new System.Windows.Forms.CheckBox();
			this.label26 = new System.Windows.Forms.Label();
			this.radioButtonTouch = new System.Windows.Forms.RadioButton();
			this.radioButtonMouse = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBoxSerial = new System.Windows.Forms.CheckBox();
			this.checkBoxUSB = new System.Windows.Forms.CheckBox();
			this.label24 = new System.Windows.Forms.Label();
			this.radioButtonXP = new System.Windows.Forms.RadioButton();
			this.radioButtonVista = new System.Windows.Forms.RadioButton();
			this.radioButtonWin7 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label27 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.trackBarInsensibilityKeep = new System.Windows.Forms.TrackBar();
			this.label28 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.trackBarInsensibilityFirst = new System.Windows.Forms.TrackBar();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.trackBarDoubleClickTime = new System.Windows.Forms.TrackBar();
			this.label3 = new System.Windows.Forms.Label();
			this.trackBarDoubleClickArea = new System.Windows.Forms.TrackBar();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.checkBoxWheelDirection = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.trackBarWI = new System.Windows.Forms.TrackBar();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.trackBarRightClickTime = new System.Windows.Forms.TrackBar();
			this.label17 = new System.Windows.Forms.Label();
			this.trackBarRightClickArea = new System.Windows.Forms.TrackBar();
			this.label16 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.checkBoxAutoFilter = new System.Windows.Forms.CheckBox();
			this.checkBoxForcedFilter = new System.Windows.Forms.CheckBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.trackBarCoordinateFilter = new System.Windows.Forms.TrackBar();
			this.label20 = new System.Windows.Forms.Label();
			this.btnRead = new System.Windows.Forms.Button();
			this.btnDefault = new System.Windows.Forms.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.trackBarForcedDelay = new System.Windows.Forms.TrackBar();
			this.label35 = new System.Windows.Forms.Label();
			this.radioButtonCal4Point = new System.Windows.Forms.RadioButton();
			this.radioButtonCal9Point = new System.Windows.Forms.RadioButton();
			this.btnWriteModeConfig = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.radioButtonSetMenual = new System.Windows.Forms.RadioButton();
			this.radioButtonSetSemiAuto = new System.Windows.Forms.RadioButton();
			this.radioButtonSetAuto = new System.Windows.Forms.RadioButton();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.btnTransmit = new System.Windows.Forms.Button();
			this.label33 = new System.Windows.Forms.Label();
			this.txtThresholdSettingTime = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.checkBoxBuzzer = new System.Windows.Forms.CheckBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.radioButtonRightClick = new System.Windows.Forms.RadioButton();
			this.radioButtonNone = new System.Windows.Forms.RadioButton();
			this.radioButtonWheel = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarInsensibilityKeep)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarInsensibilityFirst)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarDoubleClickTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarDoubleClickArea)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarWI)).BeginInit();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarRightClickTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarRightClickArea)).BeginInit();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarCoordinateFilter)).BeginInit();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarForcedDelay)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(475, 13);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(53, 43);
			this.btnClose.TabIndex = 102;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnSaveNow
			// 
			this.btnSaveNow.Location = new System.Drawing.Point(353, 14);
			this.btnSaveNow.Name = "btnSaveNow";
			this.btnSaveNow.Size = new System.Drawing.Size(53, 43);
			this.btnSaveNow.TabIndex = 100;
			this.btnSaveNow.Text = "Flash Write";
			this.btnSaveNow.UseVisualStyleBackColor = true;
			this.btnSaveNow.Click += new System.EventHandler(this.btnSaveNow_Click);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(414, 14);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(53, 43);
			this.btnReset.TabIndex = 101;
			this.btnReset.Text = "Reset";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.checkBoxBootAutoSetting);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.checkBoxRotate);
			this.groupBox1.Controls.Add(this.checkBoxFlipY);
			this.groupBox1.Controls.Add(this.checkBoxFlipX);
			this.groupBox1.Controls.Add(this.checkBoxForcedMultiTouch);
			this.groupBox1.Controls.Add(this.label34);
			this.groupBox1.Controls.Add(this.checkBoxNailtop);
			this.groupBox1.Controls.Add(this.label26);
			this.groupBox1.Controls.Add(this.radioButtonTouch);
			this.groupBox1.Controls.Add(this.radioButtonMouse);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.checkBoxSerial);
			this.groupBox1.Controls.Add(this.checkBoxUSB);
			this.groupBox1.Location = new System.Drawing.Point(25, 22);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(259, 430);
			this.groupBox1.TabIndex = 103;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Function";
			// 
			// checkBoxBootAutoSetting
			// 
			this.checkBoxBootAutoSetting.AutoCheck = false;
			this.checkBoxBootAutoSetting.AutoSize = true;
			this.checkBoxBootAutoSetting.Location = new System.Drawing.Point(33, 355);
			this.checkBoxBootAutoSetting.Name = "checkBoxBootAutoSetting";
			this.checkBoxBootAutoSetting.Size = new System.Drawing.Size(120, 16);
			this.checkBoxBootAutoSetting.TabIndex = 397;
			this.checkBoxBootAutoSetting.Text = "Boot Auto Setting";
			this.checkBoxBootAutoSetting.UseVisualStyleBackColor = true;
			this.checkBoxBootAutoSetting.Visible = false;
			this.checkBoxBootAutoSetting.Click += new System.EventHandler(this.checkBoxBootAutoSetting_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 190);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(89, 12);
			this.label2.TabIndex = 396;
			this.label2.Text = "Rotate and Flip";
			// 
			// checkBoxRotate
			// 
			this.checkBoxRotate.AutoSize = true;
			this.checkBoxRotate.Location = new System.Drawing.Point(33, 256);
			this.checkBoxRotate.Name = "checkBoxRotate";
			this.checkBoxRotate.Size = new System.Drawing.Size(126, 16);
			this.checkBoxRotate.TabIndex = 395;
			this.checkBoxRotate.Text = "Rotate 90 Degrees";
			this.checkBoxRotate.UseVisualStyleBackColor = true;
			this.checkBoxRotate.Click += new System.EventHandler(this.checkBoxRotate_Click);
			// 
			// checkBoxFlipY
			// 
			this.checkBoxFlipY.AutoSize = true;
			this.checkBoxFlipY.Location = new System.Drawing.Point(33, 234);
			this.checkBoxFlipY.Name = "checkBoxFlipY";
			this.checkBoxFlipY.Size = new System.Drawing.Size(109, 16);
			this.checkBoxFlipY.TabIndex = 394;
			this.checkBoxFlipY.Text = "Up - Down Flip";
			this.checkBoxFlipY.UseVisualStyleBackColor = true;
			this.checkBoxFlipY.Click += new System.EventHandler(this.checkBoxFlipY_Click);
			// 
			// checkBoxFlipX
			// 
			this.checkBoxFlipX.AutoSize = true;
			this.checkBoxFlipX.Location = new System.Drawing.Point(33, 212);
			this.checkBoxFlipX.Name = "checkBoxFlipX";
			this.checkBoxFlipX.Size = new System.Drawing.Size(110, 16);
			this.checkBoxFlipX.TabIndex = 393;
			this.checkBoxFlipX.Text = "Left - Right Flip";
			this.checkBoxFlipX.UseVisualStyleBackColor = true;
			this.checkBoxFlipX.Click += new System.EventHandler(this.checkBoxFlipX_Click);
			// 
			// checkBoxForcedMultiTouch
			// 
			this.checkBoxForcedMultiTouch.AutoCheck = false;
			this.checkBoxForcedMultiTouch.AutoSize = true;
			this.checkBoxForcedMultiTouch.Location = new System.Drawing.Point(33, 333);
			this.checkBoxForcedMultiTouch.Name = "checkBoxForcedMultiTouch";
			this.checkBoxForcedMultiTouch.Size = new System.Drawing.Size(209, 16);
			this.checkBoxForcedMultiTouch.TabIndex = 392;
			this.checkBoxForcedMultiTouch.Text = "Forced Multi-Touch for Windows";
			this.checkBoxForcedMultiTouch.UseVisualStyleBackColor = true;
			this.checkBoxForcedMultiTouch.Visible = false;
			this.checkBoxForcedMultiTouch.Click += new System.EventHandler(this.checkBoxForcedMultiTouch_Click);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(15, 287);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(27, 12);
			this.label34.TabIndex = 391;
			this.label34.Text = "Etc.";
			// 
			// checkBoxNailtop
			// 
			this.checkBoxNailtop.AutoCheck = false;
			this.checkBoxNailtop.AutoSize = true;
			this.checkBoxNailtop.Location = new System.Drawing.Point(33, 311);
			this.checkBoxNailtop.Name = "checkBoxNailtop";
			this.checkBoxNailtop.Size = new System.Drawing.Size(72, 16);
			this.checkBoxNailtop.TabIndex = 389;
			this.checkBoxNailtop.Text = "Nail Top";
			this.checkBoxNailtop.UseVisualStyleBackColor = true;
			this.checkBoxNailtop.Click += new System.EventHandler(this.checkBoxNailtop_Click);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(12, 105);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(150, 12);
			this.label26.TabIndex = 390;
			this.label26.Text = "Touch / Mouse Selection";
			// 
			// radioButtonTouch
			// 
			this.radioButtonTouch.AutoCheck = false;
			this.radioButtonTouch.AutoSize = true;
			this.radioButtonTouch.Location = new System.Drawing.Point(33, 129);
			this.radioButtonTouch.Name = "radioButtonTouch";
			this.radioButtonTouch.Size = new System.Drawing.Size(110, 16);
			this.radioButtonTouch.TabIndex = 388;
			this.radioButtonTouch.TabStop = true;
			this.radioButtonTouch.Text = "Touch (default)";
			this.radioButtonTouch.UseVisualStyleBackColor = true;
			this.radioButtonTouch.Click += new System.EventHandler(this.radioButtonTouch_Click);
			// 
			// radioButtonMouse
			// 
			this.radioButtonMouse.AutoCheck = false;
			this.radioButtonMouse.AutoSize = true;
			this.radioButtonMouse.Location = new System.Drawing.Point(33, 151);
			this.radioButtonMouse.Name = "radioButtonMouse";
			this.radioButtonMouse.Size = new System.Drawing.Size(62, 16);
			this.radioButtonMouse.TabIndex = 389;
			this.radioButtonMouse.TabStop = true;
			this.radioButtonMouse.Text = "Mouse";
			this.radioButtonMouse.UseVisualStyleBackColor = true;
			this.radioButtonMouse.Click += new System.EventHandler(this.radioButtonMouse_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(15, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 379;
			this.label1.Text = "Interface";
			// 
			// checkBoxSerial
			// 
			this.checkBoxSerial.AutoCheck = false;
			this.checkBoxSerial.AutoSize = true;
			this.checkBoxSerial.Location = new System.Drawing.Point(38, 72);
			this.checkBoxSerial.Name = "checkBoxSerial";
			this.checkBoxSerial.Size = new System.Drawing.Size(56, 16);
			this.checkBoxSerial.TabIndex = 1;
			this.checkBoxSerial.Text = "Serial";
			this.checkBoxSerial.UseVisualStyleBackColor = true;
			this.checkBoxSerial.Click += new System.EventHandler(this.checkBoxSerial_Click);
			// 
			// checkBoxUSB
			// 
			this.checkBoxUSB.AutoCheck = false;
			this.checkBoxUSB.AutoSize = true;
			this.checkBoxUSB.Location = new System.Drawing.Point(38, 50);
			this.checkBoxUSB.Name = "checkBoxUSB";
			this.checkBoxUSB.Size = new System.Drawing.Size(48, 16);
			this.checkBoxUSB.TabIndex = 0;
			this.checkBoxUSB.Text = "USB";
			this.checkBoxUSB.UseVisualStyleBackColor = true;
			this.checkBoxUSB.Click += new System.EventHandler(this.checkBoxUSB_Click);
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(16, 26);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(105, 12);
			this.label24.TabIndex = 386;
			this.label24.Text = "--- OS Status ---";
			// 
			// radioButtonXP
			// 
			this.radioButtonXP.AutoCheck = false;
			this.radioButtonXP.AutoSize = true;
			this.radioButtonXP.Location = new System.Drawing.Point(37, 49);
			this.radioButtonXP.Name = "radioButtonXP";
			this.radioButtonXP.Size = new System.Drawing.Size(39, 16);
			this.radioButtonXP.TabIndex = 0;
			this.radioButtonXP.TabStop = true;
			this.radioButtonXP.Text = "XP";
			this.radioButtonXP.UseVisualStyleBackColor = true;
			this.radioButtonXP.Click += new System.EventHandler(this.radioButtonXP_Click);
			// 
			// radioButtonVista
			// 
			this.radioButtonVista.AutoCheck = false;
			this.radioButtonVista.AutoSize = true;
			this.radioButtonVista.Location = new System.Drawing.Point(37, 71);
			this.radioButtonVista.Name = "radioButtonVista";
			this.radioButtonVista.Size = new System.Drawing.Size(51, 16);
			this.radioButtonVista.TabIndex = 1;
			this.radioButtonVista.TabStop = true;
			this.radioButtonVista.Text = "Vista";
			this.radioButtonVista.UseVisualStyleBackColor = true;
			this.radioButtonVista.Click += new System.EventHandler(this.radioButtonVista_Click);
			// 
			// radioButtonWin7
			// 
			this.radioButtonWin7.AutoCheck = false;
			this.radioButtonWin7.AutoSize = true;
			this.radioButtonWin7.Location = new System.Drawing.Point(37, 93);
			this.radioButtonWin7.Name = "radioButtonWin7";
			this.radioButtonWin7.Size = new System.Drawing.Size(49, 16);
			this.radioButtonWin7.TabIndex = 2;
			this.radioButtonWin7.TabStop = true;
			this.radioButtonWin7.Text = "Win7";
			this.radioButtonWin7.UseVisualStyleBackColor = true;
			this.radioButtonWin7.Click += new System.EventHandler(this.radioButtonWin7_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label27);
			this.groupBox2.Controls.Add(this.label29);
			this.groupBox2.Controls.Add(this.trackBarInsensibilityKeep);
			this.groupBox2.Controls.Add(this.label28);
			this.groupBox2.Controls.Add(this.label30);
			this.groupBox2.Controls.Add(this.label31);
			this.groupBox2.Controls.Add(this.label32);
			this.groupBox2.Controls.Add(this.trackBarInsensibilityFirst);
			this.groupBox2.Location = new System.Drawing.Point(23, 23);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(342, 99);
			this.groupBox2.TabIndex = 104;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Touch Insensibility";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(116, 55);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(26, 12);
			this.label27.TabIndex = 394;
			this.label27.Text = "Min";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(303, 55);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(30, 12);
			this.label29.TabIndex = 395;
			this.label29.Text = "Max";
			// 
			// trackBarInsensibilityKeep
			// 
			this.trackBarInsensibilityKeep.BackColor = System.Drawing.SystemColors.Window;
			this.trackBarInsensibilityKeep.LargeChange = 50;
			this.trackBarInsensibilityKeep.Location = new System.Drawing.Point(138, 50);
			this.trackBarInsensibilityKeep.Maximum = 900;
			this.trackBarInsensibilityKeep.Name = "trackBarInsensibilityKeep";
			this.trackBarInsensibilityKeep.Size = new System.Drawing.Size(170, 42);
			this.trackBarInsensibilityKeep.TabIndex = 390;
			this.trackBarInsensibilityKeep.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarInsensibilityKeep.Value = 1;
			this.trackBarInsensibilityKeep.Scroll += new System.EventHandler(this.trackBarInsensibilityKeep_Scroll);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(116, 26);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(26, 12);
			this.label28.TabIndex = 392;
			this.label28.Text = "Min";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(303, 26);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(30, 12);
			this.label30.TabIndex = 393;
			this.label30.Text = "Max";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label31.Location = new System.Drawing.Point(21, 26);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(44, 12);
			this.label31.TabIndex = 389;
			this.label31.Text = "First :";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label32.Location = new System.Drawing.Point(21, 55);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(48, 12);
			this.label32.TabIndex = 391;
			this.label32.Text = "Keep :";
			// 
			// trackBarInsensibilityFirst
			// 
			this.trackBarInsensibilityFirst.BackColor = System.Drawing.SystemColors.Window;
			this.trackBarInsensibilityFirst.LargeChange = 50;
			this.trackBarInsensibilityFirst.Location = new System.Drawing.Point(138, 20);
			this.trackBarInsensibilityFirst.Maximum = 900;
			this.trackBarInsensibilityFirst.Name = "trackBarInsensibilityFirst";
			this.trackBarInsensibilityFirst.Size = new System.Drawing.Size(170, 42);
			this.trackBarInsensibilityFirst.TabIndex = 388;
			this.trackBarInsensibilityFirst.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarInsensibilityFirst.Value = 1;
			this.trackBarInsensibilityFirst.Scroll += new System.EventHandler(this.trackBarInsensibilityFirst_Scroll);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.trackBarDoubleClickTime);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.trackBarDoubleClickArea);
			this.groupBox3.Location = new System.Drawing.Point(23, 157);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(342, 91);
			this.groupBox3.TabIndex = 105;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Double Click";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(116, 49);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(26, 12);
			this.label8.TabIndex = 378;
			this.label8.Text = "Min";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(116, 23);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(26, 12);
			this.label5.TabIndex = 376;
			this.label5.Text = "Min";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(303, 49);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(30, 12);
			this.label7.TabIndex = 379;
			this.label7.Text = "Max";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(303, 23);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(30, 12);
			this.label6.TabIndex = 377;
			this.label6.Text = "Max";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label4.Location = new System.Drawing.Point(21, 49);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 12);
			this.label4.TabIndex = 375;
			this.label4.Text = "Time :";
			// 
			// trackBarDoubleClickTime
			// 
			this.trackBarDoubleClickTime.BackColor = System.Drawing.SystemColors.Window;
			this.trackBarDoubleClickTime.LargeChange = 10;
			this.trackBarDoubleClickTime.Location = new System.Drawing.Point(138, 44);
			this.trackBarDoubleClickTime.Maximum = 200;
			this.trackBarDoubleClickTime.Minimum = 1;
			this.trackBarDoubleClickTime.Name = "trackBarDoubleClickTime";
			this.trackBarDoubleClickTime.Size = new System.Drawing.Size(170, 42);
			this.trackBarDoubleClickTime.TabIndex = 374;
			this.trackBarDoubleClickTime.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarDoubleClickTime.Value = 1;
			this.trackBarDoubleClickTime.MouseCaptureChanged += new System.EventHandler(this.trackBarDoubleClickTime_MouseCaptureChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label3.Location = new System.Drawing.Point(21, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(45, 12);
			this.label3.TabIndex = 373;
			this.label3.Text = "Area :";
			// 
			// trackBarDoubleClickArea
			// 
			this.trackBarDoubleClickArea.BackColor = System.Drawing.SystemColors.Window;
			this.trackBarDoubleClickArea.LargeChange = 2;
			this.trackBarDoubleClickArea.Location = new System.Drawing.Point(138, 17);
			this.trackBarDoubleClickArea.Maximum = 20;
			this.trackBarDoubleClickArea.Minimum = 1;
			this.trackBarDoubleClickArea.Name = "trackBarDoubleClickArea";
			this.trackBarDoubleClickArea.Size = new System.Drawing.Size(170, 42);
			this.trackBarDoubleClickArea.TabIndex = 372;
			this.trackBarDoubleClickArea.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarDoubleClickArea.Value = 1;
			this.trackBarDoubleClickArea.MouseCaptureChanged += new System.EventHandler(this.trackBarDoubleClickArea_MouseCaptureChanged);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.checkBoxWheelDirection);
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Controls.Add(this.trackBarWI);
			this.groupBox4.Location = new System.Drawing.Point(23, 275);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(342, 96);
			this.groupBox4.TabIndex = 106;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Wheel";
			// 
			// checkBoxWheelDirection
			// 
			this.checkBoxWheelDirection.AutoCheck = false;
			this.checkBoxWheelDirection.AutoSize = true;
			this.checkBoxWheelDirection.Location = new System.Drawing.Point(23, 20);
			this.checkBoxWheelDirection.Name = "checkBoxWheelDirection";
			this.checkBoxWheelDirection.Size = new System.Drawing.Size(111, 16);
			this.checkBoxWheelDirection.TabIndex = 393;
			this.checkBoxWheelDirection.Text = "Wheel Direction";
			this.checkBoxWheelDirection.UseVisualStyleBackColor = true;
			this.checkBoxWheelDirection.Click += new System.EventHandler(this.checkBoxWheelDirection_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(116, 53);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(26, 12);
			this.label10.TabIndex = 382;
			this.label10.Text = "Min";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(303, 53);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(30, 12);
			this.label9.TabIndex = 383;
			this.label9.Text = "Max";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label11.Location = new System.Drawing.Point(21, 53);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(95, 12);
			this.label11.TabIndex = 381;
			this.label11.Text = "Insensibility :";
			// 
			// trackBarWI
			// 
			this.trackBarWI.BackColor = System.Drawing.SystemColors.Window;
			this.trackBarWI.LargeChange = 1;
			this.trackBarWI.Location = new System.Drawing.Point(138, 48);
			this.trackBarWI.Maximum = 20;
			this.trackBarWI.Minimum = 1;
			this.trackBarWI.Name = "trackBarWI";
			this.trackBarWI.Size = new System.Drawing.Size(170, 42);
			this.trackBarWI.TabIndex = 380;
			this.trackBarWI.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarWI.Value = 1;
			this.trackBarWI.MouseCaptureChanged += new System.EventHandler(this.trackBarWI_MouseCaptureChanged);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label13);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Controls.Add(this.trackBarRightClickTime);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Controls.Add(this.trackBarRightClickArea);
			this.groupBox5.Controls.Add(this.label16);
			this.groupBox5.Location = new System.Drawing.Point(23, 398);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(342, 99);
			this.groupBox5.TabIndex = 107;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Right Click";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(116, 55);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(26, 12);
			this.label13.TabIndex = 386;
			this.label13.Text = "Min";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(116, 26);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(26, 12);
			this.label15.TabIndex = 384;
			this.label15.Text = "Min";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(303, 55);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(30, 12);
			this.label12.TabIndex = 387;
			this.label12.Text = "Max";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(303, 26);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(30, 12);
			this.label14.TabIndex = 385;
			this.label14.Text = "Max";
			// 
			// trackBarRightClickTime
			// 
			this.trackBarRightClickTime.BackColor = System.Drawing.SystemColors.Window;
			this.trackBarRightClickTime.LargeChange = 10;
			this.trackBarRightClickTime.Location = new System.Drawing.Point(138, 50);
			this.trackBarRightClickTime.Maximum = 200;
			this.trackBarRightClickTime.Minimum = 1;
			this.trackBarRightClickTime.Name = "trackBarRightClickTime";
			this.trackBarRightClickTime.Size = new System.Drawing.Size(170, 42);
			this.trackBarRightClickTime.TabIndex = 382;
			this.trackBarRightClickTime.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarRightClickTime.Value = 1;
			this.trackBarRightClickTime.MouseCaptureChanged += new System.EventHandler(this.trackBarRightClickTime_MouseCaptureChanged);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label17.Location = new System.Drawing.Point(21, 26);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(45, 12);
			this.label17.TabIndex = 381;
			this.label17.Text = "Area :";
			// 
			// trackBarRightClickArea
			// 
			this.trackBarRightClickArea.BackColor = System.Drawing.SystemColors.Window;
			this.trackBarRightClickArea.LargeChange = 2;
			this.trackBarRightClickArea.Location = new System.Drawing.Point(138, 20);
			this.trackBarRightClickArea.Maximum = 20;
			this.trackBarRightClickArea.Minimum = 1;
			this.trackBarRightClickArea.Name = "trackBarRightClickArea";
			this.trackBarRightClickArea.Size = new System.Drawing.Size(170, 42);
			this.trackBarRightClickArea.TabIndex = 380;
			this.trackBarRightClickArea.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarRightClickArea.Value = 1;
			this.trackBarRightClickArea.MouseCaptureChanged += new System.EventHandler(this.trackBarRightClickArea_MouseCaptureChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label16.Location = new System.Drawing.Point(21, 55);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(48, 12);
			this.label16.TabIndex = 383;
			this.label16.Text = "Time :";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.checkBoxAutoFilter);
			this.groupBox6.Controls.Add(this.checkBoxForcedFilter);
			this.groupBox6.Controls.Add(this.label18);
			this.groupBox6.Controls.Add(this.label19);
			this.groupBox6.Controls.Add(this.trackBarCoordinateFilter);
			this.groupBox6.Controls.Add(this.label20);
			this.groupBox6.Location = new System.Drawing.Point(23, 155);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(342, 104);
			this.groupBox6.TabIndex = 108;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Coordinate Filter";
			// 
			// checkBoxAutoFilter
			// 
			this.checkBoxAutoFilter.AutoCheck = false;
			this.checkBoxAutoFilter.AutoSize = true;
			this.checkBoxAutoFilter.Location = new System.Drawing.Point(253, 25);
			this.checkBoxAutoFilter.Name = "checkBoxAutoFilter";
			this.checkBoxAutoFilter.Size = new System.Drawing.Size(80, 16);
			this.checkBoxAutoFilter.TabIndex = 392;
			this.checkBoxAutoFilter.Text = "Auto Filter";
			this.checkBoxAutoFilter.UseVisualStyleBackColor = true;
			this.checkBoxAutoFilter.Visible = false;
			this.checkBoxAutoFilter.Click += new System.EventHandler(this.checkBoxAutoFilter_Click);
			// 
			// checkBoxForcedFilter
			// 
			this.checkBoxForcedFilter.AutoCheck = false;
			this.checkBoxForcedFilter.AutoSize = true;
			this.checkBoxForcedFilter.Location = new System.Drawing.Point(23, 25);
			this.checkBoxForcedFilter.Name = "checkBoxForcedFilter";
			this.checkBoxForcedFilter.Size = new System.Drawing.Size(94, 16);
			this.checkBoxForcedFilter.TabIndex = 381;
			this.checkBoxForcedFilter.Text = "Forced Filter";
			this.checkBoxForcedFilter.UseVisualStyleBackColor = true;
			this.checkBoxForcedFilter.Click += new System.EventHandler(this.checkBoxForcedFilter_Click);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(116, 56);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(26, 12);
			this.label18.TabIndex = 390;
			this.label18.Text = "Min";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(303, 56);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(30, 12);
			this.label19.TabIndex = 391;
			this.label19.Text = "Max";
			// 
			// trackBarCoordinateFilter
			// 
			this.trackBarCoordinateFilter.BackColor = System.Drawing.SystemColors.Window;
			this.trackBarCoordinateFilter.LargeChange = 2;
			this.trackBarCoordinateFilter.Location = new System.Drawing.Point(138, 51);
			this.trackBarCoordinateFilter.Maximum = 20;
			this.trackBarCoordinateFilter.Name = "trackBarCoordinateFilter";
			this.trackBarCoordinateFilter.Size = new System.Drawing.Size(170, 42);
			this.trackBarCoordinateFilter.TabIndex = 388;
			this.trackBarCoordinateFilter.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarCoordinateFilter.MouseCaptureChanged += new System.EventHandler(this.trackBarCoordinateFilter_MouseCaptureChanged);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label20.Location = new System.Drawing.Point(21, 56);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(52, 12);
			this.label20.TabIndex = 389;
			this.label20.Text = "Value :";
			// 
			// btnRead
			// 
			this.btnRead.Location = new System.Drawing.Point(292, 14);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(53, 43);
			this.btnRead.TabIndex = 380;
			this.btnRead.Text = "Read";
			this.btnRead.UseVisualStyleBackColor = true;
			this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
			// 
			// btnDefault
			// 
			this.btnDefault.Location = new System.Drawing.Point(12, 13);
			this.btnDefault.Name = "btnDefault";
			this.btnDefault.Size = new System.Drawing.Size(97, 43);
			this.btnDefault.TabIndex = 379;
			this.btnDefault.Text = "Click \r\nMode Config.";
			this.btnDefault.UseVisualStyleBackColor = true;
			this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.label21);
			this.groupBox7.Controls.Add(this.label22);
			this.groupBox7.Controls.Add(this.label23);
			this.groupBox7.Controls.Add(this.trackBarForcedDelay);
			this.groupBox7.Location = new System.Drawing.Point(23, 392);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(342, 69);
			this.groupBox7.TabIndex = 384;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Forced Delay";
			this.groupBox7.Visible = false;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(116, 24);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(26, 12);
			this.label21.TabIndex = 382;
			this.label21.Text = "Min";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(303, 24);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(30, 12);
			this.label22.TabIndex = 383;
			this.label22.Text = "Max";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label23.Location = new System.Drawing.Point(21, 24);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(52, 12);
			this.label23.TabIndex = 381;
			this.label23.Text = "Delay :";
			// 
			// trackBarForcedDelay
			// 
			this.trackBarForcedDelay.BackColor = System.Drawing.SystemColors.Window;
			this.trackBarForcedDelay.LargeChange = 100;
			this.trackBarForcedDelay.Location = new System.Drawing.Point(138, 19);
			this.trackBarForcedDelay.Maximum = 10000;
			this.trackBarForcedDelay.Name = "trackBarForcedDelay";
			this.trackBarForcedDelay.Size = new System.Drawing.Size(170, 42);
			this.trackBarForcedDelay.TabIndex = 380;
			this.trackBarForcedDelay.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarForcedDelay.MouseCaptureChanged += new System.EventHandler(this.trackBarForcedDelay_MouseCaptureChanged);
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(16, 128);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(148, 12);
			this.label35.TabIndex = 389;
			this.label35.Text = "--- Calibration Status ---";
			this.label35.Visible = false;
			// 
			// radioButtonCal4Point
			// 
			this.radioButtonCal4Point.AutoCheck = false;
			this.radioButtonCal4Point.AutoSize = true;
			this.radioButtonCal4Point.Location = new System.Drawing.Point(39, 157);
			this.radioButtonCal4Point.Name = "radioButtonCal4Point";
			this.radioButtonCal4Point.Size = new System.Drawing.Size(61, 16);
			this.radioButtonCal4Point.TabIndex = 390;
			this.radioButtonCal4Point.TabStop = true;
			this.radioButtonCal4Point.Text = "4 Point";
			this.radioButtonCal4Point.UseVisualStyleBackColor = true;
			this.radioButtonCal4Point.Visible = false;
			this.radioButtonCal4Point.Click += new System.EventHandler(this.radioButtonCal4Point_Click);
			// 
			// radioButtonCal9Point
			// 
			this.radioButtonCal9Point.AutoCheck = false;
			this.radioButtonCal9Point.AutoSize = true;
			this.radioButtonCal9Point.Location = new System.Drawing.Point(39, 178);
			this.radioButtonCal9Point.Name = "radioButtonCal9Point";
			this.radioButtonCal9Point.Size = new System.Drawing.Size(61, 16);
			this.radioButtonCal9Point.TabIndex = 391;
			this.radioButtonCal9Point.TabStop = true;
			this.radioButtonCal9Point.Text = "9 Point";
			this.radioButtonCal9Point.UseVisualStyleBackColor = true;
			this.radioButtonCal9Point.Visible = false;
			this.radioButtonCal9Point.Click += new System.EventHandler(this.radioButtonCal9Point_Click);
			// 
			// btnWriteModeConfig
			// 
			this.btnWriteModeConfig.Location = new System.Drawing.Point(115, 13);
			this.btnWriteModeConfig.Name = "btnWriteModeConfig";
			this.btnWriteModeConfig.Size = new System.Drawing.Size(93, 43);
			this.btnWriteModeConfig.TabIndex = 392;
			this.btnWriteModeConfig.Text = "Handwriting Mode Config.";
			this.btnWriteModeConfig.UseVisualStyleBackColor = true;
			this.btnWriteModeConfig.Click += new System.EventHandler(this.btnWriteModeConfig_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(12, 86);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(518, 544);
			this.tabControl1.TabIndex = 393;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.groupBox12);
			this.tabPage3.Controls.Add(this.groupBox8);
			this.tabPage3.Controls.Add(this.groupBox1);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(510, 518);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Function";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.radioButtonSetMenual);
			this.groupBox12.Controls.Add(this.radioButtonSetSemiAuto);
			this.groupBox12.Controls.Add(this.radioButtonSetAuto);
			this.groupBox12.Location = new System.Drawing.Point(290, 244);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(188, 105);
			this.groupBox12.TabIndex = 393;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Setting Mode";
			// 
			// radioButtonSetMenual
			// 
			this.radioButtonSetMenual.AutoCheck = false;
			this.radioButtonSetMenual.AutoSize = true;
			this.radioButtonSetMenual.Location = new System.Drawing.Point(37, 70);
			this.radioButtonSetMenual.Name = "radioButtonSetMenual";
			this.radioButtonSetMenual.Size = new System.Drawing.Size(65, 16);
			this.radioButtonSetMenual.TabIndex = 2;
			this.radioButtonSetMenual.TabStop = true;
			this.radioButtonSetMenual.Text = "Manual";
			this.radioButtonSetMenual.UseVisualStyleBackColor = true;
			this.radioButtonSetMenual.Click += new System.EventHandler(this.radioButtonSetMenual_Click);
			// 
			// radioButtonSetSemiAuto
			// 
			this.radioButtonSetSemiAuto.AutoCheck = false;
			this.radioButtonSetSemiAuto.AutoSize = true;
			this.radioButtonSetSemiAuto.Location = new System.Drawing.Point(37, 48);
			this.radioButtonSetSemiAuto.Name = "radioButtonSetSemiAuto";
			this.radioButtonSetSemiAuto.Size = new System.Drawing.Size(80, 16);
			this.radioButtonSetSemiAuto.TabIndex = 1;
			this.radioButtonSetSemiAuto.TabStop = true;
			this.radioButtonSetSemiAuto.Text = "Semi auto";
			this.radioButtonSetSemiAuto.UseVisualStyleBackColor = true;
			this.radioButtonSetSemiAuto.Click += new System.EventHandler(this.radioButtonSetSemiAuto_Click);
			// 
			// radioButtonSetAuto
			// 
			this.radioButtonSetAuto.AutoCheck = false;
			this.radioButtonSetAuto.AutoSize = true;
			this.radioButtonSetAuto.Location = new System.Drawing.Point(37, 26);
			this.radioButtonSetAuto.Name = "radioButtonSetAuto";
			this.radioButtonSetAuto.Size = new System.Drawing.Size(48, 16);
			this.radioButtonSetAuto.TabIndex = 0;
			this.radioButtonSetAuto.TabStop = true;
			this.radioButtonSetAuto.Text = "Auto";
			this.radioButtonSetAuto.UseVisualStyleBackColor = true;
			this.radioButtonSetAuto.Click += new System.EventHandler(this.radioButtonSetAuto_Click);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label35);
			this.groupBox8.Controls.Add(this.radioButtonCal9Point);
			this.groupBox8.Controls.Add(this.radioButtonCal4Point);
			this.groupBox8.Controls.Add(this.label24);
			this.groupBox8.Controls.Add(this.radioButtonWin7);
			this.groupBox8.Controls.Add(this.radioButtonVista);
			this.groupBox8.Controls.Add(this.radioButtonXP);
			this.groupBox8.Location = new System.Drawing.Point(290, 22);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(188, 210);
			this.groupBox8.TabIndex = 392;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Status";
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.groupBox11);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox6);
			this.tabPage1.Controls.Add(this.groupBox7);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(510, 518);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Common";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.btnTransmit);
			this.groupBox11.Controls.Add(this.label33);
			this.groupBox11.Controls.Add(this.txtThresholdSettingTime);
			this.groupBox11.Controls.Add(this.label25);
			this.groupBox11.Location = new System.Drawing.Point(23, 291);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(342, 69);
			this.groupBox11.TabIndex = 385;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "Threshold Setting Time";
			// 
			// btnTransmit
			// 
			this.btnTransmit.Location = new System.Drawing.Point(217, 27);
			this.btnTransmit.Name = "btnTransmit";
			this.btnTransmit.Size = new System.Drawing.Size(89, 25);
			this.btnTransmit.TabIndex = 386;
			this.btnTransmit.Text = "Apply";
			this.btnTransmit.UseVisualStyleBackColor = true;
			this.btnTransmit.Click += new System.EventHandler(this.btnTransmit_Click);
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(20, 34);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(37, 12);
			this.label33.TabIndex = 385;
			this.label33.Text = "Every";
			// 
			// txtThresholdSettingTime
			// 
			this.txtThresholdSettingTime.Location = new System.Drawing.Point(64, 31);
			this.txtThresholdSettingTime.Name = "txtThresholdSettingTime";
			this.txtThresholdSettingTime.Size = new System.Drawing.Size(102, 21);
			this.txtThresholdSettingTime.TabIndex = 384;
			this.txtThresholdSettingTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtThresholdSettingTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtThresholdSettingTime_KeyPress);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(170, 34);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(30, 12);
			this.label25.TabIndex = 382;
			this.label25.Text = "Min.";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox10);
			this.tabPage2.Controls.Add(this.groupBox9);
			this.tabPage2.Controls.Add(this.groupBox3);
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Controls.Add(this.groupBox5);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(510, 518);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Mouse Mode";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.checkBoxBuzzer);
			this.groupBox10.Location = new System.Drawing.Point(210, 23);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(155, 107);
			this.groupBox10.TabIndex = 393;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Function";
			// 
			// checkBoxBuzzer
			// 
			this.checkBoxBuzzer.AutoCheck = false;
			this.checkBoxBuzzer.AutoSize = true;
			this.checkBoxBuzzer.Location = new System.Drawing.Point(24, 30);
			this.checkBoxBuzzer.Name = "checkBoxBuzzer";
			this.checkBoxBuzzer.Size = new System.Drawing.Size(64, 16);
			this.checkBoxBuzzer.TabIndex = 394;
			this.checkBoxBuzzer.Text = "Buzzer";
			this.checkBoxBuzzer.UseVisualStyleBackColor = true;
			this.checkBoxBuzzer.Click += new System.EventHandler(this.checkBoxBuzzer_Click);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.radioButtonRightClick);
			this.groupBox9.Controls.Add(this.radioButtonNone);
			this.groupBox9.Controls.Add(this.radioButtonWheel);
			this.groupBox9.Location = new System.Drawing.Point(23, 23);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(155, 107);
			this.groupBox9.TabIndex = 392;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Two Touch Mode";
			// 
			// radioButtonRightClick
			// 
			this.radioButtonRightClick.AutoCheck = false;
			this.radioButtonRightClick.AutoSize = true;
			this.radioButtonRightClick.Location = new System.Drawing.Point(23, 73);
			this.radioButtonRightClick.Name = "radioButtonRightClick";
			this.radioButtonRightClick.Size = new System.Drawing.Size(79, 16);
			this.radioButtonRightClick.TabIndex = 390;
			this.radioButtonRightClick.TabStop = true;
			this.radioButtonRightClick.Text = "RightClick";
			this.radioButtonRightClick.UseVisualStyleBackColor = true;
			this.radioButtonRightClick.Click += new System.EventHandler(this.radioButtonRightClick_Click);
			// 
			// radioButtonNone
			// 
			this.radioButtonNone.AutoCheck = false;
			this.radioButtonNone.AutoSize = true;
			this.radioButtonNone.Location = new System.Drawing.Point(23, 29);
			this.radioButtonNone.Name = "radioButtonNone";
			this.radioButtonNone.Size = new System.Drawing.Size(53, 16);
			this.radioButtonNone.TabIndex = 388;
			this.radioButtonNone.TabStop = true;
			this.radioButtonNone.Text = "None";
			this.radioButtonNone.UseVisualStyleBackColor = true;
			this.radioButtonNone.Click += new System.EventHandler(this.radioButtonNone_Click);
			// 
			// radioButtonWheel
			// 
			this.radioButtonWheel.AutoCheck = false;
			this.radioButtonWheel.AutoSize = true;
			this.radioButtonWheel.Location = new System.Drawing.Point(23, 51);
			this.radioButtonWheel.Name = "radioButtonWheel";
			this.radioButtonWheel.Size = new System.Drawing.Size(57, 16);
			this.radioButtonWheel.TabIndex = 389;
			this.radioButtonWheel.TabStop = true;
			this.radioButtonWheel.Text = "Wheel";
			this.radioButtonWheel.UseVisualStyleBackColor = true;
			this.radioButtonWheel.Click += new System.EventHandler(this.radioButtonWheel_Click);
			// 
			// frmEasyConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(542, 642);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnWriteModeConfig);
			this.Controls.Add(this.btnRead);
			this.Controls.Add(this.btnDefault);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnSaveNow);
			this.Controls.Add(this.btnReset);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmEasyConfig";
			this.Text = "Easy Config.";
			this.Load += new System.EventHandler(this.frmEasyConfig_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEasyConfig_FormClosed);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEasyConfig_KeyUp);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarInsensibilityKeep)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarInsensibilityFirst)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarDoubleClickTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarDoubleClickArea)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarWI)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarRightClickTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarRightClickArea)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarCoordinateFilter)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarForcedDelay)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	
	}
}
