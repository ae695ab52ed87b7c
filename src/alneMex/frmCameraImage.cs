// PLACEHOLDER: empty until its issue fills it.
namespace alneMex
{
    public class frmCameraImage : System.Windows.Forms.Form { public frmCameraImage(frmMain m){} public void SelectCamera(byte b){} }
}
