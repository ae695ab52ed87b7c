// PLACEHOLDER: empty until its issue fills it.
namespace alneMex
{
    public class WinApi { public static int ScreenX, ScreenY; }
}
