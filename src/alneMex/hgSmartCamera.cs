namespace alneMex
{
    /// <summary>
    /// Modes of the main module (240) as frmViewAngleMultiTest names them; the values are those
    /// frmInstallerConfig4CamCheck uses for the same job (MAIN_ScreenWidth.., MAIN_ShiftAngleLT..LB).
    /// </summary>
    public class hgSmartCamera
    {
        public enum UsbMode : byte
        {
            ParamWidth = 148,
            ParamHeight = 149,
            ParamSpaceL = 152,
            ParamSpaceR = 153,
            ParamSpaceD = 154,
            ParamSpaceU = 155,
            Left_Shadow_X_Tili = 246,
            Right_Shadow_X_Tili = 247,
            RD_Shadow_X_Tili = 248,
            UD_Shadow_X_Tili = 249
        }
    }
}
