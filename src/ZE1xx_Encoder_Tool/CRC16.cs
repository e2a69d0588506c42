/*
 * Computes a 16-bit CRC over the first data_len bytes, starting from 0xFFFF and shifting right
 * with the reflected polynomial 0xA001; CommProtocol appends it to outgoing frames and checks it
 * on replies.
 */
namespace ZE1xx_Encoder_Tool
{
    class CRC16
    {
        public static  int Cal_crc16(byte[] calc_data, int data_len)
        {
            int crc16;
            crc16 = 0xffff;
            for (int i = 0; i < data_len; ++i)
            {
                crc16 = crc16 ^ calc_data[i];
                for (byte j = 0; j < 8; ++j)
                {
                    int tmp = crc16 & 1;
                    crc16 = crc16 >> 1;
                    crc16 = crc16 & (~(1 << 15));
                    if (tmp == 1)
                    {
                        crc16 = crc16 ^ 0xa001;
                    }
                    crc16 = crc16 & 0xffff;
                }
            }
            return crc16;
        }

    }
}
