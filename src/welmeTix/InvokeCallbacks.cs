/*
 * Delegate signatures that pair a Windows Forms control or status-strip label with the value to
 * set on it. This is the shape needed to hand a setter to Invoke from another thread.
 */
using System.Drawing;
using System.Windows.Forms;

namespace welmeTix
{
    internal delegate void SetLabelCallback(Label tb, string str);
    internal delegate void SetGroupBoxCallback(GroupBox tb, bool v);
    internal delegate void SetToolStripStatusCallback(ToolStripStatusLabel tb, string str);
    /// <summary>
    /// A text update also carries the colour to apply.
    /// </summary>
    internal delegate void SetTextBoxCallback(TextBox tb, string str, Color c);
    internal delegate void SetTrackBarCallback(TrackBar tb, int v);
    internal delegate void SetRadioButtonCallback(RadioButton tb, bool v);

}
