/*
 * Holds one user's access level as a settable UserLvl.
 */
using System.Text.Json.Serialization;

namespace SensorCalibrator
{
    public class User
    {
        public UserLvl lvl { get; set; }
    }
}
