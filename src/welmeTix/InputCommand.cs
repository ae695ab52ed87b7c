namespace welmeTix
{
    /// <summary>
    /// Command codes of the Easy Config settings (report byte 1). A READ_ and a WRITE_ member of
    /// one setting share its code: byte 2 of the report tells a read (0) from a write (1). The
    /// codes are the ones OLDfrmEtcConfig and OLDfrmMain send for the same settings.
    /// </summary>
    public class InputCommand
    {
        public const byte READ_releaseCenterArea = 112;
        public const byte WRITE_releaseCenterAreaf = 112;
        public const byte READ_releaseCenterTime = 113;
        public const byte WRITE_releaseCenterTimeI = 113;
        public const byte READ_wheelSpeed = 114;
        public const byte WRITE_wheelSpeed = 114;
        public const byte READ_filterUse = 116;
        public const byte WRITE_filterUse = 116;
        public const byte READ_filterAuto = 117;
        public const byte WRITE_filterAuto = 117;
        public const byte READ_filterManualValue = 118;
        public const byte WRITE_filterManualValue = 118;
        public const byte READ_dbclickCenterArea = 120;
        public const byte WRITE_dbclickCenterAreaf = 120;
        public const byte READ_dbclickCenterTime = 121;
        public const byte WRITE_dbclickCenterTimeI = 121;
        public const byte READ_foreDelayh = 126;
        public const byte WRITE_foreDelayh = 126;
        public const byte READ_2TouchMode = 136;
        public const byte WRITE_2TouchMode = 136;
        public const byte READ_firmVerMain = 140;
        public const byte READ_SerialCon = 166;
        public const byte WRITE_SerialCon = 166;
        public const byte READ_USB = 167;
        public const byte WRITE_USB = 167;
        public const byte READ_buzzerEnable = 168;
        public const byte WRITE_buzzerEnable = 168;
        public const byte READ_ledEnable = 169;
        public const byte WRITE_ledEnable = 169;
        public const byte SAVE_SAVE_NOW = 175;
    }
}
