namespace alneMex
{
    partial class frmInstallerPair
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInstallerPair));
            this.checkBoxPair0 = new System.Windows.Forms.CheckBox();
            this.checkBoxPair1 = new System.Windows.Forms.CheckBox();
            this.checkBoxPair2 = new System.Windows.Forms.CheckBox();
            this.checkBoxPair3 = new System.Windows.Forms.CheckBox();
            this.checkBoxPair4 = new System.Windows.Forms.CheckBox();
            this.checkBoxPair5 = new System.Windows.Forms.CheckBox();
            this.txtPair0_lh = new System.Windows.Forms.TextBox();
            this.txtPair0_rh = new System.Windows.Forms.TextBox();
            this.txtPair1_rh = new System.Windows.Forms.TextBox();
            this.txtPair1_lh = new System.Windows.Forms.TextBox();
            this.txtPair2_lh = new System.Windows.Forms.TextBox();
            this.txtPair2_rh = new System.Windows.Forms.TextBox();
            this.txtPair3_lh = new System.Windows.Forms.TextBox();
            this.txtPair3_rh = new System.Windows.Forms.TextBox();
            this.txtPair4_lh = new System.Windows.Forms.TextBox();
            this.txtPair4_rh = new System.Windows.Forms.TextBox();
            this.txtPair5_lh = new System.Windows.Forms.TextBox();
            this.txtPair5_rh = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPair_lh_m = new System.Windows.Forms.Button();
            this.btnPair_lh_p = new System.Windows.Forms.Button();
            this.btnPair_rh_p = new System.Windows.Forms.Button();
            this.btnPair_rh_m = new System.Windows.Forms.Button();
            this.btnPair_lh_clear = new System.Windows.Forms.Button();
            this.btnPair_rh_clear = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnReadAll = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ModuleString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModuleValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModeString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.val = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.x = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radius = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Depth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RadiusMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RadiusMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AngleLh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AngleRh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Originx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Originy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RateX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RateY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.V0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.H0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.a3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSaveNow = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnPairCoordinateCalibration = new System.Windows.Forms.Button();
            this.txtUSB = new System.Windows.Forms.TextBox();
            this.btnUSB = new System.Windows.Forms.Button();
            this.btnCalibration = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnClearAllLhRh = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPair3_wide = new System.Windows.Forms.Button();
            this.btnPair3_narrow = new System.Windows.Forms.Button();
            this.btnPair2_wide = new System.Windows.Forms.Button();
            this.btnPair2_narrow = new System.Windows.Forms.Button();
            this.btnPair1_wide = new System.Windows.Forms.Button();
            this.btnPair1_narrow = new System.Windows.Forms.Button();
            this.btnPair0_wide = new System.Windows.Forms.Button();
            this.btnPair0_narrow = new System.Windows.Forms.Button();
            this.btnPair3_LDLeft = new System.Windows.Forms.Button();
            this.btnPair3_LDRight = new System.Windows.Forms.Button();
            this.btnPair3_RDLeft = new System.Windows.Forms.Button();
            this.btnPair3_RDRight = new System.Windows.Forms.Button();
            this.btnPair2_RDRight = new System.Windows.Forms.Button();
            this.btnPair2_RDLeft = new System.Windows.Forms.Button();
            this.btnPair2_LDRight = new System.Windows.Forms.Button();
            this.btnPair2_LDLeft = new System.Windows.Forms.Button();
            this.btnPair1_LDLeft = new System.Windows.Forms.Button();
            this.btnPair1_LDRight = new System.Windows.Forms.Button();
            this.btnPair1_RDLeft = new System.Windows.Forms.Button();
            this.btnPair1_RDRight = new System.Windows.Forms.Button();
            this.btnPair0_RDRight = new System.Windows.Forms.Button();
            this.btnPair0_RDLeft = new System.Windows.Forms.Button();
            this.btnPair0_LDRight = new System.Windows.Forms.Button();
            this.btnPair0_LDLeft = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClearAllPairData = new System.Windows.Forms.Button();
            this.btnSectionGroupBox = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxPair0
            // 
            this.checkBoxPair0.AutoCheck = false;
            this.checkBoxPair0.AutoSize = true;
            this.checkBoxPair0.Location = new System.Drawing.Point(12, 39);
            this.checkBoxPair0.Name = "checkBoxPair0";
            this.checkBoxPair0.Size = new System.Drawing.Size(111, 16);
            this.checkBoxPair0.TabIndex = 0;
            this.checkBoxPair0.Text = "Pair0 ( LT-RT )";
            this.checkBoxPair0.UseVisualStyleBackColor = true;
            this.checkBoxPair0.Click += new System.EventHandler(this.checkBoxPair0_Click);
            // 
            // checkBoxPair1
            // 
            this.checkBoxPair1.AutoCheck = false;
            this.checkBoxPair1.AutoSize = true;
            this.checkBoxPair1.Location = new System.Drawing.Point(12, 69);
            this.checkBoxPair1.Name = "checkBoxPair1";
            this.checkBoxPair1.Size = new System.Drawing.Size(111, 16);
            this.checkBoxPair1.TabIndex = 0;
            this.checkBoxPair1.Text = "Pair1 ( RB-LB )";
            this.checkBoxPair1.UseVisualStyleBackColor = true;
            this.checkBoxPair1.Click += new System.EventHandler(this.checkBoxPair1_Click);
            // 
            // checkBoxPair2
            // 
            this.checkBoxPair2.AutoCheck = false;
            this.checkBoxPair2.AutoSize = true;
            this.checkBoxPair2.Location = new System.Drawing.Point(12, 99);
            this.checkBoxPair2.Name = "checkBoxPair2";
            this.checkBoxPair2.Size = new System.Drawing.Size(112, 16);
            this.checkBoxPair2.TabIndex = 0;
            this.checkBoxPair2.Text = "Pair2 ( RT-RB )";
            this.checkBoxPair2.UseVisualStyleBackColor = true;
            this.checkBoxPair2.Click += new System.EventHandler(this.checkBoxPair2_Click);
            // 
            // checkBoxPair3
            // 
            this.checkBoxPair3.AutoCheck = false;
            this.checkBoxPair3.AutoSize = true;
            this.checkBoxPair3.Location = new System.Drawing.Point(12, 129);
            this.checkBoxPair3.Name = "checkBoxPair3";
            this.checkBoxPair3.Size = new System.Drawing.Size(110, 16);
            this.checkBoxPair3.TabIndex = 0;
            this.checkBoxPair3.Text = "Pair3 ( LB-LT )";
            this.checkBoxPair3.UseVisualStyleBackColor = true;
            this.checkBoxPair3.Click += new System.EventHandler(this.checkBoxPair3_Click);
            // 
            // checkBoxPair4
            // 
            this.checkBoxPair4.AutoCheck = false;
            this.checkBoxPair4.AutoSize = true;
            this.checkBoxPair4.Location = new System.Drawing.Point(12, 159);
            this.checkBoxPair4.Name = "checkBoxPair4";
            this.checkBoxPair4.Size = new System.Drawing.Size(111, 16);
            this.checkBoxPair4.TabIndex = 0;
            this.checkBoxPair4.Text = "Pair4 ( LT-RB )";
            this.checkBoxPair4.UseVisualStyleBackColor = true;
            this.checkBoxPair4.Click += new System.EventHandler(this.checkBoxPair4_Click);
            // 
            // checkBoxPair5
            // 
            this.checkBoxPair5.AutoCheck = false;
            this.checkBoxPair5.AutoSize = true;
            this.checkBoxPair5.Location = new System.Drawing.Point(12, 189);
            this.checkBoxPair5.Name = "checkBoxPair5";
            this.checkBoxPair5.Size = new System.Drawing.Size(111, 16);
            this.checkBoxPair5.TabIndex = 0;
            this.checkBoxPair5.Text = "Pair5 ( RT-LB )";
            this.checkBoxPair5.UseVisualStyleBackColor = true;
            this.checkBoxPair5.Click += new System.EventHandler(this.checkBoxPair5_Click);
            // 
            // txtPair0_lh
            // 
            this.txtPair0_lh.Location = new System.Drawing.Point(136, 34);
            this.txtPair0_lh.Name = "txtPair0_lh";
            this.txtPair0_lh.ReadOnly = true;
            this.txtPair0_lh.Size = new System.Drawing.Size(102, 21);
            this.txtPair0_lh.TabIndex = 550;
            this.txtPair0_lh.Text = "0";
            // 
            // txtPair0_rh
            // 
            this.txtPair0_rh.Location = new System.Drawing.Point(261, 34);
            this.txtPair0_rh.Name = "txtPair0_rh";
            this.txtPair0_rh.ReadOnly = true;
            this.txtPair0_rh.Size = new System.Drawing.Size(102, 21);
            this.txtPair0_rh.TabIndex = 551;
            this.txtPair0_rh.Text = "0";
            // 
            // txtPair1_rh
            // 
            this.txtPair1_rh.Location = new System.Drawing.Point(261, 64);
            this.txtPair1_rh.Name = "txtPair1_rh";
            this.txtPair1_rh.ReadOnly = true;
            this.txtPair1_rh.Size = new System.Drawing.Size(102, 21);
            this.txtPair1_rh.TabIndex = 553;
            this.txtPair1_rh.Text = "0";
            // 
            // txtPair1_lh
            // 
            this.txtPair1_lh.Location = new System.Drawing.Point(136, 64);
            this.txtPair1_lh.Name = "txtPair1_lh";
            this.txtPair1_lh.ReadOnly = true;
            this.txtPair1_lh.Size = new System.Drawing.Size(102, 21);
            this.txtPair1_lh.TabIndex = 552;
            this.txtPair1_lh.Text = "0";
            // 
            // txtPair2_lh
            // 
            this.txtPair2_lh.Location = new System.Drawing.Point(136, 94);
            this.txtPair2_lh.Name = "txtPair2_lh";
            this.txtPair2_lh.ReadOnly = true;
            this.txtPair2_lh.Size = new System.Drawing.Size(102, 21);
            this.txtPair2_lh.TabIndex = 552;
            this.txtPair2_lh.Text = "0";
            // 
            // txtPair2_rh
            // 
            this.txtPair2_rh.Location = new System.Drawing.Point(261, 94);
            this.txtPair2_rh.Name = "txtPair2_rh";
            this.txtPair2_rh.ReadOnly = true;
            this.txtPair2_rh.Size = new System.Drawing.Size(102, 21);
            this.txtPair2_rh.TabIndex = 553;
            this.txtPair2_rh.Text = "0";
            // 
            // txtPair3_lh
            // 
            this.txtPair3_lh.Location = new System.Drawing.Point(136, 124);
            this.txtPair3_lh.Name = "txtPair3_lh";
            this.txtPair3_lh.ReadOnly = true;
            this.txtPair3_lh.Size = new System.Drawing.Size(102, 21);
            this.txtPair3_lh.TabIndex = 552;
            this.txtPair3_lh.Text = "0";
            // 
            // txtPair3_rh
            // 
            this.txtPair3_rh.Location = new System.Drawing.Point(261, 124);
            this.txtPair3_rh.Name = "txtPair3_rh";
            this.txtPair3_rh.ReadOnly = true;
            this.txtPair3_rh.Size = new System.Drawing.Size(102, 21);
            this.txtPair3_rh.TabIndex = 553;
            this.txtPair3_rh.Text = "0";
            // 
            // txtPair4_lh
            // 
            this.txtPair4_lh.Location = new System.Drawing.Point(136, 154);
            this.txtPair4_lh.Name = "txtPair4_lh";
            this.txtPair4_lh.ReadOnly = true;
            this.txtPair4_lh.Size = new System.Drawing.Size(102, 21);
            this.txtPair4_lh.TabIndex = 552;
            this.txtPair4_lh.Text = "0";
            // 
            // txtPair4_rh
            // 
            this.txtPair4_rh.Location = new System.Drawing.Point(261, 154);
            this.txtPair4_rh.Name = "txtPair4_rh";
            this.txtPair4_rh.ReadOnly = true;
            this.txtPair4_rh.Size = new System.Drawing.Size(102, 21);
            this.txtPair4_rh.TabIndex = 553;
            this.txtPair4_rh.Text = "0";
            // 
            // txtPair5_lh
            // 
            this.txtPair5_lh.Location = new System.Drawing.Point(136, 184);
            this.txtPair5_lh.Name = "txtPair5_lh";
            this.txtPair5_lh.ReadOnly = true;
            this.txtPair5_lh.Size = new System.Drawing.Size(102, 21);
            this.txtPair5_lh.TabIndex = 552;
            this.txtPair5_lh.Text = "0";
            // 
            // txtPair5_rh
            // 
            this.txtPair5_rh.Location = new System.Drawing.Point(261, 184);
            this.txtPair5_rh.Name = "txtPair5_rh";
            this.txtPair5_rh.ReadOnly = true;
            this.txtPair5_rh.Size = new System.Drawing.Size(102, 21);
            this.txtPair5_rh.TabIndex = 553;
            this.txtPair5_rh.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(134, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 554;
            this.label1.Text = "Pair lh";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(259, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 12);
            this.label2.TabIndex = 554;
            this.label2.Text = "Pair rh";
            // 
            // btnPair_lh_m
            // 
            this.btnPair_lh_m.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair_lh_m.Location = new System.Drawing.Point(136, 211);
            this.btnPair_lh_m.Name = "btnPair_lh_m";
            this.btnPair_lh_m.Size = new System.Drawing.Size(48, 42);
            this.btnPair_lh_m.TabIndex = 599;
            this.btnPair_lh_m.Text = "<-";
            this.btnPair_lh_m.UseVisualStyleBackColor = true;
            this.btnPair_lh_m.Click += new System.EventHandler(this.btnPair_lh_m_Click);
            // 
            // btnPair_lh_p
            // 
            this.btnPair_lh_p.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair_lh_p.Location = new System.Drawing.Point(190, 211);
            this.btnPair_lh_p.Name = "btnPair_lh_p";
            this.btnPair_lh_p.Size = new System.Drawing.Size(48, 42);
            this.btnPair_lh_p.TabIndex = 600;
            this.btnPair_lh_p.Text = "->";
            this.btnPair_lh_p.UseVisualStyleBackColor = true;
            this.btnPair_lh_p.Click += new System.EventHandler(this.btnPair_lh_p_Click);
            // 
            // btnPair_rh_p
            // 
            this.btnPair_rh_p.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair_rh_p.Location = new System.Drawing.Point(315, 211);
            this.btnPair_rh_p.Name = "btnPair_rh_p";
            this.btnPair_rh_p.Size = new System.Drawing.Size(48, 42);
            this.btnPair_rh_p.TabIndex = 602;
            this.btnPair_rh_p.Text = "->";
            this.btnPair_rh_p.UseVisualStyleBackColor = true;
            this.btnPair_rh_p.Click += new System.EventHandler(this.btnPair_rh_p_Click);
            // 
            // btnPair_rh_m
            // 
            this.btnPair_rh_m.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair_rh_m.Location = new System.Drawing.Point(261, 211);
            this.btnPair_rh_m.Name = "btnPair_rh_m";
            this.btnPair_rh_m.Size = new System.Drawing.Size(48, 42);
            this.btnPair_rh_m.TabIndex = 601;
            this.btnPair_rh_m.Text = "<-";
            this.btnPair_rh_m.UseVisualStyleBackColor = true;
            this.btnPair_rh_m.Click += new System.EventHandler(this.btnPair_rh_m_Click);
            // 
            // btnPair_lh_clear
            // 
            this.btnPair_lh_clear.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair_lh_clear.Location = new System.Drawing.Point(136, 259);
            this.btnPair_lh_clear.Name = "btnPair_lh_clear";
            this.btnPair_lh_clear.Size = new System.Drawing.Size(102, 42);
            this.btnPair_lh_clear.TabIndex = 603;
            this.btnPair_lh_clear.Text = "Clear";
            this.btnPair_lh_clear.UseVisualStyleBackColor = true;
            this.btnPair_lh_clear.Click += new System.EventHandler(this.btnPair_lh_clear_Click);
            // 
            // btnPair_rh_clear
            // 
            this.btnPair_rh_clear.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair_rh_clear.Location = new System.Drawing.Point(261, 259);
            this.btnPair_rh_clear.Name = "btnPair_rh_clear";
            this.btnPair_rh_clear.Size = new System.Drawing.Size(102, 42);
            this.btnPair_rh_clear.TabIndex = 604;
            this.btnPair_rh_clear.Text = "Clear";
            this.btnPair_rh_clear.UseVisualStyleBackColor = true;
            this.btnPair_rh_clear.Click += new System.EventHandler(this.btnPair_rh_clear_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(716, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(101, 34);
            this.btnClose.TabIndex = 607;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(395, 12);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(101, 34);
            this.btnClearAll.TabIndex = 606;
            this.btnClearAll.Text = "Clear All";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnReadAll
            // 
            this.btnReadAll.Location = new System.Drawing.Point(288, 12);
            this.btnReadAll.Name = "btnReadAll";
            this.btnReadAll.Size = new System.Drawing.Size(101, 34);
            this.btnReadAll.TabIndex = 605;
            this.btnReadAll.Text = "Read All";
            this.btnReadAll.UseVisualStyleBackColor = true;
            this.btnReadAll.Click += new System.EventHandler(this.btnReadAll_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ModuleString,
            this.ModuleValue,
            this.ModeString,
            this.ModeValue,
            this.val,
            this.x,
            this.y,
            this.Radius,
            this.Depth,
            this.RadiusMin,
            this.RadiusMax,
            this.AngleLh,
            this.AngleRh,
            this.Originx,
            this.Originy,
            this.RateX,
            this.RateY,
            this.V0,
            this.H0,
            this.a0,
            this.b0,
            this.a1,
            this.b1,
            this.a2,
            this.b2,
            this.a3,
            this.b3});
            this.dataGridView1.Location = new System.Drawing.Point(14, 380);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(1041, 198);
            this.dataGridView1.TabIndex = 608;
            // 
            // ModuleString
            // 
            this.ModuleString.HeaderText = "Module String";
            this.ModuleString.Name = "ModuleString";
            this.ModuleString.ReadOnly = true;
            this.ModuleString.Width = 80;
            // 
            // ModuleValue
            // 
            this.ModuleValue.HeaderText = "Module Value";
            this.ModuleValue.Name = "ModuleValue";
            this.ModuleValue.ReadOnly = true;
            this.ModuleValue.Width = 50;
            // 
            // ModeString
            // 
            this.ModeString.HeaderText = "Mode String";
            this.ModeString.Name = "ModeString";
            this.ModeString.ReadOnly = true;
            this.ModeString.Width = 80;
            // 
            // ModeValue
            // 
            this.ModeValue.HeaderText = "Mode Value";
            this.ModeValue.Name = "ModeValue";
            this.ModeValue.ReadOnly = true;
            this.ModeValue.Width = 50;
            // 
            // val
            // 
            this.val.HeaderText = "val";
            this.val.Name = "val";
            this.val.ReadOnly = true;
            this.val.Width = 50;
            // 
            // x
            // 
            this.x.HeaderText = "x";
            this.x.Name = "x";
            this.x.ReadOnly = true;
            this.x.Width = 50;
            // 
            // y
            // 
            this.y.HeaderText = "y";
            this.y.Name = "y";
            this.y.ReadOnly = true;
            this.y.Width = 50;
            // 
            // Radius
            // 
            this.Radius.HeaderText = "Radius";
            this.Radius.Name = "Radius";
            this.Radius.ReadOnly = true;
            this.Radius.Width = 50;
            // 
            // Depth
            // 
            this.Depth.HeaderText = "Depth";
            this.Depth.Name = "Depth";
            this.Depth.ReadOnly = true;
            this.Depth.Width = 50;
            // 
            // RadiusMin
            // 
            this.RadiusMin.HeaderText = "Radius Min";
            this.RadiusMin.Name = "RadiusMin";
            this.RadiusMin.ReadOnly = true;
            this.RadiusMin.Width = 50;
            // 
            // RadiusMax
            // 
            this.RadiusMax.HeaderText = "Radius Max";
            this.RadiusMax.Name = "RadiusMax";
            this.RadiusMax.ReadOnly = true;
            this.RadiusMax.Width = 50;
            // 
            // AngleLh
            // 
            this.AngleLh.HeaderText = "Angle Lh";
            this.AngleLh.Name = "AngleLh";
            this.AngleLh.ReadOnly = true;
            this.AngleLh.Width = 50;
            // 
            // AngleRh
            // 
            this.AngleRh.HeaderText = "Angle Rh";
            this.AngleRh.Name = "AngleRh";
            this.AngleRh.ReadOnly = true;
            this.AngleRh.Width = 50;
            // 
            // Originx
            // 
            this.Originx.HeaderText = "Origin x";
            this.Originx.Name = "Originx";
            this.Originx.ReadOnly = true;
            this.Originx.Width = 50;
            // 
            // Originy
            // 
            this.Originy.HeaderText = "Origin y";
            this.Originy.Name = "Originy";
            this.Originy.ReadOnly = true;
            this.Originy.Width = 50;
            // 
            // RateX
            // 
            this.RateX.HeaderText = "Rate X";
            this.RateX.Name = "RateX";
            this.RateX.ReadOnly = true;
            this.RateX.Width = 50;
            // 
            // RateY
            // 
            this.RateY.HeaderText = "Rate Y";
            this.RateY.Name = "RateY";
            this.RateY.ReadOnly = true;
            this.RateY.Width = 50;
            // 
            // V0
            // 
            this.V0.HeaderText = "V0";
            this.V0.Name = "V0";
            this.V0.ReadOnly = true;
            this.V0.Width = 55;
            // 
            // H0
            // 
            this.H0.HeaderText = "H0";
            this.H0.Name = "H0";
            this.H0.ReadOnly = true;
            this.H0.Width = 55;
            // 
            // a0
            // 
            this.a0.HeaderText = "a0";
            this.a0.Name = "a0";
            this.a0.ReadOnly = true;
            this.a0.Width = 55;
            // 
            // b0
            // 
            this.b0.HeaderText = "b0";
            this.b0.Name = "b0";
            this.b0.ReadOnly = true;
            this.b0.Width = 55;
            // 
            // a1
            // 
            this.a1.HeaderText = "a1";
            this.a1.Name = "a1";
            this.a1.ReadOnly = true;
            this.a1.Width = 55;
            // 
            // b1
            // 
            this.b1.HeaderText = "b1";
            this.b1.Name = "b1";
            this.b1.ReadOnly = true;
            this.b1.Width = 55;
            // 
            // a2
            // 
            this.a2.HeaderText = "a2";
            this.a2.Name = "a2";
            this.a2.ReadOnly = true;
            this.a2.Width = 55;
            // 
            // b2
            // 
            this.b2.HeaderText = "b2";
            this.b2.Name = "b2";
            this.b2.ReadOnly = true;
            this.b2.Width = 55;
            // 
            // a3
            // 
            this.a3.HeaderText = "a3";
            this.a3.Name = "a3";
            this.a3.ReadOnly = true;
            this.a3.Width = 55;
            // 
            // b3
            // 
            this.b3.HeaderText = "b3";
            this.b3.Name = "b3";
            this.b3.ReadOnly = true;
            this.b3.Width = 55;
            // 
            // btnSaveNow
            // 
            this.btnSaveNow.Location = new System.Drawing.Point(502, 12);
            this.btnSaveNow.Name = "btnSaveNow";
            this.btnSaveNow.Size = new System.Drawing.Size(101, 34);
            this.btnSaveNow.TabIndex = 610;
            this.btnSaveNow.Text = "Flash Write";
            this.btnSaveNow.UseVisualStyleBackColor = true;
            this.btnSaveNow.Click += new System.EventHandler(this.btnSaveNow_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(609, 12);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(101, 34);
            this.btnReset.TabIndex = 100;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnPairCoordinateCalibration
            // 
            this.btnPairCoordinateCalibration.Location = new System.Drawing.Point(381, 94);
            this.btnPairCoordinateCalibration.Name = "btnPairCoordinateCalibration";
            this.btnPairCoordinateCalibration.Size = new System.Drawing.Size(101, 51);
            this.btnPairCoordinateCalibration.TabIndex = 611;
            this.btnPairCoordinateCalibration.Text = "Multi Pair Coordinate Calibration";
            this.btnPairCoordinateCalibration.UseVisualStyleBackColor = true;
            this.btnPairCoordinateCalibration.Click += new System.EventHandler(this.btnPairCoordinateCalibration_Click);
            // 
            // txtUSB
            // 
            this.txtUSB.Location = new System.Drawing.Point(165, 12);
            this.txtUSB.Name = "txtUSB";
            this.txtUSB.ReadOnly = true;
            this.txtUSB.Size = new System.Drawing.Size(102, 21);
            this.txtUSB.TabIndex = 613;
            // 
            // btnUSB
            // 
            this.btnUSB.Location = new System.Drawing.Point(57, 12);
            this.btnUSB.Name = "btnUSB";
            this.btnUSB.Size = new System.Drawing.Size(102, 21);
            this.btnUSB.TabIndex = 612;
            this.btnUSB.Text = "USB";
            this.btnUSB.UseVisualStyleBackColor = true;
            this.btnUSB.Click += new System.EventHandler(this.btnUSB_Click);
            // 
            // btnCalibration
            // 
            this.btnCalibration.Location = new System.Drawing.Point(381, 34);
            this.btnCalibration.Name = "btnCalibration";
            this.btnCalibration.Size = new System.Drawing.Size(101, 51);
            this.btnCalibration.TabIndex = 614;
            this.btnCalibration.Text = "Single Pair Coordinate Calibration";
            this.btnCalibration.UseVisualStyleBackColor = true;
            this.btnCalibration.Click += new System.EventHandler(this.btnCalibration_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSelectAll.Location = new System.Drawing.Point(12, 218);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(102, 35);
            this.btnSelectAll.TabIndex = 615;
            this.btnSelectAll.Text = "Select All \r\nPair";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnClearAllLhRh
            // 
            this.btnClearAllLhRh.Font = new System.Drawing.Font("Gulim", 10F, System.Drawing.FontStyle.Bold);
            this.btnClearAllLhRh.Location = new System.Drawing.Point(381, 246);
            this.btnClearAllLhRh.Name = "btnClearAllLhRh";
            this.btnClearAllLhRh.Size = new System.Drawing.Size(102, 55);
            this.btnClearAllLhRh.TabIndex = 616;
            this.btnClearAllLhRh.Text = "Clear All Shift Data\r\n( lh, rh )";
            this.btnClearAllLhRh.UseVisualStyleBackColor = true;
            this.btnClearAllLhRh.Click += new System.EventHandler(this.btnClearAllLhRh_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Controls.Add(this.btnPair3_wide);
            this.panel1.Controls.Add(this.btnPair3_narrow);
            this.panel1.Controls.Add(this.btnPair2_wide);
            this.panel1.Controls.Add(this.btnPair2_narrow);
            this.panel1.Controls.Add(this.btnPair1_wide);
            this.panel1.Controls.Add(this.btnPair1_narrow);
            this.panel1.Controls.Add(this.btnPair0_wide);
            this.panel1.Controls.Add(this.btnPair0_narrow);
            this.panel1.Controls.Add(this.btnPair3_LDLeft);
            this.panel1.Controls.Add(this.btnPair3_LDRight);
            this.panel1.Controls.Add(this.btnPair3_RDLeft);
            this.panel1.Controls.Add(this.btnPair3_RDRight);
            this.panel1.Controls.Add(this.btnPair2_RDRight);
            this.panel1.Controls.Add(this.btnPair2_RDLeft);
            this.panel1.Controls.Add(this.btnPair2_LDRight);
            this.panel1.Controls.Add(this.btnPair2_LDLeft);
            this.panel1.Controls.Add(this.btnPair1_LDLeft);
            this.panel1.Controls.Add(this.btnPair1_LDRight);
            this.panel1.Controls.Add(this.btnPair1_RDLeft);
            this.panel1.Controls.Add(this.btnPair1_RDRight);
            this.panel1.Controls.Add(this.btnPair0_RDRight);
            this.panel1.Controls.Add(this.btnPair0_RDLeft);
            this.panel1.Controls.Add(this.btnPair0_LDRight);
            this.panel1.Controls.Add(this.btnPair0_LDLeft);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Location = new System.Drawing.Point(47, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(440, 249);
            this.panel1.TabIndex = 617;
            // 
            // btnPair3_wide
            // 
            this.btnPair3_wide.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair3_wide.Location = new System.Drawing.Point(93, 96);
            this.btnPair3_wide.Name = "btnPair3_wide";
            this.btnPair3_wide.Size = new System.Drawing.Size(32, 57);
            this.btnPair3_wide.TabIndex = 648;
            this.btnPair3_wide.Text = "∧\r\n∨";
            this.btnPair3_wide.UseVisualStyleBackColor = true;
            this.btnPair3_wide.Click += new System.EventHandler(this.btnPair3_wide_Click);
            // 
            // btnPair3_narrow
            // 
            this.btnPair3_narrow.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair3_narrow.Location = new System.Drawing.Point(55, 96);
            this.btnPair3_narrow.Name = "btnPair3_narrow";
            this.btnPair3_narrow.Size = new System.Drawing.Size(32, 57);
            this.btnPair3_narrow.TabIndex = 647;
            this.btnPair3_narrow.Text = "∨\r\n∧";
            this.btnPair3_narrow.UseVisualStyleBackColor = true;
            this.btnPair3_narrow.Click += new System.EventHandler(this.btnPair3_narrow_Click);
            // 
            // btnPair2_wide
            // 
            this.btnPair2_wide.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair2_wide.Location = new System.Drawing.Point(309, 99);
            this.btnPair2_wide.Name = "btnPair2_wide";
            this.btnPair2_wide.Size = new System.Drawing.Size(32, 57);
            this.btnPair2_wide.TabIndex = 646;
            this.btnPair2_wide.Text = "∧\r\n∨";
            this.btnPair2_wide.UseVisualStyleBackColor = true;
            this.btnPair2_wide.Click += new System.EventHandler(this.btnPair2_wide_Click);
            // 
            // btnPair2_narrow
            // 
            this.btnPair2_narrow.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair2_narrow.Location = new System.Drawing.Point(347, 99);
            this.btnPair2_narrow.Name = "btnPair2_narrow";
            this.btnPair2_narrow.Size = new System.Drawing.Size(32, 57);
            this.btnPair2_narrow.TabIndex = 645;
            this.btnPair2_narrow.Text = "∨\r\n∧";
            this.btnPair2_narrow.UseVisualStyleBackColor = true;
            this.btnPair2_narrow.Click += new System.EventHandler(this.btnPair2_narrow_Click);
            // 
            // btnPair1_wide
            // 
            this.btnPair1_wide.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair1_wide.Location = new System.Drawing.Point(189, 128);
            this.btnPair1_wide.Name = "btnPair1_wide";
            this.btnPair1_wide.Size = new System.Drawing.Size(57, 32);
            this.btnPair1_wide.TabIndex = 644;
            this.btnPair1_wide.Text = "＜＞";
            this.btnPair1_wide.UseVisualStyleBackColor = true;
            this.btnPair1_wide.Click += new System.EventHandler(this.btnPair1_wide_Click);
            // 
            // btnPair1_narrow
            // 
            this.btnPair1_narrow.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair1_narrow.Location = new System.Drawing.Point(189, 166);
            this.btnPair1_narrow.Name = "btnPair1_narrow";
            this.btnPair1_narrow.Size = new System.Drawing.Size(57, 32);
            this.btnPair1_narrow.TabIndex = 643;
            this.btnPair1_narrow.Text = "＞＜";
            this.btnPair1_narrow.UseVisualStyleBackColor = true;
            this.btnPair1_narrow.Click += new System.EventHandler(this.btnPair1_narrow_Click);
            // 
            // btnPair0_wide
            // 
            this.btnPair0_wide.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair0_wide.Location = new System.Drawing.Point(189, 86);
            this.btnPair0_wide.Name = "btnPair0_wide";
            this.btnPair0_wide.Size = new System.Drawing.Size(57, 32);
            this.btnPair0_wide.TabIndex = 642;
            this.btnPair0_wide.Text = "＜＞";
            this.btnPair0_wide.UseVisualStyleBackColor = true;
            this.btnPair0_wide.Click += new System.EventHandler(this.btnPair0_wide_Click);
            // 
            // btnPair0_narrow
            // 
            this.btnPair0_narrow.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair0_narrow.Location = new System.Drawing.Point(189, 51);
            this.btnPair0_narrow.Name = "btnPair0_narrow";
            this.btnPair0_narrow.Size = new System.Drawing.Size(57, 32);
            this.btnPair0_narrow.TabIndex = 641;
            this.btnPair0_narrow.Text = "＞＜";
            this.btnPair0_narrow.UseVisualStyleBackColor = true;
            this.btnPair0_narrow.Click += new System.EventHandler(this.btnPair0_narrow_Click);
            // 
            // btnPair3_LDLeft
            // 
            this.btnPair3_LDLeft.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair3_LDLeft.Location = new System.Drawing.Point(6, 185);
            this.btnPair3_LDLeft.Name = "btnPair3_LDLeft";
            this.btnPair3_LDLeft.Size = new System.Drawing.Size(48, 42);
            this.btnPair3_LDLeft.TabIndex = 640;
            this.btnPair3_LDLeft.Text = "∨";
            this.btnPair3_LDLeft.UseVisualStyleBackColor = true;
            this.btnPair3_LDLeft.Click += new System.EventHandler(this.btnPair3_LDLeft_Click);
            // 
            // btnPair3_LDRight
            // 
            this.btnPair3_LDRight.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair3_LDRight.Location = new System.Drawing.Point(6, 140);
            this.btnPair3_LDRight.Name = "btnPair3_LDRight";
            this.btnPair3_LDRight.Size = new System.Drawing.Size(48, 42);
            this.btnPair3_LDRight.TabIndex = 639;
            this.btnPair3_LDRight.Text = "∧";
            this.btnPair3_LDRight.UseVisualStyleBackColor = true;
            this.btnPair3_LDRight.Click += new System.EventHandler(this.btnPair3_LDRight_Click);
            // 
            // btnPair3_RDLeft
            // 
            this.btnPair3_RDLeft.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair3_RDLeft.Location = new System.Drawing.Point(6, 67);
            this.btnPair3_RDLeft.Name = "btnPair3_RDLeft";
            this.btnPair3_RDLeft.Size = new System.Drawing.Size(48, 42);
            this.btnPair3_RDLeft.TabIndex = 638;
            this.btnPair3_RDLeft.Text = "∨";
            this.btnPair3_RDLeft.UseVisualStyleBackColor = true;
            this.btnPair3_RDLeft.Click += new System.EventHandler(this.btnPair3_RDLeft_Click);
            // 
            // btnPair3_RDRight
            // 
            this.btnPair3_RDRight.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair3_RDRight.Location = new System.Drawing.Point(6, 22);
            this.btnPair3_RDRight.Name = "btnPair3_RDRight";
            this.btnPair3_RDRight.Size = new System.Drawing.Size(48, 42);
            this.btnPair3_RDRight.TabIndex = 637;
            this.btnPair3_RDRight.Text = "∧";
            this.btnPair3_RDRight.UseVisualStyleBackColor = true;
            this.btnPair3_RDRight.Click += new System.EventHandler(this.btnPair3_RDRight_Click);
            // 
            // btnPair2_RDRight
            // 
            this.btnPair2_RDRight.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair2_RDRight.Location = new System.Drawing.Point(385, 185);
            this.btnPair2_RDRight.Name = "btnPair2_RDRight";
            this.btnPair2_RDRight.Size = new System.Drawing.Size(48, 42);
            this.btnPair2_RDRight.TabIndex = 636;
            this.btnPair2_RDRight.Text = "∨";
            this.btnPair2_RDRight.UseVisualStyleBackColor = true;
            this.btnPair2_RDRight.Click += new System.EventHandler(this.btnPair2_RDRight_Click);
            // 
            // btnPair2_RDLeft
            // 
            this.btnPair2_RDLeft.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair2_RDLeft.Location = new System.Drawing.Point(385, 140);
            this.btnPair2_RDLeft.Name = "btnPair2_RDLeft";
            this.btnPair2_RDLeft.Size = new System.Drawing.Size(48, 42);
            this.btnPair2_RDLeft.TabIndex = 635;
            this.btnPair2_RDLeft.Text = "∧";
            this.btnPair2_RDLeft.UseVisualStyleBackColor = true;
            this.btnPair2_RDLeft.Click += new System.EventHandler(this.btnPair2_RDLeft_Click);
            // 
            // btnPair2_LDRight
            // 
            this.btnPair2_LDRight.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair2_LDRight.Location = new System.Drawing.Point(385, 67);
            this.btnPair2_LDRight.Name = "btnPair2_LDRight";
            this.btnPair2_LDRight.Size = new System.Drawing.Size(48, 42);
            this.btnPair2_LDRight.TabIndex = 634;
            this.btnPair2_LDRight.Text = "∨";
            this.btnPair2_LDRight.UseVisualStyleBackColor = true;
            this.btnPair2_LDRight.Click += new System.EventHandler(this.btnPair2_LDRight_Click);
            // 
            // btnPair2_LDLeft
            // 
            this.btnPair2_LDLeft.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair2_LDLeft.Location = new System.Drawing.Point(385, 22);
            this.btnPair2_LDLeft.Name = "btnPair2_LDLeft";
            this.btnPair2_LDLeft.Size = new System.Drawing.Size(48, 42);
            this.btnPair2_LDLeft.TabIndex = 633;
            this.btnPair2_LDLeft.Text = "∧";
            this.btnPair2_LDLeft.UseVisualStyleBackColor = true;
            this.btnPair2_LDLeft.Click += new System.EventHandler(this.btnPair2_LDLeft_Click);
            // 
            // btnPair1_LDLeft
            // 
            this.btnPair1_LDLeft.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair1_LDLeft.Location = new System.Drawing.Point(293, 204);
            this.btnPair1_LDLeft.Name = "btnPair1_LDLeft";
            this.btnPair1_LDLeft.Size = new System.Drawing.Size(48, 42);
            this.btnPair1_LDLeft.TabIndex = 632;
            this.btnPair1_LDLeft.Text = "＞";
            this.btnPair1_LDLeft.UseVisualStyleBackColor = true;
            this.btnPair1_LDLeft.Click += new System.EventHandler(this.btnPair1_LDLeft_Click);
            // 
            // btnPair1_LDRight
            // 
            this.btnPair1_LDRight.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair1_LDRight.Location = new System.Drawing.Point(239, 204);
            this.btnPair1_LDRight.Name = "btnPair1_LDRight";
            this.btnPair1_LDRight.Size = new System.Drawing.Size(48, 42);
            this.btnPair1_LDRight.TabIndex = 631;
            this.btnPair1_LDRight.Text = "＜";
            this.btnPair1_LDRight.UseVisualStyleBackColor = true;
            this.btnPair1_LDRight.Click += new System.EventHandler(this.btnPair1_LDRight_Click);
            // 
            // btnPair1_RDLeft
            // 
            this.btnPair1_RDLeft.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair1_RDLeft.Location = new System.Drawing.Point(148, 204);
            this.btnPair1_RDLeft.Name = "btnPair1_RDLeft";
            this.btnPair1_RDLeft.Size = new System.Drawing.Size(48, 42);
            this.btnPair1_RDLeft.TabIndex = 630;
            this.btnPair1_RDLeft.Text = "＞";
            this.btnPair1_RDLeft.UseVisualStyleBackColor = true;
            this.btnPair1_RDLeft.Click += new System.EventHandler(this.btnPair1_RDLeft_Click);
            // 
            // btnPair1_RDRight
            // 
            this.btnPair1_RDRight.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair1_RDRight.Location = new System.Drawing.Point(94, 204);
            this.btnPair1_RDRight.Name = "btnPair1_RDRight";
            this.btnPair1_RDRight.Size = new System.Drawing.Size(48, 42);
            this.btnPair1_RDRight.TabIndex = 629;
            this.btnPair1_RDRight.Text = "＜";
            this.btnPair1_RDRight.UseVisualStyleBackColor = true;
            this.btnPair1_RDRight.Click += new System.EventHandler(this.btnPair1_RDRight_Click);
            // 
            // btnPair0_RDRight
            // 
            this.btnPair0_RDRight.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair0_RDRight.Location = new System.Drawing.Point(293, 9);
            this.btnPair0_RDRight.Name = "btnPair0_RDRight";
            this.btnPair0_RDRight.Size = new System.Drawing.Size(48, 42);
            this.btnPair0_RDRight.TabIndex = 628;
            this.btnPair0_RDRight.Text = "＞";
            this.btnPair0_RDRight.UseVisualStyleBackColor = true;
            this.btnPair0_RDRight.Click += new System.EventHandler(this.btnPair0_RDRight_Click);
            // 
            // btnPair0_RDLeft
            // 
            this.btnPair0_RDLeft.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair0_RDLeft.Location = new System.Drawing.Point(239, 9);
            this.btnPair0_RDLeft.Name = "btnPair0_RDLeft";
            this.btnPair0_RDLeft.Size = new System.Drawing.Size(48, 42);
            this.btnPair0_RDLeft.TabIndex = 627;
            this.btnPair0_RDLeft.Text = "＜";
            this.btnPair0_RDLeft.UseVisualStyleBackColor = true;
            this.btnPair0_RDLeft.Click += new System.EventHandler(this.btnPair0_RDLeft_Click);
            // 
            // btnPair0_LDRight
            // 
            this.btnPair0_LDRight.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair0_LDRight.Location = new System.Drawing.Point(148, 9);
            this.btnPair0_LDRight.Name = "btnPair0_LDRight";
            this.btnPair0_LDRight.Size = new System.Drawing.Size(48, 42);
            this.btnPair0_LDRight.TabIndex = 624;
            this.btnPair0_LDRight.Text = "＞";
            this.btnPair0_LDRight.UseVisualStyleBackColor = true;
            this.btnPair0_LDRight.Click += new System.EventHandler(this.btnPair0_LDRight_Click);
            // 
            // btnPair0_LDLeft
            // 
            this.btnPair0_LDLeft.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPair0_LDLeft.Location = new System.Drawing.Point(94, 9);
            this.btnPair0_LDLeft.Name = "btnPair0_LDLeft";
            this.btnPair0_LDLeft.Size = new System.Drawing.Size(48, 42);
            this.btnPair0_LDLeft.TabIndex = 623;
            this.btnPair0_LDLeft.Text = "＜";
            this.btnPair0_LDLeft.UseVisualStyleBackColor = true;
            this.btnPair0_LDLeft.Click += new System.EventHandler(this.btnPair0_LDLeft_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.Location = new System.Drawing.Point(3, 230);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 16);
            this.label12.TabIndex = 626;
            this.label12.Text = "LB";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.Location = new System.Drawing.Point(404, 230);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 16);
            this.label11.TabIndex = 625;
            this.label11.Text = "RB";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.Location = new System.Drawing.Point(404, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 16);
            this.label10.TabIndex = 624;
            this.label10.Text = "RT";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(3, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 16);
            this.label9.TabIndex = 623;
            this.label9.Text = "LT";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(247, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "Pair0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(247, 289);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 12);
            this.label4.TabIndex = 618;
            this.label4.Text = "Pair1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(493, 157);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 12);
            this.label5.TabIndex = 619;
            this.label5.Text = "Pair2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 12);
            this.label6.TabIndex = 620;
            this.label6.Text = "Pair3";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(45, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 12);
            this.label7.TabIndex = 621;
            this.label7.Text = "Pair4";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(454, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 12);
            this.label8.TabIndex = 622;
            this.label8.Text = "Pair5";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnClearAllPairData);
            this.groupBox1.Controls.Add(this.btnClearAllLhRh);
            this.groupBox1.Controls.Add(this.btnSelectAll);
            this.groupBox1.Controls.Add(this.btnCalibration);
            this.groupBox1.Controls.Add(this.btnPairCoordinateCalibration);
            this.groupBox1.Controls.Add(this.btnPair_rh_clear);
            this.groupBox1.Controls.Add(this.btnPair_lh_clear);
            this.groupBox1.Controls.Add(this.btnPair_rh_p);
            this.groupBox1.Controls.Add(this.btnPair_rh_m);
            this.groupBox1.Controls.Add(this.btnPair_lh_p);
            this.groupBox1.Controls.Add(this.btnPair_lh_m);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtPair5_rh);
            this.groupBox1.Controls.Add(this.txtPair4_rh);
            this.groupBox1.Controls.Add(this.txtPair3_rh);
            this.groupBox1.Controls.Add(this.txtPair2_rh);
            this.groupBox1.Controls.Add(this.txtPair1_rh);
            this.groupBox1.Controls.Add(this.txtPair5_lh);
            this.groupBox1.Controls.Add(this.txtPair4_lh);
            this.groupBox1.Controls.Add(this.txtPair3_lh);
            this.groupBox1.Controls.Add(this.txtPair2_lh);
            this.groupBox1.Controls.Add(this.txtPair1_lh);
            this.groupBox1.Controls.Add(this.txtPair0_rh);
            this.groupBox1.Controls.Add(this.txtPair0_lh);
            this.groupBox1.Controls.Add(this.checkBoxPair5);
            this.groupBox1.Controls.Add(this.checkBoxPair4);
            this.groupBox1.Controls.Add(this.checkBoxPair3);
            this.groupBox1.Controls.Add(this.checkBoxPair2);
            this.groupBox1.Controls.Add(this.checkBoxPair1);
            this.groupBox1.Controls.Add(this.checkBoxPair0);
            this.groupBox1.Location = new System.Drawing.Point(14, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(494, 318);
            this.groupBox1.TabIndex = 623;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // btnClearAllPairData
            // 
            this.btnClearAllPairData.Font = new System.Drawing.Font("Gulim", 8F, System.Drawing.FontStyle.Bold);
            this.btnClearAllPairData.Location = new System.Drawing.Point(381, 185);
            this.btnClearAllPairData.Name = "btnClearAllPairData";
            this.btnClearAllPairData.Size = new System.Drawing.Size(102, 55);
            this.btnClearAllPairData.TabIndex = 617;
            this.btnClearAllPairData.Text = "Clear All Pair Coordinate Calibration Data";
            this.btnClearAllPairData.UseVisualStyleBackColor = true;
            this.btnClearAllPairData.Click += new System.EventHandler(this.btnClearAllPairData_Click);
            // 
            // btnSectionGroupBox
            // 
            this.btnSectionGroupBox.Location = new System.Drawing.Point(858, 12);
            this.btnSectionGroupBox.Name = "btnSectionGroupBox";
            this.btnSectionGroupBox.Size = new System.Drawing.Size(101, 34);
            this.btnSectionGroupBox.TabIndex = 624;
            this.btnSectionGroupBox.Text = "Selection groupBox";
            this.btnSectionGroupBox.UseVisualStyleBackColor = true;
            this.btnSectionGroupBox.Click += new System.EventHandler(this.btnSectionGroupBox_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(523, 56);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(532, 318);
            this.groupBox2.TabIndex = 625;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // frmInstallerPair
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 626);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnSectionGroupBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtUSB);
            this.Controls.Add(this.btnUSB);
            this.Controls.Add(this.btnSaveNow);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClearAll);
            this.Controls.Add(this.btnReadAll);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInstallerPair";
            this.Text = "frmInstallerPair";
            this.Load += new System.EventHandler(this.frmInstallerPair_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmInstallerPair_FormClosed);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmInstallerPair_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



        private System.Windows.Forms.CheckBox checkBoxPair0;
        private System.Windows.Forms.CheckBox checkBoxPair1;
        private System.Windows.Forms.CheckBox checkBoxPair2;
        private System.Windows.Forms.CheckBox checkBoxPair3;
        private System.Windows.Forms.CheckBox checkBoxPair4;
        private System.Windows.Forms.CheckBox checkBoxPair5;
        private System.Windows.Forms.TextBox txtPair0_lh;
        private System.Windows.Forms.TextBox txtPair0_rh;
        private System.Windows.Forms.TextBox txtPair1_rh;
        private System.Windows.Forms.TextBox txtPair1_lh;
        private System.Windows.Forms.TextBox txtPair2_lh;
        private System.Windows.Forms.TextBox txtPair2_rh;
        private System.Windows.Forms.TextBox txtPair3_lh;
        private System.Windows.Forms.TextBox txtPair3_rh;
        private System.Windows.Forms.TextBox txtPair4_lh;
        private System.Windows.Forms.TextBox txtPair4_rh;
        private System.Windows.Forms.TextBox txtPair5_lh;
        private System.Windows.Forms.TextBox txtPair5_rh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnPair_lh_m;
        private System.Windows.Forms.Button btnPair_lh_p;
        private System.Windows.Forms.Button btnPair_rh_p;
        private System.Windows.Forms.Button btnPair_rh_m;
        private System.Windows.Forms.Button btnPair_lh_clear;
        private System.Windows.Forms.Button btnPair_rh_clear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnReadAll;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnSaveNow;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnPairCoordinateCalibration;
        private System.Windows.Forms.TextBox txtUSB;
        private System.Windows.Forms.Button btnUSB;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModuleString;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModuleValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModeString;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModeValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn val;
        private System.Windows.Forms.DataGridViewTextBoxColumn x;
        private System.Windows.Forms.DataGridViewTextBoxColumn y;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radius;
        private System.Windows.Forms.DataGridViewTextBoxColumn Depth;
        private System.Windows.Forms.DataGridViewTextBoxColumn RadiusMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn RadiusMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn AngleLh;
        private System.Windows.Forms.DataGridViewTextBoxColumn AngleRh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Originx;
        private System.Windows.Forms.DataGridViewTextBoxColumn Originy;
        private System.Windows.Forms.DataGridViewTextBoxColumn RateX;
        private System.Windows.Forms.DataGridViewTextBoxColumn RateY;
        private System.Windows.Forms.DataGridViewTextBoxColumn V0;
        private System.Windows.Forms.DataGridViewTextBoxColumn H0;
        private System.Windows.Forms.DataGridViewTextBoxColumn a0;
        private System.Windows.Forms.DataGridViewTextBoxColumn b0;
        private System.Windows.Forms.DataGridViewTextBoxColumn a1;
        private System.Windows.Forms.DataGridViewTextBoxColumn b1;
        private System.Windows.Forms.DataGridViewTextBoxColumn a2;
        private System.Windows.Forms.DataGridViewTextBoxColumn b2;
        private System.Windows.Forms.DataGridViewTextBoxColumn a3;
        private System.Windows.Forms.DataGridViewTextBoxColumn b3;
        private System.Windows.Forms.Button btnCalibration;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnClearAllLhRh;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnPair3_LDLeft;
        private System.Windows.Forms.Button btnPair3_LDRight;
        private System.Windows.Forms.Button btnPair3_RDLeft;
        private System.Windows.Forms.Button btnPair3_RDRight;
        private System.Windows.Forms.Button btnPair2_RDRight;
        private System.Windows.Forms.Button btnPair2_RDLeft;
        private System.Windows.Forms.Button btnPair2_LDRight;
        private System.Windows.Forms.Button btnPair2_LDLeft;
        private System.Windows.Forms.Button btnPair1_LDLeft;
        private System.Windows.Forms.Button btnPair1_LDRight;
        private System.Windows.Forms.Button btnPair1_RDLeft;
        private System.Windows.Forms.Button btnPair1_RDRight;
        private System.Windows.Forms.Button btnPair0_RDRight;
        private System.Windows.Forms.Button btnPair0_RDLeft;
        private System.Windows.Forms.Button btnPair0_LDRight;
        private System.Windows.Forms.Button btnPair0_LDLeft;
        private System.Windows.Forms.Button btnPair1_wide;
        private System.Windows.Forms.Button btnPair1_narrow;
        private System.Windows.Forms.Button btnPair0_wide;
        private System.Windows.Forms.Button btnPair0_narrow;
        private System.Windows.Forms.Button btnPair2_narrow;
        private System.Windows.Forms.Button btnPair3_wide;
        private System.Windows.Forms.Button btnPair3_narrow;
        private System.Windows.Forms.Button btnPair2_wide;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSectionGroupBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnClearAllPairData;
    }
}
