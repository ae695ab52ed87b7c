using System;
using System.Drawing;
using System.Windows.Forms;

namespace alneMex
{
    /// <summary>
    /// Shows the text the controller sends on the debug module (238) and the error module (239),
    /// one line a report, as the V2 debug window does for its debug reports. System Check (EF/00)
    /// and Debug (EE/00) ask the controller for such reports.
    /// </summary>
    public class frmDebug : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox textBox1;

        private frmMain hgFrmMain;
        private hgComm hgUSB;

        public frmDebug(frmMain pParent)
        {
            hgFrmMain = pParent;
            hgUSB = hgFrmMain.hgUSB;
            // Removed in FormClosed, so that hgUSB stops calling into a closed window.
            hgUSB.OnDataReceived += new DataReceivedEventHandler(IncommingDataHandler);
            InitializeComponent();
        }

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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Black;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.Color.PaleGreen;
            this.textBox1.HideSelection = false;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(732, 475);
            this.textBox1.TabIndex = 0;
            // 
            // frmDebug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 475);
            this.Controls.Add(this.textBox1);
            this.Name = "frmDebug";
            this.Text = "Debug";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDebug_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void frmDebug_FormClosed(object sender, FormClosedEventArgs e)
        {
            hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);
        }

        /// <summary>
        /// Only reports received from the controller are shown; the local echo of a write (status
        /// RequestSent) is not. The assembled LongData is ASCII text, NUL padding removed.
        /// </summary>
        private void IncommingDataHandler(object sender, hgData e)
        {
            if (e.Status != DataStatusType.Received)
            {
                return;
            }

            if (e.Module == hgComm.DEBUG_MODULE)
            {
                SetTextInvoke(textBox1, LongDataText(e), Color.YellowGreen);
            }
            else if (e.Module == hgComm.ERROR_MODULE)
            {
                SetTextInvoke(textBox1, LongDataText(e), Color.Red);
            }
        }

        private static string LongDataText(hgData e)
        {
            string str = System.Text.Encoding.ASCII.GetString(e.LongData, 0, e.LongDataLen);
            return str.Replace("\0", "") + "\r\n";
        }

        delegate void SetTextBoxCallback(TextBox tb, string str, Color c);

        /// <summary>
        /// Appends on the UI thread; from the port's thread it queues itself with BeginInvoke.
        /// ForeColor recolours the whole box, as in the V2 debug window.
        /// </summary>
        private void SetTextInvoke(TextBox tb, string str, Color c)
        {
            try
            {
                if (tb.InvokeRequired == false)
                {
                    tb.ForeColor = c;
                    tb.AppendText(str);
                }
                else if (this.Controls.Contains(tb))
                {
                    SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                    this.BeginInvoke(d, new object[] { tb, str, c });
                }
            }
            catch
            { }
        }
    }
}
