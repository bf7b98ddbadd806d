/*
 * Turns six 16-bit registers into three alarm thresholds. Each threshold is built from a pair of
 * registers, read as a 32-bit float and rounded to two decimals.
 */
namespace SensorCalibrator
{
    public class ThreshHold
    {
        public double Alarm_1 { get; set; }
        public double Alarm_2 { get; set; }
        public double Alarm_3 { get; set; }

        public ThreshHold(ushort[] data)
        {
            var bytes = new byte[4];

            //alarm 1
            bytes[0] = (byte)(data[1] & 0x00FF);
            bytes[1] = (byte)(data[1] >> 8);
            bytes[2] = (byte)(data[0] & 0x00FF);
            bytes[3] = (byte)(data[0] >> 8);
            // After the reverse, the buffer holds the first register's high then low byte,
            // followed by the second register's; BitConverter reads it in the machine's byte
            // order.
            Array.Reverse(bytes, 0, bytes.Length);

            // Formatting with "#.00" and parsing back rounds to two decimals, e.g. 1.236 becomes
            // 1.24.
            Alarm_1 = Convert.ToDouble(BitConverter.ToSingle(bytes, 0).ToString("#.00"));

            //alarm 2
            bytes[0] = (byte)(data[3] & 0x00FF);
            bytes[1] = (byte)(data[3] >> 8);
            bytes[2] = (byte)(data[2] & 0x00FF);
            bytes[3] = (byte)(data[2] >> 8);
            Array.Reverse(bytes, 0, bytes.Length);
            Alarm_2 = Convert.ToDouble(BitConverter.ToSingle(bytes, 0).ToString("#.00"));

            //alarm 3
            bytes[0] = (byte)(data[5] & 0x00FF);
            bytes[1] = (byte)(data[5] >> 8);
            bytes[2] = (byte)(data[4] & 0x00FF);
            bytes[3] = (byte)(data[4] >> 8);
            Array.Reverse(bytes, 0, bytes.Length);
            Alarm_3 = Convert.ToDouble(BitConverter.ToSingle(bytes, 0).ToString("#.00"));
        }
    }
}
