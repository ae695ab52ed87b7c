/*
 * Declares a delegate type taking a text box, a string and a colour.
 */
using System.Drawing;
using System.Windows.Forms;

namespace alneMex
{
    public partial class frmDistortion2 : Form
    {
        private delegate void SetTextBoxCallback(TextBox tb, string str, Color c);
    }
}
