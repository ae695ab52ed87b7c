using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TouchTool.Tests
{
    public class V3MiscTests
    {
        /// <summary>
        /// The main board and every camera answer this as their version, and the firmware file
        /// names carry the same 0x01000020.
        /// </summary>
        const int Version = 0x01000020;

        /// <summary>Main board and four cameras of the given model, every camera parameter
        /// answered, and the upgrade channel of camera 0 acknowledging each step.</summary>
        static string[] CamRules(double model)
        {
            var r = new List<string> { Rig.Value("F042", model), Rig.Value("F040", Version) };
            // Cameras F5 to F8 answer each mode from 0x40 to 0x9C with the mode number itself,
            // except 0x42 with the model and 0x40 with Version. So parameter 0x50 reads as 80.
            for (int cam = 0xF5; cam <= 0xF8; cam++)
                for (int mode = 0x40; mode <= 0x9C; mode++)
                    r.Add(Rig.Value(cam.ToString("X2") + mode.ToString("X2"), mode == 0x42 ? model : mode == 0x40 ? Version : mode));
            // ready, start (its ACK byte sits at report byte 17), data, frame, end
            foreach (string m in new[] { "70", "71", "72", "73", "74" })
                r.Add("00E5" + m + "00 => 00E5" + m + "00" + (m == "71" ? "0B" : "08") + "00");
            return r.ToArray();
        }

        /// <summary>CAM FW Upgrade from the V3 tool with only camera 0 ticked, the given firmware
        /// file chosen and Upgrade clicked.</summary>
        static alneMex.frmCamFwUpgrade StartUpgrade(Rig rig, string file, byte[] firmware)
        {
            alneMex.frmMain tool = rig.OpenV3();
            Assert.True(Rig.Pump(() => Rig.Get<Button>(tool, "btnCamFwUpgrade").Visible));
            Rig.Call(tool, "btnCamFwUpgrade_Click");
            var up = tool.hgCamFwUpgrade;
            // every board's model enables its box and its version ticks it
            var boxes = new[] { "checkBox1", "checkBox2", "checkBox3", "checkBox4" }.Select(c => Rig.Get<CheckBox>(up, c)).ToList();
            // Waits up to 15000 ms for Upgrade to be enabled and all four boxes ticked, then
            // clears boxes 2 to 4 so only camera 0 is upgraded.
            Assert.True(Rig.Pump(() => Rig.Get<Button>(up, "btnUpgrade").Enabled && boxes.All(b => b.Checked), 15000));
            foreach (CheckBox b in boxes.Skip(1))
                b.Checked = false;
            // The firmware is written under the given name in the rig's folder, and its path is
            // queued for Upgrade to take.
            File.WriteAllBytes(rig.PathOf(file), firmware);
            rig.Files.Enqueue(rig.PathOf(file));
            Rig.Call(up, "btnUpgrade_Click");
            return up;
        }

        [Fact]
        public void CamFwUpgradeBacksUpWritesTheFirmwareWithItsCrcAndRestores()
        {
            using (var rig = new Rig(Rig.V3, CamRules(4410)))
            {
                // The name carries model 4410 and Version, matching the cameras' answers, and the
                // data is the nine ASCII digits 1 to 9.
                var up = StartUpgrade(rig, "CAM_4410_0x01000020.MCU", Encoding.ASCII.GetBytes("123456789"));
                var history = Rig.Get<TextBox>(up, "txtHistory");
                // The backup file is deleted before any assert, so it is removed even when one
                // fails.
                bool done = Rig.Pump(() => history.Text.StartsWith("Upgrade All Finished"), 60000);
                if (up.BackupDataFileName != null) File.Delete(up.BackupDataFileName);

                Assert.True(done, history.Text);
                // 0xBB3D is the CRC-16/ARC of "123456789", and the end report below carries it low
                // byte first, as 3D BB.
                Assert.Contains("Calculated CRC16 = 0xBB3D", history.Text);
                Assert.Contains("Saving current device configuration data", history.Text);
                Assert.Contains("CAM0 [LT] : Download End", history.Text);
                // the one frame: counter 0 and all nine firmware bytes; the end: 1 frame, CRC
                Assert.True(rig.WasSent("00E573000B00000000313233343536373839"));
                Assert.True(rig.WasSent("00E5740004000001003DBB"));
                // restore: the backed-up parameter 0x50 (read as 80) written back, then reset
                Assert.True(rig.WasSent("00F55001080000" + Rig.Hex(0x50)));
                // After the restore, a write to E0 mode 0x10 follows.
                Assert.True(rig.WasSent("00E01001"));
            }
        }

        [Fact]
        public void CamFwUpgradeRefusesAFileForAnotherModel()
        {
            using (var rig = new Rig(Rig.V3, CamRules(4410)))
            {
                // The name carries model 4000 while camera 0 answers 4410.
                var up = StartUpgrade(rig, "CAM_4000_0x01000020.MCU", new byte[100]);
                var label = Rig.Get<Label>(up, "lblInstruction");
                Assert.True(Rig.Pump(() => label.Text.StartsWith("ERROR - Incompatible")), label.Text + "|" + Rig.Get<TextBox>(up, "txtHistory").Text);
                Assert.Contains("CAM0 [LT] Model = 4410, CAM FW Model = 4000", Rig.Get<TextBox>(up, "txtHistory").Text);
                // The ready report 00E570 is never sent, and Upgrade stays disabled.
                Assert.False(rig.WasSent("00E570"));
                Assert.False(Rig.Get<Button>(up, "btnUpgrade").Enabled);
            }
        }

        [Fact]
        public void SensorConfigOpensFor770iShowsTheZoneMaskAndSendsItBack()
        {
            // F5 mode 0x42 answering 2410 is what makes btn770i show.
            using (var rig = new Rig(Rig.V3, Rig.Value("F542", 2410), Rig.Value("F576", 5), Rig.Value("F577", 1), Rig.Value("F091", 1)))
            {
                var tool = rig.OpenV3();
                var button = Rig.Get<Button>(tool, "btn770i");
                Assert.True(Rig.Pump(() => button.Visible));
                // The button's bounds are mapped through screen coordinates and must lie inside
                // the tool's client area.
                Assert.True(tool.ClientRectangle.Contains(tool.RectangleToClient(button.RectangleToScreen(button.ClientRectangle))));
                Rig.Call(tool, "btn770i_Click");
                var f = tool.hgFrm770i;
                Assert.True(Rig.Pump(() => Rig.Get<CheckBox>(f, "cbP3").Checked && Rig.Get<CheckBox>(f, "cbAutoSetup").Checked
                    && Rig.Get<TextBox>(f, "txtUSB").Text == "ON"));
                // The mask 5 from F5 mode 0x76 ticks cbP1 and cbP3 (bits 0 and 2) but not cbP2.
                // Ticking cbP2 adds bit 1, so Update Setup writes 7 back to that mode.
                Assert.True(Rig.Get<CheckBox>(f, "cbP1").Checked);
                Assert.False(Rig.Get<CheckBox>(f, "cbP2").Checked);

                Rig.Get<CheckBox>(f, "cbP2").Checked = true;
                Rig.Call(f, "btnUpdateSetup_Click");
                Assert.True(rig.WasSent("00F57601080000" + Rig.Hex(7)));
                f.Close();
                Assert.Null(tool.hgFrm770i);
            }
        }

        [Fact]
        public void EasyConfigShowsTheSettingsWritesAChangeAndOffersTheFlashWriteOnClose()
        {
            using (var rig = new Rig(Rig.V3, Rig.Value("F085", 1), Rig.Value("F088", 0.01), Rig.Value("F091", 1)))
            {
                var tool = rig.OpenV3();
                Rig.Call(tool, "btnEasyConfig_Click");
                var f = tool.hgEasyConfig;
                // F0 mode 0x85 answering 1 selects Wheel, F0 mode 0x88 answering 0.01 gives the
                // track bar 10, and F0 mode 0x91 answering 1 ticks USB.
                Assert.True(Rig.Pump(() => Rig.Get<RadioButton>(f, "radioButtonWheel").Checked
                    && Rig.Get<TrackBar>(f, "trackBarRightClickArea").Value == 10 && Rig.Get<CheckBox>(f, "checkBoxUSB").Checked));

                Rig.Call(f, "radioButtonRightClick_Click");
                // Choosing Right Click writes 2 to F0 mode 0x85 straight away.
                Assert.True(rig.WasSent("00F08501080000" + Rig.Hex(2)));
                rig.MessageAnswer = DialogResult.Yes;
                // With Yes answered to the flash reminder on close, the E0 mode 0x12 write is
                // sent.
                Rig.Call(f, "btnClose_Click");
                Assert.Contains(rig.Messages, m => m.StartsWith("You did not save data into the FLASH."));
                Assert.True(rig.WasSent("00E01201"));
                Assert.Null(tool.hgEasyConfig);
            }
        }

        [Fact]
        public void KeyboardConfigReadsKeysAndCountsAndAppliesOnlyDistinctKeys()
        {
            using (var rig = new Rig(Rig.V3, Rig.Value("F086", 4), Rig.Value("F087", 5), Rig.Value("F081", 2),
                Rig.Value("F082", 6), Rig.Value("F083", 1), Rig.Value("F084", 7)))
            {
                var tool = rig.OpenV3();
                Rig.Call(tool, "btnKeyboardConfig_Click");
                var f = tool.hgKeyboardConfig;
                var buzzer = Rig.Get<ComboBox>(f, "cboxBuzzer");
                Assert.True(Rig.Pump(() => Rig.Get<ComboBox>(f, "cboxTwoTouchMode").SelectedIndex == 2
                    && Rig.Get<NumericUpDown>(f, "numTwoTouchMode").Value == 7));
                Assert.Equal(new[] { 0, 1 }, new[] { Rig.Get<ComboBox>(f, "cboxCalibration").SelectedIndex, buzzer.SelectedIndex });

                // Buzzer on Scroll Lock like Calibration: the counts go out, the keys and the
                // flash write do not.
                buzzer.SelectedIndex = 0;
                Rig.Call(f, "btnApply_Click");
                // Sharing key index 0 shows Wrong Input key, yet the count 5 still goes to F0 mode
                // 0x87.
                Assert.Contains("Wrong Input key", rig.Messages);
                Assert.True(rig.WasSent("00F08701080000" + Rig.Hex(5)));
                Assert.False(rig.WasSent("00F08601") || rig.WasSent("00E01201"));

                buzzer.SelectedIndex = 1;
                Rig.Call(f, "btnApply_Click");
                // With distinct keys, F0 mode 0x86 gets 4 and mode 0x81 gets 2, the values those
                // modes answered, followed by the E0 mode 0x12 write.
                Assert.True(rig.WasSent("00F08601080000" + Rig.Hex(4)) && rig.WasSent("00F08101080000" + Rig.Hex(2)));
                Assert.True(rig.WasSent("00E01201"));
                f.Close();
                Assert.Null(tool.hgKeyboardConfig);
            }
        }

        [Fact]
        public void V3CalibrationResetAndWindowsHelpers()
        {
            // The using statements unwind in reverse, so programs restores PATH before the rig is
            // disposed.
            using (var rig = new Rig(Rig.V3))
            using (var programs = new Programs(rig))
            {
                var tool = rig.OpenV3();
                Rig.Call(tool, "btnCalibration_Click");
                Rig.Call(tool, "btnReset_Click");
                // Calibration writes 1 to E0 mode 0x11 and reset writes 1 to E0 mode 0x10.
                Assert.True(rig.WasSent("00E01101080000" + Rig.Hex(1)) && rig.WasSent("00E01001080000" + Rig.Hex(1)));

                // Paint starts while Explorer may still be running.
                foreach (string h in new[] { "btnImgKeyboard_Click", "btnExplorer_Click", "btnPaint_Click", "btnRegiInfo_Click" })
                    Rig.Call(tool, h);
                // Order is not checked, since AssertStarted compares the lists sorted.
                programs.AssertStarted("osk.exe", "mspaint.exe", "main.cpl", "explorer.exe");
            }
        }

        [Fact]
        public void V2CalibrationResetAndWindowsHelpers()
        {
            using (var rig = new Rig(Rig.V2))
            using (var programs = new Programs(rig))
            {
                var tool = rig.OpenV2();
                Rig.Call(tool, "btnMainCalibration_Click");
                Rig.Call(tool, "btnMainReset_Click");
                // For calibration and reset, the V2 tool sends the short reports 00AA0101 and
                // 009000.
                Assert.True(rig.WasSent("00AA0101") && rig.WasSent("009000"));

                // The virtual keyboard starts first, and its osk.exe entry is expected along with
                // the others.
                Rig.Call(tool, "btnMainVirtualKeyboard_Click");
                // Each program starts while the ones before it may still be running.
                foreach (string h in new[] { "btnMainPaint_Click", "btnMainPannel_Click", "btnMainExplorer_Click", "btnCmd_Click" })
                    Rig.Call(tool, h);
                programs.AssertStarted("osk.exe", "mspaint.exe", "main.cpl", "explorer.exe", "cmd");
            }
        }

        /// <summary>The helper-program stand-ins (stubs/programs) first on PATH, logging to the rig's
        /// folder; PATH is put back on Dispose.</summary>
        sealed class Programs : IDisposable
        {
            /// <summary>
            /// Field initialisers run before the constructor body, so this holds PATH as it was
            /// before the stubs were added, which Dispose puts back.
            /// </summary>
            readonly string path = Environment.GetEnvironmentVariable("PATH");
            readonly string log;

            public Programs(Rig rig)
            {
                // Walks up from the test's base folder until one holds stubs/programs, and
                // TrimEnd('/') keeps a trailing slash from counting as a level.
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs", "programs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                log = rig.PathOf("programs.log");
                // The stub folder goes in front of the old PATH with ':', the Unix-style
                // separator, and PROGRAMS_LOG names the log in the rig's folder that AssertStarted
                // reads.
                Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs", "programs") + ":" + path);
                Environment.SetEnvironmentVariable("PROGRAMS_LOG", log);
            }

            public void AssertStarted(params string[] names)
            {
                // Reads the log afresh on each call, giving an empty list while no program has
                // written yet.
                Func<string[]> lines = () => File.Exists(log) ? File.ReadAllLines(log).Select(l => l.Trim()).ToArray() : new string[0];
                // Pump waits until every name is logged, but its result is ignored. The sorted
                // comparison below decides, so an extra or repeated start fails.
                Rig.Pump(() => names.All(lines().Contains));
                Assert.Equal(names.OrderBy(n => n), lines().OrderBy(n => n));
            }

            public void Dispose()
            {
                Environment.SetEnvironmentVariable("PATH", path);
                // Setting PROGRAMS_LOG to null removes the variable from the process.
                Environment.SetEnvironmentVariable("PROGRAMS_LOG", null);
            }
        }
    }
}
