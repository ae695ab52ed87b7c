// PLACEHOLDER: empty until its issue fills it.
namespace alneMex
{
    public class frmCameraViewGraph : System.Windows.Forms.Form { public byte[] tmpCam0_DF,tmpCam0_CT,tmpCam0_FD,tmpCam1_DF,tmpCam1_CT,tmpCam1_FD,tmpCam2_DF,tmpCam2_CT,tmpCam2_FD,tmpCam3_DF,tmpCam3_CT,tmpCam3_FD; public byte tmpCam0_OnTime,tmpCam1_OnTime,tmpCam2_OnTime,tmpCam3_OnTime; public void DrawGraph(){} }
}
