namespace alneMex
{
    partial class frmKeyboardConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKeyboardConfig));
            this.cboxCalibration = new System.Windows.Forms.ComboBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.numCalibration = new System.Windows.Forms.NumericUpDown();
            this.txtCalibration = new System.Windows.Forms.Label();
            this.txtBuzzer = new System.Windows.Forms.Label();
            this.txtTwoTouchMode = new System.Windows.Forms.Label();
            this.cboxBuzzer = new System.Windows.Forms.ComboBox();
            this.cboxTwoTouchMode = new System.Windows.Forms.ComboBox();
            this.numBuzzer = new System.Windows.Forms.NumericUpDown();
            this.numTwoTouchMode = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSaveNow = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numCalibration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBuzzer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTwoTouchMode)).BeginInit();
            this.SuspendLayout();
            // 
            // cboxCalibration
            // 
            this.cboxCalibration.FormattingEnabled = true;
            this.cboxCalibration.Location = new System.Drawing.Point(136, 114);
            this.cboxCalibration.Name = "cboxCalibration";
            this.cboxCalibration.Size = new System.Drawing.Size(121, 20);
            this.cboxCalibration.TabIndex = 0;
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(76, 12);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(53, 43);
            this.btnRead.TabIndex = 383;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(259, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(53, 43);
            this.btnClose.TabIndex = 382;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(198, 12);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(53, 43);
            this.btnReset.TabIndex = 381;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(136, 245);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(176, 43);
            this.btnApply.TabIndex = 384;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // numCalibration
            // 
            this.numCalibration.Location = new System.Drawing.Point(272, 114);
            this.numCalibration.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numCalibration.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numCalibration.Name = "numCalibration";
            this.numCalibration.Size = new System.Drawing.Size(40, 21);
            this.numCalibration.TabIndex = 385;
            this.numCalibration.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // txtCalibration
            // 
            this.txtCalibration.AutoSize = true;
            this.txtCalibration.Location = new System.Drawing.Point(13, 123);
            this.txtCalibration.Name = "txtCalibration";
            this.txtCalibration.Size = new System.Drawing.Size(65, 12);
            this.txtCalibration.TabIndex = 386;
            this.txtCalibration.Text = "Calibration";
            // 
            // txtBuzzer
            // 
            this.txtBuzzer.AutoSize = true;
            this.txtBuzzer.Location = new System.Drawing.Point(13, 155);
            this.txtBuzzer.Name = "txtBuzzer";
            this.txtBuzzer.Size = new System.Drawing.Size(45, 12);
            this.txtBuzzer.TabIndex = 387;
            this.txtBuzzer.Text = "Buzzer";
            // 
            // txtTwoTouchMode
            // 
            this.txtTwoTouchMode.AutoSize = true;
            this.txtTwoTouchMode.Location = new System.Drawing.Point(13, 185);
            this.txtTwoTouchMode.Name = "txtTwoTouchMode";
            this.txtTwoTouchMode.Size = new System.Drawing.Size(102, 24);
            this.txtTwoTouchMode.TabIndex = 388;
            this.txtTwoTouchMode.Text = "TwoTouch Mode\r\n(Mouse Mode)";
            // 
            // cboxBuzzer
            // 
            this.cboxBuzzer.FormattingEnabled = true;
            this.cboxBuzzer.Location = new System.Drawing.Point(136, 146);
            this.cboxBuzzer.Name = "cboxBuzzer";
            this.cboxBuzzer.Size = new System.Drawing.Size(121, 20);
            this.cboxBuzzer.TabIndex = 389;
            // 
            // cboxTwoTouchMode
            // 
            this.cboxTwoTouchMode.FormattingEnabled = true;
            this.cboxTwoTouchMode.Location = new System.Drawing.Point(136, 181);
            this.cboxTwoTouchMode.Name = "cboxTwoTouchMode";
            this.cboxTwoTouchMode.Size = new System.Drawing.Size(121, 20);
            this.cboxTwoTouchMode.TabIndex = 390;
            // 
            // numBuzzer
            // 
            this.numBuzzer.Location = new System.Drawing.Point(272, 145);
            this.numBuzzer.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numBuzzer.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numBuzzer.Name = "numBuzzer";
            this.numBuzzer.Size = new System.Drawing.Size(40, 21);
            this.numBuzzer.TabIndex = 391;
            this.numBuzzer.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // numTwoTouchMode
            // 
            this.numTwoTouchMode.Location = new System.Drawing.Point(272, 180);
            this.numTwoTouchMode.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numTwoTouchMode.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numTwoTouchMode.Name = "numTwoTouchMode";
            this.numTwoTouchMode.Size = new System.Drawing.Size(40, 21);
            this.numTwoTouchMode.TabIndex = 392;
            this.numTwoTouchMode.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(134, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 12);
            this.label1.TabIndex = 393;
            this.label1.Text = "Key";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(270, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 12);
            this.label2.TabIndex = 394;
            this.label2.Text = "Count";
            // 
            // btnSaveNow
            // 
            this.btnSaveNow.Location = new System.Drawing.Point(137, 12);
            this.btnSaveNow.Name = "btnSaveNow";
            this.btnSaveNow.Size = new System.Drawing.Size(53, 43);
            this.btnSaveNow.TabIndex = 395;
            this.btnSaveNow.Text = "Flash Write";
            this.btnSaveNow.UseVisualStyleBackColor = true;
            this.btnSaveNow.Visible = false;
            this.btnSaveNow.Click += new System.EventHandler(this.btnSaveNow_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(15, 12);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(53, 43);
            this.btnDefault.TabIndex = 396;
            this.btnDefault.Text = "Default";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // frmKeyboardConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 311);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnSaveNow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numTwoTouchMode);
            this.Controls.Add(this.numBuzzer);
            this.Controls.Add(this.cboxTwoTouchMode);
            this.Controls.Add(this.cboxBuzzer);
            this.Controls.Add(this.txtTwoTouchMode);
            this.Controls.Add(this.txtBuzzer);
            this.Controls.Add(this.txtCalibration);
            this.Controls.Add(this.numCalibration);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.cboxCalibration);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmKeyboardConfig";
            this.Text = "KeyboardConfig";
            this.Load += new System.EventHandler(this.frmKeyboardConfig_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKeyboardConfig_FormClosed);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmKeyboardConfig_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.numCalibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBuzzer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTwoTouchMode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox cboxCalibration;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.NumericUpDown numCalibration;
        private System.Windows.Forms.Label txtCalibration;
        private System.Windows.Forms.Label txtBuzzer;
        private System.Windows.Forms.Label txtTwoTouchMode;
        private System.Windows.Forms.ComboBox cboxBuzzer;
        private System.Windows.Forms.ComboBox cboxTwoTouchMode;
        private System.Windows.Forms.NumericUpDown numBuzzer;
        private System.Windows.Forms.NumericUpDown numTwoTouchMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSaveNow;
        private System.Windows.Forms.Button btnDefault;
    }
}
