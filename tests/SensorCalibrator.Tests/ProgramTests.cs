using System;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SensorCalibrator.Tests
{
    /// <summary>
    /// One test per task the program offers, each driving a real Home window against the sensor
    /// stand-in.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        /// <summary>
        /// The folder where the tests find the program's settings.json and logcalibration.txt.
        /// </summary>
        private static readonly string AppData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SensorCalibrator");
        private readonly Sensor sensor;
        /// <summary>
        /// Set by Open; Dispose and the helpers act on the window opened last.
        /// </summary>
        private Home home;

        /// <summary>
        /// The directory is created first because File.Delete throws when the folder is missing but
        /// does nothing when only the file is absent. Removing both files starts each test with
        /// default settings and an empty calibration log.
        /// </summary>
        public ProgramTests()
        {
            Directory.CreateDirectory(AppData);
            File.Delete(Path.Combine(AppData, "settings.json"));
            File.Delete(Path.Combine(AppData, "logcalibration.txt"));
            sensor = new Sensor();
        }

        public void Dispose()
        {
            // Disconnecting first keeps a closed window from counting down and showing its message.
            if (home != null && home.IsConnected)
                Ui.Run(() => Ui.Call(home, "Disconnect"));
            // ToList copies OpenForms first, because disposing a form removes it from the
            // collection being enumerated.
            Ui.Run(() => { foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose(); });
            sensor.Dispose();
        }

        /// <summary>
        /// Home is created and shown on the UI thread, since its controls may only be touched from
        /// the thread that made them.
        /// </summary>
        private Home Open()
        {
            home = Ui.Run(() => { var h = new Home(); h.Show(); return h; });
            return home;
        }

        private void Connect(Sensor to = null)
        {
            string link = (to ?? sensor).Link;
            Ui.WaitFor(() => Ui.Control<ComboBox>(home, "Combo_COM").Items.Contains(link), 8000);
            Ui.Run(() => Ui.Control<ComboBox>(home, "Combo_COM").SelectedItem = link);
            Ui.Click(home, "Button_Connect");
            Ui.WaitFor(() => Ui.Control<Control>(home, "Text_SN").Text == "123456");
        }

        /// <summary>
        /// The login dialog is modal, so the click that opens it is posted: Run would block until
        /// the dialog closed. OpenForm then finds the dialog, and one UI call fills in the password
        /// and presses OK.
        /// </summary>
        private void LogIn(string password)
        {
            Ui.Post(() => Ui.Control<Button>(home, "Button_Login").PerformClick());
            var login = Ui.OpenForm<Login>();
            Ui.Run(() =>
            {
                Ui.Control<TextBox>(login, "Text_Password").Text = password;
                Ui.Control<Button>(login, "Button_OK").PerformClick();
            });
            // IsLogged is set once ShowDialog has returned, and the rest of the handler runs before
            // the next check.
            Ui.WaitFor(() => home.IsLogged);
        }

        /// <summary>
        /// Types the cylinder fields as text, as a user would, and presses the sensitivity OK. This
        /// only works in the mode where Text_CylinderGas is shown, which is rjToggleButton1
        /// checked.
        /// </summary>
        private void Calibrate(string ppm)
        {
            Ui.Run(() =>
            {
                Ui.Control<TextBox>(home, "Text_CylinderGas").Text = "CH4";
                Ui.Control<ComboBox>(home, "Combo_Uom").Text = "ppm";
                Ui.Control<NumericUpDown>(home, "Num_Sens").Text = ppm;
            });
            Ui.Click(home, "Button_SensOK");
        }

        private bool Visible(string name) => Ui.Run(() => Ui.Control<Control>(home, name).Visible);

        /// <summary>
        /// Home's private Connection, read by reflection to check the slave address and the
        /// timeouts the window holds.
        /// </summary>
        private Connection Connection => Ui.Field<Connection>(home, "Connection");

        /// <summary>
        /// The number of points in the chart's first series, or 0 when there is no model or line
        /// series. Tests wait on it to know that readings are arriving.
        /// </summary>
        private int Points => Ui.Run(() => (Ui.Control<PlotView>(home, "plotView1").Model?.Series.FirstOrDefault() as LineSeries)?.Points.Count ?? 0);

        [Fact]
        public void Start_ListsPortsAndRefreshesTheList()
        {
            Open();
            Assert.Contains(sensor.Link, Ui.Run(() => Ui.Control<ComboBox>(home, "Combo_COM").Items.Cast<string>().ToList()));
            using (var later = new Sensor())
                Ui.WaitFor(() => Ui.Control<ComboBox>(home, "Combo_COM").Items.Contains(later.Link), 8000);
        }

        [Fact]
        public void Connect_ShowsTheSensorAndChartsTheReading()
        {
            Open();
            // In factor mode Connect first reads the factor: a sensor that does not answer is left
            // to the countdown, which reconnects once it answers.
            Ui.Run(() => Ui.Control<CheckBox>(home, "rjToggleButton1").Checked = false);
            sensor.Signal("STOP");
            Ui.WaitFor(() => Ui.Control<ComboBox>(home, "Combo_COM").Items.Contains(sensor.Link), 8000);
            Ui.Run(() => Ui.Control<ComboBox>(home, "Combo_COM").SelectedItem = sensor.Link);
            Ui.Click(home, "Button_Connect");
            // Text ending in s is the countdown that appears once the first read has failed; CONT
            // lets a later attempt succeed.
            Ui.WaitFor(() => Ui.Control<Control>(home, "txt_reconnecting").Text.EndsWith("s"));
            sensor.Signal("CONT");
            Ui.WaitFor(() => Ui.Control<Control>(home, "Text_SN").Text == "123456");
            Assert.Equal("GD1", Ui.Text(home, "Text_DeviceID"));
            Assert.Equal("250", Ui.Text(home, "Text_Addr"));
            Assert.Equal("Mar-2024", Ui.Text(home, "Text_ProdDate"));
            Assert.Equal("2.3", Ui.Text(home, "Text_AppFWver"));
            Assert.Equal("120", Ui.Text(home, "Text_TurnOn"));
            Assert.Equal("Methane", Ui.Text(home, "Text_Gas"));
            // Parsing the text as a number keeps the check independent of how many decimals Home
            // shows.
            Assert.Equal(25m, decimal.Parse(Ui.Text(home, "Text_Conc")));
            // The enum value _LFL shown with '_' turned into '%'.
            Assert.Equal("%LFL", Ui.Text(home, "Text_ConcUOM"));
            Ui.WaitFor(() => Points >= 3);
            Assert.Equal(25, Ui.Run(() => ((LineSeries)Ui.Control<PlotView>(home, "plotView1").Model.Series[0]).Points.Last().Y));
            // Axes[1] is the left axis, whose title carries the reading's unit.
            Assert.Equal("Gas Concentration (%LFL)", Ui.Run(() => Ui.Control<PlotView>(home, "plotView1").Model.Axes[1].Title));
        }

        [Fact]
        public void Disconnect_ClosesThePortAndResetsTheView()
        {
            Open();
            Connect();
            // A second click on the same button disconnects; every field then reads ---, the
            // button reads Connect, and the chart is empty.
            Ui.Click(home, "Button_Connect");
            Assert.False(home.Serial_Connection.IsOpen);
            Assert.Equal("---", Ui.Text(home, "Text_SN"));
            Assert.Equal("---", Ui.Text(home, "Text_Conc"));
            Assert.Equal("Connect", Ui.Text(home, "Button_Connect"));
            Assert.Equal(0, Points);
        }

        [Fact]
        public void LostConnection_CountsDownReconnectsAndGivesUp()
        {
            Open();
            Connect();
            // Stop removes the link, as when a sensor is unplugged.
            sensor.Stop();
            Ui.WaitFor(() => Ui.Control<Control>(home, "txt_reconnecting").Text.EndsWith("s"));
            Assert.Equal("---", Ui.Text(home, "Text_SN"));
            // Settings opened while the link is down and confirmed once it is back.
            Exception error = null;
            bool closed = false;
            // Posted because Settings is modal. The handler's exception is kept so that a failure
            // after the dialog closes shows up at Assert.Null and is not lost on the UI thread.
            Ui.Post(() =>
            {
                try { Ui.Call(home, "Button_Settings_Click", null, EventArgs.Empty); }
                catch (Exception e) { error = e; }
                closed = true;
            });
            var settings = Ui.OpenForm<Settings>();
            // Start reuses the same Link, so the countdown can reconnect while the dialog is still
            // open.
            sensor.Start();
            // The serial number back and an empty countdown mean the reconnect has finished.
            Ui.WaitFor(() => Ui.Control<Control>(home, "Text_SN").Text == "123456" && Ui.Control<Control>(home, "txt_reconnecting").Text == "");
            Ui.Click(settings, "Button_OK");
            Ui.WaitFor(() => closed);
            Assert.Null(error);

            // 2000 ms, that is 2 s, lets the test see Home give up: the button reads Connect again
            // and IsConnected is false.
            Connection.LostConnectionTimeout = 2000;
            sensor.Stop();
            Ui.WaitFor(() => Ui.Control<Control>(home, "Button_Connect").Text == "Connect");
            Assert.False(home.IsConnected);
            Assert.Equal("---", Ui.Text(home, "Text_SN"));
        }

        [Fact]
        public void Login_ShowsWhatTheLevelAllowsAndLogoutHidesIt()
        {
            Open();
            LogIn(Login.TechnicianPassword);
            // A technician sees the address, compensation, sensitivity and report groups and
            // Settings, but not Debug.
            Assert.True(Visible("Group_Address") && Visible("Group_Compensation") && Visible("Group_Sensitivity") && Visible("Group_Report") && Visible("Button_Settings"));
            Assert.False(Visible("Button_Debug"));
            Assert.Contains("Technician", Ui.Run(() => home.Text));
            // Clicking the same button while logged in logs out.
            Ui.Click(home, "Button_Login");
            Assert.False(Visible("Group_Address") || Visible("Group_Sensitivity") || Visible("Button_Settings"));
            LogIn(Login.AdminPassword);
            // Only the admin level shows Debug.
            Assert.True(Visible("Button_Debug"));
        }

        [Fact]
        public void AddressChange_MovesTheSensorAndTheProgram()
        {
            Open();
            LogIn(Login.TechnicianPassword);
            Connect();
            Ui.Run(() => Ui.Control<NumericUpDown>(home, "Num_Addr").Text = "12");
            Ui.Click(home, "Button_AddrOK");
            sensor.Expect("write 22 12");
            // Both Connection and the display move to 12, and a later input-register poll
            // (function 4, start 0, 42 registers) shows that polling goes on.
            Assert.Equal(12, Connection.Slave);
            Assert.Equal("12", Ui.Text(home, "Text_Addr"));
            sensor.Expect("read 4 0 42");
        }

        [Fact]
        public void AddressChange_UnconfirmedKeepsTheOldSlave()
        {
            Open();
            LogIn(Login.TechnicianPassword);
            Connect();
            // Modbus reserves 248 to 255: the sensor refuses them, so nothing answers at 249.
            Ui.Run(() => Ui.Control<NumericUpDown>(home, "Num_Addr").Text = "249");
            Ui.Click(home, "Button_AddrOK");
            sensor.Expect("exception 3 16");
            Assert.Equal(250, Connection.Slave);
            Assert.Equal("250", Ui.Text(home, "Text_Addr"));
        }

        [Fact]
        public void Sensitivity_ClampsTheFactorToTheLimits()
        {
            Open();
            LogIn(Login.TechnicianPassword);
            Connect();
            // The factor is written times 1000. 50000 ppm asks for more than the upper limit 2, so
            // 2000 is written; 1000 ppm asks for less than 0.5, so 500 is written.
            Calibrate("50000");
            sensor.Expect("write 5 2000");
            // The next calibration needs a reading taken with the new factor.
            sensor.Expect("read 4 0 42");
            sensor.Expect("read 4 0 42");
            Calibrate("1000");
            sensor.Expect("write 5 500");
            string log = File.ReadAllText(Path.Combine(AppData, "logcalibration.txt"));
            Assert.Contains("> difference out of range, now is 2", log);
            Assert.Contains("< difference out of range, now is 0.5", log);
        }

        [Fact]
        public void Compensation_WritesTheCommandAndShowsTheResult()
        {
            Open();
            LogIn(Login.TechnicianPassword);
            // Before Connect the write fails: the error picture shows, then the button comes back.
            Ui.Click(home, "Button_CompOK");
            Assert.NotNull(Ui.Run(() => Ui.Control<PictureBox>(home, "Image_Comp").Image));
            Ui.WaitFor(() => Ui.Control<PictureBox>(home, "Image_Comp").Image == null && Ui.Control<Button>(home, "Button_CompOK").Enabled);
            Connect();
            Ui.Click(home, "Button_CompOK");
            // Register 6 receives 1.
            sensor.Expect("write 6 1");
            Assert.NotNull(Ui.Run(() => Ui.Control<PictureBox>(home, "Image_Comp").Image));
            // The result picture is temporary: the test waits for it to clear and for the button
            // to come back.
            Ui.WaitFor(() => Ui.Control<PictureBox>(home, "Image_Comp").Image == null && Ui.Control<Button>(home, "Button_CompOK").Enabled);
        }

        [Fact]
        public void Sensitivity_CalibratesFromACylinderAndTakesATypedFactor()
        {
            Open();
            LogIn(Login.TechnicianPassword);
            Connect();
            Calibrate("15000");
            sensor.Expect("write 5 1200");
            // 15000 ppm gives factor 1.2, written as 1200 and shown as 1.2.
            Assert.Equal(1.2m, decimal.Parse(Ui.Text(home, "Text_Sens")));
            string log = File.ReadAllText(Path.Combine(AppData, "logcalibration.txt"));
            Assert.Contains("Auto Calibration", log);
            Assert.Contains("multiplication factor = 1200", log);

            // Unchecking switches to a typed factor. The box holds the current 1.2, the cylinder
            // field is hidden, and 1.5 is written as 1500.
            Ui.Run(() => Ui.Control<CheckBox>(home, "rjToggleButton1").Checked = false);
            Assert.Equal(1.2m, Ui.Run(() => Ui.Control<NumericUpDown>(home, "Num_Sens").Value));
            Assert.False(Visible("Text_CylinderGas"));
            Ui.Run(() => Ui.Control<NumericUpDown>(home, "Num_Sens").Text = "1.5");
            Ui.Click(home, "Button_SensOK");
            sensor.Expect("write 5 1500");
            // Formatted with the test machine's culture, so the check holds wherever the window
            // uses the same formatting.
            Assert.Equal(1.5.ToString("0.00"), Ui.Text(home, "Text_Sens"));
            Assert.Contains("Manual Calibration", File.ReadAllText(Path.Combine(AppData, "logcalibration.txt")));

            // With the link lost the calibration reports that it failed.
            sensor.Stop();
            Ui.WaitFor(() => Ui.Control<Control>(home, "txt_reconnecting").Text.EndsWith("s"));
            // Posted because the error message is modal; it is found by its title and closed.
            Ui.Post(() => Ui.Control<Button>(home, "Button_SensOK").PerformClick());
            Ui.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == "Error"));
            Ui.Run(() => Application.OpenForms.Cast<Form>().Single(f => f.Text == "Error").Close());
        }

        [Fact]
        public void Report_WritesTheCertificateAndTheChart()
        {
            Open();
            // Before any connection the report is the blank certificate.
            string blank = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // WriteReport is private and reached by reflection. A fresh folder lets Single find
            // exactly the one file written.
            Ui.Run(() => Ui.Call(home, "WriteReport", blank));
            // With no sensor read yet, the name ends in GD1-SN with nothing after SN.
            Assert.EndsWith("_gasdet_DF_GD1-SN.xlsx", Directory.GetFiles(blank).Single());
            Connect();
            Ui.WaitFor(() => Points >= 3);
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            Ui.Run(() => Ui.Call(home, "WriteReport", folder));
            var file = Directory.GetFiles(folder).Single();
            Assert.EndsWith("_gasdet_DF_GD1-SN123456.xlsx", file);
            using (var stream = File.OpenRead(file))
            {
                var workbook = new XSSFWorkbook(stream);
                var certificate = workbook.GetSheet("Certificate");
                // NPOI rows and cells count from zero, so row 6, cell 1 is B7 in the sheet.
                Assert.Equal("GD1", certificate.GetRow(6).GetCell(1).StringCellValue);
                Assert.Equal("123456", certificate.GetRow(6).GetCell(5).StringCellValue);
                // B22: the measuring range with its unit.
                Assert.Equal("0-50 %LFL", certificate.GetRow(21).GetCell(1).StringCellValue);
                var chart = workbook.GetSheet("Chart");
                Assert.True(chart.LastRowNum - 1 >= 3);
                // C3 holds the reading 25; the workbook must have exactly one picture.
                Assert.Equal(25, chart.GetRow(2).GetCell(2).NumericCellValue);
                Assert.Single(workbook.GetAllPictures());
            }
        }

        [Fact]
        public void Language_RelabelsTheWindowAndTheSettings()
        {
            Open();
            Ui.Click(home, "Button_Ita");
            Assert.Equal("Connessione", Ui.Text(home, "Group_Connection"));
            Assert.Equal("Connetti", Ui.Text(home, "Button_Connect"));
            // The button of the active language is disabled.
            Assert.False(Ui.Run(() => Ui.Control<Button>(home, "Button_Ita").Enabled));
            // Built directly and never shown, only to read its labels in the language now active.
            var settings = Ui.Run(() => new Settings(Connection, false, null, 0, true));
            Assert.Equal("Soglie", Ui.Run(() => Ui.Control<Control>(settings, "Group_TH").Text));
            Ui.Click(home, "Button_Esp");
            Assert.Equal("Conexión", Ui.Text(home, "Group_Connection"));
            Ui.Click(home, "Button_Eng");
            Assert.Equal("Connection", Ui.Text(home, "Group_Connection"));
        }

        [Fact]
        public void Settings_SavesTheFileAndWritesTheThresholds()
        {
            Open();
            LogIn(Login.AdminPassword);
            Connect();
            Ui.Post(() => Ui.Control<Button>(home, "Button_Settings").PerformClick());
            var settings = Ui.OpenForm<Settings>();
            // When the window opens, the thresholds read from the sensor appear as 10 for alarm 1
            // and 40 for alarm 3.
            Assert.Equal("10", Ui.Text(settings, "Num_Alarm1"));
            Assert.Equal("40", Ui.Text(settings, "Num_Alarm3"));
            Ui.Run(() =>
            {
                Ui.Control<TextBox>(settings, "Text_Timeout").Text = "150";
                Ui.Control<TextBox>(settings, "LostConnTimValue").Text = "20";
                Ui.Control<Button>(settings, "Button_OK").PerformClick();
            });
            // Each threshold goes out as its own write at register 14, 16 or 18. The values after
            // each register number are gathered in that order and decoded with ThreshHold to 5e6,
            // 10e6 and 20e6.
            var writes = new[] { sensor.Expect("write 14 "), sensor.Expect("write 16 "), sensor.Expect("write 18 ") };
            var registers = writes.SelectMany(line => line.Split(' ').Skip(2).Select(ushort.Parse)).ToArray();
            var written = new ThreshHold(registers);
            Assert.Equal(new[] { 5e6, 10e6, 20e6 }, new[] { written.Alarm_1, written.Alarm_2, written.Alarm_3 });
            var saved = Newtonsoft.Json.JsonConvert.DeserializeObject<SettingsFile>(File.ReadAllText(Path.Combine(AppData, "settings.json")));
            Assert.Equal(150, saved.TimeOut);
            // The lost-connection time typed as 20 is saved multiplied by 1000; the timeout is
            // saved as typed.
            Assert.Equal(20000, saved.LostConnectionTimeout);
        }

        [Fact]
        public void SavedSettings_AreRestoredAtStart()
        {
            // A 7 by 5 bitmap is used so that its size identifies the restored logo.
            string logo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (var bitmap = new System.Drawing.Bitmap(7, 5))
                bitmap.Save(logo);
            Open();
            // Settings is hidden without a login, so its handler is called by reflection.
            Ui.Post(() => Ui.Call(home, "Button_Settings_Click", null, EventArgs.Empty));
            var settings = Ui.OpenForm<Settings>();
            Ui.Run(() =>
            {
                Ui.Control<NumericUpDown>(settings, "Num_Slave").Value = 17;
                Ui.Control<NumericUpDown>(settings, "MaxSlaveValue").Value = 200;
                Ui.Control<TextBox>(settings, "Text_Image").Text = logo;
                Ui.Control<Button>(settings, "Button_OK").PerformClick();
            });
            Ui.WaitFor(() => settings.IsDisposed || !settings.Visible);
            // A new Home reads settings.json again at start.
            Ui.Run(() => home.Dispose());

            Open();
            Assert.Equal(17, Connection.Slave);
            Assert.Equal(200, Ui.Run(() => Ui.Control<NumericUpDown>(home, "Num_Addr").Maximum));
            Assert.Equal(new System.Drawing.Size(7, 5), Ui.Run(() => Ui.Control<PictureBox>(home, "Picture_Logo").BackgroundImage.Size));
            using (var at17 = new Sensor("--address 17"))
                Connect(at17);
        }

        [Fact]
        public void SavedSettings_OfAnotherVersionAreRemoved()
        {
            string file = Path.Combine(AppData, "settings.json");
            // A Version other than the program's makes the file invalid.
            File.WriteAllText(file, "{\"Version\":\"0.0.0.1\",\"TimeOut\":150,\"Slave\":17}");
            Open();
            Assert.False(File.Exists(file));
            // The file is removed and the defaults stay: slave 250 and timeout 100, not the file's
            // 17 and 150.
            Assert.Equal(250, Connection.Slave);
            Assert.Equal(100, Connection.ResponseTimeout);
        }

        [Fact]
        public void Debug_ListsEveryFrame()
        {
            Open();
            LogIn(Login.AdminPassword);
            Connect();
            Ui.Click(home, "Button_Debug");
            var monitor = Ui.OpenForm<Debug>();
            // FA is slave 250, 04 the function, and 54 is 84 bytes, that is 42 registers. Two such
            // lines show that the monitor keeps adding frames.
            Ui.WaitFor(() => Ui.Control<TextBox>(monitor, "Text_Monitor").Lines.Count(l => l.Contains("Reply: FA 04 54")) >= 2);
            // The request up to its CRC: slave 250, function 4, start 0, 42 registers.
            Assert.Contains("Request: FA 04 00 00 00 2A", Ui.Text(monitor, "Text_Monitor"));
        }

        [Fact]
        public void About_ShowsTheVersion()
        {
            Open();
            Ui.Click(home, "Button_Info");
            var about = Ui.OpenForm<AboutBox>();
            Assert.Contains(typeof(Home).Assembly.GetName().Version.ToString(), Ui.Text(about, "Label_Version"));
        }

        [Fact]
        public void Manual_HandsTheLanguagesFileToTheOpener()
        {
            string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            string opened = Path.Combine(bin, "opened");
            // A fake xdg-open put first on PATH writes down the path it receives instead of
            // opening it.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), $"#!/bin/sh\necho \"$1\" >> {opened}\n");
            Process.Start("chmod", $"+x {bin}/xdg-open").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            // The start command runs the program from its output folder, where the manuals lie.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Open();
            Ui.Click(home, "Button_Ita");
            Ui.Click(home, "buttonManual");
            Ui.WaitFor(() => File.Exists(opened));
            // After switching to Italian, the Italian manual's relative path is handed over, and
            // the file must exist in the output folder.
            Assert.Equal("Manuals/UserManual_IT.pdf", File.ReadAllText(opened).Trim());
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Manuals", "UserManual_IT.pdf")));
        }
    }
}
