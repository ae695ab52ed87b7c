// PLACEHOLDER: empty until its issue fills it.
namespace alneMex
{
    public class frmForcedControl : System.Windows.Forms.Form { public frmForcedControl(frmMain m){} }
}
