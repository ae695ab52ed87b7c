/*
 * A form that appends text messages carried in USB reports to a multiline text box. OnDataRecieved
 * keeps only reports whose second byte is 0x50. It turns the remaining bytes into an ASCII line
 * and passes it to SetTextInvoke, which writes on the text box's own thread. Closing the form
 * clears the main form's pFrmDebug reference.
 */
#region using

using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

#endregion

namespace welmeTix
{
    public partial class OLDfrmDebug : Form
    {
        OLDfrmMain pFrmMain;

        #region Con/Decon

        /// <summary>
        /// This constructor leaves pFrmMain null, and the FormClosing handler reads it.
        /// </summary>
        public OLDfrmDebug()
        {
            InitializeComponent();
        }

        public OLDfrmDebug(OLDfrmMain p)
        {
            InitializeComponent();

            pFrmMain = p;
        }
        #endregion

        #region close

        private void frmDebug_FormClosing(object sender, FormClosingEventArgs e)
        {
            // kill frmDebug object in main
            pFrmMain.pFrmDebug = null;
        }
        #endregion

        #region delegate (invoke)

        private void SetTextInvoke(TextBox tb,string str,System.Drawing.Color c)
        {
            try
            {
                // Off the UI thread, the call re-queues itself through BeginInvoke with the same
                // arguments, so the write happens later on the thread that owns tb.
                if (tb.InvokeRequired == false)
                {
                    // ForeColor applies to the whole text box, so the last colour set recolours
                    // all earlier text.
                    tb.ForeColor = c;
                    tb.AppendText(str);
                }
                else if (this.Controls.Contains(tb) == false)
                {
                    throw new ObjectDisposedException("Control is already disposed.");
                }
                else
                {
                    SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                    this.BeginInvoke(d, new object[] { tb, str, c });
                }
            }
            catch
            { }
        }
        #endregion

        #region On Data Recieved

        delegate void SetTextBoxCallback(TextBox tb,string str,System.Drawing.Color c);

        public void OnDataRecieved(UsbLibrary.DataRecievedEventArgs args)
        {
            try
            {
                string str;

                // A report shorter than two bytes throws here and goes to the catch, which shows
                // an error line in red.
                byte flag=args.data[1];

                
           	    if (flag == 0x50)
                {
                    str  = System.Text.Encoding.ASCII.GetString(args.data, 2, args.data.Length-2);
                    // NUL characters are removed so that a fixed-length report yields only its
                    // text.
                    str=str.Replace("\0", "");
                    str += "\r\n";

                    SetTextInvoke(textBox1, str, Color.YellowGreen);
                }

            }
            catch
            {
                SetTextInvoke(textBox1, "ERROR - OnDataRecieved", Color.Red);
            }
        }

        #endregion
    }
}
