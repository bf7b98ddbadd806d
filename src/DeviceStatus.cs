namespace SensorCalibrator
{
    /// <summary>
    /// Status register (input 9) as the sensor sends it.
    /// </summary>
    public enum DeviceStatus
    {
    }

    /// <summary>
    /// Fault bits (input 20) as the sensor sends them.
    /// </summary>
    [Flags]
    public enum Fault
    {
    }
}
