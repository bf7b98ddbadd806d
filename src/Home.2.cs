/*
 * Runs the main window of a Modbus RTU tool for a gas sensor: it reads the sensor, plots its
 * concentration, and writes its address, alarm thresholds and calibration registers. The
 * constructor loads settings.json and starts two endless loops on the UI thread's context.
 * GetPorts refreshes the port list, and Poll calls ReadInfo every 500 ms while poll is set.
 * ReadInfo decodes 42 input registers into information, fills the labels through SetInfo and
 * appends a chart point. A failed read sets retry, clears poll and starts Countdown, which runs
 * RecoverConnection until a read succeeds or the timeout calls Disconnect; the flags poll, retry
 * and timerelapsed and the Token source carry the state these loops share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using SensorCalibrator.Languages;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using OxyPlot.Annotations;
using Ookii.Dialogs.WinForms;
using Modbus.Device;
using SensorCalibrator.Properties;
using Newtonsoft.Json;

namespace SensorCalibrator
{
    public partial class Home : Form
    {
        /// <summary>
        /// RTU master built by each Connect on top of Serial_Connection. It stays null until the
        /// first Connect, so the mode switches and write handlers that use it before then end in
        /// their catch blocks.
        /// </summary>
        private ModbusSerialMaster modbusSerialMaster;
        /// <summary>
        /// One port object for the whole session: Connect sets its name and opens it, Countdown and
        /// a failed check read close it, and RecoverConnection reopens it.
        /// </summary>
        public SerialPort Serial_Connection = new SerialPort();
        /// <summary>
        /// Set by Connect and cleared by Disconnect. It is not cleared while recovery runs, so the
        /// button keeps offering Disconnect during a countdown.
        /// </summary>
        public bool IsConnected;
        Connection Connection = new Connection();
        /// <summary>
        /// Culture for every resource lookup in this form; the three language buttons replace it
        /// and copy it to Connection.ci.
        /// </summary>
        public CultureInfo ci = new CultureInfo("en_GB");
        /// <summary>
        /// Chart model. Disconnect and a unit change in ReadInfo replace it, and plotView1.Model is
        /// pointed at each new one.
        /// </summary>
        public PlotModel plotModel = new PlotModel();
        public User currentuser = new User();
        public bool IsLogged;

        public byte slave;
        /// <summary>
        /// Latest decoded block of 42 input registers; null until the first successful read, hence
        /// the null-conditional uses in text formatting.
        /// </summary>
        public Information information;

        /// <summary>
        /// Debug window; it is null before the first open and disposed after closing, which is why
        /// every WriteMonitor call is guarded by both checks.
        /// </summary>
        public Debug monitor;
        /// <summary>
        /// X coordinate of the next chart point. It advances by one per successful poll and is
        /// reset by Connect, Disconnect and a unit change.
        /// </summary>
        double Time;
        Login login;

        /// <summary>
        /// Gate for Poll: Connect and a successful recovery set it, while a failed poll and
        /// Disconnect clear it.
        /// </summary>
        bool poll;
        /// <summary>
        /// Marks that Countdown ran out and disconnected. Countdown clears it on start and
        /// RecoverConnection clears it when its loop ends.
        /// </summary>
        bool timerelapsed;
        /// <summary>
        /// True while the link counts as lost. It starts true, so Button_Settings_Click reads no
        /// thresholds before the first Connect, and while it is set ReadInfo takes its
        /// resynchronising branch.
        /// </summary>
        public bool retry = true;
        Settings settings;

        /// <summary>
        /// Name of the concentration type shown last. SetInfo sets it, Disconnect clears it, and a
        /// null value tells ReadInfo's recovery branch that the chart may still need building.
        /// </summary>
        public string oldtype;
        /// <summary>
        /// Folder under roaming AppData that holds settings.json and logcalibration.txt.
        /// </summary>
        public string pathsetting = Path.Combine(Environment.GetFolderPath(
            Environment.SpecialFolder.ApplicationData),
            $"SensorCalibrator");

        /// <summary>
        /// Chooses between cylinder-concentration input and direct multiplication-factor input for
        /// Button_SensOK_Click; rjToggleButton1 flips it.
        /// </summary>
        bool IsAutoModeEnabled = true;

        public Home()
        {
            InitializeComponent();
            // The folder must exist before Settings reads from it and before the calibration log
            // is written into it.
            if (!Directory.Exists(pathsetting))
            {
                Directory.CreateDirectory(pathsetting);
            }
            Settings();
            // GetPorts and Poll are started without await. Each runs until its first await and
            // then continues as a loop driven by the UI message pump.
            GetPorts();
            Poll();
            // Aligns the toggle with IsAutoModeEnabled, which starts true; its CheckedChanged
            // handler calls EnableAutoMode, whose register read fails with no master yet and is
            // swallowed once the controls are set.
            rjToggleButton1.Checked = true;
        }

        /// <summary>
        /// Endless refresh of the port list every 5 s, so ports plugged in or removed after
        /// start-up show up without a restart.
        /// </summary>
        async Task GetPorts()
        {
            while (true)
            {
                // The list is rebuilt from scratch on each pass instead of merged, so ports that
                // have gone disappear.
                Combo_COM.Items.Clear();
                Combo_COM.Items.AddRange(SerialPort.GetPortNames());
                await Task.Delay(5000);
            }
        }

        /// <summary>
        /// Applies settings.json to Connection and the form, only when the file was written by the
        /// running assembly version.
        /// </summary>
        void Settings()
        {
            string pathfile = Path.Combine(pathsetting, $"settings.json");
            if (File.Exists(pathfile))
            {
                SettingsFile settingsFile = Newtonsoft.Json.JsonConvert.DeserializeObject<SettingsFile>(File.ReadAllText(pathfile));
                // A file from any other version is ignored and deleted in the else branch, so
                // Connection keeps its own defaults for every value.
                if (settingsFile.Version == Assembly.GetExecutingAssembly().GetName().Version.ToString())
                {
                    Connection.ResponseTimeout = settingsFile.TimeOut;
                    Connection.Image = settingsFile.PathLogo;
                    Connection.Slave = settingsFile.Slave;
                    // Zero in the file means "not set": MaxSlaveId falls back to 250, AttAmplValue
                    // to 4 and LostConnectionTimeout to 60000 ms.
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

                    // Keeps the address spinner from offering addresses above the configured
                    // maximum.
                    Num_Addr.Maximum = Connection.MaxSlave;

                    // Image holds a file path; the logo bitmap is loaded from that file.
                    if (Connection.Image != null)
                        Picture_Logo.BackgroundImage = new Bitmap(Connection.Image);
                    // A zero threshold leaves whatever MaxThreshold value Connection already has.
                    if (settingsFile.MaxThreshold != 0d)
                        Connection.MaxThreshold = settingsFile.MaxThreshold;  
                }
                else
                {
                File.Delete(pathfile);
                }
            }
        }

        private void Button_Settings_Click(object sender, EventArgs e)
        {

            // Both values stay at null and 0 unless the reads below succeed; the dialog receives
            // them either way.
            ThreshHold thresh = null;
            double currvalue = 0;

            if (modbusSerialMaster != null)
            {
                // Thresholds are read only with an open port and no recovery in progress, so the
                // dialog is never fed from a link that is down.
                if (!retry&&Serial_Connection.IsOpen)
                {
                    // Six holding registers from 14, the three two-register values that are
                    // written back below at 14, 16 and 18. Element 1 of the returned frames
                    // carries the reply data here and in every other call in this form.
                    Frame[] readregisterfull = modbusSerialMaster.ReadHoldingRegistersFull((byte)Connection.Slave, 14, (ushort)6);
                    thresh = new ThreshHold(readregisterfull[1].DataArray);

                    // For the %LFL type, raw input register 40 is also passed to the dialog as the
                    // current value.
                    if ((int)Connection.currenttype == (int)ConcentrationType._LFL)
                    {
                        Frame[] readinput = modbusSerialMaster.ReadInputRegistersFull((byte)Connection.Slave, 40, 1);
                        currvalue = readinput[1].DataArray[0];
                    }
                }
            }


            // The dialog gets Connection, whether the user level is above 1, the thresholds read
            // above, the current raw value and the retry flag.
            settings = new Settings(Connection, (int)currentuser.lvl>1,thresh,currvalue, retry);
            if (settings.ShowDialog() == DialogResult.OK)
            {

                // After OK, Connection.Image may name a new logo file, so the picture is reloaded.
                if (Connection.Image != null)
                {
                    // The logo shown before is released, with the file it holds open.
                    var logo = Picture_Logo.BackgroundImage;
                    Picture_Logo.BackgroundImage = new Bitmap(Connection.Image);
                    logo?.Dispose();
                }

                // The dialog may have changed MaxSlave, so the spinner limit is refreshed.
                Num_Addr.Maximum = Connection.MaxSlave;

                if (modbusSerialMaster != null)
                {
                    // Thresholds are written back only if they were read when the dialog opened.
                    if (thresh != null && !retry && Serial_Connection.IsOpen)
                    {
                        // Float-to-register encoding on a little-endian host: 1.0f gives bytes 00
                        // 00 80 3F, reversed to 3F 80 00 00. BlockCopy then makes tmp = {0x803F,
                        // 0x0000}, and the registers receive {0x0000, 0x803F}.
                        byte[] bytes = BitConverter.GetBytes((float)thresh.Alarm_1);
                        Array.Reverse(bytes);
                        ushort[] tmp = new ushort[2];
                        Buffer.BlockCopy(bytes, 0, tmp, 0, bytes.Length);
                        modbusSerialMaster.WriteMultipleRegistersFull((byte)Connection.Slave, 14, new[] { tmp[1], tmp[0] });
                        // The 500 ms pauses between the three writes block the UI thread, because
                        // Wait is synchronous.
                        Task.Delay(500).Wait();
                        bytes = BitConverter.GetBytes((float)thresh.Alarm_2);
                        Array.Reverse(bytes);
                        Buffer.BlockCopy(bytes, 0, tmp, 0, bytes.Length);
                        modbusSerialMaster.WriteMultipleRegistersFull((byte)Connection.Slave, 16, new[] { tmp[1], tmp[0] });
                        Task.Delay(500).Wait();
                        bytes = BitConverter.GetBytes((float)thresh.Alarm_3);
                        Array.Reverse(bytes);
                        Buffer.BlockCopy(bytes, 0, tmp, 0, bytes.Length);
                        modbusSerialMaster.WriteMultipleRegistersFull((byte)Connection.Slave, 18, new[] { tmp[1], tmp[0] });

                        Task.Delay(500).Wait();
                    }
                }

            }
        }

        private void Button_Connect_Click(object sender, EventArgs e)
        {
            // Clearing retry first stops a running RecoverConnection loop. It also makes a pending
            // Countdown expiry skip its Disconnect.
            retry = false;
            if (IsConnected)
                Disconnect();
            else
            {
                Connect();

            }

        }

        void Connect()
        {
            // The port is configured before it is opened; only the name comes from the form, from
            // the text of the port list.
            Serial_Connection.Handshake = Handshake.None;
            Connection.SetConnection(Serial_Connection);
            Serial_Connection.PortName = Combo_COM.Text;
            try
            {
                Serial_Connection.Open();
            }
            catch (Exception ex)
            {
                // If Open fails, the method returns after the message, so IsConnected, poll and
                // the master are left as they were.
                Serial_Connection.Close();
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // The language resources are looked up again on each call, with the current culture
            // ci.
            var assembly = Assembly.Load("SensorCalibrator");
            var rm = new ResourceManager("SensorCalibrator.Languages.language", assembly);
            Button_Connect.Text = rm.GetString("Disconnect", ci);
            Picture_Connection.BackgroundImage = Resources.connect1;

            // A new master for each connection: 200 ms between transport retries, and read and
            // write timeouts from ResponseTimeout.
            modbusSerialMaster = ModbusSerialMaster.CreateRtu(Serial_Connection);
            modbusSerialMaster.Transport.WaitToRetryMilliseconds = 200;
            modbusSerialMaster.Transport.ReadTimeout = Connection.ResponseTimeout;
            modbusSerialMaster.Transport.WriteTimeout = Connection.ResponseTimeout;
            IsConnected = true;
            Button_CompOK.Enabled = true;

            // Editing controls are enabled only for users above level 0; Button_CompOK is enabled
            // for everyone.
            if ((int)currentuser.lvl > 0)
            {
                Button_AddrOK.Enabled = true;
                Button_CompOK.Enabled = true;
                Button_SensOK.Enabled = true;
                Num_Sens.Enabled = true;
                Num_Addr.Enabled = true;
                rjToggleButton1.Enabled = true;
                // In auto mode the cylinder concentration input starts at 0.000.
                if (IsAutoModeEnabled)
                {
                    Combo_Uom.Enabled = true;
                    Text_CylinderGas.Enabled = true;
                    Text_Sens.Text = "0.000";
                    Num_Sens.Text = Text_Sens.Text;
                }
            }
            if ((int)currentuser.lvl > 1)
            {
                Button_Debug.Enabled = true;
            }
            
            // Clears the chart. After Disconnect, plotView1.Model is the same object as plotModel,
            // so both axes and the first series are removed. The next ReadInfo then finds no axes
            // and builds them with the unit in the title.
            if (plotModel.Axes.Count() > 0)
            {
                plotView1.Model.Axes.RemoveAt(0);
                plotView1.Model.Axes.RemoveAt(0);
            }


            if (plotView1.Model?.Series.Count() > 0)
            {
                plotView1.Model.Series.RemoveAt(0);
            }

            // Polling resumes at the next 500 ms tick of Poll.
            poll = true;
            // In manual mode, the spinner is loaded with the factor currently in holding register
            // 5.
            if(!IsAutoModeEnabled)
            {
                // A sensor that does not answer is left to the first poll, which starts the
                // recovery.
                try
                {
                    Frame[] sm = modbusSerialMaster.ReadHoldingRegistersFull((byte)Connection.Slave, 5, 1);
                    // The register holds thousandths: a raw 1250 becomes 1.25. The "#.000"
                    // formatting and the decimal parse both use the current culture, so they agree
                    // on the separator.
                    Text_Sens.Text = (Convert.ToDecimal(sm[1].DataArray[0].ToString("#.000")) / 1000).ToString();
                    Num_Sens.Text = Text_Sens.Text;

                    if (monitor != null && !monitor.IsDisposed)
                    {
                        monitor.WriteMonitor(sm);
                    }
                }
                catch (Exception)
                {
                }
            }
            // The chart's x axis restarts at 0 for the new session.
            Time = 0;
        }

        /// <summary>
        /// Reads the concentration for a type given as an int. An unknown type gives 0, and so does
        /// a null or unparsable text, because double.Parse throws and the catch returns 0. Only the
        /// ppm case also updates the settings dialog.
        /// </summary>
        public double GetValue_1(int curr_type)
        {
            try
            {
                if (curr_type == (int)ConcentrationType._LFL)
                {
                    return double.Parse(information?.LFL);
                }
                else if (curr_type == (int)ConcentrationType._V)
                {
                    return double.Parse(information?.Gas_Concentration_Volume_Perc);
                }
                else if (curr_type == (int)ConcentrationType.ppm)
                {
                    if (settings != null && settings.Visible)
                    {
                        settings.Txt_currconc.Text = $"{information?.Gas_Concentration_PPB} {Connection.currenttype.ToString().Replace('_', '%')}";
                    }
                    return double.Parse(information?.Gas_Concentration_PPB);
                }
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }

        }

        /// <summary>
        /// Same lookup as GetValue_1, but for Connection.currenttype. It also refreshes the
        /// settings dialog's current-concentration box for every type while that dialog is visible.
        /// </summary>
        private double GetValue()
        {
            try
            {
                switch (Connection?.currenttype)
                {
                    case ConcentrationType._LFL:
                        if (settings != null && settings.Visible)
                        {
                            // Unit text is the enum name with '_' turned into '%': _LFL shows as
                            // "%LFL", _V as "%V", and ppm stays "ppm".
                            settings.Txt_currconc.Text = $"{information?.LFL} {Connection.currenttype.ToString().Replace('_', '%')}";
                        }
                        return double.Parse(information?.LFL);

                    case ConcentrationType._V:
                        if (settings != null && settings.Visible)
                        {
                            settings.Txt_currconc.Text = $"{information?.Gas_Concentration_Volume_Perc} {Connection.currenttype.ToString().Replace('_', '%')}";
                        }
                        return double.Parse(information?.Gas_Concentration_Volume_Perc);

                    case ConcentrationType.ppm:
                        if (settings != null && settings.Visible)
                        {
                            settings.Txt_currconc.Text = $"{information?.Gas_Concentration_PPB} {Connection.currenttype.ToString().Replace('_', '%')}";
                        }
                        return double.Parse(information?.Gas_Concentration_PPB);
                }
                // A null Connection or an unmatched type falls through to 0, and a parse failure
                // also gives 0, so the chart receives a 0 point instead of an exception.
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }


        void Disconnect()
        {
            if (Serial_Connection.IsOpen)
            {
                Serial_Connection.Close();
            }

            // Clearing retry ends RecoverConnection's loop, and cancelling Token makes Countdown
            // return at its next one-second check.
            retry = false;
            Token?.Cancel();

            var assembly = Assembly.Load("SensorCalibrator");
            var rm = new ResourceManager("SensorCalibrator.Languages.language", assembly);
            Button_Connect.Text = rm.GetString("Connect", ci);
            Picture_Connection.BackgroundImage = Resources.disconnect1;
            IsConnected = false;
            Button_CompOK.Enabled = false;
            poll = false;

            if ((int)currentuser.lvl > 0)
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
            if ((int)currentuser.lvl > 1)
            {
                Button_Debug.Enabled = false;
            }

            // The slave address is reset to MaxSlave, which is 250 by default.
            Connection.Slave = Connection.MaxSlave;
            Time = 0;
            // A fresh chart with a 0–600 x range and a Y title without a unit. Connect removes
            // these axes again before polling.
            plotModel = new PlotModel();
            plotModel.Axes.Add(new LinearAxis { Position = AxisPosition.Bottom, Title = "Time(s)", Minimum = 0 , Maximum = 600});
            plotModel.Axes.Add(new LinearAxis { Position = AxisPosition.Left, Title = $"Gas Concentration", Minimum = 0 });
            LineSeries serieLine = new OxyPlot.Series.LineSeries
            {
                MarkerType = OxyPlot.MarkerType.None,
                MarkerSize = 4,
                MarkerStroke = OxyColors.Blue,
            };
            plotModel.Series.Add(serieLine);
            plotView1.Model = plotModel;
            // The labels go back to "---", and oldtype is cleared so the next recovery can rebuild
            // the chart.
            SetInfoDef();
            oldtype = null;
            // Pumps pending messages so the new button text and picture are drawn at once.
            Application.DoEvents();

        }

        /// <summary>
        /// Endless loop. ReadInfo contains no await, so each call runs to completion synchronously
        /// and the Modbus read blocks the UI thread; the 500 ms delay follows every pass.
        /// </summary>
        async Task Poll()
        {
            while (true)
            {
                if (poll)
                {
                    await ReadInfo();
                    
                }

                await Task.Delay(500);
            }
        }

        /// <summary>
        /// Reads and decodes the sensor block. check is true only when RecoverConnection calls it:
        /// then a success resynchronises type and chart, and a failure just closes the port. With
        /// check false, a success updates the labels and chart, and a failure starts recovery.
        /// </summary>
        async Task ReadInfo(bool check = false)
        {
            try
            {
                var oldtypes = oldtype;
                // 42 input registers starting at 0 from the current slave; information is replaced
                // only when this read succeeds.
                Frame[] fullarray = modbusSerialMaster.ReadInputRegistersFull((byte)Connection.Slave, 0, 42);
                information = new Information(fullarray[1].DataArray.ToArray());
                // Taken after a lost link: it fixes the type and chart, then hands control back to
                // Poll.
                if (retry)
                {
                    // The countdown stops as soon as a read succeeds.
                    Token?.Cancel();
                    // Range bands: below 4 gives _LFL, 4 to 10 gives _V, above 10 gives ppm, so
                    // every value lands in one band. For example, a range of 7 gives _V.
                    if (information.Target_Gas_Range < 4)
                        Connection.currenttype = ConcentrationType._LFL;
                    else if (information.Target_Gas_Range < 11)
                        Connection.currenttype = ConcentrationType._V;
                    else if (information.Target_Gas_Range > 10)
                        Connection.currenttype = ConcentrationType.ppm;

                    // Builds the chart only if none exists and no type has been shown since
                    // Disconnect.
                    if (oldtypes == null && plotModel.Axes.Count() <= 0)
                    {
                        plotModel.Axes.Add(new LinearAxis { Position = AxisPosition.Bottom, Title = "Time(s)", Minimum = 0, Maximum = 600 });
                        plotModel.Axes.Add(new LinearAxis { Position = AxisPosition.Left, Title = $"Gas Concentration ({Connection.currenttype.ToString().Replace('_', '%')})", Minimum = 0 });
                        LineSeries serieLine = new OxyPlot.Series.LineSeries
                        {
                            MarkerType = OxyPlot.MarkerType.None,
                            MarkerSize = 4,
                            MarkerStroke = OxyColors.Blue,
                        };
                        plotModel.Series.Add(serieLine);
                        plotView1.Model = plotModel;
                    }

                    // The Y title "Gas Concentration (%V)" splits into "" and "(%V)"; the second
                    // part is compared with the unit of the current type.
                    string[] scalesw = plotModel.Axes.Select(p => p.Title).ToArray();
                    string[] ScalesWithoutName = scalesw[1].Split("Gas Concentration ");

                    // If the type changed while the link was down, the chart restarts from Time 0
                    // with the new unit.
                    if (ScalesWithoutName[1] != $"({Connection.currenttype.ToString().Replace('_', '%')})")
                    {
                        Time = 0;
                        plotModel = new PlotModel();
                        plotModel.Axes.Add(new LinearAxis { Position = AxisPosition.Bottom, Title = "Time(s)", Minimum = 0, Maximum = 600 });
                        plotModel.Axes.Add(new LinearAxis { Position = AxisPosition.Left, Title = $"Gas Concentration ({Connection.currenttype.ToString().Replace('_', '%')})", Minimum = 0 });
                        LineSeries serieLine = new OxyPlot.Series.LineSeries
                        {
                            MarkerType = OxyPlot.MarkerType.None,
                            MarkerSize = 4,
                            MarkerStroke = OxyColors.Blue,
                        };
                        plotModel.Series.Add(serieLine);
                        plotView1.Model = plotModel;
                    }


                    // Clearing retry ends RecoverConnection's loop, and setting poll hands reading
                    // back to Poll.
                    retry = false;
                    poll = true;
                }
                else
                {
                    // Normal polling path: labels and the debug window are refreshed on every
                    // successful read.
                    SetInfo(fullarray[1].DataArray.ToArray());
                    if (monitor != null && !monitor.IsDisposed)
                    {
                        monitor.WriteMonitor(fullarray);
                    }

                    if (!check)
                    {
                        // Builds axes and series after Connect has removed them, with the current
                        // unit in the title.
                        if (plotModel.Axes.Count() <= 0)
                        {
                            plotModel.Axes.Add(new LinearAxis { Position = AxisPosition.Bottom, Title = "Time(s)", Minimum = 0, Maximum = 600 });
                            plotModel.Axes.Add(new LinearAxis { Position = AxisPosition.Left, Title = $"Gas Concentration ({Connection.currenttype.ToString().Replace('_', '%')})", Minimum = 0 });
                            LineSeries serieLine = new OxyPlot.Series.LineSeries
                            {
                                MarkerType = OxyPlot.MarkerType.None,
                                MarkerSize = 4,
                                MarkerStroke = OxyColors.Blue,
                            };
                            plotModel.Series.Add(serieLine);

                            plotView1.Model = plotModel;
                        }

                        // Sliding window. Points are added at x = 0..600; at Time 601 the oldest
                        // point is dropped and the axis shifts to 1..601, so 601 points stay
                        // visible.
                        if (Time > 600)
                        {
                            ((plotView1.Model.Series[0] as LineSeries)?.Points).RemoveAt(0);
                            plotView1.Model.Axes[0].Minimum = plotView1.Model.Axes[0].Minimum + 1;
                            plotView1.Model.Axes[0].Maximum = plotView1.Model.Axes[0].Maximum + 1;
                        }

                        ((plotView1.Model.Series[0] as LineSeries)?.Points).Add(new DataPoint(Time, GetValue()));
                        // Passing true makes OxyPlot recompute from the changed point list before
                        // redrawing.
                        plotView1.Model.InvalidatePlot(true);
                        // Time advances once per read, so each x unit is one poll cycle.
                        Time++;
                    }
                }
            }
            catch (InvalidOperationException)
            {
                // A failure while polling enters recovery: retry is set, a new token drives
                // Countdown, and clearing poll stops Poll from reading in parallel.
                if (!check)
                {
                    retry = true;
                    Token = new CancellationTokenSource();
                    CancellationToken token = Token.Token;
                    Countdown(token);

                    poll = false;
                }
                else
                {
                    // A failure during a check read closes the port, so RecoverConnection's next
                    // Open starts from a closed port.
                    Serial_Connection.Close();
                }
            }
            catch (Exception)
            {
                // Same handling as above for any other exception type.
                if (!check)
                {
                    retry = true;
                    Token = new CancellationTokenSource();
                    CancellationToken token = Token.Token;
                    Countdown(token);

                    poll = false;
                }
                else
                {
                    Serial_Connection.Close();
                }
            }

        }

        private void Num_Sens_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both '.' and ',' are turned into the current culture's decimal separator, so either
            // key types a decimal point. For example, under it-IT, '.' becomes ','.
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];

        }

        /// <summary>
        /// Keeps reopening the port and reading until retry is cleared, either by a successful
        /// read, by Countdown expiring, or by Connect/Disconnect. It pauses 1 s when Open throws
        /// and after a failed read, which closes the port inside ReadInfo.
        /// </summary>
        async Task RecoverConnection()
        {
            while (retry)
            {
                try
                {
                    // Open on a port that is still open throws, which lands in the catch and its
                    // one-second pause.
                    Serial_Connection.Open();

                    // retry is true here, so ReadInfo runs in check mode: a success clears retry
                    // and ends this loop, and a failure closes the port.
                    await ReadInfo(check: retry);
                    if (retry)
                        await Task.Delay(1000);
                }
                catch (Exception)
                {
                    await Task.Delay(1000);
                }


            }
            // Leaves timerelapsed cleared for the next loss of connection.
            if (timerelapsed)
                timerelapsed = false;
        }

        async Task Countdown(CancellationToken token)
        {
            try
            {
                // Resets the flag and blanks the labels, so stale readings are not shown during
                // the outage.
                timerelapsed = false;
                SetInfoDef();

                // The port is closed before recovery, so RecoverConnection's first Open can
                // succeed.
                Serial_Connection.Close();
                if (settings != null)
                {
                    // Tells an open settings dialog that the link is down.
                    settings.disconnected = true;
                }

                // The task is not awaited, so this catch sees only exceptions thrown before
                // RecoverConnection's first await.
                try
                {
                    // Recovery runs on the UI thread beside this countdown, so it may touch the port
                    // and the controls.
                    RecoverConnection();
                }
                catch (Exception)
                {

                }


                // Whole seconds by integer division: 60000 gives 60 ticks shown as "60s" down to
                // "1s", and 1500 gives 1. A timeout under 1000 gives 0, so the loop is skipped and
                // disconnection follows at once.
                int currCountdownValue = Connection.LostConnectionTimeout / 1000;

                while (currCountdownValue > 0)
                {
                    // Cancellation is checked once per second, by a successful recovery read or by
                    // Disconnect; the text is cleared and the method ends without disconnecting.
                    if (token.IsCancellationRequested)
                    {
                        txt_reconnecting.Text = "";
                        return;
                    }
                    txt_reconnecting.Text = currCountdownValue + "s";
                    await Task.Delay(1000);
                    currCountdownValue--;
                    // Pumps messages so the countdown text repaints between ticks.
                    Application.DoEvents();
                }

                // retry still set means no read succeeded in time. Disconnect then resets the
                // form, and clearing retry ends RecoverConnection's loop.
                if (retry)
                {
                    txt_reconnecting.Text = "";
                    timerelapsed = true;
                    Disconnect();
                    retry = false;
                }
            }
            catch (Exception)
            {
            }


        }

        void SetInfo(ushort[] data)
        {
            var assembly = Assembly.Load("SensorCalibrator");
            var rm = new ResourceManager("SensorCalibrator.Languages.language", assembly);
            // Fills the labels from information, which ReadInfo has just replaced.
            Text_SN.Text = information.Device_sn;
            try
            {
                // A missing "DevicePrefix_<ID>" key makes GetString return null, which
                // string.Format turns into "". That triggers the fallback below: the generic
                // prefix followed by the ID number.
                Text_DeviceID.Text = string.Format("{0}", rm.GetString($"DevicePrefix_" + information?.Device_ID.ToString(), ci));
                if (Text_DeviceID.Text == "")
                    Text_DeviceID.Text = string.Format("{0}{1}", rm.GetString($"DevicePrefix", ci), information?.Device_ID.ToString());

            }
            catch (Exception)
            {

            }


            Text_Addr.Text = information.Modbus_Addr.ToString();
            // The month number is used as a resource key for the month name, followed by "-" and
            // the year.
            Text_ProdDate.Text = $"{rm.GetString(information.MM.ToString(), ci)}-{information.YY}";
            Text_HWRev.Text = information.HW_rev;
            Text_AppFWver.Text = information.App_FW_ver;
            Text_TurnOn.Text = information.Device_TurnOn_Times;
            Text_PreAlarms.Text = information.Device_PreAlarms_Times;
            Text_Alarms.Text = information.Device_Alarm_Times;
            Text_Faults.Text = information.Device_Faults_Times.ToString();
            Text_Corrections.Text = information.Device_Corrections_Times;
            Text_DaysLeft.Text = information.Device_DaysLeft_Times;

            // Gas name comes from the "TargetGas_<code>" resource.
            Text_Gas.Text = rm.GetString($"TargetGas_{information.Target_Gas}", ci);
            // Same range bands as ReadInfo. Setting currenttype on every poll keeps GetValue and
            // the unit label in step with the sensor.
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
                Text_Conc.Text = information.Gas_Concentration_PPB;
                Connection.currenttype = ConcentrationType.ppm;
            }

            // Records the shown type, so ReadInfo's recovery branch knows a chart already exists.
            oldtype = Connection.currenttype.ToString();
            Text_ConcUOM.Text = Connection.currenttype.ToString().Replace('_', '%');
        }

        void SetInfoDef()
        {
            // Restores the "---" placeholder that the designer puts in every field.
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
            // Connect becomes available once any port is chosen; nothing here disables it again.
            if (Combo_COM.Text != "")
            {
                Button_Connect.Enabled = true;
            }
        }

        private void Button_Eng_Click(object sender, EventArgs e)
        {
            // The current language's button is disabled with its grey image, and the other two are
            // enabled with their normal images; the Ita and Esp handlers follow the same pattern.
            Button_Eng.Enabled = false;
            Button_Eng.BackgroundImage = Resources.eng_disabled;
            Button_Ita.Enabled = true;
            Button_Ita.BackgroundImage = Resources.ita;
            Button_Esp.Enabled = true;
            Button_Esp.BackgroundImage = Resources.esp;

            // The culture goes to both this form and Connection, and setLanguage then relabels the
            // form.
            Connection.ci = ci = new CultureInfo("en_GB");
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



        private void Button_AddrOK_Click(object sender, EventArgs e)
        {
            bool show = true;
            // Non-numeric spinner text is cleared and nothing is sent.
            if(!int.TryParse(Num_Addr.Text, out int val))
            {
                Num_Addr.Text = string.Empty;
                return;
            }
            try
            {
                // Writes the new address to holding register 22 of the current slave; if this
                // write fails, the outer catch shows the message.
                Frame[] writeregistersfull = modbusSerialMaster.WriteMultipleRegistersFull((byte)Connection.Slave, 22, new[] { Convert.ToUInt16(val) });
                try
                {
                    // Confirms by reading input register 8 from the new address. Only if that read
                    // succeeds does Connection.Slave switch to it; otherwise the old address is
                    // kept without a message.
                    Frame[] ss = modbusSerialMaster.ReadInputRegistersFull((byte)val, 8, 1);
                    Text_Addr.Text = ss[1].DataArray[0].ToString();
                    if (monitor != null && !monitor.IsDisposed)
                    {
                        monitor.WriteMonitor(writeregistersfull);
                        monitor.WriteMonitor(ss);
                    }
                }
                catch (Exception)
                {
                    show = false;
                }
                if(show)
                    Connection.Slave = val;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The spinner text is cleared after every attempt, whether it succeeded or not.
            Num_Addr.Text = string.Empty;

        }

        ushort IntToUInt16(int i)
        {
            // Goes through a hex string: 26 becomes "0X1A", which the base-16 parse, accepting the
            // 0X prefix, turns back into 26. Negative values and values above 65535 throw
            // OverflowException.
            return Convert.ToUInt16(string.Format("0X{0:X}", i), 16);
        }

        void setLanguage(CultureInfo ci)
        {
            // Relabels the form in the given culture. It does not touch the fields holding sensor
            // data, except the production date and gas name, which also come from resources.
            var assembly = Assembly.Load("SensorCalibrator");
            var rm = new ResourceManager("SensorCalibrator.Languages.language", assembly);

            Group_Connection.Text = rm.GetString("Connection", ci);
            Group_Sensor.Text = rm.GetString("Sensor", ci);
            Group_Report.Text = rm.GetString("Report", ci);
            Group_Address.Text = rm.GetString("Address", ci);
            Group_Values.Text = rm.GetString("Values", ci);
            Group_Sensitivity.Text = rm.GetString("Sensitivity", ci);
            Group_Compensation.Text = rm.GetString("Compensation", ci);

            // The connect button's text follows the current state, so changing language while
            // connected keeps offering Disconnect.
            if (IsConnected)
                Button_Connect.Text = rm.GetString("Disconnect", ci);
            else
                Button_Connect.Text = rm.GetString("Connect", ci);

            Label_TurnOn.Text = rm.GetString("TurnOn", ci);
            Label_PreAlarms.Text = rm.GetString("PreAlarms", ci);
            Label_Alarms.Text = rm.GetString("Alarms", ci);
            Label_Faults.Text = rm.GetString("Faults", ci);
            Label_Corrections.Text = rm.GetString("Corrections", ci);
            Label_DaysLeft.Text = rm.GetString("DaysLeft", ci);
            // The production date is re-translated only once a reading exists.
            if (information != null)
                Text_ProdDate.Text = string.Format("{0}-{1}", rm.GetString($"{information?.MM}", ci), information?.YY);

            // The sensitivity label depends on the mode: cylinder concentration in auto mode,
            // multiplication factor otherwise.
            if (IsAutoModeEnabled)
            {
                Label_SensMode.Text = string.Format("{0} Conc.", rm.GetString("Cylinder", ci));
                Label_CylinderGas.Text = rm.GetString("CylinderGas", ci);
            }
            else
                Label_SensMode.Text = string.Format("{0}", rm.GetString("MultiplicationFact", ci));

            // Runs even before any reading, in which case the key is built from a null gas code.
            Text_Gas.Text = rm.GetString($"TargetGas_{information?.Target_Gas}", ci);

        }
        #region Report
        private void Button_Report_Click(object sender, EventArgs e)
        {
            using (VistaFolderBrowserDialog folderDialog = new VistaFolderBrowserDialog())
            {
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen folder is passed as the report's target directory.
                    WriteReport(folderDialog.SelectedPath);
                }

            }
        }

        void WriteReport(string file)
        {
            var assembly = Assembly.Load("SensorCalibrator");
            var rm = new ResourceManager("SensorCalibrator.Languages.language", assembly);

            // Before the first connection the view has no model, and the chart sheet stays empty.
            List<DataPoint> dataPoints = (plotView1.Model?.Series.FirstOrDefault() as OxyPlot.Series.LineSeries)?.Points.ToList() ?? new List<DataPoint>();
            // The file name is the current minute followed by the serial number. FileMode.Create
            // overwrites a report made in the same minute for the same serial, and with no reading
            // the serial part is empty.
            using (FileStream stream = new FileStream($"{file}\\{DateTime.Now.ToString("yyyy-MM-dd_HH-mm")}_gasdet_DF_GD1-SN{information?.Device_sn}.xlsx", FileMode.Create, FileAccess.Write))
            {
                IWorkbook workbook;

                #region CreateIW
                workbook = new XSSFWorkbook();
                // Sheet names come from the localized "Certificate" and "Chart" resources.
                ISheet sheet = workbook.CreateSheet(rm.GetString("Certificate", ci));
                ISheet sheet2 = workbook.CreateSheet(rm.GetString("Chart", ci));
                IFont titleFont = workbook.CreateFont();
                titleFont.FontHeightInPoints = 11;
                titleFont.FontName = "Calibri";
                titleFont.IsBold = true;
                titleFont.Boldweight = (short)FontBoldWeight.Bold;
                // Fills the chart sheet first: the table of points plus a PNG of the plot.
                AddTable(workbook, titleFont, sheet2, dataPoints, rm);
                var tmprow = sheet.CreateRow(0);
                var cell = tmprow.CreateCell(0);
                cell.SetCellValue(string.Format("TEST {0}/{1}", rm.GetString("Certificate", ci).ToUpper(), rm.GetString("Calibration", ci).ToUpper()));
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                cell = tmprow.CreateCell(4);
                cell.SetCellValue(rm.GetString("Date", ci));
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                cell = tmprow.CreateCell(5);
                cell.SetCellValue(DateTime.Today.Date.ToShortDateString());

                // The certificate sheet uses fixed rows: 0 title and date, 6 sensor, 8 certificate
                // number, 10 zero mix, 12 reference gas, 15/17/19 alarms, 21/23 ranges, 25 next
                // check, 28 result. Many cells hold only a label, with the value cell left empty.
                tmprow = sheet.CreateRow(6);
                cell = tmprow.CreateCell(0);

                cell.SetCellValue(rm.GetString("Sensor", ci));
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);

                // Same device-name lookup and fallback as SetInfo.
                string text = $"{rm.GetString($"DevicePrefix_" + information?.Device_ID.ToString(), ci)}";

                if (text == "")
                    text = string.Format("{0}{1}", rm.GetString($"DevicePrefix", ci), information?.Device_ID.ToString());


                tmprow.CreateCell(1).SetCellValue(text);
                cell = tmprow.CreateCell(2);
                cell.SetCellValue(string.Format("{0} gas", rm.GetString("For", ci).ToLower()));
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                tmprow.CreateCell(3).SetCellValue(Text_Gas.Text);
                cell = tmprow.CreateCell(4);
                cell.SetCellValue("S/N");
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                tmprow.CreateCell(5).SetCellValue(Text_SN.Text);
                tmprow = sheet.CreateRow(8);

                cell = tmprow.CreateCell(0);
                cell.SetCellValue(string.Format("{0} N.", rm.GetString("Certificate", ci)));
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                cell = tmprow.CreateCell(2);
                cell.SetCellValue(string.Format("{0} {2} {1}", rm.GetString("Date", ci), rm.GetString("Certificate", ci), rm.GetString("Of", ci).ToLower()));
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);

                tmprow = sheet.CreateRow(10);
                cell = tmprow.CreateCell(0);
                cell.SetCellValue(rm.GetString("ZeroMix", ci));
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                cell = tmprow.CreateCell(2);
                cell.SetCellValue(string.Format("{0} N.", rm.GetString("Cylinder", ci)));
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                cell = tmprow.CreateCell(4);
                cell.SetCellValue("Cert. N.");
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                tmprow = sheet.CreateRow(12);
                cell = tmprow.CreateCell(0);
                cell.SetCellValue(rm.GetString("RefGasMix", ci));
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);

                // Only in auto mode are the cylinder concentration with its unit, and the cylinder
                // gas text, written into row 12.
                if (IsAutoModeEnabled)
                {
                    tmprow.CreateCell(1).SetCellValue($"{Num_Sens.Text} {Combo_Uom.Text}");
                    tmprow.CreateCell(3).SetCellValue(Text_CylinderGas.Text);
                }
                cell = tmprow.CreateCell(2);
                cell.SetCellValue($"{rm.GetString("Cylinder", ci)} Gas");
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                cell = tmprow.CreateCell(4);
                cell.SetCellValue(string.Format("{0} N.", rm.GetString("Cylinder", ci)));
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                cell = tmprow.CreateCell(6);
                cell.SetCellValue("Cert. N.");
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                // Row 0 has cells 0, 4 and 5, so LastCellNum is 6, one past the last cell. The
                // loop below then autosizes columns 0 to 6, which covers the column-6 cell of row
                // 12.
                int lastcellnum = sheet.GetRow(0).LastCellNum;

                for (int i = 0; i < 3; i++)
                {
                    tmprow = sheet.CreateRow(15 + i * 2);
                    cell = tmprow.CreateCell(0);
                    cell.SetCellValue($"{rm.GetString("Alarm", ci)} {i + 1}");
                    cell.CellStyle = workbook.CreateCellStyle();
                    cell.CellStyle.SetFont(titleFont);
                    cell = tmprow.CreateCell(2);
                    cell.SetCellValue(rm.GetString("InterventionTime", ci));
                    cell.CellStyle = workbook.CreateCellStyle();
                    cell.CellStyle.SetFont(titleFont);
                }

                tmprow = sheet.CreateRow(21);
                cell = tmprow.CreateCell(0);
                cell.SetCellValue($"{rm.GetString("MeasRange", ci)} (zero)");
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                tmprow.CreateCell(1).SetCellValue(rm.GetString($"TargetRange_{information?.Target_Gas_Range}", ci));

                tmprow = sheet.CreateRow(23);
                cell = tmprow.CreateCell(0);
                cell.SetCellValue($"{rm.GetString("MeasRange", ci)} (F.S)");
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                tmprow.CreateCell(1).SetCellValue(rm.GetString($"TargetRange_{information?.Target_Gas_Range}", ci));

                tmprow = sheet.CreateRow(25);
                cell = tmprow.CreateCell(0);
                cell.SetCellValue(rm.GetString("NextCheck", ci));
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                cell = tmprow.CreateCell(2);
                cell.SetCellValue(rm.GetString("RefStand", ci));
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);

                tmprow = sheet.CreateRow(28);
                cell = tmprow.CreateCell(0);
                cell.SetCellValue(rm.GetString("VerResult", ci));
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);
                cell = tmprow.CreateCell(2);
                cell.SetCellValue(rm.GetString("Sign", ci));
                cell.CellStyle = workbook.CreateCellStyle();
                cell.CellStyle.SetFont(titleFont);

                for (int i = 0; i <= lastcellnum; i++)
                {
                    sheet.AutoSizeColumn(i);
                    // GC.Collect runs after each column's autosize.
                    GC.Collect();
                }

                #endregion

                // The workbook is written once, at the end, into the file stream, which the using
                // block then closes.
                workbook.Write(stream);
            }
        }

        void AddTable(IWorkbook workbook, IFont font, ISheet sheet, List<DataPoint> dataPoints, ResourceManager rm)
        {
            // Counts data rows, so point n goes to row 2 + n, under the header in row 1.
            int i = 0;
            IRow tmprow;
            ICell cell;
            tmprow = sheet.CreateRow(1);
            cell = tmprow.CreateCell(1);
            cell.SetCellValue($"{rm.GetString("Times", ci)}(s)");
            cell.CellStyle = workbook.CreateCellStyle();
            cell.CellStyle.SetFont(font);
            cell = tmprow.CreateCell(2);
            cell.SetCellValue(rm.GetString("Values", ci));
            cell.CellStyle = workbook.CreateCellStyle();
            cell.CellStyle.SetFont(font);

            foreach (DataPoint point in dataPoints)
            {
                IRow tmprow2 = sheet.CreateRow(2 + i);
                tmprow2.CreateCell(1).SetCellValue(point.X);
                tmprow2.CreateCell(2).SetCellValue(point.Y);
                i++;
            }


            MemoryStream ms = new MemoryStream();

            // The PNG is rendered from the view's model, or from plotModel when the view has none,
            // at 600×400.
            new PngExporter { Width = 600, Height = 400 }
                .Export(plotView1.Model ?? plotModel, ms);

            int pictureIdx = workbook.AddPicture(ms.ToArray(), PictureType.PNG);
            var helper = workbook.GetCreationHelper();

            //create the drawing patriarch.  This is the top level container for all shapes. 
            var drawing = sheet.CreateDrawingPatriarch();

            // Zero-based column 5 and row 5 place the picture's top-left corner at cell F6, beside
            // the table. Resize then restores the image's own size.
            var anchor = helper.CreateClientAnchor();
            //set top-left corner of the picture,
            //subsequent call of Picture#resize() will operate relative to it
            anchor.Col1 = 5;
            anchor.Row1 = 5;

            drawing.CreatePicture(anchor, pictureIdx).Resize();
        }

        #endregion

        #region Sens/Comp Buttons

        private async void Button_CompOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading picture and the disabled button mark the write in progress and
                // prevent a second click.
                Image_Comp.Image = Resources.loading;
                Button_CompOK.Enabled = false;
                // Writes the value 1 to holding register 6 of the current slave.
                Frame[] zeropoint = modbusSerialMaster.WriteMultipleRegistersFull((byte)Connection.Slave, 6, new ushort[] { 1 });
                if (monitor != null && !monitor.IsDisposed)
                {
                    monitor.WriteMonitor(zeropoint);
                }


                // The reply frame's Error flag chooses between the error and OK pictures.
                if (zeropoint[1].Error)
                    Image_Comp.Image = Resources.error;
                else
                    Image_Comp.Image = Resources.OK;
                // The result is shown for 2 s, then the picture is cleared and the button
                // re-enabled.
                await Task.Delay(2000);
                Image_Comp.Image = null;
                Button_CompOK.Enabled = true;
            }
            catch (Exception)
            {
                // A write that fails shows the error picture for the same 2 s.
                Image_Comp.Image = Resources.error;
                await Task.Delay(2000);
                Image_Comp.Image = null;
                Button_CompOK.Enabled = true;
            }
        }
        #endregion

        #region About/Login

        private void Button_Info_Click(object sender, EventArgs e)
        {
            // Opens the about box without blocking the main window.
            new AboutBox().Show();
        }

        private void Button_Login_Click(object sender, EventArgs e)
        {
            // Logout hides the privileged groups and buttons. Resetting the title keeps the
            // "logged" suffix from stacking over repeated logins.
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
                this.Text = "Home";
            }
            else
            {
                // The dialog receives currentuser, and its level is read after OK to decide what
                // to reveal.
                login = new Login(currentuser);
                if (login.ShowDialog() == DialogResult.OK)
                {
                    IsLogged = true;
                    Button_Login.Text = "Logout";
                    // Level 1 and above reveals the address, sensitivity, compensation and report
                    // groups and the settings button; above level 1 also reveals Debug.
                    if ((int)currentuser.lvl > 0)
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
                    if ((int)currentuser.lvl > 1)
                    {
                        Button_Settings.Visible = true;
                        Button_Debug.Visible = true;
                    }
                    // Appends the user level to the window title.
                    this.Text += string.Format(" - ({0} logged)", currentuser.lvl.ToString());
                }
            }
        }
        #endregion

        private void Button_File_Click(object sender, EventArgs e)
        {
            using (VistaFolderBrowserDialog folderDialog = new VistaFolderBrowserDialog())
            {
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    // Stores the chosen folder and enables the report button.
                    Text_File.Text = folderDialog.SelectedPath;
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
        #region Debug
        private void Button_Debug_Click(object sender, EventArgs e)
        {
            // Each click opens a new debug window and keeps only the latest in monitor.
            monitor = new Debug();
            monitor.FormClosed += MonitorClosed;
            monitor.Show();

        }

        private void MonitorClosed(object sender, FormClosedEventArgs e)
        {
            ((Debug)sender).Dispose();
        }
        #endregion

        /// <summary>
        /// Created by ReadInfo when a poll fails and observed by Countdown. A successful recovery
        /// read and Disconnect cancel it.
        /// </summary>
        private CancellationTokenSource Token;

        private void Group_Compensation_Enter(object sender, EventArgs e)
        {

        }

        private void Button_SensOK_Click(object sender, EventArgs e)
        {
            var assembly = Assembly.Load("SensorCalibrator");
            var rm = new ResourceManager("SensorCalibrator.Languages.language", assembly);
            try
            {
                // Auto mode derives a multiplication factor from a known cylinder concentration;
                // manual mode writes the factor typed by the user.
                if (IsAutoModeEnabled)
                {
                    // A cylinder gas name is required before anything is written; the warning uses
                    // localized text.
                    if (Text_CylinderGas.Text == "")
                    {
                        MessageBox.Show(rm.GetString("CylinderGasError", ci), rm.GetString("Error", ci), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    float val1 = 0;
                    // Converts the cylinder concentration to the ppb scale: 2.5 %V gives
                    // 25,000,000, 50 ppm gives 50,000 and 50 ppb stays 50. Any other unit text
                    // leaves val1 at 0.
                    switch (Combo_Uom.Text)
                    {
                        case "%V":
                            val1 = (float)(Convert.ToDecimal(Num_Sens.Text) * 10000000);
                            break;
                        case "ppm":
                            val1 = (float)(Convert.ToDecimal(Num_Sens.Text) * 1000);
                            break;
                        case "ppb":
                            val1 = (float)Convert.ToDecimal(Num_Sens.Text);
                            break;
                    }
                    float val2 = 0;
                    // The log file is created with a "Log" header line the first time, then
                    // appended to with a timestamp on each step.
                    if (!File.Exists(pathsetting + "\\logcalibration.txt"))
                    {
                        File.WriteAllText(pathsetting + "\\logcalibration.txt", $"Log" + Environment.NewLine);
                    }
                    File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | Auto Calibration" + Environment.NewLine);
                    File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | converted value to " + val1.ToString() + Environment.NewLine);
                    // Reads the factor currently in holding register 5, in thousandths.
                    Frame[] frames = modbusSerialMaster.ReadHoldingRegistersFull((byte)Connection.Slave, 5, 1);
                    // Factor from the reading. For example, with cylinder 50,000, a reading of
                    // "40" and raw factor 1000: 40 × 1000 / (1000 / 1000) = 40,000, and 50,000 /
                    // 40,000 = 1.25. A zero reading or zero factor throws DivideByZeroException,
                    // which the catch shows in a message box.
                    val2 = val1 / (float)(Convert.ToDecimal(information.Gas_Concentration_PPB) * 1000 / (Convert.ToDecimal(frames[1].DataArray[0].ToString("#.00")) / 1000));
                    File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + $" | difference is {val1} / ({ Convert.ToDecimal(information.Gas_Concentration_PPB)}/{ Convert.ToDecimal(frames[1].DataArray[0].ToString("#.00")) / 1000}) = {val2}" + Environment.NewLine);

                    // First clamp to [1/AttAmplValue, AttAmplValue]; with the default 4 that is
                    // [0.25, 4].
                    if (Convert.ToDecimal(val2) < Convert.ToDecimal(1) / Connection.AttAmplValue)
                    {
                        val2 = (float)(Convert.ToDecimal(1) / Connection.AttAmplValue);
                        File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | < difference out of range, now is " + val2.ToString() + Environment.NewLine);
                    }
                    else if (Convert.ToDecimal(val2) > Connection.AttAmplValue)
                    {
                        val2 = (float)Connection.AttAmplValue;
                        File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | > difference out of range, now is " + val2.ToString() + Environment.NewLine);
                    }
                    // A second, fixed clamp to [0.5, 2] follows, so with AttAmplValue at 2 or more
                    // the written factor always lies between 0.5 and 2.
                    if (Convert.ToDecimal(val2) > 2)
                    {
                        val2 = 2;
                        File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | multiplication factor truncated to 2" + Environment.NewLine);
                    }

                    if (Convert.ToDecimal(val2) < (decimal)0.5)
                    {
                        val2 = (float)0.5;
                        File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | multiplication factor truncated to 0.5" + Environment.NewLine);
                    }

                    // The factor is written in thousandths: 1.25 becomes 1250. Convert.ToInt32
                    // rounds any fourth decimal.
                    Frame[] writeregisterfull = modbusSerialMaster.WriteMultipleRegistersFull((byte)Connection.Slave, 5, new ushort[] { Convert.ToUInt16(Convert.ToInt32((Convert.ToDecimal(val2) * 1000))) });
                    File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | multiplication factor = " + Convert.ToUInt16(Convert.ToInt32((Convert.ToDecimal(val2) * 1000))).ToString() + Environment.NewLine);
                    if (monitor != null && !monitor.IsDisposed)
                    {
                        monitor.WriteMonitor(writeregisterfull);
                    }

                    // Reads the register back, so the displayed factor is what the sensor stored,
                    // not what was sent.
                    Frame[] sm = modbusSerialMaster.ReadHoldingRegistersFull((byte)Connection.Slave, 5, 1);
                    if (monitor != null && !monitor.IsDisposed)
                    {
                        monitor.WriteMonitor(sm);
                    }

                    Text_Sens.Text = (Convert.ToDecimal(sm[1].DataArray[0].ToString("#.000")) / 1000).ToString();
                }
                else
                {
                    if (!File.Exists(pathsetting + "\\logcalibration.txt"))
                    {
                        File.WriteAllText(pathsetting + "\\logcalibration.txt", $"Log" + Environment.NewLine);
                    }
                    File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | Manual Calibration" + Environment.NewLine);

                    // Manual mode takes the spinner value as the factor and applies only the [0.5,
                    // 2] clamp. For example, 1.234 is written as 1234.
                    float val1 = (float)Convert.ToDecimal(Num_Sens.Text);
                    if (Convert.ToDecimal(val1) > 2)
                    {
                        val1 = 2;
                        File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | multiplication factor truncated to 2 value was" + Num_Sens.Text + Environment.NewLine);
                    }

                    if (Convert.ToDecimal(val1) < (decimal)0.5)
                    {
                        val1 = (float)0.5;
                        File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | multiplication factor truncated to 0.5 value was" + Num_Sens.Text + Environment.NewLine);
                    }
                    Frame[] writeregisterfull = modbusSerialMaster.WriteMultipleRegistersFull((byte)Connection.Slave, 5, new ushort[] { Convert.ToUInt16(Convert.ToInt32((Convert.ToDecimal(val1) * 1000))) });
                    File.AppendAllText(pathsetting + "\\logcalibration.txt", DateTime.Now.ToString("dd/MM/yy hh:mm:ss") + " | multiplication factor = " + Convert.ToUInt16(Convert.ToInt32((Convert.ToDecimal(val1) * 1000))).ToString() + Environment.NewLine);
                    if (monitor != null && !monitor.IsDisposed)
                    {
                        monitor.WriteMonitor(writeregisterfull);
                    }

                    // Reads the register back and shows the stored factor, as in auto mode.
                    Frame[] sm = modbusSerialMaster.ReadHoldingRegistersFull((byte)Connection.Slave, 5, 1);
                    Text_Sens.Text = (Convert.ToDecimal(sm[1].DataArray[0].ToString("#.000")) / 1000).ToString();
                    if (monitor != null && !monitor.IsDisposed)
                    {
                        monitor.WriteMonitor(sm);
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
            // The toggle's state picks the mode; both mode methods reconfigure the spinner and
            // reread the factor.
            if (rjToggleButton1.Checked == true)
            {
                EnableAutoMode();
            }
            else
            {
                DisableAutoMode();
            }
        }
        void DisableAutoMode()
        {
            try
            {
                // The flag and controls change before the register read, so they take effect even
                // when no sensor answers.
                IsAutoModeEnabled = false;
                var assembly = Assembly.Load("SensorCalibrator");
                var rm = new ResourceManager("SensorCalibrator.Languages.language", assembly);
                Label_SensMode.Text = string.Format("{0}", rm.GetString("MultiplicationFact", ci));
                Num_Sens.DecimalPlaces = 3;
                // The spinner's range follows AttAmplValue: with 4 it runs from 0.25 to 4.
                Num_Sens.Minimum = (decimal.One / Connection.AttAmplValue);
                Num_Sens.Maximum = (decimal.One * Connection.AttAmplValue);
                // decimal(1, 0, 0, false, 1) is 0.1, the step of the spinner arrows.
                Num_Sens.Increment = new decimal(1, 0, 0, false, 1);
                Label_CylinderGas.Visible = false;
                Text_CylinderGas.Visible = false;
                Combo_Uom.Visible = false;
                // Reads the current factor. With no master or no answer, the exception is
                // swallowed and the spinner keeps its range but not a new value.
                Frame[] sm = modbusSerialMaster.ReadHoldingRegistersFull((byte)Connection.Slave, 5, 1);
                if (monitor != null && !monitor.IsDisposed)
                {
                    monitor.WriteMonitor(sm);
                }

                Text_Sens.Text = (Convert.ToDecimal(sm[1].DataArray[0].ToString("#.000")) / 1000).ToString();
                // A stored factor outside the spinner's range makes the Value setter throw, which
                // the catch swallows after Text_Sens is already set.
                Num_Sens.Value = Convert.ToDecimal(sm[1].DataArray[0].ToString("#.000")) / 1000;
            }
            catch (Exception)
            {

            }
        }

        void EnableAutoMode()
        {
            try
            {
                // Auto mode again changes the controls before the read, so a failed read leaves
                // the mode switched anyway.
                IsAutoModeEnabled = true;

                var assembly = Assembly.Load("SensorCalibrator");
                var rm = new ResourceManager("SensorCalibrator.Languages.language", assembly);
                Label_SensMode.Text = string.Format("{0} Conc.", rm.GetString("Cylinder", ci));
                Num_Sens.DecimalPlaces = 3;
                Num_Sens.Increment = new decimal(1, 0, 0, false, 1);
                Num_Sens.Minimum = decimal.Zero;
                // Cylinder concentration may range from 0 to 10,000,000, with three decimals and a
                // step of 0.1.
                Num_Sens.Maximum = new decimal(10000000);
                Label_CylinderGas.Visible = true;
                Text_CylinderGas.Visible = true;
                Combo_Uom.Visible = true;
                Label_CylinderGas.Text = rm.GetString("CylinderGas", ci);

                // Only the display of the current factor is refreshed; the spinner keeps the
                // concentration the user types.
                Frame[] sm = modbusSerialMaster.ReadHoldingRegistersFull((byte)Connection.Slave, 5, 1);
                if (monitor != null && !monitor.IsDisposed)
                {
                    monitor.WriteMonitor(sm);
                }

                Text_Sens.Text = (Convert.ToDecimal(sm[1].DataArray[0].ToString("#.000")) / 1000).ToString();
            }
            catch (Exception)
            {

            }
        }
        #region test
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

        #endregion
    }

}
