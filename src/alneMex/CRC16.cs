namespace alneMex
{
    /// <summary>
    /// Checksum of a camera firmware image. frmCamFwUpgrade sends it in the END request (0x74) so
    /// that the camera can check what it received. The code fixes no polynomial; this is the
    /// standard CRC-16 (ARC): polynomial 0x8005 processed bit-reversed (0xA001), initial value 0,
    /// no final XOR. For the ASCII bytes "123456789" it gives 0xBB3D.
    /// </summary>
    public class CRC16
    {
        /// <summary>
        /// CRC of the first length bytes of data.
        /// </summary>
        public ushort calc_crc16(byte[] data, int length)
        {
            ushort crc = 0;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = ((crc & 1) != 0) ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }
    }
}
