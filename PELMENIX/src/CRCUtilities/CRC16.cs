namespace CRCUtilities
{
    /// <summary>
    /// CRC-16/ARC: polynomial 0x8005 (bit-reversed 0xA001), initial value 0, input and output
    /// reflected, no final XOR. "123456789" gives 0xBB3D.
    /// </summary>
    public static class CRC16
    {
        public static uint CRC16_calc(byte[] data)
        {
            uint crc = 0;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }
    }
}
