using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TouchTool.Tests
{
    public class LoaderTests
    {
        // Model 4410 (a 4-camera Seti model) as the double in bytes 7..14.
        const string ModelReply = "00F0420008000000000000003AB140";

        [Fact]
        public void V3ControllerOpensV3ToolWhichReturnsToWaitingWhenRemoved()
        {
            using (var rig = new Rig(Rig.V3, "00F042 => " + ModelReply, "00E010 => REMOVED"))
            {
                alneMex.frmMain tool = null;
                bool connected = false;
                rig.Tick = () =>
                {
                    var f = Rig.Open<alneMex.frmMain>().FirstOrDefault();
                    if (f == null || tool != null || !f.bIsSeti) return;
                    tool = f;
                    connected = Rig.Get<Label>(f, "label1").Text == "Connected"
                        && Rig.Get<Button>(f, "btnCalibration").Enabled;
                    Rig.Call(f, "btnReset_Click");
                };
                var loader = new alneMex.frmVersionChecker();
                loader.Show();

                Assert.True(connected);
                Assert.True(rig.WasSent("00F042") && rig.WasSent("00F542"));
                Assert.Equal(DialogResult.Retry, tool.DialogResult);
                Assert.True(tool.bIs4Cams);
                Assert.True(loader.Visible);
                Assert.Empty(Rig.Open<alneMex.frmMain>());
            }
        }

        [Fact]
        public void V2ControllerOpensV2Tool()
        {
            using (var rig = new Rig(Rig.V2))
            {
                string status = null;
                rig.Tick = () =>
                {
                    var f = Rig.Open<welmeTix.OLDfrmMain>().FirstOrDefault();
                    if (f == null || status != null) return;
                    status = Rig.Get<ToolStripStatusLabel>(f, "toolStripStatusEtc").Text;
                    f.Close();
                };
                var loader = new alneMex.frmVersionChecker();
                loader.Show();

                Assert.Equal("Connected", status);
                Assert.True(loader.IsDisposed || !loader.Visible);
            }
        }

        [Fact]
        public void WithoutControllerTheLoaderWaits()
        {
            using (var rig = new Rig(null))
            {
                var loader = new alneMex.frmVersionChecker();
                loader.Show();
                Rig.Pump(200);

                Assert.True(loader.Visible);
                Assert.Empty(Rig.Open<alneMex.frmMain>());
                Assert.Empty(Rig.Open<welmeTix.OLDfrmMain>());
                Assert.Empty(rig.Sent());
            }
        }
    }
}
