namespace welmeTix
{
    /// <summary>
    /// Command codes of the V2 controller, sent and received in byte [1] of a report. The same code
    /// reads (byte [2] = 0) and writes (byte [2] = 1) a value, and a reply carries the code it
    /// answers. The values are those the other V2 windows send by number; the ones marked
    /// "inferred" are sent by number nowhere and follow the stream codes OLDfrmMain switches off
    /// when it closes (32..38, 48..53) and the distortion Read button's requests (65, 66).
    /// </summary>
    public class USB_COMMAND
    {
        // Checks switched on and off (inferred: the six stream codes 48..53)
        public const byte usb_cmd_electric_focus_pixel_check = 48;
        public const byte usb_cmd_distortion_check = 49;
        public const byte usb_cmd_distortioncheck_raw_cal = 50;
        public const byte usb_cmd_distortioncheck_raw_cal1 = 51;
        public const byte usb_cmd_distortioncheck_raw_cal2 = 52;
        public const byte usb_cmd_distortioncheck_raw_cal3 = 53;

        // Streamed readings, two floats each except the Micom angles (inferred: 32..36)
        public const byte usb_cmd_lens_cal_XY_len = 32;
        public const byte usb_cmd_lens_cal_LW_len = 33;
        public const byte usb_cmd_lens_cal_RW_len = 34;
        public const byte usb_cmd_lens_cal_LMicomAngle = 35;
        public const byte usb_cmd_lens_cal_RMicomAngle = 36;
        // Left and right pixel pair streams, 0x25 and 0x26
        public const byte usb_cmd_lens_cal_LP_len = 37;
        public const byte usb_cmd_lens_cal_RP_len = 38;

        // Micom FA shift (inferred: requested by the distortion Read button as 65 and 66)
        public const byte usb_cmd_Lens_LMicomFA_Shift = 65;
        public const byte usb_cmd_Lens_RMicomFA_Shift = 66;

        public const byte usb_cmd_distortion_state = 119;
        public const byte usb_cmd_LED_PCB_Focus_enable = 124;
        public const byte usb_cmd_LED_PCB_Focus_distance = 125;

        public const byte usb_cmd_Corner_HSize = 161;
        public const byte usb_cmd_Corner_VSize = 162;
        public const byte usb_cmd_switch_state_Test = 167;
        public const byte Corner_Lspace = 171;
        public const byte Corner_Rspace = 172;
        public const byte Corner_Bspace = 173;
        public const byte Corner_Tspace = 174;

        // Left lens
        public const byte usb_cmd_Corner_Lmin = 176;
        public const byte usb_cmd_Corner_Lmax = 177;
        public const byte usb_cmd_lens_cal_LCnPixel = 178;
        public const byte usb_cmd_lens_cal_LMX3 = 179;
        public const byte usb_cmd_lens_cal_LMX2 = 180;
        public const byte usb_cmd_lens_cal_LMX1 = 181;
        public const byte usb_cmd_lens_cal_LPX3 = 182;
        public const byte usb_cmd_lens_cal_LPX2 = 183;
        public const byte usb_cmd_lens_cal_LPX1 = 184;
        public const byte usb_cmd_lens_cal_LMk = 188;
        public const byte usb_cmd_lens_cal_LPk = 189;

        // Right lens
        public const byte usb_cmd_Corner_Rmin = 192;
        public const byte usb_cmd_Corner_Rmax = 193;
        public const byte usb_cmd_lens_cal_RCnPixel = 194;
        public const byte usb_cmd_lens_cal_RMX3 = 195;
        public const byte usb_cmd_lens_cal_RMX2 = 196;
        public const byte usb_cmd_lens_cal_RMX1 = 197;
        public const byte usb_cmd_lens_cal_RPX3 = 198;
        public const byte usb_cmd_lens_cal_RPX2 = 199;
        public const byte usb_cmd_lens_cal_RPX1 = 200;
        public const byte usb_cmd_lens_cal_RMk = 204;
        public const byte usb_cmd_lens_cal_RPk = 205;

        // User corner corrections
        public const byte usb_cmd_lens_cal_Lcorner = 208;
        public const byte usb_cmd_lens_cal_Lmk = 209;
        public const byte usb_cmd_lens_cal_Lpk = 210;
        public const byte usb_cmd_lens_cal_Rcorner = 224;
        public const byte usb_cmd_lens_cal_Rmk = 225;
        public const byte usb_cmd_lens_cal_Rpk = 226;

        // Sixth-order deviation coefficients
        public const byte usb_cmd_LEFT_MG6 = 213;
        public const byte usb_cmd_LEFT_MG5 = 214;
        public const byte usb_cmd_LEFT_MG4 = 215;
        public const byte usb_cmd_LEFT_MG3 = 216;
        public const byte usb_cmd_LEFT_MG2 = 217;
        public const byte usb_cmd_LEFT_MG1 = 218;
        public const byte usb_cmd_LEFT_PG6 = 219;
        public const byte usb_cmd_LEFT_PG5 = 220;
        public const byte usb_cmd_LEFT_PG4 = 221;
        public const byte usb_cmd_LEFT_PG3 = 222;
        public const byte usb_cmd_LEFT_PG2 = 223;
        public const byte usb_cmd_LEFT_PG1 = 240;
        public const byte usb_cmd_RIGHT_MG6 = 229;
        public const byte usb_cmd_RIGHT_MG5 = 230;
        public const byte usb_cmd_RIGHT_MG4 = 231;
        public const byte usb_cmd_RIGHT_MG3 = 232;
        public const byte usb_cmd_RIGHT_MG2 = 233;
        public const byte usb_cmd_RIGHT_MG1 = 234;
        public const byte usb_cmd_RIGHT_PG6 = 235;
        public const byte usb_cmd_RIGHT_PG5 = 236;
        public const byte usb_cmd_RIGHT_PG4 = 237;
        public const byte usb_cmd_RIGHT_PG3 = 238;
        public const byte usb_cmd_RIGHT_PG2 = 239;
        public const byte usb_cmd_RIGHT_PG1 = 241;

        // Electric focus (FA)
        public const byte usb_cmd_electric_focus_FA_LShiftAngle = 242;
        public const byte usb_cmd_electric_focus_FA_RShiftAngle = 243;
        public const byte usb_cmd_distortioncheck_raw_Lratio = 244;
        public const byte usb_cmd_distortioncheck_raw_Rratio = 245;
        public const byte usb_cmd_electric_focus_FA_LLensPixel = 246;
        public const byte usb_cmd_electric_focus_FA_RLensPixel = 247;
        public const byte usb_cmd_electric_focus_FA_LShiftPixel = 248;
        public const byte usb_cmd_electric_focus_FA_RShiftPixel = 249;
        public const byte usb_cmd_electric_focus_FA_LensPixelBasis = 250;
        public const byte usb_cmd_electric_focus_FA_RLensPixelBasis = 251;
    }
}
