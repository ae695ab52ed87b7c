// PLACEHOLDER: empty until its issue fills it.
namespace alneMex
{
    public class hgSmartCamera { public enum UsbMode { Left_Shadow_X_Tili, ParamHeight, ParamSpaceD, ParamSpaceL, ParamSpaceR, ParamSpaceU, ParamWidth, RD_Shadow_X_Tili, Right_Shadow_X_Tili, UD_Shadow_X_Tili } }
}
