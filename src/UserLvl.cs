namespace SensorCalibrator
{
    /// <summary>
    /// Access level set by the Login dialog; a higher level allows more, and the title shows its name.
    /// </summary>
    public enum UserLvl
    {
        Guest = 0,
        Technician = 1,
        Admin = 2
    }
}
