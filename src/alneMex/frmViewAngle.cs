// PLACEHOLDER: empty until its issue fills it.
namespace alneMex
{
    public class frmViewAngle : System.Windows.Forms.Form { public frmViewAngle(frmMain m){} public frmMain hgFrmMain; public frmViewAngleMultiTest hgViewAngleMultiTest; }
}
