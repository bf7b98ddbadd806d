/*
 * Checks the program's decoding and display rules against hand-built register arrays. Registers
 * fills an array in the sensor's layout. The tests either decode that array through Information,
 * or feed it to a Home form or a Settings dialog and read back control text and colours. Every
 * form is created, called and disposed through Ui, and each test disposes the form it opened.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SensorCalibrator.Tests
{
    /// <summary>
    /// The rules the program's tasks rest on: register decoding, the unit from the range code, and
    /// the Settings dialog's conversions and checks.
    /// </summary>
    public class RuleTests
    {
        /// <summary>Registers as the sensor sends them: the float in ppb in the layout of ThreshHold.</summary>
        private static ushort[] Registers(float ppb, ushort range = 2)
        {
            // Indices not set here stay zero.
            var data = new ushort[42];
            // BitConverter gives the float's bytes in machine order; each of the two registers
            // below packs two of them with the first byte high.
            var bytes = BitConverter.GetBytes(ppb);
            data[0] = 1;
            data[1] = 12;
            data[2] = 345;
            data[3] = 0x2312;
            data[6] = 23;
            data[11] = range;
            data[12] = (ushort)(bytes[0] << 8 | bytes[1]);
            data[13] = (ushort)(bytes[2] << 8 | bytes[3]);
            data[14] = 253;
            data[15] = 125;
            data[16] = 817;
            data[17] = 31;
            data[18] = 0xFFFC;
            return data;
        }

        [Fact]
        public void Information_DecodesTheRegisters()
        {
            // 12500000 ppb is expected back as 12500 ppm and 1.25 %V.
            var information = new Information(Registers(12500000f));
            Assert.Equal("12345", information.Device_sn);
            Assert.Equal("2023", information.YY);
            Assert.Equal(Months.DEC, information.MM);
            Assert.Equal(2.3m, decimal.Parse(information.App_FW_ver));
            Assert.Equal(12500m, decimal.Parse(information.Gas_Concentration_PPM));
            Assert.Equal(25.3m, decimal.Parse(information.LFL));
            Assert.Equal(1.25m, decimal.Parse(information.Gas_Concentration_Volume_Perc));
            Assert.Equal(81.7m, decimal.Parse(information.Gas_Concentration_mgm3));
            Assert.Equal(31, information.Processor_Temperature);
            Assert.Equal(-4, information.Sensor_Temperature);
            // With range code 0, Target_Gas_Range is expected to be 8.
            Assert.Equal(8, new Information(Registers(0f, 0)).Target_Gas_Range);
        }

        /// <summary>
        /// Codes 3, 4, 10 and 11 cover %LFL, two %V cases and ppm; each shown value matches the one
        /// Information_DecodesTheRegisters expects for that unit.
        /// </summary>
        [Theory]
        [InlineData(3, "%LFL", "25.3")]
        [InlineData(4, "%V", "1.25")]
        [InlineData(10, "%V", "1.25")]
        [InlineData(11, "ppm", "12500")]
        public void SetInfo_ChoosesTheUnitFromTheRangeCode(ushort range, string unit, string shown)
        {
            var home = Ui.Run(() => new Home());
            try
            {
                Ui.Run(() =>
                {
                    // The field and the SetInfo argument are built from the same registers, so the
                    // form sees consistent data.
                    home.information = new Information(Registers(12500000f, range));
                    Ui.Call(home, "SetInfo", new object[] { Registers(12500000f, range) });
                });
                Assert.Equal(unit, Ui.Text(home, "Text_ConcUOM"));
                Assert.Equal(decimal.Parse(shown), decimal.Parse(Ui.Text(home, "Text_Conc")));
            }
            finally
            {
                // The dispose sits in finally, so the form is released even when an assertion
                // fails.
                Ui.Run(() => home.Dispose());
            }
        }

        private static Settings Open(ConcentrationType type, double lfl = 500)
        {
            var connection = new Connection { currenttype = type };
            // The same six threshold registers serve every unit case; only the connection's type
            // changes what is shown.
            var threshold = new ThreshHold(new ushort[] { 0x8096, 0x984A, 0x8096, 0x184B, 0x8096, 0x984B });
            return Ui.Run(() => new Settings(connection, true, threshold, lfl, false));
        }

        [Theory]
        [InlineData(ConcentrationType.ppm, "5000", "10000", "3.4E+35")]
        [InlineData(ConcentrationType._V, "0.5", "1", "3.4E+31")]
        [InlineData(ConcentrationType._LFL, "10", "20", "6.8E+32")]
        public void Settings_ShowsTheThresholdsInTheSensorsUnit(ConcentrationType type, string alarm1, string alarm2, string max)
        {
            var settings = Open(type);
            Assert.Equal(alarm1, Ui.Text(settings, "Num_Alarm1"));
            Assert.Equal(alarm2, Ui.Text(settings, "Num_Alarm2"));
            Assert.Equal(max, Ui.Text(settings, "NumMaxThresh"));
            Ui.Run(() => settings.Dispose());
        }

        [Fact]
        public void Settings_ColoursEachAlarmByItsBound()
        {
            var settings = Open(ConcentrationType.ppm);
            Color Colour(string box, string text) => Ui.Run(() =>
            {
                var control = Ui.Control<TextBox>(settings, box);
                control.Text = text;
                return control.ForeColor;
            });
            // The "R" format round-trips the double, so the text parses back to exactly Max.
            string max = Ui.Field<double>(settings, "Max").ToString("R");

            Assert.Equal(Color.Blue, Colour("Num_Alarm1", "6000"));
            // The same value at Max turns Alarm1 red but leaves Alarm3 blue, so each alarm is
            // checked against its own bound.
            Assert.Equal(Color.Red, Colour("Num_Alarm1", max));
            Assert.Equal(Color.Blue, Colour("Num_Alarm3", max));
            Assert.Equal(Color.Red, Colour("Num_Alarm2", "ten"));
            // Text that is not a number marks the settings invalid.
            Assert.True(Ui.Run(() => (bool)Ui.Call(settings, "InvalidSettings")));
            Assert.Equal(Color.Black, Colour("Num_Alarm2", "10000"));
            Assert.Equal(Color.Black, Colour("Num_Alarm3", "20000"));
            Ui.Run(() => Ui.Call(settings, "ButtonReset_Click", null, EventArgs.Empty));
            // After a reset, no threshold counts as changed.
            Assert.False(Ui.Run(() => (bool)Ui.Call(settings, "THareChanged")));
            Ui.Run(() => settings.Dispose());
        }

        [Fact]
        public void Settings_AcceptsRisingThresholds()
        {
            var settings = Open(ConcentrationType.ppm);
            // The opened thresholds rise from alarm to alarm, and VerifyTH is expected to accept
            // them.
            Assert.True(Ui.Run(() => (bool)Ui.Call(settings, "VerifyTH")));
            Ui.Run(() => settings.Dispose());
        }
    }
}
