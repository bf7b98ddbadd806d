/*
 * Loads the device settings and alarm thresholds from a Connection and a ThreshHold object into
 * the controls, converting raw threshold values into the unit shown on screen. The TextChanged
 * handlers colour each alarm box black when it is unchanged, blue for a valid edit and red for an
 * invalid one. Those colours are the shared state that InvalidSettings and THareChanged read when
 * OK is pressed. OK parses the timeouts, rejects red fields, and asks for confirmation before
 * converting changed thresholds back to raw units once VerifyTH accepts their order; it then
 * serializes settingsFile to JSON. A polling loop closes the form once the disconnected flag is
 * set.
 */
using Modbus.Device;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Reflection;
using System.Resources;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SensorCalibrator
{
    //Settings form
    public class Settings : Form
    {
        /************************SERIAL DATA*******************/
        public SerialPort Serial_Connection;
        //Selector del puerto serie

        Connection Connection;
        ModbusSerialMaster modbusSerialMaster;
        public Assembly assembly;
        public ResourceManager rm;
        public ThreshHold Threshold;
        /// <summary>
        /// Filled piecemeal: PathLogo and Slave come from change handlers as they fire, and the
        /// timeouts, MaxSlaveId and Version come from OK. It reaches disk only in Button_OK_Click.
        /// </summary>
        public SettingsFile settingsFile = new SettingsFile();
        
        /// <summary>
        /// Starts true so the TextChanged handlers raised while the constructor fills the boxes do
        /// no colouring; the constructor clears it as its last setup step.
        /// </summary>
        public bool loading = true;
        public bool retry;
        /// <summary>
        /// Polled once per second by CheckDisconnect; setting it true from outside makes the form
        /// show an error and close.
        /// </summary>
        public bool disconnected;
        /// <summary>
        /// Set when the form closes, so that CheckDisconnect stops polling.
        /// </summary>
        private bool closed;
        /// <summary>
        /// The thresholds as first shown, in display units rounded to two decimals. The change
        /// handlers compare box text with their ToString() to decide whether a box is unchanged,
        /// and the reset button writes them back.
        /// </summary>
        private double Origin_Alarm1;
        private double Origin_Alarm2;
        private double Origin_Alarm3;
        /// <summary>
        /// Upper bound, in display units, that each alarm box is checked against;
        /// NumMaxThresh_TextChanged replaces it with any accepted edited value.
        /// </summary>
        private double Max;
        /// <summary>
        /// Divisor for %LFL values: display = raw / 1000 / lfl, and ToPPB reverses it.
        /// </summary>
        private double lfl;

        /// <summary>
        /// Compared against ToPPB's result, so it is a limit in raw units rather than display
        /// units.
        /// </summary>
        public const double MAX_THRESHOLD_RANGE = 3.4e+38;

        private IContainer components;
        private GroupBox Group_SerialConnection;
        private Button Button_OK;
        private GroupBox Group_Logo;
        private Button Button_Image;
        private TextBox Text_Image;
        private Label Label_Image;
        private OpenFileDialog openFileDialog1;
        private Label Label_SlaveID;
        private NumericUpDown Num_Slave;
        private Label label1;
        private GroupBox LimitGroup;
        private TextBox LostConnTimValue;
        private NumericUpDown AttAmplValue;
        private Label AttAmpl;
        private GroupBox MaxSlave;
        private NumericUpDown MaxSlaveValue;
        private TextBox textBox2;
        private TextBox Text_Timeout;
        private Label Label_TimeOut;
        private Label Label_Timeout_LostConn;
        private GroupBox Group_TH;
        private Label Label_Alarm3;
        private TextBox Label_UOM_Alarm2;
        private Label Label_Alarm2;
        private TextBox Label_UOM_Alarm1;
        private Label Label_Alarm1;
        private TextBox Label_UOM_Alarm3;
        public TextBox Txt_currconc;
        private Label Label_CurrConc;
        private Button btn_reset;
        private GroupBox groupBox1;
        private TextBox textBox1;
        private TextBox Num_Alarm3;
        private TextBox Num_Alarm2;
        private TextBox Num_Alarm1;
        private TextBox NumMaxThresh;
        private PictureBox Image_Error3;
        private PictureBox Image_Error2;
        private PictureBox Image_Error1;
        private PictureBox ImageErrorMAX;
        private NumericUpDown numericUpDown1;
        private Label label2;

        public Settings(Connection connection, bool isAdmin, ThreshHold threshold, double _lfl, bool _retry)
        {
            InitializeComponent(); //Constructor

            this.Connection = connection; 
            Threshold = threshold;
            lfl = _lfl;
            retry = _retry;

            //Actualiza valores por defecto
            Text_Timeout.Text = this.Connection.ResponseTimeout.ToString();
            Num_Slave.Text = this.Connection.Slave.ToString();
            Text_Image.Text = this.Connection.Image;
            // Stored in milliseconds but shown in seconds; OK multiplies the entered value by 1000
            // on save.
            LostConnTimValue.Text = (this.Connection.LostConnectionTimeout / 1000).ToString();
            // Shown ×1000; the control range is 1–10000, so the stored value must lie between
            // 0.001 and 10, or setting Value throws ArgumentOutOfRangeException.
            AttAmplValue.Value = Convert.ToDecimal(this.Connection.AttAmplValueMin * 1000);
            AttAmplValue.Enabled = false;
            numericUpDown1.Value = Convert.ToDecimal(this.Connection.AttAmplValueMax * 1000);
            numericUpDown1.Enabled = false;
            MaxSlaveValue.Value = this.Connection.MaxSlave;
            // Num_Slave's limit is taken from MaxSlaveValue only here, when the form opens.
            Num_Slave.Maximum = MaxSlaveValue.Value;
            disconnected = false;

            //Si no tiene permisos poner en modo lectura estas opciones
            if (!isAdmin)
            {
                Text_Timeout.Enabled = false;
                Button_Image.Enabled = false;
                LostConnTimValue.Enabled = false;
                AttAmplValue.Enabled = false;
                MaxSlaveValue.Enabled = false;
            }
            // Disabled for every user, so its TextChanged handler only runs when code sets its
            // text.
            NumMaxThresh.Enabled = false;

            // Localized captions come from the language resources in the culture Connection.ci.
            assembly = Assembly.Load("SensorCalibrator");
            rm = new ResourceManager("SensorCalibrator.Languages.language", assembly);
            LimitGroup.Text = rm.GetString("CalLimit", Connection.ci);
            Group_TH.Text = rm.GetString("Threshhold", Connection.ci);
            Label_Timeout_LostConn.Text = rm.GetString("TimoutLost", Connection.ci);
            Label_Alarm1.Text = rm.GetString("Alarm", Connection.ci) + " 1";
            Label_Alarm2.Text = rm.GetString("Alarm", Connection.ci) + " 2";
            Label_Alarm3.Text = rm.GetString("Alarm", Connection.ci) + " 3";
            btn_reset.Text = rm.GetString("ResetDefaultSettings", Connection.ci);

            if (threshold!=null) 
            {
                // The unit text is the enum name with '_' turned into '%', so _V shows as %V and
                // _LFL as %LFL. The switch below keys on this text.
                Label_UOM_Alarm1.Text = Connection.currenttype.ToString().Replace('_', '%');
                Label_UOM_Alarm2.Text = Connection.currenttype.ToString().Replace('_', '%');
                Label_UOM_Alarm3.Text = Connection.currenttype.ToString().Replace('_', '%');
                textBox1.Text= Connection.currenttype.ToString().Replace('_', '%');

                // Each case converts raw values to display units. For example, ppm divides by
                // 1000, so raw 25000 shows as 25; %V raw 5e6 shows as 0.5; and %LFL with lfl 50
                // turns raw 250000 into 250000/1000/50 = 5.
                switch (Label_UOM_Alarm1.Text)
                {
                    case "%V":
                        Origin_Alarm1 = Math.Round((threshold.Alarm_1) / 1e7, 2);
                        Origin_Alarm2 = Math.Round((threshold.Alarm_2) / 1e7, 2);
                        Origin_Alarm3 = Math.Round((threshold.Alarm_3) / 1e7, 2);
                        Max = connection.MaxThreshold / 1e7;
                        break;
                    case "ppm":
                        Origin_Alarm1 = Math.Round((threshold.Alarm_1) / 1000d, 2);
                        Origin_Alarm2 = Math.Round((threshold.Alarm_2) / 1000d, 2);
                        Origin_Alarm3 = Math.Round((threshold.Alarm_3) / 1000d, 2);
                        Max = connection.MaxThreshold / 1000d;
                        break;
                    case "ppb":
                        Origin_Alarm1 = Math.Round((threshold.Alarm_1), 2);
                        Origin_Alarm2 = Math.Round((threshold.Alarm_2), 2);
                        Origin_Alarm3 = Math.Round(threshold.Alarm_3, 2);
                        Max = connection.MaxThreshold;
                        break;
                    case "%LFL":
                        Origin_Alarm1 = Math.Round((threshold.Alarm_1) / 1000d / lfl, 2);
                        Origin_Alarm2 = Math.Round((threshold.Alarm_2) / 1000d / lfl, 2);
                        Origin_Alarm3 = Math.Round(threshold.Alarm_3 / 1000d / lfl, 2);
                        Max = Math.Round(connection.MaxThreshold / 1000d / lfl, 2);
                        break;

                    // For any other unit the Origin values keep their default of 0 and Max stays
                    // raw.
                    default:
                        Max = connection.MaxThreshold;
                        break;
                }
                // Scientific format with up to two decimals, e.g. 12345 becomes "1.23E+04".
                NumMaxThresh.Text=Max.ToString("0.##E+00");

                // Set while loading is still true, so the handlers leave these boxes black and
                // regular.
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
                // With no threshold object the boxes stay disabled, so THareChanged returns false
                // and OK skips the threshold step.
                Num_Alarm1.Enabled = false;
                Num_Alarm2.Enabled = false;
                Num_Alarm3.Enabled = false;
                btn_reset.Enabled = false;
                Label_UOM_Alarm1.Text = Label_UOM_Alarm2.Text = Label_UOM_Alarm3.Text = "---";
                NumMaxThresh.Text = connection.MaxThreshold.ToString("0.##E+00");
            }

            AttAmpl.Text = rm.GetString("Attenuation", Connection.ci) + "/" +rm.GetString("Amplification", Connection.ci);
            // Cleared only after every box is filled. CheckDisconnect is started without awaiting,
            // so the constructor returns while the loop keeps running.
            loading = false;
            CheckDisconnect();

        }

        /// <summary>
        /// Waits in one-second steps until disconnected becomes true, then reports the loss and
        /// closes the form. It ends without a word once the form has closed.
        /// </summary>
        private async Task CheckDisconnect() 
        {
            while (!disconnected && !closed) 
            {
                await Task.Delay(1000);
            }
            if (closed)
                return;
            MessageBox.Show( rm.GetString("Disconnected", Connection.ci), rm.GetString("Error", Connection.ci), MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
            return;
        }

        //Evento del boton OK
        private void Button_OK_Click(object sender, EventArgs e)
        {
            // Applied to Connection before any check, so this value stays set even when a later
            // check returns early.
            this.Connection.MaxSlave = Convert.ToInt32(MaxSlaveValue.Value);
            settingsFile.MaxSlaveId = Connection.MaxSlave;

            // ResponseTimeout is in milliseconds. A parse failure returns before the file is
            // written, but earlier assignments to Connection have already taken effect.
            if (int.TryParse(Text_Timeout.Text, out int result))
            {
                settingsFile.TimeOut = result;
                this.Connection.ResponseTimeout = result;
            }
            else
            {
                MessageBox.Show(rm.GetString("TimeoutError", Connection.ci), rm.GetString("Error", Connection.ci), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (int.TryParse(LostConnTimValue.Text, out result))
            {
                // Seconds are converted back to milliseconds, e.g. 5 becomes 5000.
                settingsFile.LostConnectionTimeout = result*1000;
                this.Connection.LostConnectionTimeout = result * 1000;
            }
            else
            {
                MessageBox.Show(rm.GetString("TimeoutError", Connection.ci), rm.GetString("Error", Connection.ci), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reads the red colours set by the change handlers; any red field blocks saving.
            if (InvalidSettings())
            {
                MessageBox.Show(rm.GetString("ChangesError", Connection.ci), rm.GetString("Error", Connection.ci), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Runs only when some alarm box is not black. Cancelling the warning, or failing
            // VerifyTH, returns without saving anything further.
            if (THareChanged())
            {
                if(MessageBox.Show(rm.GetString("ChangesWarning", Connection.ci), rm.GetString("Warning", Connection.ci), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    if (VerifyTH())
                    {
                        switch (Label_UOM_Alarm1.Text)
                        {
                            case "%V":
                                Threshold.Alarm_1 = (Convert.ToDouble(Num_Alarm1.Text) * 1e7);
                                Threshold.Alarm_2 = (Convert.ToDouble(Num_Alarm2.Text) * 1e7);
                                Threshold.Alarm_3 = (Convert.ToDouble(Num_Alarm3.Text) * 1e7);
                                break;
                            case "ppm":
                                Threshold.Alarm_1 = (Convert.ToDouble(Num_Alarm1.Text) * 1000d);
                                Threshold.Alarm_2 = (Convert.ToDouble(Num_Alarm2.Text) * 1000d);
                                Threshold.Alarm_3 = (Convert.ToDouble(Num_Alarm3.Text) * 1000d);
                                break;
                            case "ppb":
                                Threshold.Alarm_1 = Convert.ToDouble(Num_Alarm1.Text);
                                Threshold.Alarm_2 = Convert.ToDouble(Num_Alarm2.Text);
                                Threshold.Alarm_3 = Convert.ToDouble(Num_Alarm3.Text);
                                break;
                            case "%LFL":
                                Threshold.Alarm_1 = Convert.ToDouble(Num_Alarm1.Text) * 1000d * lfl;
                                Threshold.Alarm_2 = Convert.ToDouble(Num_Alarm2.Text) * 1000d * lfl;
                                Threshold.Alarm_3 = Convert.ToDouble(Num_Alarm3.Text) * 1000d * lfl;
                                break;
                        }
                    }
                    else
                        return;
                else
                    return;
            }
            this.Connection.Slave = Convert.ToInt32(Num_Slave.Value);
            // The running assembly's version is stored with the settings.
            settingsFile.Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string jsonString = JsonSerializer.Serialize(settingsFile);
            // Goes to the roaming ApplicationData folder; the SensorCalibrator subfolder must
            // already exist for WriteAllText to succeed.
            System.IO.File.WriteAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\SensorCalibrator\settings.json", jsonString);
            DialogResult = DialogResult.OK;
            Close();

        }

        /// <summary>
        /// Returns true when the three values rise strictly. Otherwise it reports the first pair in
        /// which the lower alarm is not below the next one: for 10, 5, 20 or 10, 10, 20 the message
        /// names alarms 1 and 2.
        /// </summary>
        private bool VerifyTH()
        {
            if (Convert.ToDouble(Num_Alarm1.Text) < Convert.ToDouble(Num_Alarm2.Text) && Convert.ToDouble(Num_Alarm2.Text) < Convert.ToDouble(Num_Alarm3.Text))
                return true;

            if (Convert.ToDouble(Num_Alarm1.Text) >= Convert.ToDouble(Num_Alarm2.Text))
            {
                // The THMinor text holds X and Y placeholders, which are replaced with the alarm
                // numbers.
                MessageBox.Show(rm.GetString("THMinor", Connection.ci).Replace("X", "1").Replace("Y", "2"), rm.GetString("Error", Connection.ci), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (Convert.ToDouble(Num_Alarm2.Text) >= Convert.ToDouble(Num_Alarm3.Text))
            {
                MessageBox.Show(rm.GetString("THMinor", Connection.ci).Replace("X", "2").Replace("Y", "3"), rm.GetString("Error", Connection.ci), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Comprueba que todos los valores estan correctamente escritos en las cajas de texto
        /// </summary>
        /// <returns>True si alguno es incorrecto</returns>
        private bool InvalidSettings()
        {
            // Red is only set by the TextChanged handlers, for unparsable or out-of-range text.
            if (Num_Alarm1.ForeColor == Color.Red)
                return true;
            if (Num_Alarm2.ForeColor == Color.Red)
                return true;
            if (Num_Alarm3.ForeColor == Color.Red)
                return true;

            if (NumMaxThresh.ForeColor == Color.Red)
                return true;
            return false;
        }

        private bool THareChanged()
        {
            // A disabled box means no threshold object was given, so there is nothing to save.
            if (!Num_Alarm1.Enabled)
                return false;

            // Any colour other than black counts as changed; red boxes were already rejected by
            // InvalidSettings before this is called.
            if (Num_Alarm1.ForeColor != Color.Black)
                return true;
            if (Num_Alarm2.ForeColor != Color.Black)
                return true;
            if (Num_Alarm3.ForeColor != Color.Black)
                return true;

            return false;
        }

        //Evento del boton Image
        private void Button_Image_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = "Open Image" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Connection.Image changes as soon as a file is picked, even if OK is never
                    // pressed. Setting Text_Image also updates settingsFile through its
                    // TextChanged handler.
                    Connection.Image = dialog.FileName;
                    Text_Image.Text = dialog.FileName;
                }
            }
        }

        //Evento del textChange del Image
        private void Text_Image_TextChanged(object sender, EventArgs e)
        {
            // Also fires when the constructor fills the box, so PathLogo starts as the current
            // image path.
            settingsFile.PathLogo = Text_Image.Text;
        }

        //Evento del textChange del Num_Slave
        private void Num_Slave_ValueChanged(object sender, EventArgs e)
        {
            // Only the file copy changes here; Connection.Slave is set in OK.
            settingsFile.Slave = Convert.ToInt32(Num_Slave.Value);
        }

        private void Settings_FormClosing(object sender, FormClosingEventArgs e)
        {
            closed = true;
        }

        private void ButtonReset_Click(object sender, EventArgs e)
        {
            // The texts now equal the Origin strings, so the handlers turn the boxes black and
            // regular again.
            Num_Alarm1.Text = Origin_Alarm1.ToString();
            Num_Alarm2.Text = Origin_Alarm2.ToString();
            Num_Alarm3.Text = Origin_Alarm3.ToString();

        }

        private void Num_Alarm1_TextChanged(object sender, EventArgs e)
        {
            Image_Error1.Visible = false;
            if (!loading)
            {
                // This is an exact string comparison: "25.0" differs from "25", so it counts as an
                // edit and turns blue even though the value is the same.
                if(Num_Alarm1.Text == Origin_Alarm1.ToString())
                {
                    Num_Alarm1.ForeColor=Color.Black;
                    Num_Alarm1.Font = new Font(Num_Alarm1.Font, FontStyle.Regular);
                    return;
                }
                if (double.TryParse(Num_Alarm1.Text, out double result))
                {
                    // Alarm 1 must stay strictly below Max; for example, with Max 100, the value
                    // 100 turns red.
                    if (result < Max)
                        Num_Alarm1.ForeColor = Color.Blue;
                    else
                    {
                        Num_Alarm1.ForeColor = Color.Red;
                        Image_Error1.Visible = true;
                    }
                }
                else
                {
                    Num_Alarm1.ForeColor = Color.Red;
                    Image_Error1.Visible = true;
                }
                // Bold marks any edited box, valid or not.
                Num_Alarm1.Font = new Font(Num_Alarm1.Font, FontStyle.Bold);
            }
            
        }

        private void Num_Alarm2_TextChanged(object sender, EventArgs e)
        {
            Image_Error2.Visible = false;
            if (!loading)
            {
                if (Num_Alarm2.Text == Origin_Alarm2.ToString())
                {
                    Num_Alarm2.ForeColor = Color.Black;
                    Num_Alarm2.Font = new Font(Num_Alarm2.Font, FontStyle.Regular);
                    return;
                }
                if (double.TryParse(Num_Alarm2.Text, out double result))
                {
                    // Same strict bound as alarm 1.
                    if (result < Max)
                        Num_Alarm2.ForeColor = Color.Blue;
                    else
                    {
                        Num_Alarm2.ForeColor = Color.Red;
                        Image_Error2.Visible = true;
                    }
                }
                else
                {
                    Num_Alarm2.ForeColor = Color.Red;
                    Image_Error2.Visible = true;
                }
                Num_Alarm2.Font = new Font(Num_Alarm2.Font, FontStyle.Bold);
            }
            
        }

        private void Num_Alarm3_TextChanged(object sender, EventArgs e)
        {
            Image_Error3.Visible = false;
            if (!loading)
            {
                if (Num_Alarm3.Text == Origin_Alarm3.ToString())
                {
                    Num_Alarm3.ForeColor = Color.Black;
                    Num_Alarm3.Font = new Font(Num_Alarm3.Font, FontStyle.Regular);
                    return;
                }
                if (double.TryParse(Num_Alarm3.Text, out double result))
                {
                    // Alarm 3 alone may equal Max: with Max 100, the value 100 stays blue here.
                    if (result <= Max)
                        Num_Alarm3.ForeColor = Color.Blue;
                    else
                    {
                        Num_Alarm3.ForeColor = Color.Red;
                        Image_Error3.Visible = true;
                    }
                }
                else
                {
                    Num_Alarm3.ForeColor = Color.Red;
                    Image_Error3.Visible = true;
                }
                Num_Alarm3.Font = new Font(Num_Alarm3.Font, FontStyle.Bold);
            }
        }

        private void NumMaxThresh_TextChanged(object sender, EventArgs e)
        {
            ImageErrorMAX.Visible = false;
            if (!loading)
            {
                if (double.TryParse(NumMaxThresh.Text, out double result))
                {
                    // The display value is converted to raw units before the range check; in ppm,
                    // 1e35 becomes 1e38 and passes, while 1e36 becomes 1e39 and turns red.
                    if(ToPPB(result, Connection.currenttype) <= MAX_THRESHOLD_RANGE)
                    {
                        NumMaxThresh.ForeColor = Color.Blue;
                        // Only an accepted value replaces Max, which later alarm edits are checked
                        // against.
                        Max = result;
                    }
                    else
                    {
                        NumMaxThresh.ForeColor = Color.Red;
                        ImageErrorMAX.Visible = true;
                    }
                }
                else
                {
                    NumMaxThresh.ForeColor = Color.Red;
                    ImageErrorMAX.Visible = true;
                }
                NumMaxThresh.Font = new Font(NumMaxThresh.Font, FontStyle.Bold);
            }

        }

        /// <summary>
        /// Multiplies by the inverse of the constructor's divisor, without its rounding; e.g. 5
        /// %LFL with lfl 50 gives 5 × 50 × 1000 = 250000.
        /// </summary>
        private double ToPPB(double curr_value,ConcentrationType currenttype)
        {
            switch(currenttype)
            {
                case ConcentrationType._LFL:
                    return (curr_value * lfl * 1000d);
                case ConcentrationType._V:
                    return (curr_value * 1e7);
                case ConcentrationType.ppm:
                    return (curr_value * 1000d);
                default:
                    return (curr_value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Group_SerialConnection = new GroupBox();
            Label_Timeout_LostConn = new Label();
            LostConnTimValue = new TextBox();
            label1 = new Label();
            Num_Slave = new NumericUpDown();
            Label_SlaveID = new Label();
            textBox2 = new TextBox();
            Text_Timeout = new TextBox();
            Label_TimeOut = new Label();
            Button_OK = new Button();
            Group_Logo = new GroupBox();
            Button_Image = new Button();
            Text_Image = new TextBox();
            Label_Image = new Label();
            openFileDialog1 = new OpenFileDialog();
            LimitGroup = new GroupBox();
            numericUpDown1 = new NumericUpDown();
            label2 = new Label();
            AttAmplValue = new NumericUpDown();
            AttAmpl = new Label();
            MaxSlave = new GroupBox();
            MaxSlaveValue = new NumericUpDown();
            Group_TH = new GroupBox();
            Image_Error3 = new PictureBox();
            Image_Error2 = new PictureBox();
            Image_Error1 = new PictureBox();
            Num_Alarm3 = new TextBox();
            Num_Alarm2 = new TextBox();
            Num_Alarm1 = new TextBox();
            btn_reset = new Button();
            Txt_currconc = new TextBox();
            Label_CurrConc = new Label();
            Label_UOM_Alarm3 = new TextBox();
            Label_UOM_Alarm1 = new TextBox();
            Label_Alarm1 = new Label();
            Label_Alarm3 = new Label();
            Label_UOM_Alarm2 = new TextBox();
            Label_Alarm2 = new Label();
            groupBox1 = new GroupBox();
            ImageErrorMAX = new PictureBox();
            NumMaxThresh = new TextBox();
            textBox1 = new TextBox();
            Group_SerialConnection.SuspendLayout();
            ((ISupportInitialize)Num_Slave).BeginInit();
            Group_Logo.SuspendLayout();
            LimitGroup.SuspendLayout();
            ((ISupportInitialize)numericUpDown1).BeginInit();
            ((ISupportInitialize)AttAmplValue).BeginInit();
            MaxSlave.SuspendLayout();
            ((ISupportInitialize)MaxSlaveValue).BeginInit();
            Group_TH.SuspendLayout();
            ((ISupportInitialize)Image_Error3).BeginInit();
            ((ISupportInitialize)Image_Error2).BeginInit();
            ((ISupportInitialize)Image_Error1).BeginInit();
            groupBox1.SuspendLayout();
            ((ISupportInitialize)ImageErrorMAX).BeginInit();
            SuspendLayout();
            // 
            // Group_SerialConnection
            // 
            Group_SerialConnection.Controls.Add(Label_Timeout_LostConn);
            Group_SerialConnection.Controls.Add(LostConnTimValue);
            Group_SerialConnection.Controls.Add(label1);
            Group_SerialConnection.Controls.Add(Num_Slave);
            Group_SerialConnection.Controls.Add(Label_SlaveID);
            Group_SerialConnection.Controls.Add(textBox2);
            Group_SerialConnection.Controls.Add(Text_Timeout);
            Group_SerialConnection.Controls.Add(Label_TimeOut);
            Group_SerialConnection.Location = new Point(18, 20);
            Group_SerialConnection.Margin = new Padding(4, 5, 4, 5);
            Group_SerialConnection.Name = "Group_SerialConnection";
            Group_SerialConnection.Padding = new Padding(4, 5, 4, 5);
            Group_SerialConnection.Size = new Size(444, 249);
            Group_SerialConnection.TabIndex = 1;
            Group_SerialConnection.TabStop = false;
            Group_SerialConnection.Text = "Serial Connection";
            // 
            // Label_Timeout_LostConn
            // 
            Label_Timeout_LostConn.AutoEllipsis = true;
            Label_Timeout_LostConn.AutoSize = true;
            Label_Timeout_LostConn.Location = new Point(24, 185);
            Label_Timeout_LostConn.Margin = new Padding(4, 0, 4, 0);
            Label_Timeout_LostConn.Name = "Label_Timeout_LostConn";
            Label_Timeout_LostConn.Size = new Size(210, 25);
            Label_Timeout_LostConn.TabIndex = 15;
            Label_Timeout_LostConn.Text = "Timeout Lost Connection";
            // 
            // LostConnTimValue
            // 
            LostConnTimValue.Location = new Point(261, 175);
            LostConnTimValue.Margin = new Padding(4, 5, 4, 5);
            LostConnTimValue.Name = "LostConnTimValue";
            LostConnTimValue.Size = new Size(116, 31);
            LostConnTimValue.TabIndex = 12;
            LostConnTimValue.KeyPress += new KeyPressEventHandler(KeyPressOnlyNumber);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(389, 180);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new Size(20, 25);
            label1.TabIndex = 0;
            label1.Text = "s";
            // 
            // Num_Slave
            // 
            Num_Slave.Location = new Point(261, 51);
            Num_Slave.Margin = new Padding(4, 5, 4, 5);
            Num_Slave.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            Num_Slave.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            Num_Slave.Name = "Num_Slave";
            Num_Slave.Size = new Size(119, 31);
            Num_Slave.TabIndex = 14;
            Num_Slave.TextAlign = HorizontalAlignment.Right;
            Num_Slave.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Num_Slave.ValueChanged += new EventHandler(Num_Slave_ValueChanged);
            // 
            // Label_SlaveID
            // 
            Label_SlaveID.AutoEllipsis = true;
            Label_SlaveID.AutoSize = true;
            Label_SlaveID.Location = new Point(158, 59);
            Label_SlaveID.Margin = new Padding(4, 0, 4, 0);
            Label_SlaveID.Name = "Label_SlaveID";
            Label_SlaveID.Size = new Size(76, 25);
            Label_SlaveID.TabIndex = 13;
            Label_SlaveID.Text = "Slave ID";
            // 
            // textBox2
            // 
            textBox2.BorderStyle = BorderStyle.None;
            textBox2.Location = new Point(389, 121);
            textBox2.Margin = new Padding(4, 5, 4, 5);
            textBox2.Name = "textBox2";
            textBox2.ReadOnly = true;
            textBox2.Size = new Size(32, 24);
            textBox2.TabIndex = 12;
            textBox2.Text = "ms";
            // 
            // Text_Timeout
            // 
            Text_Timeout.Location = new Point(261, 116);
            Text_Timeout.Margin = new Padding(4, 5, 4, 5);
            Text_Timeout.Name = "Text_Timeout";
            Text_Timeout.Size = new Size(116, 31);
            Text_Timeout.TabIndex = 11;
            Text_Timeout.KeyPress += new KeyPressEventHandler(KeyPressOnlyNumber);
            // 
            // Label_TimeOut
            // 
            Label_TimeOut.AutoEllipsis = true;
            Label_TimeOut.AutoSize = true;
            Label_TimeOut.Location = new Point(152, 124);
            Label_TimeOut.Margin = new Padding(4, 0, 4, 0);
            Label_TimeOut.Name = "Label_TimeOut";
            Label_TimeOut.Size = new Size(77, 25);
            Label_TimeOut.TabIndex = 0;
            Label_TimeOut.Text = "Timeout";
            // 
            // Button_OK
            // 
            Button_OK.Location = new Point(390, 600);
            Button_OK.Margin = new Padding(4, 5, 4, 5);
            Button_OK.Name = "Button_OK";
            Button_OK.Size = new Size(110, 40);
            Button_OK.TabIndex = 10;
            Button_OK.Text = "OK";
            Button_OK.UseVisualStyleBackColor = true;
            Button_OK.Click += new EventHandler(Button_OK_Click);
            // 
            // Group_Logo
            // 
            Group_Logo.Controls.Add(Button_Image);
            Group_Logo.Controls.Add(Text_Image);
            Group_Logo.Controls.Add(Label_Image);
            Group_Logo.Location = new Point(490, 20);
            Group_Logo.Margin = new Padding(4, 5, 4, 5);
            Group_Logo.Name = "Group_Logo";
            Group_Logo.Padding = new Padding(4, 5, 4, 5);
            Group_Logo.Size = new Size(381, 109);
            Group_Logo.TabIndex = 11;
            Group_Logo.TabStop = false;
            Group_Logo.Text = "Logo";
            // 
            // Button_Image
            // 
            Button_Image.Location = new Point(288, 51);
            Button_Image.Margin = new Padding(4, 5, 4, 5);
            Button_Image.Name = "Button_Image";
            Button_Image.Size = new Size(46, 39);
            Button_Image.TabIndex = 12;
            Button_Image.Text = "...";
            Button_Image.UseVisualStyleBackColor = true;
            Button_Image.Click += new EventHandler(Button_Image_Click);
            // 
            // Text_Image
            // 
            Text_Image.Location = new Point(99, 51);
            Text_Image.Margin = new Padding(4, 5, 4, 5);
            Text_Image.Name = "Text_Image";
            Text_Image.ReadOnly = true;
            Text_Image.Size = new Size(164, 31);
            Text_Image.TabIndex = 1;
            Text_Image.TextChanged += new EventHandler(Text_Image_TextChanged);
            // 
            // Label_Image
            // 
            Label_Image.AutoSize = true;
            Label_Image.Location = new Point(31, 59);
            Label_Image.Margin = new Padding(4, 0, 4, 0);
            Label_Image.Name = "Label_Image";
            Label_Image.Size = new Size(62, 25);
            Label_Image.TabIndex = 0;
            Label_Image.Text = "Image";
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // LimitGroup
            // 
            LimitGroup.Controls.Add(numericUpDown1);
            LimitGroup.Controls.Add(label2);
            LimitGroup.Controls.Add(AttAmplValue);
            LimitGroup.Controls.Add(AttAmpl);
            LimitGroup.Location = new Point(490, 144);
            LimitGroup.Margin = new Padding(4, 5, 4, 5);
            LimitGroup.Name = "LimitGroup";
            LimitGroup.Padding = new Padding(4, 5, 4, 5);
            LimitGroup.Size = new Size(381, 125);
            LimitGroup.TabIndex = 13;
            LimitGroup.TabStop = false;
            LimitGroup.Text = "Calibration Limit";
            // 
            // numericUpDown1
            // 
            numericUpDown1.Location = new Point(270, 76);
            numericUpDown1.Margin = new Padding(4, 5, 4, 5);
            numericUpDown1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.Size = new Size(98, 31);
            numericUpDown1.TabIndex = 4;
            numericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(18, 80);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new Size(217, 25);
            label2.TabIndex = 3;
            label2.Text = "Attenuation/Amplification";
            // 
            // AttAmplValue
            // 
            AttAmplValue.Location = new Point(270, 32);
            AttAmplValue.Margin = new Padding(4, 5, 4, 5);
            AttAmplValue.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            AttAmplValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            AttAmplValue.Name = "AttAmplValue";
            AttAmplValue.Size = new Size(98, 31);
            AttAmplValue.TabIndex = 2;
            AttAmplValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // AttAmpl
            // 
            AttAmpl.AutoSize = true;
            AttAmpl.Location = new Point(18, 36);
            AttAmpl.Margin = new Padding(4, 0, 4, 0);
            AttAmpl.Name = "AttAmpl";
            AttAmpl.Size = new Size(217, 25);
            AttAmpl.TabIndex = 0;
            AttAmpl.Text = "Attenuation/Amplification";
            // 
            // MaxSlave
            // 
            MaxSlave.Controls.Add(MaxSlaveValue);
            MaxSlave.Location = new Point(490, 279);
            MaxSlave.Margin = new Padding(4, 5, 4, 5);
            MaxSlave.Name = "MaxSlave";
            MaxSlave.Padding = new Padding(4, 5, 4, 5);
            MaxSlave.Size = new Size(381, 126);
            MaxSlave.TabIndex = 14;
            MaxSlave.TabStop = false;
            MaxSlave.Text = "MaxSlaveID";
            // 
            // MaxSlaveValue
            // 
            MaxSlaveValue.Location = new Point(139, 59);
            MaxSlaveValue.Margin = new Padding(4, 5, 4, 5);
            MaxSlaveValue.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            MaxSlaveValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            MaxSlaveValue.Name = "MaxSlaveValue";
            MaxSlaveValue.Size = new Size(119, 31);
            MaxSlaveValue.TabIndex = 15;
            MaxSlaveValue.TextAlign = HorizontalAlignment.Right;
            MaxSlaveValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Group_TH
            // 
            Group_TH.Controls.Add(Image_Error3);
            Group_TH.Controls.Add(Image_Error2);
            Group_TH.Controls.Add(Image_Error1);
            Group_TH.Controls.Add(Num_Alarm3);
            Group_TH.Controls.Add(Num_Alarm2);
            Group_TH.Controls.Add(Num_Alarm1);
            Group_TH.Controls.Add(btn_reset);
            Group_TH.Controls.Add(Txt_currconc);
            Group_TH.Controls.Add(Label_CurrConc);
            Group_TH.Controls.Add(Label_UOM_Alarm3);
            Group_TH.Controls.Add(Label_UOM_Alarm1);
            Group_TH.Controls.Add(Label_Alarm1);
            Group_TH.Controls.Add(Label_Alarm3);
            Group_TH.Controls.Add(Label_UOM_Alarm2);
            Group_TH.Controls.Add(Label_Alarm2);
            Group_TH.Location = new Point(18, 279);
            Group_TH.Margin = new Padding(4, 5, 4, 5);
            Group_TH.Name = "Group_TH";
            Group_TH.Padding = new Padding(4, 5, 4, 5);
            Group_TH.Size = new Size(444, 311);
            Group_TH.TabIndex = 15;
            Group_TH.TabStop = false;
            Group_TH.Text = "Alarm Threshold";
            // 
            // Image_Error3
            // 
            Image_Error3.BackgroundImage = Properties.Resources.error;
            Image_Error3.BackgroundImageLayout = ImageLayout.Stretch;
            Image_Error3.Location = new Point(352, 209);
            Image_Error3.Margin = new Padding(4, 5, 4, 5);
            Image_Error3.Name = "Image_Error3";
            Image_Error3.Size = new Size(28, 39);
            Image_Error3.TabIndex = 31;
            Image_Error3.TabStop = false;
            Image_Error3.Visible = false;
            // 
            // Image_Error2
            // 
            Image_Error2.BackgroundImage = Properties.Resources.error;
            Image_Error2.BackgroundImageLayout = ImageLayout.Stretch;
            Image_Error2.Location = new Point(352, 149);
            Image_Error2.Margin = new Padding(4, 5, 4, 5);
            Image_Error2.Name = "Image_Error2";
            Image_Error2.Size = new Size(28, 39);
            Image_Error2.TabIndex = 30;
            Image_Error2.TabStop = false;
            Image_Error2.Visible = false;
            // 
            // Image_Error1
            // 
            Image_Error1.BackgroundImage = Properties.Resources.error;
            Image_Error1.BackgroundImageLayout = ImageLayout.Stretch;
            Image_Error1.Location = new Point(352, 85);
            Image_Error1.Margin = new Padding(4, 5, 4, 5);
            Image_Error1.Name = "Image_Error1";
            Image_Error1.Size = new Size(28, 39);
            Image_Error1.TabIndex = 29;
            Image_Error1.TabStop = false;
            Image_Error1.Visible = false;
            // 
            // Num_Alarm3
            // 
            Num_Alarm3.ForeColor = Color.Black;
            Num_Alarm3.Location = new Point(132, 209);
            Num_Alarm3.Margin = new Padding(4, 5, 4, 5);
            Num_Alarm3.Name = "Num_Alarm3";
            Num_Alarm3.Size = new Size(165, 31);
            Num_Alarm3.TabIndex = 28;
            Num_Alarm3.TextChanged += new EventHandler(Num_Alarm3_TextChanged);
            Num_Alarm3.KeyPress += new KeyPressEventHandler(KeyPressDecimalNumber);
            // 
            // Num_Alarm2
            // 
            Num_Alarm2.ForeColor = Color.Black;
            Num_Alarm2.Location = new Point(132, 149);
            Num_Alarm2.Margin = new Padding(4, 5, 4, 5);
            Num_Alarm2.Name = "Num_Alarm2";
            Num_Alarm2.Size = new Size(165, 31);
            Num_Alarm2.TabIndex = 27;
            Num_Alarm2.TextChanged += new EventHandler(Num_Alarm2_TextChanged);
            Num_Alarm2.KeyPress += new KeyPressEventHandler(KeyPressDecimalNumber);
            // 
            // Num_Alarm1
            // 
            Num_Alarm1.ForeColor = Color.Black;
            Num_Alarm1.Location = new Point(132, 85);
            Num_Alarm1.Margin = new Padding(4, 5, 4, 5);
            Num_Alarm1.Name = "Num_Alarm1";
            Num_Alarm1.Size = new Size(165, 31);
            Num_Alarm1.TabIndex = 26;
            Num_Alarm1.TextChanged += new EventHandler(Num_Alarm1_TextChanged);
            Num_Alarm1.KeyPress += new KeyPressEventHandler(KeyPressDecimalNumber);
            // 
            // btn_reset
            // 
            btn_reset.BackColor = Color.Transparent;
            btn_reset.BackgroundImageLayout = ImageLayout.Stretch;
            btn_reset.Enabled = false;
            btn_reset.Location = new Point(261, 264);
            btn_reset.Margin = new Padding(4, 5, 4, 5);
            btn_reset.Name = "btn_reset";
            btn_reset.Size = new Size(174, 39);
            btn_reset.TabIndex = 25;
            btn_reset.Text = "Restore Defaults";
            btn_reset.UseVisualStyleBackColor = false;
            btn_reset.Visible = false;
            btn_reset.Click += new EventHandler(ButtonReset_Click);
            // 
            // Txt_currconc
            // 
            Txt_currconc.BorderStyle = BorderStyle.None;
            Txt_currconc.Location = new Point(308, 26);
            Txt_currconc.Margin = new Padding(4, 5, 4, 5);
            Txt_currconc.Name = "Txt_currconc";
            Txt_currconc.ReadOnly = true;
            Txt_currconc.Size = new Size(129, 24);
            Txt_currconc.TabIndex = 24;
            Txt_currconc.Text = "---";
            Txt_currconc.TextAlign = HorizontalAlignment.Center;
            // 
            // Label_CurrConc
            // 
            Label_CurrConc.AutoEllipsis = true;
            Label_CurrConc.AutoSize = true;
            Label_CurrConc.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point);
            Label_CurrConc.Location = new Point(244, 20);
            Label_CurrConc.Margin = new Padding(4, 0, 4, 0);
            Label_CurrConc.Name = "Label_CurrConc";
            Label_CurrConc.Size = new Size(73, 30);
            Label_CurrConc.TabIndex = 23;
            Label_CurrConc.Text = "Conc: ";
            // 
            // Label_UOM_Alarm3
            // 
            Label_UOM_Alarm3.BorderStyle = BorderStyle.None;
            Label_UOM_Alarm3.Location = new Point(309, 216);
            Label_UOM_Alarm3.Margin = new Padding(4, 5, 4, 5);
            Label_UOM_Alarm3.Name = "Label_UOM_Alarm3";
            Label_UOM_Alarm3.ReadOnly = true;
            Label_UOM_Alarm3.Size = new Size(51, 24);
            Label_UOM_Alarm3.TabIndex = 19;
            Label_UOM_Alarm3.Text = "---";
            // 
            // Label_UOM_Alarm1
            // 
            Label_UOM_Alarm1.BorderStyle = BorderStyle.None;
            Label_UOM_Alarm1.Location = new Point(309, 90);
            Label_UOM_Alarm1.Margin = new Padding(4, 5, 4, 5);
            Label_UOM_Alarm1.Name = "Label_UOM_Alarm1";
            Label_UOM_Alarm1.ReadOnly = true;
            Label_UOM_Alarm1.Size = new Size(51, 24);
            Label_UOM_Alarm1.TabIndex = 18;
            Label_UOM_Alarm1.Text = "---";
            // 
            // Label_Alarm1
            // 
            Label_Alarm1.AutoEllipsis = true;
            Label_Alarm1.AutoSize = true;
            Label_Alarm1.Location = new Point(40, 91);
            Label_Alarm1.Margin = new Padding(4, 0, 4, 0);
            Label_Alarm1.Name = "Label_Alarm1";
            Label_Alarm1.Size = new Size(74, 25);
            Label_Alarm1.TabIndex = 16;
            Label_Alarm1.Text = "Alarm 1";
            // 
            // Label_Alarm3
            // 
            Label_Alarm3.AutoEllipsis = true;
            Label_Alarm3.AutoSize = true;
            Label_Alarm3.Location = new Point(40, 220);
            Label_Alarm3.Margin = new Padding(4, 0, 4, 0);
            Label_Alarm3.Name = "Label_Alarm3";
            Label_Alarm3.Size = new Size(74, 25);
            Label_Alarm3.TabIndex = 15;
            Label_Alarm3.Text = "Alarm 3";
            // 
            // Label_UOM_Alarm2
            // 
            Label_UOM_Alarm2.BorderStyle = BorderStyle.None;
            Label_UOM_Alarm2.Location = new Point(309, 154);
            Label_UOM_Alarm2.Margin = new Padding(4, 5, 4, 5);
            Label_UOM_Alarm2.Name = "Label_UOM_Alarm2";
            Label_UOM_Alarm2.ReadOnly = true;
            Label_UOM_Alarm2.Size = new Size(51, 24);
            Label_UOM_Alarm2.TabIndex = 12;
            Label_UOM_Alarm2.Text = "---";
            // 
            // Label_Alarm2
            // 
            Label_Alarm2.AutoEllipsis = true;
            Label_Alarm2.AutoSize = true;
            Label_Alarm2.Location = new Point(40, 156);
            Label_Alarm2.Margin = new Padding(4, 0, 4, 0);
            Label_Alarm2.Name = "Label_Alarm2";
            Label_Alarm2.Size = new Size(74, 25);
            Label_Alarm2.TabIndex = 0;
            Label_Alarm2.Text = "Alarm 2";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(ImageErrorMAX);
            groupBox1.Controls.Add(NumMaxThresh);
            groupBox1.Controls.Add(textBox1);
            groupBox1.Location = new Point(490, 429);
            groupBox1.Margin = new Padding(4, 5, 4, 5);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(4, 5, 4, 5);
            groupBox1.Size = new Size(381, 161);
            groupBox1.TabIndex = 16;
            groupBox1.TabStop = false;
            groupBox1.Text = "Max Threshold Range";
            // 
            // ImageErrorMAX
            // 
            ImageErrorMAX.BackgroundImage = Properties.Resources.error;
            ImageErrorMAX.BackgroundImageLayout = ImageLayout.Stretch;
            ImageErrorMAX.Location = new Point(306, 61);
            ImageErrorMAX.Margin = new Padding(4, 5, 4, 5);
            ImageErrorMAX.Name = "ImageErrorMAX";
            ImageErrorMAX.Size = new Size(28, 39);
            ImageErrorMAX.TabIndex = 30;
            ImageErrorMAX.TabStop = false;
            ImageErrorMAX.Visible = false;
            // 
            // NumMaxThresh
            // 
            NumMaxThresh.ForeColor = Color.Black;
            NumMaxThresh.Location = new Point(90, 61);
            NumMaxThresh.Margin = new Padding(4, 5, 4, 5);
            NumMaxThresh.Name = "NumMaxThresh";
            NumMaxThresh.Size = new Size(165, 31);
            NumMaxThresh.TabIndex = 20;
            NumMaxThresh.Text = "3.4E+38";
            NumMaxThresh.TextAlign = HorizontalAlignment.Right;
            NumMaxThresh.TextChanged += new EventHandler(NumMaxThresh_TextChanged);
            NumMaxThresh.KeyPress += new KeyPressEventHandler(KeyPressDecimalNumber);
            // 
            // textBox1
            // 
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.Location = new Point(266, 66);
            textBox1.Margin = new Padding(4, 5, 4, 5);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new Size(51, 24);
            textBox1.TabIndex = 19;
            textBox1.Text = "ppb";
            // 
            // Settings
            // 
            AutoScaleDimensions = new SizeF(10F, 25F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(889, 658);
            Controls.Add(groupBox1);
            Controls.Add(Group_TH);
            Controls.Add(MaxSlave);
            Controls.Add(LimitGroup);
            Controls.Add(Group_Logo);
            Controls.Add(Group_SerialConnection);
            Controls.Add(Button_OK);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = Properties.Resources.config;
            Margin = new Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Settings";
            Text = "Settings";
            FormClosing += new FormClosingEventHandler(Settings_FormClosing);
            Group_SerialConnection.ResumeLayout(false);
            Group_SerialConnection.PerformLayout();
            ((ISupportInitialize)Num_Slave).EndInit();
            Group_Logo.ResumeLayout(false);
            Group_Logo.PerformLayout();
            LimitGroup.ResumeLayout(false);
            LimitGroup.PerformLayout();
            ((ISupportInitialize)numericUpDown1).EndInit();
            ((ISupportInitialize)AttAmplValue).EndInit();
            MaxSlave.ResumeLayout(false);
            ((ISupportInitialize)MaxSlaveValue).EndInit();
            Group_TH.ResumeLayout(false);
            Group_TH.PerformLayout();
            ((ISupportInitialize)Image_Error3).EndInit();
            ((ISupportInitialize)Image_Error2).EndInit();
            ((ISupportInitialize)Image_Error1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((ISupportInitialize)ImageErrorMAX).EndInit();
            ResumeLayout(false);
        }

        //Solo permite digitos
        private void KeyPressOnlyNumber(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass, so digits can still be deleted.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }

        //Permite digitos, signo, exponente y separador decimal
        private void KeyPressDecimalNumber(object sender, KeyPressEventArgs e)
        {
            // Signs and 'E' are accepted at any position. The shape of the text is not checked
            // here, so malformed entries reach double.TryParse and turn red.
            if (e.KeyChar.Equals('-') || e.KeyChar.Equals('+'))
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar.Equals('E'))
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar.Equals('.') || e.KeyChar.Equals(','))
            {
                // Both '.' and ',' are replaced by the culture's decimal separator, so
                // double.TryParse, which also uses the current culture, accepts the typed number.
                e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
                return;
            }
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }
    }
}
