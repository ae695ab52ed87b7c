/*
 * Drives a distortion-calibration form for four camera channels over the hgUSB link: buttons start
 * and stop pixel reporting, read and write per-camera coefficient entries, and save to flash. The
 * radio buttons pick a channel by setting CamDataModule and CamEventModule, and every later read,
 * write and pixel capture uses that pair. btnSelectVPixel captures one pixel value per angle step
 * into dataGridView1. btnCalc feeds those rows to DistortionCalcHelp, fills the coefficient text
 * boxes and draws two graphs, and btnSendABC then writes every box back to the selected channel
 * and ends with the flash-save write. The back color of btnLAutoData acts as the on/off flag for
 * automatic capture, and both the capture and the stop handlers check it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace alneMex
{
    public partial class frmDistortion2 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Writes 0.0 to the entry keyed (224, 18), which is the same write btnReset performs when
        /// the user agrees to save into flash and the one btnSendABC ends with.
        /// </summary>
        private void btnSaveNow_Click(object sender, System.EventArgs e)
        {
            hgData D = hgUSB.FindData(224, 18);
            D.SetDataUser(0.0);
        }

        private void btnReset_Click(object sender, System.EventArgs e)
        {
            hgData D;
            // When hgUSB reports unsaved changes, the user is offered the flash save first. The
            // write to (224, 16) below still happens whether the answer is Yes or No.
            if (hgUSB.NeedToWriteFlash == true)
            {
                if (MessageBox.Show("You did not save data into the FLASH.\r\nDo You want to save data into the FLASH now? ", "Write Flash?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    D = hgUSB.FindData(224, 18);
                    D.SetDataUser(0.0);
                }
            }
           
            // This runs on every path, after the optional save, and the value grid is disabled
            // afterwards.
            D = hgUSB.FindData(224, 16);
            D.SetDataUser(0.0);
            enable_dataGridView2(false);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // Only the value grid is disabled here; the rest of the teardown happens in
            // FormClosing, which Close triggers.
            enable_dataGridView2(false);
            Close();
        }

        private void btnUSB_Click(object sender, EventArgs e)
        {
            // Toggles the entry keyed (240, 145). A held Data of exactly 0 sends 1, and any other
            // value, such as 2 or -1, sends 0. The load handler requests this entry, so the first
            // toggle starts from whatever value that request left in Data.
            hgData D = hgUSB.FindData(240, 145);
            if (D.Data == 0)
                D.SetDataUser(1);
            else
                D.SetDataUser(0);
        }

        private void btnPixelStart_Click(object sender, System.EventArgs e)
        {
            // Sends start (1) to entries 48 and 49 on all four event modules 229 to 232, whichever
            // camera is selected, then requests entries 88 and 91 from all four data modules 245
            // to 248.
            hgData D;
            D = hgUSB.FindData(229, 48);
            D.SendRequestStartStop(1);
            D = hgUSB.FindData(230, 48);
            D.SendRequestStartStop(1);
            D = hgUSB.FindData(231, 48);
            D.SendRequestStartStop(1);
            D = hgUSB.FindData(232, 48);
            D.SendRequestStartStop(1);

            D = hgUSB.FindData(229, 49);
            D.SendRequestStartStop(1);
            D = hgUSB.FindData(230, 49);
            D.SendRequestStartStop(1);
            D = hgUSB.FindData(231, 49);
            D.SendRequestStartStop(1);
            D = hgUSB.FindData(232, 49);
            D.SendRequestStartStop(1);

            hgUSB.SendRequest((byte)(245), 88);
            hgUSB.SendRequest(246, 88);
            hgUSB.SendRequest(247, 88);
            hgUSB.SendRequest(248, 88);

            hgUSB.SendRequest((byte)(245), 91);
            hgUSB.SendRequest(246, 91);
            hgUSB.SendRequest(247, 91);
            hgUSB.SendRequest(248, 91);

            // LightBlue marks the active button, and btnPixelStop applies the opposite pair of
            // colors.
            btnPixelStart.BackColor = Color.LightBlue;
            btnPixelStop.BackColor = Color.Transparent;
        }

        private void btnPixelStop_Click(object sender, System.EventArgs e)
        {
            // Mirrors btnPixelStart by sending stop (0) to the same eight entries, but it does not
            // request entries 88 and 91 again.
            hgData D;
            D = hgUSB.FindData(229, 48);
            D.SendRequestStartStop(0);
            D = hgUSB.FindData(230, 48);
            D.SendRequestStartStop(0);
            D = hgUSB.FindData(231, 48);
            D.SendRequestStartStop(0);
            D = hgUSB.FindData(232, 48);
            D.SendRequestStartStop(0);

            D = hgUSB.FindData(229, 49);
            D.SendRequestStartStop(0);
            D = hgUSB.FindData(230, 49);
            D.SendRequestStartStop(0);
            D = hgUSB.FindData(231, 49);
            D.SendRequestStartStop(0);
            D = hgUSB.FindData(232, 49);
            D.SendRequestStartStop(0);

            // The LightBlue back color of btnLAutoData is the auto-capture flag, so stopping pixel
            // reporting also switches automatic capture off.
            if (btnLAutoData.BackColor == Color.LightBlue)
                AutoDataOff();

            btnPixelStart.BackColor = Color.Transparent;
            btnPixelStop.BackColor = Color.LightBlue;
            enable_dataGridView2(false);
        }

        private void btnRead_Click(object sender, System.EventArgs e)
        {
            // Clears the shown coefficients and requests them again for the currently selected
            // camera.
            GetCamData();
        }

        private void radioBtnCamera0_CheckedChanged(object sender, System.EventArgs e)
        {
            // Each radio handler acts only when its button becomes checked, because CheckedChanged
            // also fires on the button being unchecked. Camera 0 pairs data module 245 with event
            // module 229, and the other three keep the same gap of 16 (246/230, 247/231, 248/232).
            if (radioBtnCamera0.Checked == true)
            {
                CamDataModule = 245;
                CamEventModule = 229;
                GetCamData();
                // The grid clear runs after the read requests for the new camera have been sent,
                // and it is called directly with a null sender and null arguments.
                btnClearGrid_Click(null, null);
            }
        }

        private void radioBtnCamera1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtnCamera1.Checked == true)
            {
                CamDataModule = 246;
                CamEventModule = 230;
                GetCamData();
                btnClearGrid_Click(null, null);
            }
        }

        private void radioBtnCamera2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtnCamera2.Checked == true)
            {
                CamDataModule = 247;
                CamEventModule = 231;
                GetCamData();
                btnClearGrid_Click(null, null);
            }
        }

        private void radioBtnCamera3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioBtnCamera3.Checked == true)
            {
                CamDataModule = 248;
                CamEventModule = 232;
                GetCamData();
                btnClearGrid_Click(null, null);
            }
        }

        #region Get Data from Device..

        /// <summary>
        /// Empties all twenty-one coefficient boxes before issuing the read requests, so values
        /// from the previously selected camera do not stay on screen beside the new camera's label.
        /// </summary>
        private void GetCamData()
        {
            txtMa.Text = "";
            txtMb.Text = "";
            txtMc.Text = "";
            txtPa.Text = "";
            txtPb.Text = "";
            txtPc.Text = "";
            txtMk.Text = "";
            txtPk.Text = "";
        
            txtCnPixel.Text = "";

            txtLMG1.Text = "";
            txtLMG2.Text = "";
            txtLMG3.Text = "";
            txtLMG4.Text = "";
            txtLMG5.Text = "";
            txtLMG6.Text = "";
            
            txtLPG1.Text = "";
            txtLPG2.Text = "";
            txtLPG3.Text = "";
            txtLPG4.Text = "";
            txtLPG5.Text = "";
            txtLPG6.Text = "";

            // Requests six module-240 entries that do not depend on the camera. The load handler
            // requests the same six plus 145 and 157.
            hgUSB.SendRequest((byte)240, 148);
            hgUSB.SendRequest((byte)240, 149);
            hgUSB.SendRequest((byte)240, 152);
            hgUSB.SendRequest((byte)240, 153);
            hgUSB.SendRequest((byte)240, 154);
            hgUSB.SendRequest((byte)240, 155);

            // Indices 92 to 112 are exactly the entries the per-box write handlers below target:
            // 92 Mk, 93 CnPixel, 94 Pk, 95 to 97 Ma to Mc, 98 to 100 Pa to Pc, 101 to 106 LMG6 to
            // LMG1, and 107 to 112 LPG6 to LPG1.
            hgUSB.SendRequest(CamDataModule, 92);
            hgUSB.SendRequest(CamDataModule, 93);
            hgUSB.SendRequest(CamDataModule, 94);
            hgUSB.SendRequest(CamDataModule, 95);
            hgUSB.SendRequest(CamDataModule, 96);
            hgUSB.SendRequest(CamDataModule, 97);
            hgUSB.SendRequest(CamDataModule, 98);
            hgUSB.SendRequest(CamDataModule, 99);
            hgUSB.SendRequest(CamDataModule, 100);
            hgUSB.SendRequest(CamDataModule, 101);
            hgUSB.SendRequest(CamDataModule, 102);
            hgUSB.SendRequest(CamDataModule, 103);
            hgUSB.SendRequest(CamDataModule, 104);
            hgUSB.SendRequest(CamDataModule, 105);
            hgUSB.SendRequest(CamDataModule, 106);
            hgUSB.SendRequest(CamDataModule, 107);
            hgUSB.SendRequest(CamDataModule, 108);
            hgUSB.SendRequest(CamDataModule, 109);
            hgUSB.SendRequest(CamDataModule, 110);
            hgUSB.SendRequest(CamDataModule, 111);
            hgUSB.SendRequest(CamDataModule, 112);

            enable_dataGridView2(false);
        }

        #endregion Get Data from Device..

        private void frmDistortion2_Load(object sender, System.EventArgs e)
        {
            // Builds the grid once per form. It adds a Total row and then 100 rows labelled 0 to
            // 99, each with its index in the first column and the second column left empty.
            uint i = 0;
            dataGridView2.Rows.Add("Total");
            for (i = 0; i < 100; i++)
            {
                string sss = i.ToString();
                dataGridView2.Rows.Add(sss, null);
            }
            // dataGridView3 gets a single empty row.
            dataGridView3.Rows.Add("");
            // Requests module 240 entries 145, 148, 149, 152 to 155 and 157, then reads the
            // coefficients for whichever camera CamDataModule names at this point.
            hgUSB.SendRequest((byte)240, 145);
            hgUSB.SendRequest((byte)240, 148);
            hgUSB.SendRequest((byte)240, 149);
            hgUSB.SendRequest((byte)240, 152);
            hgUSB.SendRequest((byte)240, 153);
            hgUSB.SendRequest((byte)240, 154);
            hgUSB.SendRequest((byte)240, 155);
            hgUSB.SendRequest((byte)240, 157);

            GetCamData();
        }

        private void btnSelectVPixel_Click(object sender, System.EventArgs e)
        {
            // Records one angle and pixel sample. It reads two doubles from entry 48 of the event
            // module, picks one as the pixel, and appends a row to dataGridView1 only if that
            // pixel differs enough from the previous sample.
            try
            {
                string mstrAngle;
                // The corner label comes from CamDataModule. Any value other than 245 to 248 is
                // labelled Not Selected, but the capture still goes ahead.
                switch (CamDataModule) 
                {
                case 245:
                    mstrAngle = "Left Top";
                    break;
                case 246:
                    mstrAngle = "Right Top";
                    break;
                case 247:
                    mstrAngle = "Right Bottom";
                    break;
                case 248:
                    mstrAngle = "Left Bottom";
                    break;
                default:
                    mstrAngle = "Not Selected";
                    break;
                }
                hgData D = hgUSB.FindData(CamEventModule, 48);
                // LongData holds two doubles back to back, at byte offsets 0 and 8.
                double Da = System.BitConverter.ToDouble(D.LongData, 0);
                double Db = System.BitConverter.ToDouble(D.LongData,8);
                double T;
                // Puts the smaller value first, but only when LongDataLen shows both are present.
                // Example: Da = 300, Db = 120 and LongDataLen = 16 end with Da = 120 and Db = 300.
                if (Da > Db && D.LongDataLen >= 16)
                {
                    T = Da;
                    Da = Db;
                    Db = T;
                }
                // A zero first value is replaced by the second, so a single non-zero reading is
                // still used: Da = 0 and Db = 150 end with Da = 150. When both values are zero, T
                // stays 0 and nothing is recorded.
                if (Da == 0)
                {
                    T = Da;
                    Da = Db;
                    Db = T;
                }

                // The chosen pixel is stored back into the entry's Data, and that Data is what
                // goes into the grid's third column.
                D.Data = Da;


                T = Da;

                if (T != 0)
                {
                    // Accepts the sample only when it is at least MinimumDifference away from
                    // PrePixel in either direction. Example: with PrePixel = 200 and
                    // MinimumDifference = 5, a reading of 203 is skipped, while 195 and 205 are
                    // both recorded.
                    if ((T <= PrePixel - MinimumDifference) || (T >= PrePixel + MinimumDifference))
                    {
                        // The angle is parsed before the row is added, so a bad angle text adds
                        // no row and the catch shows ERROR.
                        float angle = float.Parse(txtAngle.Text, System.Globalization.NumberStyles.Number);
                        float angleInc = float.Parse(txtAngleInc.Text, System.Globalization.NumberStyles.Number);
                        dataGridView1.Rows.Add(mstrAngle, txtAngle.Text, D.Data.ToString());
                        // Selecting the new last row and scrolling to it keeps the latest sample
                        // in view.
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[0];
                        dataGridView1.FirstDisplayedCell = dataGridView1.Rows[dataGridView1.RowCount - 1].Cells[0];
                        // Advances the angle box by one increment and keeps this pixel as the new
                        // reference. The row itself holds the angle text as typed, before the
                        // increment.
                        txtAngle.Text = ((float)(angle + angleInc)).ToString();
                        PrePixel = T;
                        // In auto mode the angle just recorded, not the advanced one, decides what
                        // happens next. With angle 85 and increment 5, the row gets 85, the box
                        // shows 90 and another max-cut step is triggered. The next capture records
                        // 90 and switches auto mode off.
                        if (btnLAutoData.BackColor == Color.LightBlue) //for auto data save
                        {
                            if (angle >= 90)
                                AutoDataOff();
                            else
                                hgFrmMain.hgFrmCameraGraphMinMax.btnMaxCut_Click(null, null);

                        }

                    }
                }
            }
            catch
            {
                // Any failure, such as unparsable angle or increment text, shows ERROR in the
                // angle box. ERROR itself does not parse, so later accepted captures also end up
                // here until the box is corrected.
                txtAngle.Text = "ERROR";
            }
        }

        private void btnCalc_Click(object sender, System.EventArgs e)
        {
            // Splits the captured rows around 45 degrees into two sample sets, runs
            // DistortionCalcHelp on them, and shows the fitted coefficients and both graphs.
            DistortionCalcHelp MC = new DistortionCalcHelp();
            string TempS = "";
 
            double ang, pix;
            // The loop stops one short of RowCount, so the grid's last row is never read. TempS
            // ends up holding the label of the last row read, or stays empty when no row is read.
            for (int i = 0; i < dataGridView1.RowCount - 1; i++)
            {
                TempS = dataGridView1[0, i].Value.ToString();
                ang = double.Parse(dataGridView1[1, i].Value.ToString(), System.Globalization.NumberStyles.Number);
                pix = double.Parse(dataGridView1[2, i].Value.ToString(), System.Globalization.NumberStyles.Number);
                // Angles are shifted so that 45 becomes 0. Rows at or below 45 go to the LM set
                // with a zero or negative offset (30 gives -15), and rows at or above 45 go to LP
                // (60 gives 15). A row at exactly 45 lands in both sets and also fills the center
                // pixel box, while rows at 0 and 90 fill Mk and Pk.
                if ((ang - 45) <= 0)
                {
                    MC.AddValueAngle("LM", ang - 45, pix);
                    if (ang == 0)
                        txtMk.Text = pix.ToString();
                }

                if ((ang - 45) == 0)
                {
                    txtCnPixel.Text = pix.ToString();
                }

                if ((ang - 45) >= 0)
                {
                    MC.AddValueAngle("LP", ang - 45, pix);
                    if (ang == 90)
                        txtPk.Text = pix.ToString();
                }
            }
            // A return of 0 is the only case that shows results. Any other value writes ERROR into
            // the six cubic boxes and leaves the sextic boxes and the graphs as they were.
            int ret = MC.DoCalcLeft();

            if (ret == 0)
            {
                txtPa.ForeColor = System.Drawing.Color.Red;
                txtMa.ForeColor = System.Drawing.Color.Red;
                txtPb.ForeColor = System.Drawing.Color.Red;
                txtMb.ForeColor = System.Drawing.Color.Red;
                txtPc.ForeColor = System.Drawing.Color.Red;
                txtMc.ForeColor = System.Drawing.Color.Red;
                // LP values fill the P boxes and LM values the M boxes. The a, b and c
                // coefficients multiply the cube, the square and x itself, as DrawGraphLens uses
                // them.
                txtPa.Text = MC.LPa.ToString();
                txtMa.Text = MC.LMa.ToString();
                txtPb.Text = MC.LPb.ToString();
                txtMb.Text = MC.LMb.ToString();
                txtPc.Text = MC.LPc.ToString();
                txtMc.Text = MC.LMc.ToString();
                // The cubic graph is drawn before DoCalcLeft6 runs, so it depends only on the
                // cubic coefficients.
                DrawGraphLens(MC, TempS, GraphLensLeft);

                MC.DoCalcLeft6();

                txtLPG6.ForeColor = System.Drawing.Color.Red;
                txtLPG5.ForeColor = System.Drawing.Color.Red;
                txtLPG4.ForeColor = System.Drawing.Color.Red;
                txtLPG3.ForeColor = System.Drawing.Color.Red;
                txtLPG2.ForeColor = System.Drawing.Color.Red;
                txtLPG1.ForeColor = System.Drawing.Color.Red;
                // Box numbers count powers: LP6a multiplies x^6 in DrawGraphLens6 and goes to
                // txtLPG6, down to LP6f (x^1) in txtLPG1. The LM boxes follow the same order.
                txtLPG6.Text = MC.LP6a.ToString();
                txtLPG5.Text = MC.LP6b.ToString();
                txtLPG4.Text = MC.LP6c.ToString();
                txtLPG3.Text = MC.LP6d.ToString();
                txtLPG2.Text = MC.LP6e.ToString();
                txtLPG1.Text = MC.LP6f.ToString();

                txtLMG6.ForeColor = System.Drawing.Color.Red;
                txtLMG5.ForeColor = System.Drawing.Color.Red;
                txtLMG4.ForeColor = System.Drawing.Color.Red;
                txtLMG3.ForeColor = System.Drawing.Color.Red;
                txtLMG2.ForeColor = System.Drawing.Color.Red;
                txtLMG1.ForeColor = System.Drawing.Color.Red;
                txtLMG6.Text = MC.LM6a.ToString();
                txtLMG5.Text = MC.LM6b.ToString();
                txtLMG4.Text = MC.LM6c.ToString();
                txtLMG3.Text = MC.LM6d.ToString();
                txtLMG2.Text = MC.LM6e.ToString();
                txtLMG1.Text = MC.LM6f.ToString();

        
                DrawGraphLens6(MC, TempS, GraphLensLeft6); 

                // Returning here skips the ERROR writes below.
                return;
            }
            txtPa.Text = "ERROR";
            txtMa.Text = "ERROR";
            txtPb.Text = "ERROR";
            txtMb.Text = "ERROR";
            txtPc.Text = "ERROR";
            txtMc.Text = "ERROR";
        }

        private void btnSendABC_Click(object sender, System.EventArgs e)
        {
         
            // Writes every coefficient box to the selected camera's data module in a fixed order:
            // the center and end pixels, then the cubic coefficients, then the two sextic sets.
            // Each handler parses its own box, so one bad box marks only its own entry as Error
            // and the other boxes are still sent.
            btnCnPixel_Click(null, null);
            btnMk_Click(null, null);
            btnPk_Click(null, null);

            btnMa_Click(null, null);
            btnMb_Click(null, null);
            btnMc_Click(null, null);
            btnPa_Click(null, null);
            btnPb_Click(null, null);
            btnPc_Click(null, null);

            btnLMG6_Click(null, null);
            btnLMG5_Click(null, null);
            btnLMG4_Click(null, null);
            btnLMG3_Click(null, null);
            btnLMG2_Click(null, null);
            btnLMG1_Click(null, null);

            btnLPG6_Click(null, null);
            btnLPG5_Click(null, null);
            btnLPG4_Click(null, null);
            btnLPG3_Click(null, null);
            btnLPG2_Click(null, null);
            btnLPG1_Click(null, null);

            // Then writes 0 to entries 88 and 91 on all four data modules, not just the selected
            // one. These are the same entries btnPixelStart requests.
            hgData D = hgUSB.FindData(245, 88);
            D.SetDataUser(0);
            D = hgUSB.FindData(246, 88);
            D.SetDataUser(0);
            D = hgUSB.FindData(247, 88);
            D.SetDataUser(0);
            D = hgUSB.FindData(248, 88);
            D.SetDataUser(0);
            D = hgUSB.FindData(245, 91);
            D.SetDataUser(0);
            D = hgUSB.FindData(246, 91);
            D.SetDataUser(0);
            D = hgUSB.FindData(247, 91);
            D.SetDataUser(0);
            D = hgUSB.FindData(248, 91);
            D.SetDataUser(0);


            // Ends with the flash-save write, so saving to flash needs no separate click.
            btnSaveNow_Click(null, null);
      
        }



        #region Lens Graph

        /// <summary>
        /// Draws the two cubic fits and the sample points on a 500×500 bitmap, with the origin at
        /// pixel (250, 250) and 156.25 pixels per unit; y is negated so that up is positive.
        /// Example: x = 1.5 maps to 484.375 and x = -1.5 maps to 15.625, so the two branches
        /// together span almost the full width.
        /// </summary>
        private void DrawGraphLens(DistortionCalcHelp DM, string CamStr, Bitmap map)
        {
     
            Graphics g;
            SolidBrush brush = new System.Drawing.SolidBrush(Color.White);
            g = Graphics.FromImage(map);
            // Clearing to white and redrawing the frame and axes on each call means the bitmap
            // shows only the latest fit.
            g.FillRectangle(brush, 0, 0, 500, 500);
            g.DrawRectangle(BlackPen, 0, 0, 499, 499);
            g.DrawLine(GrayPen, 250, 0, 250, 499);
            g.DrawLine(GrayPen, 0, 250, 499, 250);
            
            double x, y;
            double prex = 0;
            double prey = 0;
            // The positive branch plots the LP cubic from x = 0.01 up to about 1.5 in steps of
            // 0.01. Its first segment starts at the origin, which lies on the curve because the
            // polynomial has no constant term.
            for (x = 0.01; x <= 1.5; x = x + 0.01)
            {
                y = (DM.LPa) * Math.Pow(x, 3) + (DM.LPb) * Math.Pow(x, 2) + (DM.LPc) * x;
                g.DrawLine(BluePen, (float)prex * 156.25f + 250, (float)prey * -156.25f + 250, (float)x * 156.25f + 250, (float)y * -156.25f + 250);
                prex = x;
                prey = y;
            }
            // The negative branch starts again from the origin and uses the LM coefficients.
            prex = 0;
            prey = 0;
            for (x = -0.01; x >= -1.5; x = x - 0.01)
            {
                y = (DM.LMa) * Math.Pow(x, 3) + (DM.LMb) * Math.Pow(x, 2) + (DM.LMc) * x;
                g.DrawLine(BluePen, (float)prex * 156.25f + 250, (float)prey * -156.25f + 250, (float)x * 156.25f + 250, (float)y * -156.25f + 250);
                prex = x;
                prey = y;
            }
            // Each sample is drawn as a 10×10 red dot centered on its (rad_x, rad_y) point, which
            // is why 5 pixels are subtracted.
            SolidBrush brush1 = new System.Drawing.SolidBrush(Color.Red);
            for (int j = 0; j < DM.LM.Count; j++)
            {
                g.FillEllipse(brush1, (float)DM.LM[j].rad_x * 156.25f + 250 - 5, (float)DM.LM[j].rad_y * -156.25f + 250 - 5, 10, 10);
            }
            for (int i = 0; i < DM.LP.Count; i++)
            {
                g.FillEllipse(brush1, (float)DM.LP[i].rad_x * 156.25f + 250 - 5, (float)DM.LP[i].rad_y * -156.25f + 250 - 5, 10, 10);
            }
            g.Dispose();
            // The window works as a toggle. When no window is referenced, one is created and shown
            // with the bitmap. When one is referenced, that window is closed and the reference
            // cleared instead of being redrawn.
            if (pFrmLeftGraph == null)
            {
                pFrmLeftGraph = new frmDistortionGraph(this, CamStr,false);
                pFrmLeftGraph.DrawGraph(map);
                pFrmLeftGraph.Show();
                pFrmLeftGraph.Activate();
                pFrmLeftGraph.Text = "렌즈 왜곡 설정 2 (지그에서)";
            }
            else
            {
                pFrmLeftGraph.Close();
                pFrmLeftGraph = null;
            }
        
        }

        /// <summary>
        /// Draws the sextic fits on the same 500×500 layout, but over -1 to 1 instead of -1.5 to
        /// 1.5, and with y multiplied by 300 before the 156.25 pixel scale. Example: a sextic value
        /// of 0.001 becomes 0.3 and is plotted 46.875 pixels above center.
        /// </summary>
        private void DrawGraphLens6(DistortionCalcHelp DM, string CamStr, Bitmap map)
        {

            Graphics g;
            SolidBrush brush = new System.Drawing.SolidBrush(Color.White);
            g = Graphics.FromImage(map);
            g.FillRectangle(brush, 0, 0, 500, 500);
            g.DrawRectangle(BlackPen, 0, 0, 499, 499);
            g.DrawLine(GrayPen, 250, 0, 250, 499);
            g.DrawLine(GrayPen, 0, 250, 499, 250);

            double x, y;
            double prex = 0;
            double prey = 0;
            x = 0.01;
            for (;x <=1; x = x + 0.01)
            {
                y = (DM.LP6a) * Math.Pow(x, 6) + (DM.LP6b) * Math.Pow(x, 5) + (DM.LP6c) * Math.Pow(x, 4) + (DM.LP6d) * Math.Pow(x, 3) + (DM.LP6e) * Math.Pow(x, 2) + (DM.LP6f) * Math.Pow(x, 1);
                // The factor of 300 applies only to the sextic curves and dots; the cubic graph
                // plots y unscaled.
                y = y * 300;
                g.DrawLine(BluePen, (float)prex * 156.25f + 250, (float)prey * -156.25f + 250, (float)x * 156.25f + 250, (float)y * -156.25f + 250);
                prex = x;
                prey = y;
             
            
            }
            prex = 0;
            prey = 0;


            x = -0.01;
            for (; x >= -1; x = x - 0.01)
            {
                y = (DM.LM6a) * Math.Pow(x, 6) + (DM.LM6b) * Math.Pow(x, 5) + (DM.LM6c) * Math.Pow(x, 4) + (DM.LM6d) * Math.Pow(x, 3) + (DM.LM6e) * Math.Pow(x, 2) + (DM.LM6f) * Math.Pow(x, 1);
                y = y * 300;
                g.DrawLine(BluePen, (float)prex * 156.25f + 250, (float)prey * -156.25f + 250, (float)x * 156.25f + 250, (float)y * -156.25f + 250);
                prex = x;
                prey = y;


            }


            SolidBrush brush1 = new System.Drawing.SolidBrush(Color.Red);


            // Sample dots are not placed at their raw coordinates. Each rad_x is first mapped
            // through the cubic fit for its side, and that result is fed to the sextic and scaled
            // by 300, so each dot shows the sextic evaluated at the cubic's output.
            double pos_x;
            double pos_y;
            for (int i = 0; i < DM.LP.Count; i++)
            {
                x = DM.LP[i].rad_x;
                pos_x = (DM.LPa) * Math.Pow(x, 3) + (DM.LPb) * Math.Pow(x, 2) + (DM.LPc) * x;
                pos_y = (DM.LP6a) * Math.Pow(pos_x, 6) + (DM.LP6b) * Math.Pow(pos_x, 5) + (DM.LP6c) * Math.Pow(pos_x, 4) + (DM.LP6d) * Math.Pow(pos_x, 3) + (DM.LP6e) * Math.Pow(pos_x, 2) + (DM.LP6f) * Math.Pow(pos_x, 1);
                pos_y = pos_y * 300;
                g.FillEllipse(brush1, (float)pos_x * 156.25f + 250 - 5, (float)pos_y * -156.25f + 250 - 5, 10, 10);
            }
         
            for (int j = 0; j < DM.LM.Count; j++)
            {
                x = DM.LM[j].rad_x;
                pos_x = (DM.LMa) * Math.Pow(x, 3) + (DM.LMb) * Math.Pow(x, 2) + (DM.LMc) * x;
                pos_y = (DM.LM6a) * Math.Pow(pos_x, 6) + (DM.LM6b) * Math.Pow(pos_x, 5) + (DM.LM6c) * Math.Pow(pos_x, 4) + (DM.LM6d) * Math.Pow(pos_x, 3) + (DM.LM6e) * Math.Pow(pos_x, 2) + (DM.LM6f) * Math.Pow(pos_x, 1);
                pos_y = pos_y * 300;
                g.FillEllipse(brush1, (float)pos_x * 156.25f + 250 - 5, (float)pos_y * -156.25f + 250 - 5, 10, 10);
            }


            g.Dispose();
            // Unlike the cubic graph, an existing window here is reused and redrawn with the new
            // bitmap rather than closed.
            if (pFrmLeftGraph6 == null)
            {
                pFrmLeftGraph6 = new frmDistortionGraph(this, CamStr, true);
                pFrmLeftGraph6.DrawGraph(map);
                pFrmLeftGraph6.Show();
                pFrmLeftGraph6.Activate();
                pFrmLeftGraph6.Text = "왜곡 편차 조정 ";          



            }
            else
            {
                pFrmLeftGraph6.DrawGraph(map);
                pFrmLeftGraph6.Show();
                pFrmLeftGraph6.Activate();
            }
        }
        #endregion

        private void frmDistortion2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes both graph windows, stops pixel reporting, detaches this form's two hgUSB
            // event handlers, and clears the main form's reference to this form. Any exception is
            // swallowed, so a failure in this teardown does not stop the form from closing.
            try
            {
                if (pFrmLeftGraph6 != null)
                {
                    pFrmLeftGraph6.Close();
                    pFrmLeftGraph6 = null;
                }
                if (pFrmLeftGraph != null)
                {
                    pFrmLeftGraph.Close();
                    pFrmLeftGraph = null;
                }
                // Stopping pixel reporting also switches auto capture off when it is on and
                // disables the value grid.
                btnPixelStop_Click(null, null);
                hgUSB.OnDataReceived -= this.IncommingDataHandler;
                hgUSB.OnDataStartStop -= this.IncommingStartStopHandler;
                hgFrmMain.hgFrmDistortion2 = null;
            }
            catch { }
        }



        private void btnLMG6_Click(object sender, System.EventArgs e)
        {
            // Each per-box handler writes one text box to a fixed index of CamDataModule, and LMG6
            // to LMG1 use 101 to 106. When the text does not parse, the entry's Status is set to
            // Error instead of a value being sent.
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 101);
                // An empty box, as GetCamData leaves it, fails to parse and marks the entry Error
                // rather than sending 0.
                double Send = double.Parse(txtLMG6.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                // The entry is looked up again because D is not definitely assigned inside the
                // catch.
                D = hgUSB.FindData(CamDataModule, 101);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnLMG5_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 102);
                double Send = double.Parse(txtLMG5.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 102);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnLMG4_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 103);
                double Send = double.Parse(txtLMG4.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 103);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnLMG3_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 104);
                double Send = double.Parse(txtLMG3.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 104);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnLMG2_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 105);
                double Send = double.Parse(txtLMG2.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 105);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnLMG1_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 106);
                double Send = double.Parse(txtLMG1.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 106);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnLPG6_Click(object sender, System.EventArgs e)
        {
            // LPG6 to LPG1 follow at 107 to 112, the same indices GetCamData requests.
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 107);
                double Send = double.Parse(txtLPG6.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 107);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnLPG5_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 108);
                double Send = double.Parse(txtLPG5.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 108);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnLPG4_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 109);
                double Send = double.Parse(txtLPG4.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 109);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnLPG3_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 110);
                double Send = double.Parse(txtLPG3.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 110);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnLPG2_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 111);
                double Send = double.Parse(txtLPG2.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 111);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnLPG1_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 112);
                double Send = double.Parse(txtLPG1.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 112);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnMa_Click(object sender, System.EventArgs e)
        {
            // Ma, Mb and Mc use indices 95 to 97, and Pa, Pb and Pc use 98 to 100.
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 95);
                double Send = double.Parse(txtMa.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 95);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnMb_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 96);
                double Send = double.Parse(txtMb.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 96);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnMc_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 97);
                double Send = double.Parse(txtMc.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 97);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnPa_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 98);
                double Send = double.Parse(txtPa.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 98);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnPb_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 99);
                double Send = double.Parse(txtPb.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 99);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnPc_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 100);
                double Send = double.Parse(txtPc.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 100);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnMk_Click(object sender, System.EventArgs e)
        {
            // Mk, CnPixel and Pk use indices 92, 93 and 94, and btnCalc fills these three boxes
            // from the 0, 45 and 90 degree rows.
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 92);
                double Send = double.Parse(txtMk.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 92);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnCnPixel_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 93);
                double Send = double.Parse(txtCnPixel.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 93);
                D.Status = DataStatusType.Error;
            }
        }

        private void btnPk_Click(object sender, System.EventArgs e)
        {
            hgData D;
            try
            {
                D = hgUSB.FindData(CamDataModule, 94);
                double Send = double.Parse(txtPk.Text, System.Globalization.NumberStyles.Number);
                D.SetDataUser(Send);
            }
            catch
            {
                D = hgUSB.FindData(CamDataModule, 94);
                D.Status = DataStatusType.Error;
            }
        }


    }
}
