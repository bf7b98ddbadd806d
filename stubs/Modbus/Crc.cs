// Replaces the CRC helper of the Modbus library the program was written against (not served by
// any package registry), with only what the program calls.
namespace Modbus.Utility
{
    public static class ModbusUtility
    {
        /// <summary>CRC-16/Modbus of the frame, low byte first as RTU sends it.</summary>
        public static byte[] CalculateCrc(byte[] data, int count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return new[] { (byte)(crc & 0xFF), (byte)(crc >> 8) };
        }
    }
}
