namespace alneMex
{
    partial class frmInstallerConfig4CamCheck
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblRIGHT = new System.Windows.Forms.Label();
            this.lblLEFT = new System.Windows.Forms.Label();
            this.lblDOWN = new System.Windows.Forms.Label();
            this.lblUP = new System.Windows.Forms.Label();
            this.lblY = new System.Windows.Forms.Label();
            this.lblX = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblReconfiguration = new System.Windows.Forms.Label();
            this.lblDone = new System.Windows.Forms.Label();
            this.lblAuto = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(386, 137);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(417, 413);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblRIGHT
            // 
            this.lblRIGHT.AutoSize = true;
            this.lblRIGHT.BackColor = System.Drawing.Color.Transparent;
            this.lblRIGHT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRIGHT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRIGHT.ForeColor = System.Drawing.Color.White;
            this.lblRIGHT.Location = new System.Drawing.Point(112, 84);
            this.lblRIGHT.MinimumSize = new System.Drawing.Size(80, 0);
            this.lblRIGHT.Name = "lblRIGHT";
            this.lblRIGHT.Size = new System.Drawing.Size(80, 26);
            this.lblRIGHT.TabIndex = 18;
            this.lblRIGHT.Text = "RIGHT";
            this.lblRIGHT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRIGHT.MouseLeave += new System.EventHandler(this.lblRIGHT_MouseLeave);
            this.lblRIGHT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblRIGHT_MouseDown);
            this.lblRIGHT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblRIGHT_MouseUp);
            // 
            // lblLEFT
            // 
            this.lblLEFT.AutoSize = true;
            this.lblLEFT.BackColor = System.Drawing.Color.Transparent;
            this.lblLEFT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblLEFT.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLEFT.ForeColor = System.Drawing.Color.White;
            this.lblLEFT.Location = new System.Drawing.Point(15, 84);
            this.lblLEFT.MinimumSize = new System.Drawing.Size(80, 0);
            this.lblLEFT.Name = "lblLEFT";
            this.lblLEFT.Size = new System.Drawing.Size(80, 26);
            this.lblLEFT.TabIndex = 17;
            this.lblLEFT.Text = "LEFT";
            this.lblLEFT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLEFT.MouseLeave += new System.EventHandler(this.lblLEFT_MouseLeave);
            this.lblLEFT.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblLEFT_MouseDown);
            this.lblLEFT.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblLEFT_MouseUp);
            // 
            // lblDOWN
            // 
            this.lblDOWN.AutoSize = true;
            this.lblDOWN.BackColor = System.Drawing.Color.Transparent;
            this.lblDOWN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDOWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDOWN.ForeColor = System.Drawing.Color.White;
            this.lblDOWN.Location = new System.Drawing.Point(64, 117);
            this.lblDOWN.MinimumSize = new System.Drawing.Size(80, 0);
            this.lblDOWN.Name = "lblDOWN";
            this.lblDOWN.Size = new System.Drawing.Size(80, 26);
            this.lblDOWN.TabIndex = 16;
            this.lblDOWN.Text = "DOWN";
            this.lblDOWN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDOWN.MouseLeave += new System.EventHandler(this.lblDOWN_MouseLeave);
            this.lblDOWN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDOWN_MouseDown);
            this.lblDOWN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblDOWN_MouseUp);
            // 
            // lblUP
            // 
            this.lblUP.AutoSize = true;
            this.lblUP.BackColor = System.Drawing.Color.Transparent;
            this.lblUP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUP.ForeColor = System.Drawing.Color.White;
            this.lblUP.Location = new System.Drawing.Point(64, 51);
            this.lblUP.MinimumSize = new System.Drawing.Size(80, 0);
            this.lblUP.Name = "lblUP";
            this.lblUP.Size = new System.Drawing.Size(80, 26);
            this.lblUP.TabIndex = 15;
            this.lblUP.Text = "UP";
            this.lblUP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUP.MouseLeave += new System.EventHandler(this.lblUP_MouseLeave);
            this.lblUP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblUP_MouseDown);
            this.lblUP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblUP_MouseUp);
            // 
            // lblY
            // 
            this.lblY.AutoSize = true;
            this.lblY.BackColor = System.Drawing.Color.Transparent;
            this.lblY.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblY.ForeColor = System.Drawing.Color.White;
            this.lblY.Location = new System.Drawing.Point(214, 101);
            this.lblY.Name = "lblY";
            this.lblY.Size = new System.Drawing.Size(53, 24);
            this.lblY.TabIndex = 14;
            this.lblY.Text = "Y = 0";
            // 
            // lblX
            // 
            this.lblX.AutoSize = true;
            this.lblX.BackColor = System.Drawing.Color.Transparent;
            this.lblX.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblX.ForeColor = System.Drawing.Color.White;
            this.lblX.Location = new System.Drawing.Point(212, 67);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(55, 24);
            this.lblX.TabIndex = 13;
            this.lblX.Text = "X = 0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(270, 24);
            this.label1.TabIndex = 12;
            this.label1.Text = "Target Board Center Alignment";
            // 
            // lblReconfiguration
            // 
            this.lblReconfiguration.AutoSize = true;
            this.lblReconfiguration.BackColor = System.Drawing.Color.Transparent;
            this.lblReconfiguration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblReconfiguration.Enabled = false;
            this.lblReconfiguration.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReconfiguration.ForeColor = System.Drawing.Color.White;
            this.lblReconfiguration.Location = new System.Drawing.Point(42, 51);
            this.lblReconfiguration.MinimumSize = new System.Drawing.Size(150, 0);
            this.lblReconfiguration.Name = "lblReconfiguration";
            this.lblReconfiguration.Size = new System.Drawing.Size(150, 26);
            this.lblReconfiguration.TabIndex = 19;
            this.lblReconfiguration.Text = "Reconfiguration";
            this.lblReconfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblReconfiguration.Visible = false;
            this.lblReconfiguration.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblReconfiguration_MouseDown);
            // 
            // lblDone
            // 
            this.lblDone.AutoSize = true;
            this.lblDone.BackColor = System.Drawing.Color.Transparent;
            this.lblDone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDone.Enabled = false;
            this.lblDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDone.ForeColor = System.Drawing.Color.White;
            this.lblDone.Location = new System.Drawing.Point(42, 89);
            this.lblDone.MinimumSize = new System.Drawing.Size(150, 0);
            this.lblDone.Name = "lblDone";
            this.lblDone.Size = new System.Drawing.Size(150, 26);
            this.lblDone.TabIndex = 20;
            this.lblDone.Text = "Done";
            this.lblDone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDone.Visible = false;
            this.lblDone.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDone_MouseDown);
            // 
            // lblAuto
            // 
            this.lblAuto.AutoSize = true;
            this.lblAuto.BackColor = System.Drawing.Color.Transparent;
            this.lblAuto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAuto.Enabled = false;
            this.lblAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAuto.ForeColor = System.Drawing.Color.White;
            this.lblAuto.Location = new System.Drawing.Point(33, 167);
            this.lblAuto.MinimumSize = new System.Drawing.Size(150, 0);
            this.lblAuto.Name = "lblAuto";
            this.lblAuto.Size = new System.Drawing.Size(150, 26);
            this.lblAuto.TabIndex = 22;
            this.lblAuto.Text = "Auto Run";
            this.lblAuto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAuto.Click += new System.EventHandler(this.lblAuto_Click);
            // 
            // frmInstallerConfig4CamCheck
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(812, 636);
            this.ControlBox = false;
            this.Controls.Add(this.lblAuto);
            this.Controls.Add(this.lblDone);
            this.Controls.Add(this.lblReconfiguration);
            this.Controls.Add(this.lblRIGHT);
            this.Controls.Add(this.lblLEFT);
            this.Controls.Add(this.lblDOWN);
            this.Controls.Add(this.lblUP);
            this.Controls.Add(this.lblY);
            this.Controls.Add(this.lblX);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmInstallerConfig4CamCheck";
            this.Text = "frmInstallerConfig4CamCheck";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmInstallerConfig4CamCheck_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInstallerConfig4CamCheck_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInstallerConfig4CamCheck_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblRIGHT;
        private System.Windows.Forms.Label lblLEFT;
        private System.Windows.Forms.Label lblDOWN;
        private System.Windows.Forms.Label lblUP;
        private System.Windows.Forms.Label lblY;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblReconfiguration;
        private System.Windows.Forms.Label lblDone;
        private System.Windows.Forms.Label lblAuto;
    }
}
