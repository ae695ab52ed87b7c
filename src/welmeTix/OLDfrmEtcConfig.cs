/*
 * Lays out a settings form, pairing each parameter's click-handled button with its text box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace welmeTix
{
    public partial class OLDfrmEtcConfig : Form
    {

        /// <summary>
        /// Layout stays suspended until all controls are placed and grouped.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtWheelSpeed = new System.Windows.Forms.TextBox();
            this.btnWheelSpeed = new System.Windows.Forms.Button();
            this.txtRightClickTime = new System.Windows.Forms.TextBox();
            this.btnRightClickTime = new System.Windows.Forms.Button();
            this.txtRightClickArea = new System.Windows.Forms.TextBox();
            this.btnRightClickArea = new System.Windows.Forms.Button();
            this.txtHHHSize = new System.Windows.Forms.TextBox();
            this.btnHHHSize = new System.Windows.Forms.Button();
            this.txtRPk = new System.Windows.Forms.TextBox();
            this.txtRMk = new System.Windows.Forms.TextBox();
            this.btnRPk = new System.Windows.Forms.Button();
            this.btnRMk = new System.Windows.Forms.Button();
            this.txtLPk = new System.Windows.Forms.TextBox();
            this.txtLMk = new System.Windows.Forms.TextBox();
            this.btnLPk = new System.Windows.Forms.Button();
            this.btnLMk = new System.Windows.Forms.Button();
            this.txtFirmVerRight = new System.Windows.Forms.TextBox();
            this.txtFirmVerLeft = new System.Windows.Forms.TextBox();
            this.txtFirmVerMain = new System.Windows.Forms.TextBox();
            this.txtScreenRatioY = new System.Windows.Forms.TextBox();
            this.txtScreenRatioX = new System.Windows.Forms.TextBox();
            this.txtScreenCenterY = new System.Windows.Forms.TextBox();
            this.txtScreenCenterX = new System.Windows.Forms.TextBox();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.txtBuzzerKeyNum = new System.Windows.Forms.TextBox();
            this.txtBuzzerKey = new System.Windows.Forms.TextBox();
            this.txtWheelKeyNum = new System.Windows.Forms.TextBox();
            this.txtWheelKey = new System.Windows.Forms.TextBox();
            this.txtCalibrationKeyNum = new System.Windows.Forms.TextBox();
            this.txtCalibrationKey = new System.Windows.Forms.TextBox();
            this.txtWheel = new System.Windows.Forms.TextBox();
            this.txtTSpace = new System.Windows.Forms.TextBox();
            this.txtBSpace = new System.Windows.Forms.TextBox();
            this.txtRSpace = new System.Windows.Forms.TextBox();
            this.txtLSpace = new System.Windows.Forms.TextBox();
            this.txtRGn = new System.Windows.Forms.TextBox();
            this.txtRNs = new System.Windows.Forms.TextBox();
            this.txtRCt = new System.Windows.Forms.TextBox();
            this.txtLGn = new System.Windows.Forms.TextBox();
            this.txtLNs = new System.Windows.Forms.TextBox();
            this.txtLCt = new System.Windows.Forms.TextBox();
            this.txtRPX1 = new System.Windows.Forms.TextBox();
            this.txtRPX2 = new System.Windows.Forms.TextBox();
            this.txtRPX3 = new System.Windows.Forms.TextBox();
            this.txtRMX1 = new System.Windows.Forms.TextBox();
            this.txtRMX2 = new System.Windows.Forms.TextBox();
            this.txtRMX3 = new System.Windows.Forms.TextBox();
            this.txtRCnPixel = new System.Windows.Forms.TextBox();
            this.txtRMax = new System.Windows.Forms.TextBox();
            this.txtRMin = new System.Windows.Forms.TextBox();
            this.txtLPX1 = new System.Windows.Forms.TextBox();
            this.txtLPX2 = new System.Windows.Forms.TextBox();
            this.txtLPX3 = new System.Windows.Forms.TextBox();
            this.txtLMX1 = new System.Windows.Forms.TextBox();
            this.txtLMX2 = new System.Windows.Forms.TextBox();
            this.txtLMX3 = new System.Windows.Forms.TextBox();
            this.txtLCnPixel = new System.Windows.Forms.TextBox();
            this.txtLMax = new System.Windows.Forms.TextBox();
            this.txtLMin = new System.Windows.Forms.TextBox();
            this.txtLED = new System.Windows.Forms.TextBox();
            this.txtBuzzer = new System.Windows.Forms.TextBox();
            this.txtUSB = new System.Windows.Forms.TextBox();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.txtOffTime = new System.Windows.Forms.TextBox();
            this.txtOnTime = new System.Windows.Forms.TextBox();
            this.txtPuckSize = new System.Windows.Forms.TextBox();
            this.txtVSize = new System.Windows.Forms.TextBox();
            this.txtHSize = new System.Windows.Forms.TextBox();
            this.txtPixel = new System.Windows.Forms.TextBox();
            this.btnFirmVerRight = new System.Windows.Forms.Button();
            this.btnFirmVerLeft = new System.Windows.Forms.Button();
            this.btnFirmVerMain = new System.Windows.Forms.Button();
            this.btnScreenRatioY = new System.Windows.Forms.Button();
            this.btnScreenRatioX = new System.Windows.Forms.Button();
            this.btnScreenCenterY = new System.Windows.Forms.Button();
            this.btnScreenCenterX = new System.Windows.Forms.Button();
            this.btnSerialNumber = new System.Windows.Forms.Button();
            this.btnBuzzerKeyNum = new System.Windows.Forms.Button();
            this.btnBuzzerKey = new System.Windows.Forms.Button();
            this.btnWheelKeyNum = new System.Windows.Forms.Button();
            this.btnWheelKey = new System.Windows.Forms.Button();
            this.btnCalibrationKeyNum = new System.Windows.Forms.Button();
            this.btnCalibrationKey = new System.Windows.Forms.Button();
            this.btnWheel = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnTSpace = new System.Windows.Forms.Button();
            this.btnBSpace = new System.Windows.Forms.Button();
            this.btnRSpace = new System.Windows.Forms.Button();
            this.btnLSpace = new System.Windows.Forms.Button();
            this.btnRGn = new System.Windows.Forms.Button();
            this.btnRNs = new System.Windows.Forms.Button();
            this.btnRCt = new System.Windows.Forms.Button();
            this.btnLGn = new System.Windows.Forms.Button();
            this.btnLNs = new System.Windows.Forms.Button();
            this.btnLCt = new System.Windows.Forms.Button();
            this.btnRPX1 = new System.Windows.Forms.Button();
            this.btnRPX2 = new System.Windows.Forms.Button();
            this.btnRPX3 = new System.Windows.Forms.Button();
            this.btnRMX1 = new System.Windows.Forms.Button();
            this.btnRMX2 = new System.Windows.Forms.Button();
            this.btnRMX3 = new System.Windows.Forms.Button();
            this.btnRCnPixel = new System.Windows.Forms.Button();
            this.btnRMax = new System.Windows.Forms.Button();
            this.btnRMin = new System.Windows.Forms.Button();
            this.btnLPX1 = new System.Windows.Forms.Button();
            this.btnLPX2 = new System.Windows.Forms.Button();
            this.btnLPX3 = new System.Windows.Forms.Button();
            this.btnLMX1 = new System.Windows.Forms.Button();
            this.btnLMX2 = new System.Windows.Forms.Button();
            this.btnLMX3 = new System.Windows.Forms.Button();
            this.btnLCnPixel = new System.Windows.Forms.Button();
            this.btnLMax = new System.Windows.Forms.Button();
            this.btnLMin = new System.Windows.Forms.Button();
            this.btnTransmit = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnLED = new System.Windows.Forms.Button();
            this.btnBuzzer = new System.Windows.Forms.Button();
            this.btnUSB = new System.Windows.Forms.Button();
            this.btnSerial = new System.Windows.Forms.Button();
            this.btnOffTime = new System.Windows.Forms.Button();
            this.btnOnTime = new System.Windows.Forms.Button();
            this.btnPuckSize = new System.Windows.Forms.Button();
            this.btnVSize = new System.Windows.Forms.Button();
            this.btnHSize = new System.Windows.Forms.Button();
            this.btnPixel = new System.Windows.Forms.Button();
            this.txtDistortionState = new System.Windows.Forms.TextBox();
            this.btnDistortionState = new System.Windows.Forms.Button();
            this.txtLUserPK = new System.Windows.Forms.TextBox();
            this.txtLUserMK = new System.Windows.Forms.TextBox();
            this.btnLUserPK = new System.Windows.Forms.Button();
            this.btnLUserMK = new System.Windows.Forms.Button();
            this.txtLUserCorner = new System.Windows.Forms.TextBox();
            this.btnLUserCorner = new System.Windows.Forms.Button();
            this.txtRUserCorner = new System.Windows.Forms.TextBox();
            this.btnRUserCorner = new System.Windows.Forms.Button();
            this.txtRUserPK = new System.Windows.Forms.TextBox();
            this.txtRUserMK = new System.Windows.Forms.TextBox();
            this.btnRUserPK = new System.Windows.Forms.Button();
            this.btnRUserMK = new System.Windows.Forms.Button();
            this.txtFilterManualValue = new System.Windows.Forms.TextBox();
            this.txtFilterAuto = new System.Windows.Forms.TextBox();
            this.txtFilterUse = new System.Windows.Forms.TextBox();
            this.btnFilterManualValue = new System.Windows.Forms.Button();
            this.btnFilterAuto = new System.Windows.Forms.Button();
            this.btnFilterUse = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnSaveNow = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtRUserPD = new System.Windows.Forms.TextBox();
            this.txtRUserMD = new System.Windows.Forms.TextBox();
            this.btnRUserPD = new System.Windows.Forms.Button();
            this.btnRUserMD = new System.Windows.Forms.Button();
            this.txtLUserPD = new System.Windows.Forms.TextBox();
            this.txtLUserMD = new System.Windows.Forms.TextBox();
            this.btnLUserPD = new System.Windows.Forms.Button();
            this.btnLUserMD = new System.Windows.Forms.Button();
            this.txtDoubleClickTime = new System.Windows.Forms.TextBox();
            this.btnDoubleClickTime = new System.Windows.Forms.Button();
            this.txtDoubleClickArea = new System.Windows.Forms.TextBox();
            this.btnDoubleClickArea = new System.Windows.Forms.Button();
            this.txtLMG6 = new System.Windows.Forms.TextBox();
            this.btnLMG6 = new System.Windows.Forms.Button();
            this.txtLMG5 = new System.Windows.Forms.TextBox();
            this.btnLMG5 = new System.Windows.Forms.Button();
            this.txtLMG3 = new System.Windows.Forms.TextBox();
            this.btnLMG3 = new System.Windows.Forms.Button();
            this.txtLMG4 = new System.Windows.Forms.TextBox();
            this.btnLMG4 = new System.Windows.Forms.Button();
            this.txtLMG2 = new System.Windows.Forms.TextBox();
            this.btnLMG2 = new System.Windows.Forms.Button();
            this.txtLMG1 = new System.Windows.Forms.TextBox();
            this.btnLMG1 = new System.Windows.Forms.Button();
            this.txtLPG1 = new System.Windows.Forms.TextBox();
            this.btnLPG1 = new System.Windows.Forms.Button();
            this.txtLPG2 = new System.Windows.Forms.TextBox();
            this.btnLPG2 = new System.Windows.Forms.Button();
            this.txtLPG3 = new System.Windows.Forms.TextBox();
            this.btnLPG3 = new System.Windows.Forms.Button();
            this.txtLPG4 = new System.Windows.Forms.TextBox();
            this.btnLPG4 = new System.Windows.Forms.Button();
            this.txtLPG5 = new System.Windows.Forms.TextBox();
            this.btnLPG5 = new System.Windows.Forms.Button();
            this.txtLPG6 = new System.Windows.Forms.TextBox();
            this.btnLPG6 = new System.Windows.Forms.Button();
            this.txtRPG1 = new System.Windows.Forms.TextBox();
            this.btnRPG1 = new System.Windows.Forms.Button();
            this.txtRPG2 = new System.Windows.Forms.TextBox();
            this.btnRPG2 = new System.Windows.Forms.Button();
            this.txtRPG3 = new System.Windows.Forms.TextBox();
            this.btnRPG3 = new System.Windows.Forms.Button();
            this.txtRPG4 = new System.Windows.Forms.TextBox();
            this.btnRPG4 = new System.Windows.Forms.Button();
            this.txtRPG5 = new System.Windows.Forms.TextBox();
            this.btnRPG5 = new System.Windows.Forms.Button();
            this.txtRPG6 = new System.Windows.Forms.TextBox();
            this.btnRPG6 = new System.Windows.Forms.Button();
            this.txtRMG1 = new System.Windows.Forms.TextBox();
            this.btnRMG1 = new System.Windows.Forms.Button();
            this.txtRMG2 = new System.Windows.Forms.TextBox();
            this.btnRMG2 = new System.Windows.Forms.Button();
            this.txtRMG3 = new System.Windows.Forms.TextBox();
            this.btnRMG3 = new System.Windows.Forms.Button();
            this.txtRMG4 = new System.Windows.Forms.TextBox();
            this.btnRMG4 = new System.Windows.Forms.Button();
            this.txtRMG5 = new System.Windows.Forms.TextBox();
            this.btnRMG5 = new System.Windows.Forms.Button();
            this.txtRMG6 = new System.Windows.Forms.TextBox();
            this.btnRMG6 = new System.Windows.Forms.Button();
            this.txtTouchSize = new System.Windows.Forms.TextBox();
            this.btnTouchSize = new System.Windows.Forms.Button();
            this.txtTouchSizeOK = new System.Windows.Forms.TextBox();
            this.btnTouchSizeOK = new System.Windows.Forms.Button();
            this.txtLEDFocusEnable = new System.Windows.Forms.TextBox();
            this.btnLEDFocusEnable = new System.Windows.Forms.Button();
            this.txtLEDFocusDistance = new System.Windows.Forms.TextBox();
            this.btnLEDFocusDistance = new System.Windows.Forms.Button();
            this.txtLFocusRatio = new System.Windows.Forms.TextBox();
            this.txtRFocusRatio = new System.Windows.Forms.TextBox();
            this.btnLFocusRatio = new System.Windows.Forms.Button();
            this.btnRFocusRatio = new System.Windows.Forms.Button();
            this.txt2TouchMode = new System.Windows.Forms.TextBox();
            this.btn2TouchMode = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnRShiftPixel = new System.Windows.Forms.Button();
            this.btnLShiftPixel = new System.Windows.Forms.Button();
            this.txtLShiftPixel = new System.Windows.Forms.TextBox();
            this.txtRShiftPixel = new System.Windows.Forms.TextBox();
            this.btnRShiftAngle = new System.Windows.Forms.Button();
            this.btnLShiftAngle = new System.Windows.Forms.Button();
            this.btnLLensPixelBasis = new System.Windows.Forms.Button();
            this.txtLLensPixelBasis = new System.Windows.Forms.TextBox();
            this.txtLShiftAngle = new System.Windows.Forms.TextBox();
            this.txtRShiftAngle = new System.Windows.Forms.TextBox();
            this.btnRLensPixelBasis = new System.Windows.Forms.Button();
            this.txtRLensPixelBasis = new System.Windows.Forms.TextBox();
            this.btnLLensPixel = new System.Windows.Forms.Button();
            this.txtLLensPixel = new System.Windows.Forms.TextBox();
            this.btnRLensPixel = new System.Windows.Forms.Button();
            this.txtRLensPixel = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtForcedDelay = new System.Windows.Forms.TextBox();
            this.btnForcedDelay = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnDeviceMode = new System.Windows.Forms.Button();
            this.txtDeviceMode = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btnCalMode = new System.Windows.Forms.Button();
            this.txtCalMode = new System.Windows.Forms.TextBox();
            this.btnDavg = new System.Windows.Forms.Button();
            this.txtDavg = new System.Windows.Forms.TextBox();
            this.btnAxis_P3 = new System.Windows.Forms.Button();
            this.txtAxis_P3 = new System.Windows.Forms.TextBox();
            this.btnAxis_P2 = new System.Windows.Forms.Button();
            this.txtAxis_P2 = new System.Windows.Forms.TextBox();
            this.btnAxis_P1 = new System.Windows.Forms.Button();
            this.txtAxis_P1 = new System.Windows.Forms.TextBox();
            this.btnAxis_P0 = new System.Windows.Forms.Button();
            this.txtAxis_P0 = new System.Windows.Forms.TextBox();
            this.btnAxis_K3 = new System.Windows.Forms.Button();
            this.txtAxis_K3 = new System.Windows.Forms.TextBox();
            this.btnAxis_K2 = new System.Windows.Forms.Button();
            this.txtAxis_K2 = new System.Windows.Forms.TextBox();
            this.btnAxis_K1 = new System.Windows.Forms.Button();
            this.txtAxis_K1 = new System.Windows.Forms.TextBox();
            this.btnAxis_K0 = new System.Windows.Forms.Button();
            this.txtAxis_K0 = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtWheelSpeed
            // 
            this.txtWheelSpeed.Location = new System.Drawing.Point(114, 319);
            this.txtWheelSpeed.Name = "txtWheelSpeed";
            this.txtWheelSpeed.Size = new System.Drawing.Size(50, 21);
            this.txtWheelSpeed.TabIndex = 278;
            // 
            // btnWheelSpeed
            // 
            this.btnWheelSpeed.Location = new System.Drawing.Point(6, 319);
            this.btnWheelSpeed.Name = "btnWheelSpeed";
            this.btnWheelSpeed.Size = new System.Drawing.Size(102, 21);
            this.btnWheelSpeed.TabIndex = 277;
            this.btnWheelSpeed.Text = "Wheel 둔감도";
            this.btnWheelSpeed.UseVisualStyleBackColor = true;
            this.btnWheelSpeed.Click += new System.EventHandler(this.btnWheelSpeed_Click);
            // 
            // txtRightClickTime
            // 
            this.txtRightClickTime.Location = new System.Drawing.Point(114, 292);
            this.txtRightClickTime.Name = "txtRightClickTime";
            this.txtRightClickTime.Size = new System.Drawing.Size(50, 21);
            this.txtRightClickTime.TabIndex = 276;
            // 
            // btnRightClickTime
            // 
            this.btnRightClickTime.Location = new System.Drawing.Point(6, 292);
            this.btnRightClickTime.Name = "btnRightClickTime";
            this.btnRightClickTime.Size = new System.Drawing.Size(102, 21);
            this.btnRightClickTime.TabIndex = 275;
            this.btnRightClickTime.Text = "R. Click Time";
            this.btnRightClickTime.UseVisualStyleBackColor = true;
            this.btnRightClickTime.Click += new System.EventHandler(this.btnRightClickTime_Click);
            // 
            // txtRightClickArea
            // 
            this.txtRightClickArea.Location = new System.Drawing.Point(114, 271);
            this.txtRightClickArea.Name = "txtRightClickArea";
            this.txtRightClickArea.Size = new System.Drawing.Size(50, 21);
            this.txtRightClickArea.TabIndex = 274;
            // 
            // btnRightClickArea
            // 
            this.btnRightClickArea.Location = new System.Drawing.Point(6, 271);
            this.btnRightClickArea.Name = "btnRightClickArea";
            this.btnRightClickArea.Size = new System.Drawing.Size(102, 21);
            this.btnRightClickArea.TabIndex = 273;
            this.btnRightClickArea.Text = "R. Click Area";
            this.btnRightClickArea.UseVisualStyleBackColor = true;
            this.btnRightClickArea.Click += new System.EventHandler(this.btnRightClickArea_Click);
            // 
            // txtHHHSize
            // 
            this.txtHHHSize.Location = new System.Drawing.Point(116, 292);
            this.txtHHHSize.Name = "txtHHHSize";
            this.txtHHHSize.Size = new System.Drawing.Size(50, 21);
            this.txtHHHSize.TabIndex = 272;
            // 
            // btnHHHSize
            // 
            this.btnHHHSize.Location = new System.Drawing.Point(8, 292);
            this.btnHHHSize.Name = "btnHHHSize";
            this.btnHHHSize.Size = new System.Drawing.Size(102, 21);
            this.btnHHHSize.TabIndex = 271;
            this.btnHHHSize.Text = "HHH 사이즈";
            this.btnHHHSize.UseVisualStyleBackColor = true;
            this.btnHHHSize.Click += new System.EventHandler(this.btnHHHSize_Click);
            // 
            // txtRPk
            // 
            this.txtRPk.Location = new System.Drawing.Point(230, 106);
            this.txtRPk.Name = "txtRPk";
            this.txtRPk.Size = new System.Drawing.Size(80, 21);
            this.txtRPk.TabIndex = 270;
            // 
            // txtRMk
            // 
            this.txtRMk.Location = new System.Drawing.Point(230, 64);
            this.txtRMk.Name = "txtRMk";
            this.txtRMk.Size = new System.Drawing.Size(80, 21);
            this.txtRMk.TabIndex = 269;
            // 
            // btnRPk
            // 
            this.btnRPk.Location = new System.Drawing.Point(174, 105);
            this.btnRPk.Name = "btnRPk";
            this.btnRPk.Size = new System.Drawing.Size(50, 21);
            this.btnRPk.TabIndex = 268;
            this.btnRPk.Text = "+ k";
            this.btnRPk.UseVisualStyleBackColor = true;
            this.btnRPk.Click += new System.EventHandler(this.btnRPk_Click);
            // 
            // btnRMk
            // 
            this.btnRMk.Location = new System.Drawing.Point(174, 63);
            this.btnRMk.Name = "btnRMk";
            this.btnRMk.Size = new System.Drawing.Size(50, 21);
            this.btnRMk.TabIndex = 267;
            this.btnRMk.Text = "- k";
            this.btnRMk.UseVisualStyleBackColor = true;
            this.btnRMk.Click += new System.EventHandler(this.btnRMk_Click);
            // 
            // txtLPk
            // 
            this.txtLPk.Location = new System.Drawing.Point(68, 104);
            this.txtLPk.Name = "txtLPk";
            this.txtLPk.Size = new System.Drawing.Size(80, 21);
            this.txtLPk.TabIndex = 266;
            // 
            // txtLMk
            // 
            this.txtLMk.Location = new System.Drawing.Point(68, 62);
            this.txtLMk.Name = "txtLMk";
            this.txtLMk.Size = new System.Drawing.Size(80, 21);
            this.txtLMk.TabIndex = 265;
            // 
            // btnLPk
            // 
            this.btnLPk.Location = new System.Drawing.Point(6, 105);
            this.btnLPk.Name = "btnLPk";
            this.btnLPk.Size = new System.Drawing.Size(50, 21);
            this.btnLPk.TabIndex = 264;
            this.btnLPk.Text = "+ k";
            this.btnLPk.UseVisualStyleBackColor = true;
            this.btnLPk.Click += new System.EventHandler(this.btnLPk_Click);
            // 
            // btnLMk
            // 
            this.btnLMk.Location = new System.Drawing.Point(6, 63);
            this.btnLMk.Name = "btnLMk";
            this.btnLMk.Size = new System.Drawing.Size(50, 21);
            this.btnLMk.TabIndex = 263;
            this.btnLMk.Text = "- k";
            this.btnLMk.UseVisualStyleBackColor = true;
            this.btnLMk.Click += new System.EventHandler(this.btnLMk_Click);
            // 
            // txtFirmVerRight
            // 
            this.txtFirmVerRight.Location = new System.Drawing.Point(116, 89);
            this.txtFirmVerRight.Name = "txtFirmVerRight";
            this.txtFirmVerRight.Size = new System.Drawing.Size(50, 21);
            this.txtFirmVerRight.TabIndex = 1004;
            // 
            // txtFirmVerLeft
            // 
            this.txtFirmVerLeft.Location = new System.Drawing.Point(116, 68);
            this.txtFirmVerLeft.Name = "txtFirmVerLeft";
            this.txtFirmVerLeft.Size = new System.Drawing.Size(50, 21);
            this.txtFirmVerLeft.TabIndex = 1003;
            // 
            // txtFirmVerMain
            // 
            this.txtFirmVerMain.Location = new System.Drawing.Point(116, 47);
            this.txtFirmVerMain.Name = "txtFirmVerMain";
            this.txtFirmVerMain.Size = new System.Drawing.Size(50, 21);
            this.txtFirmVerMain.TabIndex = 1002;
            // 
            // txtScreenRatioY
            // 
            this.txtScreenRatioY.Location = new System.Drawing.Point(114, 135);
            this.txtScreenRatioY.Name = "txtScreenRatioY";
            this.txtScreenRatioY.Size = new System.Drawing.Size(70, 21);
            this.txtScreenRatioY.TabIndex = 256;
            // 
            // txtScreenRatioX
            // 
            this.txtScreenRatioX.Location = new System.Drawing.Point(114, 114);
            this.txtScreenRatioX.Name = "txtScreenRatioX";
            this.txtScreenRatioX.Size = new System.Drawing.Size(70, 21);
            this.txtScreenRatioX.TabIndex = 254;
            // 
            // txtScreenCenterY
            // 
            this.txtScreenCenterY.Location = new System.Drawing.Point(114, 81);
            this.txtScreenCenterY.Name = "txtScreenCenterY";
            this.txtScreenCenterY.Size = new System.Drawing.Size(70, 21);
            this.txtScreenCenterY.TabIndex = 252;
            // 
            // txtScreenCenterX
            // 
            this.txtScreenCenterX.Location = new System.Drawing.Point(114, 60);
            this.txtScreenCenterX.Name = "txtScreenCenterX";
            this.txtScreenCenterX.Size = new System.Drawing.Size(70, 21);
            this.txtScreenCenterX.TabIndex = 250;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(72, 42);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(119, 21);
            this.txtSerialNumber.TabIndex = 1000;
            this.txtSerialNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerialNumber_KeyPress);
            // 
            // txtBuzzerKeyNum
            // 
            this.txtBuzzerKeyNum.Location = new System.Drawing.Point(115, 133);
            this.txtBuzzerKeyNum.Name = "txtBuzzerKeyNum";
            this.txtBuzzerKeyNum.Size = new System.Drawing.Size(50, 21);
            this.txtBuzzerKeyNum.TabIndex = 246;
            // 
            // txtBuzzerKey
            // 
            this.txtBuzzerKey.Location = new System.Drawing.Point(115, 113);
            this.txtBuzzerKey.Name = "txtBuzzerKey";
            this.txtBuzzerKey.Size = new System.Drawing.Size(50, 21);
            this.txtBuzzerKey.TabIndex = 244;
            // 
            // txtWheelKeyNum
            // 
            this.txtWheelKeyNum.Location = new System.Drawing.Point(115, 86);
            this.txtWheelKeyNum.Name = "txtWheelKeyNum";
            this.txtWheelKeyNum.Size = new System.Drawing.Size(50, 21);
            this.txtWheelKeyNum.TabIndex = 242;
            // 
            // txtWheelKey
            // 
            this.txtWheelKey.Location = new System.Drawing.Point(115, 66);
            this.txtWheelKey.Name = "txtWheelKey";
            this.txtWheelKey.Size = new System.Drawing.Size(50, 21);
            this.txtWheelKey.TabIndex = 240;
            // 
            // txtCalibrationKeyNum
            // 
            this.txtCalibrationKeyNum.Location = new System.Drawing.Point(115, 39);
            this.txtCalibrationKeyNum.Name = "txtCalibrationKeyNum";
            this.txtCalibrationKeyNum.Size = new System.Drawing.Size(50, 21);
            this.txtCalibrationKeyNum.TabIndex = 238;
            // 
            // txtCalibrationKey
            // 
            this.txtCalibrationKey.Location = new System.Drawing.Point(115, 19);
            this.txtCalibrationKey.Name = "txtCalibrationKey";
            this.txtCalibrationKey.Size = new System.Drawing.Size(50, 21);
            this.txtCalibrationKey.TabIndex = 236;
            // 
            // txtWheel
            // 
            this.txtWheel.Location = new System.Drawing.Point(114, 100);
            this.txtWheel.Name = "txtWheel";
            this.txtWheel.Size = new System.Drawing.Size(50, 21);
            this.txtWheel.TabIndex = 234;
            this.txtWheel.Visible = false;
            // 
            // txtTSpace
            // 
            this.txtTSpace.Location = new System.Drawing.Point(116, 379);
            this.txtTSpace.Name = "txtTSpace";
            this.txtTSpace.Size = new System.Drawing.Size(30, 21);
            this.txtTSpace.TabIndex = 231;
            // 
            // txtBSpace
            // 
            this.txtBSpace.Location = new System.Drawing.Point(116, 359);
            this.txtBSpace.Name = "txtBSpace";
            this.txtBSpace.Size = new System.Drawing.Size(30, 21);
            this.txtBSpace.TabIndex = 229;
            // 
            // txtRSpace
            // 
            this.txtRSpace.Location = new System.Drawing.Point(116, 339);
            this.txtRSpace.Name = "txtRSpace";
            this.txtRSpace.Size = new System.Drawing.Size(30, 21);
            this.txtRSpace.TabIndex = 227;
            // 
            // txtLSpace
            // 
            this.txtLSpace.Location = new System.Drawing.Point(116, 319);
            this.txtLSpace.Name = "txtLSpace";
            this.txtLSpace.Size = new System.Drawing.Size(30, 21);
            this.txtLSpace.TabIndex = 225;
            // 
            // txtRGn
            // 
            this.txtRGn.Location = new System.Drawing.Point(282, 60);
            this.txtRGn.Name = "txtRGn";
            this.txtRGn.Size = new System.Drawing.Size(50, 21);
            this.txtRGn.TabIndex = 223;
            // 
            // txtRNs
            // 
            this.txtRNs.Location = new System.Drawing.Point(282, 39);
            this.txtRNs.Name = "txtRNs";
            this.txtRNs.Size = new System.Drawing.Size(50, 21);
            this.txtRNs.TabIndex = 221;
            // 
            // txtRCt
            // 
            this.txtRCt.Location = new System.Drawing.Point(282, 18);
            this.txtRCt.Name = "txtRCt";
            this.txtRCt.Size = new System.Drawing.Size(50, 21);
            this.txtRCt.TabIndex = 219;
            // 
            // txtLGn
            // 
            this.txtLGn.Location = new System.Drawing.Point(118, 57);
            this.txtLGn.Name = "txtLGn";
            this.txtLGn.Size = new System.Drawing.Size(50, 21);
            this.txtLGn.TabIndex = 217;
            // 
            // txtLNs
            // 
            this.txtLNs.Location = new System.Drawing.Point(118, 36);
            this.txtLNs.Name = "txtLNs";
            this.txtLNs.Size = new System.Drawing.Size(50, 21);
            this.txtLNs.TabIndex = 215;
            // 
            // txtLCt
            // 
            this.txtLCt.Location = new System.Drawing.Point(118, 15);
            this.txtLCt.Name = "txtLCt";
            this.txtLCt.Size = new System.Drawing.Size(50, 21);
            this.txtLCt.TabIndex = 213;
            // 
            // txtRPX1
            // 
            this.txtRPX1.Location = new System.Drawing.Point(163, 112);
            this.txtRPX1.Name = "txtRPX1";
            this.txtRPX1.Size = new System.Drawing.Size(80, 21);
            this.txtRPX1.TabIndex = 211;
            // 
            // txtRPX2
            // 
            this.txtRPX2.Location = new System.Drawing.Point(163, 92);
            this.txtRPX2.Name = "txtRPX2";
            this.txtRPX2.Size = new System.Drawing.Size(80, 21);
            this.txtRPX2.TabIndex = 210;
            // 
            // txtRPX3
            // 
            this.txtRPX3.Location = new System.Drawing.Point(163, 72);
            this.txtRPX3.Name = "txtRPX3";
            this.txtRPX3.Size = new System.Drawing.Size(80, 21);
            this.txtRPX3.TabIndex = 209;
            // 
            // txtRMX1
            // 
            this.txtRMX1.Location = new System.Drawing.Point(163, 52);
            this.txtRMX1.Name = "txtRMX1";
            this.txtRMX1.Size = new System.Drawing.Size(80, 21);
            this.txtRMX1.TabIndex = 204;
            // 
            // txtRMX2
            // 
            this.txtRMX2.Location = new System.Drawing.Point(163, 32);
            this.txtRMX2.Name = "txtRMX2";
            this.txtRMX2.Size = new System.Drawing.Size(80, 21);
            this.txtRMX2.TabIndex = 203;
            // 
            // txtRMX3
            // 
            this.txtRMX3.Location = new System.Drawing.Point(163, 12);
            this.txtRMX3.Name = "txtRMX3";
            this.txtRMX3.Size = new System.Drawing.Size(80, 21);
            this.txtRMX3.TabIndex = 202;
            // 
            // txtRCnPixel
            // 
            this.txtRCnPixel.Location = new System.Drawing.Point(230, 85);
            this.txtRCnPixel.Name = "txtRCnPixel";
            this.txtRCnPixel.Size = new System.Drawing.Size(80, 21);
            this.txtRCnPixel.TabIndex = 201;
            // 
            // txtRMax
            // 
            this.txtRMax.Location = new System.Drawing.Point(230, 37);
            this.txtRMax.Name = "txtRMax";
            this.txtRMax.Size = new System.Drawing.Size(80, 21);
            this.txtRMax.TabIndex = 200;
            // 
            // txtRMin
            // 
            this.txtRMin.Location = new System.Drawing.Point(230, 16);
            this.txtRMin.Name = "txtRMin";
            this.txtRMin.Size = new System.Drawing.Size(80, 21);
            this.txtRMin.TabIndex = 199;
            // 
            // txtLPX1
            // 
            this.txtLPX1.Location = new System.Drawing.Point(42, 113);
            this.txtLPX1.Name = "txtLPX1";
            this.txtLPX1.Size = new System.Drawing.Size(80, 21);
            this.txtLPX1.TabIndex = 192;
            // 
            // txtLPX2
            // 
            this.txtLPX2.Location = new System.Drawing.Point(42, 93);
            this.txtLPX2.Name = "txtLPX2";
            this.txtLPX2.Size = new System.Drawing.Size(80, 21);
            this.txtLPX2.TabIndex = 191;
            // 
            // txtLPX3
            // 
            this.txtLPX3.Location = new System.Drawing.Point(42, 73);
            this.txtLPX3.Name = "txtLPX3";
            this.txtLPX3.Size = new System.Drawing.Size(80, 21);
            this.txtLPX3.TabIndex = 190;
            // 
            // txtLMX1
            // 
            this.txtLMX1.Location = new System.Drawing.Point(42, 53);
            this.txtLMX1.Name = "txtLMX1";
            this.txtLMX1.Size = new System.Drawing.Size(80, 21);
            this.txtLMX1.TabIndex = 185;
            // 
            // txtLMX2
            // 
            this.txtLMX2.Location = new System.Drawing.Point(42, 33);
            this.txtLMX2.Name = "txtLMX2";
            this.txtLMX2.Size = new System.Drawing.Size(80, 21);
            this.txtLMX2.TabIndex = 184;
            // 
            // txtLMX3
            // 
            this.txtLMX3.Location = new System.Drawing.Point(42, 13);
            this.txtLMX3.Name = "txtLMX3";
            this.txtLMX3.Size = new System.Drawing.Size(80, 21);
            this.txtLMX3.TabIndex = 183;
            // 
            // txtLCnPixel
            // 
            this.txtLCnPixel.Location = new System.Drawing.Point(68, 83);
            this.txtLCnPixel.Name = "txtLCnPixel";
            this.txtLCnPixel.Size = new System.Drawing.Size(80, 21);
            this.txtLCnPixel.TabIndex = 182;
            // 
            // txtLMax
            // 
            this.txtLMax.Location = new System.Drawing.Point(68, 35);
            this.txtLMax.Name = "txtLMax";
            this.txtLMax.Size = new System.Drawing.Size(80, 21);
            this.txtLMax.TabIndex = 181;
            // 
            // txtLMin
            // 
            this.txtLMin.Location = new System.Drawing.Point(68, 14);
            this.txtLMin.Name = "txtLMin";
            this.txtLMin.Size = new System.Drawing.Size(80, 21);
            this.txtLMin.TabIndex = 180;
            // 
            // txtLED
            // 
            this.txtLED.Location = new System.Drawing.Point(114, 79);
            this.txtLED.Name = "txtLED";
            this.txtLED.Size = new System.Drawing.Size(50, 21);
            this.txtLED.TabIndex = 165;
            // 
            // txtBuzzer
            // 
            this.txtBuzzer.Location = new System.Drawing.Point(114, 58);
            this.txtBuzzer.Name = "txtBuzzer";
            this.txtBuzzer.Size = new System.Drawing.Size(50, 21);
            this.txtBuzzer.TabIndex = 164;
            // 
            // txtUSB
            // 
            this.txtUSB.Location = new System.Drawing.Point(114, 37);
            this.txtUSB.Name = "txtUSB";
            this.txtUSB.Size = new System.Drawing.Size(50, 21);
            this.txtUSB.TabIndex = 163;
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(114, 16);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(50, 21);
            this.txtSerial.TabIndex = 162;
            // 
            // txtOffTime
            // 
            this.txtOffTime.Location = new System.Drawing.Point(137, 504);
            this.txtOffTime.Name = "txtOffTime";
            this.txtOffTime.Size = new System.Drawing.Size(50, 21);
            this.txtOffTime.TabIndex = 161;
            // 
            // txtOnTime
            // 
            this.txtOnTime.Location = new System.Drawing.Point(137, 484);
            this.txtOnTime.Name = "txtOnTime";
            this.txtOnTime.Size = new System.Drawing.Size(50, 21);
            this.txtOnTime.TabIndex = 160;
            // 
            // txtPuckSize
            // 
            this.txtPuckSize.Location = new System.Drawing.Point(116, 228);
            this.txtPuckSize.Name = "txtPuckSize";
            this.txtPuckSize.Size = new System.Drawing.Size(50, 21);
            this.txtPuckSize.TabIndex = 159;
            // 
            // txtVSize
            // 
            this.txtVSize.Location = new System.Drawing.Point(116, 271);
            this.txtVSize.Name = "txtVSize";
            this.txtVSize.Size = new System.Drawing.Size(50, 21);
            this.txtVSize.TabIndex = 158;
            // 
            // txtHSize
            // 
            this.txtHSize.Location = new System.Drawing.Point(116, 250);
            this.txtHSize.Name = "txtHSize";
            this.txtHSize.Size = new System.Drawing.Size(50, 21);
            this.txtHSize.TabIndex = 157;
            // 
            // txtPixel
            // 
            this.txtPixel.Location = new System.Drawing.Point(116, 20);
            this.txtPixel.Name = "txtPixel";
            this.txtPixel.Size = new System.Drawing.Size(50, 21);
            this.txtPixel.TabIndex = 1001;
            // 
            // btnFirmVerRight
            // 
            this.btnFirmVerRight.Location = new System.Drawing.Point(8, 89);
            this.btnFirmVerRight.Name = "btnFirmVerRight";
            this.btnFirmVerRight.Size = new System.Drawing.Size(102, 21);
            this.btnFirmVerRight.TabIndex = 261;
            this.btnFirmVerRight.Text = "FirmVer.(Right)";
            this.btnFirmVerRight.UseVisualStyleBackColor = true;
            this.btnFirmVerRight.Click += new System.EventHandler(this.btnFirmVerRight_Click);
            // 
            // btnFirmVerLeft
            // 
            this.btnFirmVerLeft.Location = new System.Drawing.Point(8, 68);
            this.btnFirmVerLeft.Name = "btnFirmVerLeft";
            this.btnFirmVerLeft.Size = new System.Drawing.Size(102, 21);
            this.btnFirmVerLeft.TabIndex = 259;
            this.btnFirmVerLeft.Text = "FirmVer.(Left)";
            this.btnFirmVerLeft.UseVisualStyleBackColor = true;
            this.btnFirmVerLeft.Click += new System.EventHandler(this.btnFirmVerLeft_Click);
            // 
            // btnFirmVerMain
            // 
            this.btnFirmVerMain.Location = new System.Drawing.Point(8, 47);
            this.btnFirmVerMain.Name = "btnFirmVerMain";
            this.btnFirmVerMain.Size = new System.Drawing.Size(102, 21);
            this.btnFirmVerMain.TabIndex = 257;
            this.btnFirmVerMain.Text = "FirmVer.(Main)";
            this.btnFirmVerMain.UseVisualStyleBackColor = true;
            this.btnFirmVerMain.Click += new System.EventHandler(this.btnFirmVerMain_Click);
            // 
            // btnScreenRatioY
            // 
            this.btnScreenRatioY.Location = new System.Drawing.Point(6, 135);
            this.btnScreenRatioY.Name = "btnScreenRatioY";
            this.btnScreenRatioY.Size = new System.Drawing.Size(102, 21);
            this.btnScreenRatioY.TabIndex = 255;
            this.btnScreenRatioY.Text = "화면 비율 Y";
            this.btnScreenRatioY.UseVisualStyleBackColor = true;
            this.btnScreenRatioY.Click += new System.EventHandler(this.btnScreenRatioY_Click);
            // 
            // btnScreenRatioX
            // 
            this.btnScreenRatioX.Location = new System.Drawing.Point(6, 114);
            this.btnScreenRatioX.Name = "btnScreenRatioX";
            this.btnScreenRatioX.Size = new System.Drawing.Size(102, 21);
            this.btnScreenRatioX.TabIndex = 253;
            this.btnScreenRatioX.Text = "화면 비율 X";
            this.btnScreenRatioX.UseVisualStyleBackColor = true;
            this.btnScreenRatioX.Click += new System.EventHandler(this.btnScreenRatioX_Click);
            // 
            // btnScreenCenterY
            // 
            this.btnScreenCenterY.Location = new System.Drawing.Point(6, 81);
            this.btnScreenCenterY.Name = "btnScreenCenterY";
            this.btnScreenCenterY.Size = new System.Drawing.Size(102, 21);
            this.btnScreenCenterY.TabIndex = 251;
            this.btnScreenCenterY.Text = "화면 중심 Y";
            this.btnScreenCenterY.UseVisualStyleBackColor = true;
            this.btnScreenCenterY.Click += new System.EventHandler(this.btnScreenCenterY_Click);
            // 
            // btnScreenCenterX
            // 
            this.btnScreenCenterX.Location = new System.Drawing.Point(6, 60);
            this.btnScreenCenterX.Name = "btnScreenCenterX";
            this.btnScreenCenterX.Size = new System.Drawing.Size(102, 21);
            this.btnScreenCenterX.TabIndex = 249;
            this.btnScreenCenterX.Text = "화면 중심 X";
            this.btnScreenCenterX.UseVisualStyleBackColor = true;
            this.btnScreenCenterX.Click += new System.EventHandler(this.btnScreenCenterX_Click);
            // 
            // btnSerialNumber
            // 
            this.btnSerialNumber.Location = new System.Drawing.Point(12, 41);
            this.btnSerialNumber.Name = "btnSerialNumber";
            this.btnSerialNumber.Size = new System.Drawing.Size(50, 21);
            this.btnSerialNumber.TabIndex = 247;
            this.btnSerialNumber.Text = "S/N";
            this.btnSerialNumber.UseVisualStyleBackColor = true;
            this.btnSerialNumber.Click += new System.EventHandler(this.btnSerialNumber_Click);
            // 
            // btnBuzzerKeyNum
            // 
            this.btnBuzzerKeyNum.Location = new System.Drawing.Point(6, 133);
            this.btnBuzzerKeyNum.Name = "btnBuzzerKeyNum";
            this.btnBuzzerKeyNum.Size = new System.Drawing.Size(102, 21);
            this.btnBuzzerKeyNum.TabIndex = 245;
            this.btnBuzzerKeyNum.Text = "Buzzer 키 횟수";
            this.btnBuzzerKeyNum.UseVisualStyleBackColor = true;
            this.btnBuzzerKeyNum.Click += new System.EventHandler(this.btnBuzzerKeyNum_Click);
            // 
            // btnBuzzerKey
            // 
            this.btnBuzzerKey.Location = new System.Drawing.Point(6, 113);
            this.btnBuzzerKey.Name = "btnBuzzerKey";
            this.btnBuzzerKey.Size = new System.Drawing.Size(102, 21);
            this.btnBuzzerKey.TabIndex = 243;
            this.btnBuzzerKey.Text = "Buzzer 키";
            this.btnBuzzerKey.UseVisualStyleBackColor = true;
            this.btnBuzzerKey.Click += new System.EventHandler(this.btnBuzzerKey_Click);
            // 
            // btnWheelKeyNum
            // 
            this.btnWheelKeyNum.Location = new System.Drawing.Point(6, 86);
            this.btnWheelKeyNum.Name = "btnWheelKeyNum";
            this.btnWheelKeyNum.Size = new System.Drawing.Size(102, 21);
            this.btnWheelKeyNum.TabIndex = 241;
            this.btnWheelKeyNum.Text = "Wheel 키 횟수";
            this.btnWheelKeyNum.UseVisualStyleBackColor = true;
            this.btnWheelKeyNum.Click += new System.EventHandler(this.btnWheelKeyNum_Click);
            // 
            // btnWheelKey
            // 
            this.btnWheelKey.Location = new System.Drawing.Point(6, 66);
            this.btnWheelKey.Name = "btnWheelKey";
            this.btnWheelKey.Size = new System.Drawing.Size(102, 21);
            this.btnWheelKey.TabIndex = 239;
            this.btnWheelKey.Text = "Wheel 키";
            this.btnWheelKey.UseVisualStyleBackColor = true;
            this.btnWheelKey.Click += new System.EventHandler(this.btnWheelKey_Click);
            // 
            // btnCalibrationKeyNum
            // 
            this.btnCalibrationKeyNum.Location = new System.Drawing.Point(6, 39);
            this.btnCalibrationKeyNum.Name = "btnCalibrationKeyNum";
            this.btnCalibrationKeyNum.Size = new System.Drawing.Size(102, 21);
            this.btnCalibrationKeyNum.TabIndex = 237;
            this.btnCalibrationKeyNum.Text = "Calib. 키 횟수";
            this.btnCalibrationKeyNum.UseVisualStyleBackColor = true;
            this.btnCalibrationKeyNum.Click += new System.EventHandler(this.btnCalibrationKeyNum_Click);
            // 
            // btnCalibrationKey
            // 
            this.btnCalibrationKey.Location = new System.Drawing.Point(6, 19);
            this.btnCalibrationKey.Name = "btnCalibrationKey";
            this.btnCalibrationKey.Size = new System.Drawing.Size(102, 21);
            this.btnCalibrationKey.TabIndex = 235;
            this.btnCalibrationKey.Text = "Calib. 시동키";
            this.btnCalibrationKey.UseVisualStyleBackColor = true;
            this.btnCalibrationKey.Click += new System.EventHandler(this.btnCalibrationKey_Click);
            // 
            // btnWheel
            // 
            this.btnWheel.Location = new System.Drawing.Point(6, 100);
            this.btnWheel.Name = "btnWheel";
            this.btnWheel.Size = new System.Drawing.Size(102, 21);
            this.btnWheel.TabIndex = 233;
            this.btnWheel.Text = "Wheel";
            this.btnWheel.UseVisualStyleBackColor = true;
            this.btnWheel.Visible = false;
            this.btnWheel.Click += new System.EventHandler(this.btnWheel_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(72, 1);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(60, 32);
            this.btnClear.TabIndex = 232;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnTSpace
            // 
            this.btnTSpace.Location = new System.Drawing.Point(8, 379);
            this.btnTSpace.Name = "btnTSpace";
            this.btnTSpace.Size = new System.Drawing.Size(102, 21);
            this.btnTSpace.TabIndex = 230;
            this.btnTSpace.Text = "위 + 영역";
            this.btnTSpace.UseVisualStyleBackColor = true;
            this.btnTSpace.Click += new System.EventHandler(this.btnTSpace_Click);
            // 
            // btnBSpace
            // 
            this.btnBSpace.Location = new System.Drawing.Point(8, 359);
            this.btnBSpace.Name = "btnBSpace";
            this.btnBSpace.Size = new System.Drawing.Size(102, 21);
            this.btnBSpace.TabIndex = 228;
            this.btnBSpace.Text = "아래쪽 여백";
            this.btnBSpace.UseVisualStyleBackColor = true;
            this.btnBSpace.Click += new System.EventHandler(this.btnBSpace_Click);
            // 
            // btnRSpace
            // 
            this.btnRSpace.Location = new System.Drawing.Point(8, 339);
            this.btnRSpace.Name = "btnRSpace";
            this.btnRSpace.Size = new System.Drawing.Size(102, 21);
            this.btnRSpace.TabIndex = 226;
            this.btnRSpace.Text = "오른쪽 여백";
            this.btnRSpace.UseVisualStyleBackColor = true;
            this.btnRSpace.Click += new System.EventHandler(this.btnRSpace_Click);
            // 
            // btnLSpace
            // 
            this.btnLSpace.Location = new System.Drawing.Point(8, 319);
            this.btnLSpace.Name = "btnLSpace";
            this.btnLSpace.Size = new System.Drawing.Size(102, 21);
            this.btnLSpace.TabIndex = 224;
            this.btnLSpace.Text = "왼쪽 여백";
            this.btnLSpace.UseVisualStyleBackColor = true;
            this.btnLSpace.Click += new System.EventHandler(this.btnLSpace_Click);
            // 
            // btnRGn
            // 
            this.btnRGn.Location = new System.Drawing.Point(174, 58);
            this.btnRGn.Name = "btnRGn";
            this.btnRGn.Size = new System.Drawing.Size(102, 21);
            this.btnRGn.TabIndex = 222;
            this.btnRGn.Text = "증감 계수";
            this.btnRGn.UseVisualStyleBackColor = true;
            this.btnRGn.Click += new System.EventHandler(this.btnRGn_Click);
            // 
            // btnRNs
            // 
            this.btnRNs.Location = new System.Drawing.Point(174, 37);
            this.btnRNs.Name = "btnRNs";
            this.btnRNs.Size = new System.Drawing.Size(102, 21);
            this.btnRNs.TabIndex = 220;
            this.btnRNs.Text = "신호 잡음";
            this.btnRNs.UseVisualStyleBackColor = true;
            this.btnRNs.Click += new System.EventHandler(this.btnRNs_Click);
            // 
            // btnRCt
            // 
            this.btnRCt.Location = new System.Drawing.Point(174, 16);
            this.btnRCt.Name = "btnRCt";
            this.btnRCt.Size = new System.Drawing.Size(102, 21);
            this.btnRCt.TabIndex = 218;
            this.btnRCt.Text = "임계값";
            this.btnRCt.UseVisualStyleBackColor = true;
            this.btnRCt.Click += new System.EventHandler(this.btnRCt_Click);
            // 
            // btnLGn
            // 
            this.btnLGn.Location = new System.Drawing.Point(6, 56);
            this.btnLGn.Name = "btnLGn";
            this.btnLGn.Size = new System.Drawing.Size(102, 21);
            this.btnLGn.TabIndex = 216;
            this.btnLGn.Text = "증감 계수";
            this.btnLGn.UseVisualStyleBackColor = true;
            this.btnLGn.Click += new System.EventHandler(this.btnLGn_Click);
            // 
            // btnLNs
            // 
            this.btnLNs.Location = new System.Drawing.Point(6, 35);
            this.btnLNs.Name = "btnLNs";
            this.btnLNs.Size = new System.Drawing.Size(102, 21);
            this.btnLNs.TabIndex = 214;
            this.btnLNs.Text = "신호 잡음";
            this.btnLNs.UseVisualStyleBackColor = true;
            this.btnLNs.Click += new System.EventHandler(this.btnLNs_Click);
            // 
            // btnLCt
            // 
            this.btnLCt.Location = new System.Drawing.Point(6, 14);
            this.btnLCt.Name = "btnLCt";
            this.btnLCt.Size = new System.Drawing.Size(102, 21);
            this.btnLCt.TabIndex = 212;
            this.btnLCt.Text = "임계값";
            this.btnLCt.UseVisualStyleBackColor = true;
            this.btnLCt.Click += new System.EventHandler(this.btnLCt_Click);
            // 
            // btnRPX1
            // 
            this.btnRPX1.Location = new System.Drawing.Point(128, 112);
            this.btnRPX1.Name = "btnRPX1";
            this.btnRPX1.Size = new System.Drawing.Size(35, 21);
            this.btnRPX1.TabIndex = 208;
            this.btnRPX1.Text = "+ c";
            this.btnRPX1.UseVisualStyleBackColor = true;
            this.btnRPX1.Click += new System.EventHandler(this.btnRPX1_Click);
            // 
            // btnRPX2
            // 
            this.btnRPX2.Location = new System.Drawing.Point(128, 92);
            this.btnRPX2.Name = "btnRPX2";
            this.btnRPX2.Size = new System.Drawing.Size(35, 21);
            this.btnRPX2.TabIndex = 207;
            this.btnRPX2.Text = "+ b";
            this.btnRPX2.UseVisualStyleBackColor = true;
            this.btnRPX2.Click += new System.EventHandler(this.btnRPX2_Click);
            // 
            // btnRPX3
            // 
            this.btnRPX3.Location = new System.Drawing.Point(128, 72);
            this.btnRPX3.Name = "btnRPX3";
            this.btnRPX3.Size = new System.Drawing.Size(35, 21);
            this.btnRPX3.TabIndex = 206;
            this.btnRPX3.Text = "+ a";
            this.btnRPX3.UseVisualStyleBackColor = true;
            this.btnRPX3.Click += new System.EventHandler(this.btnRPX3_Click);
            // 
            // btnRMX1
            // 
            this.btnRMX1.Location = new System.Drawing.Point(128, 52);
            this.btnRMX1.Name = "btnRMX1";
            this.btnRMX1.Size = new System.Drawing.Size(35, 21);
            this.btnRMX1.TabIndex = 198;
            this.btnRMX1.Text = "- c";
            this.btnRMX1.UseVisualStyleBackColor = true;
            this.btnRMX1.Click += new System.EventHandler(this.btnRMX1_Click);
            // 
            // btnRMX2
            // 
            this.btnRMX2.Location = new System.Drawing.Point(128, 32);
            this.btnRMX2.Name = "btnRMX2";
            this.btnRMX2.Size = new System.Drawing.Size(35, 21);
            this.btnRMX2.TabIndex = 197;
            this.btnRMX2.Text = "- b";
            this.btnRMX2.UseVisualStyleBackColor = true;
            this.btnRMX2.Click += new System.EventHandler(this.btnRMX2_Click);
            // 
            // btnRMX3
            // 
            this.btnRMX3.Location = new System.Drawing.Point(128, 12);
            this.btnRMX3.Name = "btnRMX3";
            this.btnRMX3.Size = new System.Drawing.Size(35, 21);
            this.btnRMX3.TabIndex = 196;
            this.btnRMX3.Text = "- a";
            this.btnRMX3.UseVisualStyleBackColor = true;
            this.btnRMX3.Click += new System.EventHandler(this.btnRMX3_Click);
            // 
            // btnRCnPixel
            // 
            this.btnRCnPixel.Location = new System.Drawing.Point(174, 84);
            this.btnRCnPixel.Name = "btnRCnPixel";
            this.btnRCnPixel.Size = new System.Drawing.Size(50, 21);
            this.btnRCnPixel.TabIndex = 195;
            this.btnRCnPixel.Text = "C";
            this.btnRCnPixel.UseVisualStyleBackColor = true;
            this.btnRCnPixel.Click += new System.EventHandler(this.btnRCnPixel_Click);
            // 
            // btnRMax
            // 
            this.btnRMax.Location = new System.Drawing.Point(174, 36);
            this.btnRMax.Name = "btnRMax";
            this.btnRMax.Size = new System.Drawing.Size(50, 21);
            this.btnRMax.TabIndex = 194;
            this.btnRMax.Text = "Max.";
            this.btnRMax.UseVisualStyleBackColor = true;
            this.btnRMax.Click += new System.EventHandler(this.btnRMax_Click);
            // 
            // btnRMin
            // 
            this.btnRMin.Location = new System.Drawing.Point(174, 15);
            this.btnRMin.Name = "btnRMin";
            this.btnRMin.Size = new System.Drawing.Size(50, 21);
            this.btnRMin.TabIndex = 193;
            this.btnRMin.Text = "Min.";
            this.btnRMin.UseVisualStyleBackColor = true;
            this.btnRMin.Click += new System.EventHandler(this.btnRMin_Click);
            // 
            // btnLPX1
            // 
            this.btnLPX1.Location = new System.Drawing.Point(6, 112);
            this.btnLPX1.Name = "btnLPX1";
            this.btnLPX1.Size = new System.Drawing.Size(35, 21);
            this.btnLPX1.TabIndex = 189;
            this.btnLPX1.Text = "+ c";
            this.btnLPX1.UseVisualStyleBackColor = true;
            this.btnLPX1.Click += new System.EventHandler(this.btnLPX1_Click);
            // 
            // btnLPX2
            // 
            this.btnLPX2.Location = new System.Drawing.Point(6, 92);
            this.btnLPX2.Name = "btnLPX2";
            this.btnLPX2.Size = new System.Drawing.Size(35, 21);
            this.btnLPX2.TabIndex = 188;
            this.btnLPX2.Text = "+ b";
            this.btnLPX2.UseVisualStyleBackColor = true;
            this.btnLPX2.Click += new System.EventHandler(this.btnLPX2_Click);
            // 
            // btnLPX3
            // 
            this.btnLPX3.Location = new System.Drawing.Point(6, 72);
            this.btnLPX3.Name = "btnLPX3";
            this.btnLPX3.Size = new System.Drawing.Size(35, 21);
            this.btnLPX3.TabIndex = 187;
            this.btnLPX3.Text = "+ a";
            this.btnLPX3.UseVisualStyleBackColor = true;
            this.btnLPX3.Click += new System.EventHandler(this.btnLPX3_Click);
            // 
            // btnLMX1
            // 
            this.btnLMX1.Location = new System.Drawing.Point(6, 52);
            this.btnLMX1.Name = "btnLMX1";
            this.btnLMX1.Size = new System.Drawing.Size(35, 21);
            this.btnLMX1.TabIndex = 179;
            this.btnLMX1.Text = "- c";
            this.btnLMX1.UseVisualStyleBackColor = true;
            this.btnLMX1.Click += new System.EventHandler(this.btnLMX1_Click);
            // 
            // btnLMX2
            // 
            this.btnLMX2.Location = new System.Drawing.Point(6, 32);
            this.btnLMX2.Name = "btnLMX2";
            this.btnLMX2.Size = new System.Drawing.Size(35, 21);
            this.btnLMX2.TabIndex = 178;
            this.btnLMX2.Text = "- b";
            this.btnLMX2.UseVisualStyleBackColor = true;
            this.btnLMX2.Click += new System.EventHandler(this.btnLMX2_Click);
            // 
            // btnLMX3
            // 
            this.btnLMX3.Location = new System.Drawing.Point(6, 12);
            this.btnLMX3.Name = "btnLMX3";
            this.btnLMX3.Size = new System.Drawing.Size(35, 21);
            this.btnLMX3.TabIndex = 177;
            this.btnLMX3.Text = "- a";
            this.btnLMX3.UseVisualStyleBackColor = true;
            this.btnLMX3.Click += new System.EventHandler(this.btnLMX3_Click);
            // 
            // btnLCnPixel
            // 
            this.btnLCnPixel.Location = new System.Drawing.Point(6, 84);
            this.btnLCnPixel.Name = "btnLCnPixel";
            this.btnLCnPixel.Size = new System.Drawing.Size(50, 21);
            this.btnLCnPixel.TabIndex = 176;
            this.btnLCnPixel.Text = "C";
            this.btnLCnPixel.UseVisualStyleBackColor = true;
            this.btnLCnPixel.Click += new System.EventHandler(this.btnLCnPixel_Click);
            // 
            // btnLMax
            // 
            this.btnLMax.Location = new System.Drawing.Point(6, 36);
            this.btnLMax.Name = "btnLMax";
            this.btnLMax.Size = new System.Drawing.Size(50, 21);
            this.btnLMax.TabIndex = 175;
            this.btnLMax.Text = "Max.";
            this.btnLMax.UseVisualStyleBackColor = true;
            this.btnLMax.Click += new System.EventHandler(this.btnLMax_Click);
            // 
            // btnLMin
            // 
            this.btnLMin.Location = new System.Drawing.Point(6, 15);
            this.btnLMin.Name = "btnLMin";
            this.btnLMin.Size = new System.Drawing.Size(50, 21);
            this.btnLMin.TabIndex = 174;
            this.btnLMin.Text = "Min.";
            this.btnLMin.UseVisualStyleBackColor = true;
            this.btnLMin.Click += new System.EventHandler(this.btnLMin_Click);
            // 
            // btnTransmit
            // 
            this.btnTransmit.Location = new System.Drawing.Point(344, 1);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new System.Drawing.Size(60, 32);
            this.btnTransmit.TabIndex = 173;
            this.btnTransmit.Text = "Trans.";
            this.btnTransmit.UseVisualStyleBackColor = true;
            this.btnTransmit.Click += new System.EventHandler(this.btnTransmit_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(276, 1);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(60, 32);
            this.btnOpen.TabIndex = 172;
            this.btnOpen.Text = "Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(208, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 32);
            this.btnSave.TabIndex = 171;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(140, 1);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(60, 32);
            this.btnDefault.TabIndex = 170;
            this.btnDefault.Text = "Default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(4, 1);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(60, 32);
            this.btnRead.TabIndex = 169;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnLED
            // 
            this.btnLED.Location = new System.Drawing.Point(6, 79);
            this.btnLED.Name = "btnLED";
            this.btnLED.Size = new System.Drawing.Size(102, 21);
            this.btnLED.TabIndex = 154;
            this.btnLED.Text = "LED";
            this.btnLED.UseVisualStyleBackColor = true;
            this.btnLED.Click += new System.EventHandler(this.btnLED_Click);
            // 
            // btnBuzzer
            // 
            this.btnBuzzer.Location = new System.Drawing.Point(6, 58);
            this.btnBuzzer.Name = "btnBuzzer";
            this.btnBuzzer.Size = new System.Drawing.Size(102, 21);
            this.btnBuzzer.TabIndex = 153;
            this.btnBuzzer.Text = "Buzzer";
            this.btnBuzzer.UseVisualStyleBackColor = true;
            this.btnBuzzer.Click += new System.EventHandler(this.btnBuzzer_Click);
            // 
            // btnUSB
            // 
            this.btnUSB.Location = new System.Drawing.Point(6, 37);
            this.btnUSB.Name = "btnUSB";
            this.btnUSB.Size = new System.Drawing.Size(102, 21);
            this.btnUSB.TabIndex = 152;
            this.btnUSB.Text = "USB";
            this.btnUSB.UseVisualStyleBackColor = true;
            this.btnUSB.Click += new System.EventHandler(this.btnUSB_Click);
            // 
            // btnSerial
            // 
            this.btnSerial.Location = new System.Drawing.Point(6, 16);
            this.btnSerial.Name = "btnSerial";
            this.btnSerial.Size = new System.Drawing.Size(102, 21);
            this.btnSerial.TabIndex = 151;
            this.btnSerial.Text = "Serial";
            this.btnSerial.UseVisualStyleBackColor = true;
            this.btnSerial.Click += new System.EventHandler(this.btnSerial_Click);
            // 
            // btnOffTime
            // 
            this.btnOffTime.Location = new System.Drawing.Point(29, 504);
            this.btnOffTime.Name = "btnOffTime";
            this.btnOffTime.Size = new System.Drawing.Size(102, 21);
            this.btnOffTime.TabIndex = 150;
            this.btnOffTime.Text = "Off Time";
            this.btnOffTime.UseVisualStyleBackColor = true;
            this.btnOffTime.Click += new System.EventHandler(this.btnOffTime_Click);
            // 
            // btnOnTime
            // 
            this.btnOnTime.Location = new System.Drawing.Point(29, 484);
            this.btnOnTime.Name = "btnOnTime";
            this.btnOnTime.Size = new System.Drawing.Size(102, 21);
            this.btnOnTime.TabIndex = 149;
            this.btnOnTime.Text = "On Time";
            this.btnOnTime.UseVisualStyleBackColor = true;
            this.btnOnTime.Click += new System.EventHandler(this.btnOnTime_Click);
            // 
            // btnPuckSize
            // 
            this.btnPuckSize.Location = new System.Drawing.Point(8, 228);
            this.btnPuckSize.Name = "btnPuckSize";
            this.btnPuckSize.Size = new System.Drawing.Size(102, 21);
            this.btnPuckSize.TabIndex = 148;
            this.btnPuckSize.Text = "Puck 사이즈";
            this.btnPuckSize.UseVisualStyleBackColor = true;
            this.btnPuckSize.Click += new System.EventHandler(this.btnPuckSize_Click);
            // 
            // btnVSize
            // 
            this.btnVSize.Location = new System.Drawing.Point(8, 271);
            this.btnVSize.Name = "btnVSize";
            this.btnVSize.Size = new System.Drawing.Size(102, 21);
            this.btnVSize.TabIndex = 147;
            this.btnVSize.Text = "세로 사이즈";
            this.btnVSize.UseVisualStyleBackColor = true;
            this.btnVSize.Click += new System.EventHandler(this.btnVSize_Click);
            // 
            // btnHSize
            // 
            this.btnHSize.Location = new System.Drawing.Point(8, 250);
            this.btnHSize.Name = "btnHSize";
            this.btnHSize.Size = new System.Drawing.Size(102, 21);
            this.btnHSize.TabIndex = 146;
            this.btnHSize.Text = "가로 사이즈";
            this.btnHSize.UseVisualStyleBackColor = true;
            this.btnHSize.Click += new System.EventHandler(this.btnHSize_Click);
            // 
            // btnPixel
            // 
            this.btnPixel.Location = new System.Drawing.Point(8, 20);
            this.btnPixel.Name = "btnPixel";
            this.btnPixel.Size = new System.Drawing.Size(102, 21);
            this.btnPixel.TabIndex = 145;
            this.btnPixel.Text = "분해능";
            this.btnPixel.UseVisualStyleBackColor = true;
            this.btnPixel.Click += new System.EventHandler(this.btnPixel_Click);
            // 
            // txtDistortionState
            // 
            this.txtDistortionState.Location = new System.Drawing.Point(116, 123);
            this.txtDistortionState.Name = "txtDistortionState";
            this.txtDistortionState.Size = new System.Drawing.Size(30, 21);
            this.txtDistortionState.TabIndex = 1005;
            // 
            // btnDistortionState
            // 
            this.btnDistortionState.Location = new System.Drawing.Point(8, 123);
            this.btnDistortionState.Name = "btnDistortionState";
            this.btnDistortionState.Size = new System.Drawing.Size(102, 21);
            this.btnDistortionState.TabIndex = 279;
            this.btnDistortionState.Text = "Distortion State";
            this.btnDistortionState.UseVisualStyleBackColor = true;
            this.btnDistortionState.Click += new System.EventHandler(this.btnDistortionState_Click);
            // 
            // txtLUserPK
            // 
            this.txtLUserPK.Location = new System.Drawing.Point(87, 55);
            this.txtLUserPK.Name = "txtLUserPK";
            this.txtLUserPK.Size = new System.Drawing.Size(80, 21);
            this.txtLUserPK.TabIndex = 284;
            // 
            // txtLUserMK
            // 
            this.txtLUserMK.Location = new System.Drawing.Point(87, 13);
            this.txtLUserMK.Name = "txtLUserMK";
            this.txtLUserMK.Size = new System.Drawing.Size(80, 21);
            this.txtLUserMK.TabIndex = 283;
            // 
            // btnLUserPK
            // 
            this.btnLUserPK.Location = new System.Drawing.Point(6, 55);
            this.btnLUserPK.Name = "btnLUserPK";
            this.btnLUserPK.Size = new System.Drawing.Size(80, 21);
            this.btnLUserPK.TabIndex = 282;
            this.btnLUserPK.Text = "User + k";
            this.btnLUserPK.UseVisualStyleBackColor = true;
            this.btnLUserPK.Click += new System.EventHandler(this.btnLUserPK_Click);
            // 
            // btnLUserMK
            // 
            this.btnLUserMK.Location = new System.Drawing.Point(6, 13);
            this.btnLUserMK.Name = "btnLUserMK";
            this.btnLUserMK.Size = new System.Drawing.Size(80, 21);
            this.btnLUserMK.TabIndex = 281;
            this.btnLUserMK.Text = "User - k";
            this.btnLUserMK.UseVisualStyleBackColor = true;
            this.btnLUserMK.Click += new System.EventHandler(this.btnLUserMK_Click);
            // 
            // txtLUserCorner
            // 
            this.txtLUserCorner.Location = new System.Drawing.Point(87, 34);
            this.txtLUserCorner.Name = "txtLUserCorner";
            this.txtLUserCorner.Size = new System.Drawing.Size(80, 21);
            this.txtLUserCorner.TabIndex = 286;
            // 
            // btnLUserCorner
            // 
            this.btnLUserCorner.Location = new System.Drawing.Point(6, 34);
            this.btnLUserCorner.Name = "btnLUserCorner";
            this.btnLUserCorner.Size = new System.Drawing.Size(80, 21);
            this.btnLUserCorner.TabIndex = 285;
            this.btnLUserCorner.Text = "User C";
            this.btnLUserCorner.UseVisualStyleBackColor = true;
            this.btnLUserCorner.Click += new System.EventHandler(this.btnLUserCorner_Click);
            // 
            // txtRUserCorner
            // 
            this.txtRUserCorner.Location = new System.Drawing.Point(256, 34);
            this.txtRUserCorner.Name = "txtRUserCorner";
            this.txtRUserCorner.Size = new System.Drawing.Size(80, 21);
            this.txtRUserCorner.TabIndex = 292;
            // 
            // btnRUserCorner
            // 
            this.btnRUserCorner.Location = new System.Drawing.Point(174, 34);
            this.btnRUserCorner.Name = "btnRUserCorner";
            this.btnRUserCorner.Size = new System.Drawing.Size(80, 21);
            this.btnRUserCorner.TabIndex = 291;
            this.btnRUserCorner.Text = "User C";
            this.btnRUserCorner.UseVisualStyleBackColor = true;
            this.btnRUserCorner.Click += new System.EventHandler(this.btnRUserCorner_Click);
            // 
            // txtRUserPK
            // 
            this.txtRUserPK.Location = new System.Drawing.Point(256, 55);
            this.txtRUserPK.Name = "txtRUserPK";
            this.txtRUserPK.Size = new System.Drawing.Size(80, 21);
            this.txtRUserPK.TabIndex = 290;
            // 
            // txtRUserMK
            // 
            this.txtRUserMK.Location = new System.Drawing.Point(256, 13);
            this.txtRUserMK.Name = "txtRUserMK";
            this.txtRUserMK.Size = new System.Drawing.Size(80, 21);
            this.txtRUserMK.TabIndex = 289;
            // 
            // btnRUserPK
            // 
            this.btnRUserPK.Location = new System.Drawing.Point(174, 55);
            this.btnRUserPK.Name = "btnRUserPK";
            this.btnRUserPK.Size = new System.Drawing.Size(80, 21);
            this.btnRUserPK.TabIndex = 288;
            this.btnRUserPK.Text = "User + k";
            this.btnRUserPK.UseVisualStyleBackColor = true;
            this.btnRUserPK.Click += new System.EventHandler(this.btnRUserPK_Click);
            // 
            // btnRUserMK
            // 
            this.btnRUserMK.Location = new System.Drawing.Point(174, 13);
            this.btnRUserMK.Name = "btnRUserMK";
            this.btnRUserMK.Size = new System.Drawing.Size(80, 21);
            this.btnRUserMK.TabIndex = 287;
            this.btnRUserMK.Text = "User - k";
            this.btnRUserMK.UseVisualStyleBackColor = true;
            this.btnRUserMK.Click += new System.EventHandler(this.btnRUserMK_Click);
            // 
            // txtFilterManualValue
            // 
            this.txtFilterManualValue.Location = new System.Drawing.Point(114, 196);
            this.txtFilterManualValue.Name = "txtFilterManualValue";
            this.txtFilterManualValue.Size = new System.Drawing.Size(50, 21);
            this.txtFilterManualValue.TabIndex = 298;
            // 
            // txtFilterAuto
            // 
            this.txtFilterAuto.Location = new System.Drawing.Point(114, 175);
            this.txtFilterAuto.Name = "txtFilterAuto";
            this.txtFilterAuto.Size = new System.Drawing.Size(50, 21);
            this.txtFilterAuto.TabIndex = 297;
            // 
            // txtFilterUse
            // 
            this.txtFilterUse.Location = new System.Drawing.Point(114, 154);
            this.txtFilterUse.Name = "txtFilterUse";
            this.txtFilterUse.Size = new System.Drawing.Size(50, 21);
            this.txtFilterUse.TabIndex = 296;
            // 
            // btnFilterManualValue
            // 
            this.btnFilterManualValue.Location = new System.Drawing.Point(6, 196);
            this.btnFilterManualValue.Name = "btnFilterManualValue";
            this.btnFilterManualValue.Size = new System.Drawing.Size(102, 21);
            this.btnFilterManualValue.TabIndex = 295;
            this.btnFilterManualValue.Text = "좌표 필터 값";
            this.btnFilterManualValue.UseVisualStyleBackColor = true;
            this.btnFilterManualValue.Click += new System.EventHandler(this.btnFilterManualValue_Click);
            // 
            // btnFilterAuto
            // 
            this.btnFilterAuto.Location = new System.Drawing.Point(6, 175);
            this.btnFilterAuto.Name = "btnFilterAuto";
            this.btnFilterAuto.Size = new System.Drawing.Size(102, 21);
            this.btnFilterAuto.TabIndex = 294;
            this.btnFilterAuto.Text = "좌표필터 (자동/수동)";
            this.btnFilterAuto.UseVisualStyleBackColor = true;
            this.btnFilterAuto.Click += new System.EventHandler(this.btnFilterAuto_Click);
            // 
            // btnFilterUse
            // 
            this.btnFilterUse.Location = new System.Drawing.Point(6, 154);
            this.btnFilterUse.Name = "btnFilterUse";
            this.btnFilterUse.Size = new System.Drawing.Size(102, 21);
            this.btnFilterUse.TabIndex = 293;
            this.btnFilterUse.Text = "좌표 필터";
            this.btnFilterUse.UseVisualStyleBackColor = true;
            this.btnFilterUse.Click += new System.EventHandler(this.btnFilterUse_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "설정 파일 (*.ini)|*.ini";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "설정 파일 (*.ini)|*.ini";
            // 
            // btnSaveNow
            // 
            this.btnSaveNow.Location = new System.Drawing.Point(446, 12);
            this.btnSaveNow.Name = "btnSaveNow";
            this.btnSaveNow.Size = new System.Drawing.Size(90, 21);
            this.btnSaveNow.TabIndex = 300;
            this.btnSaveNow.Text = "Flash Write";
            this.btnSaveNow.UseVisualStyleBackColor = true;
            this.btnSaveNow.Click += new System.EventHandler(this.btnSaveNow_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(548, 12);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(90, 21);
            this.btnReset.TabIndex = 299;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(650, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 21);
            this.btnClose.TabIndex = 301;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtRUserPD
            // 
            this.txtRUserPD.Location = new System.Drawing.Point(282, 154);
            this.txtRUserPD.Name = "txtRUserPD";
            this.txtRUserPD.Size = new System.Drawing.Size(50, 21);
            this.txtRUserPD.TabIndex = 309;
            // 
            // txtRUserMD
            // 
            this.txtRUserMD.Location = new System.Drawing.Point(282, 133);
            this.txtRUserMD.Name = "txtRUserMD";
            this.txtRUserMD.Size = new System.Drawing.Size(50, 21);
            this.txtRUserMD.TabIndex = 308;
            // 
            // btnRUserPD
            // 
            this.btnRUserPD.Location = new System.Drawing.Point(174, 154);
            this.btnRUserPD.Name = "btnRUserPD";
            this.btnRUserPD.Size = new System.Drawing.Size(102, 21);
            this.btnRUserPD.TabIndex = 307;
            this.btnRUserPD.Text = "User + d";
            this.btnRUserPD.UseVisualStyleBackColor = true;
            this.btnRUserPD.Click += new System.EventHandler(this.btnRUserPD_Click);
            // 
            // btnRUserMD
            // 
            this.btnRUserMD.Location = new System.Drawing.Point(174, 133);
            this.btnRUserMD.Name = "btnRUserMD";
            this.btnRUserMD.Size = new System.Drawing.Size(102, 21);
            this.btnRUserMD.TabIndex = 306;
            this.btnRUserMD.Text = "User - d";
            this.btnRUserMD.UseVisualStyleBackColor = true;
            this.btnRUserMD.Click += new System.EventHandler(this.btnRUserMD_Click);
            // 
            // txtLUserPD
            // 
            this.txtLUserPD.Location = new System.Drawing.Point(118, 152);
            this.txtLUserPD.Name = "txtLUserPD";
            this.txtLUserPD.Size = new System.Drawing.Size(50, 21);
            this.txtLUserPD.TabIndex = 305;
            // 
            // txtLUserMD
            // 
            this.txtLUserMD.Location = new System.Drawing.Point(118, 131);
            this.txtLUserMD.Name = "txtLUserMD";
            this.txtLUserMD.Size = new System.Drawing.Size(50, 21);
            this.txtLUserMD.TabIndex = 304;
            // 
            // btnLUserPD
            // 
            this.btnLUserPD.Location = new System.Drawing.Point(6, 152);
            this.btnLUserPD.Name = "btnLUserPD";
            this.btnLUserPD.Size = new System.Drawing.Size(102, 21);
            this.btnLUserPD.TabIndex = 303;
            this.btnLUserPD.Text = "User + d";
            this.btnLUserPD.UseVisualStyleBackColor = true;
            this.btnLUserPD.Click += new System.EventHandler(this.btnLUserPD_Click);
            // 
            // btnLUserMD
            // 
            this.btnLUserMD.Location = new System.Drawing.Point(6, 131);
            this.btnLUserMD.Name = "btnLUserMD";
            this.btnLUserMD.Size = new System.Drawing.Size(102, 21);
            this.btnLUserMD.TabIndex = 302;
            this.btnLUserMD.Text = "User - d";
            this.btnLUserMD.UseVisualStyleBackColor = true;
            this.btnLUserMD.Click += new System.EventHandler(this.btnLUserMD_Click);
            // 
            // txtDoubleClickTime
            // 
            this.txtDoubleClickTime.Location = new System.Drawing.Point(114, 244);
            this.txtDoubleClickTime.Name = "txtDoubleClickTime";
            this.txtDoubleClickTime.Size = new System.Drawing.Size(50, 21);
            this.txtDoubleClickTime.TabIndex = 313;
            // 
            // btnDoubleClickTime
            // 
            this.btnDoubleClickTime.Location = new System.Drawing.Point(6, 244);
            this.btnDoubleClickTime.Name = "btnDoubleClickTime";
            this.btnDoubleClickTime.Size = new System.Drawing.Size(102, 21);
            this.btnDoubleClickTime.TabIndex = 312;
            this.btnDoubleClickTime.Text = "D. Click Time";
            this.btnDoubleClickTime.UseVisualStyleBackColor = true;
            this.btnDoubleClickTime.Click += new System.EventHandler(this.btnDoubleClickTime_Click);
            // 
            // txtDoubleClickArea
            // 
            this.txtDoubleClickArea.Location = new System.Drawing.Point(114, 223);
            this.txtDoubleClickArea.Name = "txtDoubleClickArea";
            this.txtDoubleClickArea.Size = new System.Drawing.Size(50, 21);
            this.txtDoubleClickArea.TabIndex = 311;
            // 
            // btnDoubleClickArea
            // 
            this.btnDoubleClickArea.Location = new System.Drawing.Point(6, 223);
            this.btnDoubleClickArea.Name = "btnDoubleClickArea";
            this.btnDoubleClickArea.Size = new System.Drawing.Size(102, 21);
            this.btnDoubleClickArea.TabIndex = 310;
            this.btnDoubleClickArea.Text = "D. Click Area";
            this.btnDoubleClickArea.UseVisualStyleBackColor = true;
            this.btnDoubleClickArea.Click += new System.EventHandler(this.btnDoubleClickArea_Click);
            // 
            // txtLMG6
            // 
            this.txtLMG6.Location = new System.Drawing.Point(44, 11);
            this.txtLMG6.Name = "txtLMG6";
            this.txtLMG6.Size = new System.Drawing.Size(80, 21);
            this.txtLMG6.TabIndex = 317;
            // 
            // btnLMG6
            // 
            this.btnLMG6.Location = new System.Drawing.Point(8, 10);
            this.btnLMG6.Name = "btnLMG6";
            this.btnLMG6.Size = new System.Drawing.Size(35, 21);
            this.btnLMG6.TabIndex = 316;
            this.btnLMG6.Text = "-g6";
            this.btnLMG6.UseVisualStyleBackColor = true;
            this.btnLMG6.Click += new System.EventHandler(this.btnLMG6_Click);
            // 
            // txtLMG5
            // 
            this.txtLMG5.Location = new System.Drawing.Point(44, 31);
            this.txtLMG5.Name = "txtLMG5";
            this.txtLMG5.Size = new System.Drawing.Size(80, 21);
            this.txtLMG5.TabIndex = 319;
            // 
            // btnLMG5
            // 
            this.btnLMG5.Location = new System.Drawing.Point(8, 30);
            this.btnLMG5.Name = "btnLMG5";
            this.btnLMG5.Size = new System.Drawing.Size(35, 21);
            this.btnLMG5.TabIndex = 318;
            this.btnLMG5.Text = "-g5";
            this.btnLMG5.UseVisualStyleBackColor = true;
            this.btnLMG5.Click += new System.EventHandler(this.btnLMG5_Click);
            // 
            // txtLMG3
            // 
            this.txtLMG3.Location = new System.Drawing.Point(44, 71);
            this.txtLMG3.Name = "txtLMG3";
            this.txtLMG3.Size = new System.Drawing.Size(80, 21);
            this.txtLMG3.TabIndex = 323;
            // 
            // btnLMG3
            // 
            this.btnLMG3.Location = new System.Drawing.Point(8, 70);
            this.btnLMG3.Name = "btnLMG3";
            this.btnLMG3.Size = new System.Drawing.Size(35, 21);
            this.btnLMG3.TabIndex = 322;
            this.btnLMG3.Text = "-g3";
            this.btnLMG3.UseVisualStyleBackColor = true;
            this.btnLMG3.Click += new System.EventHandler(this.btnLMG3_Click);
            // 
            // txtLMG4
            // 
            this.txtLMG4.Location = new System.Drawing.Point(44, 51);
            this.txtLMG4.Name = "txtLMG4";
            this.txtLMG4.Size = new System.Drawing.Size(80, 21);
            this.txtLMG4.TabIndex = 321;
            // 
            // btnLMG4
            // 
            this.btnLMG4.Location = new System.Drawing.Point(8, 50);
            this.btnLMG4.Name = "btnLMG4";
            this.btnLMG4.Size = new System.Drawing.Size(35, 21);
            this.btnLMG4.TabIndex = 320;
            this.btnLMG4.Text = "-g4";
            this.btnLMG4.UseVisualStyleBackColor = true;
            this.btnLMG4.Click += new System.EventHandler(this.btnLMG4_Click);
            // 
            // txtLMG2
            // 
            this.txtLMG2.Location = new System.Drawing.Point(44, 91);
            this.txtLMG2.Name = "txtLMG2";
            this.txtLMG2.Size = new System.Drawing.Size(80, 21);
            this.txtLMG2.TabIndex = 325;
            // 
            // btnLMG2
            // 
            this.btnLMG2.Location = new System.Drawing.Point(8, 90);
            this.btnLMG2.Name = "btnLMG2";
            this.btnLMG2.Size = new System.Drawing.Size(35, 21);
            this.btnLMG2.TabIndex = 324;
            this.btnLMG2.Text = "-g2";
            this.btnLMG2.UseVisualStyleBackColor = true;
            this.btnLMG2.Click += new System.EventHandler(this.btnLMG2_Click);
            // 
            // txtLMG1
            // 
            this.txtLMG1.Location = new System.Drawing.Point(44, 111);
            this.txtLMG1.Name = "txtLMG1";
            this.txtLMG1.Size = new System.Drawing.Size(80, 21);
            this.txtLMG1.TabIndex = 327;
            // 
            // btnLMG1
            // 
            this.btnLMG1.Location = new System.Drawing.Point(8, 110);
            this.btnLMG1.Name = "btnLMG1";
            this.btnLMG1.Size = new System.Drawing.Size(35, 21);
            this.btnLMG1.TabIndex = 326;
            this.btnLMG1.Text = "-g1";
            this.btnLMG1.UseVisualStyleBackColor = true;
            this.btnLMG1.Click += new System.EventHandler(this.btnLMG1_Click);
            // 
            // txtLPG1
            // 
            this.txtLPG1.Location = new System.Drawing.Point(160, 110);
            this.txtLPG1.Name = "txtLPG1";
            this.txtLPG1.Size = new System.Drawing.Size(80, 21);
            this.txtLPG1.TabIndex = 340;
            // 
            // btnLPG1
            // 
            this.btnLPG1.Location = new System.Drawing.Point(125, 110);
            this.btnLPG1.Name = "btnLPG1";
            this.btnLPG1.Size = new System.Drawing.Size(35, 21);
            this.btnLPG1.TabIndex = 339;
            this.btnLPG1.Text = "+g1";
            this.btnLPG1.UseVisualStyleBackColor = true;
            this.btnLPG1.Click += new System.EventHandler(this.btnLPG1_Click);
            // 
            // txtLPG2
            // 
            this.txtLPG2.Location = new System.Drawing.Point(160, 90);
            this.txtLPG2.Name = "txtLPG2";
            this.txtLPG2.Size = new System.Drawing.Size(80, 21);
            this.txtLPG2.TabIndex = 338;
            // 
            // btnLPG2
            // 
            this.btnLPG2.Location = new System.Drawing.Point(125, 90);
            this.btnLPG2.Name = "btnLPG2";
            this.btnLPG2.Size = new System.Drawing.Size(35, 21);
            this.btnLPG2.TabIndex = 337;
            this.btnLPG2.Text = "+g2";
            this.btnLPG2.UseVisualStyleBackColor = true;
            this.btnLPG2.Click += new System.EventHandler(this.btnLPG2_Click);
            // 
            // txtLPG3
            // 
            this.txtLPG3.Location = new System.Drawing.Point(160, 70);
            this.txtLPG3.Name = "txtLPG3";
            this.txtLPG3.Size = new System.Drawing.Size(80, 21);
            this.txtLPG3.TabIndex = 336;
            // 
            // btnLPG3
            // 
            this.btnLPG3.Location = new System.Drawing.Point(125, 70);
            this.btnLPG3.Name = "btnLPG3";
            this.btnLPG3.Size = new System.Drawing.Size(35, 21);
            this.btnLPG3.TabIndex = 335;
            this.btnLPG3.Text = "+g3";
            this.btnLPG3.UseVisualStyleBackColor = true;
            this.btnLPG3.Click += new System.EventHandler(this.btnLPG3_Click);
            // 
            // txtLPG4
            // 
            this.txtLPG4.Location = new System.Drawing.Point(160, 50);
            this.txtLPG4.Name = "txtLPG4";
            this.txtLPG4.Size = new System.Drawing.Size(80, 21);
            this.txtLPG4.TabIndex = 334;
            // 
            // btnLPG4
            // 
            this.btnLPG4.Location = new System.Drawing.Point(125, 50);
            this.btnLPG4.Name = "btnLPG4";
            this.btnLPG4.Size = new System.Drawing.Size(35, 21);
            this.btnLPG4.TabIndex = 333;
            this.btnLPG4.Text = "+g4";
            this.btnLPG4.UseVisualStyleBackColor = true;
            this.btnLPG4.Click += new System.EventHandler(this.btnLPG4_Click);
            // 
            // txtLPG5
            // 
            this.txtLPG5.Location = new System.Drawing.Point(160, 30);
            this.txtLPG5.Name = "txtLPG5";
            this.txtLPG5.Size = new System.Drawing.Size(80, 21);
            this.txtLPG5.TabIndex = 332;
            // 
            // btnLPG5
            // 
            this.btnLPG5.Location = new System.Drawing.Point(125, 30);
            this.btnLPG5.Name = "btnLPG5";
            this.btnLPG5.Size = new System.Drawing.Size(35, 21);
            this.btnLPG5.TabIndex = 331;
            this.btnLPG5.Text = "+g5";
            this.btnLPG5.UseVisualStyleBackColor = true;
            this.btnLPG5.Click += new System.EventHandler(this.btnLPG5_Click);
            // 
            // txtLPG6
            // 
            this.txtLPG6.Location = new System.Drawing.Point(160, 10);
            this.txtLPG6.Name = "txtLPG6";
            this.txtLPG6.Size = new System.Drawing.Size(80, 21);
            this.txtLPG6.TabIndex = 330;
            // 
            // btnLPG6
            // 
            this.btnLPG6.Location = new System.Drawing.Point(125, 10);
            this.btnLPG6.Name = "btnLPG6";
            this.btnLPG6.Size = new System.Drawing.Size(35, 21);
            this.btnLPG6.TabIndex = 329;
            this.btnLPG6.Text = "+g6";
            this.btnLPG6.UseVisualStyleBackColor = true;
            this.btnLPG6.Click += new System.EventHandler(this.btnLPG6_Click);
            // 
            // txtRPG1
            // 
            this.txtRPG1.Location = new System.Drawing.Point(392, 111);
            this.txtRPG1.Name = "txtRPG1";
            this.txtRPG1.Size = new System.Drawing.Size(80, 21);
            this.txtRPG1.TabIndex = 364;
            // 
            // btnRPG1
            // 
            this.btnRPG1.Location = new System.Drawing.Point(358, 111);
            this.btnRPG1.Name = "btnRPG1";
            this.btnRPG1.Size = new System.Drawing.Size(35, 21);
            this.btnRPG1.TabIndex = 363;
            this.btnRPG1.Text = "+g1";
            this.btnRPG1.UseVisualStyleBackColor = true;
            this.btnRPG1.Click += new System.EventHandler(this.btnRPG1_Click);
            // 
            // txtRPG2
            // 
            this.txtRPG2.Location = new System.Drawing.Point(392, 91);
            this.txtRPG2.Name = "txtRPG2";
            this.txtRPG2.Size = new System.Drawing.Size(80, 21);
            this.txtRPG2.TabIndex = 362;
            // 
            // btnRPG2
            // 
            this.btnRPG2.Location = new System.Drawing.Point(358, 91);
            this.btnRPG2.Name = "btnRPG2";
            this.btnRPG2.Size = new System.Drawing.Size(35, 21);
            this.btnRPG2.TabIndex = 361;
            this.btnRPG2.Text = "+g2";
            this.btnRPG2.UseVisualStyleBackColor = true;
            this.btnRPG2.Click += new System.EventHandler(this.btnRPG2_Click);
            // 
            // txtRPG3
            // 
            this.txtRPG3.Location = new System.Drawing.Point(392, 71);
            this.txtRPG3.Name = "txtRPG3";
            this.txtRPG3.Size = new System.Drawing.Size(80, 21);
            this.txtRPG3.TabIndex = 360;
            // 
            // btnRPG3
            // 
            this.btnRPG3.Location = new System.Drawing.Point(358, 71);
            this.btnRPG3.Name = "btnRPG3";
            this.btnRPG3.Size = new System.Drawing.Size(35, 21);
            this.btnRPG3.TabIndex = 359;
            this.btnRPG3.Text = "+g3";
            this.btnRPG3.UseVisualStyleBackColor = true;
            this.btnRPG3.Click += new System.EventHandler(this.btnRPG3_Click);
            // 
            // txtRPG4
            // 
            this.txtRPG4.Location = new System.Drawing.Point(392, 51);
            this.txtRPG4.Name = "txtRPG4";
            this.txtRPG4.Size = new System.Drawing.Size(80, 21);
            this.txtRPG4.TabIndex = 358;
            // 
            // btnRPG4
            // 
            this.btnRPG4.Location = new System.Drawing.Point(358, 51);
            this.btnRPG4.Name = "btnRPG4";
            this.btnRPG4.Size = new System.Drawing.Size(35, 21);
            this.btnRPG4.TabIndex = 357;
            this.btnRPG4.Text = "+g4";
            this.btnRPG4.UseVisualStyleBackColor = true;
            this.btnRPG4.Click += new System.EventHandler(this.btnRPG4_Click);
            // 
            // txtRPG5
            // 
            this.txtRPG5.Location = new System.Drawing.Point(392, 31);
            this.txtRPG5.Name = "txtRPG5";
            this.txtRPG5.Size = new System.Drawing.Size(80, 21);
            this.txtRPG5.TabIndex = 356;
            // 
            // btnRPG5
            // 
            this.btnRPG5.Location = new System.Drawing.Point(358, 31);
            this.btnRPG5.Name = "btnRPG5";
            this.btnRPG5.Size = new System.Drawing.Size(35, 21);
            this.btnRPG5.TabIndex = 355;
            this.btnRPG5.Text = "+g5";
            this.btnRPG5.UseVisualStyleBackColor = true;
            this.btnRPG5.Click += new System.EventHandler(this.btnRPG5_Click);
            // 
            // txtRPG6
            // 
            this.txtRPG6.Location = new System.Drawing.Point(392, 11);
            this.txtRPG6.Name = "txtRPG6";
            this.txtRPG6.Size = new System.Drawing.Size(80, 21);
            this.txtRPG6.TabIndex = 354;
            // 
            // btnRPG6
            // 
            this.btnRPG6.Location = new System.Drawing.Point(358, 11);
            this.btnRPG6.Name = "btnRPG6";
            this.btnRPG6.Size = new System.Drawing.Size(35, 21);
            this.btnRPG6.TabIndex = 353;
            this.btnRPG6.Text = "+g6";
            this.btnRPG6.UseVisualStyleBackColor = true;
            this.btnRPG6.Click += new System.EventHandler(this.btnRPG6_Click);
            // 
            // txtRMG1
            // 
            this.txtRMG1.Location = new System.Drawing.Point(276, 111);
            this.txtRMG1.Name = "txtRMG1";
            this.txtRMG1.Size = new System.Drawing.Size(80, 21);
            this.txtRMG1.TabIndex = 352;
            // 
            // btnRMG1
            // 
            this.btnRMG1.Location = new System.Drawing.Point(241, 111);
            this.btnRMG1.Name = "btnRMG1";
            this.btnRMG1.Size = new System.Drawing.Size(35, 21);
            this.btnRMG1.TabIndex = 351;
            this.btnRMG1.Text = "-g1";
            this.btnRMG1.UseVisualStyleBackColor = true;
            this.btnRMG1.Click += new System.EventHandler(this.btnRMG1_Click);
            // 
            // txtRMG2
            // 
            this.txtRMG2.Location = new System.Drawing.Point(276, 91);
            this.txtRMG2.Name = "txtRMG2";
            this.txtRMG2.Size = new System.Drawing.Size(80, 21);
            this.txtRMG2.TabIndex = 350;
            // 
            // btnRMG2
            // 
            this.btnRMG2.Location = new System.Drawing.Point(241, 91);
            this.btnRMG2.Name = "btnRMG2";
            this.btnRMG2.Size = new System.Drawing.Size(35, 21);
            this.btnRMG2.TabIndex = 349;
            this.btnRMG2.Text = "-g2";
            this.btnRMG2.UseVisualStyleBackColor = true;
            this.btnRMG2.Click += new System.EventHandler(this.btnRMG2_Click);
            // 
            // txtRMG3
            // 
            this.txtRMG3.Location = new System.Drawing.Point(276, 71);
            this.txtRMG3.Name = "txtRMG3";
            this.txtRMG3.Size = new System.Drawing.Size(80, 21);
            this.txtRMG3.TabIndex = 348;
            // 
            // btnRMG3
            // 
            this.btnRMG3.Location = new System.Drawing.Point(241, 71);
            this.btnRMG3.Name = "btnRMG3";
            this.btnRMG3.Size = new System.Drawing.Size(35, 21);
            this.btnRMG3.TabIndex = 347;
            this.btnRMG3.Text = "-g3";
            this.btnRMG3.UseVisualStyleBackColor = true;
            this.btnRMG3.Click += new System.EventHandler(this.btnRMG3_Click);
            // 
            // txtRMG4
            // 
            this.txtRMG4.Location = new System.Drawing.Point(276, 51);
            this.txtRMG4.Name = "txtRMG4";
            this.txtRMG4.Size = new System.Drawing.Size(80, 21);
            this.txtRMG4.TabIndex = 346;
            // 
            // btnRMG4
            // 
            this.btnRMG4.Location = new System.Drawing.Point(241, 51);
            this.btnRMG4.Name = "btnRMG4";
            this.btnRMG4.Size = new System.Drawing.Size(35, 21);
            this.btnRMG4.TabIndex = 345;
            this.btnRMG4.Text = "-g4";
            this.btnRMG4.UseVisualStyleBackColor = true;
            this.btnRMG4.Click += new System.EventHandler(this.btnRMG4_Click);
            // 
            // txtRMG5
            // 
            this.txtRMG5.Location = new System.Drawing.Point(276, 31);
            this.txtRMG5.Name = "txtRMG5";
            this.txtRMG5.Size = new System.Drawing.Size(80, 21);
            this.txtRMG5.TabIndex = 344;
            // 
            // btnRMG5
            // 
            this.btnRMG5.Location = new System.Drawing.Point(241, 31);
            this.btnRMG5.Name = "btnRMG5";
            this.btnRMG5.Size = new System.Drawing.Size(35, 21);
            this.btnRMG5.TabIndex = 343;
            this.btnRMG5.Text = "-g5";
            this.btnRMG5.UseVisualStyleBackColor = true;
            this.btnRMG5.Click += new System.EventHandler(this.btnRMG5_Click);
            // 
            // txtRMG6
            // 
            this.txtRMG6.Location = new System.Drawing.Point(276, 11);
            this.txtRMG6.Name = "txtRMG6";
            this.txtRMG6.Size = new System.Drawing.Size(80, 21);
            this.txtRMG6.TabIndex = 342;
            // 
            // btnRMG6
            // 
            this.btnRMG6.Location = new System.Drawing.Point(241, 11);
            this.btnRMG6.Name = "btnRMG6";
            this.btnRMG6.Size = new System.Drawing.Size(35, 21);
            this.btnRMG6.TabIndex = 341;
            this.btnRMG6.Text = "-g6";
            this.btnRMG6.UseVisualStyleBackColor = true;
            this.btnRMG6.Click += new System.EventHandler(this.btnRMG6_Click);
            // 
            // txtTouchSize
            // 
            this.txtTouchSize.Location = new System.Drawing.Point(116, 190);
            this.txtTouchSize.Name = "txtTouchSize";
            this.txtTouchSize.Size = new System.Drawing.Size(50, 21);
            this.txtTouchSize.TabIndex = 1008;
            // 
            // btnTouchSize
            // 
            this.btnTouchSize.Location = new System.Drawing.Point(8, 190);
            this.btnTouchSize.Name = "btnTouchSize";
            this.btnTouchSize.Size = new System.Drawing.Size(102, 21);
            this.btnTouchSize.TabIndex = 365;
            this.btnTouchSize.Text = "T. Size";
            this.btnTouchSize.UseVisualStyleBackColor = true;
            this.btnTouchSize.Click += new System.EventHandler(this.btnTouchSize_Click);
            // 
            // txtTouchSizeOK
            // 
            this.txtTouchSizeOK.Location = new System.Drawing.Point(116, 168);
            this.txtTouchSizeOK.Name = "txtTouchSizeOK";
            this.txtTouchSizeOK.Size = new System.Drawing.Size(30, 21);
            this.txtTouchSizeOK.TabIndex = 1007;
            // 
            // btnTouchSizeOK
            // 
            this.btnTouchSizeOK.Location = new System.Drawing.Point(8, 168);
            this.btnTouchSizeOK.Name = "btnTouchSizeOK";
            this.btnTouchSizeOK.Size = new System.Drawing.Size(102, 21);
            this.btnTouchSizeOK.TabIndex = 367;
            this.btnTouchSizeOK.Text = "T. Size OK";
            this.btnTouchSizeOK.UseVisualStyleBackColor = true;
            this.btnTouchSizeOK.Click += new System.EventHandler(this.btnTouchSizeOK_Click);
            // 
            // txtLEDFocusEnable
            // 
            this.txtLEDFocusEnable.Location = new System.Drawing.Point(116, 146);
            this.txtLEDFocusEnable.Name = "txtLEDFocusEnable";
            this.txtLEDFocusEnable.Size = new System.Drawing.Size(30, 21);
            this.txtLEDFocusEnable.TabIndex = 1006;
            // 
            // btnLEDFocusEnable
            // 
            this.btnLEDFocusEnable.Location = new System.Drawing.Point(8, 146);
            this.btnLEDFocusEnable.Name = "btnLEDFocusEnable";
            this.btnLEDFocusEnable.Size = new System.Drawing.Size(101, 21);
            this.btnLEDFocusEnable.TabIndex = 369;
            this.btnLEDFocusEnable.Text = "LED F. En";
            this.btnLEDFocusEnable.UseVisualStyleBackColor = true;
            this.btnLEDFocusEnable.Click += new System.EventHandler(this.btnLEDFocusEnable_Click);
            // 
            // txtLEDFocusDistance
            // 
            this.txtLEDFocusDistance.Location = new System.Drawing.Point(282, 84);
            this.txtLEDFocusDistance.Name = "txtLEDFocusDistance";
            this.txtLEDFocusDistance.Size = new System.Drawing.Size(50, 21);
            this.txtLEDFocusDistance.TabIndex = 372;
            // 
            // btnLEDFocusDistance
            // 
            this.btnLEDFocusDistance.Location = new System.Drawing.Point(174, 82);
            this.btnLEDFocusDistance.Name = "btnLEDFocusDistance";
            this.btnLEDFocusDistance.Size = new System.Drawing.Size(102, 21);
            this.btnLEDFocusDistance.TabIndex = 371;
            this.btnLEDFocusDistance.Text = "LED F. Distance";
            this.btnLEDFocusDistance.UseVisualStyleBackColor = true;
            this.btnLEDFocusDistance.Click += new System.EventHandler(this.btnLEDFocusDistance_Click);
            // 
            // txtLFocusRatio
            // 
            this.txtLFocusRatio.Location = new System.Drawing.Point(118, 104);
            this.txtLFocusRatio.Name = "txtLFocusRatio";
            this.txtLFocusRatio.Size = new System.Drawing.Size(50, 21);
            this.txtLFocusRatio.TabIndex = 374;
            // 
            // txtRFocusRatio
            // 
            this.txtRFocusRatio.Location = new System.Drawing.Point(282, 108);
            this.txtRFocusRatio.Name = "txtRFocusRatio";
            this.txtRFocusRatio.Size = new System.Drawing.Size(50, 21);
            this.txtRFocusRatio.TabIndex = 376;
            // 
            // btnLFocusRatio
            // 
            this.btnLFocusRatio.Location = new System.Drawing.Point(6, 104);
            this.btnLFocusRatio.Name = "btnLFocusRatio";
            this.btnLFocusRatio.Size = new System.Drawing.Size(101, 21);
            this.btnLFocusRatio.TabIndex = 377;
            this.btnLFocusRatio.Text = "LED F. Ratio";
            this.btnLFocusRatio.UseVisualStyleBackColor = true;
            this.btnLFocusRatio.Click += new System.EventHandler(this.btnLFocusRatio_Click);
            // 
            // btnRFocusRatio
            // 
            this.btnRFocusRatio.Location = new System.Drawing.Point(174, 106);
            this.btnRFocusRatio.Name = "btnRFocusRatio";
            this.btnRFocusRatio.Size = new System.Drawing.Size(102, 21);
            this.btnRFocusRatio.TabIndex = 378;
            this.btnRFocusRatio.Text = "LED F. Ratio";
            this.btnRFocusRatio.UseVisualStyleBackColor = true;
            this.btnRFocusRatio.Click += new System.EventHandler(this.btnRFocusRatio_Click);
            // 
            // txt2TouchMode
            // 
            this.txt2TouchMode.Location = new System.Drawing.Point(114, 127);
            this.txt2TouchMode.Name = "txt2TouchMode";
            this.txt2TouchMode.Size = new System.Drawing.Size(50, 21);
            this.txt2TouchMode.TabIndex = 380;
            // 
            // btn2TouchMode
            // 
            this.btn2TouchMode.Location = new System.Drawing.Point(6, 127);
            this.btn2TouchMode.Name = "btn2TouchMode";
            this.btn2TouchMode.Size = new System.Drawing.Size(102, 21);
            this.btn2TouchMode.TabIndex = 379;
            this.btn2TouchMode.Text = "2TouchMode";
            this.btn2TouchMode.UseVisualStyleBackColor = true;
            this.btn2TouchMode.Click += new System.EventHandler(this.btn2TouchMode_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnLMG6);
            this.groupBox1.Controls.Add(this.txtLMG6);
            this.groupBox1.Controls.Add(this.btnLMG5);
            this.groupBox1.Controls.Add(this.txtLMG5);
            this.groupBox1.Controls.Add(this.btnLMG4);
            this.groupBox1.Controls.Add(this.txtLMG4);
            this.groupBox1.Controls.Add(this.btnLMG3);
            this.groupBox1.Controls.Add(this.txtLMG3);
            this.groupBox1.Controls.Add(this.btnLMG2);
            this.groupBox1.Controls.Add(this.txtLMG2);
            this.groupBox1.Controls.Add(this.btnLMG1);
            this.groupBox1.Controls.Add(this.txtLMG1);
            this.groupBox1.Controls.Add(this.btnLPG6);
            this.groupBox1.Controls.Add(this.txtLPG6);
            this.groupBox1.Controls.Add(this.btnLPG5);
            this.groupBox1.Controls.Add(this.txtRPG1);
            this.groupBox1.Controls.Add(this.txtLPG5);
            this.groupBox1.Controls.Add(this.btnRPG1);
            this.groupBox1.Controls.Add(this.btnLPG4);
            this.groupBox1.Controls.Add(this.txtRPG2);
            this.groupBox1.Controls.Add(this.txtLPG4);
            this.groupBox1.Controls.Add(this.btnRPG2);
            this.groupBox1.Controls.Add(this.btnLPG3);
            this.groupBox1.Controls.Add(this.txtRPG3);
            this.groupBox1.Controls.Add(this.txtLPG3);
            this.groupBox1.Controls.Add(this.btnRPG3);
            this.groupBox1.Controls.Add(this.btnLPG2);
            this.groupBox1.Controls.Add(this.txtRPG4);
            this.groupBox1.Controls.Add(this.txtLPG2);
            this.groupBox1.Controls.Add(this.btnRPG4);
            this.groupBox1.Controls.Add(this.btnLPG1);
            this.groupBox1.Controls.Add(this.txtRPG5);
            this.groupBox1.Controls.Add(this.txtLPG1);
            this.groupBox1.Controls.Add(this.btnRPG5);
            this.groupBox1.Controls.Add(this.btnRMG6);
            this.groupBox1.Controls.Add(this.txtRPG6);
            this.groupBox1.Controls.Add(this.txtRMG6);
            this.groupBox1.Controls.Add(this.btnRPG6);
            this.groupBox1.Controls.Add(this.btnRMG5);
            this.groupBox1.Controls.Add(this.txtRMG1);
            this.groupBox1.Controls.Add(this.txtRMG5);
            this.groupBox1.Controls.Add(this.btnRMG1);
            this.groupBox1.Controls.Add(this.btnRMG4);
            this.groupBox1.Controls.Add(this.txtRMG2);
            this.groupBox1.Controls.Add(this.txtRMG4);
            this.groupBox1.Controls.Add(this.btnRMG2);
            this.groupBox1.Controls.Add(this.btnRMG3);
            this.groupBox1.Controls.Add(this.txtRMG3);
            this.groupBox1.Location = new System.Drawing.Point(306, 626);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(478, 137);
            this.groupBox1.TabIndex = 381;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "6차";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnLMX3);
            this.groupBox2.Controls.Add(this.txtRPX1);
            this.groupBox2.Controls.Add(this.txtRPX2);
            this.groupBox2.Controls.Add(this.txtRPX3);
            this.groupBox2.Controls.Add(this.txtRMX1);
            this.groupBox2.Controls.Add(this.txtRMX2);
            this.groupBox2.Controls.Add(this.txtRMX3);
            this.groupBox2.Controls.Add(this.btnRPX1);
            this.groupBox2.Controls.Add(this.btnRPX2);
            this.groupBox2.Controls.Add(this.btnRPX3);
            this.groupBox2.Controls.Add(this.btnRMX1);
            this.groupBox2.Controls.Add(this.btnRMX2);
            this.groupBox2.Controls.Add(this.btnRMX3);
            this.groupBox2.Controls.Add(this.txtLPX1);
            this.groupBox2.Controls.Add(this.txtLPX2);
            this.groupBox2.Controls.Add(this.txtLPX3);
            this.groupBox2.Controls.Add(this.txtLMX1);
            this.groupBox2.Controls.Add(this.txtLMX2);
            this.groupBox2.Controls.Add(this.txtLMX3);
            this.groupBox2.Controls.Add(this.btnLPX2);
            this.groupBox2.Controls.Add(this.btnLPX3);
            this.groupBox2.Controls.Add(this.btnLMX1);
            this.groupBox2.Controls.Add(this.btnLMX2);
            this.groupBox2.Controls.Add(this.btnLPX1);
            this.groupBox2.Location = new System.Drawing.Point(29, 626);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(250, 137);
            this.groupBox2.TabIndex = 382;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "3차";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnLMin);
            this.groupBox3.Controls.Add(this.btnLMax);
            this.groupBox3.Controls.Add(this.btnLCnPixel);
            this.groupBox3.Controls.Add(this.btnRMin);
            this.groupBox3.Controls.Add(this.btnRMax);
            this.groupBox3.Controls.Add(this.btnRCnPixel);
            this.groupBox3.Controls.Add(this.txtLMin);
            this.groupBox3.Controls.Add(this.txtLMax);
            this.groupBox3.Controls.Add(this.txtLCnPixel);
            this.groupBox3.Controls.Add(this.txtRMin);
            this.groupBox3.Controls.Add(this.txtRMax);
            this.groupBox3.Controls.Add(this.txtRCnPixel);
            this.groupBox3.Controls.Add(this.btnLMk);
            this.groupBox3.Controls.Add(this.txtRPk);
            this.groupBox3.Controls.Add(this.txtRMk);
            this.groupBox3.Controls.Add(this.btnRPk);
            this.groupBox3.Controls.Add(this.btnRMk);
            this.groupBox3.Controls.Add(this.txtLPk);
            this.groupBox3.Controls.Add(this.txtLMk);
            this.groupBox3.Controls.Add(this.btnLPk);
            this.groupBox3.Location = new System.Drawing.Point(442, 465);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(342, 135);
            this.groupBox3.TabIndex = 383;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Basis";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnRShiftPixel);
            this.groupBox4.Controls.Add(this.btnLShiftPixel);
            this.groupBox4.Controls.Add(this.txtLShiftPixel);
            this.groupBox4.Controls.Add(this.txtRShiftPixel);
            this.groupBox4.Controls.Add(this.btnRShiftAngle);
            this.groupBox4.Controls.Add(this.btnLShiftAngle);
            this.groupBox4.Controls.Add(this.btnLLensPixelBasis);
            this.groupBox4.Controls.Add(this.txtLLensPixelBasis);
            this.groupBox4.Controls.Add(this.txtLShiftAngle);
            this.groupBox4.Controls.Add(this.txtRShiftAngle);
            this.groupBox4.Controls.Add(this.btnRLensPixelBasis);
            this.groupBox4.Controls.Add(this.txtRLensPixelBasis);
            this.groupBox4.Controls.Add(this.btnLLensPixel);
            this.groupBox4.Controls.Add(this.txtLLensPixel);
            this.groupBox4.Controls.Add(this.btnRLensPixel);
            this.groupBox4.Controls.Add(this.txtRLensPixel);
            this.groupBox4.Controls.Add(this.btnLUserCorner);
            this.groupBox4.Controls.Add(this.btnLUserMK);
            this.groupBox4.Controls.Add(this.btnLUserPK);
            this.groupBox4.Controls.Add(this.txtLUserPK);
            this.groupBox4.Controls.Add(this.txtLUserMK);
            this.groupBox4.Controls.Add(this.txtLUserCorner);
            this.groupBox4.Controls.Add(this.btnRUserPK);
            this.groupBox4.Controls.Add(this.txtRUserPK);
            this.groupBox4.Controls.Add(this.btnRUserCorner);
            this.groupBox4.Controls.Add(this.btnRUserMK);
            this.groupBox4.Controls.Add(this.txtRUserCorner);
            this.groupBox4.Controls.Add(this.txtRUserMK);
            this.groupBox4.Location = new System.Drawing.Point(442, 260);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(342, 199);
            this.groupBox4.TabIndex = 384;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Shift Basis";
            // 
            // btnRShiftPixel
            // 
            this.btnRShiftPixel.Location = new System.Drawing.Point(174, 172);
            this.btnRShiftPixel.Name = "btnRShiftPixel";
            this.btnRShiftPixel.Size = new System.Drawing.Size(80, 21);
            this.btnRShiftPixel.TabIndex = 450;
            this.btnRShiftPixel.Text = "RShiftPixel";
            this.btnRShiftPixel.UseVisualStyleBackColor = true;
            this.btnRShiftPixel.Click += new System.EventHandler(this.btnRShiftPixel_Click);
            // 
            // btnLShiftPixel
            // 
            this.btnLShiftPixel.Location = new System.Drawing.Point(6, 172);
            this.btnLShiftPixel.Name = "btnLShiftPixel";
            this.btnLShiftPixel.Size = new System.Drawing.Size(80, 21);
            this.btnLShiftPixel.TabIndex = 449;
            this.btnLShiftPixel.Text = "LShiftPixel";
            this.btnLShiftPixel.UseVisualStyleBackColor = true;
            this.btnLShiftPixel.Click += new System.EventHandler(this.btnLShiftPixel_Click);
            // 
            // txtLShiftPixel
            // 
            this.txtLShiftPixel.Enabled = false;
            this.txtLShiftPixel.Location = new System.Drawing.Point(87, 172);
            this.txtLShiftPixel.Name = "txtLShiftPixel";
            this.txtLShiftPixel.Size = new System.Drawing.Size(80, 21);
            this.txtLShiftPixel.TabIndex = 448;
            // 
            // txtRShiftPixel
            // 
            this.txtRShiftPixel.Enabled = false;
            this.txtRShiftPixel.Location = new System.Drawing.Point(256, 172);
            this.txtRShiftPixel.Name = "txtRShiftPixel";
            this.txtRShiftPixel.Size = new System.Drawing.Size(80, 21);
            this.txtRShiftPixel.TabIndex = 447;
            // 
            // btnRShiftAngle
            // 
            this.btnRShiftAngle.Location = new System.Drawing.Point(174, 76);
            this.btnRShiftAngle.Name = "btnRShiftAngle";
            this.btnRShiftAngle.Size = new System.Drawing.Size(80, 21);
            this.btnRShiftAngle.TabIndex = 443;
            this.btnRShiftAngle.Text = "RShiftAngle";
            this.btnRShiftAngle.UseVisualStyleBackColor = true;
            this.btnRShiftAngle.Click += new System.EventHandler(this.btnRShiftAngle_Click);
            // 
            // btnLShiftAngle
            // 
            this.btnLShiftAngle.Location = new System.Drawing.Point(6, 76);
            this.btnLShiftAngle.Name = "btnLShiftAngle";
            this.btnLShiftAngle.Size = new System.Drawing.Size(80, 21);
            this.btnLShiftAngle.TabIndex = 442;
            this.btnLShiftAngle.Text = "LShiftAngle";
            this.btnLShiftAngle.UseVisualStyleBackColor = true;
            this.btnLShiftAngle.Click += new System.EventHandler(this.btnLShiftAngle_Click);
            // 
            // btnLLensPixelBasis
            // 
            this.btnLLensPixelBasis.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLLensPixelBasis.Location = new System.Drawing.Point(6, 110);
            this.btnLLensPixelBasis.Name = "btnLLensPixelBasis";
            this.btnLLensPixelBasis.Size = new System.Drawing.Size(80, 39);
            this.btnLLensPixelBasis.TabIndex = 297;
            this.btnLLensPixelBasis.Text = "LLensPixelBasis";
            this.btnLLensPixelBasis.UseVisualStyleBackColor = true;
            this.btnLLensPixelBasis.Click += new System.EventHandler(this.btnLLensPixelBasis_Click);
            // 
            // txtLLensPixelBasis
            // 
            this.txtLLensPixelBasis.Location = new System.Drawing.Point(87, 128);
            this.txtLLensPixelBasis.Name = "txtLLensPixelBasis";
            this.txtLLensPixelBasis.Size = new System.Drawing.Size(80, 21);
            this.txtLLensPixelBasis.TabIndex = 298;
            // 
            // txtLShiftAngle
            // 
            this.txtLShiftAngle.Enabled = false;
            this.txtLShiftAngle.Location = new System.Drawing.Point(87, 76);
            this.txtLShiftAngle.Name = "txtLShiftAngle";
            this.txtLShiftAngle.Size = new System.Drawing.Size(80, 21);
            this.txtLShiftAngle.TabIndex = 441;
            // 
            // txtRShiftAngle
            // 
            this.txtRShiftAngle.Enabled = false;
            this.txtRShiftAngle.Location = new System.Drawing.Point(256, 76);
            this.txtRShiftAngle.Name = "txtRShiftAngle";
            this.txtRShiftAngle.Size = new System.Drawing.Size(80, 21);
            this.txtRShiftAngle.TabIndex = 440;
            // 
            // btnRLensPixelBasis
            // 
            this.btnRLensPixelBasis.Location = new System.Drawing.Point(174, 110);
            this.btnRLensPixelBasis.Name = "btnRLensPixelBasis";
            this.btnRLensPixelBasis.Size = new System.Drawing.Size(80, 39);
            this.btnRLensPixelBasis.TabIndex = 299;
            this.btnRLensPixelBasis.Text = "RLensPixelBasis";
            this.btnRLensPixelBasis.UseVisualStyleBackColor = true;
            this.btnRLensPixelBasis.Click += new System.EventHandler(this.btnRLensPixelBasis_Click);
            // 
            // txtRLensPixelBasis
            // 
            this.txtRLensPixelBasis.Location = new System.Drawing.Point(256, 128);
            this.txtRLensPixelBasis.Name = "txtRLensPixelBasis";
            this.txtRLensPixelBasis.Size = new System.Drawing.Size(80, 21);
            this.txtRLensPixelBasis.TabIndex = 300;
            // 
            // btnLLensPixel
            // 
            this.btnLLensPixel.Location = new System.Drawing.Point(6, 150);
            this.btnLLensPixel.Name = "btnLLensPixel";
            this.btnLLensPixel.Size = new System.Drawing.Size(80, 21);
            this.btnLLensPixel.TabIndex = 293;
            this.btnLLensPixel.Text = "LLensPixel";
            this.btnLLensPixel.UseVisualStyleBackColor = true;
            this.btnLLensPixel.Click += new System.EventHandler(this.btnLLensPixel_Click);
            // 
            // txtLLensPixel
            // 
            this.txtLLensPixel.Location = new System.Drawing.Point(87, 150);
            this.txtLLensPixel.Name = "txtLLensPixel";
            this.txtLLensPixel.Size = new System.Drawing.Size(80, 21);
            this.txtLLensPixel.TabIndex = 294;
            // 
            // btnRLensPixel
            // 
            this.btnRLensPixel.Location = new System.Drawing.Point(174, 150);
            this.btnRLensPixel.Name = "btnRLensPixel";
            this.btnRLensPixel.Size = new System.Drawing.Size(80, 21);
            this.btnRLensPixel.TabIndex = 295;
            this.btnRLensPixel.Text = "RLensPixel";
            this.btnRLensPixel.UseVisualStyleBackColor = true;
            this.btnRLensPixel.Click += new System.EventHandler(this.btnRLensPixel_Click);
            // 
            // txtRLensPixel
            // 
            this.txtRLensPixel.Location = new System.Drawing.Point(256, 150);
            this.txtRLensPixel.Name = "txtRLensPixel";
            this.txtRLensPixel.Size = new System.Drawing.Size(80, 21);
            this.txtRLensPixel.TabIndex = 296;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnFirmVerMain);
            this.groupBox5.Controls.Add(this.btnFirmVerLeft);
            this.groupBox5.Controls.Add(this.btnFirmVerRight);
            this.groupBox5.Controls.Add(this.txtFirmVerMain);
            this.groupBox5.Controls.Add(this.txtFirmVerLeft);
            this.groupBox5.Controls.Add(this.txtFirmVerRight);
            this.groupBox5.Controls.Add(this.btnPixel);
            this.groupBox5.Controls.Add(this.txtPixel);
            this.groupBox5.Controls.Add(this.btnTouchSize);
            this.groupBox5.Controls.Add(this.txtTouchSize);
            this.groupBox5.Controls.Add(this.btnDistortionState);
            this.groupBox5.Controls.Add(this.txtDistortionState);
            this.groupBox5.Controls.Add(this.btnTouchSizeOK);
            this.groupBox5.Controls.Add(this.txtTouchSizeOK);
            this.groupBox5.Controls.Add(this.txtHHHSize);
            this.groupBox5.Controls.Add(this.btnTSpace);
            this.groupBox5.Controls.Add(this.txtTSpace);
            this.groupBox5.Controls.Add(this.btnHHHSize);
            this.groupBox5.Controls.Add(this.txtBSpace);
            this.groupBox5.Controls.Add(this.btnHSize);
            this.groupBox5.Controls.Add(this.btnVSize);
            this.groupBox5.Controls.Add(this.txtRSpace);
            this.groupBox5.Controls.Add(this.txtHSize);
            this.groupBox5.Controls.Add(this.txtLSpace);
            this.groupBox5.Controls.Add(this.txtVSize);
            this.groupBox5.Controls.Add(this.btnLEDFocusEnable);
            this.groupBox5.Controls.Add(this.btnPuckSize);
            this.groupBox5.Controls.Add(this.txtLEDFocusEnable);
            this.groupBox5.Controls.Add(this.txtPuckSize);
            this.groupBox5.Controls.Add(this.btnLSpace);
            this.groupBox5.Controls.Add(this.btnRSpace);
            this.groupBox5.Controls.Add(this.btnBSpace);
            this.groupBox5.Location = new System.Drawing.Point(21, 69);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(179, 409);
            this.groupBox5.TabIndex = 385;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Information";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnCalibrationKey);
            this.groupBox6.Controls.Add(this.btnCalibrationKeyNum);
            this.groupBox6.Controls.Add(this.btnWheelKey);
            this.groupBox6.Controls.Add(this.btnWheelKeyNum);
            this.groupBox6.Controls.Add(this.btnBuzzerKey);
            this.groupBox6.Controls.Add(this.btnBuzzerKeyNum);
            this.groupBox6.Controls.Add(this.txtCalibrationKey);
            this.groupBox6.Controls.Add(this.txtCalibrationKeyNum);
            this.groupBox6.Controls.Add(this.txtWheelKey);
            this.groupBox6.Controls.Add(this.txtWheelKeyNum);
            this.groupBox6.Controls.Add(this.txtBuzzerKey);
            this.groupBox6.Controls.Add(this.txtBuzzerKeyNum);
            this.groupBox6.Location = new System.Drawing.Point(229, 455);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(175, 165);
            this.groupBox6.TabIndex = 386;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Fix Function";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtForcedDelay);
            this.groupBox7.Controls.Add(this.btnForcedDelay);
            this.groupBox7.Controls.Add(this.btnSerial);
            this.groupBox7.Controls.Add(this.btnUSB);
            this.groupBox7.Controls.Add(this.btnBuzzer);
            this.groupBox7.Controls.Add(this.btnLED);
            this.groupBox7.Controls.Add(this.btnWheel);
            this.groupBox7.Controls.Add(this.txtSerial);
            this.groupBox7.Controls.Add(this.txtUSB);
            this.groupBox7.Controls.Add(this.txt2TouchMode);
            this.groupBox7.Controls.Add(this.txtBuzzer);
            this.groupBox7.Controls.Add(this.btn2TouchMode);
            this.groupBox7.Controls.Add(this.txtLED);
            this.groupBox7.Controls.Add(this.txtWheel);
            this.groupBox7.Controls.Add(this.btnFilterUse);
            this.groupBox7.Controls.Add(this.btnFilterAuto);
            this.groupBox7.Controls.Add(this.btnFilterManualValue);
            this.groupBox7.Controls.Add(this.txtFilterUse);
            this.groupBox7.Controls.Add(this.txtFilterAuto);
            this.groupBox7.Controls.Add(this.txtFilterManualValue);
            this.groupBox7.Controls.Add(this.btnDoubleClickArea);
            this.groupBox7.Controls.Add(this.txtDoubleClickTime);
            this.groupBox7.Controls.Add(this.txtDoubleClickArea);
            this.groupBox7.Controls.Add(this.btnDoubleClickTime);
            this.groupBox7.Controls.Add(this.btnRightClickArea);
            this.groupBox7.Controls.Add(this.txtRightClickArea);
            this.groupBox7.Controls.Add(this.txtWheelSpeed);
            this.groupBox7.Controls.Add(this.btnRightClickTime);
            this.groupBox7.Controls.Add(this.btnWheelSpeed);
            this.groupBox7.Controls.Add(this.txtRightClickTime);
            this.groupBox7.Location = new System.Drawing.Point(229, 69);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(175, 379);
            this.groupBox7.TabIndex = 387;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "User Function";
            // 
            // txtForcedDelay
            // 
            this.txtForcedDelay.Location = new System.Drawing.Point(114, 352);
            this.txtForcedDelay.Name = "txtForcedDelay";
            this.txtForcedDelay.Size = new System.Drawing.Size(50, 21);
            this.txtForcedDelay.TabIndex = 382;
            // 
            // btnForcedDelay
            // 
            this.btnForcedDelay.Location = new System.Drawing.Point(6, 352);
            this.btnForcedDelay.Name = "btnForcedDelay";
            this.btnForcedDelay.Size = new System.Drawing.Size(102, 21);
            this.btnForcedDelay.TabIndex = 381;
            this.btnForcedDelay.Text = "강제 딜레이";
            this.btnForcedDelay.UseVisualStyleBackColor = true;
            this.btnForcedDelay.Click += new System.EventHandler(this.btnForcedDelay_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnLGn);
            this.groupBox8.Controls.Add(this.btnLCt);
            this.groupBox8.Controls.Add(this.btnLNs);
            this.groupBox8.Controls.Add(this.btnRCt);
            this.groupBox8.Controls.Add(this.btnRNs);
            this.groupBox8.Controls.Add(this.btnRGn);
            this.groupBox8.Controls.Add(this.txtLCt);
            this.groupBox8.Controls.Add(this.txtLNs);
            this.groupBox8.Controls.Add(this.btnRFocusRatio);
            this.groupBox8.Controls.Add(this.txtLGn);
            this.groupBox8.Controls.Add(this.btnLFocusRatio);
            this.groupBox8.Controls.Add(this.btnLUserMD);
            this.groupBox8.Controls.Add(this.txtRFocusRatio);
            this.groupBox8.Controls.Add(this.btnLUserPD);
            this.groupBox8.Controls.Add(this.btnRUserMD);
            this.groupBox8.Controls.Add(this.btnRUserPD);
            this.groupBox8.Controls.Add(this.txtLUserMD);
            this.groupBox8.Controls.Add(this.txtRCt);
            this.groupBox8.Controls.Add(this.txtLFocusRatio);
            this.groupBox8.Controls.Add(this.txtLUserPD);
            this.groupBox8.Controls.Add(this.txtRUserMD);
            this.groupBox8.Controls.Add(this.txtRNs);
            this.groupBox8.Controls.Add(this.txtRGn);
            this.groupBox8.Controls.Add(this.txtRUserPD);
            this.groupBox8.Controls.Add(this.txtLEDFocusDistance);
            this.groupBox8.Controls.Add(this.btnLEDFocusDistance);
            this.groupBox8.Location = new System.Drawing.Point(442, 69);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(342, 185);
            this.groupBox8.TabIndex = 388;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Control";
            // 
            // btnDeviceMode
            // 
            this.btnDeviceMode.Location = new System.Drawing.Point(235, 42);
            this.btnDeviceMode.Name = "btnDeviceMode";
            this.btnDeviceMode.Size = new System.Drawing.Size(102, 21);
            this.btnDeviceMode.TabIndex = 1002;
            this.btnDeviceMode.Text = "Device Mode";
            this.btnDeviceMode.UseVisualStyleBackColor = true;
            this.btnDeviceMode.Click += new System.EventHandler(this.btnDeviceMode_Click);
            // 
            // txtDeviceMode
            // 
            this.txtDeviceMode.Location = new System.Drawing.Point(343, 42);
            this.txtDeviceMode.Name = "txtDeviceMode";
            this.txtDeviceMode.Size = new System.Drawing.Size(50, 21);
            this.txtDeviceMode.TabIndex = 1003;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btnCalMode);
            this.groupBox9.Controls.Add(this.txtCalMode);
            this.groupBox9.Controls.Add(this.btnDavg);
            this.groupBox9.Controls.Add(this.txtDavg);
            this.groupBox9.Controls.Add(this.btnAxis_P3);
            this.groupBox9.Controls.Add(this.txtAxis_P3);
            this.groupBox9.Controls.Add(this.btnAxis_P2);
            this.groupBox9.Controls.Add(this.txtAxis_P2);
            this.groupBox9.Controls.Add(this.btnAxis_P1);
            this.groupBox9.Controls.Add(this.txtAxis_P1);
            this.groupBox9.Controls.Add(this.btnAxis_P0);
            this.groupBox9.Controls.Add(this.txtAxis_P0);
            this.groupBox9.Controls.Add(this.btnAxis_K3);
            this.groupBox9.Controls.Add(this.txtAxis_K3);
            this.groupBox9.Controls.Add(this.btnAxis_K2);
            this.groupBox9.Controls.Add(this.txtAxis_K2);
            this.groupBox9.Controls.Add(this.btnAxis_K1);
            this.groupBox9.Controls.Add(this.txtAxis_K1);
            this.groupBox9.Controls.Add(this.btnAxis_K0);
            this.groupBox9.Controls.Add(this.txtAxis_K0);
            this.groupBox9.Controls.Add(this.btnScreenCenterX);
            this.groupBox9.Controls.Add(this.txtScreenCenterX);
            this.groupBox9.Controls.Add(this.btnScreenRatioY);
            this.groupBox9.Controls.Add(this.txtScreenCenterY);
            this.groupBox9.Controls.Add(this.btnScreenRatioX);
            this.groupBox9.Controls.Add(this.btnScreenCenterY);
            this.groupBox9.Controls.Add(this.txtScreenRatioX);
            this.groupBox9.Controls.Add(this.txtScreenRatioY);
            this.groupBox9.Location = new System.Drawing.Point(805, 69);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(195, 426);
            this.groupBox9.TabIndex = 1004;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Calibration";
            // 
            // btnCalMode
            // 
            this.btnCalMode.Location = new System.Drawing.Point(6, 14);
            this.btnCalMode.Name = "btnCalMode";
            this.btnCalMode.Size = new System.Drawing.Size(102, 21);
            this.btnCalMode.TabIndex = 275;
            this.btnCalMode.Text = "Cal. Mode";
            this.btnCalMode.UseVisualStyleBackColor = true;
            this.btnCalMode.Click += new System.EventHandler(this.btnCalMode_Click);
            // 
            // txtCalMode
            // 
            this.txtCalMode.Location = new System.Drawing.Point(114, 14);
            this.txtCalMode.Name = "txtCalMode";
            this.txtCalMode.Size = new System.Drawing.Size(70, 21);
            this.txtCalMode.TabIndex = 276;
            // 
            // btnDavg
            // 
            this.btnDavg.Location = new System.Drawing.Point(6, 196);
            this.btnDavg.Name = "btnDavg";
            this.btnDavg.Size = new System.Drawing.Size(102, 21);
            this.btnDavg.TabIndex = 273;
            this.btnDavg.Text = "davg";
            this.btnDavg.UseVisualStyleBackColor = true;
            this.btnDavg.Click += new System.EventHandler(this.btnDavg_Click);
            // 
            // txtDavg
            // 
            this.txtDavg.Location = new System.Drawing.Point(114, 196);
            this.txtDavg.Name = "txtDavg";
            this.txtDavg.Size = new System.Drawing.Size(70, 21);
            this.txtDavg.TabIndex = 274;
            // 
            // btnAxis_P3
            // 
            this.btnAxis_P3.Location = new System.Drawing.Point(6, 395);
            this.btnAxis_P3.Name = "btnAxis_P3";
            this.btnAxis_P3.Size = new System.Drawing.Size(102, 21);
            this.btnAxis_P3.TabIndex = 271;
            this.btnAxis_P3.Text = "axis_P3";
            this.btnAxis_P3.UseVisualStyleBackColor = true;
            this.btnAxis_P3.Click += new System.EventHandler(this.btnAxis_P3_Click);
            // 
            // txtAxis_P3
            // 
            this.txtAxis_P3.Location = new System.Drawing.Point(114, 395);
            this.txtAxis_P3.Name = "txtAxis_P3";
            this.txtAxis_P3.Size = new System.Drawing.Size(70, 21);
            this.txtAxis_P3.TabIndex = 272;
            // 
            // btnAxis_P2
            // 
            this.btnAxis_P2.Location = new System.Drawing.Point(6, 374);
            this.btnAxis_P2.Name = "btnAxis_P2";
            this.btnAxis_P2.Size = new System.Drawing.Size(102, 21);
            this.btnAxis_P2.TabIndex = 269;
            this.btnAxis_P2.Text = "axis_P2";
            this.btnAxis_P2.UseVisualStyleBackColor = true;
            this.btnAxis_P2.Click += new System.EventHandler(this.btnAxis_P2_Click);
            // 
            // txtAxis_P2
            // 
            this.txtAxis_P2.Location = new System.Drawing.Point(114, 374);
            this.txtAxis_P2.Name = "txtAxis_P2";
            this.txtAxis_P2.Size = new System.Drawing.Size(70, 21);
            this.txtAxis_P2.TabIndex = 270;
            // 
            // btnAxis_P1
            // 
            this.btnAxis_P1.Location = new System.Drawing.Point(6, 353);
            this.btnAxis_P1.Name = "btnAxis_P1";
            this.btnAxis_P1.Size = new System.Drawing.Size(102, 21);
            this.btnAxis_P1.TabIndex = 267;
            this.btnAxis_P1.Text = "axis_P1";
            this.btnAxis_P1.UseVisualStyleBackColor = true;
            this.btnAxis_P1.Click += new System.EventHandler(this.btnAxis_P1_Click);
            // 
            // txtAxis_P1
            // 
            this.txtAxis_P1.Location = new System.Drawing.Point(114, 353);
            this.txtAxis_P1.Name = "txtAxis_P1";
            this.txtAxis_P1.Size = new System.Drawing.Size(70, 21);
            this.txtAxis_P1.TabIndex = 268;
            // 
            // btnAxis_P0
            // 
            this.btnAxis_P0.Location = new System.Drawing.Point(6, 332);
            this.btnAxis_P0.Name = "btnAxis_P0";
            this.btnAxis_P0.Size = new System.Drawing.Size(102, 21);
            this.btnAxis_P0.TabIndex = 265;
            this.btnAxis_P0.Text = "axis_P0";
            this.btnAxis_P0.UseVisualStyleBackColor = true;
            this.btnAxis_P0.Click += new System.EventHandler(this.btnAxis_P0_Click);
            // 
            // txtAxis_P0
            // 
            this.txtAxis_P0.Location = new System.Drawing.Point(114, 332);
            this.txtAxis_P0.Name = "txtAxis_P0";
            this.txtAxis_P0.Size = new System.Drawing.Size(70, 21);
            this.txtAxis_P0.TabIndex = 266;
            // 
            // btnAxis_K3
            // 
            this.btnAxis_K3.Location = new System.Drawing.Point(6, 294);
            this.btnAxis_K3.Name = "btnAxis_K3";
            this.btnAxis_K3.Size = new System.Drawing.Size(102, 21);
            this.btnAxis_K3.TabIndex = 263;
            this.btnAxis_K3.Text = "axis_K3";
            this.btnAxis_K3.UseVisualStyleBackColor = true;
            this.btnAxis_K3.Click += new System.EventHandler(this.btnAxis_K3_Click);
            // 
            // txtAxis_K3
            // 
            this.txtAxis_K3.Location = new System.Drawing.Point(114, 294);
            this.txtAxis_K3.Name = "txtAxis_K3";
            this.txtAxis_K3.Size = new System.Drawing.Size(70, 21);
            this.txtAxis_K3.TabIndex = 264;
            // 
            // btnAxis_K2
            // 
            this.btnAxis_K2.Location = new System.Drawing.Point(6, 273);
            this.btnAxis_K2.Name = "btnAxis_K2";
            this.btnAxis_K2.Size = new System.Drawing.Size(102, 21);
            this.btnAxis_K2.TabIndex = 261;
            this.btnAxis_K2.Text = "axis_K2";
            this.btnAxis_K2.UseVisualStyleBackColor = true;
            this.btnAxis_K2.Click += new System.EventHandler(this.btnAxis_K2_Click);
            // 
            // txtAxis_K2
            // 
            this.txtAxis_K2.Location = new System.Drawing.Point(114, 273);
            this.txtAxis_K2.Name = "txtAxis_K2";
            this.txtAxis_K2.Size = new System.Drawing.Size(70, 21);
            this.txtAxis_K2.TabIndex = 262;
            // 
            // btnAxis_K1
            // 
            this.btnAxis_K1.Location = new System.Drawing.Point(6, 252);
            this.btnAxis_K1.Name = "btnAxis_K1";
            this.btnAxis_K1.Size = new System.Drawing.Size(102, 21);
            this.btnAxis_K1.TabIndex = 259;
            this.btnAxis_K1.Text = "axis_K1";
            this.btnAxis_K1.UseVisualStyleBackColor = true;
            this.btnAxis_K1.Click += new System.EventHandler(this.btnAxis_K1_Click);
            // 
            // txtAxis_K1
            // 
            this.txtAxis_K1.Location = new System.Drawing.Point(114, 252);
            this.txtAxis_K1.Name = "txtAxis_K1";
            this.txtAxis_K1.Size = new System.Drawing.Size(70, 21);
            this.txtAxis_K1.TabIndex = 260;
            // 
            // btnAxis_K0
            // 
            this.btnAxis_K0.Location = new System.Drawing.Point(6, 231);
            this.btnAxis_K0.Name = "btnAxis_K0";
            this.btnAxis_K0.Size = new System.Drawing.Size(102, 21);
            this.btnAxis_K0.TabIndex = 257;
            this.btnAxis_K0.Text = "axis_K0";
            this.btnAxis_K0.UseVisualStyleBackColor = true;
            this.btnAxis_K0.Click += new System.EventHandler(this.btnAxis_K0_Click);
            // 
            // txtAxis_K0
            // 
            this.txtAxis_K0.Location = new System.Drawing.Point(114, 231);
            this.txtAxis_K0.Name = "txtAxis_K0";
            this.txtAxis_K0.Size = new System.Drawing.Size(70, 21);
            this.txtAxis_K0.TabIndex = 258;
            // 
            // frmEtcConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1028, 770);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.btnDeviceMode);
            this.Controls.Add(this.txtDeviceMode);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSerialNumber);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSaveNow);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnOnTime);
            this.Controls.Add(this.btnOffTime);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnTransmit);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtOnTime);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.txtOffTime);
            this.Name = "frmEtcConfig";
            this.Text = "Etc. Config";
            this.Load += new System.EventHandler(this.frmEtcConfig_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEtcConfig_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
