namespace welmeTix
{
    partial class OLDfrmDistortion1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnPixelStart = new System.Windows.Forms.Button();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.txtMM = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClearGrid = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pixel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCalc = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1: frame geometry in mm
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Size = new System.Drawing.Size(250, 200);
            this.groupBox1.Text = "Frame (mm)";
            this.txtHSize = AddBox(this.groupBox1, "H Size", 0);
            this.txtVSize = AddBox(this.groupBox1, "V Size", 1);
            this.txtPuckSize = AddBox(this.groupBox1, "Puck Size", 2);
            this.txtLSpace = AddBox(this.groupBox1, "L Space", 3);
            this.txtRSpace = AddBox(this.groupBox1, "R Space", 4);
            this.txtBSpace = AddBox(this.groupBox1, "B Space", 5);
            this.txtTSpace = AddBox(this.groupBox1, "T Space", 6);
            // 
            // groupBox2: live pixels
            // 
            this.groupBox2.Location = new System.Drawing.Point(12, 218);
            this.groupBox2.Size = new System.Drawing.Size(250, 110);
            this.groupBox2.Text = "Pixel";
            this.txtLP1 = AddBox(this.groupBox2, "Left Pixel", 0);
            this.txtRP1 = AddBox(this.groupBox2, "Right Pixel", 1);
            this.btnPixelStart.Location = new System.Drawing.Point(10, 72);
            this.btnPixelStart.Size = new System.Drawing.Size(230, 28);
            this.btnPixelStart.Text = "Pixel Start";
            this.btnPixelStart.Click += new System.EventHandler(this.btnPixelStart_Click);
            this.groupBox2.Controls.Add(this.btnPixelStart);
            // 
            // groupBox3: recorded positions
            // 
            this.groupBox3.Location = new System.Drawing.Point(270, 12);
            this.groupBox3.Size = new System.Drawing.Size(340, 316);
            this.groupBox3.Text = "Position";
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.Items.AddRange(new object[] { "LP", "LM", "RP", "RM" });
            this.cmbMode.Location = new System.Drawing.Point(10, 20);
            this.cmbMode.Size = new System.Drawing.Size(60, 21);
            this.cmbMode.SelectedIndex = 0;
            this.txtMM.Location = new System.Drawing.Point(76, 20);
            this.txtMM.Size = new System.Drawing.Size(80, 21);
            this.txtMM.Text = "0";
            this.btnAdd.Location = new System.Drawing.Point(162, 19);
            this.btnAdd.Size = new System.Drawing.Size(80, 23);
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnClearGrid.Location = new System.Drawing.Point(248, 19);
            this.btnClearGrid.Size = new System.Drawing.Size(80, 23);
            this.btnClearGrid.Text = "Clear";
            this.btnClearGrid.Click += new System.EventHandler(this.btnClearGrid_Click);
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.mode, this.mm, this.pixel });
            this.dataGridView1.Location = new System.Drawing.Point(10, 50);
            this.dataGridView1.Size = new System.Drawing.Size(318, 256);
            this.mode.HeaderText = "Mode";
            this.mode.Width = 60;
            this.mm.HeaderText = "mm";
            this.mm.Width = 90;
            this.pixel.HeaderText = "Pixel";
            this.pixel.Width = 90;
            this.groupBox3.Controls.Add(this.cmbMode);
            this.groupBox3.Controls.Add(this.txtMM);
            this.groupBox3.Controls.Add(this.btnAdd);
            this.groupBox3.Controls.Add(this.btnClearGrid);
            this.groupBox3.Controls.Add(this.dataGridView1);
            // 
            // groupBox4, groupBox5: lens values of each camera
            // 
            this.groupBox4.Location = new System.Drawing.Point(12, 334);
            this.groupBox4.Size = new System.Drawing.Size(295, 250);
            this.groupBox4.Text = "Left Lens";
            this.txtLCnPixel = AddBox(this.groupBox4, "Center Pixel", 0);
            this.txtLMk = AddBox(this.groupBox4, "Mk", 1);
            this.txtLPk = AddBox(this.groupBox4, "Pk", 2);
            this.txtLMa = AddBox(this.groupBox4, "Ma (MX3)", 3);
            this.txtLMb = AddBox(this.groupBox4, "Mb (MX2)", 4);
            this.txtLMc = AddBox(this.groupBox4, "Mc (MX1)", 5);
            this.txtLPa = AddBox(this.groupBox4, "Pa (PX3)", 6);
            this.txtLPb = AddBox(this.groupBox4, "Pb (PX2)", 7);
            this.txtLPc = AddBox(this.groupBox4, "Pc (PX1)", 8);
            this.groupBox5.Location = new System.Drawing.Point(315, 334);
            this.groupBox5.Size = new System.Drawing.Size(295, 250);
            this.groupBox5.Text = "Right Lens";
            this.txtRCnPixel = AddBox(this.groupBox5, "Center Pixel", 0);
            this.txtRMk = AddBox(this.groupBox5, "Mk", 1);
            this.txtRPk = AddBox(this.groupBox5, "Pk", 2);
            this.txtRMa = AddBox(this.groupBox5, "Ma (MX3)", 3);
            this.txtRMb = AddBox(this.groupBox5, "Mb (MX2)", 4);
            this.txtRMc = AddBox(this.groupBox5, "Mc (MX1)", 5);
            this.txtRPa = AddBox(this.groupBox5, "Pa (PX3)", 6);
            this.txtRPb = AddBox(this.groupBox5, "Pb (PX2)", 7);
            this.txtRPc = AddBox(this.groupBox5, "Pc (PX1)", 8);
            // 
            // buttons
            // 
            this.btnCalc.Location = new System.Drawing.Point(12, 592);
            this.btnCalc.Size = new System.Drawing.Size(190, 30);
            this.btnCalc.Text = "Calc";
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            this.btnSend.Location = new System.Drawing.Point(216, 592);
            this.btnSend.Size = new System.Drawing.Size(190, 30);
            this.btnSend.Text = "Send && Save";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnClose.Location = new System.Drawing.Point(420, 592);
            this.btnClose.Size = new System.Drawing.Size(190, 30);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // OLDfrmDistortion1
            // 
            this.ClientSize = new System.Drawing.Size(622, 634);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnClose);
            this.Name = "OLDfrmDistortion1";
            this.Text = "Distortion 1";
            this.Load += new System.EventHandler(this.frmDistortion1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDistortion1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One labelled text box in row <paramref name="row"/> of a group box.
        /// </summary>
        private static System.Windows.Forms.TextBox AddBox(System.Windows.Forms.GroupBox group, string label, int row)
        {
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.Location = new System.Drawing.Point(10, 22 + row * 25);
            l.Size = new System.Drawing.Size(100, 20);
            l.Text = label;
            System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
            t.Location = new System.Drawing.Point(115, 20 + row * 25);
            t.Size = new System.Drawing.Size(group.Width - 125, 21);
            t.Text = "0";
            group.Controls.Add(l);
            group.Controls.Add(t);
            return t;
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtHSize;
        private System.Windows.Forms.TextBox txtVSize;
        private System.Windows.Forms.TextBox txtPuckSize;
        private System.Windows.Forms.TextBox txtLSpace;
        private System.Windows.Forms.TextBox txtRSpace;
        private System.Windows.Forms.TextBox txtBSpace;
        private System.Windows.Forms.TextBox txtTSpace;
        private System.Windows.Forms.TextBox txtLP1;
        private System.Windows.Forms.TextBox txtRP1;
        private System.Windows.Forms.Button btnPixelStart;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.TextBox txtMM;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClearGrid;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn mm;
        private System.Windows.Forms.DataGridViewTextBoxColumn pixel;
        private System.Windows.Forms.TextBox txtLCnPixel;
        private System.Windows.Forms.TextBox txtLMk;
        private System.Windows.Forms.TextBox txtLPk;
        private System.Windows.Forms.TextBox txtLMa;
        private System.Windows.Forms.TextBox txtLMb;
        private System.Windows.Forms.TextBox txtLMc;
        private System.Windows.Forms.TextBox txtLPa;
        private System.Windows.Forms.TextBox txtLPb;
        private System.Windows.Forms.TextBox txtLPc;
        private System.Windows.Forms.TextBox txtRCnPixel;
        private System.Windows.Forms.TextBox txtRMk;
        private System.Windows.Forms.TextBox txtRPk;
        private System.Windows.Forms.TextBox txtRMa;
        private System.Windows.Forms.TextBox txtRMb;
        private System.Windows.Forms.TextBox txtRMc;
        private System.Windows.Forms.TextBox txtRPa;
        private System.Windows.Forms.TextBox txtRPb;
        private System.Windows.Forms.TextBox txtRPc;
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnClose;
    }
}
