/*
 * A settings dialog that shows the serial connection, logo, calibration limit and alarm threshold
 * values held by a Connection. The user edits them here, and on OK they are written back to the
 * Connection and to a JSON settings file in the user's application data folder. The constructor
 * fills the controls and converts the three stored alarm thresholds and the max threshold into the
 * unit shown beside them. It then clears loading so the TextChanged handlers start coloring edits:
 * black for unchanged, bold blue for a valid change, bold red with an error icon for an invalid
 * one. Button_OK_Click reads those colors through InvalidSettings and THareChanged, checks alarm
 * order with VerifyTH and converts the alarms back to stored units. A loop started by the
 * constructor shows a message and closes the dialog once the disconnected flag is set, unless the
 * form has already closed.
 */
using Modbus.Device;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SensorCalibrator
{
    public partial class Settings : Form
    {
        public SerialPort Serial_Connection;
        private Connection Connection;
        private ModbusSerialMaster modbusSerialMaster;
        public System.Reflection.Assembly assembly;
        public System.Resources.ResourceManager rm;
        /// <summary>
        /// Alarm values written back, in stored units, when OK confirms changed alarms; when it is
        /// null the alarm boxes and the reset button are disabled.
        /// </summary>
        public ThreshHold Threshold;
        public bool retry;
        /// <summary>
        /// Never set true in this class; CheckDisconnect polls it once a second and closes the
        /// dialog when it turns true.
        /// </summary>
        public bool disconnected;
        /// <summary>
        /// Set when the form closes, so that CheckDisconnect stops polling.
        /// </summary>
        bool closed;
        /// <summary>
        /// Alarm values at open, in the displayed unit and rounded to two decimals; the reset
        /// button restores them, and the TextChanged handlers compare against their text to decide
        /// whether a box is unchanged.
        /// </summary>
        double Origin_Alarm1;
        double Origin_Alarm2;
        double Origin_Alarm3;
        /// <summary>
        /// Upper limit, in the displayed unit, that the alarm boxes are checked against; recomputed
        /// whenever the max threshold box holds a valid value, and left at 0 by the constructor
        /// when there is no threshold or the unit text matches no case.
        /// </summary>
        double Max;
        /// <summary>
        /// Divisor for the %LFL conversion: the stored value divided by 1000 and then by lfl gives
        /// the displayed percentage.
        /// </summary>
        double lfl;
        /// <summary>
        /// Largest value the max threshold box accepts; the designer default text 3.4E+38 equals
        /// it.
        /// </summary>
        public const double MAX_THRESHOLD_RANGE = 3.4e38;
        /// <summary>
        /// Gathers the values saved to settings.json on OK; Slave and PathLogo are filled by change
        /// handlers, the rest by Button_OK_Click.
        /// </summary>
        public SettingsFile settingsFile = new SettingsFile();
        /// <summary>
        /// True while the constructor fills the controls, so the TextChanged handlers leave colors
        /// and icons alone; cleared at the end of the constructor.
        /// </summary>
        public bool loading = true;

        public Settings(Connection connection, bool isAdmin, ThreshHold threshold, double _lfl,bool _retry)
        {
            InitializeComponent();
            this.Connection = connection;
            this.Threshold = threshold;
            this.lfl = _lfl;
            this.retry = _retry;

            Text_Timeout.Text = this.Connection.ResponseTimeout.ToString();
            Num_Slave.Text = this.Connection.Slave.ToString();
            Text_Image.Text = this.Connection.Image;
            // Stored in milliseconds, shown in seconds: 5000 shows as 5.
            LostConnTimValue.Text = (this.Connection.LostConnectionTimeout / 1000).ToString();
            AttAmplValue.Value = (decimal)this.Connection.AttAmplValue;
            MaxSlaveValue.Value = (decimal)this.Connection.MaxSlave;
            // The slave ID picker cannot go above the maximum slave ID configured at open.
            Num_Slave.Maximum = MaxSlaveValue.Value;
            disconnected = false;

            // The slave ID and the alarm boxes stay editable for every user; only admins may
            // change the timeouts, logo, limit, maximum slave ID and max threshold.
            if (!isAdmin)
            {
                Text_Timeout.Enabled = false;
                Button_Image.Enabled = false;
                LostConnTimValue.Enabled = false;
                AttAmplValue.Enabled = false;
                MaxSlaveValue.Enabled = false;
                NumMaxThresh.Enabled = false;
               
            }

            assembly = System.Reflection.Assembly.Load("SensorCalibrator");
            rm = new System.Resources.ResourceManager("SensorCalibrator.Languages.language", assembly); // Pega os recursos de linguagem

            // Connection.ci selects the culture for every resource lookup in this form.
            LimitGroup.Text = rm.GetString("CalLimit", this.Connection.ci);
            Group_TH.Text = rm.GetString("Threshhold", this.Connection.ci);
            Label_Timeout_LostConn.Text = rm.GetString("TimoutLost", this.Connection.ci);
            Label_Alarm1.Text = string.Format("{0} 1", rm.GetString("Alarm", this.Connection.ci));
            Label_Alarm2.Text = string.Format("{0} 2", rm.GetString("Alarm", this.Connection.ci));
            Label_Alarm3.Text = string.Format("{0} 3", rm.GetString("Alarm", this.Connection.ci));
            // Set while loading is true, so the max box starts black.
            NumMaxThresh.Text = connection.MaxThreshold.ToString();

            if (threshold != null)
            {
                // Every unit label shows the current type with any underscore turned into %, and
                // this text picks the conversion here, in NumMaxThresh_TextChanged and in
                // Button_OK_Click.
                Label_UOM_Alarm3.Text = Label_UOM_Alarm2.Text = Label_UOM_Alarm1.Text = connection.currenttype.ToString().Replace('_', '%');

                switch (Label_UOM_Alarm1.Text)
                {
                    case ("%V"):
                        {
                            // 10,000,000 stored units per displayed unit: a stored 50,000,000
                            // shows as 5 %V.
                            this.Origin_Alarm1 = Math.Round(threshold.Alarm_1 / (100 * 100000d), 2);
                            this.Origin_Alarm2 = Math.Round(threshold.Alarm_2 / (100 * 100000d), 2);
                            this.Origin_Alarm3 = Math.Round(threshold.Alarm_3 / (100 * 100000d), 2);
                            this.Max = connection.MaxThreshold / (100 * 100000d);

                            break;
                        }

                    case ("ppm"):
                        {
                            // A stored 25,000 shows as 25 ppm.
                            this.Origin_Alarm1 = Math.Round(threshold.Alarm_1 / 1000, 2);
                            this.Origin_Alarm2 = Math.Round(threshold.Alarm_2 / 1000, 2);
                            this.Origin_Alarm3 = Math.Round(threshold.Alarm_3 / 1000, 2);
                            this.Max = connection.MaxThreshold / 1000;

                            break;
                        }

                    case ("ppb"):
                        {
                            // Stored and shown in the same unit, only rounded to two decimals.
                            this.Origin_Alarm1 = Math.Round(threshold.Alarm_1, 2);
                            this.Origin_Alarm2 = Math.Round(threshold.Alarm_2, 2);
                            this.Origin_Alarm3 = Math.Round(threshold.Alarm_3, 2);
                            this.Max = connection.MaxThreshold;

                            break;
                        }
                    case ("%LFL"):
                        {
                            // With lfl 50, a stored 25,000 gives 25,000 / 1000 / 50 = 0.5 %LFL.
                            this.Origin_Alarm1 = Math.Round(threshold.Alarm_1 / 1000 / lfl, 2);
                            this.Origin_Alarm2 = Math.Round(threshold.Alarm_2 / 1000 / lfl, 2);
                            this.Origin_Alarm3 = Math.Round(threshold.Alarm_3 / 1000 / lfl, 2);
                            this.Max = Math.Round(connection.MaxThreshold / 1000 / lfl, 2);


                            break;
                        }
                }

                // Written while loading is true, so the boxes start black and regular.
                Num_Alarm1.Text = Origin_Alarm1.ToString();
                Num_Alarm2.Text = Origin_Alarm2.ToString();
                Num_Alarm3.Text = Origin_Alarm3.ToString();

                Num_Alarm1.Enabled = true;
                Num_Alarm2.Enabled = true;
                Num_Alarm3.Enabled = true;
                btn_reset.Enabled = true;

            }
            else
            {
                // Disabled alarm boxes also make THareChanged report no change, so OK never writes
                // the threshold.
                Num_Alarm1.Enabled = false;
                Num_Alarm2.Enabled = false;
                Num_Alarm3.Enabled = false;
                btn_reset.Enabled = false;
                Label_UOM_Alarm3.Text = Label_UOM_Alarm2.Text = Label_UOM_Alarm1.Text = "---";
            }

            AttAmpl.Text = rm.GetString("Attenuation", this.Connection.ci) + "/" + rm.GetString("Amplification", this.Connection.ci);

            // From here on, text edits are colored and validated.
            loading = false;
            // Started without awaiting, so the constructor returns while the loop keeps running.
            CheckDisconnect();
        }
        /// <summary>
        /// Checks once a second; returns silently if the form closed first, otherwise shows the
        /// localized disconnect error and closes the dialog.
        /// </summary>
        private async Task CheckDisconnect()
        {
            while (!disconnected && !closed)
                await Task.Delay(1000);
            if (closed)
                return;

            MessageBox.Show(rm.GetString("Disconnected", this.Connection.ci), rm.GetString("Error", this.Connection.ci), MessageBoxButtons.OK, MessageBoxIcon.Error);
            this.Close();
        }

        /// <summary>
        /// Order of steps: the pickers and a parsable max threshold are copied first, then both
        /// timeouts must parse, then no box may be red, then changed alarms need confirmation and
        /// increasing order; only after all pass are the slave set, the file written and the dialog
        /// closed with OK.
        /// </summary>
        private void Button_OK_Click(object sender, EventArgs e)
        {
            this.Connection.MaxSlave = Convert.ToInt32(MaxSlaveValue.Value);
            settingsFile.MaxSlaveId = this.Connection.MaxSlave;
            this.Connection.AttAmplValue = Convert.ToInt32(AttAmplValue.Value);
            settingsFile.AttAmplValue = this.Connection.AttAmplValue;
            // Text that is not a number is marked red and stopped by InvalidSettings below.
            if (double.TryParse(NumMaxThresh.Text, out double maxThreshold))
                this.Connection.MaxThreshold = maxThreshold;
            settingsFile.MaxThreshold = this.Connection.MaxThreshold;

            // The response timeout is kept in milliseconds as typed; empty or pasted non-digit
            // text fails here.
            int Time;
            if (Int32.TryParse(Text_Timeout.Text, out Time))
            {
                settingsFile.TimeOut = Time;
                this.Connection.ResponseTimeout = Time;
            }
            else
            {
                MessageBox.Show(rm.GetString("TimeoutError", this.Connection.ci), rm.GetString("Error", this.Connection.ci), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int LostTime;

            // Entered in seconds and kept in milliseconds: 5 becomes 5000.
            if (Int32.TryParse(LostConnTimValue.Text, out LostTime))
            {
                settingsFile.LostConnectionTimeout = LostTime * 1000;
                this.Connection.LostConnectionTimeout = LostTime * 1000;
            }
            else
            {
                MessageBox.Show(rm.GetString("TimeoutError", this.Connection.ci), rm.GetString("Error", this.Connection.ci), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Red comes from the TextChanged handlers: text that does not parse, or a value past
            // its limit.
            if (InvalidSettings())
            {
                MessageBox.Show(rm.GetString("ChangesError", this.Connection.ci), rm.GetString("Error", this.Connection.ci), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (THareChanged())
            {
                // Cancel on the warning returns with nothing below applied.
                if (MessageBox.Show(rm.GetString("ChangesWarning", this.Connection.ci), rm.GetString("Warning", this.Connection.ci), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    if(VerifyTH())
                    {
                        // Reverses the constructor's conversion: 5 %V becomes 50,000,000, 25 ppm
                        // becomes 25,000, and with lfl 50, 0.5 %LFL becomes 25,000.
                        switch (Label_UOM_Alarm1.Text)
                        {
                            case ("%V"):
                                {
                                    Threshold.Alarm_1 = Convert.ToDouble(Num_Alarm1.Text) * (100 * 100000);
                                    Threshold.Alarm_2 = Convert.ToDouble(Num_Alarm2.Text) * (100 * 100000);
                                    Threshold.Alarm_3 = Convert.ToDouble(Num_Alarm3.Text) * (100 * 100000);
                                    break;
                                }

                            case ("ppm"):
                                {
                                    Threshold.Alarm_1 = Convert.ToDouble(Num_Alarm1.Text) * 1000;
                                    Threshold.Alarm_2 = Convert.ToDouble(Num_Alarm2.Text) * 1000;
                                    Threshold.Alarm_3 = Convert.ToDouble(Num_Alarm3.Text) * 1000;
                                    break;
                                }

                            case ("ppb"):
                                {
                                    Threshold.Alarm_1 = Convert.ToDouble(Num_Alarm1.Text);
                                    Threshold.Alarm_2 = Convert.ToDouble(Num_Alarm2.Text);
                                    Threshold.Alarm_3 = Convert.ToDouble(Num_Alarm3.Text);
                                    break;
                                }
                            case ("%LFL"):
                                {
                                    Threshold.Alarm_1 = Convert.ToDouble(Num_Alarm1.Text) * 1000 * lfl;
                                    Threshold.Alarm_2 = Convert.ToDouble(Num_Alarm2.Text) * 1000 * lfl;
                                    Threshold.Alarm_3 = Convert.ToDouble(Num_Alarm3.Text) * 1000 * lfl;
                                    break;
                                }
                        }

                    }
                    else
                        return;



                }
                else
                {
                    return;
                }
            }

            // InvalidSettings already rejected text that failed to parse, so this sees either the
            // connection's own value or a valid edit.
            this.Connection.MaxThreshold = Convert.ToDouble(NumMaxThresh.Text);
            // Only now does the connection take the chosen slave ID; Num_Slave_ValueChanged
            // updated only the file copy.
            this.Connection.Slave = Convert.ToInt32(Num_Slave.Value);

            
            // Records the running assembly version with the saved settings.
            settingsFile.Version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            var json = System.Text.Json.JsonSerializer.Serialize(settingsFile);
            // WriteAllText replaces any existing file but does not create the SensorCalibrator
            // folder under the application data folder.
            File.WriteAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SensorCalibrator\\settings.json"), json);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Strictly increasing alarms pass at once. Otherwise a lower alarm that is not below the
        /// next one is rejected, equal neighbours included. The X and Y in the message are replaced
        /// by the alarm numbers.
        /// </summary>
        bool VerifyTH()
        {
            if (Convert.ToDouble(Num_Alarm1.Text) < Convert.ToDouble(Num_Alarm2.Text) && Convert.ToDouble(Num_Alarm2.Text) < Convert.ToDouble(Num_Alarm3.Text))
            {
                return true;
            }
            else
            {
                // Example: 10, 10, 20 fails the first test, and 10 >= 10 reports alarms 1 and 2;
                // 10, 30, 20 reports alarms 2 and 3.
                if (Convert.ToDouble(Num_Alarm1.Text) >= Convert.ToDouble(Num_Alarm2.Text))
                {
                    MessageBox.Show(rm.GetString("THMinor", this.Connection.ci).Replace("X", "1").Replace("Y", "2"), rm.GetString("Error", this.Connection.ci), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
                else if (Convert.ToDouble(Num_Alarm2.Text) >= Convert.ToDouble(Num_Alarm3.Text))
                {
                    MessageBox.Show(rm.GetString("THMinor", this.Connection.ci).Replace("X", "2").Replace("Y", "3"), rm.GetString("Error", this.Connection.ci), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
                else
                { return true; }
            }
        }

        /// <summary>
        /// True when any alarm box or the max threshold box was last marked red by its TextChanged
        /// handler.
        /// </summary>
        bool InvalidSettings()
        {
            if (Num_Alarm1.ForeColor == Color.Red)
            {
                return true;
            }else if(Num_Alarm2.ForeColor == Color.Red)
            {
                return true;
            }else if (Num_Alarm3.ForeColor == Color.Red)
            {
                return true;
            }else if(NumMaxThresh.ForeColor == Color.Red)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false when the alarm boxes are disabled, otherwise true when any of them is not
        /// black; red boxes are already stopped by InvalidSettings, so true here means a blue,
        /// valid edit.
        /// </summary>
        bool THareChanged()
        {
            if (!Num_Alarm1.Enabled)
            {
                return false;
            }

            if (Num_Alarm1.ForeColor != Color.Black)
            {
                return true;
            }else if (Num_Alarm2.ForeColor != Color.Black)
            {
                return true;
            }else if (Num_Alarm3.ForeColor != Color.Black)
            {
                return true;
            }
            return false;
        }

        private void Button_Image_Click(object sender, EventArgs e)
        {
            // Cancel leaves both the connection image and the text box as they were; a chosen path
            // reaches settingsFile through Text_Image_TextChanged.
            using (var fileDialog = new OpenFileDialog())
            {
                fileDialog.Title = "Open Image";

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.Connection.Image = fileDialog.FileName;
                    Text_Image.Text = fileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// Also runs when the constructor fills the box with a non-empty path, so the saved logo
        /// path holds the current image even if the user never picks one.
        /// </summary>
        private void Text_Image_TextChanged(object sender, EventArgs e)
        {
            settingsFile.PathLogo = Text_Image.Text;

        }

        /// <summary>
        /// Only the file copy changes here; Connection.Slave is set on OK.
        /// </summary>
        private void Num_Slave_ValueChanged(object sender, EventArgs e)
        {

            settingsFile.Slave = Convert.ToInt32(Num_Slave.Value);

        }

        /// <summary>
        /// Also runs when CheckDisconnect calls Close, after its loop has already ended.
        /// </summary>
        private void Settings_FormClosing(object sender, FormClosingEventArgs e)
        {
            closed = true;
        }

        /// <summary>
        /// Reset button: writing the original texts back makes each TextChanged handler repaint its
        /// box black and regular and hide its error icon.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Num_Alarm1.Text = Origin_Alarm1.ToString();
            Num_Alarm2.Text = Origin_Alarm2.ToString();
            Num_Alarm3.Text = Origin_Alarm3.ToString();
        }



        /// <summary>
        /// Digits and control keys only; control keys let backspace and Ctrl+V through, so pasted
        /// text can still be non-numeric, which the timeout parses in Button_OK_Click catch.
        /// </summary>
        private void KeyPressOnlyNumber(object sender, KeyPressEventArgs e)
        {   
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }


        /// <summary>
        /// Unchanged text is black and regular; a changed value below Max is bold blue, while a
        /// value at or above Max, or text that does not parse, is bold red with the error icon.
        /// Comparison is by text: with an original of 25, typing 25.0 counts as a change.
        /// </summary>
        private void Num_Alarm1_TextChanged(object sender, EventArgs e)
        {
            Image_Error1.Visible = false;
            if (!loading)
            {
                if (Num_Alarm1.Text == this.Origin_Alarm1.ToString())
                {
                    Num_Alarm1.ForeColor = Color.Black;
                    Num_Alarm1.Font = new Font(Num_Alarm1.Font, FontStyle.Regular);

                }
                else
                {
                    if (Double.TryParse(Num_Alarm1.Text, out double val))
                    {
                        if (val < Max)
                        {
                            Num_Alarm1.ForeColor = Color.Blue;
                        }
                        else
                        {
                            Num_Alarm1.ForeColor = Color.Red;
                            Image_Error1.Visible = true;
                        }
                        Num_Alarm1.Font = new Font(Num_Alarm1.Font, FontStyle.Bold);
                    }
                    else
                    {
                        Num_Alarm1.ForeColor = Color.Red;
                        Image_Error1.Visible = true;
                        Num_Alarm1.Font = new Font(Num_Alarm1.Font, FontStyle.Bold);
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as alarm 1, with its own original value and error icon.
        /// </summary>
        private void Num_Alarm2_TextChanged(object sender, EventArgs e)
        {
            Image_Error2.Visible = false;

            if (!loading)
            {
                if (Num_Alarm2.Text == this.Origin_Alarm2.ToString())
                {
                    Num_Alarm2.ForeColor = Color.Black;
                    Num_Alarm2.Font = new Font(Num_Alarm2.Font, FontStyle.Regular);

                }
                else
                {
                    if (Double.TryParse(Num_Alarm2.Text, out double val))
                    {
                        if (val < Max)
                        {
                            Num_Alarm2.ForeColor = Color.Blue;
                        }
                        else
                        {
                            Num_Alarm2.ForeColor = Color.Red;
                            Image_Error2.Visible = true;
                        }
                        Num_Alarm2.Font = new Font(Num_Alarm2.Font, FontStyle.Bold);
                    }
                    else
                    {
                        Num_Alarm2.ForeColor = Color.Red;
                        Image_Error2.Visible = true;
                        Num_Alarm2.Font = new Font(Num_Alarm2.Font, FontStyle.Bold);
                    }
                }
            }
        }

        private void Num_Alarm3_TextChanged(object sender, EventArgs e)
        {
            Image_Error3.Visible = false;

            if (!loading)
            {
                if (Num_Alarm3.Text == this.Origin_Alarm3.ToString())
                {
                    Num_Alarm3.ForeColor = Color.Black;
                    Num_Alarm3.Font = new Font(Num_Alarm3.Font, FontStyle.Regular);
                }
                else
                {
                    if (Double.TryParse(Num_Alarm3.Text, out double val))
                    {
                        // Unlike alarms 1 and 2, alarm 3 may equal Max: with Max 100, a value of
                        // 100 is blue here but red in the other two boxes.
                        if (val <= Max)
                        {
                            Num_Alarm3.ForeColor = Color.Blue;
                        }
                        else
                        {
                            Num_Alarm3.ForeColor = Color.Red;
                            Image_Error3.Visible = true;
                        }
                        Num_Alarm3.Font = new Font(Num_Alarm3.Font, FontStyle.Bold);
                    }
                    else
                    {
                        Num_Alarm3.ForeColor = Color.Red;
                        Image_Error3.Visible = true;
                        Num_Alarm3.Font = new Font(Num_Alarm3.Font, FontStyle.Bold);
                    }
                }
            }
        }


        /// <summary>
        /// Signs and an upper-case E pass so exponent forms such as 3.4E+38 can be typed; a
        /// lower-case e is blocked along with other letters.
        /// </summary>
        private void KeyPressDecimalNumber(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar.Equals('-') || e.KeyChar.Equals('+'))
            {
                e.Handled = false;
                return;
            }else if (e.KeyChar.Equals('E'))
            {
                e.Handled = false;
                return;
            }
            else if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                // Either '.' or ',' becomes the first character of the current culture's decimal
                // separator, so a culture using ',' gets ',' whichever key is pressed.
                e.KeyChar = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
                return;
            }else if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Keeps Max in step with this box. Text matching the connection's current value restores
        /// black and recomputes Max from it, while any other value up to MAX_THRESHOLD_RANGE turns
        /// blue and is converted into the alarm unit, so 25,000 gives a ppm Max of 25. Alarm boxes
        /// are recolored only on their own next edit.
        /// </summary>
        private void NumMaxThresh_TextChanged(object sender, EventArgs e)
        {
            ImageErrorMAX.Visible = false;
            if (!loading)
            {
                if (NumMaxThresh.Text == this.Connection.MaxThreshold.ToString())
                {
                    NumMaxThresh.ForeColor = Color.Black;
                    NumMaxThresh.Font = new Font(NumMaxThresh.Font, FontStyle.Regular);

                    switch (Label_UOM_Alarm1.Text)
                    {
                        case ("%V"):
                            {
                                Max = this.Connection.MaxThreshold / (100 * 100000d);
                                break;
                            }

                        case ("ppm"):
                            {
                                Max = this.Connection.MaxThreshold / 1000;
                                break;
                            }

                        case ("ppb"):
                            {
                                Max = this.Connection.MaxThreshold;
                                break;
                            }
                        case ("%LFL"):
                            {
                                Max = this.Connection.MaxThreshold / 1000 / lfl;
                                break;
                            }
                    }

                }
                else
                {
                    if (Double.TryParse(NumMaxThresh.Text, out double val))
                    {
                        if (val <= MAX_THRESHOLD_RANGE)
                        {
                            NumMaxThresh.ForeColor = Color.Blue;

                            switch (Label_UOM_Alarm1.Text)
                            {
                                case ("%V"):
                                    {
                                        Max = val / (100 * 100000d);
                                        break;
                                    }

                                case ("ppm"):
                                    {
                                        Max = val / 1000;
                                        break;
                                    }

                                case ("ppb"):
                                    {
                                        Max = val;
                                        break;
                                    }
                                case ("%LFL"):
                                    {
                                        Max = val / 1000 / lfl;
                                        break;
                                    }
                            }

                        }
                        else
                        {
                            // Over the range or unparsable: Max keeps its previous value and
                            // InvalidSettings blocks OK.
                            NumMaxThresh.ForeColor = Color.Red;
                            ImageErrorMAX.Visible = true;
                        }
                        NumMaxThresh.Font = new Font(NumMaxThresh.Font, FontStyle.Bold);
                    }
                    else
                    {
                        NumMaxThresh.ForeColor = Color.Red;
                        ImageErrorMAX.Visible = true;
                        NumMaxThresh.Font = new Font(NumMaxThresh.Font, FontStyle.Bold);
                    }
                }
            }
        }
    }
}
