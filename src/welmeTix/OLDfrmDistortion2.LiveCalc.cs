/*
 * Computes live lens-angle and screen-length readouts for a left and a right channel, and sends
 * calibration values to a device as USB commands. On each timer tick, the left and right blocks
 * parse coefficients from text boxes. Each block maps a pixel reading to an angle through a cubic
 * and then a sixth-degree correction, and writes the results back to text boxes. A third block
 * then reads both after-shift angles back and derives lengths across the screen. Button handlers
 * parse one text box into a shared field, send its bytes, and turn the text blue. The load handler
 * requests stored values and starts the pixel stream; the close handler clears both stream flags
 * before closing.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace welmeTix
{
    public partial class OLDfrmDistortion2 : Form
    {
        /// <summary>
        /// Pastes clipboard text into the grid, starting at the current cell and adding rows as
        /// needed. Each line becomes a row, and each tab-separated field fills the next column to
        /// the right. Any exception ends the paste silently, such as a field landing past the last
        /// column, no current cell, or no text on the clipboard. Cells already written stay in
        /// place.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Modifiers == Keys.Control && e.KeyCode == Keys.V)
                {
                    int r = dataGridView1.CurrentCell.RowIndex;
                    int c = dataGridView1.CurrentCell.ColumnIndex;
                    IDataObject dataInClipboard = Clipboard.GetDataObject();
                    // A clipboard holding no text yields null here, and the catch then ends the
                    // paste.
                    String sBuffer = (String) dataInClipboard.GetData(DataFormats.Text);
                    if (sBuffer != "" || sBuffer != null || sBuffer.Length > 0)
                    {
                        // Windows line breaks are folded to a single "\n". One split character
                        // then handles both styles, and no stray "\r" ends up in the last column
                        // of a row.
                        sBuffer = sBuffer.Replace("\r\n", "\n");
                        String sZeilenTrenner = "\n";
                        Char[] cZeilenTrenner = sZeilenTrenner.ToCharArray();
                        String sSpaltenTrenner = "\t";
                        Char[] cSpaltenTrenner = sSpaltenTrenner.ToCharArray();
                        // The count argument only caps the number of pieces. It equals the text
                        // length, so it never limits a real split.
                        String[] saZeilen = sBuffer.Split(cZeilenTrenner, sBuffer.Length);
                        if (saZeilen.Length > 1)
                        {
                            // The loop stops before the last piece, which is the text after the
                            // final line break; it is empty when the copied block ends with a
                            // newline. A single line with no line break gives one piece and writes
                            // nothing. Example: "1\t2\n3\t4\n" splits into "1\t2", "3\t4" and "",
                            // and fills two rows.
                            for (int i = 0; i < saZeilen.Length - 1; i++)
                            {
                                // Pasted line i lands on grid row r+i. A row is appended whenever
                                // that target is the last row, so one row always remains below the
                                // row being written.
                                if ((i + r + 1) >= dataGridView1.RowCount)
                                {
                                    dataGridView1.Rows.Add();
                                }
                                String[] saSpalten = saZeilen[i].Split(cSpaltenTrenner, sBuffer.Length);
                                //Datagridview: für jede Zelle den Wert setzen
                                for (int ii = 0; ii < saSpalten.Length; ii++)
                                {
                                    // The field goes to column c+ii. No column is ever added, so a
                                    // line wider than the remaining columns throws here, and the
                                    // catch ends the whole paste.
                                    dataGridView1[ii + c, i + r].Value = saSpalten[ii];
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// Clicking either box of this pair colors it pink and the other white, so at most one of
        /// the two is highlighted; only colors change.
        /// </summary>
        private void txtMMInc_Click(object sender, EventArgs e)
        {
            txtMMInc.BackColor = Color.Pink;
            txtMM.BackColor = Color.White;
        }

        private void txtMM_Click(object sender, EventArgs e)
        {
            txtMM.BackColor = Color.Pink;
            txtMMInc.BackColor = Color.White;
        }

        /// <summary>
        /// Recomputes every live readout. The work is split into three independent try blocks:
        /// left, right and screen lengths. A parse failure skips only the rest of its own block;
        /// outputs already written in that block keep their new values, and later ones keep their
        /// old ones. Check_LAutoData and Check_RAutoData run after all three blocks whatever
        /// failed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // NumberStyles.Number with the current culture accepts a sign, a decimal mark and
                // group separators but no exponent. A coefficient typed as 1E-05 therefore throws
                // and ends the block.
                double L_a = double.Parse(txtLMa.Text, System.Globalization.NumberStyles.Number);
                double L_b = double.Parse(txtLMb.Text, System.Globalization.NumberStyles.Number);
                double L_c = double.Parse(txtLMc.Text, System.Globalization.NumberStyles.Number);

                double L_d = double.Parse(txtLPa.Text, System.Globalization.NumberStyles.Number);
                double L_e = double.Parse(txtLPb.Text, System.Globalization.NumberStyles.Number);
                double L_f = double.Parse(txtLPc.Text, System.Globalization.NumberStyles.Number);

                double L_k;
                double L_Mk = double.Parse(txtLMk.Text, System.Globalization.NumberStyles.Number);
                double L_Pk = double.Parse(txtLPk.Text, System.Globalization.NumberStyles.Number);
                // L_k, read from the center-pixel box, splits the pixel range: L_Mk lies on one
                // side of it and L_Pk on the other.
                L_k = double.Parse(txtLCnPixel.Text, System.Globalization.NumberStyles.Number);

                double L_d1 = double.Parse(txtLP1.Text, System.Globalization.NumberStyles.Number);

                double L_f1;
                double L_Rad;
                double L_y1;
                // The pixel reading is scaled to radians so that L_Mk maps to -π/4, L_k to 0 and
                // L_Pk to +π/4. Each side has its own scale and its own cubic: a, b and c below
                // the center, d, e and f at or above it. Example: k=500, Mk=100, d1=300 gives
                // (300-500)·π/(4·400) = -π/8 ≈ -0.3927.
                if (L_d1 < L_k)
                {
                    L_Rad = (L_d1 - L_k) * (Math.PI / (4 * (L_k - L_Mk)));
                    // The cubic has no constant term, so y1 is exactly 0 at the center pixel.
                    L_y1 = L_a * Math.Pow(L_Rad, 3) + L_b * Math.Pow(L_Rad, 2) + L_c * L_Rad;
                }
                else
                {
                    L_Rad = (L_d1 - L_k) * (Math.PI / (4 * (L_Pk - L_k)));
                    L_y1 = L_d * Math.Pow(L_Rad, 3) + L_e * Math.Pow(L_Rad, 2) + L_f * L_Rad;
                }
                // f1 is y1 converted to degrees and offset by 45. Continuing the example with
                // a=b=0 and c=1: y1 = -0.3927 rad = -22.5°, so f1 = 22.5.
                L_f1 = 180.0 / Math.PI * L_y1 + 45;
                double L_1;
                double L_2;
                double L_3;
                double L_1x;
                double L_2x;
                double L_3x;

                double L_4;
                double L_5;
                double L_6;
                double L_4x;
                double L_5x;
                double L_6x;

                // g1 starts as the cubic's result in radians and becomes the input to the
                // sixth-degree correction below.
                double L_g1 = L_y1;
                double L_SA_Temp;

                // A pixel reading of zero or less shows "0" in each of this block's outputs
                // instead of the computed angle; f1 and g1 are still computed.
                if (L_d1 > 0)
                {
                    SetTextInvoke(txtLComputerAngle, L_f1.ToString(), Color.Green);
                }
                else
                {
                    SetTextInvoke(txtLComputerAngle, "0", Color.Green);
                }

                // The six boxes are read in reverse, so G6 supplies the degree-6 coefficient and
                // G1 the linear one. The M set serves a negative y1, and the P set a zero or
                // positive one. These are the same boxes the send handlers below parse as floats.
                L_1 = double.Parse(txtLMG6.Text, System.Globalization.NumberStyles.Number);
                L_2 = double.Parse(txtLMG5.Text, System.Globalization.NumberStyles.Number);
                L_3 = double.Parse(txtLMG4.Text, System.Globalization.NumberStyles.Number);
                L_4 = double.Parse(txtLMG3.Text, System.Globalization.NumberStyles.Number);
                L_5 = double.Parse(txtLMG2.Text, System.Globalization.NumberStyles.Number);
                L_6 = double.Parse(txtLMG1.Text, System.Globalization.NumberStyles.Number);

                L_1x = double.Parse(txtLPG6.Text, System.Globalization.NumberStyles.Number);
                L_2x = double.Parse(txtLPG5.Text, System.Globalization.NumberStyles.Number);
                L_3x = double.Parse(txtLPG4.Text, System.Globalization.NumberStyles.Number);
                L_4x = double.Parse(txtLPG3.Text, System.Globalization.NumberStyles.Number);
                L_5x = double.Parse(txtLPG2.Text, System.Globalization.NumberStyles.Number);
                L_6x = double.Parse(txtLPG1.Text, System.Globalization.NumberStyles.Number);


                L_SA_Temp = L_g1;
                // The correction polynomial also has no constant term. At the center pixel the
                // correction is therefore 0, and the final angle equals f1, which is 45.
                if (L_SA_Temp < 0)
                {
                    L_g1 = L_1 * Math.Pow(L_SA_Temp, 6) + L_2 * Math.Pow(L_SA_Temp, 5) + L_3 * Math.Pow(L_SA_Temp, 4) + L_4 * Math.Pow(L_SA_Temp, 3) + L_5 * Math.Pow(L_SA_Temp, 2) + L_6 * Math.Pow(L_SA_Temp, 1);
                }
                else
                {
                    L_g1 = L_1x * Math.Pow(L_SA_Temp, 6) + L_2x * Math.Pow(L_SA_Temp, 5) + L_3x * Math.Pow(L_SA_Temp, 4) + L_4x * Math.Pow(L_SA_Temp, 3) + L_5x * Math.Pow(L_SA_Temp, 2) + L_6x * Math.Pow(L_SA_Temp, 1);
                }
                // The correction is converted to degrees and added onto f1. From here on, g1 is
                // the corrected angle in degrees.
                L_g1 = L_f1 + L_g1 * 180.0 / Math.PI;

                if (L_d1 > 0)
                {
                    SetTextInvoke(txtLComputerAngle6, L_g1.ToString(), Color.Green);
                }
                else
                {
                    SetTextInvoke(txtLComputerAngle6, "0", Color.Green);
                }
                double L_er;//LED 초점 거리
                double L_eb;//Target 거리
                double L_h1;
                double L_i1;


                // Both channels read these same two boxes.
                L_er = double.Parse(txtLEDFocusDistance.Text, System.Globalization.NumberStyles.Number);
                L_eb = double.Parse(txtTarget.Text, System.Globalization.NumberStyles.Number);
                if (L_d1 > 0)
                {
                    double L_Rad2;
                    double L_ex;
                    double L_ey;
                    double L_gx;
                    double L_g2;

                    // The target point sits at distance eb along direction g1 from the origin. gx
                    // is the direction from (er, er) to that point, and the shift is half the
                    // angle between the two directions.
                    L_Rad2 = L_g1 * Math.PI / 180;

                    L_ex = L_eb * Math.Cos(L_Rad2);
                    L_ey = L_eb * Math.Sin(L_Rad2);
                    // Example: g1=45, er=10, eb=100 gives ex=ey≈70.71, so gx=atan(60.71/60.71)=45°
                    // and the shift is 0, because (er, er) lies on the 45° line itself. Math.Atan
                    // of a quotient always returns between -90° and 90°. Equal x values give an
                    // infinite quotient and ±90°, not an exception.
                    L_gx = Math.Atan((L_ey - L_er) / (L_ex - L_er));

                    L_g2 = (L_Rad2 - L_gx) * 0.5;
                    L_i1 = 180 / Math.PI * L_g2;

                    // The shift applies only while g1 is within 0 to 90 degrees inclusive; outside
                    // that range it is zeroed and h1 equals g1.
                    if (L_g1 < 0 || L_g1 > 90)
                    {
                        L_i1 = 0;
                    }

                    L_h1 = L_g1 + L_i1;

                    SetTextInvoke(txtLFocusAngleCom, L_h1.ToString(), Color.Green);
                    SetTextInvoke(txtLFocusAngleShift, L_i1.ToString(), Color.Green);

                }
                else
                {
                    // float.ToString of zero prints "0", matching the other zero outputs.
                    float L_i;
                    L_i = 0;
                    SetTextInvoke(txtLFocusAngleCom, L_i.ToString(), Color.Green);
                    SetTextInvoke(txtLFocusAngleShift, L_i.ToString(), Color.Green);

                }

                // The shift box is parsed only for a positive reading, so a bad value there blocks
                // only this output.
                if (L_d1 > 0)
                {
                    double L_gj;
                    double L_g3;

                    L_gj = double.Parse(txtLShiftAngle.Text, System.Globalization.NumberStyles.Number);
                    // The after-shift angle is the corrected angle plus a user-entered offset in
                    // degrees. The screen-length block reads it back from txtLAfterShiftAngle.
                    L_g3 = L_g1 + L_gj;

                    SetTextInvoke(txtLAfterShiftAngle, L_g3.ToString(), Color.Green);
                }
                else
                {
                    double L_g3;
                    L_g3 = 0;

                    SetTextInvoke(txtLAfterShiftAngle, L_g3.ToString(), Color.Green);
                }
            }
            catch
            {
            }

            // Mirrors the left block with the R boxes, the same formulas and the same zero rules;
            // only the focus-distance and target boxes are shared. A failure in the left block
            // does not stop this one.
            try
            {
                double R_a = double.Parse(txtRMa.Text, System.Globalization.NumberStyles.Number);
                double R_b = double.Parse(txtRMb.Text, System.Globalization.NumberStyles.Number);
                double R_c = double.Parse(txtRMc.Text, System.Globalization.NumberStyles.Number);

                double R_d = double.Parse(txtRPa.Text, System.Globalization.NumberStyles.Number);
                double R_e = double.Parse(txtRPb.Text, System.Globalization.NumberStyles.Number);
                double R_f = double.Parse(txtRPc.Text, System.Globalization.NumberStyles.Number);

                double R_k;
                double R_Mk = double.Parse(txtRMk.Text, System.Globalization.NumberStyles.Number);
                double R_Pk = double.Parse(txtRPk.Text, System.Globalization.NumberStyles.Number);
                R_k = double.Parse(txtRCnPixel.Text, System.Globalization.NumberStyles.Number);

                double R_d1 = double.Parse(txtRP1.Text, System.Globalization.NumberStyles.Number);

                double R_f1;
                double R_Rad;
                double R_y1;
                // The center pixel R_k selects the side and scale exactly as on the left: R_Mk
                // maps to -π/4 and R_Pk to +π/4.
                if (R_d1 < R_k)
                {
                    R_Rad = (R_d1 - R_k) * (Math.PI / (4 * (R_k - R_Mk)));
                    R_y1 = R_a * Math.Pow(R_Rad, 3) + R_b * Math.Pow(R_Rad, 2) + R_c * R_Rad;
                }
                else
                {
                    R_Rad = (R_d1 - R_k) * (Math.PI / (4 * (R_Pk - R_k)));
                    R_y1 = R_d * Math.Pow(R_Rad, 3) + R_e * Math.Pow(R_Rad, 2) + R_f * R_Rad;
                }
                R_f1 = 180.0 / Math.PI * R_y1 + 45;
                double R_1;
                double R_2;
                double R_3;
                double R_1x;
                double R_2x;
                double R_3x;

                double R_4;
                double R_5;
                double R_6;
                double R_4x;
                double R_5x;
                double R_6x;

                double R_g1 = R_y1;
                double R_SA_Temp;
                if (R_d1 > 0)
                {
                    SetTextInvoke(txtRComputerAngle, R_f1.ToString(), Color.Green);
                }
                else
                {
                    SetTextInvoke(txtRComputerAngle, "0", Color.Green);
                }

                R_1 = double.Parse(txtRMG6.Text, System.Globalization.NumberStyles.Number);
                R_2 = double.Parse(txtRMG5.Text, System.Globalization.NumberStyles.Number);
                R_3 = double.Parse(txtRMG4.Text, System.Globalization.NumberStyles.Number);
                R_4 = double.Parse(txtRMG3.Text, System.Globalization.NumberStyles.Number);
                R_5 = double.Parse(txtRMG2.Text, System.Globalization.NumberStyles.Number);
                R_6 = double.Parse(txtRMG1.Text, System.Globalization.NumberStyles.Number);

                R_1x = double.Parse(txtRPG6.Text, System.Globalization.NumberStyles.Number);
                R_2x = double.Parse(txtRPG5.Text, System.Globalization.NumberStyles.Number);
                R_3x = double.Parse(txtRPG4.Text, System.Globalization.NumberStyles.Number);
                R_4x = double.Parse(txtRPG3.Text, System.Globalization.NumberStyles.Number);
                R_5x = double.Parse(txtRPG2.Text, System.Globalization.NumberStyles.Number);
                R_6x = double.Parse(txtRPG1.Text, System.Globalization.NumberStyles.Number);

                R_SA_Temp = R_g1;
                // R_MG boxes supply the correction when R_y1 is negative, and R_PG boxes when it
                // is zero or positive.
                if (R_SA_Temp < 0)
                {
                    R_g1 = R_1 * Math.Pow(R_SA_Temp, 6) + R_2 * Math.Pow(R_SA_Temp, 5) + R_3 * Math.Pow(R_SA_Temp, 4) + R_4 * Math.Pow(R_SA_Temp, 3) + R_5 * Math.Pow(R_SA_Temp, 2) + R_6 * Math.Pow(R_SA_Temp, 1);
                }
                else
                {
                    R_g1 = R_1x * Math.Pow(R_SA_Temp, 6) + R_2x * Math.Pow(R_SA_Temp, 5) + R_3x * Math.Pow(R_SA_Temp, 4) + R_4x * Math.Pow(R_SA_Temp, 3) + R_5x * Math.Pow(R_SA_Temp, 2) + R_6x * Math.Pow(R_SA_Temp, 1);
                }
                R_g1 = R_f1 + R_g1 * 180.0 / Math.PI;

                if (R_d1 > 0)
                {
                    SetTextInvoke(txtRComputerAngle6, R_g1.ToString(), Color.Green);
                }
                else
                {
                    SetTextInvoke(txtRComputerAngle6, "0", Color.Green);
                }
                double R_l1;
                double R_o1;
                double R_er;//LED 초점 거리
                double R_eb;//Target 거리

                R_er = double.Parse(txtLEDFocusDistance.Text, System.Globalization.NumberStyles.Number);
                R_eb = double.Parse(txtTarget.Text, System.Globalization.NumberStyles.Number);
                if (R_d1 > 0)
                {
                    double R_Rad2;
                    double R_ex;
                    double R_ey;
                    double R_gx;
                    double R_g2;

                    R_Rad2 = R_g1 * Math.PI / 180;

                    R_ex = R_eb * Math.Cos(R_Rad2);
                    R_ey = R_eb * Math.Sin(R_Rad2);
                    R_gx = Math.Atan((R_ey - R_er) / (R_ex - R_er));

                    R_g2 = (R_Rad2 - R_gx) * 0.5;
                    R_o1 = 180 / Math.PI * R_g2;

                    if (R_g1 < 0 || R_g1 > 90)
                    {
                        R_o1 = 0;
                    }

                    R_l1 = R_g1 + R_o1;

                    SetTextInvoke(txtRFocusAngleCom, R_l1.ToString(), Color.Green);
                    SetTextInvoke(txtRFocusAngleShift, R_o1.ToString(), Color.Green);

                }
                else
                {
                    float R_i;
                    R_i = 0;
                    SetTextInvoke(txtRFocusAngleCom, R_i.ToString(), Color.Green);
                    SetTextInvoke(txtRFocusAngleShift, R_i.ToString(), Color.Green);
                }

                if (R_d1 > 0)
                {
                    double R_gj;
                    double R_g3;

                    R_gj = double.Parse(txtRShiftAngle.Text, System.Globalization.NumberStyles.Number);
                    R_g3 = R_g1 + R_gj;

                    // This value is read back as Lens_d in the screen-length block.
                    SetTextInvoke(txtRAfterShiftAngle, R_g3.ToString(), Color.Green);

                }
                else
                {
                    double R_g3;
                    R_g3 = 0;

                    SetTextInvoke(txtRAfterShiftAngle, R_g3.ToString(), Color.Green);
                }
            }
            catch
            {
            }

            //LCD중심부 길이들
            try
            {
                double X1_L;//L형 길이
                double Y1_H;//H형 길이
                double L1;
                double H1;
                double H4;
                double H5;
                double yHigh;
                double yLow;
                double m;
                double x0;
                double L_Half;
                double R_Half;
                double Lens_a;
                double Lens_c;
                double Lens_d;
                double Tan1;
                double Tan2;
                double Tan3;
                double Tan4;
                double H2;
                double L2;
                double L_B;//L형 LED의 초점 거리

                // The raw pixel readings of both channels gate the whole block; if either is zero
                // or less, all eight outputs are set to 0.
                double L_md = double.Parse(txtLP1.Text, System.Globalization.NumberStyles.Number);
                double H_md = double.Parse(txtRP1.Text, System.Globalization.NumberStyles.Number);
                L_B = double.Parse(txtLEDFocusDistance.Text, System.Globalization.NumberStyles.Number);
                if (L_md > 0 && H_md > 0)
                {
                    // Each tick stores these sizes in the shared fields that the size and space
                    // buttons also set, but nothing is sent from here. A value outside 0 to 65535
                    // makes ushort.Parse throw and ends the block.
                    mHSize = ushort.Parse(txtHSize.Text, System.Globalization.NumberStyles.Number);
                    mLSpace = ushort.Parse(txtLSpace.Text, System.Globalization.NumberStyles.Number);
                    mRSpace = ushort.Parse(txtRSpace.Text, System.Globalization.NumberStyles.Number);
                    mTSpace = ushort.Parse(txtTSpace.Text, System.Globalization.NumberStyles.Number);

                    // Usable width between the side spaces. Example: HSize 1000 with 100 left and
                    // 100 right gives 800.
                    Lens_a = (double)mHSize - mLSpace - mRSpace; //Lens 2면에서의 L형 x축 길이, H형 Y축 길이

                    // Both angles are taken from the text boxes the two blocks above write, not
                    // from local variables. This block therefore needs those boxes to hold numbers
                    // it can parse.
                    Lens_c = double.Parse(txtLAfterShiftAngle.Text, System.Globalization.NumberStyles.Number);

                    Lens_d = double.Parse(txtRAfterShiftAngle.Text, System.Globalization.NumberStyles.Number);

                    // Tan1 and Tan2 hold the angles in radians; Tan3 and Tan4 hold their tangents.
                    Tan1 = Lens_c * Math.PI / 180;
                    Tan2 = Lens_d * Math.PI / 180;
                    Tan3 = Math.Tan(Tan1);
                    Tan4 = Math.Tan(Tan2);

                    // Solves H5 + H4·tan(d) = a with H4 = H5·tan(c). Example: c=d=45 and a=800
                    // gives H5=400 and H4=400, so L1 = 400+100 = 500 and H1 = 400 plus the top
                    // space.
                    H5 = Lens_a / (Tan3 * Tan4 + 1);
                    H4 = H5 * Tan3;
                    L1 = H5 + mLSpace;
                    H1 = H4 + mTSpace;

                    SetTextInvoke(txtX_Length_Shift_Computer, L1.ToString(), Color.Green);
                    SetTextInvoke(txtY_Length_Shift_Computer, H1.ToString(), Color.Green);

                    // Applies the same half-angle shift as the channel blocks, with (H5, H4) as
                    // the target and (L_B, L_B) as the reference point. x0 is zeroed outside 0 to
                    // 90 degrees.
                    m = Math.Atan((H4 - L_B) / (H5 - L_B));
                    L_Half = (Tan1 - m) * 0.5;
                    x0 = 180 / Math.PI * L_Half;
                    if (Lens_c < 0 || Lens_c > 90)
                    {
                        x0 = 0;
                    }
                    yHigh = Lens_c + x0;

                    // Tan3 is reused to hold the shifted angle in radians, not a tangent. It is
                    // built from L_Half directly, so the zeroing of x0 above changes only the
                    // displayed values, not H2 and L2.
                    Tan3 = Tan1 + L_Half;
                    SetTextInvoke(txtLFA, yHigh.ToString(), Color.Green);
                    SetTextInvoke(txtLFA_Shift, x0.ToString(), Color.Green);

                    // The right side takes a-H5 as the numerator leg and H4 as the denominator
                    // leg, each less L_B. Continuing the example with L_B=0, both arctangents are
                    // 45°, both half-shifts are 0, and H2 and L2 equal H5 and H4.
                    m = Math.Atan((Lens_a - H5 - L_B) / (H4 - L_B));
                    R_Half = (Tan2 - m) * 0.5;
                    x0 = 180 / Math.PI * R_Half;
                    if (Lens_d < 0 || Lens_d > 90)
                    {
                        x0 = 0;
                    }
                    yLow = Lens_d + x0;

                    Tan4 = Tan2 + R_Half;
                    SetTextInvoke(txtRFA, yLow.ToString(), Color.Green);
                    SetTextInvoke(txtRFA_Shift, x0.ToString(), Color.Green);
                    // Repeats the width split with the shifted angles. X1_L and Y1_H add back the
                    // left and top spaces, as L1 and H1 did.
                    H2 = Lens_a / (Math.Tan(Tan3) * Math.Tan(Tan4) + 1);
                    L2 = H2 * Math.Tan(Tan3);
                    X1_L = H2 + mLSpace;
                    Y1_H = L2 + mTSpace;
                    SetTextInvoke(txtXF_Length, X1_L.ToString(), Color.Green);
                    SetTextInvoke(txtYF_Length, Y1_H.ToString(), Color.Green);
                }
                else
                {
                    double zero_temp = 0;
                    SetTextInvoke(txtX_Length_Shift_Computer, zero_temp.ToString(), Color.Green);
                    SetTextInvoke(txtY_Length_Shift_Computer, zero_temp.ToString(), Color.Green);
                    SetTextInvoke(txtLFA, zero_temp.ToString(), Color.Green);
                    SetTextInvoke(txtLFA_Shift, zero_temp.ToString(), Color.Green);
                    SetTextInvoke(txtRFA, zero_temp.ToString(), Color.Green);
                    SetTextInvoke(txtRFA_Shift, zero_temp.ToString(), Color.Green);
                    SetTextInvoke(txtXF_Length, zero_temp.ToString(), Color.Green);
                    SetTextInvoke(txtYF_Length, zero_temp.ToString(), Color.Green);
                }
            }
            catch
            {
            }
            // These run on every tick after the three blocks, even when all of them failed.
            Check_LAutoData();
            Check_RAutoData();
        }

        /// <summary>
        /// Fixes the window size, closes the main form's installer config form if one is open, and
        /// requests stored values. It then starts the pixel stream. Each of the four corner
        /// requests is sent only while its field is still 0.
        /// </summary>
        private void frmDistortion2_Load(object sender, EventArgs e)
        {
            this.Width = 801;
            this.Height = 914;

            if (pFrmMain.pFrmInstallerConfig != null)
            {
                pFrmMain.pFrmInstallerConfig.Close();
            }
            // Called with null sender and arguments, which btnRead_Click does not use.
            btnRead_Click(null, null);

            if (mLMin == 0)
                RequestData(USB_COMMAND.usb_cmd_Corner_Lmin); //176 HDIST 최소각에서의 네번째 CAM pixcel 값
            if (mLMax == 0)
                RequestData(USB_COMMAND.usb_cmd_Corner_Lmax); //177 HDIST 최대각에서의 네번째 CAM pixcel 값
            if (mRMin == 0)
                RequestData(USB_COMMAND.usb_cmd_Corner_Rmin); //192 VDIST 최소각에서의 네번째 CAM pixcel 값
            if (mRMax == 0)
                RequestData(USB_COMMAND.usb_cmd_Corner_Rmax); //193 VDIST 최대각에서의 네번째 CAM pixcel 값
            
            btnPixelStart_Click(null, null);
        }

        /// <summary>
        /// Clears both stream flags and passes each one to its child setter. It then disables
        /// automatic data on both sides with 0 before closing the form.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            mDegreeStart = false;
            SetmDegreeStartChild(mDegreeStart);

            mPixelStart = false;
            SetmPixelStartChild(mPixelStart);

            Enable_LAutoData(0);
            Enable_RAutoData(0);

            Close();
        }

        /// <summary>
        /// Follows the same parse, send and blue-text pattern as the other single-value handlers.
        /// </summary>
        private void btnDistortionState_Click(object sender, EventArgs e)
        {
            try
            {
                mDistortionState = UInt16.Parse(txtDistortionState.Text, System.Globalization.NumberStyles.Number);
                // Parsed as an unsigned 16-bit value, so values outside 0..65535 throw and nothing
                // is sent. The text turns blue only once the value is sent.
                SendDataUInt16(USB_COMMAND.usb_cmd_distortion_state, BitConverter.GetBytes(mDistortionState));
                txtDistortionState.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends each left-channel value in turn: center pixel, Mk and Pk, the Ma to Pc values, the
        /// twelve correction coefficients and the two lens pixel values, then calls
        /// btnSaveNow_Click. Each coefficient handler here catches its own errors, so a bad
        /// coefficient box skips only that value.
        /// </summary>
        private void btnLSendABC_Click(object sender, EventArgs e)
        {
            btnLCnPixel_Click(null, null);
            btnLMk_Click(null, null);
            btnLPk_Click(null, null);
            btnLMa_Click(null, null);
            btnLMb_Click(null, null);
            btnLMc_Click(null, null);
            btnLPa_Click(null, null);
            btnLPb_Click(null, null);
            btnLPc_Click(null, null);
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
            btnLLensPixelBasis_Click(null, null);
            btnLLensPixel_Click(null, null);
            btnSaveNow_Click(null, null);
        }

        /// <summary>
        /// The same sequence for the right channel, also ending with btnSaveNow_Click.
        /// </summary>
        private void btnRSendABC_Click(object sender, EventArgs e)
        {
            btnRCnPixel_Click(null, null);
            btnRMk_Click(null, null);
            btnRPk_Click(null, null);
            btnRMa_Click(null, null);
            btnRMb_Click(null, null);
            btnRMc_Click(null, null);
            btnRPa_Click(null, null);
            btnRPb_Click(null, null);
            btnRPc_Click(null, null);
            btnRMG6_Click(null, null);
            btnRMG5_Click(null, null);
            btnRMG4_Click(null, null);
            btnRMG3_Click(null, null);
            btnRMG2_Click(null, null);
            btnRMG1_Click(null, null);
            btnRPG6_Click(null, null);
            btnRPG5_Click(null, null);
            btnRPG4_Click(null, null);
            btnRPG3_Click(null, null);
            btnRPG2_Click(null, null);
            btnRPG1_Click(null, null);
            btnRLensPixelBasis_Click(null, null);
            btnRLensPixel_Click(null, null);
            btnSaveNow_Click(null, null);
        }

        /// <summary>
        /// Parses the box to a float, stores it in the shared field, sends its four bytes in the
        /// machine's byte order, and only then turns the text blue. A failure is swallowed and
        /// leaves the text color unchanged; if parsing succeeded but sending threw, the field
        /// already holds the new value. The timer reads this box as a double, so the sent value is
        /// the single-precision rounding of what the timer uses.
        /// </summary>
        private void btnLMG6_Click(object sender, EventArgs e)
        {
            try
            {
                mLMG6 = float.Parse(txtLMG6.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_LEFT_MG6, BitConverter.GetBytes(mLMG6));
                txtLMG6.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLMG5_Click(object sender, EventArgs e)
        {
            try
            {
                mLMG5 = float.Parse(txtLMG5.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_LEFT_MG5, BitConverter.GetBytes(mLMG5));
                txtLMG5.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLMG4_Click(object sender, EventArgs e)
        {
            try
            {
                mLMG4 = float.Parse(txtLMG4.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_LEFT_MG4, BitConverter.GetBytes(mLMG4));
                txtLMG4.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLMG3_Click(object sender, EventArgs e)
        {
            try
            {
                mLMG3 = float.Parse(txtLMG3.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_LEFT_MG3, BitConverter.GetBytes(mLMG3));
                txtLMG3.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLMG2_Click(object sender, EventArgs e)
        {
            try
            {
                mLMG2 = float.Parse(txtLMG2.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_LEFT_MG2, BitConverter.GetBytes(mLMG2));
                txtLMG2.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// G1 is the linear term of the left negative-side correction in the tick.
        /// </summary>
        private void btnLMG1_Click(object sender, EventArgs e)
        {
            try
            {
                mLMG1 = float.Parse(txtLMG1.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_LEFT_MG1, BitConverter.GetBytes(mLMG1));
                txtLMG1.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The P set repeats the same steps; the timer uses it when the left cubic result is zero
        /// or positive.
        /// </summary>
        private void btnLPG6_Click(object sender, EventArgs e)
        {
            try
            {
                mLPG6 = float.Parse(txtLPG6.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_LEFT_PG6, BitConverter.GetBytes(mLPG6));
                txtLPG6.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLPG5_Click(object sender, EventArgs e)
        {
            try
            {
                mLPG5 = float.Parse(txtLPG5.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_LEFT_PG5, BitConverter.GetBytes(mLPG5));
                txtLPG5.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLPG4_Click(object sender, EventArgs e)
        {
            try
            {
                mLPG4 = float.Parse(txtLPG4.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_LEFT_PG4, BitConverter.GetBytes(mLPG4));
                txtLPG4.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLPG3_Click(object sender, EventArgs e)
        {
            try
            {
                mLPG3 = float.Parse(txtLPG3.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_LEFT_PG3, BitConverter.GetBytes(mLPG3));
                txtLPG3.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLPG2_Click(object sender, EventArgs e)
        {
            try
            {
                mLPG2 = float.Parse(txtLPG2.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_LEFT_PG2, BitConverter.GetBytes(mLPG2));
                txtLPG2.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnLPG1_Click(object sender, EventArgs e)
        {
            try
            {
                mLPG1 = float.Parse(txtLPG1.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_LEFT_PG1, BitConverter.GetBytes(mLPG1));
                txtLPG1.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The right M set repeats the same steps and feeds the right block of the tick for a
        /// negative R_y1.
        /// </summary>
        private void btnRMG6_Click(object sender, EventArgs e)
        {
            try
            {
                mRMG6 = float.Parse(txtRMG6.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_RIGHT_MG6, BitConverter.GetBytes(mRMG6));
                txtRMG6.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRMG5_Click(object sender, EventArgs e)
        {
            try
            {
                mRMG5 = float.Parse(txtRMG5.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_RIGHT_MG5, BitConverter.GetBytes(mRMG5));
                txtRMG5.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRMG4_Click(object sender, EventArgs e)
        {
            try
            {
                mRMG4 = float.Parse(txtRMG4.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_RIGHT_MG4, BitConverter.GetBytes(mRMG4));
                txtRMG4.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRMG3_Click(object sender, EventArgs e)
        {
            try
            {
                mRMG3 = float.Parse(txtRMG3.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_RIGHT_MG3, BitConverter.GetBytes(mRMG3));
                txtRMG3.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRMG2_Click(object sender, EventArgs e)
        {
            try
            {
                mRMG2 = float.Parse(txtRMG2.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_RIGHT_MG2, BitConverter.GetBytes(mRMG2));
                txtRMG2.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRMG1_Click(object sender, EventArgs e)
        {
            try
            {
                mRMG1 = float.Parse(txtRMG1.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_RIGHT_MG1, BitConverter.GetBytes(mRMG1));
                txtRMG1.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The right P set feeds the right block when R_y1 is zero or positive.
        /// </summary>
        private void btnRPG6_Click(object sender, EventArgs e)
        {
            try
            {
                mRPG6 = float.Parse(txtRPG6.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_RIGHT_PG6, BitConverter.GetBytes(mRPG6));
                txtRPG6.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRPG5_Click(object sender, EventArgs e)
        {
            try
            {
                mRPG5 = float.Parse(txtRPG5.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_RIGHT_PG5, BitConverter.GetBytes(mRPG5));
                txtRPG5.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRPG4_Click(object sender, EventArgs e)
        {
            try
            {
                mRPG4 = float.Parse(txtRPG4.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_RIGHT_PG4, BitConverter.GetBytes(mRPG4));
                txtRPG4.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRPG3_Click(object sender, EventArgs e)
        {
            try
            {
                mRPG3 = float.Parse(txtRPG3.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_RIGHT_PG3, BitConverter.GetBytes(mRPG3));
                txtRPG3.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRPG2_Click(object sender, EventArgs e)
        {
            try
            {
                mRPG2 = float.Parse(txtRPG2.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_RIGHT_PG2, BitConverter.GetBytes(mRPG2));
                txtRPG2.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        private void btnRPG1_Click(object sender, EventArgs e)
        {
            try
            {
                mRPG1 = float.Parse(txtRPG1.Text, System.Globalization.NumberStyles.Number);
                SendDataSingle(USB_COMMAND.usb_cmd_RIGHT_PG1, BitConverter.GetBytes(mRPG1));
                txtRPG1.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Issues one request per listed code, in order, and reads no reply itself. Codes written
        /// in hex and in decimal go through the same RequestData call.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            RequestData(0xF2); //242
            RequestData(0xF3); //243
            RequestData(0xF4); //244
            RequestData(0xF5); //245
            RequestData(0xF6); //246
            RequestData(0xF7); //247
            RequestData(0xF8); //248
            RequestData(0xF9); //249
            RequestData(0xFA); //250
            RequestData(0xFB); //251
            RequestData(0xD0); //208
            RequestData(0xD1); //209
            RequestData(0xD2); //210 Lens Pixel Basis

            RequestData(0xE0); //224
            RequestData(0xE1); //225
            RequestData(0xE2); //226
            RequestData(0xB0); //176 HDIST 최소각에서의 네번째 CAM pixcel 값
            RequestData(0xB1); //177 HDIST 최대각에서의 네번째 CAM pixcel 값
            RequestData(0xC0); //192 VDIST 최소각에서의 네번째 CAM pixcel 값
            RequestData(0xC1); //193 VDIST 최대각에서의 네번째 CAM pixcel 값
            RequestData(65); //65

            RequestData(66); //66


            RequestData(161); //161 HSIZE, 가로길이
            RequestData(162); //162 VSIZE, 세로길이
            RequestData(171); //171 LSPACE, 왼쪽공간
            RequestData(172); //172 RSPACE, 오른쪽공간
            RequestData(173); //173 BSPACE, 아래쪽공간
            RequestData(174); //174 TSPACE, 위쪽공간
            RequestData(124); //124bit[3:0] 
            RequestData(125); //125 Angle move amount [R-mod]
            // By their comments, the left M and P coefficient codes come first and then the right
            // ones. The P-set G1 codes, 240 and 241, sit outside the otherwise consecutive runs.
            RequestData(213); //213 LMG6 HDIST lens equation G6
            RequestData(214); //214 LMG5 HDIST lens equation G5
            RequestData(215); //215 LMG4 HDIST lens equation G4
            RequestData(216); //216 LMG3 HDIST lens equation G3
            RequestData(217); //217 LMG2 HDIST lens equation G2
            RequestData(218); //218 LMG1 HDIST lens equation G1
            RequestData(219); //219 LPG6 HDIST lens equation G6
            RequestData(220); //220 LPG5 HDIST lens equation G5
            RequestData(221); //221 LPG4 HDIST lens equation G4
            RequestData(222); //222 LPG3 HDIST lens equation G3
            RequestData(223); //223 LPG2 HDIST lens equation G2
            RequestData(240); //240 LPG1 HDIST lens equation G1

            RequestData(229); //229 RMG6 VDIST lens equation G6
            RequestData(230); //230 RMG5 VDIST lens equation G5
            RequestData(231); //231 RMG4 VDIST lens equation G4
            RequestData(232); //232 RMG3 VDIST lens equation G3
            RequestData(233); //233 RMG2 VDIST lens equation G2
            RequestData(234); //234 RMG1 VDIST lens equation G1
            RequestData(235); //235 RPG6 VDIST lens equation G6
            RequestData(236); //236 RPG5 VDIST lens equation G5
            RequestData(237); //237 RPG4 VDIST lens equation G4
            RequestData(238); //238 RPG3 VDIST lens equation G3
            RequestData(239); //239 RPG2 VDIST lens equation G2
            RequestData(241); //241 RPG1 VDIST lens equation G1
            RequestData(119); //119 Distortion state


            RequestData(167); //167 Distortion type 	
            RequestData(178); //178 voltage reading at left minimum angle
            RequestData(179); //179 voltage reading at left center angle
            RequestData(180); //180 voltage reading at left maximum angle
            RequestData(181); //181 left minimum angle in motor steps
            RequestData(182); //182 left center angle in motor steps
            RequestData(183); //183 left maxinum angle in motor steps
            RequestData(184); //184 count left sensor



            RequestData(188); //188 lens oscillating distance left 
            RequestData(189); //189 I2C count reading of left sensor
            RequestData(194); //194 voltage reading at minimum angle
            RequestData(195); //195 voltage reading at center angle
            RequestData(196); //196 voltage reading at maximum angle
            RequestData(197); //197 right minimum angle in motor steps
            RequestData(198); //198 right center angle in motor steps
            RequestData(199); //199 right maximum angle in motor steps
            RequestData(200); //200 count of right sensor



            RequestData(204); //204 lens oscillating distance right
            RequestData(205); //205 I2C count reading of right sensor


        }

        /// <summary>
        /// Parses into the shared field, sends the two bytes of the ushort, and marks the text
        /// blue. Values outside 0 to 65535 throw and are dropped silently. The tick rewrites mHSize
        /// from this same box whenever both pixel readings are positive, so the field can already
        /// match the box before this is clicked.
        /// </summary>
        private void btnHSize_Click(object sender, EventArgs e) //수평화면비
        {
            try
            {
                mHSize = ushort.Parse(txtHSize.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(USB_COMMAND.usb_cmd_Corner_HSize, BitConverter.GetBytes(mHSize));
                txtHSize.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// mVSize is not touched by the tick; of the code here, only this handler sets it.
        /// </summary>
        private void btnVSize_Click(object sender, EventArgs e) //수직화면비
        {
            try
            {
                mVSize = ushort.Parse(txtVSize.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(USB_COMMAND.usb_cmd_Corner_VSize, BitConverter.GetBytes(mVSize));
                txtVSize.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// mLSpace also enters the tick's usable width and is added back in L1 and X1_L.
        /// </summary>
        private void btnLSpace_Click(object sender, EventArgs e)
        {
            try
            {
                mLSpace = ushort.Parse(txtLSpace.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(USB_COMMAND.Corner_Lspace, BitConverter.GetBytes(mLSpace));
                txtLSpace.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }

        /// <summary>
        /// In the tick, mRSpace enters only the usable width Lens_a.
        /// </summary>
        private void btnRSpace_Click(object sender, EventArgs e)
        {
            try
            {
                mRSpace = ushort.Parse(txtRSpace.Text, System.Globalization.NumberStyles.Number);
                SendDataUInt16(USB_COMMAND.Corner_Rspace, BitConverter.GetBytes(mRSpace));
                txtRSpace.ForeColor = Color.Blue;
            }
            catch
            {
            }
        }
    }
}
