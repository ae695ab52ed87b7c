// PLACEHOLDER: empty until its issue fills it.
namespace alneMex
{
    public class CRC16 { public ushort calc_crc16(byte[] b,int n){return 0;} }
}
