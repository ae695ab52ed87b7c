/*
 * Edits two groups of hotkey settings on a device that is reached through the hgComm link borrowed
 * from the parent frmMain, where each register is addressed by a module byte and a mode byte.
 * Buttons parse text boxes and hand values to register entries through SetDataUser: module 0xF0
 * holds the settings and module 0xE0 takes commands. Loading the form or pressing Flash Read
 * issues SendRequest calls, and each reply comes back on OnDataReceived, which
 * IncommingDataHandler routes into a text box through SetTextInvoke. Coordinates appear in
 * millimetres and are converted to and from a raw scale on which 32767 equals the span held in
 * registers 0x94, 0x98 and 0x99. Text colour marks state: red for local edits, blue once a request
 * is sent, green for a value received. The group settings can also be saved to or loaded from an
 * INI file through the kernel32 profile functions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using Microsoft.Win32;
using System.Text;
using System.Runtime.InteropServices;

namespace alneMex
{
    /// <summary>
    /// Must be created with a frmMain as parent. Reply events may be raised away from the UI
    /// thread, which is why every reply-driven update goes through SetTextInvoke, while button and
    /// key handlers write controls directly.
    /// </summary>
    public class frmInstallerHotkey : Form
    {
        /// <summary>
        /// Win32 INI writer used by btnFileSave_Click. It replaces an existing key and creates the
        /// file and section when they do not exist.
        /// </summary>
        [DllImport("kernel32")]
        public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
        /// <summary>
        /// Win32 INI reader used by btnFileRead_Click. It copies at most nSize-1 characters of the
        /// value into lpReturnedString, or lpDefault when the key or file is missing.
        /// </summary>
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        #region Form Control
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSaveNow;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnHotkeyStop;
        private System.Windows.Forms.Button btnHotkeyStart;
        private System.Windows.Forms.Button btnInstallCalc;
        /// <summary>
        /// txtID through txtTouched are disabled display boxes, filled only from the 0x62 touch
        /// report. The StartCoordi and EndCoordi buttons copy txtX and txtY from here.
        /// </summary>
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.TextBox txtY;
        private System.Windows.Forms.TextBox txtHotkeyGroup;
        private System.Windows.Forms.TextBox txtHotkeyNum;
        private System.Windows.Forms.TextBox txtTouched;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnGP1Use;
        private System.Windows.Forms.Button btnInitialize;
        private System.Windows.Forms.Button btnGP1Standard;
        private System.Windows.Forms.Button btnGP1Count;
        private System.Windows.Forms.TextBox txtGP1Use;
        private System.Windows.Forms.TextBox txtGP1Standard;
        private System.Windows.Forms.TextBox txtGP1Count;
        private System.Windows.Forms.Button btnGP1StartCoordi;
        private System.Windows.Forms.Button btnGP1EndCoordi;
        private System.Windows.Forms.TextBox txtGP1StartCoordiX;
        private System.Windows.Forms.TextBox txtGP1StartCoordiY;
        private System.Windows.Forms.TextBox txtGP1EndCoordiX;
        private System.Windows.Forms.TextBox txtGP1EndCoordiY;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// The Each boxes are disabled; only btnInstallCalc_Click writes them, with the cell size
        /// in millimetres.
        /// </summary>
        private System.Windows.Forms.TextBox txtGP1EachY;
        private System.Windows.Forms.TextBox txtGP1EachX;
        private System.Windows.Forms.TextBox txtGP1MarginY;
        private System.Windows.Forms.TextBox txtGP1MarginX;
        private System.Windows.Forms.Button btnGP1Margin;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtGP2MarginY;
        private System.Windows.Forms.TextBox txtGP2MarginX;
        private System.Windows.Forms.Button btnGP2Margin;
        private System.Windows.Forms.TextBox txtGP2EachY;
        private System.Windows.Forms.TextBox txtGP2EachX;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtGP2EndCoordiY;
        private System.Windows.Forms.TextBox txtGP2EndCoordiX;
        private System.Windows.Forms.TextBox txtGP2StartCoordiY;
        private System.Windows.Forms.Button btnGP2EndCoordi;
        private System.Windows.Forms.TextBox txtGP2Count;
        private System.Windows.Forms.TextBox txtGP2StartCoordiX;
        private System.Windows.Forms.TextBox txtGP2Standard;
        private System.Windows.Forms.TextBox txtGP2Use;
        private System.Windows.Forms.Button btnGP2Count;
        private System.Windows.Forms.Button btnGP2StartCoordi;
        private System.Windows.Forms.Button btnGP2Standard;
        private System.Windows.Forms.Button btnGP2Use;
        private System.Windows.Forms.Button btnFileRead;
        private System.Windows.Forms.Button btnFileSave;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Disabled box that shows register 0x71 as the data handler receives it.
        /// </summary>
        private System.Windows.Forms.TextBox txtInstallComplete;
        /// <summary>
        /// Disabled box that shows register 0x72. btnHotkeyUse_Click reads this text to decide
        /// which value to send.
        /// </summary>
        private System.Windows.Forms.TextBox txtHotkeyUse;
        private System.Windows.Forms.Button btnHotkeyUse;
        private System.Windows.Forms.Button btnTransmission;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Read-only box that shows ON or OFF for register 0x91, written by the data handler.
        /// </summary>
        private System.Windows.Forms.TextBox txtUSB;
        private System.Windows.Forms.Button btnUSB;

        /// <summary>
        /// Detaches IncommingDataHandler from hgUSB before base disposal. hgUSB belongs to the
        /// parent and is not disposed here, so without this step later replies would still reach
        /// this form's disposed controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (hgUSB != null))
            {
                hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout: a top row of file, USB and flash buttons, a disabled row showing the
        /// last touch report, two identical group boxes for HotkeyGroup1 and HotkeyGroup2, and a
        /// bottom row for Initialize, Hotkey Use, Install Calc. and Transmission. It wires every
        /// Click, KeyPress, Load and KeyUp handler, and KeyPreview lets the form see function keys
        /// even while a text box has focus.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInstallerHotkey));
            this.btnRead = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSaveNow = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnHotkeyStop = new System.Windows.Forms.Button();
            this.btnHotkeyStart = new System.Windows.Forms.Button();
            this.btnInstallCalc = new System.Windows.Forms.Button();
            this.txtID = new System.Windows.Forms.TextBox();
            this.txtX = new System.Windows.Forms.TextBox();
            this.txtY = new System.Windows.Forms.TextBox();
            this.txtHotkeyGroup = new System.Windows.Forms.TextBox();
            this.txtHotkeyNum = new System.Windows.Forms.TextBox();
            this.txtTouched = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnGP1Use = new System.Windows.Forms.Button();
            this.btnInitialize = new System.Windows.Forms.Button();
            this.btnGP1Standard = new System.Windows.Forms.Button();
            this.btnGP1Count = new System.Windows.Forms.Button();
            this.txtGP1Use = new System.Windows.Forms.TextBox();
            this.txtGP1Standard = new System.Windows.Forms.TextBox();
            this.txtGP1Count = new System.Windows.Forms.TextBox();
            this.btnGP1StartCoordi = new System.Windows.Forms.Button();
            this.btnGP1EndCoordi = new System.Windows.Forms.Button();
            this.txtGP1StartCoordiX = new System.Windows.Forms.TextBox();
            this.txtGP1StartCoordiY = new System.Windows.Forms.TextBox();
            this.txtGP1EndCoordiX = new System.Windows.Forms.TextBox();
            this.txtGP1EndCoordiY = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtGP1EachY = new System.Windows.Forms.TextBox();
            this.txtGP1EachX = new System.Windows.Forms.TextBox();
            this.txtGP1MarginY = new System.Windows.Forms.TextBox();
            this.txtGP1MarginX = new System.Windows.Forms.TextBox();
            this.btnGP1Margin = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtGP2MarginY = new System.Windows.Forms.TextBox();
            this.txtGP2MarginX = new System.Windows.Forms.TextBox();
            this.btnGP2Margin = new System.Windows.Forms.Button();
            this.txtGP2EachY = new System.Windows.Forms.TextBox();
            this.txtGP2EachX = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtGP2EndCoordiY = new System.Windows.Forms.TextBox();
            this.txtGP2EndCoordiX = new System.Windows.Forms.TextBox();
            this.txtGP2StartCoordiY = new System.Windows.Forms.TextBox();
            this.btnGP2EndCoordi = new System.Windows.Forms.Button();
            this.txtGP2Count = new System.Windows.Forms.TextBox();
            this.txtGP2StartCoordiX = new System.Windows.Forms.TextBox();
            this.txtGP2Standard = new System.Windows.Forms.TextBox();
            this.txtGP2Use = new System.Windows.Forms.TextBox();
            this.btnGP2Count = new System.Windows.Forms.Button();
            this.btnGP2StartCoordi = new System.Windows.Forms.Button();
            this.btnGP2Standard = new System.Windows.Forms.Button();
            this.btnGP2Use = new System.Windows.Forms.Button();
            this.btnFileRead = new System.Windows.Forms.Button();
            this.btnFileSave = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.txtInstallComplete = new System.Windows.Forms.TextBox();
            this.txtHotkeyUse = new System.Windows.Forms.TextBox();
            this.btnHotkeyUse = new System.Windows.Forms.Button();
            this.btnTransmission = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtUSB = new System.Windows.Forms.TextBox();
            this.btnUSB = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(280, 47);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(53, 43);
            this.btnRead.TabIndex = 384;
            this.btnRead.Text = "Flash Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(463, 47);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(53, 43);
            this.btnClose.TabIndex = 383;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveNow
            // 
            this.btnSaveNow.Location = new System.Drawing.Point(341, 47);
            this.btnSaveNow.Name = "btnSaveNow";
            this.btnSaveNow.Size = new System.Drawing.Size(53, 43);
            this.btnSaveNow.TabIndex = 381;
            this.btnSaveNow.Text = "Flash Write";
            this.btnSaveNow.UseVisualStyleBackColor = true;
            this.btnSaveNow.Click += new System.EventHandler(this.btnSaveNow_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(402, 47);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(53, 43);
            this.btnReset.TabIndex = 382;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnHotkeyStop
            // 
            this.btnHotkeyStop.Location = new System.Drawing.Point(113, 115);
            this.btnHotkeyStop.Name = "btnHotkeyStop";
            this.btnHotkeyStop.Size = new System.Drawing.Size(83, 28);
            this.btnHotkeyStop.TabIndex = 457;
            this.btnHotkeyStop.Text = "Stop";
            this.btnHotkeyStop.UseVisualStyleBackColor = true;
            this.btnHotkeyStop.Click += new System.EventHandler(this.btnHotkeyStop_Click);
            // 
            // btnHotkeyStart
            // 
            this.btnHotkeyStart.Location = new System.Drawing.Point(24, 115);
            this.btnHotkeyStart.Name = "btnHotkeyStart";
            this.btnHotkeyStart.Size = new System.Drawing.Size(83, 28);
            this.btnHotkeyStart.TabIndex = 456;
            this.btnHotkeyStart.Text = "Start";
            this.btnHotkeyStart.UseVisualStyleBackColor = true;
            this.btnHotkeyStart.Click += new System.EventHandler(this.btnHotkeyStart_Click);
            // 
            // btnInstallCalc
            // 
            this.btnInstallCalc.Location = new System.Drawing.Point(342, 594);
            this.btnInstallCalc.Name = "btnInstallCalc";
            this.btnInstallCalc.Size = new System.Drawing.Size(90, 38);
            this.btnInstallCalc.TabIndex = 536;
            this.btnInstallCalc.Text = "Install Calc.";
            this.btnInstallCalc.UseVisualStyleBackColor = true;
            this.btnInstallCalc.Click += new System.EventHandler(this.btnInstallCalc_Click);
            // 
            // txtID
            // 
            this.txtID.Enabled = false;
            this.txtID.Location = new System.Drawing.Point(25, 171);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(67, 21);
            this.txtID.TabIndex = 537;
            this.txtID.Text = "0";
            // 
            // txtX
            // 
            this.txtX.Enabled = false;
            this.txtX.Location = new System.Drawing.Point(110, 171);
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(67, 21);
            this.txtX.TabIndex = 538;
            this.txtX.Text = "0";
            // 
            // txtY
            // 
            this.txtY.Enabled = false;
            this.txtY.Location = new System.Drawing.Point(195, 171);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(67, 21);
            this.txtY.TabIndex = 539;
            this.txtY.Text = "0";
            // 
            // txtHotkeyGroup
            // 
            this.txtHotkeyGroup.Enabled = false;
            this.txtHotkeyGroup.Location = new System.Drawing.Point(280, 171);
            this.txtHotkeyGroup.Name = "txtHotkeyGroup";
            this.txtHotkeyGroup.Size = new System.Drawing.Size(67, 21);
            this.txtHotkeyGroup.TabIndex = 540;
            this.txtHotkeyGroup.Text = "0";
            // 
            // txtHotkeyNum
            // 
            this.txtHotkeyNum.Enabled = false;
            this.txtHotkeyNum.Location = new System.Drawing.Point(365, 171);
            this.txtHotkeyNum.Name = "txtHotkeyNum";
            this.txtHotkeyNum.Size = new System.Drawing.Size(67, 21);
            this.txtHotkeyNum.TabIndex = 541;
            this.txtHotkeyNum.Text = "0";
            // 
            // txtTouched
            // 
            this.txtTouched.Enabled = false;
            this.txtTouched.Location = new System.Drawing.Point(450, 171);
            this.txtTouched.Name = "txtTouched";
            this.txtTouched.Size = new System.Drawing.Size(67, 21);
            this.txtTouched.TabIndex = 542;
            this.txtTouched.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 156);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 12);
            this.label1.TabIndex = 543;
            this.label1.Text = "ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(111, 156);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 12);
            this.label2.TabIndex = 543;
            this.label2.Text = "X";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(193, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 12);
            this.label3.TabIndex = 543;
            this.label3.Text = "Y";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(278, 156);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 12);
            this.label4.TabIndex = 543;
            this.label4.Text = "HotkeyGroup ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(365, 156);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 12);
            this.label5.TabIndex = 543;
            this.label5.Text = "HotkeyNum";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(448, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 12);
            this.label6.TabIndex = 543;
            this.label6.Text = "Touched";
            // 
            // btnGP1Use
            // 
            this.btnGP1Use.Location = new System.Drawing.Point(20, 21);
            this.btnGP1Use.Name = "btnGP1Use";
            this.btnGP1Use.Size = new System.Drawing.Size(83, 28);
            this.btnGP1Use.TabIndex = 544;
            this.btnGP1Use.Text = "Use";
            this.btnGP1Use.UseVisualStyleBackColor = true;
            this.btnGP1Use.Click += new System.EventHandler(this.btnGP1Use_Click);
            // 
            // btnInitialize
            // 
            this.btnInitialize.Location = new System.Drawing.Point(25, 575);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(67, 57);
            this.btnInitialize.TabIndex = 536;
            this.btnInitialize.Text = "Initialize";
            this.btnInitialize.UseVisualStyleBackColor = true;
            this.btnInitialize.Click += new System.EventHandler(this.btnInitialize_Click);
            // 
            // btnGP1Standard
            // 
            this.btnGP1Standard.Location = new System.Drawing.Point(20, 55);
            this.btnGP1Standard.Name = "btnGP1Standard";
            this.btnGP1Standard.Size = new System.Drawing.Size(83, 28);
            this.btnGP1Standard.TabIndex = 544;
            this.btnGP1Standard.Text = "Standard";
            this.btnGP1Standard.UseVisualStyleBackColor = true;
            this.btnGP1Standard.Click += new System.EventHandler(this.btnGP1Standard_Click);
            // 
            // btnGP1Count
            // 
            this.btnGP1Count.Location = new System.Drawing.Point(20, 89);
            this.btnGP1Count.Name = "btnGP1Count";
            this.btnGP1Count.Size = new System.Drawing.Size(83, 28);
            this.btnGP1Count.TabIndex = 544;
            this.btnGP1Count.Text = "Count";
            this.btnGP1Count.UseVisualStyleBackColor = true;
            this.btnGP1Count.Click += new System.EventHandler(this.btnGP1Count_Click);
            // 
            // txtGP1Use
            // 
            this.txtGP1Use.Location = new System.Drawing.Point(118, 28);
            this.txtGP1Use.Name = "txtGP1Use";
            this.txtGP1Use.Size = new System.Drawing.Size(67, 21);
            this.txtGP1Use.TabIndex = 545;
            this.txtGP1Use.Text = "0";
            this.txtGP1Use.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP1Use_KeyPress);
            // 
            // txtGP1Standard
            // 
            this.txtGP1Standard.Location = new System.Drawing.Point(118, 62);
            this.txtGP1Standard.Name = "txtGP1Standard";
            this.txtGP1Standard.Size = new System.Drawing.Size(67, 21);
            this.txtGP1Standard.TabIndex = 546;
            this.txtGP1Standard.Text = "0";
            this.txtGP1Standard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP1Standard_KeyPress);
            // 
            // txtGP1Count
            // 
            this.txtGP1Count.Location = new System.Drawing.Point(118, 96);
            this.txtGP1Count.Name = "txtGP1Count";
            this.txtGP1Count.Size = new System.Drawing.Size(67, 21);
            this.txtGP1Count.TabIndex = 547;
            this.txtGP1Count.Text = "0";
            this.txtGP1Count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP1Count_KeyPress);
            // 
            // btnGP1StartCoordi
            // 
            this.btnGP1StartCoordi.Location = new System.Drawing.Point(216, 21);
            this.btnGP1StartCoordi.Name = "btnGP1StartCoordi";
            this.btnGP1StartCoordi.Size = new System.Drawing.Size(83, 28);
            this.btnGP1StartCoordi.TabIndex = 544;
            this.btnGP1StartCoordi.Text = "Start Coordi.";
            this.btnGP1StartCoordi.UseVisualStyleBackColor = true;
            this.btnGP1StartCoordi.Click += new System.EventHandler(this.btnGP1StartCoordi_Click);
            // 
            // btnGP1EndCoordi
            // 
            this.btnGP1EndCoordi.Location = new System.Drawing.Point(216, 55);
            this.btnGP1EndCoordi.Name = "btnGP1EndCoordi";
            this.btnGP1EndCoordi.Size = new System.Drawing.Size(83, 28);
            this.btnGP1EndCoordi.TabIndex = 548;
            this.btnGP1EndCoordi.Text = "End Coordi.";
            this.btnGP1EndCoordi.UseVisualStyleBackColor = true;
            this.btnGP1EndCoordi.Click += new System.EventHandler(this.btnGP1EndCoordi_Click);
            // 
            // txtGP1StartCoordiX
            // 
            this.txtGP1StartCoordiX.Location = new System.Drawing.Point(317, 28);
            this.txtGP1StartCoordiX.Name = "txtGP1StartCoordiX";
            this.txtGP1StartCoordiX.Size = new System.Drawing.Size(67, 21);
            this.txtGP1StartCoordiX.TabIndex = 546;
            this.txtGP1StartCoordiX.Text = "0";
            this.txtGP1StartCoordiX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP1StartCoordiX_KeyPress);
            // 
            // txtGP1StartCoordiY
            // 
            this.txtGP1StartCoordiY.Location = new System.Drawing.Point(402, 28);
            this.txtGP1StartCoordiY.Name = "txtGP1StartCoordiY";
            this.txtGP1StartCoordiY.Size = new System.Drawing.Size(67, 21);
            this.txtGP1StartCoordiY.TabIndex = 549;
            this.txtGP1StartCoordiY.Text = "0";
            this.txtGP1StartCoordiY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP1StartCoordiY_KeyPress);
            // 
            // txtGP1EndCoordiX
            // 
            this.txtGP1EndCoordiX.Location = new System.Drawing.Point(317, 60);
            this.txtGP1EndCoordiX.Name = "txtGP1EndCoordiX";
            this.txtGP1EndCoordiX.Size = new System.Drawing.Size(67, 21);
            this.txtGP1EndCoordiX.TabIndex = 550;
            this.txtGP1EndCoordiX.Text = "0";
            this.txtGP1EndCoordiX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP1EndCoordiX_KeyPress);
            // 
            // txtGP1EndCoordiY
            // 
            this.txtGP1EndCoordiY.Location = new System.Drawing.Point(402, 60);
            this.txtGP1EndCoordiY.Name = "txtGP1EndCoordiY";
            this.txtGP1EndCoordiY.Size = new System.Drawing.Size(67, 21);
            this.txtGP1EndCoordiY.TabIndex = 551;
            this.txtGP1EndCoordiY.Text = "0";
            this.txtGP1EndCoordiY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP1EndCoordiY_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(317, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 12);
            this.label7.TabIndex = 552;
            this.label7.Text = "X";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(400, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 12);
            this.label8.TabIndex = 553;
            this.label8.Text = "Y";
            // 
            // txtGP1EachY
            // 
            this.txtGP1EachY.Enabled = false;
            this.txtGP1EachY.Location = new System.Drawing.Point(402, 96);
            this.txtGP1EachY.Name = "txtGP1EachY";
            this.txtGP1EachY.Size = new System.Drawing.Size(67, 21);
            this.txtGP1EachY.TabIndex = 556;
            this.txtGP1EachY.Text = "0";
            // 
            // txtGP1EachX
            // 
            this.txtGP1EachX.Enabled = false;
            this.txtGP1EachX.Location = new System.Drawing.Point(317, 96);
            this.txtGP1EachX.Name = "txtGP1EachX";
            this.txtGP1EachX.Size = new System.Drawing.Size(67, 21);
            this.txtGP1EachX.TabIndex = 555;
            this.txtGP1EachX.Text = "0";
            // 
            // txtGP1MarginY
            // 
            this.txtGP1MarginY.Location = new System.Drawing.Point(402, 128);
            this.txtGP1MarginY.Name = "txtGP1MarginY";
            this.txtGP1MarginY.Size = new System.Drawing.Size(67, 21);
            this.txtGP1MarginY.TabIndex = 559;
            this.txtGP1MarginY.Text = "0";
            this.txtGP1MarginY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP1MarginY_KeyPress);
            // 
            // txtGP1MarginX
            // 
            this.txtGP1MarginX.Location = new System.Drawing.Point(317, 128);
            this.txtGP1MarginX.Name = "txtGP1MarginX";
            this.txtGP1MarginX.Size = new System.Drawing.Size(67, 21);
            this.txtGP1MarginX.TabIndex = 558;
            this.txtGP1MarginX.Text = "0";
            this.txtGP1MarginX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP1MarginX_KeyPress);
            // 
            // btnGP1Margin
            // 
            this.btnGP1Margin.Location = new System.Drawing.Point(216, 123);
            this.btnGP1Margin.Name = "btnGP1Margin";
            this.btnGP1Margin.Size = new System.Drawing.Size(83, 28);
            this.btnGP1Margin.TabIndex = 557;
            this.btnGP1Margin.Text = "Margin";
            this.btnGP1Margin.UseVisualStyleBackColor = true;
            this.btnGP1Margin.Click += new System.EventHandler(this.btnGP1Margin_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(218, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 12);
            this.label9.TabIndex = 560;
            this.label9.Text = "Each Space";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtGP1MarginY);
            this.groupBox1.Controls.Add(this.txtGP1MarginX);
            this.groupBox1.Controls.Add(this.btnGP1Margin);
            this.groupBox1.Controls.Add(this.txtGP1EachY);
            this.groupBox1.Controls.Add(this.txtGP1EachX);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtGP1EndCoordiY);
            this.groupBox1.Controls.Add(this.txtGP1EndCoordiX);
            this.groupBox1.Controls.Add(this.txtGP1StartCoordiY);
            this.groupBox1.Controls.Add(this.btnGP1EndCoordi);
            this.groupBox1.Controls.Add(this.txtGP1Count);
            this.groupBox1.Controls.Add(this.txtGP1StartCoordiX);
            this.groupBox1.Controls.Add(this.txtGP1Standard);
            this.groupBox1.Controls.Add(this.txtGP1Use);
            this.groupBox1.Controls.Add(this.btnGP1Count);
            this.groupBox1.Controls.Add(this.btnGP1StartCoordi);
            this.groupBox1.Controls.Add(this.btnGP1Standard);
            this.groupBox1.Controls.Add(this.btnGP1Use);
            this.groupBox1.Location = new System.Drawing.Point(25, 213);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(492, 167);
            this.groupBox1.TabIndex = 561;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "HotkeyGroup1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtGP2MarginY);
            this.groupBox2.Controls.Add(this.txtGP2MarginX);
            this.groupBox2.Controls.Add(this.btnGP2Margin);
            this.groupBox2.Controls.Add(this.txtGP2EachY);
            this.groupBox2.Controls.Add(this.txtGP2EachX);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtGP2EndCoordiY);
            this.groupBox2.Controls.Add(this.txtGP2EndCoordiX);
            this.groupBox2.Controls.Add(this.txtGP2StartCoordiY);
            this.groupBox2.Controls.Add(this.btnGP2EndCoordi);
            this.groupBox2.Controls.Add(this.txtGP2Count);
            this.groupBox2.Controls.Add(this.txtGP2StartCoordiX);
            this.groupBox2.Controls.Add(this.txtGP2Standard);
            this.groupBox2.Controls.Add(this.txtGP2Use);
            this.groupBox2.Controls.Add(this.btnGP2Count);
            this.groupBox2.Controls.Add(this.btnGP2StartCoordi);
            this.groupBox2.Controls.Add(this.btnGP2Standard);
            this.groupBox2.Controls.Add(this.btnGP2Use);
            this.groupBox2.Location = new System.Drawing.Point(25, 386);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(492, 167);
            this.groupBox2.TabIndex = 562;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "HotkeyGroup2";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(218, 103);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 12);
            this.label10.TabIndex = 560;
            this.label10.Text = "Each Space";
            // 
            // txtGP2MarginY
            // 
            this.txtGP2MarginY.Location = new System.Drawing.Point(402, 128);
            this.txtGP2MarginY.Name = "txtGP2MarginY";
            this.txtGP2MarginY.Size = new System.Drawing.Size(67, 21);
            this.txtGP2MarginY.TabIndex = 559;
            this.txtGP2MarginY.Text = "0";
            this.txtGP2MarginY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP2MarginY_KeyPress);
            // 
            // txtGP2MarginX
            // 
            this.txtGP2MarginX.Location = new System.Drawing.Point(317, 128);
            this.txtGP2MarginX.Name = "txtGP2MarginX";
            this.txtGP2MarginX.Size = new System.Drawing.Size(67, 21);
            this.txtGP2MarginX.TabIndex = 558;
            this.txtGP2MarginX.Text = "0";
            this.txtGP2MarginX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP2MarginX_KeyPress);
            // 
            // btnGP2Margin
            // 
            this.btnGP2Margin.Location = new System.Drawing.Point(216, 123);
            this.btnGP2Margin.Name = "btnGP2Margin";
            this.btnGP2Margin.Size = new System.Drawing.Size(83, 28);
            this.btnGP2Margin.TabIndex = 557;
            this.btnGP2Margin.Text = "Margin";
            this.btnGP2Margin.UseVisualStyleBackColor = true;
            this.btnGP2Margin.Click += new System.EventHandler(this.btnGP2Margin_Click);
            // 
            // txtGP2EachY
            // 
            this.txtGP2EachY.Enabled = false;
            this.txtGP2EachY.Location = new System.Drawing.Point(402, 96);
            this.txtGP2EachY.Name = "txtGP2EachY";
            this.txtGP2EachY.Size = new System.Drawing.Size(67, 21);
            this.txtGP2EachY.TabIndex = 556;
            this.txtGP2EachY.Text = "0";
            // 
            // txtGP2EachX
            // 
            this.txtGP2EachX.Enabled = false;
            this.txtGP2EachX.Location = new System.Drawing.Point(317, 96);
            this.txtGP2EachX.Name = "txtGP2EachX";
            this.txtGP2EachX.Size = new System.Drawing.Size(67, 21);
            this.txtGP2EachX.TabIndex = 555;
            this.txtGP2EachX.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(400, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 12);
            this.label11.TabIndex = 553;
            this.label11.Text = "Y";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(317, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 12);
            this.label12.TabIndex = 552;
            this.label12.Text = "X";
            // 
            // txtGP2EndCoordiY
            // 
            this.txtGP2EndCoordiY.Location = new System.Drawing.Point(402, 60);
            this.txtGP2EndCoordiY.Name = "txtGP2EndCoordiY";
            this.txtGP2EndCoordiY.Size = new System.Drawing.Size(67, 21);
            this.txtGP2EndCoordiY.TabIndex = 551;
            this.txtGP2EndCoordiY.Text = "0";
            this.txtGP2EndCoordiY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP2EndCoordiY_KeyPress);
            // 
            // txtGP2EndCoordiX
            // 
            this.txtGP2EndCoordiX.Location = new System.Drawing.Point(317, 60);
            this.txtGP2EndCoordiX.Name = "txtGP2EndCoordiX";
            this.txtGP2EndCoordiX.Size = new System.Drawing.Size(67, 21);
            this.txtGP2EndCoordiX.TabIndex = 550;
            this.txtGP2EndCoordiX.Text = "0";
            this.txtGP2EndCoordiX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP2EndCoordiX_KeyPress);
            // 
            // txtGP2StartCoordiY
            // 
            this.txtGP2StartCoordiY.Location = new System.Drawing.Point(402, 28);
            this.txtGP2StartCoordiY.Name = "txtGP2StartCoordiY";
            this.txtGP2StartCoordiY.Size = new System.Drawing.Size(67, 21);
            this.txtGP2StartCoordiY.TabIndex = 549;
            this.txtGP2StartCoordiY.Text = "0";
            this.txtGP2StartCoordiY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP2StartCoordiY_KeyPress);
            // 
            // btnGP2EndCoordi
            // 
            this.btnGP2EndCoordi.Location = new System.Drawing.Point(216, 55);
            this.btnGP2EndCoordi.Name = "btnGP2EndCoordi";
            this.btnGP2EndCoordi.Size = new System.Drawing.Size(83, 28);
            this.btnGP2EndCoordi.TabIndex = 548;
            this.btnGP2EndCoordi.Text = "End Coordi.";
            this.btnGP2EndCoordi.UseVisualStyleBackColor = true;
            this.btnGP2EndCoordi.Click += new System.EventHandler(this.btnGP2EndCoordi_Click);
            // 
            // txtGP2Count
            // 
            this.txtGP2Count.Location = new System.Drawing.Point(118, 96);
            this.txtGP2Count.Name = "txtGP2Count";
            this.txtGP2Count.Size = new System.Drawing.Size(67, 21);
            this.txtGP2Count.TabIndex = 547;
            this.txtGP2Count.Text = "0";
            this.txtGP2Count.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP2Count_KeyPress);
            // 
            // txtGP2StartCoordiX
            // 
            this.txtGP2StartCoordiX.Location = new System.Drawing.Point(317, 28);
            this.txtGP2StartCoordiX.Name = "txtGP2StartCoordiX";
            this.txtGP2StartCoordiX.Size = new System.Drawing.Size(67, 21);
            this.txtGP2StartCoordiX.TabIndex = 546;
            this.txtGP2StartCoordiX.Text = "0";
            this.txtGP2StartCoordiX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP2StartCoordiX_KeyPress);
            // 
            // txtGP2Standard
            // 
            this.txtGP2Standard.Location = new System.Drawing.Point(118, 62);
            this.txtGP2Standard.Name = "txtGP2Standard";
            this.txtGP2Standard.Size = new System.Drawing.Size(67, 21);
            this.txtGP2Standard.TabIndex = 546;
            this.txtGP2Standard.Text = "0";
            this.txtGP2Standard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP2Standard_KeyPress);
            // 
            // txtGP2Use
            // 
            this.txtGP2Use.Location = new System.Drawing.Point(118, 28);
            this.txtGP2Use.Name = "txtGP2Use";
            this.txtGP2Use.Size = new System.Drawing.Size(67, 21);
            this.txtGP2Use.TabIndex = 545;
            this.txtGP2Use.Text = "0";
            this.txtGP2Use.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGP2Use_KeyPress);
            // 
            // btnGP2Count
            // 
            this.btnGP2Count.Location = new System.Drawing.Point(20, 89);
            this.btnGP2Count.Name = "btnGP2Count";
            this.btnGP2Count.Size = new System.Drawing.Size(83, 28);
            this.btnGP2Count.TabIndex = 544;
            this.btnGP2Count.Text = "Count";
            this.btnGP2Count.UseVisualStyleBackColor = true;
            this.btnGP2Count.Click += new System.EventHandler(this.btnGP2Count_Click);
            // 
            // btnGP2StartCoordi
            // 
            this.btnGP2StartCoordi.Location = new System.Drawing.Point(216, 21);
            this.btnGP2StartCoordi.Name = "btnGP2StartCoordi";
            this.btnGP2StartCoordi.Size = new System.Drawing.Size(83, 28);
            this.btnGP2StartCoordi.TabIndex = 544;
            this.btnGP2StartCoordi.Text = "Start Coordi.";
            this.btnGP2StartCoordi.UseVisualStyleBackColor = true;
            this.btnGP2StartCoordi.Click += new System.EventHandler(this.btnGP2StartCoordi_Click);
            // 
            // btnGP2Standard
            // 
            this.btnGP2Standard.Location = new System.Drawing.Point(20, 55);
            this.btnGP2Standard.Name = "btnGP2Standard";
            this.btnGP2Standard.Size = new System.Drawing.Size(83, 28);
            this.btnGP2Standard.TabIndex = 544;
            this.btnGP2Standard.Text = "Standard";
            this.btnGP2Standard.UseVisualStyleBackColor = true;
            this.btnGP2Standard.Click += new System.EventHandler(this.btnGP2Standard_Click);
            // 
            // btnGP2Use
            // 
            this.btnGP2Use.Location = new System.Drawing.Point(20, 21);
            this.btnGP2Use.Name = "btnGP2Use";
            this.btnGP2Use.Size = new System.Drawing.Size(83, 28);
            this.btnGP2Use.TabIndex = 544;
            this.btnGP2Use.Text = "Use";
            this.btnGP2Use.UseVisualStyleBackColor = true;
            this.btnGP2Use.Click += new System.EventHandler(this.btnGP2Use_Click);
            // 
            // btnFileRead
            // 
            this.btnFileRead.Location = new System.Drawing.Point(24, 48);
            this.btnFileRead.Name = "btnFileRead";
            this.btnFileRead.Size = new System.Drawing.Size(53, 42);
            this.btnFileRead.TabIndex = 536;
            this.btnFileRead.Text = "File Read";
            this.btnFileRead.UseVisualStyleBackColor = true;
            this.btnFileRead.Click += new System.EventHandler(this.btnFileRead_Click);
            // 
            // btnFileSave
            // 
            this.btnFileSave.Location = new System.Drawing.Point(109, 48);
            this.btnFileSave.Name = "btnFileSave";
            this.btnFileSave.Size = new System.Drawing.Size(50, 42);
            this.btnFileSave.TabIndex = 536;
            this.btnFileSave.Text = "File Save";
            this.btnFileSave.UseVisualStyleBackColor = true;
            this.btnFileSave.Click += new System.EventHandler(this.btnFileSave_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(156, 588);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 12);
            this.label13.TabIndex = 564;
            this.label13.Text = "Install Complete";
            // 
            // txtInstallComplete
            // 
            this.txtInstallComplete.Enabled = false;
            this.txtInstallComplete.Location = new System.Drawing.Point(261, 585);
            this.txtInstallComplete.Name = "txtInstallComplete";
            this.txtInstallComplete.Size = new System.Drawing.Size(67, 21);
            this.txtInstallComplete.TabIndex = 563;
            this.txtInstallComplete.Text = "0";
            // 
            // txtHotkeyUse
            // 
            this.txtHotkeyUse.Enabled = false;
            this.txtHotkeyUse.Location = new System.Drawing.Point(261, 612);
            this.txtHotkeyUse.Name = "txtHotkeyUse";
            this.txtHotkeyUse.Size = new System.Drawing.Size(67, 21);
            this.txtHotkeyUse.TabIndex = 565;
            this.txtHotkeyUse.Text = "0";
            this.txtHotkeyUse.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHotkeyUse_KeyPress);
            // 
            // btnHotkeyUse
            // 
            this.btnHotkeyUse.Location = new System.Drawing.Point(169, 605);
            this.btnHotkeyUse.Name = "btnHotkeyUse";
            this.btnHotkeyUse.Size = new System.Drawing.Size(83, 28);
            this.btnHotkeyUse.TabIndex = 561;
            this.btnHotkeyUse.Text = "Hotkey Use";
            this.btnHotkeyUse.UseVisualStyleBackColor = true;
            this.btnHotkeyUse.Click += new System.EventHandler(this.btnHotkeyUse_Click);
            // 
            // btnTransmission
            // 
            this.btnTransmission.Location = new System.Drawing.Point(438, 594);
            this.btnTransmission.Name = "btnTransmission";
            this.btnTransmission.Size = new System.Drawing.Size(95, 38);
            this.btnTransmission.TabIndex = 536;
            this.btnTransmission.Text = "Transmission";
            this.btnTransmission.UseVisualStyleBackColor = true;
            this.btnTransmission.Click += new System.EventHandler(this.btnTransmission_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "Hotkey Config.ini";
            this.saveFileDialog1.Filter = "설정 파일 (*.ini)|*.ini";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txtUSB
            // 
            this.txtUSB.Location = new System.Drawing.Point(280, 12);
            this.txtUSB.Name = "txtUSB";
            this.txtUSB.ReadOnly = true;
            this.txtUSB.Size = new System.Drawing.Size(102, 21);
            this.txtUSB.TabIndex = 567;
            // 
            // btnUSB
            // 
            this.btnUSB.Location = new System.Drawing.Point(172, 12);
            this.btnUSB.Name = "btnUSB";
            this.btnUSB.Size = new System.Drawing.Size(101, 21);
            this.btnUSB.TabIndex = 566;
            this.btnUSB.Text = "USB";
            this.btnUSB.UseVisualStyleBackColor = true;
            this.btnUSB.Click += new System.EventHandler(this.btnUSB_Click);
            // 
            // frmInstallerHotkey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 666);
            this.Controls.Add(this.txtUSB);
            this.Controls.Add(this.btnUSB);
            this.Controls.Add(this.btnHotkeyUse);
            this.Controls.Add(this.txtHotkeyUse);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtInstallComplete);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTouched);
            this.Controls.Add(this.txtHotkeyNum);
            this.Controls.Add(this.txtHotkeyGroup);
            this.Controls.Add(this.txtY);
            this.Controls.Add(this.txtX);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.btnFileSave);
            this.Controls.Add(this.btnFileRead);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.btnTransmission);
            this.Controls.Add(this.btnInstallCalc);
            this.Controls.Add(this.btnHotkeyStop);
            this.Controls.Add(this.btnHotkeyStart);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSaveNow);
            this.Controls.Add(this.btnReset);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInstallerHotkey";
            this.Text = "frmInstallerHotkey";
            this.Load += new System.EventHandler(this.frmInstallerHotkey_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmInstallerHotkey_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Delegate with the same signature as SetTextInvoke, so that the method can post a call to
        /// itself through BeginInvoke.
        /// </summary>
        delegate void SetTextBoxCallback(TextBox tb, string str, Color c);
        /// <summary>
        /// Sets a text box's text and colour from any thread. On the UI thread it writes at once.
        /// Otherwise it posts a call to itself onto whichever of the form, groupBox1 or groupBox2
        /// holds tb as a direct child, and returns without waiting. A box that none of these three
        /// holds directly is left unchanged.
        /// </summary>
        private void SetTextInvoke(TextBox tb, string str, Color c)
        {
            // Any exception is swallowed, such as a null box or a BeginInvoke on a control whose
            // handle is gone, so a late reply cannot break the caller.
            try
            {
                if (tb.InvokeRequired == false)
                {
                    tb.ForeColor = c;
                    tb.Text = str;
                }
                else
                {
                    // When the posted call runs, it is on the UI thread, InvokeRequired is false
                    // and the first branch applies, so the call is not posted again.
                    if (this.Controls.Contains(tb))
                    {
                        SetTextBoxCallback TB = new SetTextBoxCallback(SetTextInvoke);
                        this.BeginInvoke(TB, new object[] { tb, str, c });
                    }

                    if (this.groupBox1.Controls.Contains(tb))
                    {
                        SetTextBoxCallback TB = new SetTextBoxCallback(SetTextInvoke);
                        this.groupBox1.BeginInvoke(TB, new object[] { tb, str, c });
                    }

                    if (this.groupBox2.Controls.Contains(tb))
                    {
                        SetTextBoxCallback TB = new SetTextBoxCallback(SetTextInvoke);
                        this.groupBox2.BeginInvoke(TB, new object[] { tb, str, c });
                    }
                }
            }
            catch
            {
            }
        }
        #endregion
        
        #region user variable declare
        /// <summary>
        /// Parent form, cast and stored by the constructor.
        /// </summary>
        private frmMain hgFrmMain;
        /// <summary>
        /// Link shared with frmMain. FindData(module, mode) returns the hgData entry for one
        /// register, SendRequest requests a register, and OnDataReceived reports replies. This form
        /// only borrows the link.
        /// </summary>
        private hgComm hgUSB;
        #endregion
        
        #region user define
        #region Construction - Destruction
        /// <summary>
        /// pParent must be a frmMain: any other type throws InvalidCastException, and a null parent
        /// fails when hgUSB is read. The handler is attached before InitializeComponent creates the
        /// text boxes, and a reply handled in that window reaches SetTextInvoke with a null box,
        /// whose exception it swallows.
        /// </summary>
        public frmInstallerHotkey(Form pParent)
        {
            frmMain pFrmMain = (frmMain)pParent;
            this.hgUSB = pFrmMain.hgUSB;
            this.hgFrmMain = pFrmMain;
            hgUSB.OnDataReceived += new DataReceivedEventHandler(IncommingDataHandler);
            InitializeComponent();
        }
        #endregion

        #region User Event
        /// <summary>
        /// Entry point for every reply on the link. Events for command module 0xE0 are tried first.
        /// Only when that returns false is the reply treated as a settings value for module 0xF0.
        /// Replies for other modules, or for modes neither method lists, pass through both and
        /// change nothing.
        /// </summary>
        private void IncommingDataHandler(object sender, hgData e)
        {
            if (IncommingDataHandler_Event(sender, e) == false)
            {
                IncommingDataHandler_Data(sender, e);
            }
        }
        /// <summary>
        /// Consumes module 0xE0 events and returns true when it handled one. Mode 0x62 is a touch
        /// report, mode 0x10 triggers a full re-read, and any other mode returns false.
        /// </summary>
        private bool IncommingDataHandler_Event(object sender, hgData e)
        {
            bool tf = true;

            // Any other module returns false at once, so IncommingDataHandler_Data gets the reply.
            if (e.Module != 0xE0) return false;

            if (e.Mode == 0x62)
            {
                uint req_id, req_x, req_y, req_hgroup, req_hnum, req_touch;
                byte[] l_byte;

                // LongData layout: byte 0 is the id, bytes 1-2 hold X and bytes 3-4 hold Y, each
                // low byte first, byte 5 is the group, byte 6 the key number and byte 7 the
                // touched value. An array shorter than eight bytes throws IndexOutOfRangeException
                // out of this handler.
                l_byte = e.LongData;

                req_id = l_byte[0];

                // Example: byte 1 = 0x34 and byte 2 = 0x12 give X = 0x1234 = 4660 raw units.
                req_x = (uint)l_byte[2];
                req_x <<= 8;
                req_x |= (uint)l_byte[1];

                req_y = (uint)l_byte[4];
                req_y <<= 8;
                req_y |= (uint)l_byte[3];

                req_hgroup = (uint)l_byte[5];
                req_hnum = (uint)l_byte[6];
                req_touch = (uint)l_byte[7];

                SetTextInvoke(txtID, req_id.ToString(), Color.Green);
                // Only X and Y go through the millimetre conversion, with one decimal. The other
                // fields are shown as plain integers, always in green.
                SetTextInvoke(txtX, ConvertX2mm(req_x).ToString("0.0"), Color.Green);
                SetTextInvoke(txtY, ConvertY2mm(req_y).ToString("0.0"), Color.Green);
                SetTextInvoke(txtHotkeyGroup, req_hgroup.ToString(), Color.Green);
                SetTextInvoke(txtHotkeyNum, req_hnum.ToString(), Color.Green);
                SetTextInvoke(txtTouched, req_touch.ToString(), Color.Green);
            }
            else if (e.Mode == 0x10)
            {
                // A 0x10 event sends every read request again, which refreshes the whole form. The
                // event's data is not read.
                btnRead_Click(null, null);
            }
            else
            {
                tf = false;
            }

            return tf;
        }
        /// <summary>
        /// Handles register values for module 0xF0. Colour follows e.Status: green for Received,
        /// blue for RequestSent, red for any other status. Each listed mode writes one text box,
        /// and an unlisted mode returns false.
        /// </summary>
        private bool IncommingDataHandler_Data(object sender, hgData e)
        {
            bool tf = true;
            Color text_color = Color.Red;

            if (e.Module != 0xF0) return false;

            if (e.Status == DataStatusType.Received)
            {
                text_color = Color.Green;
            }
            else if (e.Status == DataStatusType.RequestSent)
            {
                text_color = Color.Blue;
            }

            switch (e.Mode)
            {
                #region hotkey
                // 0x71 and 0x72 are shown as raw numbers with default formatting.
                case 0x71:
                    #region install complete
                    SetTextInvoke(txtInstallComplete, e.Data.ToString(), text_color);
                    #endregion
                    break;
                case 0x72:
                    #region hotkey use
                    SetTextInvoke(txtHotkeyUse, e.Data.ToString(), text_color);
                    #endregion
                    break;
                #endregion

                #region group 1
                // Use, standard and count are shown as received, with no unit conversion.
                case 0x10:
                    #region hotkey use
                    SetTextInvoke(txtGP1Use, e.Data.ToString(), text_color);
                    #endregion
                    break;
                case 0x11:
                    #region standart
                    SetTextInvoke(txtGP1Standard, e.Data.ToString(), text_color);
                    #endregion
                    break;
                case 0x12:
                    #region count
                    SetTextInvoke(txtGP1Count, e.Data.ToString(), text_color);
                    #endregion
                    break;
                // Coordinates and margins arrive as raw values and are shown in millimetres with
                // one decimal. For example, raw 16384 with a span of 480 shows 240.0.
                case 0x13:
                    #region start cordi. x
                    SetTextInvoke(txtGP1StartCoordiX, ConvertX2mm(e.Data).ToString("0.0"), text_color);
                    #endregion
                    break;
                case 0x14:
                    #region start cordi. y
                    SetTextInvoke(txtGP1StartCoordiY, ConvertY2mm(e.Data).ToString("0.0"), text_color);
                    #endregion
                    break;
                case 0x15:
                    #region end cordi. x
                    SetTextInvoke(txtGP1EndCoordiX, ConvertX2mm(e.Data).ToString("0.0"), text_color);
                    #endregion
                    break;
                case 0x16:
                    #region end cordi. y
                    SetTextInvoke(txtGP1EndCoordiY, ConvertY2mm(e.Data).ToString("0.0"), text_color);
                    #endregion
                    break;
                case 0x17:
                    #region margin x
                    SetTextInvoke(txtGP1MarginX, ConvertX2mm(e.Data).ToString("0.0"), text_color);
                    #endregion
                    break;
                case 0x18:
                    #region margin y
                    SetTextInvoke(txtGP1MarginY, ConvertY2mm(e.Data).ToString("0.0"), text_color);
                    #endregion
                    break;
                #endregion

                #region group 2
                case 0x20:
                    #region hotkey use
                    SetTextInvoke(txtGP2Use, e.Data.ToString(), text_color);
                    #endregion
                    break;
                case 0x21:
                    #region standart
                    SetTextInvoke(txtGP2Standard, e.Data.ToString(), text_color);
                    #endregion
                    break;
                case 0x22:
                    #region count
                    SetTextInvoke(txtGP2Count, e.Data.ToString(), text_color);
                    #endregion
                    break;
                case 0x23:
                    #region start cordi. x
                    SetTextInvoke(txtGP2StartCoordiX, ConvertX2mm(e.Data).ToString("0.0"), text_color);
                    #endregion
                    break;
                case 0x24:
                    #region start cordi. y
                    SetTextInvoke(txtGP2StartCoordiY, ConvertY2mm(e.Data).ToString("0.0"), text_color);
                    #endregion
                    break;
                case 0x25:
                    #region end cordi. x
                    SetTextInvoke(txtGP2EndCoordiX, ConvertX2mm(e.Data).ToString("0.0"), text_color);
                    #endregion
                    break;
                case 0x26:
                    #region end cordi. y
                    SetTextInvoke(txtGP2EndCoordiY, ConvertY2mm(e.Data).ToString("0.0"), text_color);
                    #endregion
                    break;
                // Calls Convertmax2mm directly. ConvertX2mm and ConvertY2mm return the same
                // result, so group 2 margins scale the same way as group 1 margins.
                case 0x27:
                    #region margin x
                    SetTextInvoke(txtGP2MarginX, Convertmax2mm(e.Data).ToString("0.0"), text_color);
                    #endregion
                    break;
                case 0x28:
                    #region margin y
                    SetTextInvoke(txtGP2MarginY, Convertmax2mm(e.Data).ToString("0.0"), text_color);
                    #endregion
                    break;
                #endregion

                // 0x91 shows ON for any non-zero value and OFF for zero. It is green when received
                // and blue for every other status, unlike the red default used by the other cases.
                case 0x91:
                    #region USB Hotkey
                    if (e.Status == DataStatusType.Received)
                    {
                        if (e.Data == 0)
                            SetTextInvoke(txtUSB, "OFF", Color.Green);
                        else
                            SetTextInvoke(txtUSB, "ON", Color.Green);
                    }
                    else
                    {
                        if (e.Data == 0)
                            SetTextInvoke(txtUSB, "OFF", Color.Blue);
                        else
                            SetTextInvoke(txtUSB, "ON", Color.Blue);
                    }
                    #endregion
                    break;

                // The false result tells the caller the mode was not handled; IncommingDataHandler
                // does nothing further with it.
                default:
                    tf = false;
                    break;
            }

            return tf;
        }
        /// <summary>
        /// Fills every field when the form opens by sending the same requests as Flash Read. Values
        /// appear as replies arrive.
        /// </summary>
        private void frmInstallerHotkey_Load(object sender, EventArgs e)
        {
            btnRead_Click(null, null);
        }

        /// <summary>
        /// When hgUSB reports unsaved changes, asks whether to write flash first. Yes sets command
        /// 0xE0/0x12, the same one Flash Write uses, and the form closes whatever the answer. Esc
        /// runs the same sequence.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (hgUSB.NeedToWriteFlash == true)
            {
                if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    hgData data = hgUSB.FindData(0xE0, 0x12);
                    data.SetDataUser(0);
                }
            }
            Close();
        }

        /// <summary>
        /// Shows the same unsaved-flash prompt as Close, then always sets command 0xE0/0x10 to 0.
        /// F6 runs the same sequence.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            hgData data;

            if (hgUSB.NeedToWriteFlash == true)
            {
                if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    data = hgUSB.FindData(0xE0, 0x12);
                    data.SetDataUser(0);
                }
            }

            data = hgUSB.FindData(0xE0, 0x10);
            data.SetDataUser(0);
        }

        /// <summary>
        /// Flash Write sets command 0xE0/0x12 to 0. F5 and the flash prompts use the same call.
        /// </summary>
        private void btnSaveNow_Click(object sender, EventArgs e)
        {
            hgData data = hgUSB.FindData(0xE0, 0x12);
            data.SetDataUser(0);
        }

        /// <summary>
        /// Requests every register this form shows or needs. 0x91 fills the USB box. 0x94 to 0x9B
        /// have no case in the data handler, so their replies change no text box, but 0x94, 0x98
        /// and 0x99 feed the millimetre conversions. They are requested before the group
        /// coordinates that those conversions display.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            hgUSB.SendRequest(0xF0, 0x91);

            hgUSB.SendRequest(0xF0, 0x94);
            hgUSB.SendRequest(0xF0, 0x95);
            hgUSB.SendRequest(0xF0, 0x98);
            hgUSB.SendRequest(0xF0, 0x99);
            hgUSB.SendRequest(0xF0, 0x9A);
            hgUSB.SendRequest(0xF0, 0x9B);

            // Requests the global install-complete and hotkey-use registers, then nine registers
            // per group: use, standard, count, start X/Y, end X/Y and margin X/Y.
            hgUSB.SendRequest(0xF0, 0x71);
            hgUSB.SendRequest(0xF0, 0x72);

            hgUSB.SendRequest(0xF0, 0x10);
            hgUSB.SendRequest(0xF0, 0x11);
            hgUSB.SendRequest(0xF0, 0x12);
            hgUSB.SendRequest(0xF0, 0x13);
            hgUSB.SendRequest(0xF0, 0x14);
            hgUSB.SendRequest(0xF0, 0x15);
            hgUSB.SendRequest(0xF0, 0x16);
            hgUSB.SendRequest(0xF0, 0x17);
            hgUSB.SendRequest(0xF0, 0x18);

            hgUSB.SendRequest(0xF0, 0x20);
            hgUSB.SendRequest(0xF0, 0x21);
            hgUSB.SendRequest(0xF0, 0x22);
            hgUSB.SendRequest(0xF0, 0x23);
            hgUSB.SendRequest(0xF0, 0x24);
            hgUSB.SendRequest(0xF0, 0x25);
            hgUSB.SendRequest(0xF0, 0x26);
            hgUSB.SendRequest(0xF0, 0x27);
            hgUSB.SendRequest(0xF0, 0x28);
        }

        /// <summary>
        /// Converts raw to millimetres as value / 32767 * span, where span = 0x94 - 0x98 - 0x99 as
        /// returned by FindData. Example: span 500 - 10 - 10 = 480, and raw 16384 gives about
        /// 240.007, shown as 240.0. A span of 0 gives 0 for any raw value.
        /// </summary>
        private double Convertmax2mm(double value)
        {
            hgData xmax = hgUSB.FindData(0xF0, 0x94);
            hgData offsetx = hgUSB.FindData(0xF0, 0x98);
            hgData offsetrx = hgUSB.FindData(0xF0, 0x99);
            return value / 32767d * (xmax.Data - offsetx.Data - offsetrx.Data);
        }

        /// <summary>
        /// Inverse of Convertmax2mm: mm / span * 32767. Example: 240 mm with span 480 gives
        /// 16383.5, so a displayed value sent back need not equal the raw integer first received. A
        /// zero span gives infinity or NaN, because double division does not throw.
        /// </summary>
        private double Convertmm2max(double value)
        {
            hgData xmax = hgUSB.FindData(0xF0, 0x94);
            hgData offsetx = hgUSB.FindData(0xF0, 0x98);
            hgData offsetrx = hgUSB.FindData(0xF0, 0x99);
            return value / (xmax.Data - offsetx.Data - offsetrx.Data) * 32767d;
        }

        /// <summary>
        /// Returns Convertmax2mm(X), scaled by the span 0x94 - 0x98 - 0x99.
        /// </summary>
        private double ConvertX2mm(double X)
        {
            hgUSB.FindData(0xF0, 0x98);
            return this.Convertmax2mm(X);
        }

        /// <summary>
        /// Returns Convertmax2mm(Y), the same span that X uses.
        /// </summary>
        private double ConvertY2mm(double Y)
        {
            hgUSB.FindData(0xF0, 0x9B);
            return this.Convertmax2mm(Y);
        }

        /// <summary>
        /// Converts millimetres to raw through Convertmm2max. Used by the margin buttons and
        /// Transmission before a value is handed to a register.
        /// </summary>
        private double Convertmm2X(double mm)
        {
            hgUSB.FindData(0xF0, 0x98);
            return this.Convertmm2max(mm);
        }

        /// <summary>
        /// Returns Convertmm2max(mm), the same scaling as Convertmm2X.
        /// </summary>
        private double Convertmm2Y(double mm)
        {
            hgUSB.FindData(0xF0, 0x9B);
            return this.Convertmm2max(mm);
        }

        /// <summary>
        /// Start sets command 0xE0/0x52 to 1. F7 calls this handler too.
        /// </summary>
        private void btnHotkeyStart_Click(object sender, EventArgs e)
        {
            hgData data = hgUSB.FindData(0xE0, 0x52);
            data.SetDataUser(1);
        }

        /// <summary>
        /// Stop sets command 0xE0/0x52 to 0. F8 calls this handler too.
        /// </summary>
        private void btnHotkeyStop_Click(object sender, EventArgs e)
        {
            hgData data = hgUSB.FindData(0xE0, 0x52);
            data.SetDataUser(0);
        }

        /// <summary>
        /// Hands the group 1 use value to register 0x10 unchanged when the text parses as a number.
        /// Otherwise nothing happens and no message appears. Standard (0x11) and Count (0x12) below
        /// follow the same pattern.
        /// </summary>
        private void btnGP1Use_Click(object sender, EventArgs e)
        {
            string str = txtGP1Use.Text;
            if (IsDoubleValue(str) == true)
            {
                double value = double.Parse(str, System.Globalization.NumberStyles.Number);
                hgData data = hgUSB.FindData(0xF0, 0x10);
                data.SetDataUser(value);
            }
        }

        private void btnGP1Standard_Click(object sender, EventArgs e)
        {
            string str = txtGP1Standard.Text;
            if (IsDoubleValue(str) == true)
            {
                double value = double.Parse(str, System.Globalization.NumberStyles.Number);
                hgData data = hgUSB.FindData(0xF0, 0x11);
                data.SetDataUser(value);
            }

        }

        private void btnGP1Count_Click(object sender, EventArgs e)
        {
            string str = txtGP1Count.Text;
            if (IsDoubleValue(str) == true)
            {
                double value = double.Parse(str, System.Globalization.NumberStyles.Number);
                hgData data = hgUSB.FindData(0xF0, 0x12);
                data.SetDataUser(value);
            }
        }

        /// <summary>
        /// Copies the last touch position from txtX and txtY, already in millimetres, into the
        /// start boxes in red. Nothing is sent until Transmission. Each axis is copied only if its
        /// text parses.
        /// </summary>
        private void btnGP1StartCoordi_Click(object sender, EventArgs e)
        {
            Color c = Color.Red;
            string str = "";
            str = txtX.Text;
            if (IsDoubleValue(str) == true)
            {
                SetTextInvoke(txtGP1StartCoordiX, str, c);
            }
            str = txtY.Text;
            if (IsDoubleValue(str) == true)
            {
                SetTextInvoke(txtGP1StartCoordiY, str, c);
            }
        }

        /// <summary>
        /// Same copy for the end corner. Install Calc later orders the two corners, so either
        /// corner may be touched first.
        /// </summary>
        private void btnGP1EndCoordi_Click(object sender, EventArgs e)
        {
            Color c = Color.Red;
            string str = "";
            str = txtX.Text;
            if (IsDoubleValue(str) == true)
            {
                SetTextInvoke(txtGP1EndCoordiX, str, c);
            }
            str = txtY.Text;
            if (IsDoubleValue(str) == true)
            {
                SetTextInvoke(txtGP1EndCoordiY, str, c);
            }
        }

        /// <summary>
        /// Parses each margin in millimetres and hands it, converted to raw, to 0x17 and 0x18. The
        /// axes are independent, so one bad box does not block the other.
        /// </summary>
        private void btnGP1Margin_Click(object sender, EventArgs e)
        {
            string str = "";
            double value;
            hgData data;

            str = txtGP1MarginX.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                data = hgUSB.FindData(0xF0, 0x17);
                data.SetDataUser(Convertmm2X(value));
            }
            str = txtGP1MarginY.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                data = hgUSB.FindData(0xF0, 0x18);
                data.SetDataUser(Convertmm2Y(value));
            }
        }

        /// <summary>
        /// Group 2 counterparts of the group 1 buttons, using registers 0x20 to 0x28.
        /// </summary>
        private void btnGP2Use_Click(object sender, EventArgs e)
        {
            string str = txtGP2Use.Text;
            if (IsDoubleValue(str) == true)
            {
                double value = double.Parse(str, System.Globalization.NumberStyles.Number);
                hgData data = hgUSB.FindData(0xF0, 0x20);
                data.SetDataUser(value);
            }
        }

        private void btnGP2Standard_Click(object sender, EventArgs e)
        {
            string str = txtGP2Standard.Text;
            if (IsDoubleValue(str) == true)
            {
                double value = double.Parse(str, System.Globalization.NumberStyles.Number);
                hgData data = hgUSB.FindData(0xF0, 0x21);
                data.SetDataUser(value);
            }
        }

        /// <summary>
        /// Unlike the other group buttons, this one catches and discards any exception raised
        /// during parsing, lookup or SetDataUser.
        /// </summary>
        private void btnGP2Count_Click(object sender, EventArgs e)
        {
            try
            {
                string str = txtGP2Count.Text;
                if (IsDoubleValue(str) == true)
                {
                    double value = double.Parse(str, System.Globalization.NumberStyles.Number);
                    hgData data = hgUSB.FindData(0xF0, 0x22);
                    data.SetDataUser(value);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies txtX and txtY into the group 2 start boxes in red, per axis, when each parses.
        /// </summary>
        private void btnGP2StartCoordi_Click(object sender, EventArgs e)
        {
            Color c = Color.Red;
            string str = "";
            str = txtX.Text;
            if (IsDoubleValue(str) == true)
            {
                SetTextInvoke(txtGP2StartCoordiX, str, c);
            }
            str = txtY.Text;
            if (IsDoubleValue(str) == true)
            {
                SetTextInvoke(txtGP2StartCoordiY, str, c);
            }
        }

        /// <summary>
        /// Copies txtX and txtY into the group 2 end boxes in red, per axis, when each parses.
        /// </summary>
        private void btnGP2EndCoordi_Click(object sender, EventArgs e)
        {
            Color c = Color.Red;
            string str = "";
            str = txtX.Text;
            if (IsDoubleValue(str) == true)
            {
                SetTextInvoke(txtGP2EndCoordiX, str, c);
            }
            str = txtY.Text;
            if (IsDoubleValue(str) == true)
            {
                SetTextInvoke(txtGP2EndCoordiY, str, c);
            }
        }

        /// <summary>
        /// Group 2 margin send, converted to raw for 0x27 and 0x28.
        /// </summary>
        private void btnGP2Margin_Click(object sender, EventArgs e)
        {
            string str = "";
            double value;
            hgData data;

            str = txtGP2MarginX.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                data = hgUSB.FindData(0xF0, 0x27);
                data.SetDataUser(Convertmm2X(value));
            }
            str = txtGP2MarginY.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                data = hgUSB.FindData(0xF0, 0x28);
                data.SetDataUser(Convertmm2Y(value));
            }
        }

        /// <summary>
        /// Sends 0 to all 20 registers this form edits, 2 global and 9 per group, through
        /// SendDataDouble rather than SetDataUser. The text boxes are not cleared here; they change
        /// only through the data handler.
        /// </summary>
        private void btnInitialize_Click(object sender, EventArgs e)
        {
            hgUSB.SendDataDouble(0xF0, 0x71, 0);// install complete
            hgUSB.SendDataDouble(0xF0, 0x72, 0);// hotkey use

            hgUSB.SendDataDouble(0xF0, 0x10, 0);// hotkey use
            hgUSB.SendDataDouble(0xF0, 0x11, 0);// standart
            hgUSB.SendDataDouble(0xF0, 0x12, 0);// count
            hgUSB.SendDataDouble(0xF0, 0x13, 0);// start cordi. x
            hgUSB.SendDataDouble(0xF0, 0x14, 0);// start cordi. y
            hgUSB.SendDataDouble(0xF0, 0x15, 0);// end cordi. x
            hgUSB.SendDataDouble(0xF0, 0x16, 0);// end cordi. y
            hgUSB.SendDataDouble(0xF0, 0x17, 0);// margin x
            hgUSB.SendDataDouble(0xF0, 0x18, 0);// margin y

            hgUSB.SendDataDouble(0xF0, 0x20, 0);// hotkey use
            hgUSB.SendDataDouble(0xF0, 0x21, 0);// standart
            hgUSB.SendDataDouble(0xF0, 0x22, 0);// count
            hgUSB.SendDataDouble(0xF0, 0x23, 0);// start cordi. x
            hgUSB.SendDataDouble(0xF0, 0x24, 0);// start cordi. y
            hgUSB.SendDataDouble(0xF0, 0x25, 0);// end cordi. x
            hgUSB.SendDataDouble(0xF0, 0x26, 0);// end cordi. y
            hgUSB.SendDataDouble(0xF0, 0x27, 0);// margin x
            hgUSB.SendDataDouble(0xF0, 0x28, 0);// margin y

        }

        /// <summary>
        /// Toggles register 0x72 based on the displayed text: 0 sends 1, any other number sends 0,
        /// and text that does not parse sends nothing.
        /// </summary>
        private void btnHotkeyUse_Click(object sender, EventArgs e)
        {
            string str = txtHotkeyUse.Text;

            if (IsDoubleValue(str) == true)
            {
                hgData data = hgUSB.FindData(0xF0, 0x72);
                double value = double.Parse(str, System.Globalization.NumberStyles.Number);
                if (value == 0.0f)
                {
                    data.SetDataUser(1);
                }
                else
                {
                    data.SetDataUser(0);
                }
            }
        }

        /// <summary>
        /// Parses one box for btnInstallCalc_Click. data is set to -1 first, so a failed box leaves
        /// -1. On failure a new line of the form name : text is appended to str_error, for example
        /// txtGP1Count : abc.
        /// </summary>
        private bool checkTextBox(TextBox box, ref double data, ref string str_error)
        {
            bool tf = false;
            data = -1;
            string str = box.Text;
            if (IsDoubleValue(str) == true)
            {
                data = double.Parse(str, System.Globalization.NumberStyles.Number);
                tf = true;
            }
            else
            {
                str_error += "\n" + box.Name + " : " + str;
            }


            return tf;
        }

        /// <summary>
        /// Checks both groups, orders each rectangle's corners and computes the cell size. If at
        /// least one group passes, it writes the results back in red and sets install-complete and
        /// hotkey-use to 1. Otherwise it sets both to 0 and shows the collected parse errors.
        /// Coordinates are not sent here; Transmission sends them.
        /// </summary>
        private void btnInstallCalc_Click(object sender, EventArgs e)
        {
            bool tf = true;
            bool tf_g1 = true;
            bool tf_g2 = true;
            string str = "";

            double g1_use = 0;
            double g1_standard = 0;
            double g1_count = 0;
            double g1_sx = 0;
            double g1_sy = 0;
            double g1_ex = 0;
            double g1_ey = 0;
            double g1_mx = 0;
            double g1_my = 0;

            double g2_use = 0;
            double g2_standard = 0;
            double g2_count = 0;
            double g2_sx = 0;
            double g2_sy = 0;
            double g2_ex = 0;
            double g2_ey = 0;
            double g2_mx = 0;
            double g2_my = 0;

            double start_x = 0; double start_y = 0;
            double end_x = 0; double end_y = 0;

            double each_x = 0; double each_y = 0;

            double start_x_g2 = 0; double start_y_g2 = 0;
            double end_x_g2 = 0; double end_y_g2 = 0;

            double each_x_g2 = 0; double each_y_g2 = 0;

            // Collects parse errors for both groups. Only checkTextBox adds to it, so a group
            // rejected for zero use, count, width or height adds nothing.
            string msg = "Check Data -> ";

            #region Group 1 Check Data
            g1_use = 0;
            g1_standard = 0;
            g1_count = 0;
            g1_sx = 0;
            g1_sy = 0;
            g1_ex = 0;
            g1_ey = 0;
            g1_mx = 0; g1_my = 0;
            // Every box is checked even after a failure, so msg lists all bad fields. The margins
            // must parse for the group to pass.
            if (checkTextBox(this.txtGP1Use, ref g1_use, ref msg) == false) tf_g1 = false;
            if (checkTextBox(this.txtGP1Standard, ref g1_standard, ref msg) == false) tf_g1 = false;
            if (checkTextBox(this.txtGP1Count, ref g1_count, ref msg) == false) tf_g1 = false;
            if (checkTextBox(this.txtGP1StartCoordiX, ref g1_sx, ref msg) == false) tf_g1 = false;
            if (checkTextBox(this.txtGP1StartCoordiY, ref g1_sy, ref msg) == false) tf_g1 = false;
            if (checkTextBox(this.txtGP1EndCoordiX, ref g1_ex, ref msg) == false) tf_g1 = false;
            if (checkTextBox(this.txtGP1EndCoordiY, ref g1_ey, ref msg) == false) tf_g1 = false;
            if (checkTextBox(this.txtGP1MarginX, ref g1_mx, ref msg) == false) tf_g1 = false;
            if (checkTextBox(this.txtGP1MarginY, ref g1_my, ref msg) == false) tf_g1 = false;

            if (tf_g1 == true)
            {
                // A group counts only when use and count are both above 0. This also keeps the
                // divisions below away from a zero count.
                if (g1_use > 0 && g1_count > 0)
                {
                    // Orders the corners so start holds the smaller and end the larger value on
                    // each axis, which lets either corner be entered first.
                    start_x = g1_sx < g1_ex ? g1_sx : g1_ex;
                    start_y = g1_sy < g1_ey ? g1_sy : g1_ey;
                    end_x = g1_sx > g1_ex ? g1_sx : g1_ex;
                    end_y = g1_sy > g1_ey ? g1_sy : g1_ey;

                    double width = end_x - start_x;
                    double height = end_y - start_y;

                    // A zero width or height rejects the group. Negative sizes cannot occur after
                    // the ordering above.
                    if (width == 0 || height == 0)
                    {
                        tf_g1 = false;
                    }
                    else
                    {
                        // Standard 1 splits the height into count rows of full width; any other
                        // value splits the width into count columns. Example: corners (100,10) and
                        // (20,50), count 4, standard 0 give start (20,10), end (100,50), width 80,
                        // height 40 and each (20,40).
                        if (g1_standard == 1)	// width
                        {
                            each_x = width;
                            each_y = height / g1_count;
                        }
                        else
                        {
                            each_x = width / g1_count;
                            each_y = height;
                        }
                    }
                }
                else tf_g1 = false;
            }
            #endregion
            
            #region Group 2 Check Data
            // Group 2 goes through the same checks and formulas, and its failures add to the same
            // msg.
            g2_use = 0;
            g2_standard = 0;
            g2_count = 0;
            g2_sx = 0;
            g2_sy = 0;
            g2_ex = 0;
            g2_ey = 0;
            g2_mx = 0; g2_my = 0;
            if (checkTextBox(this.txtGP2Use, ref g2_use, ref msg) == false) tf_g2 = false;
            if (checkTextBox(this.txtGP2Standard, ref g2_standard, ref msg) == false) tf_g2 = false;
            if (checkTextBox(this.txtGP2Count, ref g2_count, ref msg) == false) tf_g2 = false;
            if (checkTextBox(this.txtGP2StartCoordiX, ref g2_sx, ref msg) == false) tf_g2 = false;
            if (checkTextBox(this.txtGP2StartCoordiY, ref g2_sy, ref msg) == false) tf_g2 = false;
            if (checkTextBox(this.txtGP2EndCoordiX, ref g2_ex, ref msg) == false) tf_g2 = false;
            if (checkTextBox(this.txtGP2EndCoordiY, ref g2_ey, ref msg) == false) tf_g2 = false;
            if (checkTextBox(this.txtGP2MarginX, ref g2_mx, ref msg) == false) tf_g2 = false;
            if (checkTextBox(this.txtGP2MarginY, ref g2_my, ref msg) == false) tf_g2 = false;

            if (tf_g2 == true)
            {
                if (g2_use > 0 && g2_count > 0)
                {
                    start_x_g2 = g2_sx < g2_ex ? g2_sx : g2_ex;
                    start_y_g2 = g2_sy < g2_ey ? g2_sy : g2_ey;
                    end_x_g2 = g2_sx > g2_ex ? g2_sx : g2_ex;
                    end_y_g2 = g2_sy > g2_ey ? g2_sy : g2_ey;

                    double width_g2 = end_x_g2 - start_x_g2;
                    double height_g2 = end_y_g2 - start_y_g2;

                    if (width_g2 == 0 || height_g2 == 0)
                    {
                        tf_g2 = false;
                    }
                    else
                    {
                        if (g2_standard == 1)	// width
                        {
                            each_x_g2 = width_g2;
                            each_y_g2 = height_g2 / g2_count;
                        }
                        else
                        {
                            each_x_g2 = width_g2 / g2_count;
                            each_y_g2 = height_g2;
                        }
                    }
                }
                else tf_g2 = false;
            }
            #endregion

            // One passing group is enough. A failing group's boxes keep their current text.
            if (tf_g1 == true || tf_g2 == true) tf = true;
            else tf = false;

            if (tf == true)
            {
                Color c = (tf == true) ? Color.Red : Color.Gray;

                // G1
                if (tf_g1 == true)
                {
                    // Writes the ordered corners back, so the boxes hold what Transmission will
                    // read.
                    str = start_x.ToString("0.0");
                    SetTextInvoke(txtGP1StartCoordiX, str, c);
                    str = start_y.ToString("0.0");
                    SetTextInvoke(txtGP1StartCoordiY, str, c);

                    str = end_x.ToString("0.0");
                    SetTextInvoke(txtGP1EndCoordiX, str, c);
                    str = end_y.ToString("0.0");
                    SetTextInvoke(txtGP1EndCoordiY, str, c);

                    // The cell size goes only to the disabled Each boxes. Transmission does not
                    // read them.
                    str = each_x.ToString("0.0");
                    SetTextInvoke(txtGP1EachX, str, c);
                    str = each_y.ToString("0.0");
                    SetTextInvoke(txtGP1EachY, str, c);
                }

                // G2
                if (tf_g2 == true)
                {
                    str = start_x_g2.ToString("0.0");
                    SetTextInvoke(txtGP2StartCoordiX, str, c);
                    str = start_y_g2.ToString("0.0");
                    SetTextInvoke(txtGP2StartCoordiY, str, c);

                    str = end_x_g2.ToString("0.0");
                    SetTextInvoke(txtGP2EndCoordiX, str, c);
                    str = end_y_g2.ToString("0.0");
                    SetTextInvoke(txtGP2EndCoordiY, str, c);

                    str = each_x_g2.ToString("0.0");
                    SetTextInvoke(txtGP2EachX, str, c);
                    str = each_y_g2.ToString("0.0");
                    SetTextInvoke(txtGP2EachY, str, c);
                }

                // install complete
                hgData dc = hgUSB.FindData(0xF0, 0x71);
                // Install-complete and hotkey-use go through SetDataUser at once, while the group
                // settings wait for Transmission.
                dc.SetDataUser(1);

                // hotkey use
                hgData du = hgUSB.FindData(0xF0, 0x72);
                du.SetDataUser(1);
            }
            else
            {
                // install complete
                hgData dc = hgUSB.FindData(0xF0, 0x71);
                dc.SetDataUser(0);

                // hotkey use
                hgData du = hgUSB.FindData(0xF0, 0x72);
                du.SetDataUser(0);
                // Shown only when both groups fail. msg may hold only its prefix when every box
                // parsed and the rejection came from use, count or rectangle size.
                MessageBox.Show(msg, "Input Error", MessageBoxButtons.OK);
            }
            
        }

        /// <summary>
        /// Sends all 18 group boxes, each on its own. A box that does not parse is skipped without
        /// a message, so after File Read a missing key, shown as ERROR, leaves that register
        /// untouched. Use, standard and count go unchanged, while coordinates and margins are
        /// converted from millimetres to raw.
        /// </summary>
        private void btnTransmission_Click(object sender, EventArgs e)
        {
            hgData h_data;
            string str;
            double value;

            // Group 1
            str = txtGP1Use.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x10);
                h_data.SetDataUser(value);
            }

            str = txtGP1Standard.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x11);
                h_data.SetDataUser(value);
            }

            str = txtGP1Count.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x12);
                h_data.SetDataUser(value);
            }

            str = txtGP1StartCoordiX.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x13);
                h_data.SetDataUser(Convertmm2X(value));
            }

            str = txtGP1StartCoordiY.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x14);
                h_data.SetDataUser(Convertmm2Y(value));
            }

            str = txtGP1EndCoordiX.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x15);
                h_data.SetDataUser(Convertmm2X(value));
            }

            str = txtGP1EndCoordiY.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x16);
                h_data.SetDataUser(Convertmm2Y(value));
            }

            str = txtGP1MarginX.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x17);
                h_data.SetDataUser(Convertmm2X(value));
            }

            str = txtGP1MarginY.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x18);
                // Convertmm2max gives the same result as Convertmm2X and Convertmm2Y, so every
                // coordinate and margin here uses one span.
                h_data.SetDataUser(Convertmm2max(value));
            }

            // Group 2
            str = txtGP2Use.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x20);
                h_data.SetDataUser(value);
            }

            str = txtGP2Standard.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x21);
                h_data.SetDataUser(value);
            }

            str = txtGP2Count.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x22);
                h_data.SetDataUser(value);
            }

            str = txtGP2StartCoordiX.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x23);
                h_data.SetDataUser(Convertmm2X(value));
            }

            str = txtGP2StartCoordiY.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x24);
                h_data.SetDataUser(Convertmm2Y(value));
            }

            str = txtGP2EndCoordiX.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x25);
                h_data.SetDataUser(Convertmm2X(value));
            }

            str = txtGP2EndCoordiY.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x26);
                h_data.SetDataUser(Convertmm2Y(value));
            }

            str = txtGP2MarginX.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x27);
                h_data.SetDataUser(Convertmm2max(value));
            }

            str = txtGP2MarginY.Text;
            if (IsDoubleValue(str) == true)
            {
                value = double.Parse(str, System.Globalization.NumberStyles.Number);
                h_data = hgUSB.FindData(0xF0, 0x28);
                h_data.SetDataUser(Convertmm2max(value));
            }
        }

        /// <summary>
        /// Suggests a file name built from the Model (0x42), Inch (0x9E) and SN (0x41) registers
        /// plus the current date and time. It then writes the 18 group boxes as typed into section
        /// Hotkey Config. The text is stored as shown, so coordinates and margins are saved in
        /// millimetres, not raw.
        /// </summary>
        private void btnFileSave_Click(object sender, EventArgs e)
        {
            string filename;
            string pre_str = "InstallerHotkey_";

            // Model Name
            pre_str += "Model(";
            hgData data = hgUSB.FindData(0xF0, 0x42);
            // A register is used only if its status is Received; otherwise Not_Found is written,
            // as in Model(Not_Found).
            if (data.Status == DataStatusType.Received)
            {
                pre_str += data.Data.ToString();
            }
            else
            {
                pre_str += "Not_Found";
            }
            pre_str += ")";
            pre_str += "_";

            //Inch
            pre_str += "Inch(";
            data = hgUSB.FindData(0xF0, 0x9E);
            if (data.Status == DataStatusType.Received)
            {
                pre_str += data.Data.ToString();
            }
            else
            {
                pre_str += "Not_Found";
            }
            pre_str += ")";
            pre_str += "_";

            // SN
            data = hgUSB.FindData(0xF0, 0x41);
            pre_str += "SN(";
            if (data.Status == DataStatusType.Received)
            {
                pre_str += data.Data.ToString();
            }
            else
            {
                pre_str += "Not_Found";
            }
            pre_str += ")";
            pre_str += "_";

            // Date
            pre_str += "Date(";
            // yyMMdd and HHmm give two-digit fields, so saves within the same minute suggest the
            // same name.
            pre_str += System.DateTime.Now.ToString("yyMMdd");
            pre_str += ")";
            pre_str += "_";

            // Time
            pre_str += "Time(";
            pre_str += System.DateTime.Now.ToString("HHmm");
            pre_str += ")";
            saveFileDialog1.FileName = pre_str;
            saveFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            saveFileDialog1.Filter = "설정 파일 (*.ini)|*.ini";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filename = saveFileDialog1.FileName;
                // An empty box is written as an empty value, which File Read returns as empty text
                // rather than ERROR.
                WritePrivateProfileString("Hotkey Config", "G1_Use", txtGP1Use.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G1_Standard", txtGP1Standard.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G1_Count", txtGP1Count.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G1_StartCoordiX", txtGP1StartCoordiX.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G1_StartCoordiY", txtGP1StartCoordiY.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G1_EndCoordiX", txtGP1EndCoordiX.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G1_EndCoordiY", txtGP1EndCoordiY.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G1_MarginX", txtGP1MarginX.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G1_MarginY", txtGP1MarginY.Text, filename);

                WritePrivateProfileString("Hotkey Config", "G2_Use", txtGP2Use.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G2_Standard", txtGP2Standard.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G2_Count", txtGP2Count.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G2_StartCoordiX", txtGP2StartCoordiX.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G2_StartCoordiY", txtGP2StartCoordiY.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G2_EndCoordiX", txtGP2EndCoordiX.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G2_EndCoordiY", txtGP2EndCoordiY.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G2_MarginX", txtGP2MarginX.Text, filename);
                WritePrivateProfileString("Hotkey Config", "G2_MarginY", txtGP2MarginY.Text, filename);
            }
        }

        /// <summary>
        /// Reads the same 18 keys back into the boxes and marks them red as local edits. A missing
        /// key fills its box with ERROR, which IsDoubleValue rejects, so Transmission skips it and
        /// Install Calc reports it. Nothing is sent until Transmission.
        /// </summary>
        private void btnFileRead_Click(object sender, EventArgs e)
        {
            string filename = "Hotkey Config.ini";
            openFileDialog1.FileName = filename;
            openFileDialog1.InitialDirectory = System.Windows.Forms.Application.StartupPath;
            openFileDialog1.Filter = "설정 파일 (*.ini)|*.ini";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filename = openFileDialog1.FileName;

                // One 512-character buffer is reused, and each call overwrites it. A value longer
                // than 511 characters is cut short.
                StringBuilder s = new StringBuilder(512);
                GetPrivateProfileString("Hotkey Config", "G1_Use", "ERROR", s, 512, filename);
                txtGP1Use.Text = s.ToString();
                txtGP1Use.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G1_Standard", "ERROR", s, 512, filename);
                txtGP1Standard.Text = s.ToString();
                txtGP1Standard.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G1_Count", "ERROR", s, 512, filename);
                txtGP1Count.Text = s.ToString();
                txtGP1Count.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G1_StartCoordiX", "ERROR", s, 512, filename);
                txtGP1StartCoordiX.Text = s.ToString();
                txtGP1StartCoordiX.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G1_StartCoordiY", "ERROR", s, 512, filename);
                txtGP1StartCoordiY.Text = s.ToString();
                txtGP1StartCoordiY.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G1_EndCoordiX", "ERROR", s, 512, filename);
                txtGP1EndCoordiX.Text = s.ToString();
                txtGP1EndCoordiX.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G1_EndCoordiY", "ERROR", s, 512, filename);
                txtGP1EndCoordiY.Text = s.ToString();
                txtGP1EndCoordiY.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G1_MarginX", "ERROR", s, 512, filename);
                txtGP1MarginX.Text = s.ToString();
                txtGP1MarginX.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G1_MarginY", "ERROR", s, 512, filename);
                txtGP1MarginY.Text = s.ToString();
                txtGP1MarginY.ForeColor = Color.Red;

                GetPrivateProfileString("Hotkey Config", "G2_Use", "ERROR", s, 512, filename);
                txtGP2Use.Text = s.ToString();
                txtGP2Use.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G2_Standard", "ERROR", s, 512, filename);
                txtGP2Standard.Text = s.ToString();
                txtGP2Standard.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G2_Count", "ERROR", s, 512, filename);
                txtGP2Count.Text = s.ToString();
                txtGP2Count.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G2_StartCoordiX", "ERROR", s, 512, filename);
                txtGP2StartCoordiX.Text = s.ToString();
                txtGP2StartCoordiX.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G2_StartCoordiY", "ERROR", s, 512, filename);
                txtGP2StartCoordiY.Text = s.ToString();
                txtGP2StartCoordiY.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G2_EndCoordiX", "ERROR", s, 512, filename);
                txtGP2EndCoordiX.Text = s.ToString();
                txtGP2EndCoordiX.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G2_EndCoordiY", "ERROR", s, 512, filename);
                txtGP2EndCoordiY.Text = s.ToString();
                txtGP2EndCoordiY.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G2_MarginX", "ERROR", s, 512, filename);
                txtGP2MarginX.Text = s.ToString();
                txtGP2MarginX.ForeColor = Color.Red;
                GetPrivateProfileString("Hotkey Config", "G2_MarginY", "ERROR", s, 512, filename);
                txtGP2MarginY.Text = s.ToString();
                txtGP2MarginY.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Returns true when the text parses with NumberStyles.Number in the current culture.
        /// Leading and trailing spaces, a sign, a decimal point and group separators are accepted,
        /// so with comma grouping 1,5 reads as 15. Exponents such as 1e3 are rejected. Null, empty
        /// or malformed text returns false instead of throwing.
        /// </summary>
        private bool IsDoubleValue(string value)
        {
            bool iR = false;
            try
            {
                double.Parse(value, System.Globalization.NumberStyles.Number);
                iR = true;
            }
            catch
            {
                iR = false;
            }

            return iR;
        }
        /// <summary>
        /// Any keystroke turns the box red to mark it as a local edit. The data handler recolours
        /// it when that register's reply arrives. The handlers below do the same for each editable
        /// box.
        /// </summary>
        private void txtGP1Use_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;
        }

        private void txtGP1Standard_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;
        }

        private void txtGP1Count_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP1StartCoordiX_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP1StartCoordiY_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP1EndCoordiX_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP1EndCoordiY_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP1MarginX_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP1MarginY_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP2Use_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP2Standard_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP2Count_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP2StartCoordiX_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP2StartCoordiY_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP2EndCoordiX_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP2EndCoordiY_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP2MarginX_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtGP2MarginY_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;

        }

        private void txtHotkeyUse_KeyPress(object sender, KeyPressEventArgs e)
        {
            ((TextBox)sender).ForeColor = Color.Red;
        }

        /// <summary>
        /// Toggles register 0x91 based on the value hgUSB currently holds, not the text box: 0
        /// sends 1, and anything else sends 0.
        /// </summary>
        private void btnUSB_Click(object sender, EventArgs e)
        {
            hgData data = hgUSB.FindData(0xF0, 0x91);
            if (data.Data == 0.0f)
            {
                data.SetDataUser(1);
            }
            else
            {
                data.SetDataUser(0);
            }
        }
        #region Keyboard Event
        /// <summary>
        /// Because of KeyPreview, this runs for keys released anywhere on the form.
        /// </summary>
        private void frmInstallerHotkey_KeyUp(object sender, KeyEventArgs e)
        {
            KeyProcess(e);
        }
        /// <summary>
        /// Keyboard shortcuts: Esc closes after the flash prompt, F5 writes flash, F6 resets after
        /// the flash prompt, and F7 and F8 start and stop. Other keys do nothing, and any exception
        /// raised here is swallowed.
        /// </summary>
        private void KeyProcess(KeyEventArgs e)
        {
            try
            {
                hgData data;

                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        // Same prompt and close as btnClose_Click.
                        if (hgUSB.NeedToWriteFlash == true)
                        {
                            if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                data = hgUSB.FindData(0xE0, 0x12);
                                data.SetDataUser(0);
                            }
                        }
                        Close();
                        break;
                    case Keys.F5:
                        data = hgUSB.FindData(0xE0, 0x12);
                        data.SetDataUser(0);
                        break;
                    case Keys.F6:
                        // Same prompt and reset as btnReset_Click.
                        if (hgUSB.NeedToWriteFlash == true)
                        {
                            if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                data = hgUSB.FindData(0xE0, 0x12);
                                data.SetDataUser(0);
                            }
                        }
                        data = hgUSB.FindData(0xE0, 0x10);
                        data.SetDataUser(0);
                        break;
                    case Keys.F7:
                        // Passes a null sender and the key arguments. The start and stop handlers
                        // read neither.
                        btnHotkeyStart_Click(null, e);
                        break;
                    case Keys.F8:
                        btnHotkeyStop_Click(null, e);
                        break;
                }
            }
            catch
            {
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
