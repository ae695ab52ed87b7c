// PLACEHOLDER: empty until its issue fills it.
namespace welmeTix
{
    public class OLDfrmDistortion1 : System.Windows.Forms.Form { public OLDfrmDistortion1(OLDfrmMain p){} public void OnDataRecieved(UsbLibrary.DataRecievedEventArgs a){} public void Reset_Child(){} public void SetmPixelStartChild(bool b){} }
}
