/*
 * Tests the V3 distortion window with Rig rules that answer E5 requests in place of the
 * controller's pixel stream. The first test gathers one row per 15-degree pick from single
 * streamed pixels and checks that duplicate and angle-less picks add nothing. It then runs Calc,
 * sends the results, and checks graph re-creation, grid clearing and Close. The second test
 * streams a whole unsorted pixel table and checks that it lands in the grid in ascending order
 * once its count matches the angle step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TouchTool.Tests
{
    public class V3DistortionTests
    {
        // Camera 0's pixel stream started (E5/30 read carrying 1.0) answers two pixel candidates.
        static string PixelRule(double pixel)
        {
            return "00E53000080000" + Rig.Hex(1) + " => 00E53000100000" + Rig.Hex(pixel, 0);
        }

        [Fact]
        public void PixelRowsFromTheControllerGiveCoefficientsGraphsAndWrites()
        {
            // The pixels rise with the angle, with 525 at 45 degrees as the centre.
            double[] pixels = { 300, 380, 455, 525, 590, 655, 720 }; // at 0, 15, ... 90 degrees
            using (var rig = new Rig(Rig.V3))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnDistortion_Click");
                var d = main.hgFrmDistortion2;
                Assert.True(d.Visible);
                Func<string, TextBox> txt = n => Rig.Get<TextBox>(d, n);
                Action<string> click = n => Rig.Get<Button>(d, n).PerformClick();
                var grid = Rig.Get<DataGridView>(d, "dataGridView1");
                // A 15-degree step over 0 to 90 yields seven rows, one per pixel.
                txt("txtAngleInc").Text = "15";
                foreach (double p in pixels)
                {
                    // Each new rule makes the next Start stream this pixel.
                    rig.Rules(PixelRule(p));
                    click("btnPixelStart");
                    Assert.True(Rig.Pump(() => txt("txtLTP1").Text == p.ToString()));
                    click("btnSelectVPixel");
                    click("btnSelectVPixel"); // the same pixel again adds no row
                }
                // A pick with no angle shows ERROR and adds no row that Calc would fail on.
                txt("txtAngle").Text = "";
                rig.Rules(PixelRule(800));
                click("btnPixelStart");
                Assert.True(Rig.Pump(() => txt("txtLTP1").Text == "800"));
                click("btnSelectVPixel");
                Assert.Equal("ERROR", txt("txtAngle").Text);
                click("btnPixelStop");
                // Stop sends the same request with Hex(0) in place of Hex(1).
                Assert.True(rig.WasSent("00E53000080000" + Rig.Hex(0)));
                // The seven rows plus the grid's blank new-row line.
                Assert.Equal(pixels.Length + 1, grid.RowCount); // and the new-row line
                Assert.Equal("90", grid[1, 6].Value);
                Assert.Equal("720", grid[2, 6].Value);

                click("btnCalc");
                // Calc reports the pixels at 0, 45 and 90 degrees as Mk, CnPixel and Pk.
                Assert.Equal(new[] { "300", "525", "720" }, new[] { txt("txtMk").Text, txt("txtCnPixel").Text, txt("txtPk").Text });
                Assert.True(d.pFrmLeftGraph.Visible && d.pFrmLeftGraph6.Visible);

                rig.ClearLog();
                // Captured from the displayed text before sending, so the written frame must carry
                // that shown value.
                string ma = Rig.Hex(double.Parse(txt("txtMa").Text));
                click("btnSendABC");
                Assert.True(rig.WasSent("00F55D01080000" + Rig.Hex(525)) && rig.WasSent("00F55F01080000" + ma));
                Assert.True(rig.WasSent("00E01201080000"));

                // A graph closed by the user is made anew by the next Calc, which hides the cubic one.
                d.pFrmLeftGraph6.Close();
                Assert.Null(d.pFrmLeftGraph6);
                click("btnCalc");
                Assert.True(d.pFrmLeftGraph6.Visible);
                Assert.Null(d.pFrmLeftGraph);

                click("btnClearGrid");
                // Only the new-row line remains, and the angle starts again from 0; Calc on the
                // empty grid then shows ERROR.
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("0", txt("txtAngle").Text);
                click("btnCalc");
                Assert.Equal("ERROR", txt("txtMa").Text);

                d.Close();
                Assert.Null(main.hgFrmDistortion2);
                // No graph window of this type may stay open once the distortion window closes.
                Assert.Empty(Rig.Open<alneMex.frmDistortionGraph>());
            }
        }

        [Fact]
        public void StreamedPixelTableFillsTheRowsWhenTheCountMatches()
        {
            // F7 / Data Start streams camera 0's pixels (E5/40); mode 30 brings 7 of them, unsorted.
            string rule = "00E54000080000" + Rig.Hex(1) + " => 00E53000380000" + Rig.Hex(720, 300, 455, 380, 525, 655, 590);
            using (var rig = new Rig(Rig.V3, rule))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnDistortion_Click");
                var d = main.hgFrmDistortion2;
                Rig.Get<TextBox>(d, "txtAngleInc").Text = "15"; // 90 / 15 + 1 = 7 expected
                Rig.Get<Button>(d, "btnStart_dataGridView2").PerformClick();
                var total = Rig.Get<Button>(d, "btnTotalData");
                // The button turns pink when the streamed count matches the expected rows; Pump
                // waits for that.
                Assert.True(Rig.Pump(() => total.BackColor == System.Drawing.Color.Pink));
                total.PerformClick();
                var grid = Rig.Get<DataGridView>(d, "dataGridView1");
                // Seven rows plus the new-row line.
                Assert.Equal(8, grid.RowCount);
                // Row 0 holds the smallest pixel at 0 degrees, so the streamed table was sorted
                // ascending.
                Assert.Equal(new object[] { "Left Top", "0", "300" }, new[] { grid[0, 0].Value, grid[1, 0].Value, grid[2, 0].Value });
                Assert.Equal(new object[] { "90", "720" }, new[] { grid[1, 6].Value, grid[2, 6].Value });
            }
        }
    }
}
