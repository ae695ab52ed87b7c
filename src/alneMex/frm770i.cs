/*
 * Shows and edits the sensor settings of one of four cameras over a USB link owned by the main
 * form. Picking a camera in cmdbxCamera chooses an event module (0xE5..0xE8) and a data module
 * (0xF5..0xF8). From then on every request, start/stop and write goes to hgData entries looked up
 * on the shared hgComm by module and mode. Replies come back through IncommingDataHandler, which
 * changes controls only through the Invoke helpers and records which of the five line reads (modes
 * 0x51..0x55) have arrived. timer1 redraws a waveform from mode 0x20 and 25 gray strips cut from
 * the five lines, and restarts the five-line cycle once all five are in; the selection checkboxes
 * travel as a bit mask in mode 0x76 and the auto-setup flag in mode 0x77.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace alneMex
{
	/// <summary>
	/// Sensor configuration form. Its own state is the selected modules, the five-line flags and
	/// the drawing bitmaps; all sample and setup values are read from the hgData entries that hgUSB
	/// hands out.
	/// </summary>
	public class frm770i : System.Windows.Forms.Form
	{
		/// <summary>
		/// Waveform view, 780 pixels wide. It shows the left 780 columns of the 1024-wide GraphMap,
		/// which is where the five plotted panels lie (x 0..779).
		/// </summary>
		private System.Windows.Forms.PictureBox pbGraph;
		#region Variables
		/// <summary>
		/// Main form that created this one. FormClosed clears its hgFrm770i field.
		/// </summary>
		private frmMain hgFrmMain;
		/// <summary>
		/// Shared communication object taken from the main form. This form subscribes to its events
		/// in the constructor, looks up entries with FindData and unsubscribes in FormClosed.
		/// </summary>
		private hgComm hgUSB;
		#endregion
		private System.Windows.Forms.Button btnGetCurrentSetup;
		private System.Windows.Forms.Button btnUpdateSetup;
		private System.Windows.Forms.CheckBox cbP1;
		private System.Windows.Forms.CheckBox cbP2;
		private System.Windows.Forms.CheckBox cbP4;
		private System.Windows.Forms.CheckBox cbP3;
		private System.Windows.Forms.CheckBox cbP5;
		private System.Windows.Forms.CheckBox cbP10;
		private System.Windows.Forms.CheckBox cbP9;
		private System.Windows.Forms.CheckBox cbP8;
		private System.Windows.Forms.CheckBox cbP7;
		private System.Windows.Forms.CheckBox cbP6;
		private System.Windows.Forms.CheckBox cbP15;
		private System.Windows.Forms.CheckBox cbP14;
		private System.Windows.Forms.CheckBox cbP13;
		private System.Windows.Forms.CheckBox cbP12;
		private System.Windows.Forms.CheckBox cbP11;
		private System.Windows.Forms.CheckBox cbP20;
		private System.Windows.Forms.CheckBox cbP19;
		private System.Windows.Forms.CheckBox cbP18;
		private System.Windows.Forms.CheckBox cbP17;
		private System.Windows.Forms.CheckBox cbP16;
		private System.Windows.Forms.CheckBox cbP25;
		private System.Windows.Forms.CheckBox cbP24;
		private System.Windows.Forms.CheckBox cbP23;
		private System.Windows.Forms.CheckBox cbP22;
		private System.Windows.Forms.CheckBox cbP21;
		private System.Windows.Forms.CheckBox cbSUM;
		private System.Windows.Forms.CheckBox cbG1;
		private System.Windows.Forms.CheckBox cbG2;
		private System.Windows.Forms.Button btnAutoSetup;
		private System.Windows.Forms.ComboBox cmdbxCamera;
		private System.Windows.Forms.Button btnOff;
		private System.Windows.Forms.Button btnOn;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.TextBox txtUSB;
		private System.Windows.Forms.Button btnUSB;
		private System.Windows.Forms.Button btnSaveNow;
		private System.Windows.Forms.Button btnReset;
		/// <summary>
		/// The designer enables it with the default interval. Each tick may restart the five-line
		/// read and then redraws the graph and all 25 strips.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.PictureBox pb1;
		private System.Windows.Forms.PictureBox pb2;
		private System.Windows.Forms.PictureBox pb4;
		private System.Windows.Forms.PictureBox pb3;
		private System.Windows.Forms.PictureBox pb5;
		private System.Windows.Forms.PictureBox pb10;
		private System.Windows.Forms.PictureBox pb9;
		private System.Windows.Forms.PictureBox pb8;
		private System.Windows.Forms.PictureBox pb7;
		private System.Windows.Forms.PictureBox pb6;
		private System.Windows.Forms.PictureBox pb20;
		private System.Windows.Forms.PictureBox pb19;
		private System.Windows.Forms.PictureBox pb18;
		private System.Windows.Forms.PictureBox pb17;
		private System.Windows.Forms.PictureBox pb16;
		private System.Windows.Forms.PictureBox pb15;
		private System.Windows.Forms.PictureBox pb14;
		private System.Windows.Forms.PictureBox pb13;
		private System.Windows.Forms.PictureBox pb12;
		private System.Windows.Forms.PictureBox pb11;
		private System.Windows.Forms.PictureBox pb25;
		private System.Windows.Forms.PictureBox pb24;
		private System.Windows.Forms.PictureBox pb23;
		private System.Windows.Forms.PictureBox pb22;
		private System.Windows.Forms.PictureBox pb21;
		private System.Windows.Forms.Button btn770iFineLinesOn;
		private System.Windows.Forms.CheckBox cbAutoSetup;
		private System.Windows.Forms.ComboBox cmdbxGain;
		private System.Windows.Forms.Button btn770iFineLinesOff;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// White background with pink panel borders at x 0/155, 156/311, 312/467, 468/623 and
		/// 624/779, plus top and bottom rows. It is built once in Load and cloned for every graph
		/// frame.
		/// </summary>
		private System.Drawing.Bitmap GridMap;
		/// <summary>
		/// Current graph frame. DrawGraph replaces it on every tick with a fresh clone of GridMap.
		/// </summary>
		private System.Drawing.Bitmap GraphMap;
		/// <summary>
		/// 156x12 strip template: black fill with a one-pixel pink frame. Each Gp bitmap starts as
		/// a clone of it.
		/// </summary>
		private System.Drawing.Bitmap GpMap;
		/// <summary>
		/// Gp1..Gp25 are the per-strip images, one for each pb control, recreated from GpMap on
		/// every tick.
		/// </summary>
		private System.Drawing.Bitmap Gp1;
		private System.Drawing.Bitmap Gp2;
		private System.Drawing.Bitmap Gp3;
		private System.Drawing.Bitmap Gp4;
		private System.Drawing.Bitmap Gp5;
		private System.Drawing.Bitmap Gp6;
		private System.Drawing.Bitmap Gp7;
		private System.Drawing.Bitmap Gp8;
		private System.Drawing.Bitmap Gp9;
		private System.Drawing.Bitmap Gp10;
		private System.Drawing.Bitmap Gp11;
		private System.Drawing.Bitmap Gp12;
		private System.Drawing.Bitmap Gp13;
		private System.Drawing.Bitmap Gp14;
		private System.Drawing.Bitmap Gp15;
		private System.Drawing.Bitmap Gp16;
		private System.Drawing.Bitmap Gp17;
		private System.Drawing.Bitmap Gp18;
		private System.Drawing.Bitmap Gp19;
		private System.Drawing.Bitmap Gp20;
		private System.Drawing.Bitmap Gp21;
		private System.Drawing.Bitmap Gp22;
		private System.Drawing.Bitmap Gp23;
		private System.Drawing.Bitmap Gp24;
		private System.Drawing.Bitmap Gp25;
		private System.Drawing.Pen BlackPen;
		private System.Drawing.Pen RedPen;
		private System.Drawing.Pen Red2Pen;
		private System.Drawing.Pen BluePen;
		private System.Drawing.Pen Blue2Pen;
		private System.Drawing.Pen FramePen;
		/// <summary>
		/// Cyan frame drawn over a strip whose cbP checkbox is checked, so the strips show which
		/// positions are set in the 0x76 mask.
		/// </summary>
		private System.Drawing.Pen SelectedPen;
		/// <summary>
		/// Module for the start/stop streams: 0x20 graph, 0x50 five-line read, 0x51..0x55 single
		/// lines and 0x56 auto setup. cmdbxCamera_SelectedIndexChanged maps index 0..3 to
		/// 0xE5..0xE8; until that first runs the field is 0.
		/// </summary>
		private byte CamEventModule; 
		/// <summary>
		/// Module for setup values 0x76 (selection mask) and 0x77 (auto-setup flag). Camera index
		/// 0..3 maps to 0xF5..0xF8.
		/// </summary>
		private byte CamDataModule;
        /// <summary>
        /// True while the five-line cycle runs. btn770iFineLinesOn_Click sets it; the Off button
        /// and btnGetCurrentSetup_Click clear it. Together with the five b5Lines flags it decides
        /// when timer1_Tick restarts the cycle.
        /// </summary>
        private bool Read5Lines;
        /// <summary>
        /// b5Lines1..b5Lines5 record that modes 0x51..0x55 arrived with Received status since the
        /// last restart. btn770iFineLinesOn_Click clears all five.
        /// </summary>
        private bool b5Lines1;
        private bool b5Lines2;
        private bool b5Lines3;
        private bool b5Lines4;
        private bool b5Lines5;
		/// <summary>
		/// Delegates used by the three Invoke helpers to post themselves again onto the form's
		/// thread.
		/// </summary>
		private delegate void SetCheckBoxCallback( System.Windows.Forms.CheckBox tb, bool b );
		private delegate void SetComboBoxCallback( System.Windows.Forms.ComboBox cb, int selectedIndex );
		private delegate void SetTextBoxCallback( System.Windows.Forms.TextBox tb, string str, System.Drawing.Color c );

		/// <summary>
		/// Sets a combo selection from any thread. On the UI thread it assigns directly. Otherwise,
		/// if the combo is a direct child of this form, it queues itself with BeginInvoke and
		/// returns before the change takes place. Any exception, such as one from an out-of-range
		/// index, is swallowed. Assigning SelectedIndex raises SelectedIndexChanged, so for
		/// cmdbxGain the handler runs and sets cbG1/cbG2 to match.
		/// </summary>
		private void SetComboBoxInvoke( System.Windows.Forms.ComboBox cb, int selectedIndex )
		{
			try
			{
				if ( cb.InvokeRequired == false )
				{
					cb.SelectedIndex = selectedIndex;
				}
				else
				{
					// Controls.Contains looks only at direct children. Every control here is added
					// straight to the form in InitializeComponent, so each one passes this check.
					if ( this.Controls.Contains( cb ) == true )
					{
                        SetComboBoxCallback d = new SetComboBoxCallback (SetComboBoxInvoke);
						this.BeginInvoke ( d, new object[] {cb, selectedIndex} );
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Same pattern for a text box: sets the colour, then the text, on the UI thread, or queues
		/// the call; errors are swallowed. IncommingDataHandler uses green for Received status and
		/// blue for any other status.
		/// </summary>
		private void SetTextInvoke( System.Windows.Forms.TextBox tb, string str, System.Drawing.Color c )
		{
			try
			{
				if ( tb.InvokeRequired == false )
				{
					tb.ForeColor = c;
					tb.Text = str;
				}
				else
				{
					if ( this.Controls.Contains( tb ) == true )
					{
						SetTextBoxCallback d = new SetTextBoxCallback (SetTextInvoke);
						this.BeginInvoke ( d, new object[] {tb, str, c} );
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Same pattern for a check box. Assigning Checked raises CheckedChanged only when the
		/// value actually changes; for cbAutoSetup that handler writes the value back to mode 0x77.
		/// </summary>
		private void SetCheckBoxInvoke( System.Windows.Forms.CheckBox tb, bool b )
		{
			try
			{
				if ( tb.InvokeRequired == false )
				{
					tb.Checked = b;
				}
				else
				{
					if ( this.Controls.Contains( tb ) == true )
					{
						SetCheckBoxCallback d = new SetCheckBoxCallback (SetCheckBoxInvoke);
						this.BeginInvoke ( d, new object[] {tb, b} );
					}
				}
			}
			catch
			{
			}
		}
		#region Constructor and Initialization
		/// <summary>
		/// pParent must be a frmMain, or the cast throws InvalidCastException. The two event
		/// subscriptions made here are paired with the removals in frm770i_FormClosed; without
		/// those removals the shared hgComm would keep calling into this form after it closes.
		/// </summary>
		public frm770i( System.Windows.Forms.Form pParent)
		{
			frmMain p = (frmMain) pParent;
			hgUSB = p.hgUSB;
			hgFrmMain = p;
			hgUSB.OnDataReceived +=new DataReceivedEventHandler(IncommingDataHandler);
			hgUSB.OnDataStartStop +=new DataStartStopEventHandler(IncommingStartStopHandler);
			InitializeComponent();
			// frm770i_Load assigns new pens to these same fields along with the other pens it
			// needs.
			BlackPen = new Pen( Color.Black );
			RedPen = new Pen( Color.Red );
			BluePen = new Pen( Color.Blue );
		}

		/// <summary>
		/// Disposes the designer container, which holds timer1, and then the base form with its
		/// controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout. The 25 strips pb1..pb25 are 156x12, the size of GpMap. They sit in five
		/// columns at x 12, 168, 324, 479 and 636, with rows at y 376..424 in steps of 12. The cbP
		/// checkboxes follow the same column/row order. The order of the cmdbxCamera items gives
		/// the index that cmdbxCamera_SelectedIndexChanged maps to modules. The cmdbxGain items
		/// 1..4 correspond to indexes 0..3 of the two-bit gain value.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm770i));
			this.pbGraph = new System.Windows.Forms.PictureBox();
			this.btnGetCurrentSetup = new System.Windows.Forms.Button();
			this.btnUpdateSetup = new System.Windows.Forms.Button();
			this.cbP1 = new System.Windows.Forms.CheckBox();
			this.cbP2 = new System.Windows.Forms.CheckBox();
			this.cbP4 = new System.Windows.Forms.CheckBox();
			this.cbP3 = new System.Windows.Forms.CheckBox();
			this.cbP5 = new System.Windows.Forms.CheckBox();
			this.cbP10 = new System.Windows.Forms.CheckBox();
			this.cbP9 = new System.Windows.Forms.CheckBox();
			this.cbP8 = new System.Windows.Forms.CheckBox();
			this.cbP7 = new System.Windows.Forms.CheckBox();
			this.cbP6 = new System.Windows.Forms.CheckBox();
			this.cbP15 = new System.Windows.Forms.CheckBox();
			this.cbP14 = new System.Windows.Forms.CheckBox();
			this.cbP13 = new System.Windows.Forms.CheckBox();
			this.cbP12 = new System.Windows.Forms.CheckBox();
			this.cbP11 = new System.Windows.Forms.CheckBox();
			this.cbP20 = new System.Windows.Forms.CheckBox();
			this.cbP19 = new System.Windows.Forms.CheckBox();
			this.cbP18 = new System.Windows.Forms.CheckBox();
			this.cbP17 = new System.Windows.Forms.CheckBox();
			this.cbP16 = new System.Windows.Forms.CheckBox();
			this.cbP25 = new System.Windows.Forms.CheckBox();
			this.cbP24 = new System.Windows.Forms.CheckBox();
			this.cbP23 = new System.Windows.Forms.CheckBox();
			this.cbP22 = new System.Windows.Forms.CheckBox();
			this.cbP21 = new System.Windows.Forms.CheckBox();
			this.cbSUM = new System.Windows.Forms.CheckBox();
			this.cbG1 = new System.Windows.Forms.CheckBox();
			this.cbG2 = new System.Windows.Forms.CheckBox();
			this.btnAutoSetup = new System.Windows.Forms.Button();
			this.cmdbxCamera = new System.Windows.Forms.ComboBox();
			this.btnOff = new System.Windows.Forms.Button();
			this.btnOn = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.txtUSB = new System.Windows.Forms.TextBox();
			this.btnUSB = new System.Windows.Forms.Button();
			this.btnSaveNow = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.pb1 = new System.Windows.Forms.PictureBox();
			this.pb2 = new System.Windows.Forms.PictureBox();
			this.pb4 = new System.Windows.Forms.PictureBox();
			this.pb3 = new System.Windows.Forms.PictureBox();
			this.pb5 = new System.Windows.Forms.PictureBox();
			this.pb10 = new System.Windows.Forms.PictureBox();
			this.pb9 = new System.Windows.Forms.PictureBox();
			this.pb8 = new System.Windows.Forms.PictureBox();
			this.pb7 = new System.Windows.Forms.PictureBox();
			this.pb6 = new System.Windows.Forms.PictureBox();
			this.pb20 = new System.Windows.Forms.PictureBox();
			this.pb19 = new System.Windows.Forms.PictureBox();
			this.pb18 = new System.Windows.Forms.PictureBox();
			this.pb17 = new System.Windows.Forms.PictureBox();
			this.pb16 = new System.Windows.Forms.PictureBox();
			this.pb15 = new System.Windows.Forms.PictureBox();
			this.pb14 = new System.Windows.Forms.PictureBox();
			this.pb13 = new System.Windows.Forms.PictureBox();
			this.pb12 = new System.Windows.Forms.PictureBox();
			this.pb11 = new System.Windows.Forms.PictureBox();
			this.pb25 = new System.Windows.Forms.PictureBox();
			this.pb24 = new System.Windows.Forms.PictureBox();
			this.pb23 = new System.Windows.Forms.PictureBox();
			this.pb22 = new System.Windows.Forms.PictureBox();
			this.pb21 = new System.Windows.Forms.PictureBox();
			this.btn770iFineLinesOn = new System.Windows.Forms.Button();
			this.cbAutoSetup = new System.Windows.Forms.CheckBox();
			this.cmdbxGain = new System.Windows.Forms.ComboBox();
			this.btn770iFineLinesOff = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pbGraph)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb21)).BeginInit();
			this.SuspendLayout();
			// 
			// pbGraph
			// 
			this.pbGraph.Location = new System.Drawing.Point(12, 72);
			this.pbGraph.Name = "pbGraph";
			this.pbGraph.Size = new System.Drawing.Size(780, 256);
			this.pbGraph.TabIndex = 0;
			this.pbGraph.TabStop = false;
			// 
			// btnGetCurrentSetup
			// 
			this.btnGetCurrentSetup.Location = new System.Drawing.Point(324, 476);
			this.btnGetCurrentSetup.Name = "btnGetCurrentSetup";
			this.btnGetCurrentSetup.Size = new System.Drawing.Size(89, 40);
			this.btnGetCurrentSetup.TabIndex = 7;
			this.btnGetCurrentSetup.Text = "Read Selection Info";
			this.btnGetCurrentSetup.UseVisualStyleBackColor = true;
			this.btnGetCurrentSetup.Click += new System.EventHandler(this.btnGetCurrentSetup_Click);
			// 
			// btnUpdateSetup
			// 
			this.btnUpdateSetup.Location = new System.Drawing.Point(324, 522);
			this.btnUpdateSetup.Name = "btnUpdateSetup";
			this.btnUpdateSetup.Size = new System.Drawing.Size(89, 40);
			this.btnUpdateSetup.TabIndex = 8;
			this.btnUpdateSetup.Text = "Transmit Selection Info";
			this.btnUpdateSetup.UseVisualStyleBackColor = true;
			this.btnUpdateSetup.Click += new System.EventHandler(this.btnUpdateSetup_Click);
			// 
			// cbP1
			// 
			this.cbP1.AutoSize = true;
			this.cbP1.Location = new System.Drawing.Point(16, 456);
			this.cbP1.Name = "cbP1";
			this.cbP1.Size = new System.Drawing.Size(38, 16);
			this.cbP1.TabIndex = 12;
			this.cbP1.Text = "P1";
			this.cbP1.UseVisualStyleBackColor = true;
			// 
			// cbP2
			// 
			this.cbP2.AutoSize = true;
			this.cbP2.Location = new System.Drawing.Point(16, 478);
			this.cbP2.Name = "cbP2";
			this.cbP2.Size = new System.Drawing.Size(38, 16);
			this.cbP2.TabIndex = 14;
			this.cbP2.Text = "P2";
			this.cbP2.UseVisualStyleBackColor = true;
			// 
			// cbP4
			// 
			this.cbP4.AutoSize = true;
			this.cbP4.Location = new System.Drawing.Point(16, 522);
			this.cbP4.Name = "cbP4";
			this.cbP4.Size = new System.Drawing.Size(38, 16);
			this.cbP4.TabIndex = 16;
			this.cbP4.Text = "P4";
			this.cbP4.UseVisualStyleBackColor = true;
			// 
			// cbP3
			// 
			this.cbP3.AutoSize = true;
			this.cbP3.Location = new System.Drawing.Point(16, 500);
			this.cbP3.Name = "cbP3";
			this.cbP3.Size = new System.Drawing.Size(38, 16);
			this.cbP3.TabIndex = 15;
			this.cbP3.Text = "P3";
			this.cbP3.UseVisualStyleBackColor = true;
			// 
			// cbP5
			// 
			this.cbP5.AutoSize = true;
			this.cbP5.Location = new System.Drawing.Point(16, 544);
			this.cbP5.Name = "cbP5";
			this.cbP5.Size = new System.Drawing.Size(38, 16);
			this.cbP5.TabIndex = 17;
			this.cbP5.Text = "P5";
			this.cbP5.UseVisualStyleBackColor = true;
			// 
			// cbP10
			// 
			this.cbP10.AutoSize = true;
			this.cbP10.Location = new System.Drawing.Point(59, 544);
			this.cbP10.Name = "cbP10";
			this.cbP10.Size = new System.Drawing.Size(44, 16);
			this.cbP10.TabIndex = 22;
			this.cbP10.Text = "P10";
			this.cbP10.UseVisualStyleBackColor = true;
			// 
			// cbP9
			// 
			this.cbP9.AutoSize = true;
			this.cbP9.Location = new System.Drawing.Point(59, 522);
			this.cbP9.Name = "cbP9";
			this.cbP9.Size = new System.Drawing.Size(38, 16);
			this.cbP9.TabIndex = 21;
			this.cbP9.Text = "P9";
			this.cbP9.UseVisualStyleBackColor = true;
			// 
			// cbP8
			// 
			this.cbP8.AutoSize = true;
			this.cbP8.Location = new System.Drawing.Point(59, 500);
			this.cbP8.Name = "cbP8";
			this.cbP8.Size = new System.Drawing.Size(38, 16);
			this.cbP8.TabIndex = 20;
			this.cbP8.Text = "P8";
			this.cbP8.UseVisualStyleBackColor = true;
			// 
			// cbP7
			// 
			this.cbP7.AutoSize = true;
			this.cbP7.Location = new System.Drawing.Point(59, 478);
			this.cbP7.Name = "cbP7";
			this.cbP7.Size = new System.Drawing.Size(38, 16);
			this.cbP7.TabIndex = 19;
			this.cbP7.Text = "P7";
			this.cbP7.UseVisualStyleBackColor = true;
			// 
			// cbP6
			// 
			this.cbP6.AutoSize = true;
			this.cbP6.Location = new System.Drawing.Point(59, 456);
			this.cbP6.Name = "cbP6";
			this.cbP6.Size = new System.Drawing.Size(38, 16);
			this.cbP6.TabIndex = 18;
			this.cbP6.Text = "P6";
			this.cbP6.UseVisualStyleBackColor = true;
			// 
			// cbP15
			// 
			this.cbP15.AutoSize = true;
			this.cbP15.Location = new System.Drawing.Point(104, 544);
			this.cbP15.Name = "cbP15";
			this.cbP15.Size = new System.Drawing.Size(44, 16);
			this.cbP15.TabIndex = 27;
			this.cbP15.Text = "P15";
			this.cbP15.UseVisualStyleBackColor = true;
			// 
			// cbP14
			// 
			this.cbP14.AutoSize = true;
			this.cbP14.Location = new System.Drawing.Point(104, 522);
			this.cbP14.Name = "cbP14";
			this.cbP14.Size = new System.Drawing.Size(44, 16);
			this.cbP14.TabIndex = 26;
			this.cbP14.Text = "P14";
			this.cbP14.UseVisualStyleBackColor = true;
			this.cbP14.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
			// 
			// cbP13
			// 
			this.cbP13.AutoSize = true;
			this.cbP13.Location = new System.Drawing.Point(104, 500);
			this.cbP13.Name = "cbP13";
			this.cbP13.Size = new System.Drawing.Size(44, 16);
			this.cbP13.TabIndex = 25;
			this.cbP13.Text = "P13";
			this.cbP13.UseVisualStyleBackColor = true;
			// 
			// cbP12
			// 
			this.cbP12.AutoSize = true;
			this.cbP12.Location = new System.Drawing.Point(104, 478);
			this.cbP12.Name = "cbP12";
			this.cbP12.Size = new System.Drawing.Size(44, 16);
			this.cbP12.TabIndex = 24;
			this.cbP12.Text = "P12";
			this.cbP12.UseVisualStyleBackColor = true;
			// 
			// cbP11
			// 
			this.cbP11.AutoSize = true;
			this.cbP11.Location = new System.Drawing.Point(104, 456);
			this.cbP11.Name = "cbP11";
			this.cbP11.Size = new System.Drawing.Size(44, 16);
			this.cbP11.TabIndex = 23;
			this.cbP11.Text = "P11";
			this.cbP11.UseVisualStyleBackColor = true;
			// 
			// cbP20
			// 
			this.cbP20.AutoSize = true;
			this.cbP20.Location = new System.Drawing.Point(148, 544);
			this.cbP20.Name = "cbP20";
			this.cbP20.Size = new System.Drawing.Size(44, 16);
			this.cbP20.TabIndex = 32;
			this.cbP20.Text = "P20";
			this.cbP20.UseVisualStyleBackColor = true;
			// 
			// cbP19
			// 
			this.cbP19.AutoSize = true;
			this.cbP19.Location = new System.Drawing.Point(148, 522);
			this.cbP19.Name = "cbP19";
			this.cbP19.Size = new System.Drawing.Size(44, 16);
			this.cbP19.TabIndex = 31;
			this.cbP19.Text = "P19";
			this.cbP19.UseVisualStyleBackColor = true;
			// 
			// cbP18
			// 
			this.cbP18.AutoSize = true;
			this.cbP18.Location = new System.Drawing.Point(148, 500);
			this.cbP18.Name = "cbP18";
			this.cbP18.Size = new System.Drawing.Size(44, 16);
			this.cbP18.TabIndex = 30;
			this.cbP18.Text = "P18";
			this.cbP18.UseVisualStyleBackColor = true;
			// 
			// cbP17
			// 
			this.cbP17.AutoSize = true;
			this.cbP17.Location = new System.Drawing.Point(148, 478);
			this.cbP17.Name = "cbP17";
			this.cbP17.Size = new System.Drawing.Size(44, 16);
			this.cbP17.TabIndex = 29;
			this.cbP17.Text = "P17";
			this.cbP17.UseVisualStyleBackColor = true;
			// 
			// cbP16
			// 
			this.cbP16.AutoSize = true;
			this.cbP16.Location = new System.Drawing.Point(148, 456);
			this.cbP16.Name = "cbP16";
			this.cbP16.Size = new System.Drawing.Size(44, 16);
			this.cbP16.TabIndex = 28;
			this.cbP16.Text = "P16";
			this.cbP16.UseVisualStyleBackColor = true;
			// 
			// cbP25
			// 
			this.cbP25.AutoSize = true;
			this.cbP25.Location = new System.Drawing.Point(192, 544);
			this.cbP25.Name = "cbP25";
			this.cbP25.Size = new System.Drawing.Size(44, 16);
			this.cbP25.TabIndex = 37;
			this.cbP25.Text = "P25";
			this.cbP25.UseVisualStyleBackColor = true;
			// 
			// cbP24
			// 
			this.cbP24.AutoSize = true;
			this.cbP24.Location = new System.Drawing.Point(192, 522);
			this.cbP24.Name = "cbP24";
			this.cbP24.Size = new System.Drawing.Size(44, 16);
			this.cbP24.TabIndex = 36;
			this.cbP24.Text = "P24";
			this.cbP24.UseVisualStyleBackColor = true;
			// 
			// cbP23
			// 
			this.cbP23.AutoSize = true;
			this.cbP23.Location = new System.Drawing.Point(192, 500);
			this.cbP23.Name = "cbP23";
			this.cbP23.Size = new System.Drawing.Size(44, 16);
			this.cbP23.TabIndex = 35;
			this.cbP23.Text = "P23";
			this.cbP23.UseVisualStyleBackColor = true;
			// 
			// cbP22
			// 
			this.cbP22.AutoSize = true;
			this.cbP22.Location = new System.Drawing.Point(192, 478);
			this.cbP22.Name = "cbP22";
			this.cbP22.Size = new System.Drawing.Size(44, 16);
			this.cbP22.TabIndex = 34;
			this.cbP22.Text = "P22";
			this.cbP22.UseVisualStyleBackColor = true;
			// 
			// cbP21
			// 
			this.cbP21.AutoSize = true;
			this.cbP21.Location = new System.Drawing.Point(192, 456);
			this.cbP21.Name = "cbP21";
			this.cbP21.Size = new System.Drawing.Size(44, 16);
			this.cbP21.TabIndex = 33;
			this.cbP21.Text = "P21";
			this.cbP21.UseVisualStyleBackColor = true;
			// 
			// cbSUM
			// 
			this.cbSUM.AutoSize = true;
			this.cbSUM.Location = new System.Drawing.Point(258, 522);
			this.cbSUM.Name = "cbSUM";
			this.cbSUM.Size = new System.Drawing.Size(50, 16);
			this.cbSUM.TabIndex = 38;
			this.cbSUM.Text = "Sum";
			this.cbSUM.UseVisualStyleBackColor = true;
			// 
			// cbG1
			// 
			this.cbG1.AutoSize = true;
			this.cbG1.Location = new System.Drawing.Point(258, 478);
			this.cbG1.Name = "cbG1";
			this.cbG1.Size = new System.Drawing.Size(60, 16);
			this.cbG1.TabIndex = 40;
			this.cbG1.Text = "Gain 1";
			this.cbG1.UseVisualStyleBackColor = true;
			// 
			// cbG2
			// 
			this.cbG2.AutoSize = true;
			this.cbG2.Location = new System.Drawing.Point(258, 500);
			this.cbG2.Name = "cbG2";
			this.cbG2.Size = new System.Drawing.Size(60, 16);
			this.cbG2.TabIndex = 41;
			this.cbG2.Text = "Gain 2";
			this.cbG2.UseVisualStyleBackColor = true;
			// 
			// btnAutoSetup
			// 
			this.btnAutoSetup.Location = new System.Drawing.Point(495, 522);
			this.btnAutoSetup.Name = "btnAutoSetup";
			this.btnAutoSetup.Size = new System.Drawing.Size(113, 35);
			this.btnAutoSetup.TabIndex = 43;
			this.btnAutoSetup.Text = "Run Auto Setup";
			this.btnAutoSetup.UseVisualStyleBackColor = true;
			this.btnAutoSetup.Click += new System.EventHandler(this.btnAutoSetup_Click);
			// 
			// cmdbxCamera
			// 
			this.cmdbxCamera.DisplayMember = "0,1,2,3,4";
			this.cmdbxCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmdbxCamera.Items.AddRange(new object[] {
															 "Left Top",
															 "Right Top",
															 "Right Bottom",
															 "Left Bottom"});
			this.cmdbxCamera.Location = new System.Drawing.Point(12, 46);
			this.cmdbxCamera.Name = "cmdbxCamera";
			this.cmdbxCamera.Size = new System.Drawing.Size(121, 20);
			this.cmdbxCamera.TabIndex = 44;
			this.cmdbxCamera.ValueMember = "0,1,2,3,4";
			this.cmdbxCamera.SelectedIndexChanged += new System.EventHandler(this.cmdbxCamera_SelectedIndexChanged);
			// 
			// btnOff
			// 
			this.btnOff.Location = new System.Drawing.Point(258, 46);
			this.btnOff.Name = "btnOff";
			this.btnOff.Size = new System.Drawing.Size(104, 23);
			this.btnOff.TabIndex = 46;
			this.btnOff.Text = "OFF";
			this.btnOff.UseVisualStyleBackColor = true;
			this.btnOff.Click += new System.EventHandler(this.btnOff_Click);
			// 
			// btnOn
			// 
			this.btnOn.Location = new System.Drawing.Point(148, 46);
			this.btnOn.Name = "btnOn";
			this.btnOn.Size = new System.Drawing.Size(104, 23);
			this.btnOn.TabIndex = 45;
			this.btnOn.Text = "ON";
			this.btnOn.UseVisualStyleBackColor = true;
			this.btnOn.Click += new System.EventHandler(this.btnOn_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(691, 12);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(101, 21);
			this.btnClose.TabIndex = 486;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// txtUSB
			// 
			this.txtUSB.Location = new System.Drawing.Point(311, 12);
			this.txtUSB.Name = "txtUSB";
			this.txtUSB.ReadOnly = true;
			this.txtUSB.Size = new System.Drawing.Size(102, 21);
			this.txtUSB.TabIndex = 485;
			// 
			// btnUSB
			// 
			this.btnUSB.Location = new System.Drawing.Point(203, 12);
			this.btnUSB.Name = "btnUSB";
			this.btnUSB.Size = new System.Drawing.Size(101, 21);
			this.btnUSB.TabIndex = 484;
			this.btnUSB.Text = "USB";
			this.btnUSB.UseVisualStyleBackColor = true;
			this.btnUSB.Click += new System.EventHandler(this.btnUSB_Click);
			// 
			// btnSaveNow
			// 
			this.btnSaveNow.Location = new System.Drawing.Point(476, 12);
			this.btnSaveNow.Name = "btnSaveNow";
			this.btnSaveNow.Size = new System.Drawing.Size(101, 21);
			this.btnSaveNow.TabIndex = 483;
			this.btnSaveNow.Text = "Flash Write";
			this.btnSaveNow.UseVisualStyleBackColor = true;
			this.btnSaveNow.Click += new System.EventHandler(this.btnSaveNow_Click);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(584, 12);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(101, 21);
			this.btnReset.TabIndex = 482;
			this.btnReset.Text = "Reset";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// pb1
			// 
			this.pb1.Location = new System.Drawing.Point(12, 376);
			this.pb1.Name = "pb1";
			this.pb1.Size = new System.Drawing.Size(156, 12);
			this.pb1.TabIndex = 487;
			this.pb1.TabStop = false;
			// 
			// pb2
			// 
			this.pb2.Location = new System.Drawing.Point(12, 388);
			this.pb2.Name = "pb2";
			this.pb2.Size = new System.Drawing.Size(156, 12);
			this.pb2.TabIndex = 488;
			this.pb2.TabStop = false;
			// 
			// pb4
			// 
			this.pb4.Location = new System.Drawing.Point(12, 412);
			this.pb4.Name = "pb4";
			this.pb4.Size = new System.Drawing.Size(156, 12);
			this.pb4.TabIndex = 490;
			this.pb4.TabStop = false;
			// 
			// pb3
			// 
			this.pb3.Location = new System.Drawing.Point(12, 400);
			this.pb3.Name = "pb3";
			this.pb3.Size = new System.Drawing.Size(156, 12);
			this.pb3.TabIndex = 489;
			this.pb3.TabStop = false;
			// 
			// pb5
			// 
			this.pb5.Location = new System.Drawing.Point(12, 424);
			this.pb5.Name = "pb5";
			this.pb5.Size = new System.Drawing.Size(156, 12);
			this.pb5.TabIndex = 491;
			this.pb5.TabStop = false;
			// 
			// pb10
			// 
			this.pb10.Location = new System.Drawing.Point(168, 424);
			this.pb10.Name = "pb10";
			this.pb10.Size = new System.Drawing.Size(156, 12);
			this.pb10.TabIndex = 496;
			this.pb10.TabStop = false;
			// 
			// pb9
			// 
			this.pb9.Location = new System.Drawing.Point(168, 412);
			this.pb9.Name = "pb9";
			this.pb9.Size = new System.Drawing.Size(156, 12);
			this.pb9.TabIndex = 495;
			this.pb9.TabStop = false;
			// 
			// pb8
			// 
			this.pb8.Location = new System.Drawing.Point(168, 400);
			this.pb8.Name = "pb8";
			this.pb8.Size = new System.Drawing.Size(156, 12);
			this.pb8.TabIndex = 494;
			this.pb8.TabStop = false;
			// 
			// pb7
			// 
			this.pb7.Location = new System.Drawing.Point(168, 388);
			this.pb7.Name = "pb7";
			this.pb7.Size = new System.Drawing.Size(156, 12);
			this.pb7.TabIndex = 493;
			this.pb7.TabStop = false;
			// 
			// pb6
			// 
			this.pb6.Location = new System.Drawing.Point(168, 376);
			this.pb6.Name = "pb6";
			this.pb6.Size = new System.Drawing.Size(156, 12);
			this.pb6.TabIndex = 492;
			this.pb6.TabStop = false;
			// 
			// pb20
			// 
			this.pb20.Location = new System.Drawing.Point(479, 424);
			this.pb20.Name = "pb20";
			this.pb20.Size = new System.Drawing.Size(156, 12);
			this.pb20.TabIndex = 506;
			this.pb20.TabStop = false;
			// 
			// pb19
			// 
			this.pb19.Location = new System.Drawing.Point(479, 412);
			this.pb19.Name = "pb19";
			this.pb19.Size = new System.Drawing.Size(156, 12);
			this.pb19.TabIndex = 505;
			this.pb19.TabStop = false;
			// 
			// pb18
			// 
			this.pb18.Location = new System.Drawing.Point(479, 400);
			this.pb18.Name = "pb18";
			this.pb18.Size = new System.Drawing.Size(156, 12);
			this.pb18.TabIndex = 504;
			this.pb18.TabStop = false;
			// 
			// pb17
			// 
			this.pb17.Location = new System.Drawing.Point(479, 388);
			this.pb17.Name = "pb17";
			this.pb17.Size = new System.Drawing.Size(156, 12);
			this.pb17.TabIndex = 503;
			this.pb17.TabStop = false;
			// 
			// pb16
			// 
			this.pb16.Location = new System.Drawing.Point(479, 376);
			this.pb16.Name = "pb16";
			this.pb16.Size = new System.Drawing.Size(156, 12);
			this.pb16.TabIndex = 502;
			this.pb16.TabStop = false;
			// 
			// pb15
			// 
			this.pb15.Location = new System.Drawing.Point(324, 424);
			this.pb15.Name = "pb15";
			this.pb15.Size = new System.Drawing.Size(156, 12);
			this.pb15.TabIndex = 501;
			this.pb15.TabStop = false;
			// 
			// pb14
			// 
			this.pb14.Location = new System.Drawing.Point(324, 412);
			this.pb14.Name = "pb14";
			this.pb14.Size = new System.Drawing.Size(156, 12);
			this.pb14.TabIndex = 500;
			this.pb14.TabStop = false;
			// 
			// pb13
			// 
			this.pb13.Location = new System.Drawing.Point(324, 400);
			this.pb13.Name = "pb13";
			this.pb13.Size = new System.Drawing.Size(156, 12);
			this.pb13.TabIndex = 499;
			this.pb13.TabStop = false;
			// 
			// pb12
			// 
			this.pb12.Location = new System.Drawing.Point(324, 388);
			this.pb12.Name = "pb12";
			this.pb12.Size = new System.Drawing.Size(156, 12);
			this.pb12.TabIndex = 498;
			this.pb12.TabStop = false;
			// 
			// pb11
			// 
			this.pb11.Location = new System.Drawing.Point(324, 376);
			this.pb11.Name = "pb11";
			this.pb11.Size = new System.Drawing.Size(156, 12);
			this.pb11.TabIndex = 497;
			this.pb11.TabStop = false;
			// 
			// pb25
			// 
			this.pb25.Location = new System.Drawing.Point(636, 424);
			this.pb25.Name = "pb25";
			this.pb25.Size = new System.Drawing.Size(156, 12);
			this.pb25.TabIndex = 511;
			this.pb25.TabStop = false;
			// 
			// pb24
			// 
			this.pb24.Location = new System.Drawing.Point(636, 412);
			this.pb24.Name = "pb24";
			this.pb24.Size = new System.Drawing.Size(156, 12);
			this.pb24.TabIndex = 510;
			this.pb24.TabStop = false;
			// 
			// pb23
			// 
			this.pb23.Location = new System.Drawing.Point(636, 400);
			this.pb23.Name = "pb23";
			this.pb23.Size = new System.Drawing.Size(156, 12);
			this.pb23.TabIndex = 509;
			this.pb23.TabStop = false;
			// 
			// pb22
			// 
			this.pb22.Location = new System.Drawing.Point(636, 388);
			this.pb22.Name = "pb22";
			this.pb22.Size = new System.Drawing.Size(156, 12);
			this.pb22.TabIndex = 508;
			this.pb22.TabStop = false;
			// 
			// pb21
			// 
			this.pb21.Location = new System.Drawing.Point(636, 376);
			this.pb21.Name = "pb21";
			this.pb21.Size = new System.Drawing.Size(156, 12);
			this.pb21.TabIndex = 507;
			this.pb21.TabStop = false;
			// 
			// btn770iFineLinesOn
			// 
			this.btn770iFineLinesOn.Location = new System.Drawing.Point(12, 347);
			this.btn770iFineLinesOn.Name = "btn770iFineLinesOn";
			this.btn770iFineLinesOn.Size = new System.Drawing.Size(156, 23);
			this.btn770iFineLinesOn.TabIndex = 512;
			this.btn770iFineLinesOn.Text = "Read Sensor Data On";
			this.btn770iFineLinesOn.UseVisualStyleBackColor = true;
			this.btn770iFineLinesOn.Click += new System.EventHandler(this.btn770iFineLinesOn_Click);
			// 
			// cbAutoSetup
			// 
			this.cbAutoSetup.AutoSize = true;
			this.cbAutoSetup.Location = new System.Drawing.Point(495, 496);
			this.cbAutoSetup.Name = "cbAutoSetup";
			this.cbAutoSetup.Size = new System.Drawing.Size(113, 16);
			this.cbAutoSetup.TabIndex = 514;
			this.cbAutoSetup.Text = "Auto Setup Flag";
			this.cbAutoSetup.UseVisualStyleBackColor = true;
			this.cbAutoSetup.CheckedChanged += new System.EventHandler(this.cbAutoSetup_CheckedChanged);
			// 
			// cmdbxGain
			// 
			this.cmdbxGain.DisplayMember = "0,1,2,3,4";
			this.cmdbxGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmdbxGain.FormattingEnabled = true;
			this.cmdbxGain.Items.AddRange(new object[] {
														   "1",
														   "2",
														   "3",
														   "4"});
			this.cmdbxGain.Location = new System.Drawing.Point(258, 454);
			this.cmdbxGain.Name = "cmdbxGain";
			this.cmdbxGain.Size = new System.Drawing.Size(58, 20);
			this.cmdbxGain.TabIndex = 515;
			this.cmdbxGain.ValueMember = "0,1,2,3,4";
			this.cmdbxGain.SelectedIndexChanged += new System.EventHandler(this.cmdbxGain_SelectedIndexChanged);
			// 
			// btn770iFineLinesOff
			// 
			this.btn770iFineLinesOff.Location = new System.Drawing.Point(192, 347);
			this.btn770iFineLinesOff.Name = "btn770iFineLinesOff";
			this.btn770iFineLinesOff.Size = new System.Drawing.Size(156, 23);
			this.btn770iFineLinesOff.TabIndex = 516;
			this.btn770iFineLinesOff.Text = "Read Sensor Data Off";
			this.btn770iFineLinesOff.UseVisualStyleBackColor = true;
			this.btn770iFineLinesOff.Click += new System.EventHandler(this.btn770iFineLinesOff_Click);
			// 
			// frm770i
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(804, 579);
			this.Controls.Add(this.btn770iFineLinesOff);
			this.Controls.Add(this.cmdbxGain);
			this.Controls.Add(this.cbAutoSetup);
			this.Controls.Add(this.btn770iFineLinesOn);
			this.Controls.Add(this.pb25);
			this.Controls.Add(this.pb24);
			this.Controls.Add(this.pb23);
			this.Controls.Add(this.pb22);
			this.Controls.Add(this.pb21);
			this.Controls.Add(this.pb20);
			this.Controls.Add(this.pb19);
			this.Controls.Add(this.pb18);
			this.Controls.Add(this.pb17);
			this.Controls.Add(this.pb16);
			this.Controls.Add(this.pb15);
			this.Controls.Add(this.pb14);
			this.Controls.Add(this.pb13);
			this.Controls.Add(this.pb12);
			this.Controls.Add(this.pb11);
			this.Controls.Add(this.pb10);
			this.Controls.Add(this.pb9);
			this.Controls.Add(this.pb8);
			this.Controls.Add(this.pb7);
			this.Controls.Add(this.pb6);
			this.Controls.Add(this.pb5);
			this.Controls.Add(this.pb4);
			this.Controls.Add(this.pb3);
			this.Controls.Add(this.pb2);
			this.Controls.Add(this.pb1);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.txtUSB);
			this.Controls.Add(this.btnUSB);
			this.Controls.Add(this.btnSaveNow);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.btnOff);
			this.Controls.Add(this.btnOn);
			this.Controls.Add(this.cmdbxCamera);
			this.Controls.Add(this.btnAutoSetup);
			this.Controls.Add(this.cbG2);
			this.Controls.Add(this.cbG1);
			this.Controls.Add(this.cbSUM);
			this.Controls.Add(this.cbP25);
			this.Controls.Add(this.cbP24);
			this.Controls.Add(this.cbP23);
			this.Controls.Add(this.cbP22);
			this.Controls.Add(this.cbP21);
			this.Controls.Add(this.cbP20);
			this.Controls.Add(this.cbP19);
			this.Controls.Add(this.cbP18);
			this.Controls.Add(this.cbP17);
			this.Controls.Add(this.cbP16);
			this.Controls.Add(this.cbP15);
			this.Controls.Add(this.cbP14);
			this.Controls.Add(this.cbP13);
			this.Controls.Add(this.cbP12);
			this.Controls.Add(this.cbP11);
			this.Controls.Add(this.cbP10);
			this.Controls.Add(this.cbP9);
			this.Controls.Add(this.cbP8);
			this.Controls.Add(this.cbP7);
			this.Controls.Add(this.cbP6);
			this.Controls.Add(this.cbP5);
			this.Controls.Add(this.cbP4);
			this.Controls.Add(this.cbP3);
			this.Controls.Add(this.cbP2);
			this.Controls.Add(this.cbP1);
			this.Controls.Add(this.btnUpdateSetup);
			this.Controls.Add(this.btnGetCurrentSetup);
			this.Controls.Add(this.pbGraph);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frm770i";
			this.Text = "Sensor Configuration";
			this.Load += new System.EventHandler(this.frm770i_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm770i_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm770i_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pbGraph)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb25)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb24)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb23)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb22)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb21)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		#region Button Click Events
		/// <summary>
		/// Writes 0.0 through SetDataUser to module 0xE0, mode 18. btnReset_Click and
		/// btnClose_Click issue the same write when the user accepts their save prompt.
		/// </summary>
		private void btnSaveNow_Click(object sender, System.EventArgs e)
		{
			hgData SaveFlashData = hgUSB.FindData( 0xE0,18 );
			SaveFlashData.SetDataUser( 0.0 );
		}

		/// <summary>
		/// Prompts only while hgUSB.NeedToWriteFlash is set. If the user answers yes, the mode-18
		/// write is issued first. Whatever the answer, it then writes 0.0 to module 0xE0, mode 16.
		/// </summary>
		private void btnReset_Click(object sender, System.EventArgs e)
		{
			if ( hgUSB.NeedToWriteFlash == true )
			{
				if ( MessageBox.Show( "You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)== DialogResult.Yes )
				{
					hgData SaveFlashData = hgUSB.FindData( 0xE0,18 );
					SaveFlashData.SetDataUser( 0.0 );
				}
			}
			hgData ResetData = hgUSB.FindData( 0xE0,16 );
			ResetData.SetDataUser( 0.0 );
		}

		/// <summary>
		/// Toggles using the last cached Data of entry 0xF0/0x91: 0 becomes a write of 1, and any
		/// other value becomes a write of 0. The new state shows in txtUSB when the entry comes
		/// back through IncommingDataHandler.
		/// </summary>
		private void btnUSB_Click(object sender, System.EventArgs e)
		{
			hgData USBReceiver = hgUSB.FindData( 0xF0,0x91 );
			if ( USBReceiver.Data == 0 )
				USBReceiver.SetDataUser( 1.0 );
			else
				USBReceiver.SetDataUser( 0.0 );
		}
		#endregion

		/// <summary>
		/// Same save prompt as btnReset_Click. Close then raises FormClosing, which stops every
		/// stream, and FormClosed, which unsubscribes from hgUSB.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			if ( hgUSB.NeedToWriteFlash == true )
			{
				if ( MessageBox.Show( "You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)== DialogResult.Yes )
				{
					hgData SaveFlashData = hgUSB.FindData( 0xE0,18 );
					SaveFlashData.SetDataUser( 0.0 );
				}
			}
			this.Close();
		}

		#region Event handlers
		private void IncommingStartStopHandler(Object sender, hgData e)
		{
		}
		/// <summary>
		/// Receives every entry update from hgUSB and dispatches it on module, then mode. Controls
		/// are touched only through the Invoke helpers, so the handler works from any thread. For
		/// the line modes it accepts any of the four event modules, not only the selected one.
		/// </summary>
		private void IncommingDataHandler(Object sender, hgData e)
		{
			hgData data1, data2, data3, data4, data5;
			byte module = e.Module;
			switch (module)
			{
				//
				// USB
				//
				case 0xF0:
					byte mode = e.Mode;
					//
					// status
					//
					if ( mode == 0x91 )
					{
						// The text shows the value and the colour shows the status. For example,
						// Data 1 with Received status gives "ON" in green; the same value with any
						// other status gives "ON" in blue.
						if ( e.Status == DataStatusType.Received )
						{
							if ( e.Data == 0 )
							{
								SetTextInvoke( txtUSB, "OFF", Color.Green );
							}
							else
							{
								SetTextInvoke( txtUSB, "ON", Color.Green );
							}
						}
						else
						{
							if ( e.Data == 0 )
							{
								SetTextInvoke( txtUSB, "OFF", Color.Blue );
							}
							else
							{
								SetTextInvoke( txtUSB, "ON", Color.Blue );
							}
						}
					}
					break;
				//
				// setup
				//
				case 0xF5:
				case 0xF6:
				case 0xF7:
				case 0xF8:
					//
					// read Screen check information
					//
					mode = e.Mode;
					switch (mode)
					{
						// Mode 0x76 carries the selection mask as a double. SetSetupValueScreen
						// unpacks it into the checkboxes and cmdbxGain.
						case 0x76:
							if ( e.Status == DataStatusType.Received )
							{
								SetSetupValueScreen ( e.Data );
							}
							break;
						//
						// read auto setup flag
						//
						case 0x77:
							// Any nonzero value checks the box. If the state changes,
							// cbAutoSetup_CheckedChanged sends the same value back to mode 0x77.
							if ( e.Status == DataStatusType.Received )
							{
								if ( e.Data == 0 )
									SetCheckBoxInvoke (cbAutoSetup, false);
								else
									SetCheckBoxInvoke (cbAutoSetup, true);
							}
							break;
					}
					break;

				case 0xE5:
				case 0xE6:
				case 0xE7:
				case 0xE8:

					mode = e.Mode;
					switch ( mode )
					{
						// For each line mode 0x51..0x55, the handler marks the line as arrived and
						// stops that mode on the selected camera's event module, so each line is
						// taken once per cycle. The stop goes to CamEventModule, not to e.Module.
						case 0x51:
							if ( e.Status == DataStatusType.Received )
							{
								b5Lines1 = true;
								data1 = hgUSB.FindData( CamEventModule, 0x51 );
								data1.SendRequestStartStop ( 0 );//stop
							}
							break;
						case 0x52:
							if ( e.Status == DataStatusType.Received )
							{
								b5Lines2 = true;
								data2 = hgUSB.FindData( CamEventModule, 0x52 );
								data2.SendRequestStartStop ( 0 );//stop
							}
							break;
						case 0x53:
							if ( e.Status == DataStatusType.Received )
							{
								b5Lines3 = true;
								data3 = hgUSB.FindData( CamEventModule, 0x53 );
								data3.SendRequestStartStop ( 0 );//stop
							}
							break;
						case 0x54:
							if ( e.Status == DataStatusType.Received )
							{
								b5Lines4 = true;
								data4 = hgUSB.FindData( CamEventModule, 0x54 );
								data4.SendRequestStartStop ( 0 );//stop
							}
							break;
						case 0x55:
							if ( e.Status == DataStatusType.Received )
							{
								b5Lines5 = true;
								data5 = hgUSB.FindData( CamEventModule, 0x55 );
								data5.SendRequestStartStop ( 0 );//stop
							}
							break;
					}
					break;
				case 0xF1:
					break;
				case 0xF2:
					break;
				case 0xF3:
					break;
				case 0xF4:
					break;
			}
			// When all five lines are in during an active cycle, the Off handler clears Read5Lines
			// and stops mode 0x50. Setting Read5Lines back to true straight afterwards leaves all
			// six flags true. The next timer tick then sees the restart condition, calls
			// btn770iFineLinesOn_Click and starts a new cycle.
			if (Read5Lines && b5Lines1 && b5Lines2 && b5Lines3 && b5Lines4 && b5Lines5)
            {
                btn770iFineLinesOff_Click(null, null);
                Read5Lines = true;
            }
        }
		#endregion
		#region Initialization

		/// <summary>
		/// Clears the cycle flags and hides cbG1, cbG2 and cbSUM; cmdbxGain drives the gain boxes,
		/// and the SUM bit only round-trips through the mask. It asks for the USB status, selects
		/// camera 0, then builds the bitmaps and pens used by the drawing methods.
		/// </summary>
		private void frm770i_Load(object sender, System.EventArgs e)
		{
            Read5Lines = false;
            b5Lines1 = false;
            b5Lines2 = false;
            b5Lines3 = false;
            b5Lines4 = false;
            b5Lines5 = false;

            cbG1.Visible = false;
			cbG2.Visible = false;
			cbSUM.Visible = false;

			// Its reply comes back through IncommingDataHandler, case 0xF0/0x91, which fills
			// txtUSB.
			hgUSB.SendRequest( (byte) 0xF0, 0x91 );
			// Changing the index from -1 to 0 raises cmdbxCamera_SelectedIndexChanged. That sets
			// the modules to 0xE5/0xF5, stops all streams and requests the current setup.
			cmdbxCamera.SelectedIndex = 0;
			// Graph bitmaps are 256 rows high, so a sample 0..255 maps straight to y = 255 -
			// value.
			GridMap		= new Bitmap ( 1024, 256 );
			GraphMap	= new Bitmap ( 1024, 256 );
			GpMap		= new Bitmap ( 156, 12 );
			Gp1			= new Bitmap ( 156, 12 );
			Gp2			= new Bitmap ( 156, 12 );
			Gp3			= new Bitmap ( 156, 12 );
			Gp4			= new Bitmap ( 156, 12 );
			Gp5			= new Bitmap ( 156, 12 );
			Gp6			= new Bitmap ( 156, 12 );
			Gp7			= new Bitmap ( 156, 12 );
			Gp8			= new Bitmap ( 156, 12 );
			Gp9			= new Bitmap ( 156, 12 );
			Gp10			= new Bitmap ( 156, 12 );
			Gp11			= new Bitmap ( 156, 12 );
			Gp12			= new Bitmap ( 156, 12 );
			Gp13			= new Bitmap ( 156, 12 );
			Gp14			= new Bitmap ( 156, 12 );
			Gp15			= new Bitmap ( 156, 12 );
			Gp16			= new Bitmap ( 156, 12 );
			Gp17			= new Bitmap ( 156, 12 );
			Gp18			= new Bitmap ( 156, 12 );
			Gp19			= new Bitmap ( 156, 12 );
			Gp20			= new Bitmap ( 156, 12 );
			Gp21			= new Bitmap ( 156, 12 );
			Gp22			= new Bitmap ( 156, 12 );
			Gp23			= new Bitmap ( 156, 12 );
			Gp24			= new Bitmap ( 156, 12 );
			Gp25			= new Bitmap ( 156, 12 );
			BlackPen = new Pen( Color.Black );
			RedPen = new Pen( Color.Red );
			Red2Pen = new Pen(Color.LightPink  );
			BluePen = new Pen( Color.Blue );
			Blue2Pen = new Pen(Color.FromArgb ( 100, Color.Blue )  );
			FramePen = new Pen(Color.LightPink  );
			SelectedPen = new Pen(Color.Cyan  );
			Graphics g = Graphics.FromImage( GridMap );
			g.Clear ( Color.White );
			// Pairs of vertical lines mark the panel edges 0-155, 156-311, 312-467, 468-623 and
			// 624-779. The DrawGraph segments land inside them, at x 1..154, 157..310, 313..466,
			// 469..622 and 625..778.
			g.DrawLine (Red2Pen, 0,0, 0,255 );
			g.DrawLine (Red2Pen, 155,0, 155,255 );
			g.DrawLine (Red2Pen, 156,0, 156,255 );
			g.DrawLine (Red2Pen, 311,0, 311,255 );
			g.DrawLine (Red2Pen, 312,0, 312,255 );
			g.DrawLine (Red2Pen, 467,0, 467,255 );
			g.DrawLine (Red2Pen, 468,0, 468,255 );
			g.DrawLine (Red2Pen, 623,0, 623,255 );
			g.DrawLine (Red2Pen, 624,0, 624,255 );
			g.DrawLine (Red2Pen, 779,0, 779,255 );
			g.DrawLine (Red2Pen, 0,0, 779,0 );
			g.DrawLine (Red2Pen, 0,255, 779,255 );
			g.Dispose ();
			// Strip template: black inside, with a pink frame on all four edges of the 156x12
			// area.
			g = Graphics.FromImage( GpMap );
			g.Clear ( Color.Black );
			g.DrawLine (FramePen, 0,0, 155,0 );
			g.DrawLine (FramePen, 0,11, 155,11 );
			g.DrawLine (FramePen, 0,0, 0,11 );
			g.DrawLine (FramePen, 155,0, 155,11 );
			g.Dispose ();
			// Shows the empty grid until the first tick replaces it with a plotted frame.
			pbGraph.Image = GridMap;
		}

		/// <summary>
		/// Removes both handlers and clears the main form's reference, ignoring any exception.
		/// Removing with a new delegate works because delegates compare equal by target and method.
		/// </summary>
		private void frm770i_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try
			{
				hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);
				hgUSB.OnDataStartStop -= new DataStartStopEventHandler(IncommingStartStopHandler);
				hgFrmMain.hgFrm770i = null;
			}
			catch
			{
			}
		}
		#endregion

		/// <summary>
		/// Stops mode 0x20, the stream plotted by DrawGraph, on the selected camera.
		/// </summary>
		private void btnOff_Click(object sender, System.EventArgs e)
		{
			hgData data = hgUSB.FindData( CamEventModule, 0x20  );
			data.SendRequestStartStop( 0 );
		}

		/// <summary>
		/// Starts mode 0x20 on the selected camera. DrawGraph plots the mode-0x20 entry of
		/// whichever camera cmdbxCamera shows.
		/// </summary>
		private void btnOn_Click(object sender, System.EventArgs e)
		{
			hgData data = hgUSB.FindData( CamEventModule , 0x20 );
			data.SendRequestStartStop( 1 );
		}

		/// <summary>
		/// Checks the restart condition first, then redraws. The condition holds only after
		/// IncommingDataHandler has seen all five lines and set Read5Lines again, so the restart
		/// clears the line flags before the strips are drawn.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (Read5Lines && b5Lines1 && b5Lines2 && b5Lines3 && b5Lines4 && b5Lines5)
            {
                btn770iFineLinesOn_Click(null, null);
            }
            DrawGraph();
			DrawP1();
			DrawP2();
			DrawP3();
			DrawP4();
			DrawP5();
			DrawP6();
			DrawP7();
			DrawP8();
			DrawP9();
			DrawP10();
			DrawP11();
			DrawP12();
			DrawP13();
			DrawP14();
			DrawP15();
			DrawP16();
			DrawP17();
			DrawP18();
			DrawP19();
			DrawP20();
			DrawP21();
			DrawP22();
			DrawP23();
			DrawP24();
			DrawP25();
		}
		#region Draw
		/// <summary>
		/// Strip n takes its mode from row (n-1)%5, giving 0x51+row, and its samples from column
		/// (n-1)/5, giving indexes 14+154*col to 167+154*col. For example, P12 has row 1, so it
		/// reads mode 0x52, and column 2, so it reads samples 322..475. Each sample becomes a gray
		/// column at x 1..154 in a fresh clone of GpMap. Color.FromArgb needs values 0..255 and
		/// throws otherwise. LongData must hold at least 168 entries here, and 784 for P21..P25.
		/// </summary>
		void DrawP1(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x51 );
			Gp1 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp1 );
			// With no data the strip keeps the template's black fill and pink frame.
			if (data.LongData != null){
				for (int I = 14; I <= 167; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-13, 1, I-13, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP1.Checked == true )
			{
				// The cyan lines lie on the same four edges as the pink frame and cover it
				// completely.
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			// The PictureBox is given the new clone on every tick.
			pb1.Image = Gp1;
		}
		/// <summary>
		/// Row 2, column 1: mode 0x52, samples 14..167.
		/// </summary>
		void DrawP2(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x52 );
			Gp2 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp2 );
			if (data.LongData != null){
				for (int I = 14; I <= 167; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-13, 1, I-13, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP2.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb2.Image = Gp2;
		}
		/// <summary>
		/// Row 3, column 1: mode 0x53, samples 14..167.
		/// </summary>
		void DrawP3(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x53 );
			Gp3 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp3 );
			if (data.LongData != null){
				for (int I = 14; I <= 167; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-13, 1, I-13, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP3.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb3.Image = Gp3;
		}
		/// <summary>
		/// Row 4, column 1: mode 0x54, samples 14..167.
		/// </summary>
		void DrawP4(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x54 );
			Gp4 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp4 );
			if (data.LongData != null){
				for (int I = 14; I <= 167; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-13, 1, I-13, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP4.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb4.Image = Gp4;
		}
		/// <summary>
		/// Row 5, column 1: mode 0x55, samples 14..167.
		/// </summary>
		void DrawP5(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x55 );
			Gp5 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp5 );
			if (data.LongData != null){
				for (int I = 14; I <= 167; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-13, 1, I-13, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP5.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb5.Image = Gp5;
		}
		/// <summary>
		/// Row 1, column 2: mode 0x51, samples 168..321. x = I-167 maps them to 1..154.
		/// </summary>
		void DrawP6(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x51 );
			Gp6 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp6 );
			if (data.LongData != null){
				for (int I = 168; I <= 321; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-167, 1, I-167, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP6.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb6.Image = Gp6;
		}
		/// <summary>
		/// Row 2, column 2: mode 0x52, samples 168..321.
		/// </summary>
		void DrawP7(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x52 );
			Gp7 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp7 );
			if (data.LongData != null){
				for (int I = 168; I <= 321; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-167, 1, I-167, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP7.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb7.Image = Gp7;
		}
		/// <summary>
		/// Row 3, column 2: mode 0x53, samples 168..321.
		/// </summary>
		void DrawP8(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x53 );
			Gp8 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp8 );
			if (data.LongData != null){
				for (int I = 168; I <= 321; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-167, 1, I-167, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP8.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb8.Image = Gp8;
		}
		/// <summary>
		/// Row 4, column 2: mode 0x54, samples 168..321.
		/// </summary>
		void DrawP9(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x54 );
			Gp9 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp9 );
			if (data.LongData != null){
				for (int I = 168; I <= 321; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-167, 1, I-167, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP9.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb9.Image = Gp9;
		}
		/// <summary>
		/// Row 5, column 2: mode 0x55, samples 168..321.
		/// </summary>
		void DrawP10(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x55 );
			Gp10 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp10 );
			if (data.LongData != null){
				for (int I = 168; I <= 321; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-167, 1, I-167, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP10.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb10.Image = Gp10;
		}
		/// <summary>
		/// Row 1, column 3: mode 0x51, samples 322..475. x = I-321 maps them to 1..154.
		/// </summary>
		void DrawP11(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x51 );
			Gp11 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp11 );
			if (data.LongData != null){
				for (int I = 322; I <= 475; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-321, 1, I-321, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP11.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb11.Image = Gp11;
		}
		/// <summary>
		/// Row 2, column 3: mode 0x52, samples 322..475.
		/// </summary>
		void DrawP12(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x52 );
			Gp12 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp12 );
			if (data.LongData != null){
				for (int I = 322; I <= 475; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-321, 1, I-321, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP12.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb12.Image = Gp12;
		}
		/// <summary>
		/// Row 3, column 3: mode 0x53, samples 322..475.
		/// </summary>
		void DrawP13(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x53 );
			Gp13 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp13 );
			if (data.LongData != null){
				for (int I = 322; I <= 475; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-321, 1, I-321, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP13.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb13.Image = Gp13;
		}
		/// <summary>
		/// Row 4, column 3: mode 0x54, samples 322..475.
		/// </summary>
		void DrawP14(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x54 );
			Gp14 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp14 );
			if (data.LongData != null){
				for (int I = 322; I <= 475; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-321, 1, I-321, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP14.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb14.Image = Gp14;
		}
		/// <summary>
		/// Row 5, column 3: mode 0x55, samples 322..475.
		/// </summary>
		void DrawP15(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x55 );
			Gp15 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp15 );
			if (data.LongData != null){
				for (int I = 322; I <= 475; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-321, 1, I-321, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP15.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb15.Image = Gp15;
		}
		/// <summary>
		/// Row 1, column 4: mode 0x51, samples 476..629. x = I-475 maps them to 1..154.
		/// </summary>
		void DrawP16(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x51 );
			Gp16 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp16 );
			if (data.LongData != null){
				for (int I = 476; I <= 629; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-475, 1, I-475, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP16.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb16.Image = Gp16;
		}
		/// <summary>
		/// Row 2, column 4: mode 0x52, samples 476..629.
		/// </summary>
		void DrawP17(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x52 );
			Gp17 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp17 );
			if (data.LongData != null){
				for (int I = 476; I <= 629; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-475, 1, I-475, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP17.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb17.Image = Gp17;
		}
		/// <summary>
		/// Row 3, column 4: mode 0x53, samples 476..629.
		/// </summary>
		void DrawP18(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x53 );
			Gp18 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp18 );
			if (data.LongData != null){
				for (int I = 476; I <= 629; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-475, 1, I-475, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP18.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb18.Image = Gp18;
		}
		/// <summary>
		/// Row 4, column 4: mode 0x54, samples 476..629.
		/// </summary>
		void DrawP19(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x54 );
			Gp19 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp19 );
			if (data.LongData != null){
				for (int I = 476; I <= 629; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-475, 1, I-475, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP19.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb19.Image = Gp19;
		}
		/// <summary>
		/// Row 5, column 4: mode 0x55, samples 476..629.
		/// </summary>
		void DrawP20(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x55 );
			Gp20 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp20 );
			if (data.LongData != null){
				for (int I = 476; I <= 629; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-475, 1, I-475, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP20.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb20.Image = Gp20;
		}
		/// <summary>
		/// Row 1, column 5: mode 0x51, samples 630..783. x = I-629 maps them to 1..154. LongData
		/// needs at least 784 entries.
		/// </summary>
		void DrawP21(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x51 );
			Gp21 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp21 );
			if (data.LongData != null){
				for (int I = 630; I <= 783; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-629, 1, I-629, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP21.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb21.Image = Gp21;
		}
		/// <summary>
		/// Row 2, column 5: mode 0x52, samples 630..783.
		/// </summary>
		void DrawP22(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x52 );
			Gp22 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp22 );
			if (data.LongData != null){
				for (int I = 630; I <= 783; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-629, 1, I-629, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP22.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb22.Image = Gp22;
		}
		/// <summary>
		/// Row 3, column 5: mode 0x53, samples 630..783.
		/// </summary>
		void DrawP23(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x53 );
			Gp23 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp23 );
			if (data.LongData != null){
				for (int I = 630; I <= 783; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-629, 1, I-629, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP23.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb23.Image = Gp23;
		}
		/// <summary>
		/// Row 4, column 5: mode 0x54, samples 630..783.
		/// </summary>
		void DrawP24(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x54 );
			Gp24 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp24 );
			if (data.LongData != null){
				for (int I = 630; I <= 783; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-629, 1, I-629, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP24.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb24.Image = Gp24;
		}
		/// <summary>
		/// Row 5, column 5: mode 0x55, samples 630..783.
		/// </summary>
		void DrawP25(){
			hgData data;
			data = hgUSB.FindData( CamEventModule, 0x55 );
			Gp25 = ( System.Drawing.Bitmap ) GpMap.Clone ();
			Graphics g = Graphics.FromImage( Gp25 );
			if (data.LongData != null){
				for (int I = 630; I <= 783; I++ ){
					Color c = Color.FromArgb ( (int)data.LongData[I], (int)data.LongData[I], (int)data.LongData[I] );
					System.Drawing.Pen p = new Pen (c  );
					g.DrawLine (p, I-629, 1, I-629, 10 );
				}
			}
			//
			// Selected
			//
			if ( cbP25.Checked == true )
			{
				g.DrawLine (SelectedPen, 0,0, 155,0 );
				g.DrawLine (SelectedPen, 0,11, 155,11 );
				g.DrawLine (SelectedPen, 0,0, 0,11 );
				g.DrawLine (SelectedPen, 155,0, 155,11 );
			}
			g.Dispose ();
			pb25.Image = Gp25;
		}
		#endregion
		/// <summary>
		/// Plots the selected camera's mode-0x20 samples as five separate polylines on a fresh
		/// clone of GridMap. The camera index picks 0xE5..0xE8 with the same mapping as
		/// CamEventModule but reads the combo directly. Index -1 or any other value falls back to
		/// 0xE5.
		/// </summary>
		void DrawGraph(){
			hgData data;
			int	Index = cmdbxCamera.SelectedIndex;
			// The previous frame is disposed before the field is replaced, so each tick keeps only
			// one GraphMap.
			GraphMap.Dispose ();
			GraphMap = ( System.Drawing.Bitmap ) GridMap.Clone ();
			Graphics g = Graphics.FromImage( GraphMap );
			hgData data0 = hgUSB.FindData( 0xE5, 0x20 );
			hgData data1 = hgUSB.FindData( 0xE6, 0x20 );
			hgData data2 = hgUSB.FindData( 0xE7, 0x20 );
			hgData data3 = hgUSB.FindData( 0xE8, 0x20 );

			switch (Index)
			{
				case  0:
				data = data0;
					break;
				case 1:
					data = data1;
					break;
				case 2:
					data = data2;
					break;
				case 3:
					data = data3;
					break;
				default:
					data = data0;
					break;
			}

			// Segment 1 joins samples 14..167 pairwise. x = I-13 gives 1..154, and y = 255 - value
			// puts 0 on the bottom row and 255 on the top row. Each loop stops one short of its
			// last sample because it draws to I+1.
			for (int I = 14; I <167; I++ ){
				if (data.LongData != null){
					g.DrawLine(BluePen,
						I-13, 255-data.LongData[I],
						I+1-13, 255-data.LongData[I+1]);
				}
			}
			// The offsets shrink by 2 per segment (-11, -9, -7, -5), which shifts each segment
			// into its own panel. Here 168-11 = 157 and 321-11 = 310, inside the 156..311 borders.
			// Samples 167 and 168 are never joined, which leaves a gap at each border.
			for (int I = 168; I <321; I++ ){
				if (data.LongData != null){
					g.DrawLine(BluePen,
						I-11, 255-data.LongData[I],
						I+1-11, 255-data.LongData[I+1]);
				}
			}
			for (int I = 322; I <475; I++ ){
				if (data.LongData != null){
					g.DrawLine(BluePen,
						I-9, 255-data.LongData[I],
						I+1-9, 255-data.LongData[I+1]);
				}
			}
			for (int I = 476; I <629; I++ ){
				if (data.LongData != null){
					g.DrawLine(BluePen,
						I-7, 255-data.LongData[I],
						I+1-7, 255-data.LongData[I+1]);
				}
			}
			for (int I = 630; I <783; I++ ){
				if (data.LongData != null){
					g.DrawLine(BluePen,
						I-5, 255-data.LongData[I],
						I+1-5, 255-data.LongData[I+1]);
				}
			}
			g.Dispose ();
			pbGraph.Image = GraphMap;
		}

		#region "Event Handlers"
		/// <summary>
		/// Ends the five-line cycle and stops mode 0x50, then asks the data module for 0x76 and
		/// 0x77. The replies update the checkboxes through IncommingDataHandler.
		/// </summary>
		private void btnGetCurrentSetup_Click(object sender, System.EventArgs e)
		{
            Read5Lines = false;

            hgData data;
			data = hgUSB.FindData( CamEventModule , 0x50 );
			data.SendRequestStartStop ( 0 );

			data = hgUSB.FindData( CamDataModule , 0x76 );
			data.SendRequest ( );

			data = hgUSB.FindData( CamDataModule , 0x77 );
			data.SendRequest ( );

		}

		/// <summary>
		/// Packs the screen selection into one value. P1..P25 become bits 0..24, Gain 1 bit 25,
		/// Gain 2 bit 26 and Sum bit 27. For example, P1, P3 and Gain 2 checked give 0x1 | 0x4 |
		/// 0x04000000 = 0x04000005 = 67108869.
		/// </summary>
		private double GetSetupValueScreen( )
		{
			uint InitScreenOption;

			InitScreenOption = 0;
			if ( cbP1.Checked == true )
				InitScreenOption |= 0x00000001;
			if ( cbP2.Checked == true )
				InitScreenOption |= 0x00000002;
			if ( cbP3.Checked == true )
				InitScreenOption |= 0x00000004;
			if ( cbP4.Checked == true )
				InitScreenOption |= 0x00000008;
			if ( cbP5.Checked == true )
				InitScreenOption |= 0x00000010;
			if ( cbP6.Checked == true )
				InitScreenOption |= 0x00000020;
			if ( cbP7.Checked == true )
				InitScreenOption |= 0x00000040;
			if ( cbP8.Checked == true )
				InitScreenOption |= 0x00000080;
			if ( cbP9.Checked == true )
				InitScreenOption |= 0x00000100;
			if ( cbP10.Checked == true )
				InitScreenOption |= 0x00000200;
			if ( cbP11.Checked == true )
				InitScreenOption |= 0x00000400;
			if ( cbP12.Checked == true )
				InitScreenOption |= 0x00000800;
			if ( cbP13.Checked == true )
				InitScreenOption |= 0x00001000;
			if ( cbP14.Checked == true )
				InitScreenOption |= 0x00002000;
			if ( cbP15.Checked == true )
				InitScreenOption |= 0x00004000;
			if ( cbP16.Checked == true )
				InitScreenOption |= 0x00008000;
			if ( cbP17.Checked == true )
				InitScreenOption |= 0x00010000;
			if ( cbP18.Checked == true )
				InitScreenOption |= 0x00020000;
			if ( cbP19.Checked == true )
				InitScreenOption |= 0x00040000;
			if ( cbP20.Checked == true )
				InitScreenOption |= 0x00080000;
			if ( cbP21.Checked == true )
				InitScreenOption |= 0x00100000;
			if ( cbP22.Checked == true )
				InitScreenOption |= 0x00200000;
			if ( cbP23.Checked == true )
				InitScreenOption |= 0x00400000;
			if ( cbP24.Checked == true )
				InitScreenOption |= 0x00800000;
			if ( cbP25.Checked == true )
				InitScreenOption |= 0x01000000;
			if ( cbG1.Checked == true )
				InitScreenOption |= 0x02000000;
			if ( cbG2.Checked == true )
				InitScreenOption |= 0x04000000;
			if ( cbSUM.Checked == true )
				InitScreenOption |= 0x08000000;
			// The mask uses at most 28 bits, so the double holds it exactly.
			return ( (double) InitScreenOption );
		}

		/// <summary>
		/// Inverse of GetSetupValueScreen. It casts the received double to uint and sets each
		/// checkbox from its bit. It then derives the cmdbxGain index as 2*bit25 + bit26; for
		/// example, 0x06000000 has both bits set and gives index 3.
		/// </summary>
		private void SetSetupValueScreen( double value)
		{
			uint val;
			val = (uint) value;
			SetCheckBoxInvoke ( cbP1, GetBitValue(val ,0 ) );
			SetCheckBoxInvoke ( cbP2, GetBitValue(val ,1 ));
			SetCheckBoxInvoke ( cbP3, GetBitValue(val ,2 ));
			SetCheckBoxInvoke ( cbP4, GetBitValue(val ,3 ));
			SetCheckBoxInvoke ( cbP5, GetBitValue(val ,4 ));
			SetCheckBoxInvoke ( cbP6, GetBitValue(val ,5 ));
			SetCheckBoxInvoke ( cbP7, GetBitValue(val ,6 ));
			SetCheckBoxInvoke ( cbP8, GetBitValue(val ,7 ));
			SetCheckBoxInvoke ( cbP9, GetBitValue(val ,8 ));
			SetCheckBoxInvoke ( cbP10, GetBitValue(val ,9 ));
			SetCheckBoxInvoke ( cbP11, GetBitValue(val ,10 ));
			SetCheckBoxInvoke ( cbP12, GetBitValue(val ,11 ));
			SetCheckBoxInvoke ( cbP13, GetBitValue(val ,12 ));
			SetCheckBoxInvoke ( cbP14, GetBitValue(val ,13 ));
			SetCheckBoxInvoke ( cbP15, GetBitValue(val ,14 ));
			SetCheckBoxInvoke ( cbP16, GetBitValue(val ,15 ));
			SetCheckBoxInvoke ( cbP17, GetBitValue(val ,16 ));
			SetCheckBoxInvoke ( cbP18, GetBitValue(val ,17 ));
			SetCheckBoxInvoke ( cbP19, GetBitValue(val ,18 ));
			SetCheckBoxInvoke ( cbP20, GetBitValue(val ,19 ));
			SetCheckBoxInvoke ( cbP21, GetBitValue(val ,20 ));
			SetCheckBoxInvoke ( cbP22, GetBitValue(val ,21 ));
			SetCheckBoxInvoke ( cbP23, GetBitValue(val ,22 ));
			SetCheckBoxInvoke ( cbP24, GetBitValue(val ,23 ));
			SetCheckBoxInvoke ( cbP25, GetBitValue(val ,24 ));
			SetCheckBoxInvoke ( cbG1, GetBitValue(val ,25 ));
			SetCheckBoxInvoke ( cbG2, GetBitValue(val ,26 ));
			SetCheckBoxInvoke ( cbSUM, GetBitValue(val ,27 ));
			// The combo change raises cmdbxGain_SelectedIndexChanged, which sets cbG1/cbG2 again
			// to the same bits.
			if(GetBitValue(val ,25 ) == true)
			{
				if(GetBitValue(val ,26 ) == true)
				{
					SetComboBoxInvoke (cmdbxGain, 3 );
				}
				else
				{
					SetComboBoxInvoke (cmdbxGain, 2 );
				}
			}
			else
			{
				if(GetBitValue(val ,26 ) == true)
				{
					SetComboBoxInvoke (cmdbxGain, 1 );
				}
				else
				{
					SetComboBoxInvoke (cmdbxGain, 0 );
				}
			}
		}
		/// <summary>
		/// Returns whether bit bit_index of value is set. Callers use indexes 0..27 only.
		/// </summary>
		private bool GetBitValue( uint value, int bit_index)
		{
			if ( (value & (1<<bit_index)) > 0 )
			{
				return ( true );
			}
			return ( false );

		}
		/// <summary>
		/// Sends the packed selection mask to 0x76 and the auto-setup flag as 1.0 or 0.0 to 0x77,
		/// both on the selected camera's data module.
		/// </summary>
		private void btnUpdateSetup_Click(object sender, System.EventArgs e)
		{
			double dvalue;
			hgData data;

			dvalue = GetSetupValueScreen ();
			data = hgUSB.FindData( CamDataModule , 0x76 );
			data.SetDataUser ( dvalue );
			data = hgUSB.FindData( CamDataModule , 0x77 );
			if ( cbAutoSetup.Checked == true )
				data.SetDataUser ( 1.0);
			else
				data.SetDataUser ( 0.0);
		}
		#endregion

		private void checkBox12_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Stops the 0x20 graph stream first. It clears the five line flags before starting mode
		/// 0x50, so only lines arriving after this point count toward the cycle. timer1_Tick calls
		/// it with null arguments to restart the cycle.
		/// </summary>
		private void btn770iFineLinesOn_Click(object sender, System.EventArgs e)
		{
			hgData data;
            data = hgUSB.FindData(CamEventModule, 0x20);
            data.SendRequestStartStop(0);

            Read5Lines = true;
            b5Lines1 = false;
            b5Lines2 = false;
            b5Lines3 = false;
            b5Lines4 = false;
            b5Lines5 = false;

            data = hgUSB.FindData(CamEventModule, 0x50);
            data.SendRequestStartStop(1);
        }

		/// <summary>
		/// Clears Read5Lines and stops mode 0x50. When IncommingDataHandler calls it, the handler
		/// sets Read5Lines back to true straight afterwards.
		/// </summary>
		private void btn770iFineLinesOff_Click(object sender, System.EventArgs e)
		{
            Read5Lines = false;
            hgData data;
            data = hgUSB.FindData(CamEventModule, 0x50);
            data.SendRequestStartStop(0);
        }

		/// <summary>
		/// Writes the flag on every change of state, including changes made by IncommingDataHandler
		/// when a 0x77 reply arrives.
		/// </summary>
		private void cbAutoSetup_CheckedChanged(object sender, System.EventArgs e)
		{
			hgData data;
			data = hgUSB.FindData( CamDataModule , 0x77 );
			if ( cbAutoSetup.Checked == true )
				data.SetDataUser ( 1.0);
			else
				data.SetDataUser ( 0.0);
		}

		/// <summary>
		/// Starts mode 0x56 on the selected event module, then requests 0x76 and 0x77 so the screen
		/// reflects what the device reports.
		/// </summary>
		private void btnAutoSetup_Click(object sender, System.EventArgs e)
		{
			hgData data;
			data = hgUSB.FindData( CamEventModule , 0x56 );
			data.SendRequestStartStop ( 1 );
			hgUSB.SendRequest ( CamDataModule, 0x76 );
			hgUSB.SendRequest ( CamDataModule, 0x77 );
		}

		/// <summary>
		/// Inverse of the gain mapping in SetSetupValueScreen: index 0 clears both boxes, 1 sets
		/// Gain 2, 2 sets Gain 1 and 3 sets both. Any other index also sets both. The boxes are
		/// hidden, but their bits still go out through GetSetupValueScreen.
		/// </summary>
		private void cmdbxGain_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (cmdbxGain.SelectedIndex)
			{
				case 0:
					cbG1.Checked = false;
					cbG2.Checked = false;
					break;
				case 1:
					cbG1.Checked = false;
					cbG2.Checked = true;
					break;
				case 2:
					cbG1.Checked = true;
					cbG2.Checked = false;
					break;
				case 3:
					cbG1.Checked = true;
					cbG2.Checked = true;
					break;
				default:
					cbG1.Checked = true;
					cbG2.Checked = true;
					break;
			}
		}

		/// <summary>
		/// Maps camera index 0..3 to modules 0xE5..0xE8 and 0xF5..0xF8, with 0xE5/0xF5 for any
		/// other index. It then stops 0x50 and 0x20 on all four cameras, so no stream from the
		/// previous camera keeps running.
		/// </summary>
		private void cmdbxCamera_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			switch (cmdbxCamera.SelectedIndex)
			{
				case 0:
					CamEventModule = 0xE5;
					CamDataModule = 0xF5;
					break;
				case 1:
					CamEventModule = 0xE6;
					CamDataModule = 0xF6;
					break;
				case 2:
					CamEventModule = 0xE7;
					CamDataModule = 0xF7;
					break;
				case 3:
					CamEventModule = 0xE8;
					CamDataModule = 0xF8;
					break;
				default:
					CamEventModule = 0xE5;
					CamDataModule = 0xF5;
					break;
			}
			//
			// All Stop
			//
			hgData data = hgUSB.FindData( 0xE5, 0x50  );
			data.SendRequestStartStop( 0 );
			data = hgUSB.FindData( 0xE6 , 0x50 );
			data.SendRequestStartStop( 0 );
			data = hgUSB.FindData( 0xE7 , 0x50 );
			data.SendRequestStartStop( 0 );
			data = hgUSB.FindData( 0xE8 , 0x50 );
			data.SendRequestStartStop( 0 );
			data = hgUSB.FindData( 0xE5, 0x20  );
			data.SendRequestStartStop( 0 );
			data = hgUSB.FindData( 0xE6 , 0x20 );
			data.SendRequestStartStop( 0 );
			data = hgUSB.FindData( 0xE7 , 0x20 );
			data.SendRequestStartStop( 0 );
			data = hgUSB.FindData( 0xE8 , 0x20 );
			data.SendRequestStartStop( 0 );

			// Reads the setup of the newly selected camera; this call also clears Read5Lines.
			btnGetCurrentSetup_Click (null,null);
		}

		/// <summary>
		/// Stops 0x50 and 0x20 on all four cameras before the form closes. FormClosed then removes
		/// the event handlers.
		/// </summary>
		private void frm770i_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			hgData data = hgUSB.FindData( 0xE5, 0x50  );
			data.SendRequestStartStop( 0 );
			data = hgUSB.FindData( 0xE6 , 0x50 );
			data.SendRequestStartStop( 0 );
			data = hgUSB.FindData( 0xE7 , 0x50 );
			data.SendRequestStartStop( 0 );
			data = hgUSB.FindData( 0xE8 , 0x50 );
			data.SendRequestStartStop( 0 );
			data = hgUSB.FindData( 0xE5, 0x20  );
			data.SendRequestStartStop( 0 );
			data = hgUSB.FindData( 0xE6 , 0x20 );
			data.SendRequestStartStop( 0 );
			data = hgUSB.FindData( 0xE7 , 0x20 );
			data.SendRequestStartStop( 0 );
			data = hgUSB.FindData( 0xE8 , 0x20 );
			data.SendRequestStartStop( 0 );
		}
	}
}
