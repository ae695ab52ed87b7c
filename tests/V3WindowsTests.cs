/*
 * Xunit tests for the V3 main window's buttons and the windows they open, run against a scripted
 * Rig. Each Rig is built with request-to-reply scripts ("request => reply") or with Rig.Value
 * answers for given modes. Each test opens the main form and calls its handlers by name through
 * Rig.Call, then finds the opened window with Rig.Open. It pumps messages until the expected text
 * appears, then checks what was sent with WasSent or Sent. Several tests take
 * V3InstallerTests.Handlers before opening a window and assert the count is unchanged after
 * closing it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using alneMex;
using Xunit;

namespace TouchTool.Tests
{
    public class V3WindowsTests
    {
        /// <summary>
        /// Reads a control held in a form field by name; the Control type lets one helper serve
        /// text boxes, labels and rich text boxes alike.
        /// </summary>
        static string Text(Control form, string field)
        {
            return Rig.Get<Control>(form, field).Text;
        }

        [Fact]
        public void SystemCheckOpensDebugWindowWritesEF00AndShowsTheErrorReport()
        {
            // The scripted reply's payload is the text the debug box must show below.
            using (var rig = new Rig(Rig.V3, "00EF0001 => 00EF0000 0500 00 48656C6C6F"))
            {
                var main = rig.OpenV3();
                // button2_Click is public and is called straight, with null sender and arguments.
                main.button2_Click(null, null);

                var debug = Rig.Open<frmDebug>().Single();
                Assert.True(rig.WasSent("00EF0001 0800 00 " + Rig.Hex(0)));
                // The own write's echo adds no line, only the controller's report does.
                Assert.True(Rig.Pump(() => Text(debug, "textBox1") == "Hello\r\n"));
            }
        }

        [Fact]
        public void DebugWriteEE00ShowsDebugTextAssembledFromTwoPackets()
        {
            // This is 70 bytes: 58 'a' bytes, then 12 more ending in a NUL. The hex is split at
            // 116 digits, so packet 00 carries the 58 'a' bytes and packet 01 carries the
            // remaining 12.
            string text = new string('a', 58) + "0123456789Z\0";
            string hex = BitConverter.ToString(System.Text.Encoding.ASCII.GetBytes(text)).Replace("-", "");
            using (var rig = new Rig(Rig.V3,
                "00EE0001 => 00EE0000 4600 00 " + hex.Substring(0, 116),
                "00EE0001 => 00EE0000 4600 01 " + hex.Substring(116)))
            {
                var main = rig.OpenV3();
                // The debug window must be open first; button1 then makes the main form ask for
                // EE00.
                Rig.Call(main, "btnDebug_Click");
                Rig.Call(main, "button1_Click");

                var debug = Rig.Open<frmDebug>().Single();
                Assert.True(rig.WasSent("00EE0001"));
                // The trailing NUL is dropped and a line break added, so both packets must be
                // joined into one line.
                Assert.True(Rig.Pump(() => Text(debug, "textBox1") == text.TrimEnd('\0') + "\r\n"));
                debug.Close();
                // Closing the window removes it from the open forms, so a later test's Single()
                // finds only its own window.
                Assert.Empty(Rig.Open<frmDebug>());
            }
        }

        [Fact]
        public void ViewPacketShowsEachReceivedReportWithAMultiPacketOneInOrder()
        {
            // The F593 value answers the report asked for by button3; the two EE00 packets answer
            // button1, as in the debug test above.
            using (var rig = new Rig(Rig.V3, Rig.Value("F593", 1),
                "00EE0001 => 00EE0000 4600 00 " + string.Concat(Enumerable.Repeat("61", 58)),
                "00EE0001 => 00EE0000 4600 01 303132333435363738395A00"))
            {
                var main = rig.OpenV3();
                // The handler count is taken before the packet view subscribes, so the check after
                // Close shows the view unhooked itself.
                int before = V3InstallerTests.Handlers(main);
                Rig.Call(main, "btnPacket_Click");
                var packet = Rig.Open<frmViewPacket>().Single();
                Rig.Call(main, "button3_Click");

                // The dump starts with the report's mode bytes 00 F5 93, so this proves the F593
                // reply was shown.
                Assert.True(Rig.Pump(() => Text(packet, "richTextBox1").Contains("0x00 0xF5 0x93 0x00 0x08")));
                // The second packet's 12 bytes follow the first one's 58: the last row, bytes 71..76.
                Rig.Call(main, "button1_Click");
                Assert.True(Rig.Pump(() => Text(packet, "richTextBox1").Contains("0x36 0x37 0x38 0x39 0x5A 0x00")));
                packet.Close();
                Assert.Equal(before, V3InstallerTests.Handlers(main));
            }
        }

        [Fact]
        public void ViewSimulationOpensFullScreenAndRestores()
        {
            using (var rig = new Rig(Rig.V3))
            {
                var main = rig.OpenV3();
                int before = V3InstallerTests.Handlers(main);
                Rig.Call(main, "btnViewSimulation_Click");
                var sim = Rig.Open<frmViewSimulation>().Single();
                // Lets the form finish its full-screen layout before its bounds are read.
                Rig.Pump(100);

                var screen = new Rectangle(0, 0, WinApi.ScreenX, WinApi.ScreenY);
                Assert.Equal(screen, sim.Bounds);
                Assert.Equal(FormBorderStyle.None, sim.FormBorderStyle);

                // button2 leaves full screen: the border returns and the window becomes narrower
                // than the display.
                Rig.Call(sim, "button2_Click");
                Assert.NotEqual(FormBorderStyle.None, sim.FormBorderStyle);
                Assert.True(sim.Width < screen.Width);
                // button1 goes back to exactly the screen rectangle.
                Rig.Call(sim, "button1_Click");
                Assert.Equal(screen, sim.Bounds);
                sim.Close();
                Assert.Equal(before, V3InstallerTests.Handlers(main));
            }
        }

        [Fact]
        public void ViewAngleAloneAsksEachCameraForItsAnglesWhileOpen()
        {
            // Each angle module E5..E8 answers its 32 mode with one value; 40.5 checks that the
            // boxes use two decimals.
            using (var rig = new Rig(Rig.V3, Rig.Value("E532", 10), Rig.Value("E632", 20), Rig.Value("E732", 30), Rig.Value("E832", 40.5)))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnViewAngle_Click");
                var angle = Rig.Open<frmViewAngle>().Single();

                var boxes = Rig.Get<TextBox[]>(angle, "txtAngle");
                // The boxes fill asynchronously, so the test waits until none is empty before
                // comparing them in module order.
                Assert.True(Rig.Pump(() => boxes.All(b => b.Text != "")));
                Assert.Equal(new[] { "10.00", "20.00", "30.00", "40.50" }, boxes.Select(b => b.Text));
                angle.Close();
                // After Close the log is cleared and messages pumped; no new E532 request shows
                // that polling stopped with the window.
                rig.ClearLog();
                Rig.Pump(500);
                Assert.False(rig.WasSent("00E532"));
            }
        }

        [Fact]
        public void ViewAngleOpensOneMultiTestWhichReadsTheMainModule()
        {
            using (var rig = new Rig(Rig.V3))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnViewAngle_Click");
                var angle = Rig.Open<frmViewAngle>().Single();
                Rig.Call(angle, "btnMultiTest_Click");
                // A second click must not open another window; the single instance is the one the
                // angle view keeps in hgViewAngleMultiTest.
                Rig.Call(angle, "btnMultiTest_Click");

                var test = Rig.Open<frmViewAngleMultiTest>().Single();
                Assert.Same(test, angle.hgViewAngleMultiTest);
                // Width, height and spaces 148/149/152..155, shift angles 246..249 of module 240.
                foreach (string mode in new[] { "94", "95", "98", "99", "9A", "9B", "F6", "F7", "F8", "F9" })
                    Assert.True(rig.WasSent("00F0" + mode + "00"), mode);

                // Display size from user32 GetSystemMetrics, pointer to its centre by SetCursorPos.
                Rig.Call(test, "btnMouseInformationOutput_Click");
                int x = frmViewAngleMultiTest.ScreenX, y = frmViewAngleMultiTest.ScreenY;
                Assert.Equal("X = " + x + ", Y = " + y, rig.Messages.Single());
                // The centre uses integer halves of the reported size, so odd sizes round down.
                Assert.Equal(new Point(x / 2, y / 2), Cursor.Position);
                test.Close();
                // Closing the multi-test clears the angle view's reference to it.
                Assert.Null(angle.hgViewAngleMultiTest);
            }
        }

        [Fact]
        public void DeviceTestCapturesEachCameraAndViewAngleShowsTheReportedAngles()
        {
            // Only module E5's capture-on write has a scripted reply; it carries two values, 30
            // and 40.5.
            using (var rig = new Rig(Rig.V3, Rig.Value("F094", 1600), Rig.Value("F095", 900),
                "00E54101 0800 00 " + Rig.Hex(1) + " => 00E53200 1000 00 " + Rig.Hex(30) + Rig.Hex(40.5)))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnViewAngle_Click");
                var angle = Rig.Open<frmViewAngle>().Single();
                Rig.Call(angle, "btnMultiTest_Click");
                var test = angle.hgViewAngleMultiTest;
                // Waiting for Main_Height to reach the F095 value of 900 ensures the main module
                // was read before the test mode is chosen.
                Assert.True(Rig.Pump(() => Rig.Get<double>(test, "Main_Height") == 900));

                // Checking the radio button alone starts the device test; no button is clicked.
                Rig.Get<RadioButton>(test, "radioBtnDeviceTest").Checked = true;

                var boxes = Rig.Get<TextBox[]>(angle, "txtAngle");
                // Both reported angles of camera E5 share the first box, comma separated.
                Assert.True(Rig.Pump(() => boxes[0].Text == "30.00, 40.50"));
                // Capture on and off for the four sensor modules 229..232.
                foreach (string module in new[] { "E5", "E6", "E7", "E8" })
                    Assert.True(rig.WasSent("00" + module + "4101 0800 00 " + Rig.Hex(1)) && rig.WasSent("00" + module + "4101 0800 00 " + Rig.Hex(0)), module);
                // No other module has a scripted reply, so its box stays empty.
                Assert.Equal("", boxes[1].Text);
            }
        }

        [Fact]
        public void ViewCoordinateShowsTheCentreForEqualDiagonalAngles()
        {
            // With a 1000 x 1000 area and both top cameras at 45 degrees, the lines meet at the
            // centre of the area.
            using (var rig = new Rig(Rig.V3, Rig.Value("F094", 1000), Rig.Value("F095", 1000),
                Rig.Value("E532", 45), Rig.Value("E632", 45)))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnViewCoordinate_Click");
                var coordinate = Rig.Open<frmViewCoordinate>().Single();

                Assert.True(Rig.Pump(() => Text(coordinate, "lblX") == "X = 16383"));
                // X and Y match because the setup is symmetric.
                Assert.Equal("Y = 16383", Text(coordinate, "lblY"));
            }
        }

        [Fact]
        public void ViewCoordinateUsesTheActiveAreaAndTheShiftAngleInRadians()
        {
            // 1100 wide less 50 + 50 spaces: a 1000 x 1000 area. LT sees 40 plus a 5 degree shift
            // (45), RT sees 68.565 plus a 3 degree shift (71.565): the point (0.25, 0.25) of the
            // area.
            using (var rig = new Rig(Rig.V3, Rig.Value("F094", 1100), Rig.Value("F095", 1000),
                Rig.Value("F098", 50), Rig.Value("F099", 50), Rig.Value("F0F6", 5 * Math.PI / 180),
                Rig.Value("F0F7", 3 * Math.PI / 180),
                Rig.Value("E532", 40), Rig.Value("E632", 87 - Math.Atan(1.0 / 3) * 180 / Math.PI)))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnViewCoordinate_Click");
                var coordinate = Rig.Open<frmViewCoordinate>().Single();

                Assert.True(Rig.Pump(() => Text(coordinate, "lblX") == "X = 8191"));
                Assert.Equal("Y = 8191", Text(coordinate, "lblY"));
                // The label shows the angles as received, before the shift is added; 68.565 rounds
                // to 68.57.
                Assert.Equal("LT = 40.00, RT = 68.57", Text(coordinate, "lblAngles"));
            }
        }

        [Fact]
        public void ForcedTuningReadsStepsAndSendsTheKValuesThenWritesFlash()
        {
            // F555 feeds the first MK box and F657 the second PK box; the other boxes get no
            // value.
            using (var rig = new Rig(Rig.V3, Rig.Value("F555", 1.5), Rig.Value("F657", -0.5)))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnForcedControl_Click");
                var forced = Rig.Open<frmForcedControl>().Single();
                var mk = Rig.Get<TextBox[]>(forced, "txtUserMK");
                var pk = Rig.Get<TextBox[]>(forced, "txtUserPK");
                Assert.True(Rig.Pump(() => mk[0].Text == "1.5" && pk[1].Text == "-0.5"));
                // Green marks a value as read from the device.
                Assert.Equal(Color.Green, mk[0].ForeColor);

                // The button's Tag selects the box index; one click adds 0.1, and the edited box
                // turns red.
                Rig.Call(forced, "btnMkPlus_Click", new Button { Tag = 0 }, EventArgs.Empty);
                Assert.Equal("1.6", mk[0].Text);
                Assert.Equal(Color.Red, mk[0].ForeColor);

                rig.ClearLog();
                Rig.Call(forced, "btnSendUserk_Click");
                // Only boxes holding a number are sent; the flash write comes last.
                Assert.Equal(new[] { "00F555010800" + "00" + Rig.Hex(1.6), "00F657010800" + "00" + Rig.Hex(-0.5), "00E012010800" + "00" + Rig.Hex(0) },
                    rig.Sent().Select(s => s.Substring(0, 30)).ToArray());
                // Blue marks a value that was sent; sending also clears the pending flash write.
                Assert.Equal(Color.Blue, mk[0].ForeColor);
                Assert.False(main.hgUSB.NeedToWriteFlash);
            }
        }

        [Fact]
        public void CameraImageSelectsItsCameraAndDrawsTheRowsItReceives()
        {
            // F690 and F691 give the image as 3 wide and 2 tall. Each E66000 capture write is
            // answered by one row: a row index, then one byte per pixel. Row 0500 lies outside the
            // two rows.
            using (var rig = new Rig(Rig.V3, Rig.Value("F690", 3), Rig.Value("F691", 2),
                "00E66000 0800 00 " + Rig.Hex(1) + " => 00E66000 0500 00 0000 102030",
                "00E66000 0800 00 " + Rig.Hex(1) + " => 00E66000 0500 00 0100 405060",
                "00E66000 0800 00 " + Rig.Hex(1) + " => 00E66000 0500 00 0500 FFFFFF"))
            {
                var main = rig.OpenV3();
                Rig.Call(main, "btnCameraImageLT_Click");
                Rig.Call(main, "btnCameraImageRT_Click");
                // The two windows are told apart by their title suffix.
                var lt = Rig.Open<frmCameraImage>().Single(f => f.Text.EndsWith("Left Top"));
                var rt = Rig.Open<frmCameraImage>().Single(f => f.Text.EndsWith("Right Top"));
                // Opening the left-top window starts capture on module E5, just as the right-top
                // one does on E6.
                Assert.True(rig.WasSent("00E56000 0800 00 " + Rig.Hex(1)));

                var picture = Rig.Get<PictureBox>(rt, "pictureBox1");
                // Each byte sets a grey pixel, so red, green and blue are equal. The test waits
                // for the last byte of row 1 (0x60) at x = 2.
                Assert.True(Rig.Pump(() => picture.Image != null && ((Bitmap)picture.Image).GetPixel(2, 1).R == 0x60));
                var image = (Bitmap)picture.Image;
                // Row 5's reply does not enlarge the picture; it stays at the size read from F690
                // and F691.
                Assert.Equal(new Size(3, 2), image.Size);
                Assert.Equal(0x10, image.GetPixel(0, 0).G);
                // Only module E6 has scripted rows, so the left-top picture is never drawn.
                Assert.Null(Rig.Get<PictureBox>(lt, "pictureBox1").Image);

                rt.Close();
                // Closing the window turns capture off on its own module.
                Assert.True(rig.WasSent("00E66000 0800 00 " + Rig.Hex(0)));
            }
        }
    }
}
