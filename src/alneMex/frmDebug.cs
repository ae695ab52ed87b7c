// PLACEHOLDER: empty until its issue fills it.
namespace alneMex
{
    public class frmDebug : System.Windows.Forms.Form { public frmDebug(frmMain m){} }
}
