/*
 * Groups the model codes, message bytes, stage numbers and reply bytes as compile-time constants
 * in a struct with no fields, plus a data-status enum. Nothing here runs: each value is baked into
 * every caller that reads it.
 */
namespace alneMex
{
    public struct Parameter
    {
        public const int MODEL_T0 = 2000;
        
        public const int MODEL_R1 = 1100;
        public const int MODEL_R1C = 1110;
        public const int MODEL_R4 = 1400;
        public const int MODEL_R4C = 1410;

        /// <summary>
        /// The model codes follow a pattern. A C variant is its base plus 10, and a _BOOT variant
        /// is its model plus 1. For example, E4M 4400 gives E4C 4410 and E4C_BOOT 4411.
        /// </summary>
        public const int MODEL_E2M = 4000;
        public const int MODEL_E2M_BOOT = 4001;
        public const int MODEL_E2C = 4010;
        public const int MODEL_E2C_BOOT = 4011;
        public const int MODEL_E4M = 4400;
        public const int MODEL_E4M_BOOT = 4401;
        public const int MODEL_E4C = 4410;
        public const int MODEL_E4C_BOOT = 4411;

        public const int MODEL_CAM_BOOT = 7;

        public const int MAX_CAM = 4;


        public const byte M_VERSION = 0x40;
        public const byte M_MODEL = 0x42;
        /// <summary>
        /// The download codes run from 0x70 to 0x75 in the same order as SC_READY through SC_STOP
        /// (1 to 6), so each step's code is 0x6F plus its SC_ value.
        /// </summary>
        public const byte M_CAMFW_DOWNLOAD_READY = 0x70;
        public const byte M_CAMFW_DOWNLOAD_COMMAND = 0x71;
        public const byte M_CAMFW_DOWNLOAD_START = 0x72;
        public const byte M_CAMFW_DOWNLOAD_DATA = 0x73;
        public const byte M_CAMFW_DOWNLOAD_END = 0x74;
        public const byte M_CAMFW_DOWNLOAD_STOP = 0x75;
                
        /// <summary>
        /// S_MAX_STATE equals S_FINISH, so stages 0 to S_MAX_STATE span seven values.
        /// </summary>
        public const int S_NONE = 0;
        public const int S_VERIFY = 1;
        public const int S_DATA_BACKUP = 2;
        public const int S_CAM_UPGRADE = 3;
        public const int S_WAIT_RESET = 4;
        public const int S_DATA_RESTORE = 5;
        public const int S_FINISH = 6;

        public const int S_MAX_STATE = 6;

        public const int SC_NONE = 0;
        public const int SC_READY = 1;
        public const int SC_COMMAND = 2;
        public const int SC_START = 3;
        public const int SC_DATA = 4;
        public const int SC_END = 5;
        public const int SC_STOP = 6;
        /// <summary>
        /// These two have no matching M_CAMFW_DOWNLOAD code.
        /// </summary>
        public const int SC_WAIT_RESPONSE = 7;
        public const int SC_ERROR = 8;

        public const byte R_ACK = 0x00;
        public const byte R_NACK = 0x01;
        public const int P_TIMEOUT_WAITCOUNT = 50;
    }

    public enum DataStatusType
    {
        NoData,
        Received,
        RequestSent,
        ReadFromFile,
        DataChanged,
        Error
    }
}
