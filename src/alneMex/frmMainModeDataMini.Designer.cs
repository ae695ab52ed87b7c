namespace alneMex
{
    partial class frmMainModeDataMini
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataValueCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainModeDataMini));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ModuleString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModuleValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModeString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Index4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtSerailNumTotal = new System.Windows.Forms.TextBox();
            this.btnSerailNumTotal = new System.Windows.Forms.Button();
            this.btnDataInit2 = new System.Windows.Forms.Button();
            this.btnDataInit1 = new System.Windows.Forms.Button();
            this.btnDataBackupAll = new System.Windows.Forms.Button();
            this.btnSerailNumAutoCam = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ModuleString,
            this.ModuleValue,
            this.ModeString,
            this.ModeValue,
            this.DataValue,
            this.Index0,
            this.Index1,
            this.Index2,
            this.Index3,
            this.Index4});
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.Location = new System.Drawing.Point(11, 40);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(653, 259);
            this.dataGridView1.TabIndex = 199;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // ModuleString
            // 
            this.ModuleString.Frozen = true;
            this.ModuleString.HeaderText = "Module String";
            this.ModuleString.Name = "ModuleString";
            this.ModuleString.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ModuleString.Width = 80;
            // 
            // ModuleValue
            // 
            this.ModuleValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ModuleValue.HeaderText = "Module Value";
            this.ModuleValue.Name = "ModuleValue";
            this.ModuleValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ModuleValue.Width = 50;
            // 
            // ModeString
            // 
            this.ModeString.HeaderText = "Mode String";
            this.ModeString.Name = "ModeString";
            this.ModeString.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ModeString.Width = 71;
            // 
            // ModeValue
            // 
            this.ModeValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ModeValue.HeaderText = "Mode Value";
            this.ModeValue.Name = "ModeValue";
            this.ModeValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ModeValue.Width = 50;
            // 
            // DataValue
            // 
            dataValueCellStyle.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.DataValue.DefaultCellStyle = dataValueCellStyle;
            this.DataValue.HeaderText = "Data Value";
            this.DataValue.Name = "DataValue";
            this.DataValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataValue.Width = 65;
            // 
            // Index0
            // 
            this.Index0.HeaderText = "Index0";
            this.Index0.Name = "Index0";
            this.Index0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index0.Width = 48;
            // 
            // Index1
            // 
            this.Index1.HeaderText = "Index1";
            this.Index1.Name = "Index1";
            this.Index1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index1.Width = 48;
            // 
            // Index2
            // 
            this.Index2.HeaderText = "Index2";
            this.Index2.Name = "Index2";
            this.Index2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index2.Width = 48;
            // 
            // Index3
            // 
            this.Index3.HeaderText = "Index3";
            this.Index3.Name = "Index3";
            this.Index3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index3.Width = 48;
            // 
            // Index4
            // 
            this.Index4.HeaderText = "Index4";
            this.Index4.Name = "Index4";
            this.Index4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Index4.Width = 48;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(694, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(101, 21);
            this.btnClose.TabIndex = 202;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtSerailNumTotal
            // 
            this.txtSerailNumTotal.Location = new System.Drawing.Point(398, 13);
            this.txtSerailNumTotal.Name = "txtSerailNumTotal";
            this.txtSerailNumTotal.Size = new System.Drawing.Size(150, 21);
            this.txtSerailNumTotal.TabIndex = 203;
            // 
            // btnSerailNumTotal
            // 
            this.btnSerailNumTotal.Location = new System.Drawing.Point(291, 13);
            this.btnSerailNumTotal.Name = "btnSerailNumTotal";
            this.btnSerailNumTotal.Size = new System.Drawing.Size(101, 21);
            this.btnSerailNumTotal.TabIndex = 204;
            this.btnSerailNumTotal.Text = "Serail Num";
            this.btnSerailNumTotal.UseVisualStyleBackColor = true;
            this.btnSerailNumTotal.Click += new System.EventHandler(this.btnSerailNumTotal_Click);
            // 
            // btnDataInit2
            // 
            this.btnDataInit2.Location = new System.Drawing.Point(119, 12);
            this.btnDataInit2.Name = "btnDataInit2";
            this.btnDataInit2.Size = new System.Drawing.Size(101, 21);
            this.btnDataInit2.TabIndex = 213;
            this.btnDataInit2.Text = "Data Init 2";
            this.btnDataInit2.UseVisualStyleBackColor = true;
            this.btnDataInit2.Click += new System.EventHandler(this.btnDataInit2_Click);
            // 
            // btnDataInit1
            // 
            this.btnDataInit1.Location = new System.Drawing.Point(11, 12);
            this.btnDataInit1.Name = "btnDataInit1";
            this.btnDataInit1.Size = new System.Drawing.Size(101, 21);
            this.btnDataInit1.TabIndex = 212;
            this.btnDataInit1.Text = "Data Init 1";
            this.btnDataInit1.UseVisualStyleBackColor = true;
            this.btnDataInit1.Click += new System.EventHandler(this.btnDataInit1_Click);
            // 
            // btnDataBackupAll
            // 
            this.btnDataBackupAll.Location = new System.Drawing.Point(563, 12);
            this.btnDataBackupAll.Name = "btnDataBackupAll";
            this.btnDataBackupAll.Size = new System.Drawing.Size(125, 21);
            this.btnDataBackupAll.TabIndex = 214;
            this.btnDataBackupAll.Text = "Data Backup All";
            this.btnDataBackupAll.UseVisualStyleBackColor = true;
            this.btnDataBackupAll.Click += new System.EventHandler(this.btnDataBackupAll_Click);
            // 
            // btnSerailNumAutoCam
            // 
            this.btnSerailNumAutoCam.Location = new System.Drawing.Point(694, 49);
            this.btnSerailNumAutoCam.Name = "btnSerailNumAutoCam";
            this.btnSerailNumAutoCam.Size = new System.Drawing.Size(92, 32);
            this.btnSerailNumAutoCam.TabIndex = 215;
            this.btnSerailNumAutoCam.Text = "Serail Num Auto Cam";
            this.btnSerailNumAutoCam.UseVisualStyleBackColor = true;
            this.btnSerailNumAutoCam.Click += new System.EventHandler(this.btnSerailNumAutoCam_Click);
            // 
            // frmMainModeDataMini
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 311);
            this.Controls.Add(this.btnSerailNumAutoCam);
            this.Controls.Add(this.btnDataBackupAll);
            this.Controls.Add(this.btnDataInit2);
            this.Controls.Add(this.btnDataInit1);
            this.Controls.Add(this.btnSerailNumTotal);
            this.Controls.Add(this.txtSerailNumTotal);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dataGridView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmMainModeDataMini";
            this.Text = "Data Bank Mini";
            this.Load += new System.EventHandler(this.frmMainModeDataMini_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMainModeDataMini_FormClosed);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMainModeDataMini_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModuleString;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModuleValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModeString;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModeValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Index4;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtSerailNumTotal;
        private System.Windows.Forms.Button btnSerailNumTotal;
        private System.Windows.Forms.Button btnDataInit2;
        private System.Windows.Forms.Button btnDataInit1;
        private System.Windows.Forms.Button btnDataBackupAll;
        private System.Windows.Forms.Button btnSerailNumAutoCam;
    }
}
