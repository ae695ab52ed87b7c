using System.Drawing;
using System.Windows.Forms;

namespace alneMex
{
    /// <summary>
    /// Full screen and back for a form: Maximize keeps the border, top-most flag, window state and
    /// bounds, then covers the whole screen without a border; Restore puts them back.
    /// </summary>
    public class FormState
    {
        private FormWindowState winState;
        private FormBorderStyle brdStyle;
        private bool topMost;
        private Rectangle bounds;
        private bool IsMaximized = false;

        public void Maximize(Form targetForm)
        {
            if (!IsMaximized)
            {
                IsMaximized = true;
                winState = targetForm.WindowState;
                brdStyle = targetForm.FormBorderStyle;
                topMost = targetForm.TopMost;
                bounds = targetForm.Bounds;

                targetForm.WindowState = FormWindowState.Normal;
                targetForm.FormBorderStyle = FormBorderStyle.None;
                targetForm.TopMost = true;
                targetForm.Bounds = new Rectangle(0, 0, WinApi.ScreenX, WinApi.ScreenY);
            }
        }

        public void Restore(Form targetForm)
        {
            if (IsMaximized)
            {
                targetForm.FormBorderStyle = brdStyle;
                targetForm.TopMost = topMost;
                targetForm.Bounds = bounds;
                targetForm.WindowState = winState;
                IsMaximized = false;
            }
        }
    }
}
