using System;
using System.Drawing;
using System.Windows.Forms;

namespace welmeTix
{
	public partial class OLDfrmDistortion2 : Form
	{
		/// <summary>
		/// Builds every control and wires its Click, Load and FormClosing handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label50 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.txtRW2 = new System.Windows.Forms.TextBox();
			this.txtRW1 = new System.Windows.Forms.TextBox();
			this.txtLW2 = new System.Windows.Forms.TextBox();
			this.txtLW1 = new System.Windows.Forms.TextBox();
			this.txtRP2 = new System.Windows.Forms.TextBox();
			this.txtRP1 = new System.Windows.Forms.TextBox();
			this.txtLP2 = new System.Windows.Forms.TextBox();
			this.txtLP1 = new System.Windows.Forms.TextBox();
			this.btnRightPixel = new System.Windows.Forms.Button();
			this.btnLeftPixel = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btnLSendABC = new System.Windows.Forms.Button();
			this.btnRSendABC = new System.Windows.Forms.Button();
			this.txtDistortionState = new System.Windows.Forms.TextBox();
			this.btnDistortionState = new System.Windows.Forms.Button();
			this.btnRightCalc = new System.Windows.Forms.Button();
			this.btnLeftCalc = new System.Windows.Forms.Button();
			this.btnSendABC = new System.Windows.Forms.Button();
			this.btnRPc = new System.Windows.Forms.Button();
			this.btnRPb = new System.Windows.Forms.Button();
			this.btnRPa = new System.Windows.Forms.Button();
			this.btnRMc = new System.Windows.Forms.Button();
			this.btnRMb = new System.Windows.Forms.Button();
			this.btnRMa = new System.Windows.Forms.Button();
			this.txtLPc = new System.Windows.Forms.TextBox();
			this.txtLPb = new System.Windows.Forms.TextBox();
			this.txtLPa = new System.Windows.Forms.TextBox();
			this.txtLMc = new System.Windows.Forms.TextBox();
			this.txtLMb = new System.Windows.Forms.TextBox();
			this.txtLMa = new System.Windows.Forms.TextBox();
			this.btnLPc = new System.Windows.Forms.Button();
			this.btnLPb = new System.Windows.Forms.Button();
			this.btnLPa = new System.Windows.Forms.Button();
			this.btnLMc = new System.Windows.Forms.Button();
			this.btnLMb = new System.Windows.Forms.Button();
			this.btnLMa = new System.Windows.Forms.Button();
			this.txtRPc = new System.Windows.Forms.TextBox();
			this.txtRPb = new System.Windows.Forms.TextBox();
			this.txtRPa = new System.Windows.Forms.TextBox();
			this.txtRMc = new System.Windows.Forms.TextBox();
			this.txtRMb = new System.Windows.Forms.TextBox();
			this.txtRMa = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label55 = new System.Windows.Forms.Label();
			this.txtSampling = new System.Windows.Forms.TextBox();
			this.txtMMInc = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtMM = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.btnClearGrid = new System.Windows.Forms.Button();
			this.btnSelectRightVPixel = new System.Windows.Forms.Button();
			this.btnSelectLeftVPixel = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtRPk = new System.Windows.Forms.TextBox();
			this.txtLPk = new System.Windows.Forms.TextBox();
			this.btnRPk = new System.Windows.Forms.Button();
			this.btnLPk = new System.Windows.Forms.Button();
			this.txtRMk = new System.Windows.Forms.TextBox();
			this.txtLMk = new System.Windows.Forms.TextBox();
			this.btnRMk = new System.Windows.Forms.Button();
			this.btnLMk = new System.Windows.Forms.Button();
			this.txtRCnPixel = new System.Windows.Forms.TextBox();
			this.txtLCnPixel = new System.Windows.Forms.TextBox();
			this.btnRCnPixel = new System.Windows.Forms.Button();
			this.btnLCnPixel = new System.Windows.Forms.Button();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.mm = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LeftPixel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RightPixel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnPixelStart = new System.Windows.Forms.Button();
			this.btnSaveNow = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.txtUSB = new System.Windows.Forms.TextBox();
			this.btnUSB = new System.Windows.Forms.Button();
			this.txtLMicomAngle = new System.Windows.Forms.TextBox();
			this.txtRMicomAngle = new System.Windows.Forms.TextBox();
			this.txtLComputerAngle = new System.Windows.Forms.TextBox();
			this.txtRComputerAngle = new System.Windows.Forms.TextBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btnClose = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.txtX_Length = new System.Windows.Forms.TextBox();
			this.txtY_Length = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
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
			this.txtLMG1 = new System.Windows.Forms.TextBox();
			this.btnLMG1 = new System.Windows.Forms.Button();
			this.txtLMG2 = new System.Windows.Forms.TextBox();
			this.btnLMG2 = new System.Windows.Forms.Button();
			this.txtLMG3 = new System.Windows.Forms.TextBox();
			this.btnLMG3 = new System.Windows.Forms.Button();
			this.txtLMG4 = new System.Windows.Forms.TextBox();
			this.btnLMG4 = new System.Windows.Forms.Button();
			this.txtLMG5 = new System.Windows.Forms.TextBox();
			this.btnLMG5 = new System.Windows.Forms.Button();
			this.txtLMG6 = new System.Windows.Forms.TextBox();
			this.btnLMG6 = new System.Windows.Forms.Button();
			this.btnRead = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.txtLComputerAngle6 = new System.Windows.Forms.TextBox();
			this.txtRComputerAngle6 = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtLShiftAngle = new System.Windows.Forms.TextBox();
			this.txtRShiftAngle = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.txtLEDFocus = new System.Windows.Forms.TextBox();
			this.txtTarget = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.txtLFocusAngleCom = new System.Windows.Forms.TextBox();
			this.txtRFocusAngleCom = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.txtLFocusAngleShift = new System.Windows.Forms.TextBox();
			this.txtRFocusAngleShift = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.txtXF_Length = new System.Windows.Forms.TextBox();
			this.txtYF_Length = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.txtLFA_Shift = new System.Windows.Forms.TextBox();
			this.txtRFA_Shift = new System.Windows.Forms.TextBox();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.txtLFA = new System.Windows.Forms.TextBox();
			this.txtRFA = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.txtX_Length_Shift_Computer = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtY_Length_Shift_Computer = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.txtLAfterShiftAngle = new System.Windows.Forms.TextBox();
			this.txtRAfterShiftAngle = new System.Windows.Forms.TextBox();
			this.btnHSize = new System.Windows.Forms.Button();
			this.btnVSize = new System.Windows.Forms.Button();
			this.btnLSpace = new System.Windows.Forms.Button();
			this.btnRSpace = new System.Windows.Forms.Button();
			this.btnBSpace = new System.Windows.Forms.Button();
			this.txtHSize = new System.Windows.Forms.TextBox();
			this.txtVSize = new System.Windows.Forms.TextBox();
			this.txtLSpace = new System.Windows.Forms.TextBox();
			this.txtRSpace = new System.Windows.Forms.TextBox();
			this.txtBSpace = new System.Windows.Forms.TextBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.txtTSpace = new System.Windows.Forms.TextBox();
			this.btnTSpace = new System.Windows.Forms.Button();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.btnDegreeStart = new System.Windows.Forms.Button();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.txtLShiftPixel = new System.Windows.Forms.TextBox();
			this.txtRShiftPixel = new System.Windows.Forms.TextBox();
			this.label42 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.txtLMicomFA_Shift = new System.Windows.Forms.TextBox();
			this.txtRMicomFA_Shift = new System.Windows.Forms.TextBox();
			this.txtLEDFocusDistance = new System.Windows.Forms.TextBox();
			this.btnLEDFocusDistance = new System.Windows.Forms.Button();
			this.txtLEDFocusEnable = new System.Windows.Forms.TextBox();
			this.btnLEDFocusEnable = new System.Windows.Forms.Button();
			this.btnRFocusRatio = new System.Windows.Forms.Button();
			this.btnLFocusRatio = new System.Windows.Forms.Button();
			this.txtRFocusRatio = new System.Windows.Forms.TextBox();
			this.txtLFocusRatio = new System.Windows.Forms.TextBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.btnLAutoData = new System.Windows.Forms.Button();
			this.btnRAutoData = new System.Windows.Forms.Button();
			this.txtInterval = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.btnRShiftPixel = new System.Windows.Forms.Button();
			this.btnLShiftPixel = new System.Windows.Forms.Button();
			this.txtLShiftPixel1 = new System.Windows.Forms.TextBox();
			this.txtRShiftPixel1 = new System.Windows.Forms.TextBox();
			this.btnRShiftAngle = new System.Windows.Forms.Button();
			this.btnLShiftAngle = new System.Windows.Forms.Button();
			this.btnLLensPixelBasis = new System.Windows.Forms.Button();
			this.txtLLensPixelBasis = new System.Windows.Forms.TextBox();
			this.txtLShiftAngle1 = new System.Windows.Forms.TextBox();
			this.txtRShiftAngle1 = new System.Windows.Forms.TextBox();
			this.btnRLensPixelBasis = new System.Windows.Forms.Button();
			this.txtRLensPixelBasis = new System.Windows.Forms.TextBox();
			this.btnLLensPixel = new System.Windows.Forms.Button();
			this.txtLLensPixel = new System.Windows.Forms.TextBox();
			this.btnRLensPixel = new System.Windows.Forms.Button();
			this.txtRLensPixel = new System.Windows.Forms.TextBox();
			this.btnLUserCorner = new System.Windows.Forms.Button();
			this.btnLUserMK = new System.Windows.Forms.Button();
			this.btnLUserPK = new System.Windows.Forms.Button();
			this.txtLUserPK = new System.Windows.Forms.TextBox();
			this.txtLUserMK = new System.Windows.Forms.TextBox();
			this.txtLUserCorner = new System.Windows.Forms.TextBox();
			this.btnRUserPK = new System.Windows.Forms.Button();
			this.txtRUserPK = new System.Windows.Forms.TextBox();
			this.btnRUserCorner = new System.Windows.Forms.Button();
			this.btnRUserMK = new System.Windows.Forms.Button();
			this.txtRUserCorner = new System.Windows.Forms.TextBox();
			this.txtRUserMK = new System.Windows.Forms.TextBox();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox4.Controls.Add(this.label50);
			this.groupBox4.Controls.Add(this.label51);
			this.groupBox4.Controls.Add(this.label48);
			this.groupBox4.Controls.Add(this.label49);
			this.groupBox4.Controls.Add(this.label46);
			this.groupBox4.Controls.Add(this.label47);
			this.groupBox4.Controls.Add(this.label45);
			this.groupBox4.Controls.Add(this.label17);
			this.groupBox4.Controls.Add(this.txtRW2);
			this.groupBox4.Controls.Add(this.txtRW1);
			this.groupBox4.Controls.Add(this.txtLW2);
			this.groupBox4.Controls.Add(this.txtLW1);
			this.groupBox4.Controls.Add(this.txtRP2);
			this.groupBox4.Controls.Add(this.txtRP1);
			this.groupBox4.Controls.Add(this.txtLP2);
			this.groupBox4.Controls.Add(this.txtLP1);
			this.groupBox4.Controls.Add(this.btnRightPixel);
			this.groupBox4.Controls.Add(this.btnLeftPixel);
			this.groupBox4.Location = new System.Drawing.Point(9, 39);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(349, 96);
			this.groupBox4.TabIndex = 207;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "현재 픽셀 넘버";
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(271, 71);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(21, 12);
			this.label50.TabIndex = 95;
			this.label50.Text = "W2";
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Location = new System.Drawing.Point(271, 49);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(21, 12);
			this.label51.TabIndex = 94;
			this.label51.Text = "W1";
			// 
			// label48
			// 
			this.label48.AutoSize = true;
			this.label48.Location = new System.Drawing.Point(101, 71);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(21, 12);
			this.label48.TabIndex = 93;
			this.label48.Text = "W2";
			// 
			// label49
			// 
			this.label49.AutoSize = true;
			this.label49.Location = new System.Drawing.Point(101, 49);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(21, 12);
			this.label49.TabIndex = 92;
			this.label49.Text = "W1";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Location = new System.Drawing.Point(180, 71);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(19, 12);
			this.label46.TabIndex = 91;
			this.label46.Text = "P2";
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Location = new System.Drawing.Point(180, 49);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(19, 12);
			this.label47.TabIndex = 90;
			this.label47.Text = "P1";
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.Location = new System.Drawing.Point(6, 71);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(19, 12);
			this.label45.TabIndex = 89;
			this.label45.Text = "P2";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(6, 49);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(19, 12);
			this.label17.TabIndex = 88;
			this.label17.Text = "P1";
			// 
			// txtRW2
			// 
			this.txtRW2.BackColor = System.Drawing.SystemColors.Info;
			this.txtRW2.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtRW2.Location = new System.Drawing.Point(293, 68);
			this.txtRW2.Name = "txtRW2";
			this.txtRW2.Size = new System.Drawing.Size(50, 21);
			this.txtRW2.TabIndex = 87;
			// 
			// txtRW1
			// 
			this.txtRW1.BackColor = System.Drawing.SystemColors.Info;
			this.txtRW1.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtRW1.Location = new System.Drawing.Point(293, 46);
			this.txtRW1.Name = "txtRW1";
			this.txtRW1.Size = new System.Drawing.Size(50, 21);
			this.txtRW1.TabIndex = 86;
			// 
			// txtLW2
			// 
			this.txtLW2.BackColor = System.Drawing.SystemColors.Info;
			this.txtLW2.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtLW2.Location = new System.Drawing.Point(124, 68);
			this.txtLW2.Name = "txtLW2";
			this.txtLW2.Size = new System.Drawing.Size(50, 21);
			this.txtLW2.TabIndex = 85;
			// 
			// txtLW1
			// 
			this.txtLW1.BackColor = System.Drawing.SystemColors.Info;
			this.txtLW1.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtLW1.Location = new System.Drawing.Point(124, 46);
			this.txtLW1.Name = "txtLW1";
			this.txtLW1.Size = new System.Drawing.Size(50, 21);
			this.txtLW1.TabIndex = 84;
			// 
			// txtRP2
			// 
			this.txtRP2.BackColor = System.Drawing.SystemColors.Info;
			this.txtRP2.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtRP2.Location = new System.Drawing.Point(203, 68);
			this.txtRP2.Name = "txtRP2";
			this.txtRP2.Size = new System.Drawing.Size(70, 21);
			this.txtRP2.TabIndex = 77;
			// 
			// txtRP1
			// 
			this.txtRP1.BackColor = System.Drawing.SystemColors.Info;
			this.txtRP1.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtRP1.Location = new System.Drawing.Point(203, 46);
			this.txtRP1.Name = "txtRP1";
			this.txtRP1.Size = new System.Drawing.Size(70, 21);
			this.txtRP1.TabIndex = 76;
			// 
			// txtLP2
			// 
			this.txtLP2.BackColor = System.Drawing.SystemColors.Info;
			this.txtLP2.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtLP2.Location = new System.Drawing.Point(28, 68);
			this.txtLP2.Name = "txtLP2";
			this.txtLP2.Size = new System.Drawing.Size(70, 21);
			this.txtLP2.TabIndex = 75;
			// 
			// txtLP1
			// 
			this.txtLP1.BackColor = System.Drawing.SystemColors.Info;
			this.txtLP1.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtLP1.Location = new System.Drawing.Point(28, 46);
			this.txtLP1.Name = "txtLP1";
			this.txtLP1.Size = new System.Drawing.Size(70, 21);
			this.txtLP1.TabIndex = 74;
			// 
			// btnRightPixel
			// 
			this.btnRightPixel.Location = new System.Drawing.Point(182, 19);
			this.btnRightPixel.Name = "btnRightPixel";
			this.btnRightPixel.Size = new System.Drawing.Size(161, 21);
			this.btnRightPixel.TabIndex = 83;
			this.btnRightPixel.Text = "오른쪽 픽셀 넘버";
			this.btnRightPixel.UseVisualStyleBackColor = true;
			// 
			// btnLeftPixel
			// 
			this.btnLeftPixel.Location = new System.Drawing.Point(7, 19);
			this.btnLeftPixel.Name = "btnLeftPixel";
			this.btnLeftPixel.Size = new System.Drawing.Size(167, 21);
			this.btnLeftPixel.TabIndex = 82;
			this.btnLeftPixel.Text = "왼쪽 픽셀 넘버";
			this.btnLeftPixel.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.btnLSendABC);
			this.groupBox3.Controls.Add(this.btnRSendABC);
			this.groupBox3.Controls.Add(this.txtDistortionState);
			this.groupBox3.Controls.Add(this.btnDistortionState);
			this.groupBox3.Controls.Add(this.btnRightCalc);
			this.groupBox3.Controls.Add(this.btnLeftCalc);
			this.groupBox3.Controls.Add(this.btnSendABC);
			this.groupBox3.Controls.Add(this.btnRPc);
			this.groupBox3.Controls.Add(this.btnRPb);
			this.groupBox3.Controls.Add(this.btnRPa);
			this.groupBox3.Controls.Add(this.btnRMc);
			this.groupBox3.Controls.Add(this.btnRMb);
			this.groupBox3.Controls.Add(this.btnRMa);
			this.groupBox3.Controls.Add(this.txtLPc);
			this.groupBox3.Controls.Add(this.txtLPb);
			this.groupBox3.Controls.Add(this.txtLPa);
			this.groupBox3.Controls.Add(this.txtLMc);
			this.groupBox3.Controls.Add(this.txtLMb);
			this.groupBox3.Controls.Add(this.txtLMa);
			this.groupBox3.Controls.Add(this.btnLPc);
			this.groupBox3.Controls.Add(this.btnLPb);
			this.groupBox3.Controls.Add(this.btnLPa);
			this.groupBox3.Controls.Add(this.btnLMc);
			this.groupBox3.Controls.Add(this.btnLMb);
			this.groupBox3.Controls.Add(this.btnLMa);
			this.groupBox3.Controls.Add(this.txtRPc);
			this.groupBox3.Controls.Add(this.txtRPb);
			this.groupBox3.Controls.Add(this.txtRPa);
			this.groupBox3.Controls.Add(this.txtRMc);
			this.groupBox3.Controls.Add(this.txtRMb);
			this.groupBox3.Controls.Add(this.txtRMa);
			this.groupBox3.Location = new System.Drawing.Point(389, 434);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(371, 167);
			this.groupBox3.TabIndex = 206;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "3차 왜곡 계수";
			// 
			// btnLSendABC
			// 
			this.btnLSendABC.Location = new System.Drawing.Point(181, 39);
			this.btnLSendABC.Name = "btnLSendABC";
			this.btnLSendABC.Size = new System.Drawing.Size(28, 121);
			this.btnLSendABC.TabIndex = 283;
			this.btnLSendABC.Text = "왼쪽  전송";
			this.btnLSendABC.UseVisualStyleBackColor = true;
			this.btnLSendABC.Click += new System.EventHandler(this.btnLSendABC_Click);
			// 
			// btnRSendABC
			// 
			this.btnRSendABC.Location = new System.Drawing.Point(336, 39);
			this.btnRSendABC.Name = "btnRSendABC";
			this.btnRSendABC.Size = new System.Drawing.Size(27, 121);
			this.btnRSendABC.TabIndex = 284;
			this.btnRSendABC.Text = "오른쪽  전송";
			this.btnRSendABC.UseVisualStyleBackColor = true;
			this.btnRSendABC.Click += new System.EventHandler(this.btnRSendABC_Click);
			// 
			// txtDistortionState
			// 
			this.txtDistortionState.Location = new System.Drawing.Point(7, 139);
			this.txtDistortionState.Name = "txtDistortionState";
			this.txtDistortionState.Size = new System.Drawing.Size(48, 21);
			this.txtDistortionState.TabIndex = 282;
			// 
			// btnDistortionState
			// 
			this.btnDistortionState.Location = new System.Drawing.Point(6, 66);
			this.btnDistortionState.Name = "btnDistortionState";
			this.btnDistortionState.Size = new System.Drawing.Size(49, 67);
			this.btnDistortionState.TabIndex = 281;
			this.btnDistortionState.Text = "Distortion State";
			this.btnDistortionState.UseVisualStyleBackColor = true;
			this.btnDistortionState.Click += new System.EventHandler(this.btnDistortionState_Click);
			// 
			// btnRightCalc
			// 
			this.btnRightCalc.Location = new System.Drawing.Point(215, 12);
			this.btnRightCalc.Name = "btnRightCalc";
			this.btnRightCalc.Size = new System.Drawing.Size(148, 21);
			this.btnRightCalc.TabIndex = 155;
			this.btnRightCalc.Text = "오른쪽 계산";
			this.btnRightCalc.UseVisualStyleBackColor = true;
			this.btnRightCalc.Click += new System.EventHandler(this.btnRightCalc_Click);
			// 
			// btnLeftCalc
			// 
			this.btnLeftCalc.Location = new System.Drawing.Point(61, 12);
			this.btnLeftCalc.Name = "btnLeftCalc";
			this.btnLeftCalc.Size = new System.Drawing.Size(148, 21);
			this.btnLeftCalc.TabIndex = 154;
			this.btnLeftCalc.Text = "왼쪽 계산";
			this.btnLeftCalc.UseVisualStyleBackColor = true;
			this.btnLeftCalc.Click += new System.EventHandler(this.btnLeftCalc_Click);
			// 
			// btnSendABC
			// 
			this.btnSendABC.Location = new System.Drawing.Point(6, 12);
			this.btnSendABC.Name = "btnSendABC";
			this.btnSendABC.Size = new System.Drawing.Size(49, 53);
			this.btnSendABC.TabIndex = 153;
			this.btnSendABC.Text = "모두 전송";
			this.btnSendABC.UseVisualStyleBackColor = true;
			this.btnSendABC.Click += new System.EventHandler(this.btnSendABC_Click);
			// 
			// btnRPc
			// 
			this.btnRPc.Location = new System.Drawing.Point(215, 139);
			this.btnRPc.Name = "btnRPc";
			this.btnRPc.Size = new System.Drawing.Size(30, 21);
			this.btnRPc.TabIndex = 149;
			this.btnRPc.Text = "+ c";
			this.btnRPc.UseVisualStyleBackColor = true;
			this.btnRPc.Click += new System.EventHandler(this.btnRPc_Click);
			// 
			// btnRPb
			// 
			this.btnRPb.Location = new System.Drawing.Point(215, 119);
			this.btnRPb.Name = "btnRPb";
			this.btnRPb.Size = new System.Drawing.Size(30, 21);
			this.btnRPb.TabIndex = 148;
			this.btnRPb.Text = "+ b";
			this.btnRPb.UseVisualStyleBackColor = true;
			this.btnRPb.Click += new System.EventHandler(this.btnRPb_Click);
			// 
			// btnRPa
			// 
			this.btnRPa.Location = new System.Drawing.Point(215, 99);
			this.btnRPa.Name = "btnRPa";
			this.btnRPa.Size = new System.Drawing.Size(30, 21);
			this.btnRPa.TabIndex = 147;
			this.btnRPa.Text = "+ a";
			this.btnRPa.UseVisualStyleBackColor = true;
			this.btnRPa.Click += new System.EventHandler(this.btnRPa_Click);
			// 
			// btnRMc
			// 
			this.btnRMc.Location = new System.Drawing.Point(215, 79);
			this.btnRMc.Name = "btnRMc";
			this.btnRMc.Size = new System.Drawing.Size(30, 21);
			this.btnRMc.TabIndex = 146;
			this.btnRMc.Text = "- c";
			this.btnRMc.UseVisualStyleBackColor = true;
			this.btnRMc.Click += new System.EventHandler(this.btnRMc_Click);
			// 
			// btnRMb
			// 
			this.btnRMb.Location = new System.Drawing.Point(215, 59);
			this.btnRMb.Name = "btnRMb";
			this.btnRMb.Size = new System.Drawing.Size(30, 21);
			this.btnRMb.TabIndex = 145;
			this.btnRMb.Text = "- b";
			this.btnRMb.UseVisualStyleBackColor = true;
			this.btnRMb.Click += new System.EventHandler(this.btnRMb_Click);
			// 
			// btnRMa
			// 
			this.btnRMa.Location = new System.Drawing.Point(215, 39);
			this.btnRMa.Name = "btnRMa";
			this.btnRMa.Size = new System.Drawing.Size(30, 21);
			this.btnRMa.TabIndex = 144;
			this.btnRMa.Text = "- a";
			this.btnRMa.UseVisualStyleBackColor = true;
			this.btnRMa.Click += new System.EventHandler(this.btnRMa_Click);
			// 
			// txtLPc
			// 
			this.txtLPc.Location = new System.Drawing.Point(95, 139);
			this.txtLPc.Name = "txtLPc";
			this.txtLPc.Size = new System.Drawing.Size(80, 21);
			this.txtLPc.TabIndex = 143;
			// 
			// txtLPb
			// 
			this.txtLPb.Location = new System.Drawing.Point(95, 119);
			this.txtLPb.Name = "txtLPb";
			this.txtLPb.Size = new System.Drawing.Size(80, 21);
			this.txtLPb.TabIndex = 142;
			// 
			// txtLPa
			// 
			this.txtLPa.Location = new System.Drawing.Point(95, 99);
			this.txtLPa.Name = "txtLPa";
			this.txtLPa.Size = new System.Drawing.Size(80, 21);
			this.txtLPa.TabIndex = 141;
			// 
			// txtLMc
			// 
			this.txtLMc.Location = new System.Drawing.Point(95, 79);
			this.txtLMc.Name = "txtLMc";
			this.txtLMc.Size = new System.Drawing.Size(80, 21);
			this.txtLMc.TabIndex = 140;
			// 
			// txtLMb
			// 
			this.txtLMb.Location = new System.Drawing.Point(95, 59);
			this.txtLMb.Name = "txtLMb";
			this.txtLMb.Size = new System.Drawing.Size(80, 21);
			this.txtLMb.TabIndex = 139;
			// 
			// txtLMa
			// 
			this.txtLMa.Location = new System.Drawing.Point(95, 39);
			this.txtLMa.Name = "txtLMa";
			this.txtLMa.Size = new System.Drawing.Size(80, 21);
			this.txtLMa.TabIndex = 138;
			// 
			// btnLPc
			// 
			this.btnLPc.Location = new System.Drawing.Point(61, 139);
			this.btnLPc.Name = "btnLPc";
			this.btnLPc.Size = new System.Drawing.Size(30, 21);
			this.btnLPc.TabIndex = 137;
			this.btnLPc.Text = "+ c";
			this.btnLPc.UseVisualStyleBackColor = true;
			this.btnLPc.Click += new System.EventHandler(this.btnLPc_Click);
			// 
			// btnLPb
			// 
			this.btnLPb.Location = new System.Drawing.Point(61, 119);
			this.btnLPb.Name = "btnLPb";
			this.btnLPb.Size = new System.Drawing.Size(30, 21);
			this.btnLPb.TabIndex = 136;
			this.btnLPb.Text = "+ b";
			this.btnLPb.UseVisualStyleBackColor = true;
			this.btnLPb.Click += new System.EventHandler(this.btnLPb_Click);
			// 
			// btnLPa
			// 
			this.btnLPa.Location = new System.Drawing.Point(61, 99);
			this.btnLPa.Name = "btnLPa";
			this.btnLPa.Size = new System.Drawing.Size(30, 21);
			this.btnLPa.TabIndex = 135;
			this.btnLPa.Text = "+ a";
			this.btnLPa.UseVisualStyleBackColor = true;
			this.btnLPa.Click += new System.EventHandler(this.btnLPa_Click);
			// 
			// btnLMc
			// 
			this.btnLMc.Location = new System.Drawing.Point(61, 79);
			this.btnLMc.Name = "btnLMc";
			this.btnLMc.Size = new System.Drawing.Size(30, 21);
			this.btnLMc.TabIndex = 134;
			this.btnLMc.Text = "- c";
			this.btnLMc.UseVisualStyleBackColor = true;
			this.btnLMc.Click += new System.EventHandler(this.btnLMc_Click);
			// 
			// btnLMb
			// 
			this.btnLMb.Location = new System.Drawing.Point(61, 59);
			this.btnLMb.Name = "btnLMb";
			this.btnLMb.Size = new System.Drawing.Size(30, 21);
			this.btnLMb.TabIndex = 133;
			this.btnLMb.Text = "- b";
			this.btnLMb.UseVisualStyleBackColor = true;
			this.btnLMb.Click += new System.EventHandler(this.btnLMb_Click);
			// 
			// btnLMa
			// 
			this.btnLMa.Location = new System.Drawing.Point(61, 39);
			this.btnLMa.Name = "btnLMa";
			this.btnLMa.Size = new System.Drawing.Size(30, 21);
			this.btnLMa.TabIndex = 132;
			this.btnLMa.Text = "- a";
			this.btnLMa.UseVisualStyleBackColor = true;
			this.btnLMa.Click += new System.EventHandler(this.btnLMa_Click);
			// 
			// txtRPc
			// 
			this.txtRPc.Location = new System.Drawing.Point(250, 139);
			this.txtRPc.Name = "txtRPc";
			this.txtRPc.Size = new System.Drawing.Size(80, 21);
			this.txtRPc.TabIndex = 131;
			// 
			// txtRPb
			// 
			this.txtRPb.Location = new System.Drawing.Point(250, 119);
			this.txtRPb.Name = "txtRPb";
			this.txtRPb.Size = new System.Drawing.Size(80, 21);
			this.txtRPb.TabIndex = 130;
			// 
			// txtRPa
			// 
			this.txtRPa.Location = new System.Drawing.Point(250, 99);
			this.txtRPa.Name = "txtRPa";
			this.txtRPa.Size = new System.Drawing.Size(80, 21);
			this.txtRPa.TabIndex = 129;
			// 
			// txtRMc
			// 
			this.txtRMc.Location = new System.Drawing.Point(250, 79);
			this.txtRMc.Name = "txtRMc";
			this.txtRMc.Size = new System.Drawing.Size(80, 21);
			this.txtRMc.TabIndex = 128;
			// 
			// txtRMb
			// 
			this.txtRMb.Location = new System.Drawing.Point(250, 59);
			this.txtRMb.Name = "txtRMb";
			this.txtRMb.Size = new System.Drawing.Size(80, 21);
			this.txtRMb.TabIndex = 127;
			// 
			// txtRMa
			// 
			this.txtRMa.Location = new System.Drawing.Point(250, 39);
			this.txtRMa.Name = "txtRMa";
			this.txtRMa.Size = new System.Drawing.Size(80, 21);
			this.txtRMa.TabIndex = 126;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.panel1);
			this.groupBox2.Controls.Add(this.btnClearGrid);
			this.groupBox2.Controls.Add(this.btnSelectRightVPixel);
			this.groupBox2.Controls.Add(this.btnSelectLeftVPixel);
			this.groupBox2.Location = new System.Drawing.Point(410, 294);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(350, 126);
			this.groupBox2.TabIndex = 205;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "각도와 픽셀 입력";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.LightGray;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add(this.label55);
			this.panel1.Controls.Add(this.txtSampling);
			this.panel1.Controls.Add(this.txtMMInc);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.txtMM);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Location = new System.Drawing.Point(73, 42);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(199, 74);
			this.panel1.TabIndex = 178;
			// 
			// label55
			// 
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(9, 6);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(93, 12);
			this.label55.TabIndex = 454;
			this.label55.Text = "Sampling Num.";
			// 
			// txtSampling
			// 
			this.txtSampling.Location = new System.Drawing.Point(134, 3);
			this.txtSampling.Name = "txtSampling";
			this.txtSampling.Size = new System.Drawing.Size(50, 21);
			this.txtSampling.TabIndex = 453;
			this.txtSampling.Text = "1";
			// 
			// txtMMInc
			// 
			this.txtMMInc.Location = new System.Drawing.Point(134, 26);
			this.txtMMInc.Name = "txtMMInc";
			this.txtMMInc.Size = new System.Drawing.Size(50, 21);
			this.txtMMInc.TabIndex = 93;
			this.txtMMInc.Text = "1.25";
			this.txtMMInc.Click += new System.EventHandler(this.txtMMInc_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(11, 29);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(69, 12);
			this.label5.TabIndex = 95;
			this.label5.Text = "각도 증가치";
			// 
			// txtMM
			// 
			this.txtMM.BackColor = System.Drawing.SystemColors.Info;
			this.txtMM.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.txtMM.Location = new System.Drawing.Point(135, 48);
			this.txtMM.Name = "txtMM";
			this.txtMM.Size = new System.Drawing.Size(50, 21);
			this.txtMM.TabIndex = 94;
			this.txtMM.Text = "0";
			this.txtMM.Click += new System.EventHandler(this.txtMM_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(12, 51);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(69, 12);
			this.label6.TabIndex = 96;
			this.label6.Text = "저장될 각도";
			// 
			// btnClearGrid
			// 
			this.btnClearGrid.Location = new System.Drawing.Point(73, 13);
			this.btnClearGrid.Name = "btnClearGrid";
			this.btnClearGrid.Size = new System.Drawing.Size(199, 21);
			this.btnClearGrid.TabIndex = 169;
			this.btnClearGrid.Text = "모두 삭제";
			this.btnClearGrid.UseVisualStyleBackColor = true;
			this.btnClearGrid.Click += new System.EventHandler(this.btnClearGrid_Click);
			// 
			// btnSelectRightVPixel
			// 
			this.btnSelectRightVPixel.Location = new System.Drawing.Point(284, 42);
			this.btnSelectRightVPixel.Name = "btnSelectRightVPixel";
			this.btnSelectRightVPixel.Size = new System.Drawing.Size(55, 74);
			this.btnSelectRightVPixel.TabIndex = 168;
			this.btnSelectRightVPixel.Text = "오른쪽 카메라\r\n픽셀 \r\n저장";
			this.btnSelectRightVPixel.UseVisualStyleBackColor = true;
			this.btnSelectRightVPixel.Click += new System.EventHandler(this.btnSelectRightVPixel_Click);
			// 
			// btnSelectLeftVPixel
			// 
			this.btnSelectLeftVPixel.Location = new System.Drawing.Point(7, 42);
			this.btnSelectLeftVPixel.Name = "btnSelectLeftVPixel";
			this.btnSelectLeftVPixel.Size = new System.Drawing.Size(55, 74);
			this.btnSelectLeftVPixel.TabIndex = 166;
			this.btnSelectLeftVPixel.Text = "왼쪽\r\n카메라\r\n픽셀\r\n저장";
			this.btnSelectLeftVPixel.UseVisualStyleBackColor = true;
			this.btnSelectLeftVPixel.Click += new System.EventHandler(this.btnSelectLeftVPixel_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.txtRPk);
			this.groupBox1.Controls.Add(this.txtLPk);
			this.groupBox1.Controls.Add(this.btnRPk);
			this.groupBox1.Controls.Add(this.btnLPk);
			this.groupBox1.Controls.Add(this.txtRMk);
			this.groupBox1.Controls.Add(this.txtLMk);
			this.groupBox1.Controls.Add(this.btnRMk);
			this.groupBox1.Controls.Add(this.btnLMk);
			this.groupBox1.Controls.Add(this.txtRCnPixel);
			this.groupBox1.Controls.Add(this.txtLCnPixel);
			this.groupBox1.Controls.Add(this.btnRCnPixel);
			this.groupBox1.Controls.Add(this.btnLCnPixel);
			this.groupBox1.Location = new System.Drawing.Point(557, 608);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(203, 85);
			this.groupBox1.TabIndex = 204;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "기준 픽셀";
			// 
			// txtRPk
			// 
			this.txtRPk.Location = new System.Drawing.Point(129, 59);
			this.txtRPk.Name = "txtRPk";
			this.txtRPk.Size = new System.Drawing.Size(70, 21);
			this.txtRPk.TabIndex = 163;
			// 
			// txtLPk
			// 
			this.txtLPk.Location = new System.Drawing.Point(33, 58);
			this.txtLPk.Name = "txtLPk";
			this.txtLPk.Size = new System.Drawing.Size(70, 21);
			this.txtLPk.TabIndex = 161;
			// 
			// btnRPk
			// 
			this.btnRPk.Font = new System.Drawing.Font("Gulim", 7F);
			this.btnRPk.Location = new System.Drawing.Point(102, 58);
			this.btnRPk.Name = "btnRPk";
			this.btnRPk.Size = new System.Drawing.Size(28, 21);
			this.btnRPk.TabIndex = 162;
			this.btnRPk.Text = "+ k";
			this.btnRPk.UseVisualStyleBackColor = true;
			this.btnRPk.Click += new System.EventHandler(this.btnRPk_Click);
			// 
			// btnLPk
			// 
			this.btnLPk.Font = new System.Drawing.Font("Gulim", 7F);
			this.btnLPk.Location = new System.Drawing.Point(6, 58);
			this.btnLPk.Name = "btnLPk";
			this.btnLPk.Size = new System.Drawing.Size(28, 21);
			this.btnLPk.TabIndex = 160;
			this.btnLPk.Text = "+ k";
			this.btnLPk.UseVisualStyleBackColor = true;
			this.btnLPk.Click += new System.EventHandler(this.btnLPk_Click);
			// 
			// txtRMk
			// 
			this.txtRMk.Location = new System.Drawing.Point(129, 16);
			this.txtRMk.Name = "txtRMk";
			this.txtRMk.Size = new System.Drawing.Size(70, 21);
			this.txtRMk.TabIndex = 159;
			// 
			// txtLMk
			// 
			this.txtLMk.Location = new System.Drawing.Point(33, 15);
			this.txtLMk.Name = "txtLMk";
			this.txtLMk.Size = new System.Drawing.Size(70, 21);
			this.txtLMk.TabIndex = 157;
			// 
			// btnRMk
			// 
			this.btnRMk.Font = new System.Drawing.Font("Gulim", 7F);
			this.btnRMk.Location = new System.Drawing.Point(102, 15);
			this.btnRMk.Name = "btnRMk";
			this.btnRMk.Size = new System.Drawing.Size(28, 21);
			this.btnRMk.TabIndex = 158;
			this.btnRMk.Text = "- k";
			this.btnRMk.UseVisualStyleBackColor = true;
			this.btnRMk.Click += new System.EventHandler(this.btnRMk_Click);
			// 
			// btnLMk
			// 
			this.btnLMk.Font = new System.Drawing.Font("Gulim", 7F);
			this.btnLMk.Location = new System.Drawing.Point(6, 15);
			this.btnLMk.Name = "btnLMk";
			this.btnLMk.Size = new System.Drawing.Size(28, 21);
			this.btnLMk.TabIndex = 156;
			this.btnLMk.Text = "- k";
			this.btnLMk.UseVisualStyleBackColor = true;
			this.btnLMk.Click += new System.EventHandler(this.btnLMk_Click);
			// 
			// txtRCnPixel
			// 
			this.txtRCnPixel.Location = new System.Drawing.Point(129, 37);
			this.txtRCnPixel.Name = "txtRCnPixel";
			this.txtRCnPixel.Size = new System.Drawing.Size(70, 21);
			this.txtRCnPixel.TabIndex = 73;
			// 
			// txtLCnPixel
			// 
			this.txtLCnPixel.Location = new System.Drawing.Point(33, 36);
			this.txtLCnPixel.Name = "txtLCnPixel";
			this.txtLCnPixel.Size = new System.Drawing.Size(70, 21);
			this.txtLCnPixel.TabIndex = 71;
			// 
			// btnRCnPixel
			// 
			this.btnRCnPixel.Font = new System.Drawing.Font("Gulim", 7F);
			this.btnRCnPixel.Location = new System.Drawing.Point(102, 36);
			this.btnRCnPixel.Name = "btnRCnPixel";
			this.btnRCnPixel.Size = new System.Drawing.Size(28, 21);
			this.btnRCnPixel.TabIndex = 72;
			this.btnRCnPixel.Text = "C";
			this.btnRCnPixel.UseVisualStyleBackColor = true;
			this.btnRCnPixel.Click += new System.EventHandler(this.btnRCnPixel_Click);
			// 
			// btnLCnPixel
			// 
			this.btnLCnPixel.Font = new System.Drawing.Font("Gulim", 7F);
			this.btnLCnPixel.Location = new System.Drawing.Point(6, 36);
			this.btnLCnPixel.Name = "btnLCnPixel";
			this.btnLCnPixel.Size = new System.Drawing.Size(28, 21);
			this.btnLCnPixel.TabIndex = 70;
			this.btnLCnPixel.Text = "C";
			this.btnLCnPixel.UseVisualStyleBackColor = true;
			this.btnLCnPixel.Click += new System.EventHandler(this.btnLCnPixel_Click);
			// 
			// dataGridView1
			// 
			this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mode,
            this.mm,
            this.LeftPixel,
            this.RightPixel});
			this.dataGridView1.Location = new System.Drawing.Point(410, 45);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new System.Drawing.Size(350, 213);
			this.dataGridView1.TabIndex = 197;
			this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
			// 
			// mode
			// 
			this.mode.HeaderText = "모드";
			this.mode.Name = "mode";
			this.mode.Width = 60;
			// 
			// mm
			// 
			this.mm.HeaderText = "각도";
			this.mm.Name = "mm";
			this.mm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.mm.Width = 60;
			// 
			// LeftPixel
			// 
			this.LeftPixel.HeaderText = "왼쪽 픽셀";
			this.LeftPixel.Name = "LeftPixel";
			this.LeftPixel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.LeftPixel.Width = 80;
			// 
			// RightPixel
			// 
			this.RightPixel.HeaderText = "오른쪽 픽셀";
			this.RightPixel.Name = "RightPixel";
			this.RightPixel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.RightPixel.Width = 80;
			// 
			// btnPixelStart
			// 
			this.btnPixelStart.Location = new System.Drawing.Point(9, 6);
			this.btnPixelStart.Name = "btnPixelStart";
			this.btnPixelStart.Size = new System.Drawing.Size(103, 27);
			this.btnPixelStart.TabIndex = 196;
			this.btnPixelStart.Text = "좌우 픽셀 시작";
			this.btnPixelStart.UseVisualStyleBackColor = true;
			this.btnPixelStart.Click += new System.EventHandler(this.btnPixelStart_Click);
			// 
			// btnSaveNow
			// 
			this.btnSaveNow.Location = new System.Drawing.Point(442, 12);
			this.btnSaveNow.Name = "btnSaveNow";
			this.btnSaveNow.Size = new System.Drawing.Size(102, 21);
			this.btnSaveNow.TabIndex = 213;
			this.btnSaveNow.Text = "Flash Write";
			this.btnSaveNow.UseVisualStyleBackColor = true;
			this.btnSaveNow.Click += new System.EventHandler(this.btnSaveNow_Click);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(550, 12);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(102, 21);
			this.btnReset.TabIndex = 212;
			this.btnReset.Text = "Reset";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// txtUSB
			// 
			this.txtUSB.Location = new System.Drawing.Point(325, 12);
			this.txtUSB.Name = "txtUSB";
			this.txtUSB.ReadOnly = true;
			this.txtUSB.Size = new System.Drawing.Size(102, 21);
			this.txtUSB.TabIndex = 216;
			// 
			// btnUSB
			// 
			this.btnUSB.Location = new System.Drawing.Point(217, 12);
			this.btnUSB.Name = "btnUSB";
			this.btnUSB.Size = new System.Drawing.Size(102, 21);
			this.btnUSB.TabIndex = 215;
			this.btnUSB.Text = "USB";
			this.btnUSB.UseVisualStyleBackColor = true;
			this.btnUSB.Click += new System.EventHandler(this.btnUSB_Click);
			// 
			// txtLMicomAngle
			// 
			this.txtLMicomAngle.BackColor = System.Drawing.SystemColors.Info;
			this.txtLMicomAngle.Location = new System.Drawing.Point(152, 81);
			this.txtLMicomAngle.Name = "txtLMicomAngle";
			this.txtLMicomAngle.Size = new System.Drawing.Size(80, 21);
			this.txtLMicomAngle.TabIndex = 157;
			// 
			// txtRMicomAngle
			// 
			this.txtRMicomAngle.BackColor = System.Drawing.SystemColors.Info;
			this.txtRMicomAngle.Location = new System.Drawing.Point(257, 81);
			this.txtRMicomAngle.Name = "txtRMicomAngle";
			this.txtRMicomAngle.Size = new System.Drawing.Size(80, 21);
			this.txtRMicomAngle.TabIndex = 156;
			// 
			// txtLComputerAngle
			// 
			this.txtLComputerAngle.Location = new System.Drawing.Point(152, 14);
			this.txtLComputerAngle.Name = "txtLComputerAngle";
			this.txtLComputerAngle.Size = new System.Drawing.Size(80, 21);
			this.txtLComputerAngle.TabIndex = 218;
			// 
			// txtRComputerAngle
			// 
			this.txtRComputerAngle.Location = new System.Drawing.Point(257, 14);
			this.txtRComputerAngle.Name = "txtRComputerAngle";
			this.txtRComputerAngle.Size = new System.Drawing.Size(80, 21);
			this.txtRComputerAngle.TabIndex = 217;
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label1.Location = new System.Drawing.Point(7, 85);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 12);
			this.label1.TabIndex = 219;
			this.label1.Text = "Micom 각도";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Gulim", 8F);
			this.label2.Location = new System.Drawing.Point(7, 19);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(131, 11);
			this.label2.TabIndex = 220;
			this.label2.Text = "Computer 3차 보정 각도";
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(658, 12);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(102, 21);
			this.btnClose.TabIndex = 300;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label3.Location = new System.Drawing.Point(7, 104);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 12);
			this.label3.TabIndex = 303;
			this.label3.Text = "Micom 좌표";
			// 
			// txtX_Length
			// 
			this.txtX_Length.BackColor = System.Drawing.SystemColors.Info;
			this.txtX_Length.Location = new System.Drawing.Point(152, 100);
			this.txtX_Length.Name = "txtX_Length";
			this.txtX_Length.Size = new System.Drawing.Size(80, 21);
			this.txtX_Length.TabIndex = 302;
			// 
			// txtY_Length
			// 
			this.txtY_Length.BackColor = System.Drawing.SystemColors.Info;
			this.txtY_Length.Location = new System.Drawing.Point(257, 100);
			this.txtY_Length.Name = "txtY_Length";
			this.txtY_Length.Size = new System.Drawing.Size(80, 21);
			this.txtY_Length.TabIndex = 301;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label4.Location = new System.Drawing.Point(136, 104);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(14, 12);
			this.label4.TabIndex = 304;
			this.label4.Text = "X";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label7.Location = new System.Drawing.Point(240, 104);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(14, 12);
			this.label7.TabIndex = 305;
			this.label7.Text = "Y";
			// 
			// txtRPG1
			// 
			this.txtRPG1.Location = new System.Drawing.Point(404, 114);
			this.txtRPG1.Name = "txtRPG1";
			this.txtRPG1.Size = new System.Drawing.Size(80, 21);
			this.txtRPG1.TabIndex = 414;
			// 
			// btnRPG1
			// 
			this.btnRPG1.Location = new System.Drawing.Point(366, 113);
			this.btnRPG1.Name = "btnRPG1";
			this.btnRPG1.Size = new System.Drawing.Size(35, 21);
			this.btnRPG1.TabIndex = 413;
			this.btnRPG1.Text = "+g1";
			this.btnRPG1.UseVisualStyleBackColor = true;
			this.btnRPG1.Click += new System.EventHandler(this.btnRPG1_Click);
			// 
			// txtRPG2
			// 
			this.txtRPG2.Location = new System.Drawing.Point(404, 94);
			this.txtRPG2.Name = "txtRPG2";
			this.txtRPG2.Size = new System.Drawing.Size(80, 21);
			this.txtRPG2.TabIndex = 412;
			// 
			// btnRPG2
			// 
			this.btnRPG2.Location = new System.Drawing.Point(366, 93);
			this.btnRPG2.Name = "btnRPG2";
			this.btnRPG2.Size = new System.Drawing.Size(35, 21);
			this.btnRPG2.TabIndex = 411;
			this.btnRPG2.Text = "+g2";
			this.btnRPG2.UseVisualStyleBackColor = true;
			this.btnRPG2.Click += new System.EventHandler(this.btnRPG2_Click);
			// 
			// txtRPG3
			// 
			this.txtRPG3.Location = new System.Drawing.Point(404, 74);
			this.txtRPG3.Name = "txtRPG3";
			this.txtRPG3.Size = new System.Drawing.Size(80, 21);
			this.txtRPG3.TabIndex = 410;
			// 
			// btnRPG3
			// 
			this.btnRPG3.Location = new System.Drawing.Point(366, 73);
			this.btnRPG3.Name = "btnRPG3";
			this.btnRPG3.Size = new System.Drawing.Size(35, 21);
			this.btnRPG3.TabIndex = 409;
			this.btnRPG3.Text = "+g3";
			this.btnRPG3.UseVisualStyleBackColor = true;
			this.btnRPG3.Click += new System.EventHandler(this.btnRPG3_Click);
			// 
			// txtRPG4
			// 
			this.txtRPG4.Location = new System.Drawing.Point(404, 54);
			this.txtRPG4.Name = "txtRPG4";
			this.txtRPG4.Size = new System.Drawing.Size(80, 21);
			this.txtRPG4.TabIndex = 408;
			// 
			// btnRPG4
			// 
			this.btnRPG4.Location = new System.Drawing.Point(366, 53);
			this.btnRPG4.Name = "btnRPG4";
			this.btnRPG4.Size = new System.Drawing.Size(35, 21);
			this.btnRPG4.TabIndex = 407;
			this.btnRPG4.Text = "+g4";
			this.btnRPG4.UseVisualStyleBackColor = true;
			this.btnRPG4.Click += new System.EventHandler(this.btnRPG4_Click);
			// 
			// txtRPG5
			// 
			this.txtRPG5.Location = new System.Drawing.Point(404, 34);
			this.txtRPG5.Name = "txtRPG5";
			this.txtRPG5.Size = new System.Drawing.Size(80, 21);
			this.txtRPG5.TabIndex = 406;
			// 
			// btnRPG5
			// 
			this.btnRPG5.Location = new System.Drawing.Point(366, 33);
			this.btnRPG5.Name = "btnRPG5";
			this.btnRPG5.Size = new System.Drawing.Size(35, 21);
			this.btnRPG5.TabIndex = 405;
			this.btnRPG5.Text = "+g5";
			this.btnRPG5.UseVisualStyleBackColor = true;
			this.btnRPG5.Click += new System.EventHandler(this.btnRPG5_Click);
			// 
			// txtRPG6
			// 
			this.txtRPG6.Location = new System.Drawing.Point(404, 14);
			this.txtRPG6.Name = "txtRPG6";
			this.txtRPG6.Size = new System.Drawing.Size(80, 21);
			this.txtRPG6.TabIndex = 404;
			// 
			// btnRPG6
			// 
			this.btnRPG6.Location = new System.Drawing.Point(366, 13);
			this.btnRPG6.Name = "btnRPG6";
			this.btnRPG6.Size = new System.Drawing.Size(35, 21);
			this.btnRPG6.TabIndex = 403;
			this.btnRPG6.Text = "+g6";
			this.btnRPG6.UseVisualStyleBackColor = true;
			this.btnRPG6.Click += new System.EventHandler(this.btnRPG6_Click);
			// 
			// txtRMG1
			// 
			this.txtRMG1.Location = new System.Drawing.Point(284, 114);
			this.txtRMG1.Name = "txtRMG1";
			this.txtRMG1.Size = new System.Drawing.Size(80, 21);
			this.txtRMG1.TabIndex = 402;
			// 
			// btnRMG1
			// 
			this.btnRMG1.Location = new System.Drawing.Point(246, 114);
			this.btnRMG1.Name = "btnRMG1";
			this.btnRMG1.Size = new System.Drawing.Size(35, 21);
			this.btnRMG1.TabIndex = 401;
			this.btnRMG1.Text = "-g1";
			this.btnRMG1.UseVisualStyleBackColor = true;
			this.btnRMG1.Click += new System.EventHandler(this.btnRMG1_Click);
			// 
			// txtRMG2
			// 
			this.txtRMG2.Location = new System.Drawing.Point(284, 94);
			this.txtRMG2.Name = "txtRMG2";
			this.txtRMG2.Size = new System.Drawing.Size(80, 21);
			this.txtRMG2.TabIndex = 400;
			// 
			// btnRMG2
			// 
			this.btnRMG2.Location = new System.Drawing.Point(246, 94);
			this.btnRMG2.Name = "btnRMG2";
			this.btnRMG2.Size = new System.Drawing.Size(35, 21);
			this.btnRMG2.TabIndex = 399;
			this.btnRMG2.Text = "-g2";
			this.btnRMG2.UseVisualStyleBackColor = true;
			this.btnRMG2.Click += new System.EventHandler(this.btnRMG2_Click);
			// 
			// txtRMG3
			// 
			this.txtRMG3.Location = new System.Drawing.Point(284, 74);
			this.txtRMG3.Name = "txtRMG3";
			this.txtRMG3.Size = new System.Drawing.Size(80, 21);
			this.txtRMG3.TabIndex = 398;
			// 
			// btnRMG3
			// 
			this.btnRMG3.Location = new System.Drawing.Point(246, 74);
			this.btnRMG3.Name = "btnRMG3";
			this.btnRMG3.Size = new System.Drawing.Size(35, 21);
			this.btnRMG3.TabIndex = 397;
			this.btnRMG3.Text = "-g3";
			this.btnRMG3.UseVisualStyleBackColor = true;
			this.btnRMG3.Click += new System.EventHandler(this.btnRMG3_Click);
			// 
			// txtRMG4
			// 
			this.txtRMG4.Location = new System.Drawing.Point(284, 54);
			this.txtRMG4.Name = "txtRMG4";
			this.txtRMG4.Size = new System.Drawing.Size(80, 21);
			this.txtRMG4.TabIndex = 396;
			// 
			// btnRMG4
			// 
			this.btnRMG4.Location = new System.Drawing.Point(246, 54);
			this.btnRMG4.Name = "btnRMG4";
			this.btnRMG4.Size = new System.Drawing.Size(35, 21);
			this.btnRMG4.TabIndex = 395;
			this.btnRMG4.Text = "-g4";
			this.btnRMG4.UseVisualStyleBackColor = true;
			this.btnRMG4.Click += new System.EventHandler(this.btnRMG4_Click);
			// 
			// txtRMG5
			// 
			this.txtRMG5.Location = new System.Drawing.Point(284, 34);
			this.txtRMG5.Name = "txtRMG5";
			this.txtRMG5.Size = new System.Drawing.Size(80, 21);
			this.txtRMG5.TabIndex = 394;
			// 
			// btnRMG5
			// 
			this.btnRMG5.Location = new System.Drawing.Point(246, 34);
			this.btnRMG5.Name = "btnRMG5";
			this.btnRMG5.Size = new System.Drawing.Size(35, 21);
			this.btnRMG5.TabIndex = 393;
			this.btnRMG5.Text = "-g5";
			this.btnRMG5.UseVisualStyleBackColor = true;
			this.btnRMG5.Click += new System.EventHandler(this.btnRMG5_Click);
			// 
			// txtRMG6
			// 
			this.txtRMG6.Location = new System.Drawing.Point(284, 14);
			this.txtRMG6.Name = "txtRMG6";
			this.txtRMG6.Size = new System.Drawing.Size(80, 21);
			this.txtRMG6.TabIndex = 392;
			// 
			// btnRMG6
			// 
			this.btnRMG6.Location = new System.Drawing.Point(246, 14);
			this.btnRMG6.Name = "btnRMG6";
			this.btnRMG6.Size = new System.Drawing.Size(35, 21);
			this.btnRMG6.TabIndex = 391;
			this.btnRMG6.Text = "-g6";
			this.btnRMG6.UseVisualStyleBackColor = true;
			this.btnRMG6.Click += new System.EventHandler(this.btnRMG6_Click);
			// 
			// txtLPG1
			// 
			this.txtLPG1.Location = new System.Drawing.Point(160, 114);
			this.txtLPG1.Name = "txtLPG1";
			this.txtLPG1.Size = new System.Drawing.Size(80, 21);
			this.txtLPG1.TabIndex = 390;
			// 
			// btnLPG1
			// 
			this.btnLPG1.Location = new System.Drawing.Point(123, 114);
			this.btnLPG1.Name = "btnLPG1";
			this.btnLPG1.Size = new System.Drawing.Size(35, 21);
			this.btnLPG1.TabIndex = 389;
			this.btnLPG1.Text = "+g1";
			this.btnLPG1.UseVisualStyleBackColor = true;
			this.btnLPG1.Click += new System.EventHandler(this.btnLPG1_Click);
			// 
			// txtLPG2
			// 
			this.txtLPG2.Location = new System.Drawing.Point(160, 94);
			this.txtLPG2.Name = "txtLPG2";
			this.txtLPG2.Size = new System.Drawing.Size(80, 21);
			this.txtLPG2.TabIndex = 388;
			// 
			// btnLPG2
			// 
			this.btnLPG2.Location = new System.Drawing.Point(123, 94);
			this.btnLPG2.Name = "btnLPG2";
			this.btnLPG2.Size = new System.Drawing.Size(35, 21);
			this.btnLPG2.TabIndex = 387;
			this.btnLPG2.Text = "+g2";
			this.btnLPG2.UseVisualStyleBackColor = true;
			this.btnLPG2.Click += new System.EventHandler(this.btnLPG2_Click);
			// 
			// txtLPG3
			// 
			this.txtLPG3.Location = new System.Drawing.Point(160, 74);
			this.txtLPG3.Name = "txtLPG3";
			this.txtLPG3.Size = new System.Drawing.Size(80, 21);
			this.txtLPG3.TabIndex = 386;
			// 
			// btnLPG3
			// 
			this.btnLPG3.Location = new System.Drawing.Point(123, 74);
			this.btnLPG3.Name = "btnLPG3";
			this.btnLPG3.Size = new System.Drawing.Size(35, 21);
			this.btnLPG3.TabIndex = 385;
			this.btnLPG3.Text = "+g3";
			this.btnLPG3.UseVisualStyleBackColor = true;
			this.btnLPG3.Click += new System.EventHandler(this.btnLPG3_Click);
			// 
			// txtLPG4
			// 
			this.txtLPG4.Location = new System.Drawing.Point(160, 54);
			this.txtLPG4.Name = "txtLPG4";
			this.txtLPG4.Size = new System.Drawing.Size(80, 21);
			this.txtLPG4.TabIndex = 384;
			// 
			// btnLPG4
			// 
			this.btnLPG4.Location = new System.Drawing.Point(123, 54);
			this.btnLPG4.Name = "btnLPG4";
			this.btnLPG4.Size = new System.Drawing.Size(35, 21);
			this.btnLPG4.TabIndex = 383;
			this.btnLPG4.Text = "+g4";
			this.btnLPG4.UseVisualStyleBackColor = true;
			this.btnLPG4.Click += new System.EventHandler(this.btnLPG4_Click);
			// 
			// txtLPG5
			// 
			this.txtLPG5.Location = new System.Drawing.Point(160, 34);
			this.txtLPG5.Name = "txtLPG5";
			this.txtLPG5.Size = new System.Drawing.Size(80, 21);
			this.txtLPG5.TabIndex = 382;
			// 
			// btnLPG5
			// 
			this.btnLPG5.Location = new System.Drawing.Point(123, 34);
			this.btnLPG5.Name = "btnLPG5";
			this.btnLPG5.Size = new System.Drawing.Size(35, 21);
			this.btnLPG5.TabIndex = 381;
			this.btnLPG5.Text = "+g5";
			this.btnLPG5.UseVisualStyleBackColor = true;
			this.btnLPG5.Click += new System.EventHandler(this.btnLPG5_Click);
			// 
			// txtLPG6
			// 
			this.txtLPG6.Location = new System.Drawing.Point(160, 14);
			this.txtLPG6.Name = "txtLPG6";
			this.txtLPG6.Size = new System.Drawing.Size(80, 21);
			this.txtLPG6.TabIndex = 380;
			// 
			// btnLPG6
			// 
			this.btnLPG6.Location = new System.Drawing.Point(123, 14);
			this.btnLPG6.Name = "btnLPG6";
			this.btnLPG6.Size = new System.Drawing.Size(35, 21);
			this.btnLPG6.TabIndex = 379;
			this.btnLPG6.Text = "+g6";
			this.btnLPG6.UseVisualStyleBackColor = true;
			this.btnLPG6.Click += new System.EventHandler(this.btnLPG6_Click);
			// 
			// txtLMG1
			// 
			this.txtLMG1.Location = new System.Drawing.Point(41, 114);
			this.txtLMG1.Name = "txtLMG1";
			this.txtLMG1.Size = new System.Drawing.Size(80, 21);
			this.txtLMG1.TabIndex = 378;
			// 
			// btnLMG1
			// 
			this.btnLMG1.Location = new System.Drawing.Point(4, 114);
			this.btnLMG1.Name = "btnLMG1";
			this.btnLMG1.Size = new System.Drawing.Size(35, 21);
			this.btnLMG1.TabIndex = 377;
			this.btnLMG1.Text = "-g1";
			this.btnLMG1.UseVisualStyleBackColor = true;
			this.btnLMG1.Click += new System.EventHandler(this.btnLMG1_Click);
			// 
			// txtLMG2
			// 
			this.txtLMG2.Location = new System.Drawing.Point(41, 94);
			this.txtLMG2.Name = "txtLMG2";
			this.txtLMG2.Size = new System.Drawing.Size(80, 21);
			this.txtLMG2.TabIndex = 376;
			// 
			// btnLMG2
			// 
			this.btnLMG2.Location = new System.Drawing.Point(4, 94);
			this.btnLMG2.Name = "btnLMG2";
			this.btnLMG2.Size = new System.Drawing.Size(35, 21);
			this.btnLMG2.TabIndex = 375;
			this.btnLMG2.Text = "-g2";
			this.btnLMG2.UseVisualStyleBackColor = true;
			this.btnLMG2.Click += new System.EventHandler(this.btnLMG2_Click);
			// 
			// txtLMG3
			// 
			this.txtLMG3.Location = new System.Drawing.Point(41, 74);
			this.txtLMG3.Name = "txtLMG3";
			this.txtLMG3.Size = new System.Drawing.Size(80, 21);
			this.txtLMG3.TabIndex = 374;
			// 
			// btnLMG3
			// 
			this.btnLMG3.Location = new System.Drawing.Point(4, 74);
			this.btnLMG3.Name = "btnLMG3";
			this.btnLMG3.Size = new System.Drawing.Size(35, 21);
			this.btnLMG3.TabIndex = 373;
			this.btnLMG3.Text = "-g3";
			this.btnLMG3.UseVisualStyleBackColor = true;
			this.btnLMG3.Click += new System.EventHandler(this.btnLMG3_Click);
			// 
			// txtLMG4
			// 
			this.txtLMG4.Location = new System.Drawing.Point(41, 54);
			this.txtLMG4.Name = "txtLMG4";
			this.txtLMG4.Size = new System.Drawing.Size(80, 21);
			this.txtLMG4.TabIndex = 372;
			// 
			// btnLMG4
			// 
			this.btnLMG4.Location = new System.Drawing.Point(4, 54);
			this.btnLMG4.Name = "btnLMG4";
			this.btnLMG4.Size = new System.Drawing.Size(35, 21);
			this.btnLMG4.TabIndex = 371;
			this.btnLMG4.Text = "-g4";
			this.btnLMG4.UseVisualStyleBackColor = true;
			this.btnLMG4.Click += new System.EventHandler(this.btnLMG4_Click);
			// 
			// txtLMG5
			// 
			this.txtLMG5.Location = new System.Drawing.Point(41, 34);
			this.txtLMG5.Name = "txtLMG5";
			this.txtLMG5.Size = new System.Drawing.Size(80, 21);
			this.txtLMG5.TabIndex = 370;
			// 
			// btnLMG5
			// 
			this.btnLMG5.Location = new System.Drawing.Point(4, 34);
			this.btnLMG5.Name = "btnLMG5";
			this.btnLMG5.Size = new System.Drawing.Size(35, 21);
			this.btnLMG5.TabIndex = 369;
			this.btnLMG5.Text = "-g5";
			this.btnLMG5.UseVisualStyleBackColor = true;
			this.btnLMG5.Click += new System.EventHandler(this.btnLMG5_Click);
			// 
			// txtLMG6
			// 
			this.txtLMG6.Location = new System.Drawing.Point(41, 14);
			this.txtLMG6.Name = "txtLMG6";
			this.txtLMG6.Size = new System.Drawing.Size(80, 21);
			this.txtLMG6.TabIndex = 368;
			// 
			// btnLMG6
			// 
			this.btnLMG6.Location = new System.Drawing.Point(4, 14);
			this.btnLMG6.Name = "btnLMG6";
			this.btnLMG6.Size = new System.Drawing.Size(35, 21);
			this.btnLMG6.TabIndex = 367;
			this.btnLMG6.Text = "-g6";
			this.btnLMG6.UseVisualStyleBackColor = true;
			this.btnLMG6.Click += new System.EventHandler(this.btnLMG6_Click);
			// 
			// btnRead
			// 
			this.btnRead.Location = new System.Drawing.Point(130, 6);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(67, 27);
			this.btnRead.TabIndex = 415;
			this.btnRead.Text = "Read";
			this.btnRead.UseVisualStyleBackColor = true;
			this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Gulim", 8F);
			this.label10.Location = new System.Drawing.Point(7, 39);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(131, 11);
			this.label10.TabIndex = 418;
			this.label10.Text = "Computer 6차 보정 각도";
			// 
			// txtLComputerAngle6
			// 
			this.txtLComputerAngle6.Location = new System.Drawing.Point(152, 34);
			this.txtLComputerAngle6.Name = "txtLComputerAngle6";
			this.txtLComputerAngle6.Size = new System.Drawing.Size(80, 21);
			this.txtLComputerAngle6.TabIndex = 417;
			// 
			// txtRComputerAngle6
			// 
			this.txtRComputerAngle6.Location = new System.Drawing.Point(257, 34);
			this.txtRComputerAngle6.Name = "txtRComputerAngle6";
			this.txtRComputerAngle6.Size = new System.Drawing.Size(80, 21);
			this.txtRComputerAngle6.TabIndex = 416;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Gulim", 8F);
			this.label11.Location = new System.Drawing.Point(7, 38);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(79, 11);
			this.label11.TabIndex = 421;
			this.label11.Text = "기준 이동 각도";
			// 
			// txtLShiftAngle
			// 
			this.txtLShiftAngle.Location = new System.Drawing.Point(152, 34);
			this.txtLShiftAngle.Name = "txtLShiftAngle";
			this.txtLShiftAngle.Size = new System.Drawing.Size(80, 21);
			this.txtLShiftAngle.TabIndex = 420;
			// 
			// txtRShiftAngle
			// 
			this.txtRShiftAngle.Location = new System.Drawing.Point(257, 34);
			this.txtRShiftAngle.Name = "txtRShiftAngle";
			this.txtRShiftAngle.Size = new System.Drawing.Size(80, 21);
			this.txtRShiftAngle.TabIndex = 419;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label12.Location = new System.Drawing.Point(240, 85);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(14, 12);
			this.label12.TabIndex = 423;
			this.label12.Text = "R";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label13.Location = new System.Drawing.Point(137, 85);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(13, 12);
			this.label13.TabIndex = 422;
			this.label13.Text = "L";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(208, 168);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(46, 12);
			this.label14.TabIndex = 428;
			this.label14.Text = "~Taget";
			this.label14.Visible = false;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Gulim", 8F);
			this.label18.Location = new System.Drawing.Point(7, 170);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(109, 11);
			this.label18.TabIndex = 426;
			this.label18.Text = "JIG Lense Focus ~";
			this.label18.Visible = false;
			// 
			// txtLEDFocus
			// 
			this.txtLEDFocus.Location = new System.Drawing.Point(152, 166);
			this.txtLEDFocus.Name = "txtLEDFocus";
			this.txtLEDFocus.Size = new System.Drawing.Size(80, 21);
			this.txtLEDFocus.TabIndex = 425;
			this.txtLEDFocus.Visible = false;
			// 
			// txtTarget
			// 
			this.txtTarget.Location = new System.Drawing.Point(257, 166);
			this.txtTarget.Name = "txtTarget";
			this.txtTarget.Size = new System.Drawing.Size(80, 21);
			this.txtTarget.TabIndex = 424;
			this.txtTarget.Text = "530";
			this.txtTarget.Visible = false;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Gulim", 8F);
			this.label19.Location = new System.Drawing.Point(7, 190);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(113, 11);
			this.label19.TabIndex = 431;
			this.label19.Text = "JIG Focus 보정 각도";
			this.label19.Visible = false;
			// 
			// txtLFocusAngleCom
			// 
			this.txtLFocusAngleCom.Location = new System.Drawing.Point(152, 186);
			this.txtLFocusAngleCom.Name = "txtLFocusAngleCom";
			this.txtLFocusAngleCom.Size = new System.Drawing.Size(80, 21);
			this.txtLFocusAngleCom.TabIndex = 430;
			this.txtLFocusAngleCom.Visible = false;
			// 
			// txtRFocusAngleCom
			// 
			this.txtRFocusAngleCom.Location = new System.Drawing.Point(257, 186);
			this.txtRFocusAngleCom.Name = "txtRFocusAngleCom";
			this.txtRFocusAngleCom.Size = new System.Drawing.Size(80, 21);
			this.txtRFocusAngleCom.TabIndex = 429;
			this.txtRFocusAngleCom.Visible = false;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(241, 190);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(13, 12);
			this.label20.TabIndex = 433;
			this.label20.Text = "R";
			this.label20.Visible = false;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(137, 190);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(12, 12);
			this.label21.TabIndex = 432;
			this.label21.Text = "L";
			this.label21.Visible = false;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(241, 18);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(13, 12);
			this.label22.TabIndex = 435;
			this.label22.Text = "R";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(137, 18);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(12, 12);
			this.label23.TabIndex = 434;
			this.label23.Text = "L";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(241, 38);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(13, 12);
			this.label24.TabIndex = 437;
			this.label24.Text = "R";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(137, 38);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(12, 12);
			this.label25.TabIndex = 436;
			this.label25.Text = "L";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(241, 37);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(13, 12);
			this.label26.TabIndex = 439;
			this.label26.Text = "R";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(137, 38);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(12, 12);
			this.label27.TabIndex = 438;
			this.label27.Text = "L";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(241, 210);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(13, 12);
			this.label8.TabIndex = 444;
			this.label8.Text = "R";
			this.label8.Visible = false;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(137, 210);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(12, 12);
			this.label9.TabIndex = 443;
			this.label9.Text = "L";
			this.label9.Visible = false;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Gulim", 8F);
			this.label28.Location = new System.Drawing.Point(7, 210);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(113, 11);
			this.label28.TabIndex = 442;
			this.label28.Text = "JIG Focus 이동 각도";
			this.label28.Visible = false;
			// 
			// txtLFocusAngleShift
			// 
			this.txtLFocusAngleShift.Location = new System.Drawing.Point(152, 206);
			this.txtLFocusAngleShift.Name = "txtLFocusAngleShift";
			this.txtLFocusAngleShift.Size = new System.Drawing.Size(80, 21);
			this.txtLFocusAngleShift.TabIndex = 441;
			this.txtLFocusAngleShift.Visible = false;
			// 
			// txtRFocusAngleShift
			// 
			this.txtRFocusAngleShift.Location = new System.Drawing.Point(257, 206);
			this.txtRFocusAngleShift.Name = "txtRFocusAngleShift";
			this.txtRFocusAngleShift.Size = new System.Drawing.Size(80, 21);
			this.txtRFocusAngleShift.TabIndex = 440;
			this.txtRFocusAngleShift.Visible = false;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.txtRPG1);
			this.groupBox5.Controls.Add(this.btnRPG1);
			this.groupBox5.Controls.Add(this.txtRPG2);
			this.groupBox5.Controls.Add(this.btnRPG2);
			this.groupBox5.Controls.Add(this.txtRPG3);
			this.groupBox5.Controls.Add(this.btnRPG3);
			this.groupBox5.Controls.Add(this.txtRPG4);
			this.groupBox5.Controls.Add(this.btnRPG4);
			this.groupBox5.Controls.Add(this.txtRPG5);
			this.groupBox5.Controls.Add(this.btnRPG5);
			this.groupBox5.Controls.Add(this.txtRPG6);
			this.groupBox5.Controls.Add(this.btnRPG6);
			this.groupBox5.Controls.Add(this.txtRMG1);
			this.groupBox5.Controls.Add(this.btnRMG1);
			this.groupBox5.Controls.Add(this.txtRMG2);
			this.groupBox5.Controls.Add(this.btnRMG2);
			this.groupBox5.Controls.Add(this.txtRMG3);
			this.groupBox5.Controls.Add(this.btnRMG3);
			this.groupBox5.Controls.Add(this.txtRMG4);
			this.groupBox5.Controls.Add(this.btnRMG4);
			this.groupBox5.Controls.Add(this.txtRMG5);
			this.groupBox5.Controls.Add(this.btnRMG5);
			this.groupBox5.Controls.Add(this.txtRMG6);
			this.groupBox5.Controls.Add(this.btnRMG6);
			this.groupBox5.Controls.Add(this.txtLPG1);
			this.groupBox5.Controls.Add(this.btnLPG1);
			this.groupBox5.Controls.Add(this.txtLPG2);
			this.groupBox5.Controls.Add(this.btnLPG2);
			this.groupBox5.Controls.Add(this.txtLPG3);
			this.groupBox5.Controls.Add(this.btnLPG3);
			this.groupBox5.Controls.Add(this.txtLPG4);
			this.groupBox5.Controls.Add(this.btnLPG4);
			this.groupBox5.Controls.Add(this.txtLPG5);
			this.groupBox5.Controls.Add(this.btnLPG5);
			this.groupBox5.Controls.Add(this.txtLPG6);
			this.groupBox5.Controls.Add(this.btnLPG6);
			this.groupBox5.Controls.Add(this.txtLMG1);
			this.groupBox5.Controls.Add(this.btnLMG1);
			this.groupBox5.Controls.Add(this.txtLMG2);
			this.groupBox5.Controls.Add(this.btnLMG2);
			this.groupBox5.Controls.Add(this.txtLMG3);
			this.groupBox5.Controls.Add(this.btnLMG3);
			this.groupBox5.Controls.Add(this.txtLMG4);
			this.groupBox5.Controls.Add(this.btnLMG4);
			this.groupBox5.Controls.Add(this.txtLMG5);
			this.groupBox5.Controls.Add(this.btnLMG5);
			this.groupBox5.Controls.Add(this.txtLMG6);
			this.groupBox5.Controls.Add(this.btnLMG6);
			this.groupBox5.Location = new System.Drawing.Point(268, 731);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(492, 143);
			this.groupBox5.TabIndex = 445;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "6차 왜곡 계수";
			// 
			// groupBox6
			// 
			this.groupBox6.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox6.Controls.Add(this.label39);
			this.groupBox6.Controls.Add(this.label40);
			this.groupBox6.Controls.Add(this.label41);
			this.groupBox6.Controls.Add(this.txtXF_Length);
			this.groupBox6.Controls.Add(this.txtYF_Length);
			this.groupBox6.Controls.Add(this.label33);
			this.groupBox6.Controls.Add(this.label34);
			this.groupBox6.Controls.Add(this.label35);
			this.groupBox6.Controls.Add(this.txtLFA_Shift);
			this.groupBox6.Controls.Add(this.txtRFA_Shift);
			this.groupBox6.Controls.Add(this.label36);
			this.groupBox6.Controls.Add(this.label37);
			this.groupBox6.Controls.Add(this.label38);
			this.groupBox6.Controls.Add(this.txtLFA);
			this.groupBox6.Controls.Add(this.txtRFA);
			this.groupBox6.Controls.Add(this.label30);
			this.groupBox6.Controls.Add(this.label15);
			this.groupBox6.Controls.Add(this.label31);
			this.groupBox6.Controls.Add(this.label32);
			this.groupBox6.Controls.Add(this.label8);
			this.groupBox6.Controls.Add(this.txtX_Length_Shift_Computer);
			this.groupBox6.Controls.Add(this.label16);
			this.groupBox6.Controls.Add(this.txtY_Length_Shift_Computer);
			this.groupBox6.Controls.Add(this.label9);
			this.groupBox6.Controls.Add(this.label29);
			this.groupBox6.Controls.Add(this.label28);
			this.groupBox6.Controls.Add(this.txtLAfterShiftAngle);
			this.groupBox6.Controls.Add(this.txtRAfterShiftAngle);
			this.groupBox6.Controls.Add(this.txtLFocusAngleShift);
			this.groupBox6.Controls.Add(this.txtRFocusAngleShift);
			this.groupBox6.Controls.Add(this.label24);
			this.groupBox6.Controls.Add(this.label20);
			this.groupBox6.Controls.Add(this.label25);
			this.groupBox6.Controls.Add(this.label21);
			this.groupBox6.Controls.Add(this.label22);
			this.groupBox6.Controls.Add(this.label19);
			this.groupBox6.Controls.Add(this.label23);
			this.groupBox6.Controls.Add(this.txtLFocusAngleCom);
			this.groupBox6.Controls.Add(this.txtRFocusAngleCom);
			this.groupBox6.Controls.Add(this.label14);
			this.groupBox6.Controls.Add(this.label18);
			this.groupBox6.Controls.Add(this.txtLEDFocus);
			this.groupBox6.Controls.Add(this.label10);
			this.groupBox6.Controls.Add(this.txtTarget);
			this.groupBox6.Controls.Add(this.txtLComputerAngle6);
			this.groupBox6.Controls.Add(this.label2);
			this.groupBox6.Controls.Add(this.txtRComputerAngle6);
			this.groupBox6.Controls.Add(this.txtRComputerAngle);
			this.groupBox6.Controls.Add(this.txtLComputerAngle);
			this.groupBox6.Location = new System.Drawing.Point(9, 268);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(349, 231);
			this.groupBox6.TabIndex = 446;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Computer Calculation";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label39.Location = new System.Drawing.Point(240, 145);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(14, 12);
			this.label39.TabIndex = 459;
			this.label39.Text = "Y";
			this.label39.Visible = false;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label40.Location = new System.Drawing.Point(135, 145);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(14, 12);
			this.label40.TabIndex = 458;
			this.label40.Text = "X";
			this.label40.Visible = false;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label41.Location = new System.Drawing.Point(7, 146);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(120, 12);
			this.label41.TabIndex = 457;
			this.label41.Text = "Focus 보정된 좌표";
			this.label41.Visible = false;
			// 
			// txtXF_Length
			// 
			this.txtXF_Length.Location = new System.Drawing.Point(152, 141);
			this.txtXF_Length.Name = "txtXF_Length";
			this.txtXF_Length.Size = new System.Drawing.Size(80, 21);
			this.txtXF_Length.TabIndex = 456;
			this.txtXF_Length.Visible = false;
			// 
			// txtYF_Length
			// 
			this.txtYF_Length.Location = new System.Drawing.Point(257, 141);
			this.txtYF_Length.Name = "txtYF_Length";
			this.txtYF_Length.Size = new System.Drawing.Size(80, 21);
			this.txtYF_Length.TabIndex = 455;
			this.txtYF_Length.Visible = false;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label33.Location = new System.Drawing.Point(240, 123);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(14, 12);
			this.label33.TabIndex = 454;
			this.label33.Text = "R";
			this.label33.Visible = false;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(137, 104);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(12, 12);
			this.label34.TabIndex = 453;
			this.label34.Text = "L";
			this.label34.Visible = false;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Font = new System.Drawing.Font("Gulim", 8F);
			this.label35.Location = new System.Drawing.Point(7, 104);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(92, 11);
			this.label35.TabIndex = 452;
			this.label35.Text = "Focus 이동 각도";
			this.label35.Visible = false;
			// 
			// txtLFA_Shift
			// 
			this.txtLFA_Shift.Location = new System.Drawing.Point(152, 100);
			this.txtLFA_Shift.Name = "txtLFA_Shift";
			this.txtLFA_Shift.Size = new System.Drawing.Size(80, 21);
			this.txtLFA_Shift.TabIndex = 451;
			this.txtLFA_Shift.Visible = false;
			// 
			// txtRFA_Shift
			// 
			this.txtRFA_Shift.Location = new System.Drawing.Point(257, 100);
			this.txtRFA_Shift.Name = "txtRFA_Shift";
			this.txtRFA_Shift.Size = new System.Drawing.Size(80, 21);
			this.txtRFA_Shift.TabIndex = 450;
			this.txtRFA_Shift.Visible = false;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(241, 107);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(13, 12);
			this.label36.TabIndex = 449;
			this.label36.Text = "R";
			this.label36.Visible = false;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label37.Location = new System.Drawing.Point(136, 124);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(13, 12);
			this.label37.TabIndex = 448;
			this.label37.Text = "L";
			this.label37.Visible = false;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label38.Location = new System.Drawing.Point(7, 124);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(120, 12);
			this.label38.TabIndex = 447;
			this.label38.Text = "Focus 보정된 각도";
			this.label38.Visible = false;
			// 
			// txtLFA
			// 
			this.txtLFA.Location = new System.Drawing.Point(152, 120);
			this.txtLFA.Name = "txtLFA";
			this.txtLFA.Size = new System.Drawing.Size(80, 21);
			this.txtLFA.TabIndex = 446;
			this.txtLFA.Visible = false;
			// 
			// txtRFA
			// 
			this.txtRFA.Location = new System.Drawing.Point(257, 120);
			this.txtRFA.Name = "txtRFA";
			this.txtRFA.Size = new System.Drawing.Size(80, 21);
			this.txtRFA.TabIndex = 445;
			this.txtRFA.Visible = false;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(241, 79);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(13, 12);
			this.label30.TabIndex = 444;
			this.label30.Text = "Y";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(241, 57);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(13, 12);
			this.label15.TabIndex = 444;
			this.label15.Text = "R";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(137, 78);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(13, 12);
			this.label31.TabIndex = 443;
			this.label31.Text = "X";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label32.Location = new System.Drawing.Point(7, 80);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(93, 12);
			this.label32.TabIndex = 442;
			this.label32.Text = "기준 이동 좌표";
			// 
			// txtX_Length_Shift_Computer
			// 
			this.txtX_Length_Shift_Computer.Location = new System.Drawing.Point(152, 75);
			this.txtX_Length_Shift_Computer.Name = "txtX_Length_Shift_Computer";
			this.txtX_Length_Shift_Computer.Size = new System.Drawing.Size(80, 21);
			this.txtX_Length_Shift_Computer.TabIndex = 441;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(137, 58);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(12, 12);
			this.label16.TabIndex = 443;
			this.label16.Text = "L";
			// 
			// txtY_Length_Shift_Computer
			// 
			this.txtY_Length_Shift_Computer.Location = new System.Drawing.Point(257, 75);
			this.txtY_Length_Shift_Computer.Name = "txtY_Length_Shift_Computer";
			this.txtY_Length_Shift_Computer.Size = new System.Drawing.Size(80, 21);
			this.txtY_Length_Shift_Computer.TabIndex = 440;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.label29.Location = new System.Drawing.Point(7, 58);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(111, 12);
			this.label29.TabIndex = 442;
			this.label29.Text = "기준 이동 적용 후";
			// 
			// txtLAfterShiftAngle
			// 
			this.txtLAfterShiftAngle.Location = new System.Drawing.Point(152, 54);
			this.txtLAfterShiftAngle.Name = "txtLAfterShiftAngle";
			this.txtLAfterShiftAngle.Size = new System.Drawing.Size(80, 21);
			this.txtLAfterShiftAngle.TabIndex = 441;
			// 
			// txtRAfterShiftAngle
			// 
			this.txtRAfterShiftAngle.Location = new System.Drawing.Point(257, 54);
			this.txtRAfterShiftAngle.Name = "txtRAfterShiftAngle";
			this.txtRAfterShiftAngle.Size = new System.Drawing.Size(80, 21);
			this.txtRAfterShiftAngle.TabIndex = 440;
			// 
			// btnHSize
			// 
			this.btnHSize.Location = new System.Drawing.Point(9, 17);
			this.btnHSize.Name = "btnHSize";
			this.btnHSize.Size = new System.Drawing.Size(90, 21);
			this.btnHSize.TabIndex = 283;
			this.btnHSize.Text = "가로 사이즈";
			this.btnHSize.UseVisualStyleBackColor = true;
			this.btnHSize.Click += new System.EventHandler(this.btnHSize_Click);
			// 
			// btnVSize
			// 
			this.btnVSize.Location = new System.Drawing.Point(9, 38);
			this.btnVSize.Name = "btnVSize";
			this.btnVSize.Size = new System.Drawing.Size(90, 21);
			this.btnVSize.TabIndex = 284;
			this.btnVSize.Text = "세로 사이즈";
			this.btnVSize.UseVisualStyleBackColor = true;
			this.btnVSize.Click += new System.EventHandler(this.btnVSize_Click);
			// 
			// btnLSpace
			// 
			this.btnLSpace.Location = new System.Drawing.Point(10, 60);
			this.btnLSpace.Name = "btnLSpace";
			this.btnLSpace.Size = new System.Drawing.Size(90, 21);
			this.btnLSpace.TabIndex = 289;
			this.btnLSpace.Text = "왼쪽 여백";
			this.btnLSpace.UseVisualStyleBackColor = true;
			this.btnLSpace.Click += new System.EventHandler(this.btnLSpace_Click);
			// 
			// btnRSpace
			// 
			this.btnRSpace.Location = new System.Drawing.Point(10, 81);
			this.btnRSpace.Name = "btnRSpace";
			this.btnRSpace.Size = new System.Drawing.Size(90, 21);
			this.btnRSpace.TabIndex = 291;
			this.btnRSpace.Text = "오른쪽 여백";
			this.btnRSpace.UseVisualStyleBackColor = true;
			this.btnRSpace.Click += new System.EventHandler(this.btnRSpace_Click);
			// 
			// btnBSpace
			// 
			this.btnBSpace.Location = new System.Drawing.Point(10, 102);
			this.btnBSpace.Name = "btnBSpace";
			this.btnBSpace.Size = new System.Drawing.Size(90, 21);
			this.btnBSpace.TabIndex = 293;
			this.btnBSpace.Text = "아래쪽 여백";
			this.btnBSpace.UseVisualStyleBackColor = true;
			this.btnBSpace.Click += new System.EventHandler(this.btnBSpace_Click);
			// 
			// txtHSize
			// 
			this.txtHSize.Location = new System.Drawing.Point(105, 17);
			this.txtHSize.Name = "txtHSize";
			this.txtHSize.Size = new System.Drawing.Size(60, 21);
			this.txtHSize.TabIndex = 286;
			// 
			// txtVSize
			// 
			this.txtVSize.Location = new System.Drawing.Point(105, 38);
			this.txtVSize.Name = "txtVSize";
			this.txtVSize.Size = new System.Drawing.Size(60, 21);
			this.txtVSize.TabIndex = 287;
			// 
			// txtLSpace
			// 
			this.txtLSpace.Location = new System.Drawing.Point(105, 61);
			this.txtLSpace.Name = "txtLSpace";
			this.txtLSpace.Size = new System.Drawing.Size(40, 21);
			this.txtLSpace.TabIndex = 290;
			// 
			// txtRSpace
			// 
			this.txtRSpace.Location = new System.Drawing.Point(105, 82);
			this.txtRSpace.Name = "txtRSpace";
			this.txtRSpace.Size = new System.Drawing.Size(40, 21);
			this.txtRSpace.TabIndex = 292;
			// 
			// txtBSpace
			// 
			this.txtBSpace.Location = new System.Drawing.Point(105, 103);
			this.txtBSpace.Name = "txtBSpace";
			this.txtBSpace.Size = new System.Drawing.Size(40, 21);
			this.txtBSpace.TabIndex = 294;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.txtTSpace);
			this.groupBox7.Controls.Add(this.txtBSpace);
			this.groupBox7.Controls.Add(this.btnTSpace);
			this.groupBox7.Controls.Add(this.txtRSpace);
			this.groupBox7.Controls.Add(this.txtLSpace);
			this.groupBox7.Controls.Add(this.txtVSize);
			this.groupBox7.Controls.Add(this.txtHSize);
			this.groupBox7.Controls.Add(this.btnBSpace);
			this.groupBox7.Controls.Add(this.btnRSpace);
			this.groupBox7.Controls.Add(this.btnLSpace);
			this.groupBox7.Controls.Add(this.btnVSize);
			this.groupBox7.Controls.Add(this.btnHSize);
			this.groupBox7.Location = new System.Drawing.Point(9, 711);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(175, 156);
			this.groupBox7.TabIndex = 447;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Frame Information";
			this.groupBox7.Visible = false;
			// 
			// txtTSpace
			// 
			this.txtTSpace.Location = new System.Drawing.Point(105, 124);
			this.txtTSpace.Name = "txtTSpace";
			this.txtTSpace.Size = new System.Drawing.Size(40, 21);
			this.txtTSpace.TabIndex = 449;
			// 
			// btnTSpace
			// 
			this.btnTSpace.Location = new System.Drawing.Point(10, 123);
			this.btnTSpace.Name = "btnTSpace";
			this.btnTSpace.Size = new System.Drawing.Size(90, 21);
			this.btnTSpace.TabIndex = 448;
			this.btnTSpace.Text = "위 + 영역";
			this.btnTSpace.UseVisualStyleBackColor = true;
			this.btnTSpace.Click += new System.EventHandler(this.btnTSpace_Click);
			// 
			// groupBox8
			// 
			this.groupBox8.BackColor = System.Drawing.SystemColors.Control;
			this.groupBox8.Controls.Add(this.btnDegreeStart);
			this.groupBox8.Controls.Add(this.label52);
			this.groupBox8.Controls.Add(this.label53);
			this.groupBox8.Controls.Add(this.label54);
			this.groupBox8.Controls.Add(this.txtLShiftPixel);
			this.groupBox8.Controls.Add(this.txtRShiftPixel);
			this.groupBox8.Controls.Add(this.label42);
			this.groupBox8.Controls.Add(this.label43);
			this.groupBox8.Controls.Add(this.label44);
			this.groupBox8.Controls.Add(this.txtLMicomFA_Shift);
			this.groupBox8.Controls.Add(this.txtRMicomFA_Shift);
			this.groupBox8.Controls.Add(this.label26);
			this.groupBox8.Controls.Add(this.label27);
			this.groupBox8.Controls.Add(this.label12);
			this.groupBox8.Controls.Add(this.label13);
			this.groupBox8.Controls.Add(this.label11);
			this.groupBox8.Controls.Add(this.txtLShiftAngle);
			this.groupBox8.Controls.Add(this.txtRShiftAngle);
			this.groupBox8.Controls.Add(this.label7);
			this.groupBox8.Controls.Add(this.label4);
			this.groupBox8.Controls.Add(this.label3);
			this.groupBox8.Controls.Add(this.txtX_Length);
			this.groupBox8.Controls.Add(this.txtY_Length);
			this.groupBox8.Controls.Add(this.label1);
			this.groupBox8.Controls.Add(this.txtLMicomAngle);
			this.groupBox8.Controls.Add(this.txtRMicomAngle);
			this.groupBox8.Location = new System.Drawing.Point(9, 137);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(349, 125);
			this.groupBox8.TabIndex = 448;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Micom Out";
			// 
			// btnDegreeStart
			// 
			this.btnDegreeStart.Location = new System.Drawing.Point(96, 17);
			this.btnDegreeStart.Margin = new System.Windows.Forms.Padding(1);
			this.btnDegreeStart.Name = "btnDegreeStart";
			this.btnDegreeStart.Size = new System.Drawing.Size(42, 99);
			this.btnDegreeStart.TabIndex = 456;
			this.btnDegreeStart.Text = "각도\r\n\r\n좌표\r\n\r\n시작";
			this.btnDegreeStart.UseVisualStyleBackColor = true;
			this.btnDegreeStart.Click += new System.EventHandler(this.btnDegreeStart_Click);
			// 
			// label52
			// 
			this.label52.AutoSize = true;
			this.label52.Location = new System.Drawing.Point(241, 16);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(13, 12);
			this.label52.TabIndex = 449;
			this.label52.Text = "R";
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Location = new System.Drawing.Point(137, 17);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(12, 12);
			this.label53.TabIndex = 448;
			this.label53.Text = "L";
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Font = new System.Drawing.Font("Gulim", 8F);
			this.label54.Location = new System.Drawing.Point(7, 17);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(79, 11);
			this.label54.TabIndex = 447;
			this.label54.Text = "기준 이동 픽셀";
			// 
			// txtLShiftPixel
			// 
			this.txtLShiftPixel.Location = new System.Drawing.Point(152, 13);
			this.txtLShiftPixel.Name = "txtLShiftPixel";
			this.txtLShiftPixel.Size = new System.Drawing.Size(80, 21);
			this.txtLShiftPixel.TabIndex = 446;
			// 
			// txtRShiftPixel
			// 
			this.txtRShiftPixel.Location = new System.Drawing.Point(257, 13);
			this.txtRShiftPixel.Name = "txtRShiftPixel";
			this.txtRShiftPixel.Size = new System.Drawing.Size(80, 21);
			this.txtRShiftPixel.TabIndex = 445;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Location = new System.Drawing.Point(241, 59);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(13, 12);
			this.label42.TabIndex = 444;
			this.label42.Text = "R";
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Location = new System.Drawing.Point(137, 60);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(12, 12);
			this.label43.TabIndex = 443;
			this.label43.Text = "L";
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.Font = new System.Drawing.Font("Gulim", 8F);
			this.label44.Location = new System.Drawing.Point(7, 60);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(92, 11);
			this.label44.TabIndex = 442;
			this.label44.Text = "Focus 이동 각도";
			// 
			// txtLMicomFA_Shift
			// 
			this.txtLMicomFA_Shift.Location = new System.Drawing.Point(152, 56);
			this.txtLMicomFA_Shift.Name = "txtLMicomFA_Shift";
			this.txtLMicomFA_Shift.Size = new System.Drawing.Size(80, 21);
			this.txtLMicomFA_Shift.TabIndex = 441;
			// 
			// txtRMicomFA_Shift
			// 
			this.txtRMicomFA_Shift.Location = new System.Drawing.Point(257, 56);
			this.txtRMicomFA_Shift.Name = "txtRMicomFA_Shift";
			this.txtRMicomFA_Shift.Size = new System.Drawing.Size(80, 21);
			this.txtRMicomFA_Shift.TabIndex = 440;
			// 
			// txtLEDFocusDistance
			// 
			this.txtLEDFocusDistance.Location = new System.Drawing.Point(112, 37);
			this.txtLEDFocusDistance.Name = "txtLEDFocusDistance";
			this.txtLEDFocusDistance.Size = new System.Drawing.Size(40, 21);
			this.txtLEDFocusDistance.TabIndex = 452;
			// 
			// btnLEDFocusDistance
			// 
			this.btnLEDFocusDistance.Font = new System.Drawing.Font("Gulim", 7F);
			this.btnLEDFocusDistance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLEDFocusDistance.Location = new System.Drawing.Point(8, 36);
			this.btnLEDFocusDistance.Name = "btnLEDFocusDistance";
			this.btnLEDFocusDistance.Size = new System.Drawing.Size(98, 21);
			this.btnLEDFocusDistance.TabIndex = 451;
			this.btnLEDFocusDistance.Text = "LED F. Distance";
			this.btnLEDFocusDistance.UseVisualStyleBackColor = true;
			this.btnLEDFocusDistance.Click += new System.EventHandler(this.btnLEDFocusDistance_Click);
			// 
			// txtLEDFocusEnable
			// 
			this.txtLEDFocusEnable.Location = new System.Drawing.Point(112, 16);
			this.txtLEDFocusEnable.Name = "txtLEDFocusEnable";
			this.txtLEDFocusEnable.Size = new System.Drawing.Size(40, 21);
			this.txtLEDFocusEnable.TabIndex = 450;
			// 
			// btnLEDFocusEnable
			// 
			this.btnLEDFocusEnable.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnLEDFocusEnable.Location = new System.Drawing.Point(8, 15);
			this.btnLEDFocusEnable.Name = "btnLEDFocusEnable";
			this.btnLEDFocusEnable.Size = new System.Drawing.Size(98, 21);
			this.btnLEDFocusEnable.TabIndex = 449;
			this.btnLEDFocusEnable.Text = "LED F. En";
			this.btnLEDFocusEnable.UseVisualStyleBackColor = true;
			this.btnLEDFocusEnable.Click += new System.EventHandler(this.btnLEDFocusEnable_Click);
			// 
			// btnRFocusRatio
			// 
			this.btnRFocusRatio.Location = new System.Drawing.Point(8, 79);
			this.btnRFocusRatio.Name = "btnRFocusRatio";
			this.btnRFocusRatio.Size = new System.Drawing.Size(98, 21);
			this.btnRFocusRatio.TabIndex = 452;
			this.btnRFocusRatio.Text = "LED F. Ratio R";
			this.btnRFocusRatio.UseVisualStyleBackColor = true;
			this.btnRFocusRatio.Click += new System.EventHandler(this.btnRFocusRatio_Click);
			// 
			// btnLFocusRatio
			// 
			this.btnLFocusRatio.Location = new System.Drawing.Point(8, 57);
			this.btnLFocusRatio.Name = "btnLFocusRatio";
			this.btnLFocusRatio.Size = new System.Drawing.Size(98, 21);
			this.btnLFocusRatio.TabIndex = 451;
			this.btnLFocusRatio.Text = "LED F. Ratio L";
			this.btnLFocusRatio.UseVisualStyleBackColor = true;
			this.btnLFocusRatio.Click += new System.EventHandler(this.btnLFocusRatio_Click);
			// 
			// txtRFocusRatio
			// 
			this.txtRFocusRatio.Location = new System.Drawing.Point(112, 80);
			this.txtRFocusRatio.Name = "txtRFocusRatio";
			this.txtRFocusRatio.Size = new System.Drawing.Size(40, 21);
			this.txtRFocusRatio.TabIndex = 450;
			// 
			// txtLFocusRatio
			// 
			this.txtLFocusRatio.Location = new System.Drawing.Point(112, 58);
			this.txtLFocusRatio.Name = "txtLFocusRatio";
			this.txtLFocusRatio.Size = new System.Drawing.Size(40, 21);
			this.txtLFocusRatio.TabIndex = 449;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.btnRFocusRatio);
			this.groupBox9.Controls.Add(this.txtRFocusRatio);
			this.groupBox9.Controls.Add(this.btnLEDFocusEnable);
			this.groupBox9.Controls.Add(this.txtLEDFocusDistance);
			this.groupBox9.Controls.Add(this.txtLEDFocusEnable);
			this.groupBox9.Controls.Add(this.btnLFocusRatio);
			this.groupBox9.Controls.Add(this.btnLEDFocusDistance);
			this.groupBox9.Controls.Add(this.txtLFocusRatio);
			this.groupBox9.Location = new System.Drawing.Point(389, 608);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(160, 106);
			this.groupBox9.TabIndex = 449;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "LED Focus";
			this.groupBox9.Visible = false;
			// 
			// btnLAutoData
			// 
			this.btnLAutoData.Location = new System.Drawing.Point(410, 263);
			this.btnLAutoData.Name = "btnLAutoData";
			this.btnLAutoData.Size = new System.Drawing.Size(148, 21);
			this.btnLAutoData.TabIndex = 450;
			this.btnLAutoData.Text = "왼쪽 데이타 자동 수집";
			this.btnLAutoData.UseVisualStyleBackColor = true;
			this.btnLAutoData.Click += new System.EventHandler(this.btnLAutoData_Click);
			// 
			// btnRAutoData
			// 
			this.btnRAutoData.Location = new System.Drawing.Point(612, 263);
			this.btnRAutoData.Name = "btnRAutoData";
			this.btnRAutoData.Size = new System.Drawing.Size(148, 21);
			this.btnRAutoData.TabIndex = 451;
			this.btnRAutoData.Text = "오른쪽 데이타 자동 수집";
			this.btnRAutoData.UseVisualStyleBackColor = true;
			this.btnRAutoData.Click += new System.EventHandler(this.btnRAutoData_Click);
			// 
			// txtInterval
			// 
			this.txtInterval.Location = new System.Drawing.Point(566, 277);
			this.txtInterval.Name = "txtInterval";
			this.txtInterval.Size = new System.Drawing.Size(40, 21);
			this.txtInterval.TabIndex = 454;
			this.txtInterval.Text = "4";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(564, 267);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(45, 12);
			this.label56.TabIndex = 455;
			this.label56.Text = "Interval";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.btnRShiftPixel);
			this.groupBox10.Controls.Add(this.btnLShiftPixel);
			this.groupBox10.Controls.Add(this.txtLShiftPixel1);
			this.groupBox10.Controls.Add(this.txtRShiftPixel1);
			this.groupBox10.Controls.Add(this.btnRShiftAngle);
			this.groupBox10.Controls.Add(this.btnLShiftAngle);
			this.groupBox10.Controls.Add(this.btnLLensPixelBasis);
			this.groupBox10.Controls.Add(this.txtLLensPixelBasis);
			this.groupBox10.Controls.Add(this.txtLShiftAngle1);
			this.groupBox10.Controls.Add(this.txtRShiftAngle1);
			this.groupBox10.Controls.Add(this.btnRLensPixelBasis);
			this.groupBox10.Controls.Add(this.txtRLensPixelBasis);
			this.groupBox10.Controls.Add(this.btnLLensPixel);
			this.groupBox10.Controls.Add(this.txtLLensPixel);
			this.groupBox10.Controls.Add(this.btnRLensPixel);
			this.groupBox10.Controls.Add(this.txtRLensPixel);
			this.groupBox10.Controls.Add(this.btnLUserCorner);
			this.groupBox10.Controls.Add(this.btnLUserMK);
			this.groupBox10.Controls.Add(this.btnLUserPK);
			this.groupBox10.Controls.Add(this.txtLUserPK);
			this.groupBox10.Controls.Add(this.txtLUserMK);
			this.groupBox10.Controls.Add(this.txtLUserCorner);
			this.groupBox10.Controls.Add(this.btnRUserPK);
			this.groupBox10.Controls.Add(this.txtRUserPK);
			this.groupBox10.Controls.Add(this.btnRUserCorner);
			this.groupBox10.Controls.Add(this.btnRUserMK);
			this.groupBox10.Controls.Add(this.txtRUserCorner);
			this.groupBox10.Controls.Add(this.txtRUserMK);
			this.groupBox10.Location = new System.Drawing.Point(9, 505);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(342, 199);
			this.groupBox10.TabIndex = 456;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Shift Basis";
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
			// txtLShiftPixel1
			// 
			this.txtLShiftPixel1.Enabled = false;
			this.txtLShiftPixel1.Location = new System.Drawing.Point(87, 172);
			this.txtLShiftPixel1.Name = "txtLShiftPixel1";
			this.txtLShiftPixel1.Size = new System.Drawing.Size(80, 21);
			this.txtLShiftPixel1.TabIndex = 448;
			// 
			// txtRShiftPixel1
			// 
			this.txtRShiftPixel1.Enabled = false;
			this.txtRShiftPixel1.Location = new System.Drawing.Point(256, 172);
			this.txtRShiftPixel1.Name = "txtRShiftPixel1";
			this.txtRShiftPixel1.Size = new System.Drawing.Size(80, 21);
			this.txtRShiftPixel1.TabIndex = 447;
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
			// txtLShiftAngle1
			// 
			this.txtLShiftAngle1.Enabled = false;
			this.txtLShiftAngle1.Location = new System.Drawing.Point(87, 76);
			this.txtLShiftAngle1.Name = "txtLShiftAngle1";
			this.txtLShiftAngle1.Size = new System.Drawing.Size(80, 21);
			this.txtLShiftAngle1.TabIndex = 441;
			// 
			// txtRShiftAngle1
			// 
			this.txtRShiftAngle1.Enabled = false;
			this.txtRShiftAngle1.Location = new System.Drawing.Point(256, 76);
			this.txtRShiftAngle1.Name = "txtRShiftAngle1";
			this.txtRShiftAngle1.Size = new System.Drawing.Size(80, 21);
			this.txtRShiftAngle1.TabIndex = 440;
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
			// txtLUserCorner
			// 
			this.txtLUserCorner.Location = new System.Drawing.Point(87, 34);
			this.txtLUserCorner.Name = "txtLUserCorner";
			this.txtLUserCorner.Size = new System.Drawing.Size(80, 21);
			this.txtLUserCorner.TabIndex = 286;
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
			// txtRUserPK
			// 
			this.txtRUserPK.Location = new System.Drawing.Point(256, 55);
			this.txtRUserPK.Name = "txtRUserPK";
			this.txtRUserPK.Size = new System.Drawing.Size(80, 21);
			this.txtRUserPK.TabIndex = 290;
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
			// txtRUserCorner
			// 
			this.txtRUserCorner.Location = new System.Drawing.Point(256, 34);
			this.txtRUserCorner.Name = "txtRUserCorner";
			this.txtRUserCorner.Size = new System.Drawing.Size(80, 21);
			this.txtRUserCorner.TabIndex = 292;
			// 
			// txtRUserMK
			// 
			this.txtRUserMK.Location = new System.Drawing.Point(256, 13);
			this.txtRUserMK.Name = "txtRUserMK";
			this.txtRUserMK.Size = new System.Drawing.Size(80, 21);
			this.txtRUserMK.TabIndex = 289;
			// 
			// frmDistortion2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(793, 886);
			this.Controls.Add(this.groupBox10);
			this.Controls.Add(this.label56);
			this.Controls.Add(this.txtInterval);
			this.Controls.Add(this.btnRAutoData);
			this.Controls.Add(this.btnLAutoData);
			this.Controls.Add(this.groupBox9);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.btnRead);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.txtUSB);
			this.Controls.Add(this.btnUSB);
			this.Controls.Add(this.btnSaveNow);
			this.Controls.Add(this.btnReset);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.btnPixelStart);
			this.Name = "frmDistortion2";
			this.Text = "렌즈 왜곡 설정 2 (지그에서)";
			this.Load += new System.EventHandler(this.frmDistortion2_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDistortion2_FormClosing);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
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
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
