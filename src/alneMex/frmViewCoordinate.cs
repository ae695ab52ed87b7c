// PLACEHOLDER: empty until its issue fills it.
namespace alneMex
{
    public class frmViewCoordinate : System.Windows.Forms.Form { public frmViewCoordinate(frmMain m){} }
}
