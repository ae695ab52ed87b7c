/*
 * Builds a Windows Forms window tied to the main form's hgUSB communication object. The
 * constructor takes the parent form and subscribes this window's handlers to that object's
 * data-received and start/stop events. It then builds the designer controls and prepares two
 * 500×500 bitmaps and a set of pens for drawing. SetTextInvoke lets code on any thread change a
 * text box's text and colour. When the caller is not on the UI thread, it posts the same call to
 * whichever container directly holds the box. Start/stop notifications are sorted by the module
 * byte they carry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace alneMex
{
    public partial class frmDistortion2 : Form
    {
        /// <summary>
        /// Parent window, set once in the constructor from the form passed in.
        /// </summary>
        frmMain hgFrmMain;
        /// <summary>
        /// Module identifiers as single bytes; 0xF0 is the same value as the case marked Main in
        /// IncommingStartStopHandler.
        /// </summary>
        byte MainDataModule = 0xF0;	// 240
        byte CamDataModule = 0xF5;	// 245
        byte CamEventModule = 0xE5;	// 229
        double PrePixel = -20;
        double MinimumDifference = 1;
        /// <summary>
        /// Taken from the parent form's hgUSB in the constructor, so this window listens to the
        /// same object's events rather than opening its own link.
        /// </summary>
        hgComm hgUSB;
        /// <summary>
        /// Both bitmaps are 500×500 pixels and are created in the constructor after
        /// InitializeComponent, so they are null before construction finishes.
        /// </summary>
        Bitmap GraphLensLeft;
        Bitmap GraphLensLeft6;
        /// <summary>
        /// Created in the constructor. Red2Pen and Blue2Pen have alpha 100 of 255, so they draw at
        /// about 39% opacity and overlapping lines stay visible.
        /// </summary>
        Pen GridPen, GrayPen, BlackPen, RedPen, BluePen, Red2Pen, Blue2Pen;
        int IntervalCounter;
        /// <summary>
        /// Public, and the constructor leaves both null; any code reading them must allow for that.
        /// </summary>
        public frmDistortionGraph pFrmLeftGraph;
        public frmDistortionGraph pFrmLeftGraph6;

        /// <summary>
        /// Designer-managed fields follow. InitializeComponent creates and places them, so each is
        /// null until it has run.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtRTP2;
        private System.Windows.Forms.TextBox txtRTP1;
        private System.Windows.Forms.TextBox txtLTP2;
        private System.Windows.Forms.TextBox txtLTP1;
        private System.Windows.Forms.Button btnRightTopPixel;
        private System.Windows.Forms.Button btnLeftTopPixel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.TextBox txtPc;
        private System.Windows.Forms.TextBox txtPb;
        private System.Windows.Forms.TextBox txtPa;
        private System.Windows.Forms.TextBox txtMc;
        private System.Windows.Forms.TextBox txtMb;
        private System.Windows.Forms.TextBox txtMa;
        private System.Windows.Forms.Button btnPc;
        private System.Windows.Forms.Button btnPb;
        private System.Windows.Forms.Button btnPa;
        private System.Windows.Forms.Button btnMc;
        private System.Windows.Forms.Button btnMb;
        private System.Windows.Forms.Button btnMa;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtAngleInc;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAngle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnClearGrid;
        private System.Windows.Forms.Button btnSelectVPixel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnPixelStart;
        private System.Windows.Forms.Button btnSaveNow;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.TextBox txtUSB;
        private System.Windows.Forms.Button btnUSB;
        private System.Windows.Forms.TextBox txtLTMicomAngle;
        private System.Windows.Forms.TextBox txtRTMicomAngle;
        private System.Windows.Forms.TextBox txtLTComputerAngle;
        private System.Windows.Forms.TextBox txtRTComputerAngle;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtX_Length;
        private System.Windows.Forms.TextBox txtY_Length;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDistortionState;
        private System.Windows.Forms.Button btnDistortionState;
        private System.Windows.Forms.Button btnSendABC;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtLTComputerAngle6;
        private System.Windows.Forms.TextBox txtRTComputerAngle6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtLTShiftAngle;
        private System.Windows.Forms.TextBox txtRTShiftAngle;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnHSize;
        private System.Windows.Forms.Button btnVSize;
        private System.Windows.Forms.Button btnLSpace;
        private System.Windows.Forms.Button btnRSpace;
        private System.Windows.Forms.Button btnBSpace;
        private System.Windows.Forms.TextBox txtHSize;
        private System.Windows.Forms.TextBox txtVSize;
        private System.Windows.Forms.TextBox txtLSpace;
        private System.Windows.Forms.TextBox txtRSpace;
        private System.Windows.Forms.TextBox txtBSpace;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtTSpace;
        private System.Windows.Forms.Button btnTSpace;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtLTAfterShiftAngle;
        private System.Windows.Forms.TextBox txtRTAfterShiftAngle;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtX_Length_Shift_Computer;
        private System.Windows.Forms.TextBox txtY_Length_Shift_Computer;
        private System.Windows.Forms.TextBox txtLTW2;
        private System.Windows.Forms.TextBox txtLTW1;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtRTW2;
        private System.Windows.Forms.TextBox txtRTW1;
        private System.Windows.Forms.Button btnLAutoData;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtLTShiftPixel;
        private System.Windows.Forms.TextBox txtRTShiftPixel;
        private System.Windows.Forms.TextBox txtSampling;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtInterval;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Button btnDegreeStart;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox txtRBW2;
        private System.Windows.Forms.TextBox txtRBW1;
        private System.Windows.Forms.TextBox txtLBW2;
        private System.Windows.Forms.TextBox txtLBW1;
        private System.Windows.Forms.TextBox txtRBP2;
        private System.Windows.Forms.TextBox txtRBP1;
        private System.Windows.Forms.TextBox txtLBP2;
        private System.Windows.Forms.TextBox txtLBP1;
        private System.Windows.Forms.Button btnRightBottomPixel;
        private System.Windows.Forms.Button btnLeftBottomPixel;
        private System.Windows.Forms.TextBox txtRBComputerAngle;
        private System.Windows.Forms.TextBox txtLBComputerAngle;
        private System.Windows.Forms.Button btnCnPixel;
        private System.Windows.Forms.TextBox txtCnPixel;
        private System.Windows.Forms.Button btnMk;
        private System.Windows.Forms.TextBox txtMk;
        private System.Windows.Forms.Button btnPk;
        private System.Windows.Forms.TextBox txtPk;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtLBAfterShiftAngle;
        private System.Windows.Forms.TextBox txtRBAfterShiftAngle;
        private System.Windows.Forms.TextBox txtLBComputerAngle6;
        private System.Windows.Forms.TextBox txtRBComputerAngle6;
        private System.Windows.Forms.TextBox txtLBMicomAngle;
        private System.Windows.Forms.TextBox txtRBMicomAngle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLBShiftAngle;
        private System.Windows.Forms.TextBox txtRBShiftAngle;
        private System.Windows.Forms.TextBox txtLBShiftPixel;
        private System.Windows.Forms.TextBox txtRBShiftPixel;
        private System.Windows.Forms.RadioButton radioBtnCamera0;
        private System.Windows.Forms.RadioButton radioBtnCamera1;
        private System.Windows.Forms.RadioButton radioBtnCamera2;
        private System.Windows.Forms.RadioButton radioBtnCamera3;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.DataGridViewTextBoxColumn camera;
        private System.Windows.Forms.DataGridViewTextBoxColumn Angle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pixel;
        private System.Windows.Forms.Button btnPixelStop;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtLPG1;
        private System.Windows.Forms.Button btnLPG1;
        private System.Windows.Forms.TextBox txtLPG2;
        private System.Windows.Forms.Button btnLPG2;
        private System.Windows.Forms.TextBox txtLPG3;
        private System.Windows.Forms.Button btnLPG3;
        private System.Windows.Forms.TextBox txtLPG4;
        private System.Windows.Forms.Button btnLPG4;
        private System.Windows.Forms.TextBox txtLPG5;
        private System.Windows.Forms.Button btnLPG5;
        private System.Windows.Forms.TextBox txtLPG6;
        private System.Windows.Forms.Button btnLPG6;
        private System.Windows.Forms.TextBox txtLMG1;
        private System.Windows.Forms.Button btnLMG1;
        private System.Windows.Forms.TextBox txtLMG2;
        private System.Windows.Forms.Button btnLMG2;
        private System.Windows.Forms.TextBox txtLMG3;
        private System.Windows.Forms.Button btnLMG3;
        private System.Windows.Forms.TextBox txtLMG4;
        private System.Windows.Forms.Button btnLMG4;
        private System.Windows.Forms.TextBox txtLMG5;
        private System.Windows.Forms.Button btnLMG5;
        private System.Windows.Forms.TextBox txtLMG6;
        private System.Windows.Forms.Button btnLMG6;
        private System.Windows.Forms.TextBox txtLTMicomAngle2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtLBMicomAngle2;
        private System.Windows.Forms.TextBox txtRBMicomAngle2;
        private System.Windows.Forms.TextBox txtRTMicomAngle2;
        private System.Windows.Forms.TextBox txtLBMicomAngle2W;
        private System.Windows.Forms.TextBox txtRBMicomAngle2W;
        private System.Windows.Forms.TextBox txtRTMicomAngle2W;
        private System.Windows.Forms.TextBox txtLTMicomAngle2W;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtRBMicomAngleW;
        private System.Windows.Forms.TextBox txtLBMicomAngleW;
        private System.Windows.Forms.TextBox txtRTMicomAngleW;
        private System.Windows.Forms.TextBox txtLTMicomAngleW;
        private System.Windows.Forms.TextBox txtLBMicomAngle2D;
        private System.Windows.Forms.TextBox txtRBMicomAngle2D;
        private System.Windows.Forms.TextBox txtRTMicomAngle2D;
        private System.Windows.Forms.TextBox txtLTMicomAngle2D;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRBMicomAngleD;
        private System.Windows.Forms.TextBox txtLBMicomAngleD;
        private System.Windows.Forms.TextBox txtRTMicomAngleD;
        private System.Windows.Forms.TextBox txtLTMicomAngleD;
        private System.Windows.Forms.CheckBox checkBoxFixelFilter;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button btnStart_dataGridView2;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn TargetNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrentNum;
        private System.Windows.Forms.Button btnTotalData;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn PixelV;
        private System.Windows.Forms.DataGridViewTextBoxColumn PixelW;
        private System.Windows.Forms.DataGridViewTextBoxColumn DegreeV;
        private System.Windows.Forms.DataGridViewTextBoxColumn DegreeW;
        private System.Windows.Forms.DataGridViewTextBoxColumn Depth;
        private System.Windows.Forms.DataGridViewTextBoxColumn PixelV_AVG;

        /// <summary>
        /// Takes the parent as a plain Form but needs a frmMain. A parent of another type throws
        /// InvalidCastException at the cast, and a null parent fails at the hgUSB read.
        /// </summary>
        public frmDistortion2(Form pParent)
        {
            // The cast is needed because hgUSB is a member of frmMain, not of Form.
            frmMain pFrm = (frmMain)pParent;
            hgUSB = pFrm.hgUSB;
            hgFrmMain = pFrm;
            // Event subscriptions happen before the controls exist. The handlers are attached to
            // the parent's object, so the object keeps a reference to this window for as long as
            // they stay attached.
            hgUSB.OnDataReceived += new DataReceivedEventHandler(this.IncommingDataHandler);
            hgUSB.OnDataStartStop += new DataStartStopEventHandler(this.IncommingStartStopHandler);
            // Creates every designer control; code that touches them must run after this line.
            InitializeComponent();
            // Fixed 500×500 drawing surfaces; any drawing code must keep its coordinates within
            // 0..499 on each axis.
            GraphLensLeft = new Bitmap(500, 500);
            GraphLensLeft6 = new Bitmap(500, 500);

            // Seven pens built with default width 1; GridPen and GrayPen differ only in shade
            // (LightGray versus DarkGray).
            GridPen = new Pen(Color.LightGray);
            GrayPen = new Pen(Color.DarkGray);
            BlackPen = new Pen(Color.Black);
            RedPen = new Pen(Color.Red);
            BluePen = new Pen(Color.Blue);
            Red2Pen = new Pen(Color.FromArgb(100, Color.Red));
            Blue2Pen = new Pen(Color.FromArgb(100, Color.Blue));
        }

        /// <summary>
        /// Sets a text box's colour and text from any thread. On the UI thread it writes at once.
        /// Otherwise it queues a call to itself with BeginInvoke and returns without waiting, so
        /// the change appears later on the UI thread. The signature must match SetTextBoxCallback,
        /// which carries the three arguments back into this method.
        /// </summary>
        private void SetTextInvoke(TextBox tb, string str, Color c)
        {
            // Any exception is swallowed, so a failed update leaves the box unchanged and the
            // caller is not told. BeginInvoke on a control whose handle is not created or is
            // already disposed is one such failure.
            try
            {
                // InvokeRequired is false on the thread that created the control's handle. There
                // the properties can be set directly; ForeColor is set before Text so the new text
                // is shown in the new colour.
                if (!tb.InvokeRequired)
                {
                    tb.ForeColor = c;
                    tb.Text = str;
                }
                else
                {
                    // Controls.Contains looks only at direct children. A box placed right on the
                    // form is marshalled through the form itself.
                    if (this.Controls.Contains(tb))
                    {
                        // The queued call re-enters this method on the UI thread. There
                        // InvokeRequired is false, so the first branch runs and the call does not
                        // loop.
                        this.BeginInvoke(new SetTextBoxCallback(SetTextInvoke), new object[] { tb, str, c });
                    }

                    // The nine group boxes are checked one by one. A text box can have only one
                    // parent, so at most one of the form check and these checks matches. A box
                    // that sits directly in none of them is never queued and keeps its old text.
                    GroupBox[] groupBoxes = { groupBox1, groupBox2, groupBox3, groupBox4, groupBox5, groupBox6, groupBox7, groupBox8, groupBox9 };
                    foreach (GroupBox groupBox in groupBoxes)
                    {
                        // Again only direct children count. A box inside a panel that itself sits
                        // in a group box does not match here.
                        if (groupBox.Controls.Contains(tb))
                        {
                            // The call is posted through the group box. It shares the form's UI
                            // thread, so the effect is the same as posting through the form.
                            groupBox.BeginInvoke(new SetTextBoxCallback(SetTextInvoke), new object[] { tb, str, c });
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs when hgUSB raises its start/stop event. The module byte in the event data picks the
        /// case.
        /// </summary>
        private void IncommingStartStopHandler(object sender, hgData e)
        {
            // Module values other than the five listed fall through the switch with no case taken.
            switch (e.Module)
            {
                // 0xF0 is the value also held in MainDataModule.
                case 0xF0:      // Main
                    break;
                case 0xE1:
                    break;
                case 0xE2:
                    break;
                case 0xE3:
                    break;
                case 0xE4:
                    break;
            }
        }
    }
}
