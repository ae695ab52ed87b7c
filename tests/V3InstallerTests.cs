/*
 * Drives the V3 tool's installer, data bank and helper windows through a Rig, which answers device
 * reads from rules such as Rig.Value("F094", 1445) and records the reports the tool sends, the
 * message boxes shown and the file paths handed out. Each test opens the main window, calls
 * private handlers by name, and pumps messages until the form shows the device's replies. It then
 * checks the sent reports with WasSent, mostly against the layout Write builds. Handlers is read
 * before a window opens and after it closes, to show the window took its data handler away again.
 * Tests that meet modal windows set rig.Tick, whose callback closes or answers them while the
 * click handler is still running.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using alneMex;
using Xunit;

namespace TouchTool.Tests
{
    public class V3InstallerTests
    {
        // A 4-camera model (4410) for module F0 mode 0x42.
        const string Model4Cams = "00F042 => 00F0420008000000000000003AB140";

        /// <summary>A write of the value to module/mode, as hex from report byte 0.</summary>
        static string Write(int module, int mode, double v)
        {
            // Layout is byte 0, module, mode, 01, 08, 00, 00, then Rig.Hex of the value. For
            // example, Write(0xF0, 148, 1500) starts "00F09401080000", and the centre test decodes
            // its values from hex offset 14 of this same layout.
            return string.Format("00{0:X2}{1:X2}01080000{2}", module, mode, Rig.Hex(v));
        }

        internal static int Handlers(frmMain main)
        {
            // Reads the non-public OnDataReceived field of the tool's hgComm object by reflection
            // and counts its invocation list, so equal counts before opening and after closing a
            // window mean its handler was removed.
            var d = (Delegate)typeof(hgComm).GetField("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main.hgUSB);
            return d.GetInvocationList().Length;
        }

        [Fact]
        public void InstallerConfigForOtherModelsReadsSendsAndClosesWithoutResetWhenFlashIsDeclined()
        {
            // The rule answers F0 mode 0x94 with 1445; 0x94 is 148, the mode the transmit step
            // writes to below.
            using (var rig = new Rig(Rig.V3, Rig.Value("F094", 1445)))
            {
                var main = rig.OpenV3();
                int before = Handlers(main);
                Rig.Call(main, "btnInstallerConfig_Click");
                frmInstallerConfig cfg = main.hgInstallerConfig;
                Assert.True(cfg.Visible);
                TextBox width = Rig.Get<TextBox>(cfg, "txtHSize");
                // Pump returns true only once the 1445 reply has reached the width box.
                Assert.True(Rig.Pump(() => width.Text == "1445"));

                width.Text = "1500";
                Rig.Call(cfg, "btnTransmit_Click");
                // The edited 1500 goes back to the same F0 mode 0x94 it was read from.
                Assert.True(rig.WasSent(Write(0xF0, 148, 1500)));

                // With No answered to the single question on close, the form must close without
                // any write to E0 mode 0x10.
                rig.MessageAnswer = DialogResult.No;
                Rig.Call(cfg, "btnClose_Click");
                Assert.Single(rig.Messages);
                Assert.True(cfg.IsDisposed);
                Assert.Null(main.hgInstallerConfig);
                // "00E01001" is the start of every Write to E0 mode 0x10, so no write of any value
                // to that mode may appear.
                Assert.False(rig.WasSent("00E01001"));
                // Closing also clears the main form's reference and leaves as many data handlers
                // as before the window opened.
                Assert.Equal(before, Handlers(main));
            }
        }

        [Fact]
        public void InstallerConfigIniSaveThenOpenAndMissingKeyShowsError()
        {
            using (var rig = new Rig(Rig.V3))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnInstallerConfig_Click");
                frmInstallerConfig cfg = main.hgInstallerConfig;
                TextBox width = Rig.Get<TextBox>(cfg, "txtHSize"), left = Rig.Get<TextBox>(cfg, "txtLSpace");
                // One path is queued before every save or open, since each of those calls takes
                // one.
                string ini = rig.PathOf("cfg.ini");
                width.Text = "1445"; left.Text = "12.5";
                rig.Files.Enqueue(ini);
                Rig.Call(cfg, "btnSave_Click");
                // Blanking both boxes proves the values seen after Open came from the file.
                width.Text = left.Text = "";

                rig.Files.Enqueue(ini);
                Rig.Call(cfg, "btnOpen_Click");
                Assert.Equal("1445", width.Text);
                Assert.Equal("12.5", left.Text);

                // Without the txtLSpace line the key is missing, so Open shows ERROR in that box
                // while width still gets 1445.
                File.WriteAllLines(ini, File.ReadAllLines(ini).Where(l => !l.StartsWith("txtLSpace")));
                rig.Files.Enqueue(ini);
                Rig.Call(cfg, "btnOpen_Click");
                Assert.Equal("1445", width.Text);
                Assert.Equal("ERROR", left.Text);
            }
        }

        [Fact]
        public void FourCameraInstallerConfigRunsBasicThenCheckThenWritesE012()
        {
            // Model4Cams answers the model read with a four-camera model, which the tool shows
            // through bIs4Cams.
            using (var rig = new Rig(Rig.V3, Model4Cams))
            {
                var main = rig.OpenV3();
                Assert.True(Rig.Pump(() => main.bIs4Cams));
                bool basicDone = false, checkDone = false;
                // The callback closes the visible basic window once with its Close button. Once
                // the check window's timer1 is enabled, it ends that window, also only once, with
                // a click on lblDone.
                rig.Tick = () =>
                {
                    var basic = Rig.Open<frmInstallerConfigBasic>().FirstOrDefault(f => f.Visible);
                    if (basic != null && !basicDone) { basicDone = true; Rig.Call(basic, "btnClose_Click"); }
                    var check = Rig.Open<frmInstallerConfig4CamCheck>().FirstOrDefault();
                    if (check != null && !checkDone && Rig.Get<Timer>(check, "timer1").Enabled)
                    {
                        checkDone = true;
                        Rig.Call(check, "lblDone_MouseDown", null, null);
                    }
                };
                // Returns only after the Tick callback has closed both the basic and the check
                // windows.
                Rig.Call(main, "btnInstallerConfig_Click");

                Assert.True(basicDone && checkDone);
                // Both E0 writes, to modes 0x10 and 0x12, carry the value 0, and the installer
                // config reference is cleared afterwards.
                Assert.True(rig.WasSent(Write(0xE0, 0x10, 0)));
                Assert.True(rig.WasSent(Write(0xE0, 0x12, 0)));
                Assert.Null(main.hgInstallerConfig);
            }
        }

        [Fact]
        public void FourCamsButtonOpensCheckEvenWhenBasicIsLeftWithEscAndWritesNoE012()
        {
            using (var rig = new Rig(Rig.V3, Model4Cams))
            {
                var main = rig.OpenV3();
                bool checkShown = false;
                rig.Tick = () =>
                {
                    var basic = Rig.Open<frmInstallerConfigBasic>().FirstOrDefault(f => f.Visible);
                    // Esc goes through KeyProcess on every tick while a basic window is visible,
                    // instead of the Close button.
                    if (basic != null) Rig.Call(basic, "KeyProcess", new KeyEventArgs(Keys.Escape));
                    var check = Rig.Open<frmInstallerConfig4CamCheck>().FirstOrDefault();
                    if (check != null && !checkShown && Rig.Get<Timer>(check, "timer1").Enabled)
                    {
                        checkShown = true;
                        Rig.Call(check, "lblDone_MouseDown", null, null);
                    }
                };
                // The four-camera button still reaches the check window after the basic one was
                // left with Esc.
                Rig.Call(main, "btnInstallerConfig4Cam_Click");

                Assert.True(checkShown);
                // These prefixes match any value, so no write at all goes to E0 mode 0x10 or 0x12
                // on this path.
                Assert.False(rig.WasSent("00E01001"));
                Assert.False(rig.WasSent("00E01201"));
            }
        }

        [Fact]
        public void FourCamCheckCentreAddsEachShiftToItsAngle()
        {
            // On a 1600 x 900 area the centre is where LT sees AngleIN and RT sees AngleOUT. The
            // cameras read 2 under and 3 over; the shifts make up for both, so the centre stored
            // is the middle, 16383.5 each way.
            using (var rig = new Rig(Rig.V3, Model4Cams, Rig.Value("F094", 1600), Rig.Value("F095", 900)))
            {
                var main = rig.OpenV3();
                bool done = false;
                rig.Tick = () =>
                {
                    var basic = Rig.Open<frmInstallerConfigBasic>().FirstOrDefault(f => f.Visible);
                    if (basic != null) Rig.Call(basic, "KeyProcess", new KeyEventArgs(Keys.Escape));
                    var check = Rig.Open<frmInstallerConfig4CamCheck>().FirstOrDefault();
                    // Ticks are skipped until timer1 runs and v_height is non-zero, so AngleIN and
                    // AngleOUT already reflect the loaded 1600 x 900 area.
                    if (done || check == null || !Rig.Get<Timer>(check, "timer1").Enabled || Rig.Get<double>(check, "v_height") == 0) return;
                    done = true;
                    // timer1 is stopped first, and the hand-set angles are then passed through
                    // ReceivedAngles directly.
                    Rig.Get<Timer>(check, "timer1").Enabled = false;
                    Rig.Set(check, "Angle_LT", Rig.Get<double>(check, "AngleIN") - 2);
                    Rig.Set(check, "Angle_RT", Rig.Get<double>(check, "AngleOUT") + 3);
                    Rig.Set(check, "TargetLocation", 1);
                    Rig.Set(check, "b_Center_Received", true);
                    Rig.Call(check, "ReceivedAngles");
                    // Closing the check window lets the button handler return.
                    check.Close();
                };
                Rig.Call(main, "btnInstallerConfig4Cam_Click");

                Assert.True(done);
                foreach (string centre in new[] { "00F0A701", "00F0A801" })
                {
                    string sent = rig.Sent().Last(s => s.StartsWith(centre));
                    byte[] value = Enumerable.Range(0, 8).Select(k => Convert.ToByte(sent.Substring(14 + 2 * k, 2), 16)).ToArray();
                    // The 1 is the number of decimal places compared, so each centre must round to
                    // 16383.5.
                    Assert.Equal(16383.5, BitConverter.ToDouble(value, 0), 1);
                }
            }
        }

        [Fact]
        public void NinePointCalibrationWritesE015()
        {
            using (var rig = new Rig(Rig.V3))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnForcedCalibration_Click");
                // The nine-point button writes 1 to E0 mode 0x15.
                Assert.True(rig.WasSent(Write(0xE0, 0x15, 1)));
            }
        }

        /// <summary>
        /// Finds the first row whose column 1 holds the module and column 3 the mode, both strings
        /// such as "0xF0". The loop has no end test, so the row must exist.
        /// </summary>
        static int Row(DataGridView grid, string module, string mode)
        {
            for (int i = 0; ; i++)
                if (module.Equals(grid[1, i].Value) && mode.Equals(grid[3, i].Value)) return i;
        }

        [Fact]
        public void DataBankShowsRepliesSavesItsFileAndReadsItBack()
        {
            using (var rig = new Rig(Rig.V3, Rig.Value("F041", 1234)))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnMainModeData_Click");
                frmMainModeData bank = main.hgMainModeData;
                var grid = Rig.Get<DataGridView>(bank, "dataGridView1");
                int row = Row(grid, "0xF0", "0x41");
                // Column 4 holds each row's value, so the F0 mode 0x41 row shows 1234 once its
                // reply arrives.
                Assert.True(Rig.Pump(() => "1234".Equals(grid[4, row].Value)));

                string dat = rig.PathOf("bank.dat");
                rig.Files.Enqueue(dat);
                bank.btnSaveFile_Click(null, null);
                // The saved file holds 10 bytes for each DataList entry; for example, 300 entries
                // give 3000 bytes.
                Assert.Equal(main.hgUSB.DataList.Count * 10L, new FileInfo(dat).Length);
                Assert.Contains("DataBank_ Save Complete ", rig.Messages);

                // After blanking the cell, Read File must put 1234 back and colour the loaded
                // value red.
                grid[4, row].Value = "";
                rig.Files.Enqueue(dat);
                Rig.Call(bank, "btnReadFile_Click");
                Assert.Equal("1234", grid[4, row].Value);
                Assert.Equal(Color.Red, grid[4, row].Style.ForeColor);

                // A value typed into the grid's new row, which has no module or mode, is not sent.
                int added = grid.Rows.Add();
                grid[4, added].Value = "5";
                // Nothing is asserted for the new row, so the handler only has to return without
                // throwing.
                Rig.Call(bank, "dataGridView1_CellEndEdit", grid, new DataGridViewCellEventArgs(4, added));
            }
        }

        [Fact]
        public void MiniDataBankShowsSerialsWritesThemAndInitialisesData()
        {
            using (var rig = new Rig(Rig.V3, Rig.Value("F541", 77)))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnMainModeData_Click");
                // The mini data bank opens from the data bank window, and exactly one must be
                // open.
                Rig.Call(main.hgMainModeData, "btnMiniDataBank_Click");
                var mini = Rig.Open<frmMainModeDataMini>().Single();
                var grid = Rig.Get<DataGridView>(mini, "dataGridView1");
                Assert.True(Rig.Pump(() => "77".Equals(grid[4, Row(grid, "0xF5", "0x41")].Value)));

                Rig.Get<TextBox>(mini, "txtSerailNumTotal").Text = "1234";
                Rig.Call(mini, "btnSerailNumAutoCam_Click");
                // The total 1234 goes to F0 mode 0x41 unchanged and to each camera with a digit
                // added, for example 12341 for F5 and 12344 for F8.
                Assert.True(rig.WasSent(Write(0xF0, 0x41, 1234)) && rig.WasSent(Write(0xF5, 0x41, 12341)) && rig.WasSent(Write(0xF8, 0x41, 12344)));

                rig.MessageAnswer = DialogResult.Yes;
                // With Yes answered, data init writes 9 to E0 mode 22 (0x16).
                Rig.Call(mini, "btnDataInit1_Click");
                Assert.True(rig.WasSent(Write(0xE0, 22, 9)));
            }
        }

        [Fact]
        public void BackupAllFactoryInitialisesThroughAJustShownInstallerConfig()
        {
            using (var rig = new Rig(Rig.V3))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnMainModeData_Click");
                Rig.Call(main.hgMainModeData, "btnMiniDataBank_Click");
                var mini = Rig.Open<frmMainModeDataMini>().Single();
                int before = Handlers(main);
                // The log is cleared after the windows open, so the message count and the sent
                // checks see only the backup.
                rig.ClearLog();

                // Only step 3 (Factory Initialize) is answered Yes.
                rig.MessageAnswer = DialogResult.No;
                // The answer for the next message depends on how many were already shown: with two
                // shown the third gets Yes, every other gets No.
                rig.Tick = () => rig.MessageAnswer = rig.Messages.Count == 2 ? DialogResult.Yes : DialogResult.No;
                Rig.Call(mini, "btnDataBackupAll_Click");

                // All seven messages appear even though most are answered No.
                Assert.Equal(7, rig.Messages.Count);
                // The factory writes go through an installer config form. That form must be gone
                // afterwards, with no E0 mode 0x12 write and no extra data handler left.
                Assert.True(rig.WasSent(Write(0xF0, 246, 0)) && rig.WasSent(Write(0xF8, 82, 75)) && rig.WasSent(Write(0xF8, 146, 30)));
                Assert.True(rig.WasSent(Write(0xF0, 180, 1)));
                Assert.False(rig.WasSent("00E01201"));
                Assert.Null(main.hgInstallerConfig);
                Assert.Empty(Rig.Open<frmInstallerConfig>());
                Assert.Equal(before, Handlers(main));
            }
        }

        [Fact]
        public void InstallerPairShowsSelectionAndShiftsTheSelectedPair()
        {
            // E018 answers 1 and F0 mode 0xBA answers 0.0012.
            using (var rig = new Rig(Rig.V3, Rig.Value("E018", 1), Rig.Value("F0BA", 0.0012)))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnInstallerPair_Click");
                frmInstallerPair pair = main.hgInstallerPair;
                var lh = Rig.Get<TextBox>(pair, "txtPair0_lh");
                // Replies that come while Load still adds grid rows can be lost; Read All shows them.
                Rig.Call(pair, "btnReadAll_Click");
                // The expected text uses 0.0012.ToString(), so it follows the current culture's
                // decimal mark.
                Assert.True(Rig.Pump(() => Rig.Get<CheckBox>(pair, "checkBoxPair0").Checked && lh.Text == 0.0012.ToString()));

                // The plus button writes the selected pair's value raised by 0.0004, here 0.0012 +
                // 0.0004, back to F0 mode 0xBA.
                Rig.Call(pair, "btnPair_lh_p_Click");
                Assert.True(rig.WasSent(Write(0xF0, 0xBA, 0.0012 + 0.0004)));
                pair.Close();
                Assert.Null(main.hgInstallerPair);
            }
        }

        [Fact]
        public void InstallerHelperShowsClearAndBlockedCamerasAndStopsThemOnClose()
        {
            // start and stop hold the values 1 and 0 after the bytes 08 00 00, as in Write's
            // layout.
            string start = "080000" + Rig.Hex(1), stop = "080000" + Rig.Hex(0);
            // The E5 start is answered with sixteen FF bytes and the E6 start with sixteen 00
            // bytes, while F5 and F6 mode 0x51 both answer 10.
            using (var rig = new Rig(Rig.V3, Rig.Value("F551", 10), Rig.Value("F651", 10),
                "00E52000" + start + " => 00E52000100000" + string.Concat(Enumerable.Repeat("FF", 16)),
                "00E62000" + start + " => 00E62000100000" + string.Concat(Enumerable.Repeat("00", 16))))
            {
                var main = rig.OpenV3();
                int before = Handlers(main);
                Rig.Call(main, "btnInstallerHelp_Click");
                frmInstallerHelp help = main.hgInstallerHelp;
                // The differing replies must give three different label colours: blue, red and
                // black.
                Assert.True(Rig.Pump(() => Rig.Get<Label>(help, "lblCheck0").BackColor == Color.Blue
                    && Rig.Get<Label>(help, "lblCheck1").BackColor == Color.Red
                    && Rig.Get<Label>(help, "lblCheck2").BackColor == Color.Black));

                help.Close();
                // Closing sends the stop value to E5 and E8, clears the reference and removes the
                // data handler.
                Assert.True(rig.WasSent("00E52000" + stop) && rig.WasSent("00E82000" + stop));
                Assert.Null(main.hgInstallerHelp);
                Assert.Equal(before, Handlers(main));
            }
        }

        [Fact]
        public void InstallerHotkeyShowsRepliesAndIniSaveThenOpenRestoresBoxes()
        {
            // F0 mode 0x10 answers 1, which shows in txtGP1Use.
            using (var rig = new Rig(Rig.V3, Rig.Value("F010", 1)))
            {
                var main = rig.OpenV3();
                int before = Handlers(main);
                Rig.Call(main, "btnInstallerHotkey_Click");
                var hot = Rig.Open<frmInstallerHotkey>().Single();
                TextBox use = Rig.Get<TextBox>(hot, "txtGP1Use"), margin = Rig.Get<TextBox>(hot, "txtGP2MarginY");
                Assert.True(Rig.Pump(() => use.Text == "1"));

                string ini = rig.PathOf("hotkey.ini");
                margin.Text = "3.5";
                rig.Files.Enqueue(ini);
                Rig.Call(hot, "btnFileSave_Click");
                // Both boxes are blanked after saving, so Read must bring 1 and 3.5 back from the
                // file.
                use.Text = margin.Text = "";
                rig.Files.Enqueue(ini);
                Rig.Call(hot, "btnFileRead_Click");
                Assert.Equal("1", use.Text);
                Assert.Equal("3.5", margin.Text);

                // Without the G2_MarginY line, txtGP2MarginY shows ERROR while txtGP1Use still
                // gets 1.
                File.WriteAllLines(ini, File.ReadAllLines(ini).Where(l => !l.StartsWith("G2_MarginY")));
                rig.Files.Enqueue(ini);
                Rig.Call(hot, "btnFileRead_Click");
                Assert.Equal("1", use.Text);
                Assert.Equal("ERROR", margin.Text);
                hot.Close();
                Assert.Equal(before, Handlers(main));
            }
        }
    }
}
