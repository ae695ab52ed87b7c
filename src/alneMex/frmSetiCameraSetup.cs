/*
 * A camera setup window that works off the main form's shared USB communication object. The
 * constructor subscribes to that object's data and start/stop events. SaveMinMax copies eight
 * min/max data items into fields, and RestoreMinMax writes them back and requests a new graph. The
 * start/stop handler clears the per-mode running flags. The Set*Invoke helpers let any thread
 * update controls: on the UI thread they write directly, and elsewhere they re-post themselves to
 * that thread, swallowing any exception.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;

namespace alneMex
{
    public partial class frmSetiCameraSetup : Form
    {
        /// <summary>
        /// Public constants are compiled into any code that reads them, so changing a value here
        /// needs that code rebuilt as well.
        /// </summary>
        public const byte ModeCamImageWidth = 144;
        public const byte ModeCamImageHeight = 145;
        public const byte ModeCamImageValue   = 96;
        public const byte ModeCamImageSmall = 97;
        public const byte ModeCamImageSmallMask = 98;

        /// <summary>
        /// Set from the constructor's parent by a direct cast, so passing any Form other than
        /// frmMain throws InvalidCastException there.
        /// </summary>
        protected alneMex.frmMain    hgFrmMain;
        /// <summary>
        /// The same communication object the main form holds; this window adds handlers to its
        /// events rather than owning a separate connection.
        /// </summary>
        hgComm              hgUSB;

        /// <summary>
        /// The field of frmMain that holds this window while it is open; the close paths clear
        /// it. frmCameraGraphMinMax, the same window for other models, has its own field.
        /// </summary>
        protected virtual frmSetiCameraSetup hgFrmOpen
        {
            // Both accessors go through hgFrmMain, so they are only usable after the constructor
            // has stored it.
            get { return hgFrmMain.hgFrmSetiCameraSetup; }
            set { hgFrmMain.hgFrmSetiCameraSetup = value; }
        }

        private Bitmap      GridMap;                                       //Grid
        private Bitmap      GraphMap;                                       //Graph

        private Pen         GridPen;                                        //Grid Pen 
        private Pen         GrayPen;                                        //Gray Pen 
        private Pen         BlackPen;                                       //Black Pen 

        private Pen         RedPen;                                         //Red Pen 
        private Pen         Red2Pen;                                        //Red 2 Pen 
        private Pen         Red3Pen;                                        //Red 3 Pen 
        private Pen         BluePen;                                        //Blue Pen 
        private Pen         Blue2Pen;                                       //Blue 2 Pen
        private Pen         Blue3Pen;                                       //Blue 3 Pen
        private Pen         OrangePen;                                      //Orange Pen
        private Pen         Orange2Pen;                                     //Orange 2 Pen
        private Pen         Orange3Pen;                                     //Orange 3 Pen
        private Pen         VioletPen;                                      //Violet Pen
        private Pen         Violet2Pen;                                     //Violet 2 Pen
        private Pen         Violet3Pen;                                     //Violet 3 Pen
        private Pen         GridPen_Min;
        private Pen         GridPen_Max;
        private Pen         GreenPen;


        /// <summary>
        /// Public mode flags. Of these, only bDf, bCt and bFd are written in this code:
        /// IncommingStartStopHandler clears them when a stop notice arrives for mode 0x20, 0x21 or
        /// 0x22.
        /// </summary>
        public bool         bLT = false;
        public bool         bRT = false;
        public bool         bLB = false;
        public bool         bRB = false;
        public bool         bDf = false;
        public bool         bCt = false;
        public bool         bFd = false;
        private  double     Cross_data = 0.0;

        private  bool       bMin = false, bMax = false;

        /// <summary>
        /// Snapshot filled by SaveMinMax and written back by RestoreMinMax. They start at 0.0, so a
        /// RestoreMinMax with no earlier SaveMinMax writes zeros into all eight items.
        /// </summary>
        private double      Cam0Min = 0.0;
        private double      Cam1Min = 0.0;
        private double      Cam2Min = 0.0;
        private double      Cam3Min = 0.0;

        private double      Cam0Max = 0.0;
        private double      Cam1Max = 0.0;
        private double      Cam2Max = 0.0;
        private double      Cam3Max = 0.0;

        /// <summary>
        /// A separate group from the Cam0Min/Cam0Max fields above; SaveMinMax and RestoreMinMax
        /// read and write only that other group.
        /// </summary>
        private  double     Cam0_Min = 0.0;
        private  double     Cam1_Min = 0.0;
        private  double     Cam2_Min = 0.0;
        private  double     Cam3_Min = 0.0;

        private  double     Cam0_Max = 0.0;
        private  double     Cam1_Max = 0.0;
        private  double     Cam2_Max = 0.0;
        private  double     Cam3_Max = 0.0;

        /// <summary>
        /// These twelve arrays stay null until SetArray runs, so indexing them earlier throws
        /// NullReferenceException.
        /// </summary>
        private byte[]      Cam0_DF;
        private byte[]      Cam0_CT;
        private byte[]      Cam0_FD;

        private byte[]      Cam1_DF;
        private byte[]      Cam1_CT;
        private byte[]      Cam1_FD;

        private byte[]      Cam2_DF;
        private byte[]      Cam2_CT;
        private byte[]      Cam2_FD;

        private byte[]      Cam3_DF;
        private byte[]      Cam3_CT;
        private byte[]      Cam3_FD;

        /// <summary>
        /// Replaces all twelve arrays with new zero-filled ones of length Max, dropping any earlier
        /// contents. Max = 0 gives empty arrays, and a negative Max makes the first allocation
        /// throw OverflowException before any field changes.
        /// </summary>
        private void SetArray(int Max)
        {
            Cam0_DF = new byte[Max];
            Cam0_CT = new byte[Max];
            Cam0_FD = new byte[Max];

            Cam1_DF = new byte[Max];
            Cam1_CT = new byte[Max];
            Cam1_FD = new byte[Max];

            Cam2_DF = new byte[Max];
            Cam2_CT = new byte[Max];
            Cam2_FD = new byte[Max];

            Cam3_DF = new byte[Max];
            Cam3_CT = new byte[Max];
            Cam3_FD = new byte[Max];
        }

        #region Camera image variables
        /// <summary>
        /// Two-dimensional pixel buffers; they stay null until assigned, and the Ready flags below
        /// are the only sign in this code of whether they hold data.
        /// </summary>
        byte[,]   ImageValue;
        byte[,]   ImageMask;
        bool      ReceivedMask = false;
        bool      ReceivedCameraImageSmall = false;
        int       CameraWidth;
        int       CameraHeight;
        private Bitmap               ImageMap;
        private Bitmap               ImageMaskMap;
        private Bitmap               ImageBlankMap;
        #endregion Camera image variables

        bool          CameraImageReady = false;
        bool          MaskReady = false;
        bool          ShowMask = false;
        bool          ShowCameraImage = false;

        #region Controls
        private IContainer components;
        private PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;
        private Label lblWaveAvgRT;
        private Label lblWaveAvgLT;
        private Label label20;
        private Label lblWaveMaxRT;
        private GroupBox groupBox2;
        private Button btnMaxPlus;
        private Button btnMaxMinus;
        private Button btnMinMinus;
        private Button btnMinPlus;
        private Label lblMin;
        private Label lblMax;
        private Button btnMax;
        private Button btnMin;
        private Label lblWaveMaxLT;
        private GroupBox groupBox1;
        private Label lblMaxRT;
        private Label lblMaxLT;
        private Label label9;
        private Label lblMinRT;
        private Label lblMinLT;
        private Label label6;
        private Button btnRTMax;
        private Button btnRTMin;
        private Button btnRTMinMax;
        private Button btnLTMax;
        private Button btnLTMin;
        private Button btnLTMinMax;
        private Button btnMinMaxAuto;
        private Label label12;
        private Label lblWaveMinRT;
        private Label lblWaveMinLT;
        private Label label15;
        private Label label16;
        private Label label17;
        private Button btnClose;
        private TextBox txtUSB;
        private Button btnUSB;
        private Button btnSaveNow;
        private Button btnReset;
        private Button btnDf;
        private Button btnStopAll;
        private Button btnFd;
        private Button btnSend;
        private Button btnCt;
        private Button btnRightBottom;
        private Button btnLeftBottom;
        private Button btnAll;
        private Button btnRightTop;
        private Button btnLeftTop;
        private Label lblWaveAvgRB;
        private Label lblWaveAvgLB;
        private Label lblWaveMaxRB;
        private Label lblWaveMaxLB;
        private Label lblWaveMinRB;
        private Label lblWaveMinLB;
        private Label label11;
        private Label label13;
        private Button btnRBMax;
        private Button btnRBMin;
        private Button btnRBMinMax;
        private Button btnLBMax;
        private Button btnLBMin;
        private Button btnLBMinMax;
        private Label lblMaxRB;
        private Label lblMaxLB;
        private Label lblMinRB;
        private Label lblMinLB;
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip2;
        private Button btnMaxCut;
        private Button btnAllBottom;
        private Button btnOpen;
        private Button btnSave;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private Button button1;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Button btnAutoAngleSetupStart;
        private Button btnAutoAngleSetupStop;
        private Label label31;
        private NumericUpDown numGAIN;
        private NumericUpDown numEXPO;
        private Label label38;
        private NumericUpDown numYStart;
        private Label label37;
        private NumericUpDown numYRESOL;
        private Label label35;
        private Label label36;
        private NumericUpDown numXRESOL;
        private NumericUpDown numVBLANK;
        private Label label32;
        private NumericUpDown numHBLANK;
        private Label label30;
        private Label label29;
        private NumericUpDown numXStart;
        private Label label5;
        private NumericUpDown numCtRate;
        private PictureBox pictureBox2;
        private CheckBox checkBoxCameraImageSmall;
        private CheckBox checkBoxShowMask;
        private System.Windows.Forms.Timer timer2;
        private GroupBox groupBox3;
        private Button btnAutoWave;
        private ComboBox CrossTestcomboBox;
        private Label label1;
        private Button btnAutoWave_LT;
        private Button btnAutoWave_RT;
        private Label label2;
        private NumericUpDown numAGC;
        private Button btndesto;
        private Button btnBackup_mem;
        private GroupBox groupBox12;
        private RadioButton rbSetMenual;
        private RadioButton rbSetSemiAuto;
        private RadioButton rbSetAuto;
        private CheckBox checkBoxBootAutoSetting;
        private GroupBox gbFormMode;
        private RadioButton rbWaveModeCross;
        private RadioButton rbWaveModeWave;
        private NumericUpDown numLT_SHIFT_ANGLE;
        private NumericUpDown numRT_SHIFT_ANGLE;
        private NumericUpDown numLB_SHIFT_ANGLE;
        private NumericUpDown numRB_SHIFT_ANGLE;
        private Button btnCam_backup;
        private Button btnCam_Save;
        #endregion Controls

        /// <summary>
        /// Reads eight items by (module, mode) pair. Modules 245 to 248 stand for cameras 0 to 3,
        /// mode 80 gives the minimum and mode 81 the maximum. For example, FindData(246, 81) ends
        /// up in Cam1Max and FindData(248, 80) in Cam3Min.
        /// </summary>
        public void SaveMinMax()
        {
            hgData HG1 = hgUSB.FindData(245, 80);
            hgData HG2 = hgUSB.FindData(245, 81);

            hgData HG3 = hgUSB.FindData(246, 80);
            hgData HG4 = hgUSB.FindData(246, 81);

            hgData HG5 = hgUSB.FindData(247, 80);
            hgData HG6 = hgUSB.FindData(247, 81);

            hgData HG7 = hgUSB.FindData(248, 80);
            hgData HG8 = hgUSB.FindData(248, 81);

            // Each item's Data is copied into a double field, so later changes to the items do not
            // affect the snapshot.
            Cam0Min = HG1.Data;
            Cam1Min = HG3.Data;
            Cam2Min = HG5.Data;
            Cam3Min = HG7.Data;

            Cam0Max = HG2.Data;
            Cam1Max = HG4.Data;
            Cam2Max = HG6.Data;
            Cam3Max = HG8.Data;
        }

        /// <summary>
        /// The reverse of SaveMinMax, using the same eight (module, mode) pairs. Each saved value
        /// is written back through SetDataUser.
        /// </summary>
        public void RestoreMinMax()
        {
            hgData HG1 = hgUSB.FindData(245, 80);
            hgData HG2 = hgUSB.FindData(245, 81);

            hgData HG3 = hgUSB.FindData(246, 80);
            hgData HG4 = hgUSB.FindData(246, 81);

            hgData HG5 = hgUSB.FindData(247, 80);
            hgData HG6 = hgUSB.FindData(247, 81);

            hgData HG7 = hgUSB.FindData(248, 80);
            hgData HG8 = hgUSB.FindData(248, 81);

            HG1.SetDataUser(Cam0Min);
            HG3.SetDataUser(Cam1Min);
            HG5.SetDataUser(Cam2Min);
            HG7.SetDataUser(Cam3Min);

            HG2.SetDataUser(Cam0Max);
            HG4.SetDataUser(Cam1Max);
            HG6.SetDataUser(Cam2Max);
            HG8.SetDataUser(Cam3Max);

            // Called only after all eight values are written, so the requested graph sees the full
            // restored set rather than a mix of old and new limits.
            RequestGraph();

        }

        /// <summary>
        /// On the UI thread, writes ForeColor and Value only where they differ from what is shown.
        /// From another thread, it posts itself asynchronously through the form or through
        /// groupBox1, 2 or 3, whichever directly contains tb. Contains checks only direct children,
        /// so a control nested any deeper matches none of these and no update is posted. A value
        /// outside the control's Minimum–Maximum range makes the Value setter throw
        /// ArgumentOutOfRangeException, which the empty catch absorbs.
        /// </summary>
        private void SetNumericUpDownInvoke(NumericUpDown tb, decimal num, System.Drawing.Color c)
        {
            try
            {

                if (!tb.InvokeRequired)
                {
                    if (c != tb.ForeColor) tb.ForeColor = c;
                    if (num != tb.Value)  tb.Value = num;
                }
                else
                    if (this.Controls.Contains(tb))
                    { SetNumericUpDownCallback d = new SetNumericUpDownCallback(SetNumericUpDownInvoke); this.BeginInvoke(d, new object[] { tb, num, c }); }
                    else if (this.groupBox1.Controls.Contains(tb))
                    { SetNumericUpDownCallback d = new SetNumericUpDownCallback(SetNumericUpDownInvoke); this.groupBox1.BeginInvoke(d, new object[] { tb, num, c }); }
                    else if (this.groupBox2.Controls.Contains(tb))
                    { SetNumericUpDownCallback d = new SetNumericUpDownCallback(SetNumericUpDownInvoke); this.groupBox2.BeginInvoke(d, new object[] { tb, num, c }); }
                    else if (this.groupBox3.Controls.Contains(tb))
                    { SetNumericUpDownCallback d = new SetNumericUpDownCallback(SetNumericUpDownInvoke); this.groupBox3.BeginInvoke(d, new object[] { tb, num, c }); }

                   
            }
            catch
            {
               
            }
        }

        /// <summary>
        /// Follows the same marshalling pattern, but checks only the form, groupBox1 and groupBox2.
        /// Unlike the numeric setter, it assigns ForeColor and Text every time, even when they
        /// already match.
        /// </summary>
        private void SetTextInvoke(TextBox tb, string str,System.Drawing.Color c)
        {
            try
            {
                if (!tb.InvokeRequired)
                {
                    tb.ForeColor = c;
                    tb.Text = str;
                }
                else
                    if (this.Controls.Contains(tb))
                    {
                        SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                        this.BeginInvoke(d, new object[] { tb, str,c });
                    }
                    else if (this.groupBox1.Controls.Contains(tb) )
                    {
                        SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                        this.groupBox1.BeginInvoke(d, new object[] { tb, str, c });
                    }
                    else if (this.groupBox2.Controls.Contains(tb))
                    {
                        SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                        this.groupBox2.BeginInvoke(d, new object[] { tb, str, c });
                    }

            }
            catch
            {
            }

        }

        /// <summary>
        /// Label version of the same pattern: a direct write on the UI thread, otherwise a
        /// BeginInvoke through the form, groupBox1 or groupBox2. Since BeginInvoke returns at once,
        /// the label may still show the old text when the caller continues.
        /// </summary>
        private void SetLabelInvoke(Label tb, string str)
        {
            try
            {
                if (!tb.InvokeRequired)
                {
                    tb.Text = str;
                }
                else
                    if (this.Controls.Contains(tb))
                    { SetLabelCallback d = new SetLabelCallback(SetLabelInvoke); this.BeginInvoke(d, new object[] { tb, str }); }
                    else if (this.groupBox1.Controls.Contains(tb))
                    { SetLabelCallback d = new SetLabelCallback(SetLabelInvoke); this.groupBox1.BeginInvoke(d, new object[] { tb, str }); }
                    else if (this.groupBox2.Controls.Contains(tb))
                    { SetLabelCallback d = new SetLabelCallback(SetLabelInvoke); this.groupBox2.BeginInvoke(d, new object[] { tb, str }); }


            }
            catch
            {
            }

        }

        /// <summary>
        /// Sets only Visible. From another thread, the change is posted only when the button is a
        /// direct child of the form; a button inside a group box gets no update.
        /// </summary>
        private void SetButtonInvoke(Button tb, bool v)
        {
            try
            {
                if (!tb.InvokeRequired)
                {
                    tb.Visible = v;
                }
                else
                    if (this.Controls.Contains(tb))
                    { SetButtonCallback d = new SetButtonCallback(SetButtonInvoke); this.BeginInvoke(d, new object[] { tb, v }); }


            }
            catch
            {
            }

        }

        /// <summary>
        /// Flag and running-value pairs for the Y start, X start, gain, exposure and threshold
        /// fields, initialised to true and 0.0.
        /// </summary>
        private bool YStart_bool   = true;
        private bool XStart_bool   = true;
        private bool GAIN_bool     = true;
        private bool EXP_bool      = true;
        private bool Thre_bool     = true;

        private double YStart_temp = 0.0;
        private double YStart_temp_cnt = 0.0;
      
        private double XStart_temp = 0.0;
        private double XStart_temp_cnt = 0.0;

        private double GAIN_temp = 0.0; 
        private double GAIN_temp_cnt = 0.0;

        private double EXP_temp = 0.0;
        private double EXP_temp_cnt = 0.0;

        private double Thre_temp = 0.0;
        private double Thre_temp_cnt = 0.0;

        /// <summary>
        /// Stores the main form and its shared communication object, then subscribes this window's
        /// handlers. This happens before InitializeComponent, so an event raised at that point
        /// reaches the handlers while the controls are still null. The subscriptions also keep this
        /// window reachable from hgUSB for as long as they stay attached.
        /// </summary>
        public frmSetiCameraSetup(Form pParent)
        {
            hgFrmMain = (alneMex.frmMain)pParent;
            hgUSB = hgFrmMain.hgUSB;
            hgUSB.OnDataReceived += new DataReceivedEventHandler(IncommingDataHandler);
            hgUSB.OnDataStartStop += new DataStartStopEventHandler(IncommingStartStopHandler);
            InitializeComponent();
        }

        /// <summary>
        /// Acts only on modules 0xE1 to 0xE4, and within those only on modes 0x20, 0x21 and 0x22.
        /// For example, module 0xE3, mode 0x21, StartStop 0 clears bCt. A nonzero StartStop, any
        /// other mode or any other module leaves every flag as it was, and nothing here sets a flag
        /// back to true. The handler runs on whatever thread hgUSB raises the event on, and it
        /// writes only bool fields, not controls.
        /// </summary>
        private void IncommingStartStopHandler(object sender, hgData e)
        {
            byte Module = e.Module;

            switch(Module)
            {
                case 0xE1:
                case 0xE2:
                case 0xE3:
                case 0xE4:
                
                    byte mode = e.Mode;
                  
                        switch (mode)
                        {
                            case 0x20:
                                if (e.StartStop == 0)
                                {
                                    bDf = false;
                                }
                                break;
                            case 0x21:
                                if (e.StartStop == 0)
                                {
                                    bCt = false;
                                }
                                break;
                            case 0x22:
                                if (e.StartStop == 0)
                                {
                                    bFd = false;
                                }
                                break;

                        }

           
                   
                    break;

            }

        }

        /// <summary>
        /// Unlike the other setters, this one marshals with the synchronous Invoke, so a background
        /// caller waits until the UI thread has run it. On the UI thread it uses reflection to set
        /// every public property named "Checked" to v. A control with no such property is left
        /// unchanged, and exceptions from SetValue are not caught here.
        /// </summary>
        private void SetControlInvoke(Control control, bool v)
        {
            if (control.InvokeRequired)
            {
                SetControlCallback d = new SetControlCallback(SetControlInvoke);
                control.Invoke(d, new object[] { control, v });
            }
            else
            {
                Type ctrlType = control.GetType();
                PropertyInfo[] props = ctrlType.GetProperties();

                foreach (PropertyInfo prop in props)
                    if (prop.Name.Equals("Checked")) prop.SetValue(control, v, null);
               
            }
        }

        /// <summary>
        /// Routes a radio button through the reflection path, which reaches RadioButton.Checked.
        /// </summary>
        private void SetRadioButtonInvoke(RadioButton tb, bool v)
        { SetControlInvoke(tb, v); }

    }
}
