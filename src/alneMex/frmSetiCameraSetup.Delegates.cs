/*
 * Declares delegate signatures for callbacks that set a label's text, a text box's text and
 * colour, a numeric value and colour, or a bool on a button or any control.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;

namespace alneMex
{
    public partial class frmSetiCameraSetup : Form
    {
        private delegate void SetLabelCallback(Label tb, string str);
        private delegate void SetTextBoxCallback(TextBox tb, string str, Color c);
        private delegate void SetNumericUpDownCallback(NumericUpDown tb, decimal num, Color c);
        private delegate void SetButtonCallback(Button tb, bool v);
        private delegate void SetControlCallback(Control control, bool v);


    }

}
