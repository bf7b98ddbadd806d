namespace SensorCalibrator
{
    /// <summary>
    /// Access level set by the Login dialog; compared as a number and shown by name.
    /// </summary>
    public enum UserLvl
    {
        Guest = 0,
        Technician = 1,
        Admin = 2
    }
}
