/*
 * These xUnit tests drive the main window of a V3 connection through a scripted Rig. Each Rig is
 * built from reply rules of the form "request => reply". Private click handlers are invoked by
 * name. The tests then check what was sent, what labels show, which windows are open and what
 * files were written. Model() decides whether the waveform button opens the waveform window (1410)
 * or the Seti setup window (4410), and Wave() supplies the waveform data that window requests.
 * Asserts that depend on replies poll a condition through Rig.Pump.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using alneMex;
using Xunit;

namespace TouchTool.Tests
{
    public class V3WaveformTests
    {
        /// <summary>Reply rules for a model: 1410 is a 4-camera model, 4410 a Seti one.</summary>
        static string[] Model(double model)
        {
            // Both parameters, F042 and F542, are answered with the same model number.
            return new[] { Rig.Value("F042", model), Rig.Value("F542", model) };
        }

        /// <summary>
        /// The 25 reply packets (58 samples each) of a 1430-sample waveform of module/mode
        /// ("E520"), answering the request that starts it.
        /// </summary>
        static string[] Wave(string moduleMode, Func<int, int> sample)
        {
            // 25 packets of 58 would be 1450 samples, so Math.Min trims the last one: packet 24
            // starts at 1392 and stops at 1430, carrying only 38 samples.
            return Enumerable.Range(0, 25).Select(p =>
            {
                var hex = new StringBuilder();
                // Each sample is written with X2, so the sample functions keep values within
                // 0..255 to stay at two hex digits per sample.
                for (int i = p * 58; i < Math.Min(1430, p * 58 + 58); i++) hex.Append(sample(i).ToString("X2"));
                // All 25 rules share the same request text, so one request is answered by every
                // packet, each tagged with its index p in two hex digits (p = 3 gives "03").
                return "00" + moduleMode + "00 0800 00 " + Rig.Hex(1) + " => 00" + moduleMode + "00 9605 " + p.ToString("X2") + hex;
            }).ToArray();
        }

        /// <summary>
        /// With a Seti model the same button opens the Seti setup window instead, so this helper
        /// suits non-Seti models only.
        /// </summary>
        static frmCameraGraphMinMax OpenWaveform(frmMain main)
        {
            Rig.Call(main, "btnCameraGraphMinMax_Click");
            Assert.IsType<frmCameraGraphMinMax>(main.hgFrmCameraGraphMinMax);
            Assert.True(main.hgFrmCameraGraphMinMax.Visible);
            return main.hgFrmCameraGraphMinMax;
        }

        [Fact]
        public void NonSetiCameraWaveformShowsTheCameraCurve()
        {
            // The waveform is 50 everywhere except 200 at sample 700, which lies inside camera 0's
            // range 100..1300, so the maximum label must read 200.
            var rules = Model(1410).Concat(new[] { Rig.Value("F550", 100), Rig.Value("F551", 1300) })
                .Concat(Wave("E520", i => i == 700 ? 200 : 50)).ToArray();
            using (var rig = new Rig(Rig.V3, rules))
            {
                frmMain main = rig.OpenV3();
                frmCameraGraphMinMax w = OpenWaveform(main);
                Assert.Null(main.hgFrmSetiCameraSetup);

                // Camera and Df are chosen before the request is checked, so the label reflects
                // the left-top Df curve.
                Rig.Call(w, "btnLeftTop_Click");
                Rig.Call(w, "btnDf_Click");

                Assert.True(rig.WasSent("00E520000800 00" + Rig.Hex(1)));
                // Highest Df sample between camera 0's min (100) and max (1300).
                Assert.True(Rig.Pump(() => Rig.Get<Label>(w, "lblWaveMaxLT").Text == "200"));
            }
        }

        [Fact]
        public void SetiModelGetsTheSetupWindowAndCam0Requests()
        {
            using (var rig = new Rig(Rig.V3, Model(4410)))
            {
                frmMain main = rig.OpenV3();
                // bIsSeti is only set once the model reply has been handled, so it is polled.
                Assert.True(Rig.Pump(() => main.bIsSeti));

                Rig.Call(main, "btnCameraGraphMinMax_Click");
                frmSetiCameraSetup s = main.hgFrmSetiCameraSetup;
                Assert.IsType<frmSetiCameraSetup>(s);
                Assert.Null(main.hgFrmCameraGraphMinMax);
                Assert.True(rig.WasSent("00E02100"));
                // The hidden Seti Camera Setup button shows the same window.
                Rig.Call(main, "btnSetiCameraSetup_Click");
                // Single() also proves the hidden button opened no second setup window.
                Assert.Same(s, Rig.Open<frmSetiCameraSetup>().Single());

                rig.ClearLog();
                Rig.Call(main, "button3_Click");
                Rig.Call(main, "button4_Click");
                // Only the first eight characters are compared, which checks the parameter and its
                // order (button3 before button4) but not the payload.
                Assert.Equal(new[] { "00F59300", "00F59200" }, rig.Sent().Select(x => x.Substring(0, 8)));
            }
        }

        [Fact]
        public void WaveformSaveWritesTheFileThatOpenShowsAsAGraph()
        {
            var rules = Model(1410).Concat(new[] { Rig.Value("F5A0", 40) })
                .Concat(Wave("E520", i => i == 700 ? 200 : 50)).ToArray();
            using (var rig = new Rig(Rig.V3, rules))
            {
                frmMain main = rig.OpenV3();
                frmCameraGraphMinMax w = OpenWaveform(main);
                // The flags are set directly instead of through the buttons, then RequestGraph
                // starts the E520 request.
                w.bLT = w.bDf = true;
                w.RequestGraph();
                Assert.True(Rig.Pump(() => main.hgUSB.FindData(0xE5, 0x20).Status == DataStatusType.Received));

                string file = rig.PathOf("wave.txt");
                // The queued path is the one the save writes, as the read below confirms.
                rig.Files.Enqueue(file);
                w.btnSave_Click(null, null);

                string[] lines = File.ReadAllLines(file);
                // There are 1431 lines for 1430 samples, because sample 700 sits at index 701 and
                // so one line precedes the samples.
                Assert.Equal(1431, lines.Length);
                Assert.StartsWith("700\t200\t0\t0\t0\t", lines[701]);
                Assert.Contains("Waveform_ Save Complete ", rig.Messages);

                Rig.Call(main, "btnSetiCameraSetup_Click");
                rig.Files.Enqueue(file);
                // The same file is queued again so the Seti window's Open loads what Save just
                // wrote.
                Rig.Call(main.hgFrmSetiCameraSetup, "btnOpen_Click");
                frmCameraViewGraph graph = Rig.Open<frmCameraViewGraph>().Single();
                Assert.Equal(200, graph.tmpCam0_DF[700]);
                // Index 1429 is the last sample, taken from the trimmed final packet.
                Assert.Equal(50, graph.tmpCam0_DF[1429]);
                Assert.Equal(40, graph.tmpCam0_OnTime);
                Assert.EndsWith("wave.txt", graph.Text);
            }
        }

        /// <summary>
        /// The Distortion window's auto data: each accepted sample makes the waveform window's Max
        /// Cut pull camera 0's maximum in; turning auto data off restores the saved min/max.
        /// </summary>
        [Fact]
        public void DistortionAutoDataCutsTheMaximumAndRestoresIt()
        {
            // Df lies below Ct from 800 to 900 only, so the cut from max 900 stops at 799.
            var rules = Model(1410).Concat(new[] { Rig.Value("F550", 100), Rig.Value("F551", 900) })
                .Concat(Wave("E520", i => 50)).Concat(Wave("E521", i => i >= 800 && i <= 900 ? 100 : 0))
                .Concat(new[] { "00E530000800 00" + Rig.Hex(1) + " => 00E530001000 00" + Rig.Hex(300) + Rig.Hex(0) }).ToArray();
            using (var rig = new Rig(Rig.V3, rules))
            {
                frmMain main = rig.OpenV3();
                Rig.Call(OpenWaveform(main), "btnLTMinMax_Click");
                // The test waits for the E521 curve and for max 900 to be read back, so the cut
                // starts from the loaded maximum.
                Assert.True(Rig.Pump(() => main.hgUSB.FindData(0xE5, 0x21).Status == DataStatusType.Received
                    && main.hgUSB.FindData(0xF5, 0x51).Data == 900));

                Rig.Call(main, "btnDistortion_Click");
                var autoData = Rig.Get<Button>(main.hgFrmDistortion2, "btnLAutoData");
                autoData.PerformClick();
                // The first click turns auto data on, and a new maximum is then written to F551.
                Assert.True(Rig.Pump(() => rig.WasSent("00F551010800 00" + Rig.Hex(797))));

                rig.ClearLog();
                // The second click turns auto data off, and both the saved max (900) and min (100)
                // must be sent back.
                autoData.PerformClick();
                Assert.True(rig.WasSent("00F551010800 00" + Rig.Hex(900)));
                Assert.True(rig.WasSent("00F550010800 00" + Rig.Hex(100)));
            }
        }

        [Fact]
        public void LBMaxFindsARightEdgePastPixel1022()
        {
            // Df lies below Ct from 1100 to 1110 only, falling: the scan from 715 ends at 1110.
            var rules = Model(1410).Concat(Wave("E820", i => i >= 1100 && i <= 1110 ? 1300 - i : 100))
                .Concat(Wave("E821", i => i >= 1100 && i <= 1110 ? 255 : 0)).ToArray();
            using (var rig = new Rig(Rig.V3, rules))
            {
                frmMain main = rig.OpenV3();
                frmCameraGraphMinMax w = OpenWaveform(main);
                Rig.Call(w, "btnLBMinMax_Click");
                // With ?. the condition is false rather than throwing while LongData is still
                // null. Index 1110 checks that the array reaches beyond 1022.
                Assert.True(Rig.Pump(() => main.hgUSB.FindData(0xE8, 0x21).LongData?[1110] == 255));

                Rig.Call(w, "btnLBMax_Click");
                // The right edge found by the scan, 1110, is sent as the new maximum.
                Assert.True(rig.WasSent("00F851010800 00" + Rig.Hex(1110)));
            }
        }

        [Fact]
        public void BackupAllStep2SavesTheWaveformAndClosesItsWindow()
        {
            // No reply rules are given, so the backup runs without a model or waveform answers.
            using (var rig = new Rig(Rig.V3))
            {
                frmMain main = rig.OpenV3();
                Rig.Call(main, "btnMainModeData_Click");
                Rig.Call(main.hgMainModeData, "btnMiniDataBank_Click");
                string file = rig.PathOf("backup.txt");
                rig.Files.Enqueue(file);
                // Only step 2 (Waveform Backup) is answered Yes.
                rig.MessageAnswer = DialogResult.No;
                // The answer is recomputed from the message count: Yes only while exactly one
                // message has been recorded, otherwise No.
                rig.Tick = () => rig.MessageAnswer = rig.Messages.Count == 1 ? DialogResult.Yes : DialogResult.No;
                Rig.Call(Rig.Open<frmMainModeDataMini>().Single(), "btnDataBackupAll_Click");

                // The backup writes the same 1431-line layout as a waveform save.
                Assert.Equal(1431, File.ReadAllLines(file).Length);
                Assert.Contains("Waveform_ Save Complete ", rig.Messages);
                // The waveform window used for the backup is closed and its field cleared.
                Assert.Null(main.hgFrmCameraGraphMinMax);
                Assert.Empty(Rig.Open<frmCameraGraphMinMax>());
            }
        }

        [Fact]
        public void ClosingAWaveformWindowClearsOnlyItsOwnField()
        {
            using (var rig = new Rig(Rig.V3, Model(1410)))
            {
                frmMain main = rig.OpenV3();
                frmCameraGraphMinMax w = OpenWaveform(main);
                Rig.Call(main, "btnSetiCameraSetup_Click");
                frmSetiCameraSetup s = main.hgFrmSetiCameraSetup;

                // Closing the waveform window must null only hgFrmCameraGraphMinMax and leave the
                // Seti field untouched.
                w.Close();
                Assert.Null(main.hgFrmCameraGraphMinMax);
                Assert.Same(s, main.hgFrmSetiCameraSetup);
                // The event's delegate list is read by reflection to check that the closed window
                // no longer listens for USB data.
                var listeners = Rig.Get<Delegate>(main.hgUSB, "OnDataReceived").GetInvocationList();
                Assert.DoesNotContain(listeners, d => d.Target == w);

                frmCameraGraphMinMax again = OpenWaveform(main);
                // A fresh window is created rather than the closed instance being reused.
                Assert.NotSame(w, again);

                Rig.Call(s, "btnClose_Click");
                Assert.Null(main.hgFrmSetiCameraSetup);
                Assert.Same(again, main.hgFrmCameraGraphMinMax);
            }
        }

        [Fact]
        public void SetiSetupBoxesMarkTypedValuesAndCrossModeSendsTheCornerCode()
        {
            using (var rig = new Rig(Rig.V3, Model(4410)))
            {
                frmMain main = rig.OpenV3();
                Rig.Call(main, "btnSetiCameraSetup_Click");
                frmSetiCameraSetup s = main.hgFrmSetiCameraSetup;

                Rig.Call(s, "btnLeftTop_Click");
                foreach (string box in new[] { "numAGC", "numLT_SHIFT_ANGLE", "numRT_SHIFT_ANGLE", "numLB_SHIFT_ANGLE", "numRB_SHIFT_ANGLE" })
                {
                    var n = Rig.Get<NumericUpDown>(s, box);
                    // Typing a digit marks the value as changed by turning the box red.
                    Rig.Call(n, "OnKeyPress", new KeyPressEventArgs('5'));
                    Assert.Equal(Color.Red, n.ForeColor);
                }

                Rig.Call(s, "btnLeftTop_Click");
                Rig.Call(s, "btnRightTop_Click");
                // The log is cleared so that only the send caused by switching to cross mode is
                // counted, and exactly one is expected.
                rig.ClearLog();
                Rig.Get<RadioButton>(s, "rbWaveModeCross").Checked = true;
                // Only the first 30 characters are compared; after RightTop the expected payload
                // is Hex(2).
                Assert.Equal(new[] { "00F078010800" + "00" + Rig.Hex(2) }, rig.Sent().Select(x => x.Substring(0, 30)));
            }
        }
    }
}
