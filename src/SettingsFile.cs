namespace SensorCalibrator
{
    /// <summary>
    /// Contents of settings.json: Settings writes it on OK and Home's Settings() reads it at start.
    /// </summary>
    public class SettingsFile
    {
        public string Version { get; set; }
        public int TimeOut { get; set; }
        public string PathLogo { get; set; }
        public int Slave { get; set; }
        public int MaxSlaveId { get; set; }
        public int AttAmplValue { get; set; }
        public int LostConnectionTimeout { get; set; }
        public double MaxThreshold { get; set; }
    }
}
