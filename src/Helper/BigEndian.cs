namespace Helper
{
    /// <summary>
    /// Puts and gets unsigned values of 1 to 4 bytes, most significant byte first, as the link
    /// server's wire format stores every integer and float.
    /// </summary>
    public static class BigEndian
    {
        public static void Put(byte[] buffer, int offset, uint value, int width)
        {
            for (int i = width - 1; i >= 0; i--)
            {
                buffer[offset + i] = (byte)value;
                value >>= 8;
            }
        }

        public static uint Get(byte[] buffer, int offset, int width)
        {
            uint value = 0;
            for (int i = 0; i < width; i++)
                value = (value << 8) | buffer[offset + i];
            return value;
        }
    }
}
