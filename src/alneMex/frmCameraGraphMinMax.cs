// PLACEHOLDER: empty until its issue fills it.
namespace alneMex
{
    public class frmCameraGraphMinMax : System.Windows.Forms.Form { public frmCameraGraphMinMax(frmMain m){} public bool bLT,bRT,bRB,bLB,bDf,bCt; public void RequestGraph(){} public void SaveMinMax(){} public void RestoreMinMax(){} public void btnMaxCut_Click(object s,System.EventArgs e){} public void btnSave_Click(object s,System.EventArgs e){} }
}
