namespace alneMex
{
    /// <summary>
    /// Screen size for frmViewSimulation: the same user32 GetSystemMetrics values that
    /// frmViewAngleMultiTest reads.
    /// </summary>
    public class WinApi
    {
        public static int ScreenX { get { return frmViewAngleMultiTest.ScreenX; } }
        public static int ScreenY { get { return frmViewAngleMultiTest.ScreenY; } }
    }
}
