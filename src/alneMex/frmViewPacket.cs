/*
 * Shows received packets as hex text in a window. The constructor takes frmMain's hgComm and
 * subscribes to its OnDataReceived event, and unsubscribes when the form closes. Each packet goes
 * through In_data, which lays the bytes out in rows and hands the text to Add_MSG, which moves the
 * append onto the UI thread.
 */
using System;
using System.Windows.Forms;


namespace alneMex
{
    public partial class frmViewPacket : Form
    {
        hgComm hgUSB;
        frmMain hgFrmMain;
        public frmViewPacket(Form pParent)
        {
            // The cast throws if the parent form is not a frmMain.
            hgFrmMain = (frmMain) pParent;
            hgUSB = hgFrmMain.hgUSB; 
            hgUSB.OnDataReceived += new DataReceivedEventHandler(IncommingDataHandler);
            // Removing a newly built delegate works because delegates with the same target and
            // method compare equal, so after closing no more packets reach this form.
            this.FormClosed += (s, ev) => hgUSB.OnDataReceived -= new DataReceivedEventHandler(IncommingDataHandler);
            InitializeComponent();
        }
        private void IncommingDataHandler(object sender, hgData e)
        {
            In_data( e );
        }


        #region Module2 Function
        private static string Byte2Hex(byte x)
        {
            string retStr;
            // ToString("X") adds no leading zero, so 10 becomes "A", is padded to "0A", and the
            // result is "0x0A".
            retStr = "0x" + x.ToString("X").PadLeft(2, '0');

            return retStr;
        }

        private static byte Hex2Byte(string x)
        {
            x = x.Replace("0x", "");
            x = x.Replace("0X", "");

            // Throws on text that is not hex or on values above 0xFF.
            return byte.Parse(x, System.Globalization.NumberStyles.HexNumber);
        }

        private bool In_data(hgData e)
        {
            bool bResult = false;
            try
            {
                if (e.Packet != null)
                {
                  
                    int iCount = e.Packet.Length;
                    string sBuf = "";
                    for (int i1 = 0; i1 < iCount; i1++)
                    {

                        // Bytes 0–14 share the first line. From byte 15 on, each group of 8 starts
                        // a new line indented by spaces. A 20-byte packet gives bytes 0–14 on one
                        // line, then bytes 15–19 on the next.
                        if ((i1 >= 0x0F) && ((i1 - 0x0F) % 8) == 0)
                        {
                            sBuf += "\n";
                        }

                        if (i1 == 0x0F)
                        {
                            sBuf += "                                                   ";
                        }  else
                             if ((i1 > 0x0F) && ((i1 - 0x0F) % 8) == 0)
                        {
                             sBuf += "                                                   ";
                        }

                        sBuf += Byte2Hex(e.Packet[i1]);
                        sBuf += " ";
                    }
                    sBuf += "\n";
                    this.Add_MSG(sBuf);

                }
            }
            catch
            {
                // Any exception while formatting shows a message box and is not passed back to the
                // code that raised the event.
                MessageBox.Show("이상하다");
            }
            return bResult;
        }
        #endregion

        #region Thread UI
        delegate void SetDataRichTextBoxCallback(RichTextBox tb, string str);

        private void SetRichTextBoxInvoke(RichTextBox tb, string str)
        {
            try
            {
                // Calls from another thread, such as the data event, are queued on the UI thread
                // without waiting, with the same arguments.
                if (tb.InvokeRequired is true)
                {
                    SetDataRichTextBoxCallback d = new SetDataRichTextBoxCallback(SetRichTextBoxInvoke);
                    this.BeginInvoke(d, new object[] { tb, str });
                }
                else
                {
                    tb.AppendText(str);
                    tb.Focus();
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        private void frmViewPacket_Load(object sender, EventArgs e)
        {
            Add_MSG("Start\n");
        }

        public void Add_MSG(string msg)
        {
            SetRichTextBoxInvoke( richTextBox1, msg);
        }
               
    }
}
