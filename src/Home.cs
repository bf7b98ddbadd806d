/*
 * Runs the main calibration window over a Modbus RTU serial link. The constructor starts two
 * endless loops on the UI thread: one refreshes the port list every 5 s, and one calls ReadInfo
 * every 500 ms while poll is set. ReadInfo decodes 42 input registers into information, fills the
 * text boxes and appends one point to a chart that keeps a 600-sample sliding window. A failed
 * read switches to recovery: retry is set, Countdown closes the port and starts RecoverConnection,
 * which reopens the port and probes with ReadInfo(true); if the countdown runs out first,
 * Disconnect ends it. Button handlers write holding registers (5 factor ×1000, 6 compensation,
 * 14–19 alarm floats, 22 address), gated by the user level, and export a workbook.
 */
using Modbus.Device;
using Modbus.Utility;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Ookii.Dialogs.WinForms;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using SensorCalibrator.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Excel = NPOI.SS.UserModel;

namespace SensorCalibrator
{
    using System.Diagnostics;
    using System.Text;

    public partial class Home : Form
    {
        /// <summary>
        /// Readings below these limits are shown and plotted as 0 by GetValue; each constant
        /// belongs to one ConcentrationType branch.
        /// </summary>
        public const double PPM_DisplayLowerTheshold = 2.0;
        public const double LFL_DisplayLowerTheshold = 2.0;
        public const double VOL_DisplayLowerTheshold = 2.0;
        public SerialPort Serial_Connection = new SerialPort();  // Uses the serial protocol namespace to create a connection over serial
        /// <summary>
        /// Created by Connect once the port is open, and reused for every register access until the
        /// next Connect replaces it.
        /// </summary>
        private ModbusSerialMaster modbusSerialMaster;
        /// <summary>
        /// Holds the slave address, timeouts, alarm/factor limits and the current ConcentrationType
        /// that are shared with the Settings dialog.
        /// </summary>
        private Connection Connection = new Connection();
        /// <summary>
        /// Culture used for every ResourceManager lookup; the language buttons replace it and copy
        /// it to Connection.ci.
        /// </summary>
        public CultureInfo ci = new CultureInfo("en-GB");
        public bool IsConnected = false;
        public bool IsLogged = false;
        public byte slave;
        /// <summary>
        /// Last block decoded by ReadInfo; GetValue, SetInfo, setLanguage, the report and the auto
        /// calibration all read from it.
        /// </summary>
        public Information information;

        /// <summary>
        /// Optional debug window; every frame exchange is echoed to it only while it exists and is
        /// not disposed.
        /// </summary>
        public Debug monitor;

        /// <summary>
        /// X coordinate of the next chart point, advanced by 1 per successful non-check read and
        /// reset to 0 on connect, disconnect or unit change.
        /// </summary>
        private Double Time = 0;
        public PlotModel plotModel = new PlotModel();
        private Login login;
        public User currentuser = new User();
        /// <summary>
        /// Gate for the Poll loop: Connect sets it, and a failed read or Disconnect clears it so no
        /// reads run during recovery or while closed.
        /// </summary>
        private bool poll = false;
        /// <summary>
        /// Set only when Countdown expires and disconnects; RecoverConnection clears it when its
        /// loop ends.
        /// </summary>
        private bool timerelapsed;
        /// <summary>
        /// True while a lost connection is being recovered; it stops RecoverConnection's loop and
        /// selects the probe branch in ReadInfo.
        /// </summary>
        public bool retry = true;
        /// <summary>
        /// Selects cylinder-gas calibration (true) or direct multiplication factor (false) for the
        /// Sensitivity group and Button_SensOK.
        /// </summary>
        private bool IsAutoModeEnabled = true;
        /// <summary>
        /// Last Settings dialog shown; GetValue writes the live concentration into it while it is
        /// visible, and Countdown flags it as disconnected.
        /// </summary>
        private Settings settings = null;
        /// <summary>
        /// String form of the ConcentrationType last shown by SetInfo; null after Disconnect, which
        /// ReadInfo's recovery branch treats as having no chart yet.
        /// </summary>
        public string oldtype = null;
        /// <summary>
        /// Per-user application data folder that holds logcalibration.txt; the constructor creates
        /// it if missing.
        /// </summary>
        public string pathsetting = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SensorCalibrator");
        /// <summary>
        /// Cancels the running Countdown when a recovery probe succeeds or the user disconnects;
        /// each new failure replaces it.
        /// </summary>
        private CancellationTokenSource Token;

        public Home()
        {
            InitializeComponent();
            

            // The folder must exist before Button_SensOK appends to the calibration log inside it.
            if (!System.IO.Directory.Exists(pathsetting))
            {
                System.IO.Directory.CreateDirectory(pathsetting);
            }
            this.Settings();
            // Both loops are started without awaiting; from the UI thread they resume on it after
            // each delay, so they may touch controls.
            this.GetPorts();
            this.Poll();

            // Setting Checked raises CheckedChanged, so EnableAutoMode runs now; its register read
            // fails without a master and is swallowed, but the UI part still applies.
            this.rjToggleButton1.Checked = true;
        }

        

        /// <summary>
        /// Rebuilds the COM port list every 5 s for the life of the form, so ports plugged in later
        /// appear without a restart.
        /// </summary>
        private async Task GetPorts()
        {
            while (true)
            {
                this.Combo_COM.Items.Clear();
                this.Combo_COM.Items.AddRange(SerialPort.GetPortNames());
                await Task.Delay(5000);
            }
        }

        private void Settings()
        {
            string pathfile = Path.Combine(pathsetting, $"settings.json");
            if (File.Exists(pathfile))
            {
                SettingsFile settingsFile = Newtonsoft.Json.JsonConvert.DeserializeObject<SettingsFile>(File.ReadAllText(pathfile));
                // Settings are used only if they were saved by this exact assembly version. A file
                // from any other version is deleted, and the built-in defaults stay in place.
                if (settingsFile.Version == Assembly.GetExecutingAssembly().GetName().Version.ToString())
                {
                    Connection.ResponseTimeout = settingsFile.TimeOut;
                    // Under Mono a Settings dialog with no logo saves "" rather than null: that is no logo.
                    Connection.Image = settingsFile.PathLogo == "" ? null : settingsFile.PathLogo;
                    Connection.Slave = settingsFile.Slave;
                    // A value of 0 in the file means "not set". MaxSlave then falls back to 250,
                    // AttAmplValue to 4, and LostConnectionTimeout to 60000 ms.
                    if (settingsFile.MaxSlaveId != 0)
                        Connection.MaxSlave = settingsFile.MaxSlaveId;
                    else
                        Connection.MaxSlave = 250;

                    if(settingsFile.AttAmplValue != 0)
                        Connection.AttAmplValue = settingsFile.AttAmplValue;
                    else
                        Connection.AttAmplValue = 4;

                    if (settingsFile.LostConnectionTimeout != 0)
                        Connection.LostConnectionTimeout = settingsFile.LostConnectionTimeout;
                    else
                        Connection.LostConnectionTimeout = 60000;

                    // The address picker must never allow more than MaxSlave. The designer default
                    // is 250.
                    Num_Addr.Maximum = Connection.MaxSlave;

                    if (Connection.Image != null)
                        Picture_Logo.BackgroundImage = new Bitmap(Connection.Image);
                    // A zero MaxThreshold leaves Connection's own value untouched.
                    if (settingsFile.MaxThreshold != 0d)
                        Connection.MaxThreshold = settingsFile.MaxThreshold;  
                }
                else
                {
                File.Delete(pathfile);
                }
            }
        }

        /// <summary>
        /// Reads the alarm thresholds (and, for LFL sensors, the target gas's LFL) only when a link
        /// is live and not recovering, shows the Settings dialog, and on OK writes the thresholds
        /// back.
        /// </summary>
        private void Button_Settings_Click(object sender, EventArgs e)
        {
            ThreshHold settingsthreshold = null;
            Double lfl = 0;
            

            if (modbusSerialMaster != null && !retry && Serial_Connection.IsOpen)
            {
                // Six holding registers from 14 are three 2-register floats that the ThreshHold
                // constructor decodes; the frame at index 1 carries the data.
                settingsthreshold = new ThreshHold(modbusSerialMaster.ReadHoldingRegistersFull((byte)Connection.Slave, 14, 6)[1].DataArray);

                if(Connection.currenttype == ConcentrationType._LFL)
                {
                    // Input register 40 is read only for LFL sensors; for other types the dialog
                    // receives 0.
                    lfl = modbusSerialMaster.ReadInputRegistersFull((byte)Connection.Slave, 40, 1)[1].DataArray[0];
                }
                
            }
            
            // The same ThreshHold instance is handed to the dialog, and its Alarm values are what
            // gets written back on OK.
            settings = new Settings(Connection, currentuser.lvl > UserLvl.Technician, settingsthreshold, lfl, retry);

            if (settings.ShowDialog() == DialogResult.OK)
            {
                if (Connection.Image != null)
                {
                    // The logo shown before is released, with the file it holds open.
                    var logo = Picture_Logo.BackgroundImage;
                    Picture_Logo.BackgroundImage = new Bitmap(Connection.Image);
                    logo?.Dispose();
                }

                // The dialog may change Connection.MaxSlave, so the address spinner's upper bound
                // follows it.
                Num_Addr.Maximum = Connection.MaxSlave;
                // Thresholds are written back only if they were read when the dialog opened.
                if (settingsthreshold != null && modbusSerialMaster != null && !retry && Serial_Connection.IsOpen)
                {
                    // Each alarm float is turned into two registers: the bytes are reversed,
                    // copied into a ushort pair and sent in swapped order. Example: 1.0f
                    // (0x3F800000) gives register[0]=0x803F and register[1]=0x0000, sent as
                    // {0x0000, 0x803F}.
                    var data = BitConverter.GetBytes((float)settingsthreshold.Alarm_1);
                    Array.Reverse(data);
                    var register = new ushort[2];
                    Buffer.BlockCopy(data, 0, register, 0, data.Length);
                    modbusSerialMaster.WriteMultipleRegistersFull((byte)Connection.Slave, 14, new ushort[] { register[1], register[0] });
                    Task.Delay(500).Wait();
                    data = BitConverter.GetBytes((float)settingsthreshold.Alarm_2);
                    Array.Reverse(data);
                    Buffer.BlockCopy(data, 0, register, 0, data.Length);
                    // Alarm_2 goes to registers 16–17 and Alarm_3 below to 18–19, matching the
                    // 14–19 block read above.
                    modbusSerialMaster.WriteMultipleRegistersFull((byte)Connection.Slave, 16, new ushort[] { register[1], register[0] });
                    Task.Delay(500).Wait();
                    data = BitConverter.GetBytes((float)settingsthreshold.Alarm_3);
                    Array.Reverse(data);
                    Buffer.BlockCopy(data, 0, register, 0, data.Length);
                    modbusSerialMaster.WriteMultipleRegistersFull((byte)Connection.Slave, 18, new ushort[] { register[1], register[0] });
                    Task.Delay(500).Wait();
                }
            }
        }

        private void Button_Connect_Click(object sender, EventArgs e)
        {
            // Clearing retry before anything else ends a RecoverConnection loop still running, so
            // a click during recovery becomes a plain disconnect or connect.
            retry = false;

            if (IsConnected)
            {
                Disconnect();
            }
            else
                Connect();
        }

        /// <summary>
        /// Opens the selected port, builds the RTU master, enables controls by user level and
        /// clears the chart so ReadInfo rebuilds it with the sensor's unit.
        /// </summary>
        private void Connect()
        {
            Serial_Connection.Handshake = Handshake.None;
            // The port is handed to Connection before PortName is set and before it is opened, so
            // it gets the port object still closed.
            Connection.SetConnection(Serial_Connection);
            Serial_Connection.PortName = Combo_COM.Text;

            try
            {
                Serial_Connection.Open();
            }
            catch (Exception ex)
            {
                // A failed Open leaves the form disconnected; the handler returns before the
                // master is created or poll is set.
                Serial_Connection.Close();
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ResourceManager rm = new ResourceManager("SensorCalibrator.Languages.language", Assembly.Load("SensorCalibrator"));
            Button_Connect.Text = rm.GetString("Disconnect", ci);
            Picture_Connection.BackgroundImage = Resources.connect1;

            modbusSerialMaster = ModbusSerialMaster.CreateRtu(Serial_Connection);
            // Read and write timeouts come from Connection.ResponseTimeout; NModbus waits 200 ms
            // between retries.
            modbusSerialMaster.Transport.WaitToRetryMilliseconds = 200;
            modbusSerialMaster.Transport.ReadTimeout = Connection.ResponseTimeout;
            modbusSerialMaster.Transport.WriteTimeout = Connection.ResponseTimeout;

            IsConnected = true;
            Button_CompOK.Enabled = true;
            // Level 1 and above may calibrate; level 2 and above also get the debug monitor.
            if (currentuser.lvl > UserLvl.Guest)
            {
                Button_AddrOK.Enabled = true;
                Button_CompOK.Enabled = true;

                Button_SensOK.Enabled = true;
                Num_Sens.Enabled = true;
                Num_Addr.Enabled = true;
                rjToggleButton1.Enabled = true;

                if (IsAutoModeEnabled)
                {
                    Combo_Uom.Enabled = true;
                    Text_CylinderGas.Enabled = true;
                    // In cylinder mode the spinner starts at 0 so no old factor is mistaken for a
                    // cylinder concentration.
                    Text_Sens.Text = "0.000";
                    Num_Sens.Text = Text_Sens.Text;
                }
            }

            if (currentuser.lvl > UserLvl.Technician)
            {
                Button_Debug.Enabled = true;
            }

            // Disconnect leaves two placeholder axes and one series; removing them lets ReadInfo's
            // non-check branch recreate both axes with the unit in the title.
            if (plotModel.Axes.Count() > 0)
            {
                plotView1.Model.Axes.RemoveAt(0);
                plotView1.Model.Axes.RemoveAt(0);
            }
            if (plotView1.Model?.Series.Count() > 0)
                plotView1.Model.Series.RemoveAt(0);

            // Polling starts here; the first Poll pass then fills the view and the chart.
            poll = true;

            if (!IsAutoModeEnabled)
            {
                // Holding register 5 holds the multiplication factor ×1000. Example: raw 1250 is
                // formatted "1250.000" and divided by 1000 to show 1.25. A sensor that does not
                // answer is left to the first poll, which starts the recovery.
                try
                {
                    Frame[] MSG = modbusSerialMaster.ReadHoldingRegistersFull((byte)Connection.Slave, 5, 1);
                    Text_Sens.Text = (Convert.ToDecimal(MSG[1].DataArray[0].ToString("#.000")) / 1000).ToString();
                    Num_Sens.Text = Text_Sens.Text;
                    if (monitor != null && !monitor.IsDisposed)
                    {
                        monitor.WriteMonitor(MSG);
                    }
                }
                catch (Exception)
                {
                }
            }

            Time = 0;
        }

        /// <summary>
        /// Returns the concentration for the current type as a double for the chart, zeroing values
        /// below the display limit and mirroring the text into a visible Settings dialog.
        /// </summary>
        private double GetValue()
        {
            try
            {

                // The type's name with '_' replaced by '%' is the unit text, so _LFL shows as
                // "%LFL" and _V as "%V".
                switch (Connection?.currenttype)
                {
                    case ConcentrationType._LFL:
                        if (settings != null)
                        {
                            if (settings.Visible)
                            {
                                settings.Txt_currconc.Text = $"{information?.LFL} {Connection.currenttype.ToString().Replace('_', '%')}";
                            }
                        }
                        // Parsing uses the current culture. A null or unparsable string, or null
                        // information, throws and ends in the catch, which returns 0.
                        var lfl = double.Parse(information?.LFL);
                        // The discard only serves the embedded assignment: a value below the
                        // limit, e.g. 1.5 against 2.0, becomes 0, while 2.0 and above are kept.
                        _ = lfl < LFL_DisplayLowerTheshold ? lfl = 0.0 : lfl;
                        return lfl;
                    case ConcentrationType._V:
                        if (settings != null)
                        {
                            if (settings.Visible)
                            {
                                settings.Txt_currconc.Text = $"{information?.Gas_Concentration_Volume_Perc} {Connection.currenttype.ToString().Replace('_', '%')}";
                            }
                        }
                        var volper = double.Parse(information?.Gas_Concentration_Volume_Perc);
                        _ = volper < VOL_DisplayLowerTheshold ? volper = 0.0 : volper;
                        return volper;
                    case ConcentrationType.ppm:

                        if (settings != null)
                        {
                            if (settings.Visible)
                            {
                                settings.Txt_currconc.Text = $"{information?.Gas_Concentration_PPM} {Connection.currenttype.ToString().Replace('_', '%')}";
                            }
                        }
                        var ppm = double.Parse(information?.Gas_Concentration_PPM);
                        _ = ppm < PPM_DisplayLowerTheshold ? ppm = 0.0 : ppm;
                        return ppm;
                }

                // A null Connection or a type with no case returns 0, so the chart still gets a
                // point.
                return 0;
            }
            catch (Exception)
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Closes the port, stops any countdown, disables the controls and resets the chart and
        /// text boxes to their unconnected state.
        /// </summary>
        private void Disconnect()
        {
            if (Serial_Connection.IsOpen)
                Serial_Connection.Close();

            retry = false;

            // Cancelling stops Countdown before it can call Disconnect a second time.
            Token?.Cancel();

            ResourceManager rm = new ResourceManager("SensorCalibrator.Languages.language", Assembly.Load("SensorCalibrator"));
            Button_Connect.Text = rm.GetString("Connect", ci);
            Picture_Connection.BackgroundImage = Resources.disconnect1;

            IsConnected = false;
            Button_CompOK.Enabled = false;
            poll = false;

            if (currentuser.lvl > UserLvl.Guest)
            {
                Button_AddrOK.Enabled = false;
                Button_CompOK.Enabled = false;

                Button_SensOK.Enabled = false;
                Num_Sens.Enabled = false;
                Num_Addr.Enabled = false;
                rjToggleButton1.Enabled = false;

                if (IsAutoModeEnabled)
                {
                    Combo_Uom.Enabled = false;
                    Text_CylinderGas.Enabled = false;
                }
            }

            if (currentuser.lvl > UserLvl.Technician)
            {
                Button_Debug.Enabled = false;
            }


            // The next connection starts by addressing Connection.MaxSlave until the address is
            // changed again.
            Connection.Slave = Connection.MaxSlave;

            Time = 0;
            // The new model has an untitled left axis and an empty series, and oldtype is cleared
            // below, so the next session is treated as having no unit yet.
            plotModel = new PlotModel();
            plotModel.Axes.Add(
                new LinearAxis { Position = AxisPosition.Bottom, Title = $"Time(s)", Minimum = 0, Maximum = 600 });
            plotModel.Axes.Add(
                new LinearAxis { Position = AxisPosition.Left, Title = $"Gas Concentration", Minimum = 0 });

            var lineSeries1 = new LineSeries
            {
                MarkerType = MarkerType.None,
                MarkerSize = 4,
                MarkerStroke = OxyColors.Blue
            };

            plotModel.Series.Add(lineSeries1);
            plotView1.Model = plotModel;
            SetInfoDef();
            oldtype = null;

            // Lets the cleared controls repaint before control returns to the caller.
            Application.DoEvents();
        }

        /// <summary>
        /// Awaits each read before waiting, so reads never overlap, and the interval is 500 ms plus
        /// the read time.
        /// </summary>
        private async Task Poll()
        {
            while (true)
            {
                if (poll)
                    await ReadInfo();
                await Task.Delay(500);
            }

        }

        /// <summary>
        /// Reads input registers 0–41 and decodes them. With retry set it only reclassifies the
        /// unit and ends recovery; otherwise it updates the view. Unless check is set, it also
        /// plots one point.
        /// </summary>
        private async Task ReadInfo(bool check = false)
        {
            try
            {
                // Kept before the read because SetInfo below overwrites oldtype, and the recovery
                // branch needs the value from before this call.
                var oldoldtype = oldtype;
                var MSG = modbusSerialMaster.ReadInputRegistersFull((byte)Connection.Slave, 0, 42);

                information = new Information(MSG[1].DataArray.ToArray());

                // Reached only from recovery: a successful read here means the link is back.
                if (retry)
                {
                    // The reply arrived, so the running countdown must not disconnect anymore.
                    Token?.Cancel();

                    // The range code picks the unit: below 4 is LFL, 4 to 10 is volume percent,
                    // above 10 is ppm. Example: 7 selects _V.
                    if (information.Target_Gas_Range < 4)
                    {
                        Connection.currenttype = ConcentrationType._LFL;
                    }
                    else if (information.Target_Gas_Range < 11)
                    {
                        Connection.currenttype = ConcentrationType._V;
                    }
                    else if (information.Target_Gas_Range > 10)
                    {
                        Connection.currenttype = ConcentrationType.ppm;
                    }

                    // With no earlier type known, a chart is built only if none exists; an
                    // existing chart is kept.
                    if (oldoldtype == null)
                    {
                        if (plotModel.Axes.Count() <= 0)
                        {
                            plotModel.Axes.Add(
                                new LinearAxis
                                { Position = AxisPosition.Bottom, Title = $"Time(s)", Minimum = 0, Maximum = 600 });
                            plotModel.Axes.Add(
                                new LinearAxis
                                {
                                    Position = AxisPosition.Left,
                                    Title = $"Gas Concentration ({Connection.currenttype.ToString().Replace('_', '%')})",
                                    Minimum = 0
                                });

                            var lineSeries1 = new LineSeries
                            {
                                MarkerType = MarkerType.None,
                                MarkerSize = 4,
                                MarkerStroke = OxyColors.Blue
                            };

                            plotModel.Series.Add(lineSeries1);
                            plotView1.Model = plotModel;
                        }
                    }
                    else if (plotModel.Axes.Select(p => p.Title).ToArray()[1].Split(new[] { "Gas Concentration " }, StringSplitOptions.None)[1] != $"({ Connection.currenttype.ToString().Replace('_', '%')})")
                    {
                        Time = 0;
                        plotModel = new PlotModel();
                        plotModel.Axes.Add(
                            new LinearAxis
                            { Position = AxisPosition.Bottom, Title = $"Time(s)", Minimum = 0, Maximum = 600 });
                        plotModel.Axes.Add(
                            new LinearAxis
                            {
                                Position = AxisPosition.Left,
                                Title = $"Gas Concentration ({Connection.currenttype.ToString().Replace('_', '%')})",
                                Minimum = 0
                            });

                        var lineSeries1 = new LineSeries
                        {
                            MarkerType = MarkerType.None,
                            MarkerSize = 4,
                            MarkerStroke = OxyColors.Blue
                        };

                        plotModel.Series.Add(lineSeries1);
                        plotView1.Model = plotModel;
                    }
                    // Clearing retry ends RecoverConnection's loop, and setting poll resumes the
                    // Poll loop.
                    retry = false;
                    poll = true;
                }
                else
                {
                    // Normal path: the text boxes are refreshed from the same registers just
                    // decoded.
                    SetInfo( MSG[1].DataArray.ToArray());
                    if (monitor != null && !monitor.IsDisposed)
                    {
                        monitor.WriteMonitor(MSG);
                    }
                }


                // Recovery probes pass check=true, so a reconnect does not add a point.
                if (!check)
                {
                    if (plotModel.Axes.Count() <= 0)
                    {
                        plotModel.Axes.Add(
                            new LinearAxis
                            { Position = AxisPosition.Bottom, Title = $"Time(s)", Minimum = 0, Maximum = 600 });
                        plotModel.Axes.Add(
                            new LinearAxis
                            {
                                Position = AxisPosition.Left,
                                Title = $"Gas Concentration ({Connection.currenttype.ToString().Replace('_', '%')})",
                                Minimum = 0
                            });

                        var lineSeries1 = new LineSeries
                        {
                            MarkerType = MarkerType.None,
                            MarkerSize = 4,
                            MarkerStroke = OxyColors.Blue
                        };
                        plotModel.Series.Add(lineSeries1);
                        plotView1.Model = plotModel;
                    }

                    // Once past 600, each new point drops the oldest and shifts both X bounds by
                    // 1. Example: at Time 601 the axis shows 1–601 and holds the same number of
                    // points.
                    if (Time > 600)
                    {
                        (plotView1.Model.Series[0] as LineSeries).Points.RemoveAt(0);
                        plotView1.Model.Axes[0].Minimum += 1;
                        plotView1.Model.Axes[0].Maximum += 1;
                    }
                    (plotView1.Model.Series[0] as LineSeries).Points.Add(new DataPoint(Time, GetValue()));
                    plotView1.Model.InvalidatePlot(true);
                    // Time counts samples, not measured seconds; at the 500 ms poll spacing plus
                    // read time it only approximates the seconds in the axis title.
                    Time += 1.0;
                }
            }
            catch (InvalidOperationException )
            {
                
                // During normal polling a failure starts recovery. During a probe it only closes
                // the port so that RecoverConnection's next Open can succeed.
                if (!check)
                {
                    retry = true;

                    // A fresh source per failure, so cancelling it stops only this countdown.
                    Token = new CancellationTokenSource();
                    _ = Countdown(Token.Token);

                    // Polling stops so the loop does not read while RecoverConnection owns the
                    // port.
                    poll = false;
                }
                else
                {
                    Serial_Connection.Close();
                }
            }

           
            catch (Exception)
            {
                

                // Same handling as the InvalidOperationException branch for any other failure.
                if (!check) 
                {

                    retry = true;

                    Token = new CancellationTokenSource();
                    _ = Countdown(Token.Token);

                    poll = false;
                }
                else
                {
                    Serial_Connection.Close();
                }
            }
        }

        /// <summary>
        /// Either '.' or ',' typed in Num_Sens becomes the current culture's decimal separator, so
        /// both keys work whatever the language.
        /// </summary>
        private void Num_Sens_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
            }
        }

        /// <summary>
        /// Keeps reopening the port and probing with ReadInfo(true) once a second until retry is
        /// cleared, either by a successful probe, a user click or Countdown timing out.
        /// </summary>
        private async Task RecoverConnection()
        {
            while (retry)
            {
                try
                {
                    // Open throws if the port is already open or absent; the catch waits 1 s and
                    // tries again.
                    Serial_Connection.Open();

                    // retry is true here, so the probe takes the check path: no chart point, and
                    // the port is closed if it fails.
                    await ReadInfo(retry);
                    // A probe that got no answer leaves retry set: the next one comes a second later.
                    if (retry)
                        await Task.Delay(1000);

                }
                catch (Exception)
                {
                    await Task.Delay(1000);
                    continue;
                }
            }

            if (timerelapsed)
            {
                timerelapsed = false;
            }
        }

        /// <summary>
        /// Shows a seconds countdown in txt_reconnecting while RecoverConnection runs. If retry is
        /// still set when it reaches 0, it disconnects for good.
        /// </summary>
        private async Task Countdown(CancellationToken token)
        {
            try
            {
                timerelapsed = false;
                // The read-outs show "---" and the port is closed so the recovery task can reopen
                // it from a clean state.
                SetInfoDef();
                Serial_Connection.Close();
                
                if (settings != null)
                {
                    settings.disconnected = true;
                }



                try
                {
                    // Recovery runs on the UI thread beside this countdown, resuming after each
                    // delay, so it may touch the port and the controls; the two interact through
                    // retry and the token.
                    _ = RecoverConnection();
                }
                catch (Exception)
                {

                }

                // The lost-connection timeout is divided by 1000 to count seconds, e.g. 30000
                // gives 30 one-second steps.
                var currCountdownValue = Connection.LostConnectionTimeout / 1000;
           
                while (currCountdownValue > 0)
                {
                    // Cancellation comes from ReadInfo on a successful probe or from Disconnect;
                    // the label is cleared and the disconnect is skipped.
                    if (token.IsCancellationRequested)
                    {
                        txt_reconnecting.Text = "";
                        return;
                    }

                    txt_reconnecting.Text = currCountdownValue.ToString() + "s";
                    await Task.Delay(1000);

                    currCountdownValue--;
                    // Lets the form repaint the countdown label between steps.
                    Application.DoEvents();
                }



                // retry still being set means no probe succeeded within the timeout.
                if (retry)
                {
                    txt_reconnecting.Text = "";
                    timerelapsed = true;
                    // retry is cleared after Disconnect as well, so RecoverConnection's loop ends
                    // at its next check.
                    Disconnect();
                    retry = false;
                }


            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies the decoded information into the Sensor and Values text boxes, picks the
        /// ConcentrationType from the range code, and records it in oldtype.
        /// </summary>
        private void SetInfo(ushort[] data)
        {
            ResourceManager rm = new ResourceManager("SensorCalibrator.Languages.language", Assembly.Load("SensorCalibrator"));
            Text_SN.Text = information.Device_sn;
            try
            { 
                // A device-specific prefix resource is tried first. A missing key returns null,
                // which the TextBox turns into "", so the generic prefix plus the numeric ID is
                // used instead.
                Text_DeviceID.Text = $"{rm.GetString($"DevicePrefix_{information?.Device_ID.ToString()}", ci)}";
                if (Text_DeviceID.Text == "")
                {
                    Text_DeviceID.Text = $"{rm.GetString("DevicePrefix", ci)}{ information?.Device_ID.ToString()}";
                }
            } catch (Exception)
            {

            }
            Text_Addr.Text = information.Modbus_Addr.ToString();
            // The month number is itself the resource key for its localised name, e.g. MM 3 looks
            // up key "3" and shows it followed by "-" and YY.
            Text_ProdDate.Text = $"{rm.GetString(information.MM.ToString(), this.ci)}-{information.YY}";
            Text_HWRev.Text = information.HW_rev;
            Text_AppFWver.Text = information.App_FW_ver;
            Text_TurnOn.Text = information.Device_TurnOn_Times;
            Text_PreAlarms.Text = information.Device_PreAlarms_Times;
            Text_Alarms.Text = information.Device_Alarm_Times;
            Text_Faults.Text = information.Device_Faults_Times.ToString();
            Text_Corrections.Text = information.Device_Corrections_Times;
            Text_DaysLeft.Text = information.Device_DaysLeft_Times;
            Text_Gas.Text = rm.GetString($"TargetGas_{information.Target_Gas}", ci);

            // Same range split as ReadInfo, so the display and the chart's unit always agree.
            if (information.Target_Gas_Range < 4)
            {
                Text_Conc.Text = information.LFL;
                Connection.currenttype = ConcentrationType._LFL;
            }
            else if (information.Target_Gas_Range < 11)
            {
                Text_Conc.Text = information.Gas_Concentration_Volume_Perc;
                Connection.currenttype = ConcentrationType._V;
            }
            else if (information.Target_Gas_Range > 10)
            {
                Text_Conc.Text = information.Gas_Concentration_PPM;
                Connection.currenttype = ConcentrationType.ppm;
            }
            // Recorded so a later recovery probe can tell whether a chart with a unit already
            // exists.
            oldtype = Connection.currenttype.ToString();
            Text_ConcUOM.Text = Connection.currenttype.ToString().Replace('_', '%');
        }

        private void SetInfoDef()
        {
            Text_SN.Text = "---";
            Text_DeviceID.Text = "---";
            Text_Addr.Text = "---";
            Text_ProdDate.Text = "---";
            Text_HWRev.Text = "---";
            Text_AppFWver.Text = "---";
            Text_TurnOn.Text = "---";
            Text_PreAlarms.Text = "---";
            Text_Alarms.Text = "---";
            Text_Faults.Text = "---";
            Text_Corrections.Text = "---";
            Text_DaysLeft.Text = "---";
            Text_Gas.Text = "---";
            Text_Conc.Text = "---";
            Text_ConcUOM.Text = "---";
        }

        private void Combo_COM_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Combo_COM.Text != "")
            {
                Button_Connect.Enabled = true;
            }

        }

        /// <summary>
        /// Each language button disables itself with a greyed image, re-enables the other two, and
        /// updates both this form's culture and Connection's before relabelling.
        /// </summary>
        private void Button_Eng_Click(object sender, EventArgs e)
        {
            Button_Eng.Enabled = false;
            Button_Eng.BackgroundImage = Resources.eng_disabled;
            Button_Ita.Enabled = true;
            Button_Ita.BackgroundImage = Resources.ita;
            Button_Esp.Enabled = true;
            Button_Esp.BackgroundImage = Resources.esp;
            Connection.ci = ci = new CultureInfo("en-GB");

            setLanguage(ci);
        }

        private void Button_Ita_Click(object sender, EventArgs e)
        {
            Button_Ita.Enabled = false;
            Button_Ita.BackgroundImage = Resources.ita_disabled;
            Button_Esp.Enabled = true;
            Button_Esp.BackgroundImage = Resources.esp;
            Button_Eng.Enabled = true;
            Button_Eng.BackgroundImage = Resources.eng;
            Connection.ci = ci = new CultureInfo("it-IT");

            setLanguage(ci);
        }

        private void Button_Esp_Click(object sender, EventArgs e)
        {
            Button_Esp.Enabled = false;
            Button_Esp.BackgroundImage = Resources.esp__disabled;
            Button_Eng.Enabled = true;
            Button_Eng.BackgroundImage = Resources.eng;
            Button_Ita.Enabled = true;
            Button_Ita.BackgroundImage = Resources.ita;
            Connection.ci = ci = new CultureInfo("es-ES");

            setLanguage(ci);
        }

        /// <summary>
        /// Writes the new address to holding register 22 of the current slave, then confirms by
        /// reading input register 8 from the new address. Connection.Slave changes only if that
        /// read answers.
        /// </summary>
        private void Button_AddrOK_Click(object sender, EventArgs e)
        {
            bool correct = true;
            int slaveAddr;

            // Non-numeric input is cleared and nothing is sent.
            if (!int.TryParse(Num_Addr.Text, out slaveAddr))
            {
                Num_Addr.Text = string.Empty;
                return;
            }

            try
            {
                // Example: with the current slave 250 and input 12, this sends 12 to register 22
                // of slave 250.
                Frame[] MSG = modbusSerialMaster.WriteMultipleRegistersFull((byte)Connection.Slave, 22, new ushort[] { Convert.ToUInt16(slaveAddr) });

                try
                {
                    // This read goes to the new address, so it succeeds only if the device took
                    // the change.
                    Frame[] MSG2 = modbusSerialMaster.ReadInputRegistersFull((byte) slaveAddr, 8, 1);
                    Text_Addr.Text = MSG2[1].DataArray[0].ToString();

                    if (monitor != null && !monitor.IsDisposed)
                    {
                        monitor.WriteMonitor(MSG);
                        monitor.WriteMonitor(MSG2); 
                    }
                }
                catch (Exception)
                {
                    // The device did not answer at the new address, so the form keeps addressing
                    // the old one.
                    correct = false;
                }

                if (correct)
                {
                    Connection.Slave = slaveAddr;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The entry box is cleared whether or not the change worked.
            Num_Addr.Text = string.Empty;
        }

        private ushort IntToUInt16(int i)
        {
            // Formats the value as hex with a "0X" prefix, which the base-16 parse accepts, so 26
            // becomes "0X1A" and back to 26. Values outside 0–65535 throw OverflowException.
            return Convert.ToUInt16(String.Format("0X{0:X}", i), 16);
        }

        /// <summary>
        /// Relabels the group boxes, buttons and labels from the language resources for the given
        /// culture. Values that depend on the device are re-read from information.
        /// </summary>
        private void setLanguage(CultureInfo ci)
        {
            ResourceManager rm = new ResourceManager("SensorCalibrator.Languages.language", Assembly.Load("SensorCalibrator"));

            Group_Connection.Text = rm.GetString("Connection", ci);
            Group_Sensor.Text = rm.GetString("Sensor", ci);
            Group_Report.Text = rm.GetString("Report", ci);
            Group_Address.Text = rm.GetString("Address", ci);
            Group_Values.Text = rm.GetString("Values", ci);
            Group_Sensitivity.Text = rm.GetString("Sensitivity", ci);
            Group_Compensation.Text = rm.GetString("Compensation", ci);
            // The connect button text depends on the current state, so a language change does not
            // make it say the wrong action.
            if (IsConnected)
            {
                Button_Connect.Text = rm.GetString("Disconnect", ci);
            }
            else
            {
                Button_Connect.Text = rm.GetString("Connect", ci);
            }
            Label_TurnOn.Text = rm.GetString("TurnOn", ci);
            Label_PreAlarms.Text = rm.GetString("PreAlarms", ci);
            Label_Alarms.Text = rm.GetString("Alarms", ci);
            Label_Faults.Text = rm.GetString("Faults", ci);
            Label_Corrections.Text = rm.GetString("Corrections", ci);
            Label_DaysLeft.Text = rm.GetString("DaysLeft", ci);
            if (information != null)
            {
                
                // Re-renders the localised month of the production date; skipped before the first
                // read.
                Text_ProdDate.Text = $"{rm.GetString(information?.MM.ToString(), ci)}-{information?.YY}";
            }
            if (IsAutoModeEnabled)
            {
                Label_SensMode.Text = $"{rm.GetString("Cylinder", ci)} Conc.";
                Label_CylinderGas.Text = rm.GetString("CylinderGas", ci);
            }
            else
            {
                Label_SensMode.Text = $"{rm.GetString("MultiplicationFact", ci)}";
            }
            // With no information yet the key is "TargetGas_", and a missing key leaves the box
            // empty.
            Text_Gas.Text = rm.GetString($"TargetGas_{information?.Target_Gas}", ci);

            
        }

        private void Button_Report_Click(object sender, EventArgs e)
        {
            using (var folderBrowserDialog = new VistaFolderBrowserDialog())
            {

                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    WriteReport(folderBrowserDialog.SelectedPath);
                }

            }
        }

        /// <summary>
        /// Writes a two-sheet workbook into the chosen folder: the certificate layout first in
        /// order, then the chart sheet with the samples and a picture of the plot. The file name is
        /// built from the current time and the serial number.
        /// </summary>
        private void WriteReport(string file)
        {
            // Before the first connection the view has no model, and the chart sheet stays empty.
            List<DataPoint> dataPoints = (plotView1.Model?.Series.FirstOrDefault() as LineSeries)?.Points ?? new List<DataPoint>();
            ResourceManager rm = new ResourceManager("SensorCalibrator.Languages.language", Assembly.Load("SensorCalibrator"));
            // The file name is stamped to the minute, so two exports in the same minute overwrite
            // each other (FileMode.Create).
            using (FileStream fs = new FileStream($@"{file}\{DateTime.Now.ToString("yyyy-MM-dd_HH-mm")}_gasdet_DF_GD1-SN{information?.Device_sn}.xlsx", FileMode.Create, FileAccess.Write))
            {
                IWorkbook workbook = new XSSFWorkbook();
                ISheet sheet1 = workbook.CreateSheet(rm.GetString("Certificate", ci));
                ISheet sheet2 = workbook.CreateSheet(rm.GetString("Chart", ci));

                // One bold font is shared by every label cell; each label gets its own new style
                // that uses it.
                IFont theFont = workbook.CreateFont();
                theFont.FontHeightInPoints = 11;      // Font height
                theFont.FontName = "Calibri";       // Font Type
                theFont.IsBold = true;                             // Fine for Bold
                theFont.Boldweight = (short)FontBoldWeight.Bold;   // Bold


                // The chart sheet is filled first from the plot's current points, so the export is
                // whatever the window holds, at most the last 600 samples.
                AddTable(workbook, theFont, sheet2, dataPoints, rm);


                IRow row = sheet1.CreateRow(0);
                ICell cell0 = row.CreateCell(0);
                cell0.SetCellValue($"TEST {rm.GetString("Certificate", ci).ToUpper()}/{rm.GetString("Calibration", ci).ToUpper()}");
                cell0.CellStyle = workbook.CreateCellStyle(); // Style 1
                cell0.CellStyle.SetFont(theFont);            // Assign font to style
                ICell cell4 = row.CreateCell(4);
                cell4.SetCellValue(rm.GetString("Date", ci));
                cell4.CellStyle = workbook.CreateCellStyle(); // Style 1
                cell4.CellStyle.SetFont(theFont);            // Assign font to style
                ICell cell5 = row.CreateCell(5);
                cell5.SetCellValue(DateTime.Today.Date.ToShortDateString());


                // Rows are spaced with blank rows between them. Cells with only a label and no
                // value (certificate number, cylinder numbers) stay empty.
                row = sheet1.CreateRow(6);
                ICell cell00 = row.CreateCell(0);
                cell00.SetCellValue(rm.GetString("Sensor", ci));
                cell00.CellStyle = workbook.CreateCellStyle(); // Style 1
                cell00.CellStyle.SetFont(theFont);            // Assign font to style
                // Same prefix lookup and fallback as SetInfo; interpolating a null resource gives
                // "", which triggers the generic prefix.
                var value = $"{rm.GetString($"DevicePrefix_{information?.Device_ID.ToString()}", ci)}";
                if (value == "")
                {
                    value = $"{rm.GetString("DevicePrefix", ci)}{ information?.Device_ID.ToString()}";
                }
                row.CreateCell(1).SetCellValue(value);

                ICell cell02 = row.CreateCell(2);
                cell02.SetCellValue(rm.GetString("For", ci).ToLower() + " gas");
                cell02.CellStyle = workbook.CreateCellStyle(); // Style 1
                cell02.CellStyle.SetFont(theFont);            // Assign font to style

                row.CreateCell(3).SetCellValue(Text_Gas.Text);
                ICell cell04 = row.CreateCell(4);
                cell04.SetCellValue("S/N");
                cell04.CellStyle = workbook.CreateCellStyle(); // Style 1
                cell04.CellStyle.SetFont(theFont);            // Assign font to style
                row.CreateCell(5).SetCellValue(Text_SN.Text);



                row = sheet1.CreateRow(8);
                ICell cell10 = row.CreateCell(0);
                cell10.SetCellValue(rm.GetString("Certificate", ci) + " N.");
                cell10.CellStyle = workbook.CreateCellStyle(); // Style 1
                cell10.CellStyle.SetFont(theFont);            // Assign font to style

                ICell cell12 = row.CreateCell(2);
                cell12.SetCellValue(rm.GetString("Date", ci) + ' ' + rm.GetString("Of", ci).ToLower() + ' ' + rm.GetString("Certificate", ci));
                cell12.CellStyle = workbook.CreateCellStyle(); // Style 1
                cell12.CellStyle.SetFont(theFont);            // Assign font to style

                row = sheet1.CreateRow(10);
                ICell cell20 = row.CreateCell(0);
                cell20.SetCellValue(rm.GetString("ZeroMix", ci));
                cell20.CellStyle = workbook.CreateCellStyle(); // Style 1
                cell20.CellStyle.SetFont(theFont);            // Assign font to style

                ICell cell22 = row.CreateCell(2);
                cell22.SetCellValue(rm.GetString("Cylinder", ci) + " N.");
                cell22.CellStyle = workbook.CreateCellStyle(); // Style 1
                cell22.CellStyle.SetFont(theFont);            // Assign font to style
                ICell cell24 = row.CreateCell(4);
                cell24.SetCellValue("Cert. N.");
                cell24.CellStyle = workbook.CreateCellStyle(); // Style 1
                cell24.CellStyle.SetFont(theFont);            // Assign font to style


                row = sheet1.CreateRow(12);
                ICell cell30 = row.CreateCell(0);
                cell30.SetCellValue(rm.GetString("RefGasMix", ci));
                cell30.CellStyle = workbook.CreateCellStyle(); // Style 1
                cell30.CellStyle.SetFont(theFont);            // Assign font to style

                // The cylinder concentration, unit and gas name are filled only in cylinder mode;
                // in factor mode these cells stay empty.
                if (IsAutoModeEnabled)
                {
                    row.CreateCell(1).SetCellValue($"{Num_Sens.Text} {Combo_Uom.Text}");
                    row.CreateCell(3).SetCellValue(Text_CylinderGas.Text);
                }

                ICell cell32 = row.CreateCell(2);
                cell32.SetCellValue(rm.GetString("Cylinder", ci) + " Gas");
                cell32.CellStyle = workbook.CreateCellStyle(); // Style 1
                cell32.CellStyle.SetFont(theFont);            // Assign font to style

                ICell cell34 = row.CreateCell(4);
                cell34.SetCellValue(rm.GetString("Cylinder", ci) + " N.");
                cell34.CellStyle = workbook.CreateCellStyle(); // Style 1
                cell34.CellStyle.SetFont(theFont);            // Assign font to style

                ICell cell36 = row.CreateCell(6);
                cell36.SetCellValue("Cert. N.");
                cell36.CellStyle = workbook.CreateCellStyle(); // Style 1
                cell36.CellStyle.SetFont(theFont);            // Assign font to style

                // Row 0 holds cells 0, 4 and 5, so LastCellNum is 6 and the loop below autosizes
                // columns 0 to 6, which covers the cell in column 6 of row 12.
                var column = sheet1.GetRow(0).LastCellNum;


                // Three alarm rows at 15, 17 and 19, each with an intervention-time label.
                for (int i = 0; i < 3; i++)
                {
                    row = sheet1.CreateRow(15 + i * 2);
                    ICell cell40 = row.CreateCell(0);
                    cell40.SetCellValue(rm.GetString("Alarm", ci) + " " + (i + 1));
                    cell40.CellStyle = workbook.CreateCellStyle(); // Style 1
                    cell40.CellStyle.SetFont(theFont);            // Assign font to style

                    ICell cell42 = row.CreateCell(2);
                    cell42.SetCellValue(rm.GetString("InterventionTime", ci));
                    cell42.CellStyle = workbook.CreateCellStyle(); // Style 1
                    cell42.CellStyle.SetFont(theFont);            // Assign font to style

                }

                row = sheet1.CreateRow(21);
                ICell cella0 = row.CreateCell(0);
                cella0.SetCellValue(rm.GetString("MeasRange", ci) + " (zero)");
                cella0.CellStyle = workbook.CreateCellStyle(); // Style 1
                cella0.CellStyle.SetFont(theFont);            // Assign font to style
                // Rows 21 and 23 both show the localised text for the range code under the
                // TargetRange_ key.
                row.CreateCell(1).SetCellValue(rm.GetString($"TargetRange_{information?.Target_Gas_Range}", ci));

                row = sheet1.CreateRow(23);
                ICell cellb0 = row.CreateCell(0);
                cellb0.SetCellValue(rm.GetString("MeasRange", ci) + " (F.S)");
                cellb0.CellStyle = workbook.CreateCellStyle(); // Style 1
                cellb0.CellStyle.SetFont(theFont);            // Assign font to style
                row.CreateCell(1).SetCellValue(rm.GetString($"TargetRange_{information?.Target_Gas_Range}", ci));


                row = sheet1.CreateRow(25);
                ICell cellc0 = row.CreateCell(0);
                cellc0.SetCellValue(rm.GetString("NextCheck", ci));
                cellc0.CellStyle = workbook.CreateCellStyle(); // Style 1
                cellc0.CellStyle.SetFont(theFont);            // Assign font to style
                ICell cellc2 = row.CreateCell(2);
                cellc2.SetCellValue(rm.GetString("RefStand", ci));
                cellc2.CellStyle = workbook.CreateCellStyle(); // Style 1
                cellc2.CellStyle.SetFont(theFont);            // Assign font to style

                row = sheet1.CreateRow(28);
                ICell celld0 = row.CreateCell(0);
                celld0.SetCellValue(rm.GetString("VerResult", ci));
                celld0.CellStyle = workbook.CreateCellStyle(); // Style 1
                celld0.CellStyle.SetFont(theFont);            // Assign font to style
                ICell celld2 = row.CreateCell(2);
                celld2.SetCellValue(rm.GetString("Sign", ci));
                celld2.CellStyle = workbook.CreateCellStyle(); // Style 1
                celld2.CellStyle.SetFont(theFont);            // Assign font to style

                for (int i = 0; i <= column; i++)
                {
                    sheet1.AutoSizeColumn(i);
                    GC.Collect();
                }

                workbook.Write(fs);



            }
        }

        /// <summary>
        /// Puts a time/value table on the chart sheet from row 2 and anchors a 600×400 image of the
        /// current plot with its top-left at column 5, row 5.
        /// </summary>
        private void AddTable(IWorkbook workbook, IFont font, ISheet sheet, List<DataPoint> dataPoints, ResourceManager rm)
        {
            int rownr = 0;

            IRow rowHeading = sheet.CreateRow(1);
            ICell rowHeadingTime = rowHeading.CreateCell(1);
            rowHeadingTime.SetCellValue($"{rm.GetString("Times", ci)}(s)");
            rowHeadingTime.CellStyle = workbook.CreateCellStyle(); // Style 1
            rowHeadingTime.CellStyle.SetFont(font);            // Assign font to style

            ICell rowHeadingValue = rowHeading.CreateCell(2);
            rowHeadingValue.SetCellValue($"{rm.GetString("Values",ci)}");
            rowHeadingValue.CellStyle = workbook.CreateCellStyle(); // Style 1
            rowHeadingValue.CellStyle.SetFont(font);            // Assign font to style

            foreach (DataPoint dataPoint in dataPoints)
            {
                // Data starts two rows below the top because row 1 is the heading, so three points
                // land on rows 2, 3 and 4.
                IRow rowInsterted = sheet.CreateRow((2 + rownr));

                rowInsterted.CreateCell(1).SetCellValue(dataPoint.X);
                rowInsterted.CreateCell(2).SetCellValue(dataPoint.Y);

                ++rownr;
            }

            var stream = new MemoryStream();
            var pngExporter = new PngExporter {
                Width = 600,
                Height = 400
            };

            // The live plot model is rendered, so the image matches what the window shows at
            // export time.
            pngExporter.Export(plotView1.Model ?? plotModel, stream);


            int pictureIdx = workbook.AddPicture(stream.ToArray(), PictureType.PNG);

            ICreationHelper helper = workbook.GetCreationHelper();

            IDrawing drawing = sheet.CreateDrawingPatriarch();

            IClientAnchor anchor = helper.CreateClientAnchor();

            anchor.Col1 = 5;
            anchor.Row1 = 5;

            IPicture picture = drawing.CreatePicture(anchor, pictureIdx);
            // Resize sizes the picture from its own pixel size, starting at the anchor cell.
            picture.Resize();
            
        }

        /// <summary>
        /// Writes 1 to holding register 6 and shows an OK or error image from the reply for 2 s.
        /// The button is disabled meanwhile so the command is not sent twice.
        /// </summary>
        private async void Button_CompOK_Click(object sender, EventArgs e)
        {
            try
            {
                Image_Comp.Image = SensorCalibrator.Properties.Resources.loading;
                Button_CompOK.Enabled = false;

                var MSG = modbusSerialMaster.WriteMultipleRegistersFull((byte)Connection.Slave, 6, new ushort[] { 0x0001 });

                if (monitor != null && !monitor.IsDisposed)
                {
                    monitor.WriteMonitor(MSG);
                }

                if (MSG[1].Error)
                {
                    Image_Comp.Image = SensorCalibrator.Properties.Resources.error;
                }
                else
                {
                    Image_Comp.Image = SensorCalibrator.Properties.Resources.OK;
                } 

                // Awaiting keeps the UI responsive while the result image is shown.
                await Task.Delay(2000);
                Image_Comp.Image = null;
                Button_CompOK.Enabled = true;

            }
            catch (Exception)
            {
                // A write that fails shows the error picture for the same 2 s.
                Image_Comp.Image = SensorCalibrator.Properties.Resources.error;
                await Task.Delay(2000);
                Image_Comp.Image = null;
                Button_CompOK.Enabled = true;
            }
        }

        private void Button_Info_Click(object sender, EventArgs e)
        {
            AboutBox aboutbox = new AboutBox();
            aboutbox.Show();
        }

        /// <summary>
        /// Logging out hides and disables all calibration controls. Logging in shows them according
        /// to currentuser.lvl, which the Login dialog fills.
        /// </summary>
        private void Button_Login_Click(object sender, EventArgs e)
        {
            if (IsLogged)
            {
                IsLogged = false;
                Button_Login.Text = "Login";
                Button_CompOK.Enabled = false;
                Button_AddrOK.Enabled = false;
                Num_Addr.Enabled = false;
                Button_Settings.Visible = false;
                Group_Compensation.Visible = false;
                Group_Sensitivity.Visible = false;
                Group_Address.Visible = false;
                Group_Report.Visible = false;
                Button_Debug.Visible = false;

                Text = "Home";
            }
            else
            {
                login = new Login(currentuser);

                if (login.ShowDialog() == DialogResult.OK)
                {
                    IsLogged = true;
                    Button_Login.Text = "Logout";
                    // Level 1 and above get compensation, sensitivity, report and address; level 2
                    // and above also get the debug button.
                    if (currentuser.lvl > UserLvl.Guest)
                    {
                        Button_CompOK.Enabled = true;
                        Button_AddrOK.Enabled = true;
                        Num_Addr.Enabled = true;

                        Group_Compensation.Visible = true;
                        Group_Sensitivity.Visible = true;
                        Group_Report.Visible = true;
                        Group_Address.Visible = true;
                        Button_Settings.Visible = true;
                    }

                    if (currentuser.lvl > UserLvl.Technician)
                    {
                        Button_Settings.Visible = true;
                        Button_Debug.Visible = true;
                    }
                    // The level is appended to the window title after a login.
                    Text += $" - ({currentuser.lvl.ToString()} logged)";
                }
            }

        }

        private void Button_File_Click(object sender, EventArgs e)
        {
            using (var folderBrowserDialog = new VistaFolderBrowserDialog())
            {

                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    Text_File.Text = folderBrowserDialog.SelectedPath;
                    Button_Report.Enabled = true;
                }

            }
        }

        private void Text_File_TextChanged(object sender, EventArgs e)
        {
        }

        private void Group_Sensor_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a new debug monitor; when it closes it is disposed, and the IsDisposed checks
        /// elsewhere then stop frames being sent to it.
        /// </summary>
        private void Button_Debug_Click(object sender, EventArgs e)
        {
            monitor = new Debug();
            monitor.FormClosed += MonitorClosed;
            monitor.Show();
        }

        private void Button_Manual_Click(object sender, EventArgs e)
        {
            // Shell execute opens the localised manual file with its associated program.
            Process process = new Process();
            process.StartInfo.UseShellExecute = true;
            ResourceManager rm = new ResourceManager("SensorCalibrator.Languages.language", Assembly.Load("SensorCalibrator"));
            process.StartInfo.FileName = rm.GetString("UserManualFileName", Connection.ci); 
            // Mono's shell execute on Linux runs only executables, so the file goes to the desktop's opener.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                process.StartInfo.Arguments = process.StartInfo.FileName;
                process.StartInfo.FileName = "xdg-open";
            }
            process.Start();
        }

        private void MonitorClosed(object sender, FormClosedEventArgs e)
        {
            ((Debug)sender).Dispose();
        }

        private void Group_Compensation_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends a new multiplication factor to holding register 5, either computed from a cylinder
        /// concentration (auto mode) or taken directly from the spinner. Each step is logged to
        /// logcalibration.txt.
        /// </summary>
        private void Button_SensOK_Click(object sender, EventArgs e)
        {
            ResourceManager rm = new ResourceManager("SensorCalibrator.Languages.language", Assembly.Load("SensorCalibrator"));
            try
            {
                if (IsAutoModeEnabled)
                {
                    // Auto calibration needs the cylinder gas name; without it a warning is shown
                    // and nothing is written.
                    if (Text_CylinderGas.Text == "")
                    {
                        MessageBox.Show(rm.GetString("CylinderGasError", ci), rm.GetString("Error", ci), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // converting 
                    float rfp = 0;
                    // The spinner value is brought to ppb scale: %V ×10,000,000, ppm ×1000, ppb as
                    // is. Example: 50 ppm becomes 50000. Any other unit text leaves rfp at 0.
                    switch (Combo_Uom.Text)
                    {
                        case "%V":
                            rfp = (float) (Convert.ToDecimal(Num_Sens.Text) * 10000000);
                            break;
                        case "ppm":
                            rfp = (float) (Convert.ToDecimal(Num_Sens.Text) * 1000);
                            break;
                        case "ppb":
                            rfp = (float) (Convert.ToDecimal(Num_Sens.Text));
                            break;
                    }
                    float value = 0;

                    if (!System.IO.File.Exists(this.pathsetting + "\\logcalibration.txt"))
                    {
                        System.IO.File.WriteAllText(pathsetting + "\\logcalibration.txt", "Log" + Environment.NewLine);
                    }
                    System.IO.File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | converted value to " + rfp.ToString() + Environment.NewLine);

                    System.IO.File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | Auto Calibration" + Environment.NewLine);
                    var msg3 = modbusSerialMaster.ReadHoldingRegistersFull((byte)Connection.Slave, 5, 1 );
                    // The reading (ppm ×1000) divided by the current factor gives the uncorrected
                    // response, and the target over that gives the new factor. Example: target
                    // 50000, reading 45 ppm, register 1000 (factor 1.0): 50000 / (45000 / 1.0) ≈
                    // 1.111.
                    value = (rfp/((float)(Convert.ToDecimal(information.Gas_Concentration_PPM) * 1000 / (Convert.ToDecimal(msg3[1].DataArray[0].ToString("#.00")) / 1000))));

                    System.IO.File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + $" | difference is {rfp} / ({Convert.ToDecimal(information.Gas_Concentration_PPM)}/{Convert.ToDecimal(msg3[1].DataArray[0].ToString("#.00")) / 1000}) = {value}" + Environment.NewLine);


                    // The factor is clamped to the device limits held in Connection before it is
                    // written.
                    if (value < Connection.AttAmplValueMin)
                    {
                        value = Connection.AttAmplValueMin;
                        System.IO.File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | < difference out of range, now is " + value.ToString() + Environment.NewLine);
                    }
                    else if (value > Connection.AttAmplValueMax)
                    {
                        value = Connection.AttAmplValueMax;
                        System.IO.File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | > difference out of range, now is " + value.ToString()+ Environment.NewLine);
                    }

                    // The factor is stored ×1000 and rounded, so 1.111 is written as 1111.
                    var msg2 = modbusSerialMaster.WriteMultipleRegistersFull((byte)Connection.Slave, 5,
                        new ushort[]
                        {
                            Convert.ToUInt16(Convert.ToInt32(Convert.ToDecimal(value) * 1000))
                        });

                    System.IO.File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | multiplication factor = " + Convert.ToUInt16(Convert.ToInt32(Convert.ToDecimal(value) * 1000)).ToString() + Environment.NewLine);

                    if (monitor != null && !monitor.IsDisposed)
                    {
                        monitor.WriteMonitor(msg2);
                    }


                    // Read back so Text_Sens shows the value the device actually holds, not the
                    // computed one.
                    Frame[] MSG = modbusSerialMaster.ReadHoldingRegistersFull((byte)Connection.Slave, 5, 1);

                    if (monitor != null && !monitor.IsDisposed)
                    {
                        monitor.WriteMonitor(MSG);
                    }


                    Text_Sens.Text = (Convert.ToDecimal(MSG[1].DataArray[0].ToString("#.000")) / 1000).ToString();
                }
                else
                {
                    if (!System.IO.File.Exists(this.pathsetting + "\\logcalibration.txt"))
                    {
                        System.IO.File.WriteAllText(pathsetting + "\\logcalibration.txt", "Log" + Environment.NewLine);
                    }
                    System.IO.File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | Manual Calibration" + Environment.NewLine);

                    // Manual mode takes the factor as typed, e.g. 1.25 becomes 1250; the spinner's
                    // range already limits it to the device bounds.
                    var value = (float)Convert.ToDouble(Num_Sens.Text);
                    value = (value * 1000);

                    ushort val = Convert.ToUInt16(value);
                    Frame[] MSG = modbusSerialMaster.WriteMultipleRegistersFull((byte)Connection.Slave, 5, new ushort[] { val });

                    System.IO.File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | multiplication factor = " + val.ToString() + Environment.NewLine);

                    if (monitor != null && !monitor.IsDisposed)
                    {
                        monitor.WriteMonitor(MSG);
                    }


                    // The read-back is divided by 1000 and shown with two decimals, matching the
                    // spinner's precision in this mode.
                    Frame[] MSG2 = modbusSerialMaster.ReadHoldingRegistersFull((byte)Connection.Slave, 5, 1);
                    value = (float)Convert.ToDouble(MSG2[1].DataArray[0]);
                    value = value / 1000;
                    Text_Sens.Text = value.ToString("0.00");

                    if (monitor != null && !monitor.IsDisposed)
                    {
                        monitor.WriteMonitor(MSG2);
                    }

                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, rm.GetString("Error", ci), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }

        private void rjToggleButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (rjToggleButton1.Checked)
            {
                EnableAutoMode();
            }
            else
            {
                DisableAutoMode();
            }
        }

        /// <summary>
        /// Switches the Sensitivity group to direct factor entry: the spinner takes the device
        /// limits and two decimals, the cylinder fields are hidden, and the current factor is
        /// loaded.
        /// </summary>
        private void DisableAutoMode()
        {
            try
            {
                // The UI changes come before the register read, so they apply even when no master
                // exists and the read throws.
                IsAutoModeEnabled = false;

                ResourceManager rm = new ResourceManager("SensorCalibrator.Languages.language", Assembly.Load("SensorCalibrator"));
                Label_SensMode.Text = $"{rm.GetString("MultiplicationFact", ci)}";

                Num_Sens.DecimalPlaces = 2;
                Num_Sens.Minimum = Convert.ToDecimal(Connection.AttAmplValueMin);
                Num_Sens.Maximum = Convert.ToDecimal(Connection.AttAmplValueMax);
                Num_Sens.Increment = (decimal).01;
                Label_CylinderGas.Visible = false;
                Text_CylinderGas.Visible = false;
                Combo_Uom.Visible = false;

                Frame[] MSG = modbusSerialMaster.ReadHoldingRegistersFull((byte)Connection.Slave, 5, 1);
                if (monitor != null && !monitor.IsDisposed)
                {
                    monitor.WriteMonitor(MSG);
                }

               
                var decimalvalue = Convert.ToDecimal(MSG[1].DataArray[0]);
                decimalvalue /= 1000;

                Text_Sens.Text = decimalvalue.ToString();

                // NumericUpDown.Value throws outside its range, so an out-of-range factor is
                // clamped for the spinner only. Example: raw 5000 shows 5 in Text_Sens, but with a
                // maximum of 2 the spinner gets 2.
                if (decimalvalue < Num_Sens.Minimum)
                {
                    decimalvalue = Num_Sens.Minimum;
                } 
                else if (decimalvalue > Num_Sens.Maximum)
                {
                    decimalvalue = Num_Sens.Maximum;
                }

                Num_Sens.Value = decimalvalue;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Switches back to cylinder-concentration entry: the spinner allows 0 to 10,000,000 with
        /// three decimals and starts at 0, the cylinder fields are shown, and the current factor is
        /// shown read-only.
        /// </summary>
        private void EnableAutoMode()
        {
            try
            {
                IsAutoModeEnabled = true;

                ResourceManager rm = new ResourceManager("SensorCalibrator.Languages.language", Assembly.Load("SensorCalibrator"));
                Label_SensMode.Text = $"{rm.GetString("Cylinder", ci)} Conc.";

                Num_Sens.DecimalPlaces = 3;
                Num_Sens.Increment = (decimal).1;
                Num_Sens.Minimum = 0;
                Num_Sens.Maximum = 10000000;
                Num_Sens.Value = (decimal).0;

                Label_CylinderGas.Visible = true;
                Text_CylinderGas.Visible = true;
                Combo_Uom.Visible = true;

                Label_CylinderGas.Text = rm.GetString("CylinderGas", ci);

                Frame[] MSG = modbusSerialMaster.ReadHoldingRegistersFull((byte)Connection.Slave, 5, 1);
                if (monitor != null && !monitor.IsDisposed)
                {
                    monitor.WriteMonitor(MSG);
                }

                // Only the display is updated; the spinner stays at 0 for the cylinder
                // concentration.
                Text_Sens.Text = (Convert.ToDecimal(MSG[1].DataArray[0].ToString("#.000")) / 1000).ToString();
            }

            catch (Exception)
            {

            }


        }

        private void Group_Sensitivity_Enter(object sender, EventArgs e)
        {

        }

        private void Label_SensMode_Click(object sender, EventArgs e)
        {

        }

        private void Num_Sens_ValueChanged(object sender, EventArgs e)
        {

        }

        private void Num_Addr_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
