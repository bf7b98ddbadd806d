namespace SensorCalibrator
{
    /// <summary>
    /// Unit of the reading; the name with '_' turned into '%' is the unit shown.
    /// </summary>
    public enum ConcentrationType
    {
        _LFL,
        _V,
        ppm
    }
}
