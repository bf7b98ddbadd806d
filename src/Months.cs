namespace SensorCalibrator
{
    /// <summary>
    /// Production month; each name is also the language resource key of its localised name.
    /// </summary>
    public enum Months
    {
        JAN = 1, FEB, MAR, APR, MAY, JUN, JUL, AUG, SEP, OCT, NOV, DEC
    }
}
