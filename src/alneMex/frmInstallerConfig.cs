// PLACEHOLDER: empty until its issue fills it.
namespace alneMex
{
    public class frmInstallerConfig : System.Windows.Forms.Form { public frmInstallerConfig(frmMain m){} public void btnFactoryInit_Click(object s,System.EventArgs e){} }
}
