// PLACEHOLDER: empty until its issue fills it.
namespace welmeTix
{
    public class OLDfrmBigGraph : System.Windows.Forms.Form { public OLDfrmBigGraph(OLDfrmCameraView p){} public void ZoomRatio(int z){} public void Start(){} public void Stop(){} public void SetPosition(int x,int y){} }
}
