namespace alneMex
{
    /// <summary>
    /// Module numbers of the V3 protocol as frmViewAngleMultiTest names them; the values are those
    /// frmInstallerConfig4CamCheck uses for the same job (MOD_MAIN, MOD_SENSORLT..LB).
    /// </summary>
    public class hgAxUSB
    {
        public enum m_MODULE : byte
        {
            SYSTEM_MODULE_Config_UartTest = 240,
            SYSTEM_MODULE_Config_Cam_IR_Sensor_X_Tilt = 229,
            SYSTEM_MODULE_Config_Cam_2_IR_Sensor_X_Tilt = 230,
            SYSTEM_MODULE_Config_Cam_3_IR_Sensor_X_Tilt = 231,
            SYSTEM_MODULE_Config_Cam_4_IR_Sensor_X_Tilt = 232
        }
    }
}
