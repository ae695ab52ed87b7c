// PLACEHOLDER: empty until its issue fills it.
namespace welmeTix
{
    public class OLDfrmDistortionGraph : System.Windows.Forms.Form { public OLDfrmDistortionGraph(OLDfrmDistortion2 p,string s,bool b){} public void DrawGraph(System.Drawing.Bitmap b){} }
}
