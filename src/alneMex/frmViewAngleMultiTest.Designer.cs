namespace alneMex
{
    partial class frmViewAngleMultiTest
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmViewAngleMultiTest));
            this.picBox = new System.Windows.Forms.PictureBox();
            this.radioBtnWindowsTest = new System.Windows.Forms.RadioButton();
            this.radioBtnDeviceTest = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.trackBarFingerThickness = new System.Windows.Forms.TrackBar();
            this.label5 = new System.Windows.Forms.Label();
            this.btnCam1Shadow = new System.Windows.Forms.Button();
            this.btnCam2Shadow = new System.Windows.Forms.Button();
            this.btnCam4Shadow = new System.Windows.Forms.Button();
            this.btnCam3Shadow = new System.Windows.Forms.Button();
            this.trackBarMaxFingerNum = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.btnCameraCorrection = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnMouseInformationOutput = new System.Windows.Forms.Button();
            this.lblDisplay = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFingerThickness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMaxFingerNum)).BeginInit();
            this.SuspendLayout();
            // 
            // picBox
            // 
            this.picBox.BackColor = System.Drawing.Color.White;
            this.picBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBox.Location = new System.Drawing.Point(12, 12);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(800, 276);
            this.picBox.TabIndex = 0;
            this.picBox.TabStop = false;
            this.picBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBox_MouseMove);
            this.picBox.Click += new System.EventHandler(this.picBox_Click);
            this.picBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBox_MouseDown);
            this.picBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBox_MouseUp);
            // 
            // radioBtnWindowsTest
            // 
            this.radioBtnWindowsTest.AutoSize = true;
            this.radioBtnWindowsTest.Checked = true;
            this.radioBtnWindowsTest.Location = new System.Drawing.Point(833, 13);
            this.radioBtnWindowsTest.Name = "radioBtnWindowsTest";
            this.radioBtnWindowsTest.Size = new System.Drawing.Size(103, 16);
            this.radioBtnWindowsTest.TabIndex = 1;
            this.radioBtnWindowsTest.TabStop = true;
            this.radioBtnWindowsTest.Text = "Windows Test";
            this.radioBtnWindowsTest.UseVisualStyleBackColor = true;
            this.radioBtnWindowsTest.CheckedChanged += new System.EventHandler(this.radioBtnWindowsTest_CheckedChanged);
            // 
            // radioBtnDeviceTest
            // 
            this.radioBtnDeviceTest.AutoSize = true;
            this.radioBtnDeviceTest.Location = new System.Drawing.Point(833, 35);
            this.radioBtnDeviceTest.Name = "radioBtnDeviceTest";
            this.radioBtnDeviceTest.Size = new System.Drawing.Size(90, 16);
            this.radioBtnDeviceTest.TabIndex = 2;
            this.radioBtnDeviceTest.TabStop = true;
            this.radioBtnDeviceTest.Text = "Device Test";
            this.radioBtnDeviceTest.UseVisualStyleBackColor = true;
            this.radioBtnDeviceTest.CheckedChanged += new System.EventHandler(this.radioBtnDeviceTest_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(865, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(940, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(939, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(865, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "0";
            // 
            // trackBarFingerThickness
            // 
            this.trackBarFingerThickness.Location = new System.Drawing.Point(833, 172);
            this.trackBarFingerThickness.Maximum = 80;
            this.trackBarFingerThickness.Minimum = 5;
            this.trackBarFingerThickness.Name = "trackBarFingerThickness";
            this.trackBarFingerThickness.Size = new System.Drawing.Size(143, 45);
            this.trackBarFingerThickness.TabIndex = 7;
            this.trackBarFingerThickness.Value = 20;
            this.trackBarFingerThickness.ValueChanged += new System.EventHandler(this.trackBarFingerThickness_ValueChanged);
            this.trackBarFingerThickness.Scroll += new System.EventHandler(this.trackBarFingerThickness_Scroll);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(831, 157);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "Finger Thickness";
            // 
            // btnCam1Shadow
            // 
            this.btnCam1Shadow.Location = new System.Drawing.Point(855, 225);
            this.btnCam1Shadow.Name = "btnCam1Shadow";
            this.btnCam1Shadow.Size = new System.Drawing.Size(34, 23);
            this.btnCam1Shadow.TabIndex = 9;
            this.btnCam1Shadow.Text = "LT";
            this.btnCam1Shadow.UseVisualStyleBackColor = true;
            this.btnCam1Shadow.Click += new System.EventHandler(this.btnCam1Shadow_Click);
            // 
            // btnCam2Shadow
            // 
            this.btnCam2Shadow.Location = new System.Drawing.Point(931, 225);
            this.btnCam2Shadow.Name = "btnCam2Shadow";
            this.btnCam2Shadow.Size = new System.Drawing.Size(34, 23);
            this.btnCam2Shadow.TabIndex = 10;
            this.btnCam2Shadow.Text = "RT";
            this.btnCam2Shadow.UseVisualStyleBackColor = true;
            this.btnCam2Shadow.Click += new System.EventHandler(this.btnCam2Shadow_Click);
            // 
            // btnCam4Shadow
            // 
            this.btnCam4Shadow.Location = new System.Drawing.Point(855, 265);
            this.btnCam4Shadow.Name = "btnCam4Shadow";
            this.btnCam4Shadow.Size = new System.Drawing.Size(34, 23);
            this.btnCam4Shadow.TabIndex = 11;
            this.btnCam4Shadow.Text = "LB";
            this.btnCam4Shadow.UseVisualStyleBackColor = true;
            this.btnCam4Shadow.Click += new System.EventHandler(this.btnCam4Shadow_Click);
            // 
            // btnCam3Shadow
            // 
            this.btnCam3Shadow.Location = new System.Drawing.Point(931, 265);
            this.btnCam3Shadow.Name = "btnCam3Shadow";
            this.btnCam3Shadow.Size = new System.Drawing.Size(34, 23);
            this.btnCam3Shadow.TabIndex = 12;
            this.btnCam3Shadow.Text = "RB";
            this.btnCam3Shadow.UseVisualStyleBackColor = true;
            this.btnCam3Shadow.Click += new System.EventHandler(this.btnCam3Shadow_Click);
            // 
            // trackBarMaxFingerNum
            // 
            this.trackBarMaxFingerNum.LargeChange = 1;
            this.trackBarMaxFingerNum.Location = new System.Drawing.Point(833, 323);
            this.trackBarMaxFingerNum.Minimum = 1;
            this.trackBarMaxFingerNum.Name = "trackBarMaxFingerNum";
            this.trackBarMaxFingerNum.Size = new System.Drawing.Size(151, 45);
            this.trackBarMaxFingerNum.TabIndex = 13;
            this.trackBarMaxFingerNum.Value = 4;
            this.trackBarMaxFingerNum.ValueChanged += new System.EventHandler(this.trackBarMaxFingerNum_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(831, 308);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 12);
            this.label6.TabIndex = 14;
            this.label6.Text = "Number of Fingers";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(947, 308);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "4";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(833, 485);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(143, 38);
            this.btnClose.TabIndex = 16;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(947, 157);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "*";
            // 
            // btnCameraCorrection
            // 
            this.btnCameraCorrection.Location = new System.Drawing.Point(833, 393);
            this.btnCameraCorrection.Name = "btnCameraCorrection";
            this.btnCameraCorrection.Size = new System.Drawing.Size(143, 45);
            this.btnCameraCorrection.TabIndex = 18;
            this.btnCameraCorrection.Text = "Camera Correction";
            this.btnCameraCorrection.UseVisualStyleBackColor = true;
            this.btnCameraCorrection.Click += new System.EventHandler(this.btnCameraCorrection_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(833, 444);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 19;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnMouseInformationOutput
            // 
            this.btnMouseInformationOutput.Location = new System.Drawing.Point(1008, 393);
            this.btnMouseInformationOutput.Name = "btnMouseInformationOutput";
            this.btnMouseInformationOutput.Size = new System.Drawing.Size(143, 45);
            this.btnMouseInformationOutput.TabIndex = 20;
            this.btnMouseInformationOutput.Text = "Mouse Information Output";
            this.btnMouseInformationOutput.UseVisualStyleBackColor = true;
            this.btnMouseInformationOutput.Click += new System.EventHandler(this.btnMouseInformationOutput_Click);
            // 
            // lblDisplay
            // 
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Location = new System.Drawing.Point(1008, 454);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(47, 12);
            this.lblDisplay.TabIndex = 21;
            this.lblDisplay.Text = "Display";
            // 
            // frmViewAngleMultiTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1195, 560);
            this.Controls.Add(this.lblDisplay);
            this.Controls.Add(this.btnMouseInformationOutput);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCameraCorrection);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.trackBarMaxFingerNum);
            this.Controls.Add(this.btnCam3Shadow);
            this.Controls.Add(this.btnCam4Shadow);
            this.Controls.Add(this.btnCam2Shadow);
            this.Controls.Add(this.btnCam1Shadow);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.trackBarFingerThickness);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioBtnDeviceTest);
            this.Controls.Add(this.radioBtnWindowsTest);
            this.Controls.Add(this.picBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmViewAngleMultiTest";
            this.Text = "frmViewAngleMultiTest";
            this.Load += new System.EventHandler(this.frmViewAngleMultiTest_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmViewAngleMultiTest_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFingerThickness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMaxFingerNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox picBox;
        private System.Windows.Forms.RadioButton radioBtnWindowsTest;
        private System.Windows.Forms.RadioButton radioBtnDeviceTest;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar trackBarFingerThickness;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnCam1Shadow;
        private System.Windows.Forms.Button btnCam2Shadow;
        private System.Windows.Forms.Button btnCam4Shadow;
        private System.Windows.Forms.Button btnCam3Shadow;
        private System.Windows.Forms.TrackBar trackBarMaxFingerNum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnCameraCorrection;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnMouseInformationOutput;
        private System.Windows.Forms.Label lblDisplay;
    }
}
