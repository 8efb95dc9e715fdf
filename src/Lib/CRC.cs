/*
 * Computes the 16-bit check that Modbus requests carry. Callers and tests place its low byte first
 * on the wire.
 */
namespace UDP_Server.Lib
{
    public class CRC
    {
        /// <summary>
        /// CRC-16/MODBUS：初值0xFFFF，多项式0xA001，从data[start]开始计算len个字节
        /// </summary>
        public static uint CRC_cheak(byte[] data, long len, int start)
        {
            uint crc = 0xFFFF;
            for (long i = start; i < start + len; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    // Each shifted-out set bit folds in the reflected polynomial; because crc
                    // starts at 0xFFFF and only shifts right, the result never exceeds 16 bits.
                    if ((crc & 0x0001) != 0)
                        crc = (crc >> 1) ^ 0xA001;
                    else
                        crc = crc >> 1;
                }
            }
            return crc;
        }
    }
}
