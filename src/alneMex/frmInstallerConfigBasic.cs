/*
 * A dialog that reads, edits and sends basic installer settings over the hgComm connection owned
 * by the main frmMain window. On Load, and when Read is pressed, it sends requests through hgUSB.
 * Replies for module 0xF0 arrive on IncommingDataHandler and are written into text boxes through
 * SetTextInvoke: green when received, blue when only requested, red otherwise. Typing turns a box
 * red until a reply repaints it. The per-field buttons, Transmit, Open and Save move values
 * between the boxes, hgUSB (via FindData and SetDataUser) and INI files. Close may offer a flash
 * write, sends (0xE0, 16) and hands the X/Y shifts to frmMain; FormClosing removes the event
 * subscriptions made in the constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace alneMex
{
	public class frmInstallerConfigBasic : System.Windows.Forms.Form
	{

		private delegate void SetLabelCallback(Label tb, string str);
		/// <summary>
		/// Signature matches SetTextInvoke, so the delegate can re-enter that method on the UI
		/// thread through BeginInvoke.
		/// </summary>
		private delegate void SetTextBoxCallback(TextBox tb, string str, System.Drawing.Color c);
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.TextBox txtHHHBottomSize;
		private System.Windows.Forms.Button btnHHHBottomSize;
		private System.Windows.Forms.TextBox txtHHHTopSize;
		private System.Windows.Forms.Button btnHHHTopSize;
		private System.Windows.Forms.TextBox txtTSpace;
		private System.Windows.Forms.TextBox txtBSpace;
		private System.Windows.Forms.TextBox txtRSpace;
		private System.Windows.Forms.TextBox txtLSpace;
		private System.Windows.Forms.TextBox txtPuckSize;
		private System.Windows.Forms.TextBox txtVSize;
		private System.Windows.Forms.TextBox txtHSize;
		private System.Windows.Forms.Button btnTSpace;
		private System.Windows.Forms.Button btnBSpace;
		private System.Windows.Forms.Button btnRSpace;
		private System.Windows.Forms.Button btnLSpace;
		private System.Windows.Forms.Button btnPuckSize;
		private System.Windows.Forms.Button btnVSize;
		private System.Windows.Forms.Button btnHSize;
		private System.Windows.Forms.TextBox txtDistortionState;
		private System.Windows.Forms.Button btnDistortionState;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// The connection object is taken from the parent form rather than created here, so this
		/// dialog shares its cached values, its NeedToWriteFlash flag and its events with the rest
		/// of the program.
		/// </summary>
		private hgComm hgUSB;
		/// <summary>
		/// Parent window; btnClose_Click writes the parsed X and Y shift values back into its
		/// iShiftX and iShiftY fields.
		/// </summary>
		private frmMain hgFrmMain;
		private System.Windows.Forms.Button btnTransmit;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnRead;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtXShift;
		private System.Windows.Forms.Button btnXShift;
		private System.Windows.Forms.TextBox txtYShift;
		private System.Windows.Forms.Button btnYShift;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.TextBox txtUSB;
		private System.Windows.Forms.Button btnUSB;
		private System.Windows.Forms.Button btnSaveNow;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button btnTouchSize;
		private System.Windows.Forms.TextBox txtTouchSize;
		private System.Windows.Forms.TextBox txtTouchSizeOK;
		private System.Windows.Forms.Button btnTouchSizeOK;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private   System.Windows.Forms.TextBox txtInstallOK;
		private   System.Windows.Forms.Button btnInstallOK;
		private System.Windows.Forms.Button btnFactoryInit;
		private System.Windows.Forms.Button btnDefault_In;


		/// <summary>
		/// Leaves hgUSB and hgFrmMain null and subscribes to nothing, so the handlers that use the
		/// connection need the other constructor.
		/// </summary>
		public frmInstallerConfigBasic()
		{
			InitializeComponent();
		
		}

		/// <summary>
		/// pParent must really be a frmMain, or the cast throws InvalidCastException before any
		/// control is created.
		/// </summary>
		public frmInstallerConfigBasic(Form pParent)
		{
			hgFrmMain = (frmMain)pParent;
			hgUSB = hgFrmMain.hgUSB;
			//
			InitializeComponent();
			//생성된 event를 처리할 event handler 를 생성시켜줍시다.
			hgUSB.OnDataReceived += new DataReceivedEventHandler (IncommingDataHandler);
			// Subscribed after InitializeComponent, so the text boxes exist before a reply
			// arrives.
			hgUSB.OnDataStartStop += new DataStartStopEventHandler (IncommingStartStopHandler);
		}

		/// <summary>
		/// Standard designer disposal: components owns non-control parts, and the controls
		/// themselves are released by base.Dispose.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void IncommingStartStopHandler(object sender, hgData e)
		{
			switch (e.Module)
			{
				case 0xF0:
					switch (e.Mode)
					{

					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Routes each value arriving for module 0xF0 to its text box by mode number; other modules
		/// and unlisted modes fall through without effect, so the 0xF5 to 0xF8 replies requested on
		/// Load do not change this form. The color shows how current the value is: green for
		/// DataStatusType.Received, blue for RequestSent, red for any other status. For example, a
		/// Received reply for mode 149 with Data 818 shows "818" in green in txtVSize.
		/// </summary>
		private void IncommingDataHandler(object sender, hgData e)
		{
			switch (e.Module)
			{
				case (byte) 0xF0: //기본 모듈
					// 우리 모듈임
					switch (e.Mode)
					{
						// Shows the switch as OFF for Data 0 and ON for any other value. Any
						// status other than Received is drawn blue here, with no red case as the
						// other modes have.
						case  145://USB ID 가능 여부
							if (e.Status == DataStatusType.Received) 
							{
								if (e.Data == 0)
								{
									SetTextInvoke(txtUSB, "OFF",Color.Green);
								}
								else
								{
									SetTextInvoke(txtUSB, "ON",Color.Green);
								}
							}
							else
							{
								if (e.Data == 0)
								{
									SetTextInvoke(txtUSB, "OFF", Color.Blue);
								}
								else
								{
									SetTextInvoke(txtUSB, "ON", Color.Blue);
								}
							
							}
							break;
						case 148 :	
							if (e.Status == DataStatusType.Received)
								SetTextInvoke(txtHSize, e.Data.ToString(), Color.Green);
							else if (e.Status == DataStatusType.RequestSent)
								SetTextInvoke(txtHSize, e.Data.ToString(), Color.Blue);
							else
								SetTextInvoke(txtHSize, e.Data.ToString(), Color.Red);
							break;
						case 149 :
							if (e.Status == DataStatusType.Received)
								SetTextInvoke(txtVSize, e.Data.ToString(), Color.Green);
							else if (e.Status == DataStatusType.RequestSent)
								SetTextInvoke(txtVSize, e.Data.ToString(), Color.Blue);
							else
								SetTextInvoke(txtVSize, e.Data.ToString(), Color.Red);
							break;
						case 150 :	
							if (e.Status == DataStatusType.Received)
								SetTextInvoke(txtHHHTopSize, e.Data.ToString(), Color.Green);
							else if (e.Status == DataStatusType.RequestSent)
								SetTextInvoke(txtHHHTopSize, e.Data.ToString(), Color.Blue);
							else
								SetTextInvoke(txtHHHTopSize, e.Data.ToString(), Color.Red);
							break;
						case 151 :	
							if (e.Status == DataStatusType.Received)
								SetTextInvoke(txtHHHBottomSize, e.Data.ToString(), Color.Green);
							else if (e.Status == DataStatusType.RequestSent)
								SetTextInvoke(txtHHHBottomSize, e.Data.ToString(), Color.Blue);
							else
								SetTextInvoke(txtHHHBottomSize, e.Data.ToString(), Color.Red);
							break;
						case 152 :	
							if (e.Status == DataStatusType.Received)
								SetTextInvoke(txtLSpace, e.Data.ToString(), Color.Green);
							else if (e.Status == DataStatusType.RequestSent)
								SetTextInvoke(txtLSpace, e.Data.ToString(), Color.Blue);
							else
								SetTextInvoke(txtLSpace, e.Data.ToString(), Color.Red);
							break;
						case 153 :	
							if (e.Status == DataStatusType.Received)
								SetTextInvoke(txtRSpace, e.Data.ToString(), Color.Green);
							else if (e.Status == DataStatusType.RequestSent)
								SetTextInvoke(txtRSpace, e.Data.ToString(), Color.Blue);
							else
								SetTextInvoke(txtRSpace, e.Data.ToString(), Color.Red);
							break;
						case 154 :
							if (e.Status == DataStatusType.Received)
								SetTextInvoke(txtBSpace, e.Data.ToString(), Color.Green);
							else if (e.Status == DataStatusType.RequestSent)
								SetTextInvoke(txtBSpace, e.Data.ToString(), Color.Blue);
							else
								SetTextInvoke(txtBSpace, e.Data.ToString(), Color.Red);
							break;
						case 155 :			
							if (e.Status == DataStatusType.Received)
								SetTextInvoke(txtTSpace, e.Data.ToString(), Color.Green);
							else if (e.Status == DataStatusType.RequestSent)
								SetTextInvoke(txtTSpace, e.Data.ToString(), Color.Blue);
							else
								SetTextInvoke(txtTSpace, e.Data.ToString(), Color.Red);
							break;
						case 156 :	
							if (e.Status == DataStatusType.Received)
								SetTextInvoke(txtPuckSize, e.Data.ToString(), Color.Green);
							else if (e.Status == DataStatusType.RequestSent)
								SetTextInvoke(txtPuckSize, e.Data.ToString(), Color.Blue);
							else
								SetTextInvoke(txtPuckSize, e.Data.ToString(), Color.Red);
							break;
						case 157 :	
							if (e.Status == DataStatusType.Received)
								SetTextInvoke(txtDistortionState, e.Data.ToString(), Color.Green);
							else if (e.Status == DataStatusType.RequestSent)
								SetTextInvoke(txtDistortionState, e.Data.ToString(), Color.Blue);
							else
								SetTextInvoke(txtDistortionState, e.Data.ToString(), Color.Red);
							break;
						case 158 :	
							if (e.Status == DataStatusType.Received)
								SetTextInvoke(txtTouchSize, e.Data.ToString(), Color.Green);
							else if (e.Status == DataStatusType.RequestSent)
								SetTextInvoke(txtTouchSize, e.Data.ToString(), Color.Blue);
							else
								SetTextInvoke(txtTouchSize, e.Data.ToString(), Color.Red);
							break;
						case 159 :	
							if (e.Status == DataStatusType.Received)
								SetTextInvoke(txtTouchSizeOK, e.Data.ToString(), Color.Green);
							else if (e.Status == DataStatusType.RequestSent)
								SetTextInvoke(txtTouchSizeOK, e.Data.ToString(), Color.Blue);
							else
								SetTextInvoke(txtTouchSizeOK, e.Data.ToString(), Color.Red);
							break;
						case 180:
							if (e.Status == DataStatusType.Received)
								SetTextInvoke(txtInstallOK, e.Data.ToString(), Color.Green);
							else if (e.Status == DataStatusType.RequestSent)
								SetTextInvoke(txtInstallOK, e.Data.ToString(), Color.Blue);
							else
								SetTextInvoke(txtInstallOK, e.Data.ToString(), Color.Red);
							break;

			

					}
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Designer-built layout. Several edit boxes and their buttons (Puck and the two HHH rows)
		/// and some unit labels are created hidden, and every per-field send button starts
		/// disabled. The form sets KeyPreview so KeyProcess sees keys even when a text box has
		/// focus.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInstallerConfigBasic));
			this.label38 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.txtHHHBottomSize = new System.Windows.Forms.TextBox();
			this.btnHHHBottomSize = new System.Windows.Forms.Button();
			this.txtHHHTopSize = new System.Windows.Forms.TextBox();
			this.btnHHHTopSize = new System.Windows.Forms.Button();
			this.txtTSpace = new System.Windows.Forms.TextBox();
			this.txtBSpace = new System.Windows.Forms.TextBox();
			this.txtRSpace = new System.Windows.Forms.TextBox();
			this.txtLSpace = new System.Windows.Forms.TextBox();
			this.txtPuckSize = new System.Windows.Forms.TextBox();
			this.txtVSize = new System.Windows.Forms.TextBox();
			this.txtHSize = new System.Windows.Forms.TextBox();
			this.btnTSpace = new System.Windows.Forms.Button();
			this.btnBSpace = new System.Windows.Forms.Button();
			this.btnRSpace = new System.Windows.Forms.Button();
			this.btnLSpace = new System.Windows.Forms.Button();
			this.btnPuckSize = new System.Windows.Forms.Button();
			this.btnVSize = new System.Windows.Forms.Button();
			this.btnHSize = new System.Windows.Forms.Button();
			this.txtDistortionState = new System.Windows.Forms.TextBox();
			this.btnDistortionState = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnTransmit = new System.Windows.Forms.Button();
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnRead = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtXShift = new System.Windows.Forms.TextBox();
			this.btnXShift = new System.Windows.Forms.Button();
			this.txtYShift = new System.Windows.Forms.TextBox();
			this.btnYShift = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.txtUSB = new System.Windows.Forms.TextBox();
			this.btnUSB = new System.Windows.Forms.Button();
			this.btnSaveNow = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.txtInstallOK = new System.Windows.Forms.TextBox();
			this.txtTouchSize = new System.Windows.Forms.TextBox();
			this.txtTouchSizeOK = new System.Windows.Forms.TextBox();
			this.btnTouchSize = new System.Windows.Forms.Button();
			this.btnTouchSizeOK = new System.Windows.Forms.Button();
			this.btnInstallOK = new System.Windows.Forms.Button();
			this.btnFactoryInit = new System.Windows.Forms.Button();
			this.btnDefault_In = new System.Windows.Forms.Button();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(556, 106);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(27, 12);
			this.label38.TabIndex = 566;
			this.label38.Text = "mm";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(556, 87);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(27, 12);
			this.label39.TabIndex = 565;
			this.label39.Text = "mm";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(556, 67);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(27, 12);
			this.label40.TabIndex = 564;
			this.label40.Text = "mm";
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Location = new System.Drawing.Point(556, 48);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(27, 12);
			this.label41.TabIndex = 563;
			this.label41.Text = "mm";
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(262, 104);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(27, 12);
			this.label37.TabIndex = 561;
			this.label37.Text = "mm";
			this.label37.Visible = false;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(262, 85);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(27, 12);
			this.label36.TabIndex = 560;
			this.label36.Text = "mm";
			this.label36.Visible = false;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(262, 66);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(27, 12);
			this.label35.TabIndex = 559;
			this.label35.Text = "mm";
			this.label35.Visible = false;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(262, 46);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(27, 12);
			this.label34.TabIndex = 558;
			this.label34.Text = "mm";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(262, 28);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(27, 12);
			this.label33.TabIndex = 557;
			this.label33.Text = "mm";
			// 
			// txtHHHBottomSize
			// 
			this.txtHHHBottomSize.Location = new System.Drawing.Point(140, 96);
			this.txtHHHBottomSize.Name = "txtHHHBottomSize";
			this.txtHHHBottomSize.Size = new System.Drawing.Size(118, 21);
			this.txtHHHBottomSize.TabIndex = 372;
			this.txtHHHBottomSize.Visible = false;
			this.txtHHHBottomSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHHHBottomSize_KeyPress);
			// 
			// btnHHHBottomSize
			// 
			this.btnHHHBottomSize.Enabled = false;
			this.btnHHHBottomSize.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnHHHBottomSize.Location = new System.Drawing.Point(19, 96);
			this.btnHHHBottomSize.Name = "btnHHHBottomSize";
			this.btnHHHBottomSize.Size = new System.Drawing.Size(118, 19);
			this.btnHHHBottomSize.TabIndex = 371;
			this.btnHHHBottomSize.Text = "HHH_B";
			this.btnHHHBottomSize.UseVisualStyleBackColor = true;
			this.btnHHHBottomSize.Visible = false;
			this.btnHHHBottomSize.Click += new System.EventHandler(this.btnHHHBottomSize_Click);
			// 
			// txtHHHTopSize
			// 
			this.txtHHHTopSize.Location = new System.Drawing.Point(140, 77);
			this.txtHHHTopSize.Name = "txtHHHTopSize";
			this.txtHHHTopSize.Size = new System.Drawing.Size(118, 21);
			this.txtHHHTopSize.TabIndex = 298;
			this.txtHHHTopSize.Visible = false;
			this.txtHHHTopSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHHHTopSize_KeyPress);
			// 
			// btnHHHTopSize
			// 
			this.btnHHHTopSize.Enabled = false;
			this.btnHHHTopSize.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnHHHTopSize.Location = new System.Drawing.Point(19, 77);
			this.btnHHHTopSize.Name = "btnHHHTopSize";
			this.btnHHHTopSize.Size = new System.Drawing.Size(118, 19);
			this.btnHHHTopSize.TabIndex = 297;
			this.btnHHHTopSize.Text = "HHH_T";
			this.btnHHHTopSize.UseVisualStyleBackColor = true;
			this.btnHHHTopSize.Visible = false;
			this.btnHHHTopSize.Click += new System.EventHandler(this.btnHHHTopSize_Click);
			// 
			// txtTSpace
			// 
			this.txtTSpace.Location = new System.Drawing.Point(433, 97);
			this.txtTSpace.Name = "txtTSpace";
			this.txtTSpace.Size = new System.Drawing.Size(118, 21);
			this.txtTSpace.TabIndex = 296;
			this.txtTSpace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTSpace_KeyPress);
			// 
			// txtBSpace
			// 
			this.txtBSpace.Location = new System.Drawing.Point(433, 78);
			this.txtBSpace.Name = "txtBSpace";
			this.txtBSpace.Size = new System.Drawing.Size(118, 21);
			this.txtBSpace.TabIndex = 294;
			this.txtBSpace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBSpace_KeyPress);
			// 
			// txtRSpace
			// 
			this.txtRSpace.Location = new System.Drawing.Point(433, 58);
			this.txtRSpace.Name = "txtRSpace";
			this.txtRSpace.Size = new System.Drawing.Size(118, 21);
			this.txtRSpace.TabIndex = 292;
			this.txtRSpace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRSpace_KeyPress);
			// 
			// txtLSpace
			// 
			this.txtLSpace.Location = new System.Drawing.Point(433, 39);
			this.txtLSpace.Name = "txtLSpace";
			this.txtLSpace.Size = new System.Drawing.Size(118, 21);
			this.txtLSpace.TabIndex = 290;
			this.txtLSpace.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLSpace_KeyPress);
			// 
			// txtPuckSize
			// 
			this.txtPuckSize.Location = new System.Drawing.Point(140, 57);
			this.txtPuckSize.Name = "txtPuckSize";
			this.txtPuckSize.Size = new System.Drawing.Size(118, 21);
			this.txtPuckSize.TabIndex = 288;
			this.txtPuckSize.Visible = false;
			this.txtPuckSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPuckSize_KeyPress);
			// 
			// txtVSize
			// 
			this.txtVSize.Location = new System.Drawing.Point(140, 38);
			this.txtVSize.Name = "txtVSize";
			this.txtVSize.Size = new System.Drawing.Size(118, 21);
			this.txtVSize.TabIndex = 287;
			this.txtVSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVSize_KeyPress);
			// 
			// txtHSize
			// 
			this.txtHSize.Location = new System.Drawing.Point(140, 18);
			this.txtHSize.Name = "txtHSize";
			this.txtHSize.Size = new System.Drawing.Size(118, 21);
			this.txtHSize.TabIndex = 286;
			this.txtHSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHSize_KeyPress);
			// 
			// btnTSpace
			// 
			this.btnTSpace.Enabled = false;
			this.btnTSpace.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnTSpace.Location = new System.Drawing.Point(311, 96);
			this.btnTSpace.Name = "btnTSpace";
			this.btnTSpace.Size = new System.Drawing.Size(118, 19);
			this.btnTSpace.TabIndex = 295;
			this.btnTSpace.Text = "Top Margin";
			this.btnTSpace.UseVisualStyleBackColor = true;
			this.btnTSpace.Click += new System.EventHandler(this.btnTSpace_Click);
			// 
			// btnBSpace
			// 
			this.btnBSpace.Enabled = false;
			this.btnBSpace.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnBSpace.Location = new System.Drawing.Point(311, 77);
			this.btnBSpace.Name = "btnBSpace";
			this.btnBSpace.Size = new System.Drawing.Size(118, 19);
			this.btnBSpace.TabIndex = 293;
			this.btnBSpace.Text = "Bot. Margin";
			this.btnBSpace.UseVisualStyleBackColor = true;
			this.btnBSpace.Click += new System.EventHandler(this.btnBSpace_Click);
			// 
			// btnRSpace
			// 
			this.btnRSpace.Enabled = false;
			this.btnRSpace.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnRSpace.Location = new System.Drawing.Point(311, 57);
			this.btnRSpace.Name = "btnRSpace";
			this.btnRSpace.Size = new System.Drawing.Size(118, 19);
			this.btnRSpace.TabIndex = 291;
			this.btnRSpace.Text = "Right Margin";
			this.btnRSpace.UseVisualStyleBackColor = true;
			this.btnRSpace.Click += new System.EventHandler(this.btnRSpace_Click);
			// 
			// btnLSpace
			// 
			this.btnLSpace.Enabled = false;
			this.btnLSpace.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnLSpace.Location = new System.Drawing.Point(311, 38);
			this.btnLSpace.Name = "btnLSpace";
			this.btnLSpace.Size = new System.Drawing.Size(118, 19);
			this.btnLSpace.TabIndex = 289;
			this.btnLSpace.Text = "Left Margin";
			this.btnLSpace.UseVisualStyleBackColor = true;
			this.btnLSpace.Click += new System.EventHandler(this.btnLSpace_Click);
			// 
			// btnPuckSize
			// 
			this.btnPuckSize.Enabled = false;
			this.btnPuckSize.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnPuckSize.Location = new System.Drawing.Point(19, 57);
			this.btnPuckSize.Name = "btnPuckSize";
			this.btnPuckSize.Size = new System.Drawing.Size(118, 19);
			this.btnPuckSize.TabIndex = 285;
			this.btnPuckSize.Text = "Puck";
			this.btnPuckSize.UseVisualStyleBackColor = true;
			this.btnPuckSize.Visible = false;
			this.btnPuckSize.Click += new System.EventHandler(this.btnPuckSize_Click);
			// 
			// btnVSize
			// 
			this.btnVSize.Enabled = false;
			this.btnVSize.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnVSize.Location = new System.Drawing.Point(19, 38);
			this.btnVSize.Name = "btnVSize";
			this.btnVSize.Size = new System.Drawing.Size(118, 19);
			this.btnVSize.TabIndex = 284;
			this.btnVSize.Text = "Height";
			this.btnVSize.UseVisualStyleBackColor = true;
			this.btnVSize.Click += new System.EventHandler(this.btnVSize_Click);
			// 
			// btnHSize
			// 
			this.btnHSize.Enabled = false;
			this.btnHSize.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnHSize.Location = new System.Drawing.Point(19, 18);
			this.btnHSize.Name = "btnHSize";
			this.btnHSize.Size = new System.Drawing.Size(118, 19);
			this.btnHSize.TabIndex = 283;
			this.btnHSize.Text = "Width";
			this.btnHSize.UseVisualStyleBackColor = true;
			this.btnHSize.Click += new System.EventHandler(this.btnHSize_Click);
			// 
			// txtDistortionState
			// 
			this.txtDistortionState.Location = new System.Drawing.Point(433, 19);
			this.txtDistortionState.Name = "txtDistortionState";
			this.txtDistortionState.Size = new System.Drawing.Size(118, 21);
			this.txtDistortionState.TabIndex = 289;
			this.txtDistortionState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDistortionState_KeyPress);
			// 
			// btnDistortionState
			// 
			this.btnDistortionState.Enabled = false;
			this.btnDistortionState.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnDistortionState.Location = new System.Drawing.Point(311, 18);
			this.btnDistortionState.Name = "btnDistortionState";
			this.btnDistortionState.Size = new System.Drawing.Size(118, 19);
			this.btnDistortionState.TabIndex = 281;
			this.btnDistortionState.Text = "D. State";
			this.btnDistortionState.UseVisualStyleBackColor = true;
			this.btnDistortionState.Click += new System.EventHandler(this.btnDistortionState_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label38);
			this.groupBox2.Controls.Add(this.label39);
			this.groupBox2.Controls.Add(this.label40);
			this.groupBox2.Controls.Add(this.label41);
			this.groupBox2.Controls.Add(this.label37);
			this.groupBox2.Controls.Add(this.label36);
			this.groupBox2.Controls.Add(this.label35);
			this.groupBox2.Controls.Add(this.label34);
			this.groupBox2.Controls.Add(this.label33);
			this.groupBox2.Controls.Add(this.txtHHHBottomSize);
			this.groupBox2.Controls.Add(this.btnHHHBottomSize);
			this.groupBox2.Controls.Add(this.txtHHHTopSize);
			this.groupBox2.Controls.Add(this.btnHHHTopSize);
			this.groupBox2.Controls.Add(this.txtTSpace);
			this.groupBox2.Controls.Add(this.txtBSpace);
			this.groupBox2.Controls.Add(this.txtRSpace);
			this.groupBox2.Controls.Add(this.txtLSpace);
			this.groupBox2.Controls.Add(this.txtPuckSize);
			this.groupBox2.Controls.Add(this.txtVSize);
			this.groupBox2.Controls.Add(this.txtHSize);
			this.groupBox2.Controls.Add(this.btnTSpace);
			this.groupBox2.Controls.Add(this.btnBSpace);
			this.groupBox2.Controls.Add(this.btnRSpace);
			this.groupBox2.Controls.Add(this.btnLSpace);
			this.groupBox2.Controls.Add(this.btnPuckSize);
			this.groupBox2.Controls.Add(this.btnVSize);
			this.groupBox2.Controls.Add(this.btnHSize);
			this.groupBox2.Controls.Add(this.txtDistortionState);
			this.groupBox2.Controls.Add(this.btnDistortionState);
			this.groupBox2.Location = new System.Drawing.Point(14, 60);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(607, 130);
			this.groupBox2.TabIndex = 374;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Touch Size";
			// 
			// btnTransmit
			// 
			this.btnTransmit.Location = new System.Drawing.Point(168, 427);
			this.btnTransmit.Name = "btnTransmit";
			this.btnTransmit.Size = new System.Drawing.Size(125, 30);
			this.btnTransmit.TabIndex = 378;
			this.btnTransmit.Text = "Transmission";
			this.btnTransmit.UseVisualStyleBackColor = true;
			this.btnTransmit.Click += new System.EventHandler(this.btnTransmit_Click);
			// 
			// btnOpen
			// 
			this.btnOpen.Location = new System.Drawing.Point(319, 427);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(125, 30);
			this.btnOpen.TabIndex = 377;
			this.btnOpen.Text = "Open";
			this.btnOpen.UseVisualStyleBackColor = true;
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(467, 427);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(125, 30);
			this.btnSave.TabIndex = 376;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnRead
			// 
			this.btnRead.Location = new System.Drawing.Point(26, 427);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(125, 30);
			this.btnRead.TabIndex = 375;
			this.btnRead.Text = "Read";
			this.btnRead.UseVisualStyleBackColor = true;
			this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtXShift);
			this.groupBox1.Controls.Add(this.btnXShift);
			this.groupBox1.Controls.Add(this.txtYShift);
			this.groupBox1.Controls.Add(this.btnYShift);
			this.groupBox1.Location = new System.Drawing.Point(14, 209);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(607, 50);
			this.groupBox1.TabIndex = 379;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Center Alignment";
			// 
			// txtXShift
			// 
			this.txtXShift.ForeColor = System.Drawing.Color.Red;
			this.txtXShift.Location = new System.Drawing.Point(140, 18);
			this.txtXShift.Name = "txtXShift";
			this.txtXShift.Size = new System.Drawing.Size(118, 21);
			this.txtXShift.TabIndex = 286;
			this.txtXShift.Text = "0";
			this.txtXShift.Leave += new System.EventHandler(this.txtXShift_Leave);
			this.txtXShift.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtXShift_KeyPress);
			// 
			// btnXShift
			// 
			this.btnXShift.Enabled = false;
			this.btnXShift.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnXShift.Location = new System.Drawing.Point(19, 18);
			this.btnXShift.Name = "btnXShift";
			this.btnXShift.Size = new System.Drawing.Size(118, 19);
			this.btnXShift.TabIndex = 283;
			this.btnXShift.Text = "X Shift";
			this.btnXShift.UseVisualStyleBackColor = true;
			// 
			// txtYShift
			// 
			this.txtYShift.ForeColor = System.Drawing.Color.Red;
			this.txtYShift.Location = new System.Drawing.Point(433, 19);
			this.txtYShift.Name = "txtYShift";
			this.txtYShift.Size = new System.Drawing.Size(118, 21);
			this.txtYShift.TabIndex = 282;
			this.txtYShift.Text = "0";
			this.txtYShift.Leave += new System.EventHandler(this.txtYShift_Leave);
			this.txtYShift.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYShift_KeyPress);
			// 
			// btnYShift
			// 
			this.btnYShift.Enabled = false;
			this.btnYShift.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnYShift.Location = new System.Drawing.Point(311, 18);
			this.btnYShift.Name = "btnYShift";
			this.btnYShift.Size = new System.Drawing.Size(118, 19);
			this.btnYShift.TabIndex = 281;
			this.btnYShift.Text = "Y Shift";
			this.btnYShift.UseVisualStyleBackColor = true;
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(517, 10);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(118, 19);
			this.btnClose.TabIndex = 486;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// txtUSB
			// 
			this.txtUSB.Location = new System.Drawing.Point(140, 11);
			this.txtUSB.Name = "txtUSB";
			this.txtUSB.ReadOnly = true;
			this.txtUSB.Size = new System.Drawing.Size(118, 21);
			this.txtUSB.TabIndex = 485;
			// 
			// btnUSB
			// 
			this.btnUSB.Location = new System.Drawing.Point(14, 11);
			this.btnUSB.Name = "btnUSB";
			this.btnUSB.Size = new System.Drawing.Size(118, 19);
			this.btnUSB.TabIndex = 484;
			this.btnUSB.Text = "USB";
			this.btnUSB.UseVisualStyleBackColor = true;
			this.btnUSB.Click += new System.EventHandler(this.btnUSB_Click);
			// 
			// btnSaveNow
			// 
			this.btnSaveNow.Location = new System.Drawing.Point(266, 10);
			this.btnSaveNow.Name = "btnSaveNow";
			this.btnSaveNow.Size = new System.Drawing.Size(118, 19);
			this.btnSaveNow.TabIndex = 483;
			this.btnSaveNow.Text = "Flash Write";
			this.btnSaveNow.UseVisualStyleBackColor = true;
			this.btnSaveNow.Click += new System.EventHandler(this.btnSaveNow_Click);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(392, 10);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(118, 19);
			this.btnReset.TabIndex = 482;
			this.btnReset.Text = "Reset";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.txtInstallOK);
			this.groupBox3.Controls.Add(this.txtTouchSize);
			this.groupBox3.Controls.Add(this.txtTouchSizeOK);
			this.groupBox3.Controls.Add(this.btnTouchSize);
			this.groupBox3.Controls.Add(this.btnTouchSizeOK);
			this.groupBox3.Controls.Add(this.btnInstallOK);
			this.groupBox3.Location = new System.Drawing.Point(14, 282);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(354, 99);
			this.groupBox3.TabIndex = 538;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Touch State";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(251, 74);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(92, 12);
			this.label12.TabIndex = 540;
			this.label12.Text = "[0] NG  [1] OK";
			this.label12.Visible = false;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(251, 50);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(92, 12);
			this.label11.TabIndex = 539;
			this.label11.Text = "[0] NG  [1] OK";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(251, 28);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(29, 12);
			this.label10.TabIndex = 538;
			this.label10.Text = "inch";
			// 
			// txtInstallOK
			// 
			this.txtInstallOK.Location = new System.Drawing.Point(143, 64);
			this.txtInstallOK.Name = "txtInstallOK";
			this.txtInstallOK.ReadOnly = true;
			this.txtInstallOK.Size = new System.Drawing.Size(102, 21);
			this.txtInstallOK.TabIndex = 374;
			this.txtInstallOK.Visible = false;
			// 
			// txtTouchSize
			// 
			this.txtTouchSize.Location = new System.Drawing.Point(143, 18);
			this.txtTouchSize.Name = "txtTouchSize";
			this.txtTouchSize.ReadOnly = true;
			this.txtTouchSize.Size = new System.Drawing.Size(102, 21);
			this.txtTouchSize.TabIndex = 305;
			// 
			// txtTouchSizeOK
			// 
			this.txtTouchSizeOK.Location = new System.Drawing.Point(143, 41);
			this.txtTouchSizeOK.Name = "txtTouchSizeOK";
			this.txtTouchSizeOK.ReadOnly = true;
			this.txtTouchSizeOK.Size = new System.Drawing.Size(102, 21);
			this.txtTouchSizeOK.TabIndex = 370;
			// 
			// btnTouchSize
			// 
			this.btnTouchSize.Enabled = false;
			this.btnTouchSize.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnTouchSize.Location = new System.Drawing.Point(16, 19);
			this.btnTouchSize.Name = "btnTouchSize";
			this.btnTouchSize.Size = new System.Drawing.Size(101, 21);
			this.btnTouchSize.TabIndex = 304;
			this.btnTouchSize.Text = "Touch Size";
			this.btnTouchSize.UseVisualStyleBackColor = true;
			this.btnTouchSize.Click += new System.EventHandler(this.btnTouchSize_Click);
			// 
			// btnTouchSizeOK
			// 
			this.btnTouchSizeOK.Enabled = false;
			this.btnTouchSizeOK.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnTouchSizeOK.Location = new System.Drawing.Point(16, 42);
			this.btnTouchSizeOK.Name = "btnTouchSizeOK";
			this.btnTouchSizeOK.Size = new System.Drawing.Size(101, 21);
			this.btnTouchSizeOK.TabIndex = 369;
			this.btnTouchSizeOK.Text = "T. Size OK";
			this.btnTouchSizeOK.UseVisualStyleBackColor = true;
			this.btnTouchSizeOK.Click += new System.EventHandler(this.btnTouchSizeOK_Click);
			// 
			// btnInstallOK
			// 
			this.btnInstallOK.Enabled = false;
			this.btnInstallOK.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnInstallOK.Location = new System.Drawing.Point(16, 65);
			this.btnInstallOK.Name = "btnInstallOK";
			this.btnInstallOK.Size = new System.Drawing.Size(101, 21);
			this.btnInstallOK.TabIndex = 373;
			this.btnInstallOK.Text = "Install OK";
			this.btnInstallOK.UseVisualStyleBackColor = true;
			this.btnInstallOK.Visible = false;
			this.btnInstallOK.Click += new System.EventHandler(this.btnInstallOK_Click);
			// 
			// btnFactoryInit
			// 
			this.btnFactoryInit.Location = new System.Drawing.Point(403, 300);
			this.btnFactoryInit.Name = "btnFactoryInit";
			this.btnFactoryInit.Size = new System.Drawing.Size(189, 68);
			this.btnFactoryInit.TabIndex = 539;
			this.btnFactoryInit.Text = "Module \r\nFactory Init.";
			this.btnFactoryInit.UseVisualStyleBackColor = true;
			this.btnFactoryInit.Click += new System.EventHandler(this.btnFactoryInit_Click);
			// 
			// btnDefault_In
			// 
			this.btnDefault_In.Location = new System.Drawing.Point(517, 35);
			this.btnDefault_In.Name = "btnDefault_In";
			this.btnDefault_In.Size = new System.Drawing.Size(118, 19);
			this.btnDefault_In.TabIndex = 540;
			this.btnDefault_In.Text = "Default";
			this.btnDefault_In.UseVisualStyleBackColor = true;
			this.btnDefault_In.Click += new System.EventHandler(this.btnDefault_In_Click);
			this.btnDefault_In.Visible = false;
			// 
			// frmInstallerConfigBasic
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(652, 474);
			this.Controls.Add(this.btnDefault_In);
			this.Controls.Add(this.btnFactoryInit);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.txtUSB);
			this.Controls.Add(this.btnUSB);
			this.Controls.Add(this.btnSaveNow);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnTransmit);
			this.Controls.Add(this.btnOpen);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnRead);
			this.Controls.Add(this.groupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "frmInstallerConfigBasic";
			this.Text = "Basic Installer Config";
			this.Load += new System.EventHandler(this.frmInstallerConfigBasic_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmInstallerConfigBasic_KeyUp);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInstallerConfigBasic_FormClosing);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Marshals a text and color update onto the UI thread. When called off that thread, it
		/// finds which container holds tb (the form itself or one of the three group boxes) and
		/// posts a call to itself through that container's BeginInvoke. The re-entered call then
		/// finds InvokeRequired false and sets the color and text. BeginInvoke does not wait, so
		/// the caller returns before the box changes. A box outside those four containers is
		/// silently never updated. Any exception, such as posting after the form's handle is gone,
		/// is swallowed.
		/// </summary>
		private void SetTextInvoke(TextBox tb, string str, System.Drawing.Color c)
		{
			try
			{
				if (tb.InvokeRequired)
				{
					if (this.Controls.Contains(tb))
					{
						SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
						this.BeginInvoke(d, new object[] { tb, str , c});
					}
					if (this.groupBox1.Controls.Contains(tb))
					{
						SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
						this.groupBox1.BeginInvoke(d, new object[] { tb, str, c });
					}
					if (this.groupBox2.Controls.Contains(tb))
					{
						SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
						this.groupBox2.BeginInvoke(d, new object[] { tb, str, c });
					}
					if (this.groupBox3.Controls.Contains(tb))
					{
						SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
						this.groupBox3.BeginInvoke(d, new object[] { tb, str, c });
					}
				}
				else
				{
					// Color is set before the text so the new value never appears with the
					// previous state's color.
					tb.ForeColor = c;
					tb.Text = str;
				}
			}
			catch { }
		}


		/// <summary>
		/// Win32 INI-file writer used by btnSave_Click; the section is created in the file if it is
		/// not there yet.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
		public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
		/// <summary>
		/// Win32 INI-file reader used by btnOpen_Click; it copies at most nSize characters into the
		/// buffer and returns lpDefault when the key is absent.
		/// </summary>
		[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
		public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);



		/// <summary>
		/// Same command as F5 in KeyProcess and the write offered by Close, Reset and Escape: the
		/// (0xE0, 18) entry set to 0, under the button caption "Flash Write".
		/// </summary>
		private void btnSaveNow_Click(object sender, System.EventArgs e)
		{

			hgData data = hgUSB.FindData(0xE0, 18);
			data.SetDataUser(0);

		}

		/// <summary>
		/// If hgUSB reports unwritten changes, it offers the (0xE0, 18) flash write first. Whatever
		/// the answer, it then sends the (0xE0, 16) command with 0, the same sequence as F6.
		/// </summary>
		private void btnReset_Click(object sender, System.EventArgs e)
		{
			hgData data;
			if (hgUSB.NeedToWriteFlash == true)
			{
				if (System.Windows.Forms.MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ","Write Flash?",System.Windows.Forms.MessageBoxButtons.YesNo ,System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
				{
					data = hgUSB.FindData(0xE0, 18);
					data.SetDataUser(0);
				}
			}
			data = hgUSB.FindData(0xE0, 16);
			data.SetDataUser(0);
		}

		/// <summary>
		/// The finally block closes the form on every path, including when a parse below throws, in
		/// which case DialogResult keeps its prior value.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{			
			try
			{
				hgData data;
				if (hgUSB.NeedToWriteFlash == true)
				{
					if (System.Windows.Forms.MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ","Write Flash?",System.Windows.Forms.MessageBoxButtons.YesNo ,System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
					{
						data = hgUSB.FindData(0xE0, 18);
						data.SetDataUser(0);
					}
				}
				// Read again after the prompt: if the user declined, or the flag is still set
				// after the write request, the dialog ends with Cancel and the shift values are
				// not handed back.
				if(hgUSB.NeedToWriteFlash == true)
				{
					DialogResult = DialogResult.Cancel;
				}
				else
				{
				
					// Sends the (0xE0, 16) command, then blocks the UI thread for three seconds
					// before reading the shift boxes and closing.
					data = hgUSB.FindData(0xE0, 16);
					data.SetDataUser(0);
					System.Threading.Thread.Sleep(3000);
					// Text that is not an integer is first reset to "0", as when focus leaves.
					txtXShift_Leave(null, null);
					txtYShift_Leave(null, null);
					// IsIntValue uses the same NumberStyles.Number, so any text that survived the
					// two leave checks also parses here.
					hgFrmMain.iShiftX = Int32.Parse(txtXShift.Text, System.Globalization.NumberStyles.Number);
					hgFrmMain.iShiftY = Int32.Parse(txtYShift.Text, System.Globalization.NumberStyles.Number);
					DialogResult = DialogResult.OK;
				}
			}
			finally
			{
				Close();
			}
		}

		/// <summary>
		/// Toggles the module 0xF0, mode 145 value based on the locally held Data, sending 1 when
		/// it is 0 and 0 otherwise. txtUSB changes only when IncommingDataHandler reports the new
		/// value.
		/// </summary>
		private void btnUSB_Click(object sender, System.EventArgs e)
		{
			hgData data = hgUSB.FindData(0xF0, 145);
			if (data.Data == 0)
			{
				data.SetDataUser(1);
			}
			else
			{
				data.SetDataUser(0);
			}
		}

		/// <summary>
		/// Returns true when value parses as a double under the current culture with
		/// NumberStyles.Number (surrounding whitespace, a leading or trailing sign, group
		/// separators and a decimal point). For example, "1,445.5" passes, while "1e3", "" and null
		/// fail because the exception is caught.
		/// </summary>
		private bool IsDoubleValue(string value)
		{
			bool result = false;

			try
			{
				double.Parse(value, System.Globalization.NumberStyles.Number);
				result = true;
			 
			}
			catch { result = false; }
			
			return result;
		}

		/// <summary>
		/// Integer version of IsDoubleValue with the same NumberStyles.Number rules. Values outside
		/// the Int32 range fail as well, since the OverflowException is also caught.
		/// </summary>
		private bool IsIntValue(string value)
		{
			bool result = false;

			try
			{
				int.Parse(value, System.Globalization.NumberStyles.Number);
				result = true;
			 
			}
			catch { result = false; }
			
			return result;
		}

		/// <summary>
		/// Requests the same set as the Load handler except mode 145. Only the 0xF0 replies are
		/// shown by IncommingDataHandler. Each request is sent in turn without waiting for replies,
		/// which arrive later through the event.
		/// </summary>
		private void btnRead_Click(object sender, System.EventArgs e)
		{
			hgUSB.SendRequest(0xF5, 85);
			hgUSB.SendRequest(0xF5, 86);
			hgUSB.SendRequest(0xF5, 87);
			hgUSB.SendRequest(0xF5, 88);
			hgUSB.SendRequest(0xF6, 85);
			hgUSB.SendRequest(0xF6, 86);
			hgUSB.SendRequest(0xF6, 87);
			hgUSB.SendRequest(0xF6, 88);
			hgUSB.SendRequest(0xF7, 85);
			hgUSB.SendRequest(0xF7, 86);
			hgUSB.SendRequest(0xF7, 87);
			hgUSB.SendRequest(0xF7, 88);
			hgUSB.SendRequest(0xF8, 85);
			hgUSB.SendRequest(0xF8, 86);
			hgUSB.SendRequest(0xF8, 87);
			hgUSB.SendRequest(0xF8, 88);
			hgUSB.SendRequest(0xF0, 148);
			hgUSB.SendRequest(0xF0, 149);
			hgUSB.SendRequest(0xF0, 150);
			hgUSB.SendRequest(0xF0, 151);
			hgUSB.SendRequest(0xF0, 152);
			hgUSB.SendRequest(0xF0, 153);
			hgUSB.SendRequest(0xF0, 154);
			hgUSB.SendRequest(0xF0, 155);
			hgUSB.SendRequest(0xF0, 156);
			hgUSB.SendRequest(0xF0, 157);
			hgUSB.SendRequest(0xF0, 158);
			hgUSB.SendRequest(0xF0, 159);
			hgUSB.SendRequest(0xF0, 180);
		}

		/// <summary>
		/// All the editable boxes share this pattern: any keystroke paints the box red to mark its
		/// text as not yet confirmed by a reply.
		/// </summary>
		private void txtHSize_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			((TextBox)(sender)).ForeColor = System.Drawing.Color.Red;
		}

		private void txtVSize_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			((TextBox)(sender)).ForeColor = System.Drawing.Color.Red;
		}

		private void txtPuckSize_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			((TextBox)(sender)).ForeColor = System.Drawing.Color.Red;
		}

		private void txtHHHTopSize_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			((TextBox)(sender)).ForeColor = System.Drawing.Color.Red;
		}

		private void txtHHHBottomSize_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			((TextBox)(sender)).ForeColor = System.Drawing.Color.Red;
		}

		private void txtDistortionState_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			((TextBox)(sender)).ForeColor = System.Drawing.Color.Red;
		}

		private void txtLSpace_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			((TextBox)(sender)).ForeColor = System.Drawing.Color.Red;
		}

		private void txtRSpace_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			((TextBox)(sender)).ForeColor = System.Drawing.Color.Red;
		}

		private void txtBSpace_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			((TextBox)(sender)).ForeColor = System.Drawing.Color.Red;
		}

		private void txtTSpace_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			((TextBox)(sender)).ForeColor = System.Drawing.Color.Red;
		}

		private void txtXShift_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			((TextBox)(sender)).ForeColor = System.Drawing.Color.Red;
		}

		private void txtYShift_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			((TextBox)(sender)).ForeColor = System.Drawing.Color.Red;
		}

		/// <summary>
		/// Asks for every value this form shows, plus mode 145 for the USB box, so the boxes fill
		/// in asynchronously as replies arrive after the form opens.
		/// </summary>
		private void frmInstallerConfigBasic_Load(object sender, System.EventArgs e)
		{
			hgUSB.SendRequest(0xF5, 85);
			hgUSB.SendRequest(0xF5, 86);
			hgUSB.SendRequest(0xF5, 87);
			hgUSB.SendRequest(0xF5, 88);
			hgUSB.SendRequest(0xF6, 85);
			hgUSB.SendRequest(0xF6, 86);
			hgUSB.SendRequest(0xF6, 87);
			hgUSB.SendRequest(0xF6, 88);
			hgUSB.SendRequest(0xF7, 85);
			hgUSB.SendRequest(0xF7, 86);
			hgUSB.SendRequest(0xF7, 87);
			hgUSB.SendRequest(0xF7, 88);
			hgUSB.SendRequest(0xF8, 85);
			hgUSB.SendRequest(0xF8, 86);
			hgUSB.SendRequest(0xF8, 87);
			hgUSB.SendRequest(0xF8, 88);
			hgUSB.SendRequest(0xF0, 148);
			hgUSB.SendRequest(0xF0, 149);
			hgUSB.SendRequest(0xF0, 150);
			hgUSB.SendRequest(0xF0, 151);
			hgUSB.SendRequest(0xF0, 152);
			hgUSB.SendRequest(0xF0, 153);
			hgUSB.SendRequest(0xF0, 154);
			hgUSB.SendRequest(0xF0, 155);
			hgUSB.SendRequest(0xF0, 156);
			hgUSB.SendRequest(0xF0, 157);
			hgUSB.SendRequest(0xF0, 158);
			hgUSB.SendRequest(0xF0, 159);
			hgUSB.SendRequest(0xF0, 180);
			hgUSB.SendRequest(0xF0, 145);			
		}

		/// <summary>
		/// Every per-field send button follows this pattern. Text that fails IsDoubleValue is
		/// skipped without any message. Otherwise it is parsed with the same style and passed to
		/// SetDataUser on the entry for that field's mode.
		/// </summary>
		private void btnDistortionState_Click(object sender, System.EventArgs e)
		{
			if (IsDoubleValue(txtDistortionState.Text))
			{
				hgData data = hgUSB.FindData(0xF0, 157);
				data.SetDataUser(Double.Parse(txtDistortionState.Text, System.Globalization.NumberStyles.Number));
			}
		}

		private void btnHSize_Click(object sender, System.EventArgs e)
		{
			if (IsDoubleValue(txtHSize.Text))
			{
				hgData data = hgUSB.FindData(0xF0, 148);
				data.SetDataUser(Double.Parse(txtHSize.Text, System.Globalization.NumberStyles.Number));
			}
		}

		private void btnVSize_Click(object sender, System.EventArgs e)
		{
			if (IsDoubleValue(txtVSize.Text))
			{
				hgData data = hgUSB.FindData(0xF0, 149);
				data.SetDataUser(Double.Parse(txtVSize.Text, System.Globalization.NumberStyles.Number));
			}
		}

		private void btnPuckSize_Click(object sender, System.EventArgs e)
		{
			if (IsDoubleValue(txtPuckSize.Text))
			{
				hgData data = hgUSB.FindData(0xF0, 156);
				data.SetDataUser(Double.Parse(txtPuckSize.Text, System.Globalization.NumberStyles.Number));
			}
		}

		private void btnHHHTopSize_Click(object sender, System.EventArgs e)
		{
			if (IsDoubleValue(txtHHHTopSize.Text))
			{
				hgData data = hgUSB.FindData(0xF0, 150);
				data.SetDataUser(Double.Parse(txtHHHTopSize.Text, System.Globalization.NumberStyles.Number));
			}
		}

		private void btnHHHBottomSize_Click(object sender, System.EventArgs e)
		{
			if (IsDoubleValue(txtHHHBottomSize.Text))
			{
				hgData data = hgUSB.FindData(0xF0, 151);
				data.SetDataUser(Double.Parse(txtHHHBottomSize.Text, System.Globalization.NumberStyles.Number));
			}
		}

		private void btnLSpace_Click(object sender, System.EventArgs e)
		{
			if (IsDoubleValue(txtLSpace.Text))
			{
				hgData data = hgUSB.FindData(0xF0, 152);
				data.SetDataUser(Double.Parse(txtLSpace.Text, System.Globalization.NumberStyles.Number));
			}
		}

		private void btnRSpace_Click(object sender, System.EventArgs e)
		{
			if (IsDoubleValue(txtRSpace.Text))
			{
				hgData data = hgUSB.FindData(0xF0, 153);
				data.SetDataUser(Double.Parse(txtRSpace.Text, System.Globalization.NumberStyles.Number));
			}
		}

		private void btnBSpace_Click(object sender, System.EventArgs e)
		{
			if (IsDoubleValue(txtBSpace.Text))
			{
				hgData data = hgUSB.FindData(0xF0, 154);
				data.SetDataUser(Double.Parse(txtBSpace.Text, System.Globalization.NumberStyles.Number));
			}
		}

		private void btnTSpace_Click(object sender, System.EventArgs e)
		{
			if (IsDoubleValue(txtTSpace.Text))
			{
				hgData data = hgUSB.FindData(0xF0, 155);
				data.SetDataUser(Double.Parse(txtTSpace.Text, System.Globalization.NumberStyles.Number));
			}
		}

		/// <summary>
		/// Pushes every field through its own button handler. Fields whose text does not parse,
		/// such as empty hidden boxes or "ERROR" from a missing INI key, are skipped while the rest
		/// are still sent. The X and Y shift boxes are not sent here.
		/// </summary>
		private void btnTransmit_Click(object sender, System.EventArgs e)
		{
			btnDistortionState_Click(null, null);
			btnHSize_Click(null, null);
			btnVSize_Click(null, null);
			btnPuckSize_Click(null, null);
			btnHHHTopSize_Click(null, null);
			btnHHHBottomSize_Click(null, null);
			btnLSpace_Click(null, null);
			btnRSpace_Click(null, null);
			btnBSpace_Click(null, null);
			btnTSpace_Click(null, null);
			// Sends 1 for mode 159 whenever the box holds any number, not the number itself.
			btnTouchSizeOK_Click(null, null);
			btnTouchSize_Click(null,  null);

		}

		/// <summary>
		/// Proposes a file name built from cached values and the clock, for example
		/// InstallerConfig_Model(…)_Inch(32)_SN(…)_Date(yyMMdd)_Time(HHmm) when mode 158 was
		/// received with Data 32. Any of the model, inch or SN entries not in Received status shows
		/// as Not_Found. It saves only the size, margin, HHH, distortion and shift boxes as
		/// entered; the touch size and OK boxes are not saved.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{

			string fileName;
			
			string strTemp = "InstallerConfig_";
			strTemp	+= "Model(";
			//Model
			hgData data = hgUSB.FindData(0xF0, 66);                				
			// Status is checked so a value that was never confirmed is not written into the name
			// as if it were real.
			if (data.Status == DataStatusType.Received)
			{
				strTemp += data.Data.ToString();
			}
			else 
			{
				strTemp += "Not_Found";
			}
			strTemp	+= ")";
			strTemp	+= "_";

			strTemp	+= "Inch(";
			//Inch
			data = hgUSB.FindData(0xF0, 158);              				
			if (data.Status == DataStatusType.Received)
			{
				strTemp += data.Data.ToString();
			}
			else 
			{
				strTemp += "Not_Found";
			}
			strTemp	+= ")";
			strTemp	+= "_";

			//SN
			data = hgUSB.FindData(0xF0, 65);                				
			strTemp	+= "SN(";
			if (data.Status == DataStatusType.Received)
			{
				strTemp += data.Data.ToString();
			}
			else 
			{
				strTemp+= "Not_Found";
			}
			strTemp	+= ")";
			strTemp	+= "_";

			//Date
			strTemp	+= "Date(";
			strTemp	+= DateTime.Now.ToString("yyMMdd");
			strTemp	+= ")";
			strTemp	+= "_";
					
			//시간
			strTemp	+= "Time(";
			strTemp	+= DateTime.Now.ToString("HHmm");
			strTemp	+= ")";
			saveFileDialog1.FileName = strTemp;
			
			// Both dialogs start in the application folder and show only *.ini files.
			saveFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
			saveFileDialog1.Filter = "설정 파일 (*.ini)|*.ini";

			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				fileName = saveFileDialog1.FileName;

				// Each key is the text box's own name, which btnOpen_Click reads back, so renaming
				// a key here breaks loading of files saved before the change.
				WritePrivateProfileString("Fennoza Touch V3", "txtHSize", txtHSize.Text, fileName);
				WritePrivateProfileString("Fennoza Touch V3", "txtVSize", txtVSize.Text, fileName);
				WritePrivateProfileString("Fennoza Touch V3", "txtPuckSize", txtPuckSize.Text, fileName);
				WritePrivateProfileString("Fennoza Touch V3", "txtLSpace", txtLSpace.Text, fileName);
				WritePrivateProfileString("Fennoza Touch V3", "txtRSpace", txtRSpace.Text, fileName);
				WritePrivateProfileString("Fennoza Touch V3", "txtBSpace", txtBSpace.Text, fileName);
				WritePrivateProfileString("Fennoza Touch V3", "txtTSpace", txtTSpace.Text, fileName);
				WritePrivateProfileString("Fennoza Touch V3", "txtHHHTopSize", txtHHHTopSize.Text, fileName);
				WritePrivateProfileString("Fennoza Touch V3", "txtHHHBottomSize", txtHHHBottomSize.Text, fileName);
				WritePrivateProfileString("Fennoza Touch V3", "txtDistortionState", txtDistortionState.Text, fileName);
				WritePrivateProfileString("Fennoza Touch V3", "txtXShift", txtXShift.Text, fileName);
				WritePrivateProfileString("Fennoza Touch V3", "txtYShift", txtYShift.Text, fileName);
			}
			
		}

		/// <summary>
		/// Loads the twelve keys written by btnSave_Click into their boxes and paints each red,
		/// because nothing has been sent yet; Transmit sends them. A key missing from the file
		/// loads as the text "ERROR", which later fails IsDoubleValue and is skipped on send; in
		/// the shift boxes it becomes "0" on leave or close.
		/// </summary>
		private void btnOpen_Click(object sender, System.EventArgs e)
		{
			string fileName;
			// One 512-character buffer is reused for every key, since each GetPrivateProfileString
			// call overwrites it. Longer values are cut off.
			StringBuilder value = new StringBuilder(512);
			
			openFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
			openFileDialog1.Filter = "설정 파일 (*.ini)|*.ini";
				
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				fileName = openFileDialog1.FileName;
				GetPrivateProfileString("Fennoza Touch V3", "txtHSize", "ERROR", value, 512, fileName);
				txtHSize.Text = value.ToString();
				txtHSize.ForeColor = System.Drawing.Color.Red;				
				GetPrivateProfileString("Fennoza Touch V3", "txtVSize", "ERROR", value, 512, fileName);
				txtVSize.Text = value.ToString();
				txtVSize.ForeColor = System.Drawing.Color.Red;				
				GetPrivateProfileString("Fennoza Touch V3", "txtPuckSize", "ERROR", value, 512, fileName);
				txtPuckSize.Text = value.ToString();
				txtPuckSize.ForeColor = System.Drawing.Color.Red;
				GetPrivateProfileString("Fennoza Touch V3", "txtLSpace", "ERROR", value, 512, fileName);
				txtLSpace.Text = value.ToString();
				txtLSpace.ForeColor = System.Drawing.Color.Red;				
				GetPrivateProfileString("Fennoza Touch V3", "txtRSpace", "ERROR", value, 512, fileName);
				txtRSpace.Text = value.ToString();
				txtRSpace.ForeColor = System.Drawing.Color.Red;				
				GetPrivateProfileString("Fennoza Touch V3", "txtBSpace", "ERROR", value, 512, fileName);
				txtBSpace.Text = value.ToString();
				txtBSpace.ForeColor = System.Drawing.Color.Red;				
				GetPrivateProfileString("Fennoza Touch V3", "txtTSpace", "ERROR", value, 512, fileName);
				txtTSpace.Text = value.ToString();
				txtTSpace.ForeColor = System.Drawing.Color.Red;				
				GetPrivateProfileString("Fennoza Touch V3", "txtHHHTopSize", "ERROR", value, 512, fileName);
				txtHHHTopSize.Text = value.ToString();
				txtHHHTopSize.ForeColor = System.Drawing.Color.Red;				
				GetPrivateProfileString("Fennoza Touch V3", "txtHHHBottomSize", "ERROR", value, 512, fileName);
				txtHHHBottomSize.Text = value.ToString();
				txtHHHBottomSize.ForeColor = System.Drawing.Color.Red;				
				GetPrivateProfileString("Fennoza Touch V3", "txtDistortionState", "ERROR", value, 512, fileName);
				txtDistortionState.Text = value.ToString();
				txtDistortionState.ForeColor = System.Drawing.Color.Red;				
				GetPrivateProfileString("Fennoza Touch V3", "txtXShift", "ERROR", value, 512, fileName);
				txtXShift.Text = value.ToString();
				txtXShift.ForeColor = System.Drawing.Color.Red;				
				GetPrivateProfileString("Fennoza Touch V3", "txtYShift", "ERROR", value, 512, fileName);
				txtYShift.Text = value.ToString();
				txtYShift.ForeColor = System.Drawing.Color.Red;
			}
	
		}

		/// <summary>
		/// Keys are handled on release. Since KeyPreview is set, the shortcuts work whichever
		/// control has focus.
		/// </summary>
		private void frmInstallerConfigBasic_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			KeyProcess(e);
		}

		/// <summary>
		/// Escape offers the flash write if needed and closes without setting DialogResult or
		/// handing back the shifts. F5 writes flash at once. F6 repeats the Reset button.
		/// Exceptions from these paths are swallowed.
		/// </summary>
		private void KeyProcess(System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				hgData data;
				switch (e.KeyCode)
				{
					case System.Windows.Forms.Keys.Escape:
						if (hgUSB.NeedToWriteFlash == true)
						{
							if (System.Windows.Forms.MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ","Write Flash?",System.Windows.Forms.MessageBoxButtons.YesNo ,System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
							{

								data = hgUSB.FindData(0xE0, 18);
								data.SetDataUser(0);

							}
						}
						Close();
						break;
					case System.Windows.Forms.Keys.F5:

						data = hgUSB.FindData(0xE0, 18);
						data.SetDataUser(0);

						break;
					case System.Windows.Forms.Keys.F6:

						if (hgUSB.NeedToWriteFlash == true)
						{
							if (System.Windows.Forms.MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ","Write Flash?",System.Windows.Forms.MessageBoxButtons.YesNo ,System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
							{
								data = hgUSB.FindData(0xE0, 18);
								data.SetDataUser(0);

							}
						}
					
						data = hgUSB.FindData(0xE0, 16);
						data.SetDataUser(0);
				
						break;
				}
			}
			catch { }
		}

		/// <summary>
		/// Replaces any text that is not a valid integer with "0" when focus leaves. btnClose_Click
		/// calls this directly so the parse that follows cannot fail. For example, "12a" becomes
		/// "0", while "-3" stays.
		/// </summary>
		private void txtXShift_Leave(object sender, System.EventArgs e)
		{
			if (IsIntValue(txtXShift.Text) == false)
			{
				txtXShift.Text = "0";
			}
		}

		private void txtYShift_Leave(object sender, System.EventArgs e)
		{
			if (IsIntValue(txtYShift.Text) == false)
			{
				txtYShift.Text = "0";
			}
		}

		/// <summary>
		/// Sends the parsed touch size for mode 158, the same value IncommingDataHandler shows and
		/// btnSave_Click puts in the file name as Inch(...).
		/// </summary>
		private void btnTouchSize_Click(object sender, System.EventArgs e)
		{
			if (IsDoubleValue(txtTouchSize.Text))
			{
				hgData data = hgUSB.FindData(0xF0, 158);
				data.SetDataUser(Double.Parse(txtTouchSize.Text, System.Globalization.NumberStyles.Number));
			}
		}

		private void btnTouchSizeOK_Click(object sender, System.EventArgs e)
		{
			if (IsDoubleValue(txtTouchSizeOK.Text))
			{
				hgData data = hgUSB.FindData(0xF0, 159);
				data.SetDataUser(1);
			}
		}

		/// <summary>
		/// Validates txtTouchSizeOK, not txtInstallOK, then sends 1 for mode 180. So this sends
		/// only when the touch-size-OK box holds a number.
		/// </summary>
		private void btnInstallOK_Click(object sender, System.EventArgs e)
		{

			if (IsDoubleValue(txtTouchSizeOK.Text))
			{
				hgData data = hgUSB.FindData(0xF0, 180);
				data.SetDataUser(1);
			}
		
		}

		/// <summary>
		/// Public so it can be triggered from outside the form. It runs without confirmation and
		/// does not write flash itself; the NeedToWriteFlash prompt on close or reset is what can
		/// persist it. The 0xF0 values listed first are zeroed, then the entries for 0xF5 to 0xF8
		/// are set to the fixed values below, one call at a time.
		/// </summary>
		public void btnFactoryInit_Click(object sender, System.EventArgs e)
		{
			hgData data;

			data = hgUSB.FindData(0xF0, 246);
			// The 0xF0 group reset here includes mode 145, so the USB box reads OFF once the
			// module reports back, and all the size, margin and distortion fields become 0.
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF0, 247);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF0, 248);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF0, 249);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF0, 145);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF0, 157);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF0, 148);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF0, 149);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF0, 156);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF0, 150);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF0, 151);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF0, 152);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF0, 153);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF0, 154);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF0, 155);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF5, 156);
			data.SetDataUser(1);
			data = hgUSB.FindData(0xF6, 156);
			data.SetDataUser(1);
			data = hgUSB.FindData(0xF7, 156);
			data.SetDataUser(1);
			data = hgUSB.FindData(0xF8, 156);
			data.SetDataUser(1);
			
			// Make Zero shift data
			hgUSB.SendDataDouble(0xF0, 113, 0);
			// These go through SendDataDouble directly, with no FindData lookup, zeroing modes 113
			// and 114 and the ranges 16 to 24 and 32 to 40 of module 0xF0.
			hgUSB.SendDataDouble(0xF0, 114, 0);
			hgUSB.SendDataDouble(0xF0, 16, 0);
			hgUSB.SendDataDouble(0xF0, 17, 0);
			hgUSB.SendDataDouble(0xF0, 18, 0);
			hgUSB.SendDataDouble(0xF0, 19, 0);
			hgUSB.SendDataDouble(0xF0, 20, 0);
			hgUSB.SendDataDouble(0xF0, 21, 0);
			hgUSB.SendDataDouble(0xF0, 22, 0);
			hgUSB.SendDataDouble(0xF0, 23, 0);
			hgUSB.SendDataDouble(0xF0, 24, 0);
			hgUSB.SendDataDouble(0xF0, 32, 0);
			hgUSB.SendDataDouble(0xF0, 33, 0);
			hgUSB.SendDataDouble(0xF0, 34, 0);
			hgUSB.SendDataDouble(0xF0, 35, 0);
			hgUSB.SendDataDouble(0xF0, 36, 0);
			hgUSB.SendDataDouble(0xF0, 37, 0);
			hgUSB.SendDataDouble(0xF0, 38, 0);
			hgUSB.SendDataDouble(0xF0, 39, 0);
			hgUSB.SendDataDouble(0xF0, 40, 0);		

			data = hgUSB.FindData(0xF0, 159);
			data.SetDataUser(0);

			data = hgUSB.FindData(0xF5, 88);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF6, 88);
			data.SetDataUser(0);

			// Reuses the Install OK handler, so 180 is set to 1 only when txtTouchSizeOK currently
			// holds a number.
			btnInstallOK_Click(null, null);
		
			data = hgUSB.FindData(0xF5, 160);
			data.SetDataUser(1);
			data = hgUSB.FindData(0xF5, 161);
			data.SetDataUser(1);
			data = hgUSB.FindData(0xF6, 160);
			data.SetDataUser(1);
			data = hgUSB.FindData(0xF6, 161);
			data.SetDataUser(1);
			data = hgUSB.FindData(0xF7, 160);
			data.SetDataUser(1);
			data = hgUSB.FindData(0xF7, 161);
			data.SetDataUser(1);
			data = hgUSB.FindData(0xF8, 160);
			data.SetDataUser(1);
			data = hgUSB.FindData(0xF8, 161);
			data.SetDataUser(1);


			data = hgUSB.FindData(0xF5, 85);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF5, 86);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF5, 87);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF6, 85);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF6, 86);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF6, 87);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF7, 85);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF7, 86);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF7, 87);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF8, 85);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF8, 86);
			data.SetDataUser(0);
			data = hgUSB.FindData(0xF8, 87);
			data.SetDataUser(0);

			// Fixed starting values sent to each of the four 0xF5 to 0xF8 modules: 75 for mode 82
			// and, below, 30 for mode 146.
			data = hgUSB.FindData(0xF5, 82);
			data.SetDataUser(75);
			data = hgUSB.FindData(0xF6, 82);
			data.SetDataUser(75);
			data = hgUSB.FindData(0xF7, 82);
			data.SetDataUser(75);
			data = hgUSB.FindData(0xF8, 82);
			data.SetDataUser(75);

			data = hgUSB.FindData(0xF5, 146);
			data.SetDataUser(30);
			data = hgUSB.FindData(0xF6, 146);
			data.SetDataUser(30);
			data = hgUSB.FindData(0xF7, 146);
			data.SetDataUser(30);
			data = hgUSB.FindData(0xF8, 146);
			data.SetDataUser(30);
		}


		/// <summary>
		/// Unhooking here stops the shared hgUSB from calling into this form after it closes, and
		/// from keeping it reachable through its event lists.
		/// </summary>
		private void frmInstallerConfigBasic_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			hgUSB.OnDataReceived -= new DataReceivedEventHandler (IncommingDataHandler);
			hgUSB.OnDataStartStop -= new DataStartStopEventHandler (IncommingStartStopHandler);
		}

		/// <summary>
		/// Behind a hidden button: sends fixed values for the width (148) and height (149) entries,
		/// without touching the text boxes.
		/// </summary>
		private void btnDefault_In_Click(object sender, System.EventArgs e)
		{
			hgData data = hgUSB.FindData(0xF0, 148);
			data.SetDataUser(1445);

			data = hgUSB.FindData(0xF0, 149);
			data.SetDataUser(818);
		}


	}
}
