using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using UsbLibrary;

namespace welmeTix
{
    /// <summary>
    /// "Distortion 1": the lens fit from touches at known positions. The puck is put at positions
    /// along the frame edges, given in mm from the frame edge, and each position is recorded with the
    /// live pixel of the camera that sees it (LP, LM: left camera; RP, RM: right camera). Calc fits
    /// the four cubics with DistortionCalcHelp.DoCalc from the frame size, margins and puck size the
    /// controller holds, and Send writes the results with the same codes OLDfrmDistortion2 uses.
    /// </summary>
    public partial class OLDfrmDistortion1 : Form
    {
        private OLDfrmMain pFrmMain;
        public bool mPixelStart;

        // Frame size, puck size (163) and margins, 16-bit values in mm.
        private byte[] mFrameCodes;
        private TextBox[] mFrameBoxes;
        // Lens values, floats.
        private byte[] mLensCodes;
        private TextBox[] mLensBoxes;

        public OLDfrmDistortion1(OLDfrmMain p)
        {
            pFrmMain = p;
            InitializeComponent();

            mFrameCodes = new byte[] { USB_COMMAND.usb_cmd_Corner_HSize, USB_COMMAND.usb_cmd_Corner_VSize, 163,
                USB_COMMAND.Corner_Lspace, USB_COMMAND.Corner_Rspace, USB_COMMAND.Corner_Bspace, USB_COMMAND.Corner_Tspace };
            mFrameBoxes = new TextBox[] { txtHSize, txtVSize, txtPuckSize, txtLSpace, txtRSpace, txtBSpace, txtTSpace };

            mLensCodes = new byte[] {
                USB_COMMAND.usb_cmd_lens_cal_LCnPixel, USB_COMMAND.usb_cmd_lens_cal_LMk, USB_COMMAND.usb_cmd_lens_cal_LPk,
                USB_COMMAND.usb_cmd_lens_cal_LMX3, USB_COMMAND.usb_cmd_lens_cal_LMX2, USB_COMMAND.usb_cmd_lens_cal_LMX1,
                USB_COMMAND.usb_cmd_lens_cal_LPX3, USB_COMMAND.usb_cmd_lens_cal_LPX2, USB_COMMAND.usb_cmd_lens_cal_LPX1,
                USB_COMMAND.usb_cmd_lens_cal_RCnPixel, USB_COMMAND.usb_cmd_lens_cal_RMk, USB_COMMAND.usb_cmd_lens_cal_RPk,
                USB_COMMAND.usb_cmd_lens_cal_RMX3, USB_COMMAND.usb_cmd_lens_cal_RMX2, USB_COMMAND.usb_cmd_lens_cal_RMX1,
                USB_COMMAND.usb_cmd_lens_cal_RPX3, USB_COMMAND.usb_cmd_lens_cal_RPX2, USB_COMMAND.usb_cmd_lens_cal_RPX1 };
            mLensBoxes = new TextBox[] {
                txtLCnPixel, txtLMk, txtLPk, txtLMa, txtLMb, txtLMc, txtLPa, txtLPb, txtLPc,
                txtRCnPixel, txtRMk, txtRPk, txtRMa, txtRMb, txtRMc, txtRPa, txtRPb, txtRPc };
        }

        /// <summary>
        /// Asks for the frame geometry and the lens values the controller holds now.
        /// </summary>
        private void frmDistortion1_Load(object sender, EventArgs e)
        {
            foreach (byte code in mFrameCodes)
                RequestData(code);
            foreach (byte code in mLensCodes)
                RequestData(code);
        }

        /// <summary>
        /// The pixel streams (0x25, 0x26) are started and stopped by the main form, which then
        /// tells each child through SetmPixelStartChild.
        /// </summary>
        private void btnPixelStart_Click(object sender, EventArgs e)
        {
            pFrmMain.SetmPixelStart(!mPixelStart);
        }

        public void SetmPixelStartChild(bool bStart)
        {
            mPixelStart = bStart;
            if (mPixelStart)
                btnPixelStart.BackColor = Color.Pink;
            else
                btnPixelStart.BackColor = Color.Transparent;
        }

        public void Reset_Child()
        {
            try
            {
                SetmPixelStartChild(false);
            }
            catch
            {
            }
        }

        private void frmDistortion1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mPixelStart)
                pFrmMain.SetmPixelStart(false);
            pFrmMain.pFrmD1 = null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        //------------------------------------------------------------------
        // USB Command Recieved
        //------------------------------------------------------------------
        public void OnDataRecieved(DataRecievedEventArgs args)
        {
            try
            {
                byte code = args.data[1];
                switch (code)
                {
                    case USB_COMMAND.usb_cmd_lens_cal_LP_len:
                        SetTextInvoke(txtLP1, BitConverter.ToSingle(args.data, 3).ToString(), Color.Green);
                        break;
                    case USB_COMMAND.usb_cmd_lens_cal_RP_len:
                        SetTextInvoke(txtRP1, BitConverter.ToSingle(args.data, 3).ToString(), Color.Green);
                        break;
                    default:
                        int i = Array.IndexOf(mFrameCodes, code);
                        if (i >= 0)
                            SetTextInvoke(mFrameBoxes[i], BitConverter.ToUInt16(args.data, 3).ToString(), Color.Green);
                        i = Array.IndexOf(mLensCodes, code);
                        if (i >= 0)
                            SetTextInvoke(mLensBoxes[i], BitConverter.ToSingle(args.data, 3).ToString(), Color.Green);
                        break;
                }
            }
            catch
            {
            }
        }

        private void SetTextInvoke(TextBox tb, string str, Color c)
        {
            try
            {
                if (tb.InvokeRequired)
                {
                    SetTextBoxCallback d = new SetTextBoxCallback(SetTextInvoke);
                    this.BeginInvoke(d, new object[] { tb, str, c });
                    return;
                }
                tb.ForeColor = c;
                tb.KeyDown -= pFrmMain.ToRed;
                tb.KeyDown += pFrmMain.ToRed;
                tb.Text = str;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Records the position in txtMM with the live pixel of the camera the mode belongs to.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string mode = cmbMode.Text;
            string pixel = mode.StartsWith("L") ? txtLP1.Text : txtRP1.Text;
            dataGridView1.Rows.Add(mode, txtMM.Text, pixel);
        }

        private void btnClearGrid_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
        }

        /// <summary>
        /// Fits all four corners. The zero-angle pixel (the touch at the corner the camera faces)
        /// is the centre pixel; Mk and Pk are the pixels the fit's scale puts at -45 and +45
        /// degrees, as the controller turns a pixel into an angle: (pixel - CnPixel) * PI / (4 *
        /// (Pk - CnPixel)) above the centre and PI / (4 * (CnPixel - Mk)) below it.
        /// </summary>
        private void btnCalc_Click(object sender, EventArgs e)
        {
            DistortionCalcHelp help = new DistortionCalcHelp();
            int err;
            try
            {
                help.InitValue(Parse(txtHSize), Parse(txtVSize),
                               Parse(txtLSpace), Parse(txtRSpace), Parse(txtBSpace), Parse(txtTSpace),
                               Parse(txtPuckSize) / 2);
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    if (dataGridView1.Rows[i].IsNewRow) continue;
                    help.AddValue(dataGridView1[0, i].Value.ToString(),
                                  double.Parse(dataGridView1[1, i].Value.ToString(), NumberStyles.Number),
                                  double.Parse(dataGridView1[2, i].Value.ToString(), NumberStyles.Number));
                }
                err = help.DoCalc();
            }
            catch
            {
                err = -1;
            }

            if (err != 0)
            {
                foreach (TextBox tb in mLensBoxes)
                    tb.Text = "ERROR";
                return;
            }

            double[] values = {
                help.LP_Mask, help.LM_Mask - Math.PI / (4 * help.D_DPP_LM), help.LP_Mask + Math.PI / (4 * help.D_DPP_LP),
                help.LMa, help.LMb, help.LMc, help.LPa, help.LPb, help.LPc,
                help.RP_Mask, help.RM_Mask - Math.PI / (4 * help.D_DPP_RM), help.RP_Mask + Math.PI / (4 * help.D_DPP_RP),
                help.RMa, help.RMb, help.RMc, help.RPa, help.RPb, help.RPc };
            for (int i = 0; i < values.Length; i++)
            {
                // Red marks a value computed here and not yet sent.
                mLensBoxes[i].ForeColor = Color.Red;
                mLensBoxes[i].Text = values[i].ToString();
            }
        }

        private static double Parse(TextBox tb)
        {
            return double.Parse(tb.Text, NumberStyles.Number);
        }

        /// <summary>
        /// Writes every lens value as a float, then asks the controller to save (175). A box that
        /// does not parse is left out; an exponent is accepted, as Calc writes tiny values so.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < mLensCodes.Length; i++)
            {
                try
                {
                    float f = float.Parse(mLensBoxes[i].Text, NumberStyles.Float | NumberStyles.AllowThousands);
                    mLensBoxes[i].ForeColor = Color.Blue;
                    pFrmMain.SendDataSingle(mLensCodes[i], BitConverter.GetBytes(f));
                }
                catch
                {
                }
            }
            RequestData(175);
        }

        private void RequestData(byte mode)
        {
            pFrmMain.RequestData(mode);
        }
    }
}
