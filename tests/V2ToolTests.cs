/*
 * Drives the V2 tool's forms through a test rig using xUnit. Each test builds a Rig from Rig.V2
 * and scripted "request => reply" rules, then opens the main form and invokes button handlers by
 * name. It checks UI state and which command strings were sent. File dialogs are answered by
 * enqueuing paths on rig.Files before the handler that needs them. Rig.Pump with a predicate waits
 * for results that are checked after the handler has returned. Most tests end by closing a child
 * form and asserting that the main form's reference to it is now null.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using welmeTix;
using Xunit;

namespace TouchTool.Tests
{
    public class V2ToolTests
    {
        /// <summary>
        /// Builds a hex string from n copies of hexByte; with "07" and 62 it gives 124 characters,
        /// the payload of one 62-pixel stream chunk.
        /// </summary>
        static string Repeat(string hexByte, int n)
        {
            return string.Concat(Enumerable.Repeat(hexByte, n));
        }

        /// <summary>
        /// Walks the control tree depth-first, children before the control itself, so text boxes
        /// nested in group boxes or panels are found too.
        /// </summary>
        static IEnumerable<TextBox> Boxes(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => Boxes(x).Concat(x is TextBox ? new[] { (TextBox)x } : new TextBox[0]));
        }

        [Fact]
        public void TouchInformationShowsVersionsAndSerial()
        {
            // Scripts the three version queries and the serial query, each pairing a request
            // prefix with its reply.
            using (var rig = new Rig(Rig.V2, "008C00 => 008C00E9030000", "008D00 => 008D00EA030000",
                "008E00 => 008E00EB030000", "008900 => 00890040E20100"))
            {
                var main = rig.OpenV2();
                Rig.Call(main, "btnMainViewVersion_Click");
                var box = Rig.Get<TextBox>(main, "txtMainViewVersion");
                // The serial is the last line written, so waiting for it means all four lines are
                // present before the exact layout, tabs and CRLFs included, is compared.
                Assert.True(Rig.Pump(() => box.Text.EndsWith("123456")), box.Text);
                Assert.Equal("   Main\t: 1001\r\n   Left\t: 1002\r\n   Right\t: 1003\r\n   Serial\t: 123456", box.Text);
            }
        }

        [Fact]
        public void CameraViewStreamsLeftWaveformAndSavesAndReadsIt()
        {
            // Chunk k of a stream fills pixels k*62..; chunk 16 keeps only pixels 992..1023.
            using (var rig = new Rig(Rig.V2, "00100101 => 001000" + Repeat("07", 62), "00100101 => 001010" + Repeat("05", 62)))
            {
                // Every rule replies to the same request, one per stream chunk.
                var main = rig.OpenV2();
                Rig.Call(main, "btnMainGraph_Click");
                var view = main.pFrmMainGraph;
                // Opening the graph view must send both commands before any camera is chosen.
                Assert.True(rig.WasSent("00100100") && rig.WasSent("00150100"));
                Rig.Call(view, "btnLeft_Click");
                // Pixel 1023 is filled only by the last chunk, so waiting on it covers the whole
                // stream. Pixel 61 is the end of chunk 0, and pixel 62 belongs to a chunk no rule
                // supplies, so it stays 0. Pixel 992 starts chunk 16, since 16*62 = 992.
                Assert.True(Rig.Pump(() => view.LeftCamera[1023] == 5));
                Assert.Equal(new byte[] { 7, 0, 5 }, new[] { view.LeftCamera[61], view.LeftCamera[62], view.LeftCamera[992] });

                string file = rig.PathOf("wave.txt");
                // The queued path answers the save dialog.
                rig.Files.Enqueue(file);
                // The stream request was already sent on opening, so the log is cleared to make
                // the next check about the save alone.
                rig.ClearLog();
                Rig.Call(view, "btnSaveGraph_Click");
                Assert.True(rig.WasSent("00100100"));
                string[] lines = File.ReadAllLines(file);
                Assert.Equal(new[] { "0\t7\t0\t0\t0\t0\t0", "1023\t5\t0\t0\t0\t0\t0" }, new[] { lines[1], lines[1024] });

                rig.Files.Enqueue(file);
                Rig.Call(view, "btnReadGraph_Click");
                // Reading opens another graph form, and exactly one form of that type must be
                // open, holding the same left buffer as view.
                Assert.Equal(view.LeftCamera, Rig.Open<OLDfrmCameraViewGraph>().Single().LeftCamera);

                // A run below the threshold from the max down to the min has no end: no max is sent.
                view.mCnt_LCameraCt = 51;
                // The fields are set directly so the cut handler sees a known range and count
                // without any device data.
                view.mLMin = 10;
                view.mLMax = 100;
                for (int i = 0; i < 1024; i++) view.LeftCameraCt[i] = 70;
                rig.ClearLog();
                // Called directly as a public method, with a null sender and null args.
                view.btnLeftCut_Max_Click(null, null);
                Assert.False(rig.WasSent("00B101"));
                view.Close();
                // Closing the view must clear the main form's reference to it.
                Assert.Null(main.pFrmMainGraph);
            }
        }

        [Fact]
        public void ExtensionWindowRedrawsBetweenStartAndStopAndFollowsClicks()
        {
            using (var rig = new Rig(Rig.V2))
            {
                var main = rig.OpenV2();
                Rig.Call(main, "btnMainGraph_Click");
                var view = main.pFrmMainGraph;
                Rig.Call(view, "btnAll_Click");
                Rig.Call(view, "btnBigGraph_Click");
                var big = view.pFrmBigGraph;
                var zoom = Rig.Get<TrackBar>(view, "trackBarZoom");
                var picture = Rig.Get<PictureBox>(big, "pictureBox1");
                // The first bitmap is kept so the pump can detect a redraw replacing it.
                Bitmap first = view.GraphBigMap;
                Assert.True(zoom.Enabled);
                // Waits until a new bitmap exists and the big window's picture box shows that same
                // instance.
                Assert.True(Rig.Pump(() => view.GraphBigMap != first && picture.Image == view.GraphBigMap));
                // The picture scales the 1024 x 256 graph by the zoom: at zoom 2 it is 2048 x 512.
                Assert.Equal(new Size(1024 * zoom.Value, 256 * zoom.Value), picture.Size);

                // A click at (300, 200) on the small graph should scroll the big window to that
                // point.
                Rig.Call(view, "pictureBox1_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 300, 200, 0));
                // AutoScrollPosition is reported as negative offsets, so it is negated to get the
                // visible rectangle.
                var seen = new Rectangle(-big.AutoScrollPosition.X, -big.AutoScrollPosition.Y, big.ClientSize.Width, big.ClientSize.Height);
                // The zoom-scaled point must be visible, and X > 0 proves the window actually
                // scrolled rather than staying at the origin.
                Assert.True(seen.Contains(300 * zoom.Value, 200 * zoom.Value) && seen.X > 0, seen.ToString());

                Rig.Call(view, "btnStopAll_Click");
                Bitmap stopped = view.GraphBigMap;
                Rig.Pump(300);
                // After stopping and pumping, the bitmap must be the very same instance, so no
                // redraw happened.
                Assert.Same(stopped, view.GraphBigMap);
                big.Close();
                Assert.Null(view.pFrmBigGraph);
                // Closing the big window clears the view's reference to it and disables zoom
                // again.
                Assert.False(zoom.Enabled);
            }
        }

        [Fact]
        public void InstallerConfigShowsSettingsAndSavesAndOpensThemAsIni()
        {
            using (var rig = new Rig(Rig.V2, "00A100 => 00A100E803", "00A200 => 00A2005802"))
            {
                var main = rig.OpenV2();
                Rig.Call(main, "btnMainInstallerConfig_Click");
                var f = main.pFrmInstallerConfig;
                TextBox h = Rig.Get<TextBox>(f, "txtHSize"), v = Rig.Get<TextBox>(f, "txtVSize"), t = Rig.Get<TextBox>(f, "txtTSpace");
                // Waits for both device reads to fill their boxes.
                Assert.True(Rig.Pump(() => h.Text == "1000" && v.Text == "600"));
                t.Text = "12";
                string ini = rig.PathOf("installer.ini");
                rig.Files.Enqueue(ini);
                Rig.Call(f, "btnSave_Click");
                // The boxes are emptied so that the values seen after opening can only come from
                // the saved file.
                h.Text = v.Text = t.Text = "";
                rig.Files.Enqueue(ini);
                Rig.Call(f, "btnOpen_Click");
                Assert.Equal(new[] { "1000", "600", "12" }, new[] { h.Text, v.Text, t.Text });

                // A hand-written file holding only one key: each key missing from the file shows
                // as ERROR.
                File.WriteAllText(ini, "[Fennoza Touch]\r\ntxtHSize=900\r\n");
                rig.Files.Enqueue(ini);
                Rig.Call(f, "btnOpen_Click");
                Assert.Equal(new[] { "900", "ERROR" }, new[] { h.Text, v.Text });
                f.Close();
                Assert.Null(main.pFrmInstallerConfig);
            }
        }

        [Fact]
        public void InstallerTransmitRefusesPanelLargerThanTouchSize()
        {
            // 1000 x 600 mm is a 45.9 inch diagonal: refused for a 42 inch touch size, passed for 46.
            // Only a passed size sends the settings and saves them.
            foreach (string size in new[] { "2A", "2E" })
            {
                // The third rule answers the touch-size query with each candidate in turn.
                using (var rig = new Rig(Rig.V2, "00A100 => 00A100E803", "00A200 => 00A2005802", "007A00 => 007A00" + size))
                {
                    var main = rig.OpenV2();
                    Rig.Call(main, "btnMainInstallerConfig_Click");
                    var f = main.pFrmInstallerConfig;
                    // Waits until both the touch size and the V size are filled, so the transmit
                    // check sees complete values.
                    Assert.True(Rig.Pump(() => Rig.Get<TextBox>(f, "txtTouchSize").Text != "" && Rig.Get<TextBox>(f, "txtVSize").Text != ""));
                    Rig.Call(f, "btnTransmit_Click");
                    bool refused = size == "2A";
                    // A 007B01 write is sent in both cases, with a different value for a refused
                    // size and a passed one.
                    Assert.True(rig.WasSent(refused ? "007B010000" : "007B010100"));
                    Assert.Equal(!refused, rig.WasSent("00A101E803"));
                    Assert.Equal(!refused, rig.WasSent("00AF00"));
                    Assert.Equal(refused, rig.Messages.Any(m => m.Contains("less than an 42 inch")));
                    // A refusal closes the form, so the main form's reference is then null.
                    Assert.Equal(refused, main.pFrmInstallerConfig == null);
                }
            }
        }

        [Fact]
        public void EasyConfigReadsAndWritesTouchModeWithDeviceCodes()
        {
            using (var rig = new Rig(Rig.V2, "008800 => 0088000200", "007200 => 0072000700"))
            {
                var main = rig.OpenV2();
                Rig.Call(main, "btnMainEasyConfig_Click");
                var f = main.pFrmEasy;
                Assert.True(Rig.Pump(() => Rig.Get<RadioButton>(f, "radioButtonRightClick").Checked
                    && Rig.Get<TextBox>(f, "txtWheelSpeed").Text == "7"));
                // The controller has not reported its forced delay, so none is written.
                Assert.False(rig.WasSent("007E01"));
                // Opening the form reads each of these codes, every request formed as "00" + code
                // + "00".
                foreach (string code in new[] { "7E", "74", "75", "76", "A6", "A7", "A8", "A9", "70", "71", "72", "78", "79", "88" })
                    Assert.True(rig.WasSent("00" + code + "00"), code);
                // The wheel group stays disabled while right-click mode is shown.
                Assert.False(Rig.Get<GroupBox>(f, "gbWheel").Enabled);
                Rig.Call(f, "radioButtonWheel_Click");
                Rig.Call(f, "btnSaveNow_Click");
                // Choosing wheel and saving must write the mode and also send 00AF00.
                Assert.True(rig.WasSent("0088010100") && rig.WasSent("00AF00"));

                // A mode other than 1 (wheel) or 2 (right click) shows as none.
                rig.Rules("008800 => 0088000500");
                // Replacing the rules changes what the next read returns.
                Rig.Call(f, "btnRead_Click_1");
                Assert.True(Rig.Pump(() => Rig.Get<RadioButton>(f, "radioButtonNone").Checked));
                // With none selected, the right-click group is enabled and the wheel group is not.
                Assert.True(Rig.Get<GroupBox>(f, "gbRightClick").Enabled && !Rig.Get<GroupBox>(f, "gbWheel").Enabled);
                f.Close();
                Assert.Null(main.pFrmEasy);
            }
        }

        [Fact]
        public void EtcConfigReadsDeviceAndSavesIntoExistingIniAndOpensIt()
        {
            using (var rig = new Rig(Rig.V2, "00A000 => 00A0000004", "006000 => 0060000000803F"))
            {
                var main = rig.OpenV2();
                Rig.Call(main, "btnMainEtcConfig_Click");
                var f = main.pFrmEtc;
                TextBox pixel = Rig.Get<TextBox>(f, "txtPixel"), davg = Rig.Get<TextBox>(f, "txtDavg");
                // Waits for both device reads to reach their boxes.
                Assert.True(Rig.Pump(() => pixel.Text == "1024" && davg.Text == "1"));
                // Opening sends 007F00 but no 00AF command at all.
                Assert.True(rig.WasSent("007F00") && !rig.WasSent("00AF"));

                string ini = rig.PathOf("etc.ini");
                rig.Files.Enqueue(ini);
                Rig.Call(f, "btnSave_Click");
                Rig.Call(f, "btnClear_Click");
                rig.Files.Enqueue(ini);
                // The boxes are saved, cleared, then reloaded from the same file, and the Davg box
                // must show red text after the reload.
                Rig.Call(f, "btnOpen_Click");
                Assert.Equal(new[] { "1024", "1", Color.Red.Name }, new[] { pixel.Text, davg.Text, davg.ForeColor.Name });

                // A button of the last piece file, through its designer wiring.
                Rig.Get<Button>(f, "btnDavg").PerformClick();
                // Clicking btnDavg writes the box's current value back with a 006001 write.
                Assert.True(rig.WasSent("0060010000803F"));
                f.Close();
                Assert.Null(main.pFrmEtc);
            }
        }

        [Fact]
        public void EtcConfigShippedDefaultIniHoldsEveryKeyTheDefaultButtonReads()
        {
            using (var rig = new Rig(Rig.V2))
            {
                var main = rig.OpenV2();
                Rig.Call(main, "btnMainEtcConfig_Click");
                var f = main.pFrmEtc;
                // The test host's own folder has no Default.ini: each box the button fills says ERROR.
                Rig.Call(f, "btnDefault_Click");
                // Boxes showing ERROR after the button are taken as the set it fills, and there
                // must be more than 100 of them.
                var filled = Boxes(f).Where(b => b.Text == "ERROR").ToList();
                Assert.True(filled.Count > 100);
                // The shipped Default.ini is read from the folder holding the tool's assembly.
                rig.Files.Enqueue(Path.Combine(Path.GetDirectoryName(typeof(OLDfrmMain).Assembly.Location), "Default.ini"));
                Rig.Call(f, "btnOpen_Click");
                // Every box the default button filled must now hold a real value from the file.
                Assert.DoesNotContain(filled, b => b.Text == "ERROR");
                Assert.Equal("1024", Rig.Get<TextBox>(f, "txtPixel").Text);
            }
        }

        [Fact]
        public void DebugWindowShowsControllerTextReports()
        {
            using (var rig = new Rig(Rig.V2, "00AA01 => 0050" + "50432043414C"))
            {
                var main = rig.OpenV2();
                Rig.Call(main, "btnMainDebug_Click");
                var f = main.pFrmDebug;
                // Calibration is started from the main form while the debug window is open, so its
                // text report should appear there.
                Rig.Call(main, "btnMainCalibration_Click");
                var box = Rig.Get<TextBox>(f, "textBox1");
                // The report shows with CRLF appended.
                Assert.True(Rig.Pump(() => box.Text == "PC CAL\r\n"), box.Text);
                f.Close();
                Assert.Null(main.pFrmDebug);
            }
        }
    }
}
