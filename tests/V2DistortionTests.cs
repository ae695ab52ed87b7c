/*
 * Drives the V2 distortion windows end to end through the Rig harness. Rig scripts controller
 * replies as "request => reply" rules, opens the forms, calls their private handlers by name, and
 * logs every frame sent. Each fitting test feeds rows built from a known curve, runs Calc, and
 * checks that the fitted coefficients match the values that made the data. It then checks the
 * frames sent on Send and that Close clears the main form's reference. The Reset test sets the
 * right-side sweep state directly and checks that Reset clears it and sends the saved minimum.
 */
using System;
using System.Windows.Forms;
using welmeTix;
using Xunit;

namespace TouchTool.Tests
{
    public class V2DistortionTests
    {
        /// <summary>
        /// Hex text of the float's bytes in BitConverter's byte order with the dashes removed, so
        /// it can be matched inside a logged frame.
        /// </summary>
        static string F(float f)
        {
            return BitConverter.ToString(BitConverter.GetBytes(f)).Replace("-", "");
        }

        /// <summary>
        /// Parse throws if Calc left text such as ERROR in the box, so a failed fit stops the test
        /// at this point.
        /// </summary>
        static double Num(Form f, string box)
        {
            return double.Parse(Rig.Get<TextBox>(f, box).Text);
        }

        /// <summary>
        /// The left camera sees angle 45 + y(x) degrees at pixel 500 + 200x, y a cubic per half
        /// with y(+-pi/4) = +-pi/4; Calc must find both cubics and open both graphs.
        /// </summary>
        [Fact]
        public void Distortion2FitsTheLeftCubicsShowsTheGraphsAndSends()
        {
            // The pixel check (48) the window starts at load makes the controller stream 0x25.
            using (var rig = new Rig(Rig.V2, "00 30 01 01 => 00 25 00 " + F(512f)))
            {
                OLDfrmMain main = rig.OpenV2();
                Rig.Call(main, "btnMainDistortion2_Click");
                OLDfrmDistortion2 d2 = main.pFrmD2;
                // Waits until the streamed pixel from the rule reaches the box, which shows that
                // the load-time pixel check has run.
                Assert.True(Rig.Pump(() => Rig.Get<TextBox>(d2, "txtLP1").Text == "512"));

                double q = Math.PI / 4;
                // The linear term is chosen so that y(q) = q for P and y(-q) = -q for M; for P,
                // 0.3q³ - 0.2q² + (1 - 0.3q² + 0.2q)q reduces to q.
                double[] P = { 0.3, -0.2, 1 - 0.3 * q * q + 0.2 * q }, M = { 0.1, 0.25, 1 - 0.1 * q * q + 0.25 * q };
                var grid = Rig.Get<DataGridView>(d2, "dataGridView1");
                // A pick with no angle shows ERROR and adds no row that Calc would fail on.
                Rig.Get<TextBox>(d2, "txtMM").Text = "";
                Rig.Call(d2, "btnSelectLeftVPixel_Click");
                Assert.Equal("ERROR", Rig.Get<TextBox>(d2, "txtMM").Text);
                // Gives 21 samples at x = kπ/40 across [-π/4, π/4], with P for k > 0 and M
                // otherwise; at k = 0 both give y = 0. For example, k = 10 gives pixel 500 + 50π ≈
                // 657.08.
                for (int k = -10; k <= 10; k++)
                {
                    double x = k * q / 10;
                    double[] c = k > 0 ? P : M;
                    double y = c[0] * x * x * x + c[1] * x * x + c[2] * x;
                    // The ends are exactly 0 and 90 degrees, so they are written as plain text;
                    // the "R" format lets the other values parse back to the same doubles.
                    string deg = k == -10 ? "0" : k == 10 ? "90" : (45 + y * 180 / Math.PI).ToString("R");
                    grid.Rows.Add("Left", deg, (500 + 200 * x).ToString("R"), "0");
                }
                Rig.Call(d2, "btnLeftCalc_Click");

                string[] abc = { "a", "b", "c" };
                for (int i = 0; i < 3; i++)
                {
                    // Compares to six decimal places.
                    Assert.Equal(P[i], Num(d2, "txtLP" + abc[i]), 6);
                    Assert.Equal(M[i], Num(d2, "txtLM" + abc[i]), 6);
                }
                Assert.True(d2.pFrmLeftGraph.Visible && d2.pFrmLeftGraph6.Visible);

                // Clears the log so that WasSent only sees the frames from this Send.
                rig.ClearLog();
                Rig.Call(d2, "btnLSendABC_Click");
                // The expected value is the float parsed from the displayed text, so the sent
                // bytes must match what the box shows.
                Assert.True(rig.WasSent("00 B6 01 " + F(float.Parse(Rig.Get<TextBox>(d2, "txtLPa").Text))));
                Assert.True(rig.WasSent("00 AF 00"));

                Rig.Call(d2, "btnClose_Click");
                Assert.Null(main.pFrmD2);
                Assert.Empty(Rig.Open<OLDfrmDistortionGraph>());
            }
        }

        [Fact]
        public void Distortion2ResetStopsTheRightSweep()
        {
            using (var rig = new Rig(Rig.V2))
            {
                OLDfrmMain main = rig.OpenV2();
                Rig.Call(main, "btnMainDistortion2_Click");
                OLDfrmDistortion2 d2 = main.pFrmD2;
                // Stands in for a running right sweep without streaming; 300 is 0x012C.
                Rig.Set(d2, "mRAutoData_flag", true);
                Rig.Set(d2, "mRMin_Save", (ushort)300);
                rig.ClearLog();

                Rig.Call(d2, "btnReset_Click");

                Assert.False(Rig.Get<bool>(d2, "mRAutoData_flag"));
                // The saved minimum 300 travels as 2C01, low byte first.
                Assert.True(rig.WasSent("00 C0 01 2C01"));
                Assert.True(rig.WasSent("00 90 00"));
            }
        }

        /// <summary>
        /// A 1000 x 1000 mm frame without margins or puck, seen by ideal cameras (pixel = 500 + 200
        /// * angle from the diagonal): Calc must give the identity cubic and the 45 degree pixels.
        /// </summary>
        [Fact]
        public void Distortion1FitsPositionsInMmAndSends()
        {
            // E803 is 1000 with the low byte first, the reply to both size reads; starting the
            // left pixel stream returns 500.
            using (var rig = new Rig(Rig.V2, "00 A1 00 => 00 A1 00 E803", "00 A2 00 => 00 A2 00 E803",
                                     "00 25 01 01 => 00 25 00 " + F(500f)))
            {
                OLDfrmMain main = rig.OpenV2();
                Rig.Call(main, "btnMainDistortion1_Click");
                OLDfrmDistortion1 d1 = main.pFrmD1;
                Assert.True(Rig.Pump(() => Rig.Get<TextBox>(d1, "txtVSize").Text == "1000"));
                Assert.Equal("1000", Rig.Get<TextBox>(d1, "txtHSize").Text);

                Rig.Call(d1, "btnPixelStart_Click");
                Assert.True(rig.WasSent("00 25 01 01") && rig.WasSent("00 26 01 01"));
                Assert.True(Rig.Pump(() => Rig.Get<TextBox>(d1, "txtLP1").Text == "500"));

                // Covers 11 positions per mode along a 1000 mm side. The angle from the diagonal
                // is π/4 - atan(mm/1000) for LP, so mm 1000 gives angle 0 and pixel 500, and mm 0
                // gives π/4 and pixel 500 + 50π.
                foreach (string mode in new[] { "LP", "LM", "RP", "RM" })
                    for (int mm = 0; mm <= 1000; mm += 100)
                    {
                        double t = Math.Atan(mode == "LP" ? mm / 1000.0 : 1 - mm / 1000.0);
                        double angle = mode == "LP" || mode == "RP" ? Math.PI / 4 - t : t - Math.PI / 4;
                        Rig.Get<ComboBox>(d1, "cmbMode").SelectedItem = mode;
                        Rig.Get<TextBox>(d1, "txtMM").Text = mm.ToString();
                        // mode[0] selects the L or R camera's pixel box for this row.
                        Rig.Get<TextBox>(d1, "txt" + mode[0] + "P1").Text = (500 + 200 * angle).ToString("R");
                        Rig.Call(d1, "btnAdd_Click");
                    }
                Rig.Call(d1, "btnCalc_Click");

                foreach (string s in new[] { "L", "R" })
                {
                    // With ideal cameras, the centre pixel is 500 and the ±π/4 ends are 500 ± 50π.
                    // The identity cubic means Pc = 1 and Ma = 0.
                    Assert.Equal(500, Num(d1, "txt" + s + "CnPixel"), 6);
                    Assert.Equal(500 + 50 * Math.PI, Num(d1, "txt" + s + "Pk"), 6);
                    Assert.Equal(500 - 50 * Math.PI, Num(d1, "txt" + s + "Mk"), 6);
                    Assert.Equal(1, Num(d1, "txt" + s + "Pc"), 6);
                    Assert.Equal(0, Num(d1, "txt" + s + "Ma"), 6);
                }

                rig.ClearLog();
                Rig.Call(d1, "btnSend_Click");
                Assert.True(rig.WasSent("00 B2 01 " + F(500f)) && rig.WasSent("00 B3 01") && rig.WasSent("00 AF 00"));

                Rig.Call(d1, "btnClose_Click");
                // Close sends the stream-stop form of the start request, with 00 where the start
                // had 01.
                Assert.True(rig.WasSent("00 25 01 00"));
                Assert.Null(main.pFrmD1);
            }
        }
    }
}
