// PLACEHOLDER: empty until its issue fills it.
namespace alneMex
{
    public class hgAxUSB { public enum m_MODULE { SYSTEM_MODULE_Config_UartTest, SYSTEM_MODULE_Config_Cam_IR_Sensor_X_Tilt, SYSTEM_MODULE_Config_Cam_2_IR_Sensor_X_Tilt, SYSTEM_MODULE_Config_Cam_3_IR_Sensor_X_Tilt, SYSTEM_MODULE_Config_Cam_4_IR_Sensor_X_Tilt } }
}
