// PLACEHOLDER: empty until its issue fills it.
namespace alneMex
{
    public class frmDistortionGraph : System.Windows.Forms.Form { public frmDistortionGraph(frmDistortion2 p,string s,bool b){} public void DrawGraph(System.Drawing.Bitmap b){} }
}
