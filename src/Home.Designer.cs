namespace SensorCalibrator
{
    partial class Home
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
            this.Button_Settings = new System.Windows.Forms.Button();
            this.Group_Connection = new System.Windows.Forms.GroupBox();
            this.txt_reconnecting = new System.Windows.Forms.TextBox();
            this.Picture_Connection = new System.Windows.Forms.PictureBox();
            this.Combo_COM = new System.Windows.Forms.ComboBox();
            this.Button_Connect = new System.Windows.Forms.Button();
            this.Button_Login = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.Group_Sensor = new System.Windows.Forms.GroupBox();
            this.Text_DeviceID = new System.Windows.Forms.TextBox();
            this.Label_DeviceID = new System.Windows.Forms.Label();
            this.Text_DaysLeft = new System.Windows.Forms.TextBox();
            this.Label_DaysLeft = new System.Windows.Forms.Label();
            this.Text_Corrections = new System.Windows.Forms.TextBox();
            this.Label_Corrections = new System.Windows.Forms.Label();
            this.Text_Faults = new System.Windows.Forms.TextBox();
            this.Text_Alarms = new System.Windows.Forms.TextBox();
            this.Text_PreAlarms = new System.Windows.Forms.TextBox();
            this.Text_TurnOn = new System.Windows.Forms.TextBox();
            this.Label_Faults = new System.Windows.Forms.Label();
            this.Label_Alarms = new System.Windows.Forms.Label();
            this.Label_PreAlarms = new System.Windows.Forms.Label();
            this.Label_TurnOn = new System.Windows.Forms.Label();
            this.Text_AppFWver = new System.Windows.Forms.TextBox();
            this.Text_HWRev = new System.Windows.Forms.TextBox();
            this.Text_ProdDate = new System.Windows.Forms.TextBox();
            this.Text_SN = new System.Windows.Forms.TextBox();
            this.Label_AppFWver = new System.Windows.Forms.Label();
            this.Label_HWRev = new System.Windows.Forms.Label();
            this.Label_ProdDate = new System.Windows.Forms.Label();
            this.Label_SN = new System.Windows.Forms.Label();
            this.Picture_Logo = new System.Windows.Forms.PictureBox();
            this.Button_Eng = new System.Windows.Forms.Button();
            this.Button_Esp = new System.Windows.Forms.Button();
            this.Button_Ita = new System.Windows.Forms.Button();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.Group_Report = new System.Windows.Forms.GroupBox();
            this.Button_Report = new System.Windows.Forms.Button();
            this.Group_Address = new System.Windows.Forms.GroupBox();
            this.Text_Addr = new System.Windows.Forms.TextBox();
            this.Button_AddrOK = new System.Windows.Forms.Button();
            this.Num_Addr = new System.Windows.Forms.NumericUpDown();
            this.Group_Values = new System.Windows.Forms.GroupBox();
            this.Text_ConcUOM = new System.Windows.Forms.TextBox();
            this.Text_Conc = new System.Windows.Forms.TextBox();
            this.Label_Conc = new System.Windows.Forms.Label();
            this.Text_Gas = new System.Windows.Forms.TextBox();
            this.Label_Gas = new System.Windows.Forms.Label();
            this.Group_Sensitivity = new System.Windows.Forms.GroupBox();
            this.Text_Sens = new System.Windows.Forms.TextBox();
            this.Combo_Uom = new System.Windows.Forms.ComboBox();
            this.Text_CylinderGas = new System.Windows.Forms.TextBox();
            this.Label_CylinderGas = new System.Windows.Forms.Label();
            this.Label_SensMode = new System.Windows.Forms.Label();
            this.rjToggleButton1 = new RJToggleButton();
            this.Label_SensAuto = new System.Windows.Forms.Label();
            this.Button_SensOK = new System.Windows.Forms.Button();
            this.Num_Sens = new System.Windows.Forms.NumericUpDown();
            this.Group_Compensation = new System.Windows.Forms.GroupBox();
            this.Image_Comp = new System.Windows.Forms.PictureBox();
            this.Button_CompOK = new System.Windows.Forms.Button();
            this.Button_Info = new System.Windows.Forms.Button();
            this.plotView1 = new OxyPlot.WindowsForms.PlotView();
            this.Button_Debug = new System.Windows.Forms.Button();
            this.buttonManual = new System.Windows.Forms.Button();
            this.Group_Connection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_Connection)).BeginInit();
            this.Group_Sensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_Logo)).BeginInit();
            this.Group_Report.SuspendLayout();
            this.Group_Address.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Addr)).BeginInit();
            this.Group_Values.SuspendLayout();
            this.Group_Sensitivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Sens)).BeginInit();
            this.Group_Compensation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Image_Comp)).BeginInit();
            this.SuspendLayout();
            // 
            // Button_Settings
            // 
            this.Button_Settings.BackgroundImage = global::SensorCalibrator.Properties.Resources.settings;
            this.Button_Settings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Settings.FlatAppearance.BorderSize = 0;
            this.Button_Settings.Location = new System.Drawing.Point(713, 217);
            this.Button_Settings.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Button_Settings.Name = "Button_Settings";
            this.Button_Settings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Button_Settings.Size = new System.Drawing.Size(40, 39);
            this.Button_Settings.TabIndex = 3;
            this.Button_Settings.UseVisualStyleBackColor = true;
            this.Button_Settings.Visible = false;
            this.Button_Settings.Click += new System.EventHandler(this.Button_Settings_Click);
            // 
            // Group_Connection
            // 
            this.Group_Connection.Controls.Add(this.txt_reconnecting);
            this.Group_Connection.Controls.Add(this.Picture_Connection);
            this.Group_Connection.Controls.Add(this.Combo_COM);
            this.Group_Connection.Controls.Add(this.Button_Connect);
            this.Group_Connection.Location = new System.Drawing.Point(9, 16);
            this.Group_Connection.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Group_Connection.Name = "Group_Connection";
            this.Group_Connection.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Group_Connection.Size = new System.Drawing.Size(145, 116);
            this.Group_Connection.TabIndex = 4;
            this.Group_Connection.TabStop = false;
            this.Group_Connection.Text = "Connection";
            // 
            // txt_reconnecting
            // 
            this.txt_reconnecting.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_reconnecting.Location = new System.Drawing.Point(28, 93);
            this.txt_reconnecting.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txt_reconnecting.Name = "txt_reconnecting";
            this.txt_reconnecting.ReadOnly = true;
            this.txt_reconnecting.Size = new System.Drawing.Size(55, 16);
            this.txt_reconnecting.TabIndex = 24;
            this.txt_reconnecting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Picture_Connection
            // 
            this.Picture_Connection.BackgroundImage = global::SensorCalibrator.Properties.Resources.disconnect1;
            this.Picture_Connection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Picture_Connection.Location = new System.Drawing.Point(90, 31);
            this.Picture_Connection.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Picture_Connection.Name = "Picture_Connection";
            this.Picture_Connection.Size = new System.Drawing.Size(39, 57);
            this.Picture_Connection.TabIndex = 5;
            this.Picture_Connection.TabStop = false;
            // 
            // Combo_COM
            // 
            this.Combo_COM.FormattingEnabled = true;
            this.Combo_COM.Location = new System.Drawing.Point(12, 32);
            this.Combo_COM.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Combo_COM.Name = "Combo_COM";
            this.Combo_COM.Size = new System.Drawing.Size(72, 23);
            this.Combo_COM.TabIndex = 5;
            this.Combo_COM.SelectedIndexChanged += new System.EventHandler(this.Combo_COM_SelectedIndexChanged);
            // 
            // Button_Connect
            // 
            this.Button_Connect.Enabled = false;
            this.Button_Connect.Location = new System.Drawing.Point(12, 63);
            this.Button_Connect.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Button_Connect.Name = "Button_Connect";
            this.Button_Connect.Size = new System.Drawing.Size(71, 25);
            this.Button_Connect.TabIndex = 5;
            this.Button_Connect.Text = "Connect";
            this.Button_Connect.UseVisualStyleBackColor = true;
            this.Button_Connect.Click += new System.EventHandler(this.Button_Connect_Click);
            // 
            // Button_Login
            // 
            this.Button_Login.Location = new System.Drawing.Point(698, 13);
            this.Button_Login.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Button_Login.Name = "Button_Login";
            this.Button_Login.Size = new System.Drawing.Size(70, 25);
            this.Button_Login.TabIndex = 6;
            this.Button_Login.Text = "Login";
            this.Button_Login.UseVisualStyleBackColor = true;
            this.Button_Login.Click += new System.EventHandler(this.Button_Login_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Group_Sensor
            // 
            this.Group_Sensor.Controls.Add(this.Text_DeviceID);
            this.Group_Sensor.Controls.Add(this.Label_DeviceID);
            this.Group_Sensor.Controls.Add(this.Text_DaysLeft);
            this.Group_Sensor.Controls.Add(this.Label_DaysLeft);
            this.Group_Sensor.Controls.Add(this.Text_Corrections);
            this.Group_Sensor.Controls.Add(this.Label_Corrections);
            this.Group_Sensor.Controls.Add(this.Text_Faults);
            this.Group_Sensor.Controls.Add(this.Text_Alarms);
            this.Group_Sensor.Controls.Add(this.Text_PreAlarms);
            this.Group_Sensor.Controls.Add(this.Text_TurnOn);
            this.Group_Sensor.Controls.Add(this.Label_Faults);
            this.Group_Sensor.Controls.Add(this.Label_Alarms);
            this.Group_Sensor.Controls.Add(this.Label_PreAlarms);
            this.Group_Sensor.Controls.Add(this.Label_TurnOn);
            this.Group_Sensor.Controls.Add(this.Text_AppFWver);
            this.Group_Sensor.Controls.Add(this.Text_HWRev);
            this.Group_Sensor.Controls.Add(this.Text_ProdDate);
            this.Group_Sensor.Controls.Add(this.Text_SN);
            this.Group_Sensor.Controls.Add(this.Label_AppFWver);
            this.Group_Sensor.Controls.Add(this.Label_HWRev);
            this.Group_Sensor.Controls.Add(this.Label_ProdDate);
            this.Group_Sensor.Controls.Add(this.Label_SN);
            this.Group_Sensor.Location = new System.Drawing.Point(159, 16);
            this.Group_Sensor.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Group_Sensor.Name = "Group_Sensor";
            this.Group_Sensor.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Group_Sensor.Size = new System.Drawing.Size(308, 240);
            this.Group_Sensor.TabIndex = 6;
            this.Group_Sensor.TabStop = false;
            this.Group_Sensor.Text = "Sensor";
            this.Group_Sensor.Enter += new System.EventHandler(this.Group_Sensor_Enter);
            // 
            // Text_DeviceID
            // 
            this.Text_DeviceID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_DeviceID.Location = new System.Drawing.Point(88, 64);
            this.Text_DeviceID.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_DeviceID.Name = "Text_DeviceID";
            this.Text_DeviceID.ReadOnly = true;
            this.Text_DeviceID.Size = new System.Drawing.Size(55, 16);
            this.Text_DeviceID.TabIndex = 23;
            this.Text_DeviceID.Text = "---";
            this.Text_DeviceID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_DeviceID
            // 
            this.Label_DeviceID.AutoSize = true;
            this.Label_DeviceID.Location = new System.Drawing.Point(14, 65);
            this.Label_DeviceID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_DeviceID.Name = "Label_DeviceID";
            this.Label_DeviceID.Size = new System.Drawing.Size(21, 15);
            this.Label_DeviceID.TabIndex = 22;
            this.Label_DeviceID.Text = "ID:";
            // 
            // Text_DaysLeft
            // 
            this.Text_DaysLeft.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_DaysLeft.Location = new System.Drawing.Point(250, 170);
            this.Text_DaysLeft.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_DaysLeft.Name = "Text_DaysLeft";
            this.Text_DaysLeft.ReadOnly = true;
            this.Text_DaysLeft.Size = new System.Drawing.Size(53, 16);
            this.Text_DaysLeft.TabIndex = 21;
            this.Text_DaysLeft.Text = "---";
            this.Text_DaysLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_DaysLeft
            // 
            this.Label_DaysLeft.AutoSize = true;
            this.Label_DaysLeft.Location = new System.Drawing.Point(151, 170);
            this.Label_DaysLeft.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_DaysLeft.Name = "Label_DaysLeft";
            this.Label_DaysLeft.Size = new System.Drawing.Size(58, 15);
            this.Label_DaysLeft.TabIndex = 20;
            this.Label_DaysLeft.Text = "Days Left:";
            // 
            // Text_Corrections
            // 
            this.Text_Corrections.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_Corrections.Location = new System.Drawing.Point(250, 146);
            this.Text_Corrections.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_Corrections.Name = "Text_Corrections";
            this.Text_Corrections.ReadOnly = true;
            this.Text_Corrections.Size = new System.Drawing.Size(53, 16);
            this.Text_Corrections.TabIndex = 19;
            this.Text_Corrections.Text = "---";
            this.Text_Corrections.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_Corrections
            // 
            this.Label_Corrections.AutoSize = true;
            this.Label_Corrections.Location = new System.Drawing.Point(151, 146);
            this.Label_Corrections.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_Corrections.Name = "Label_Corrections";
            this.Label_Corrections.Size = new System.Drawing.Size(71, 15);
            this.Label_Corrections.TabIndex = 18;
            this.Label_Corrections.Text = "Corrections:";
            // 
            // Text_Faults
            // 
            this.Text_Faults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_Faults.Location = new System.Drawing.Point(250, 121);
            this.Text_Faults.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_Faults.Name = "Text_Faults";
            this.Text_Faults.ReadOnly = true;
            this.Text_Faults.Size = new System.Drawing.Size(53, 16);
            this.Text_Faults.TabIndex = 17;
            this.Text_Faults.Text = "---";
            this.Text_Faults.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Text_Alarms
            // 
            this.Text_Alarms.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_Alarms.Location = new System.Drawing.Point(250, 97);
            this.Text_Alarms.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_Alarms.Name = "Text_Alarms";
            this.Text_Alarms.ReadOnly = true;
            this.Text_Alarms.Size = new System.Drawing.Size(53, 16);
            this.Text_Alarms.TabIndex = 16;
            this.Text_Alarms.Text = "---";
            this.Text_Alarms.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Text_PreAlarms
            // 
            this.Text_PreAlarms.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_PreAlarms.Location = new System.Drawing.Point(250, 74);
            this.Text_PreAlarms.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_PreAlarms.Name = "Text_PreAlarms";
            this.Text_PreAlarms.ReadOnly = true;
            this.Text_PreAlarms.Size = new System.Drawing.Size(53, 16);
            this.Text_PreAlarms.TabIndex = 15;
            this.Text_PreAlarms.Text = "---";
            this.Text_PreAlarms.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Text_TurnOn
            // 
            this.Text_TurnOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_TurnOn.Location = new System.Drawing.Point(250, 50);
            this.Text_TurnOn.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_TurnOn.Name = "Text_TurnOn";
            this.Text_TurnOn.ReadOnly = true;
            this.Text_TurnOn.Size = new System.Drawing.Size(53, 16);
            this.Text_TurnOn.TabIndex = 14;
            this.Text_TurnOn.Text = "---";
            this.Text_TurnOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_Faults
            // 
            this.Label_Faults.AutoSize = true;
            this.Label_Faults.Location = new System.Drawing.Point(151, 122);
            this.Label_Faults.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_Faults.Name = "Label_Faults";
            this.Label_Faults.Size = new System.Drawing.Size(41, 15);
            this.Label_Faults.TabIndex = 13;
            this.Label_Faults.Text = "Faults:";
            // 
            // Label_Alarms
            // 
            this.Label_Alarms.AutoSize = true;
            this.Label_Alarms.Location = new System.Drawing.Point(151, 97);
            this.Label_Alarms.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_Alarms.Name = "Label_Alarms";
            this.Label_Alarms.Size = new System.Drawing.Size(47, 15);
            this.Label_Alarms.TabIndex = 12;
            this.Label_Alarms.Text = "Alarms:";
            // 
            // Label_PreAlarms
            // 
            this.Label_PreAlarms.AutoSize = true;
            this.Label_PreAlarms.Location = new System.Drawing.Point(151, 74);
            this.Label_PreAlarms.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_PreAlarms.Name = "Label_PreAlarms";
            this.Label_PreAlarms.Size = new System.Drawing.Size(69, 15);
            this.Label_PreAlarms.TabIndex = 11;
            this.Label_PreAlarms.Text = "Pre-Alarms:";
            // 
            // Label_TurnOn
            // 
            this.Label_TurnOn.AutoSize = true;
            this.Label_TurnOn.Location = new System.Drawing.Point(151, 50);
            this.Label_TurnOn.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_TurnOn.Name = "Label_TurnOn";
            this.Label_TurnOn.Size = new System.Drawing.Size(51, 15);
            this.Label_TurnOn.TabIndex = 10;
            this.Label_TurnOn.Text = "Turn on:";
            // 
            // Text_AppFWver
            // 
            this.Text_AppFWver.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_AppFWver.Location = new System.Drawing.Point(88, 156);
            this.Text_AppFWver.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_AppFWver.Name = "Text_AppFWver";
            this.Text_AppFWver.ReadOnly = true;
            this.Text_AppFWver.Size = new System.Drawing.Size(55, 16);
            this.Text_AppFWver.TabIndex = 9;
            this.Text_AppFWver.Text = "---";
            this.Text_AppFWver.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Text_HWRev
            // 
            this.Text_HWRev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_HWRev.Location = new System.Drawing.Point(88, 134);
            this.Text_HWRev.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_HWRev.Name = "Text_HWRev";
            this.Text_HWRev.ReadOnly = true;
            this.Text_HWRev.Size = new System.Drawing.Size(55, 16);
            this.Text_HWRev.TabIndex = 7;
            this.Text_HWRev.Text = "---";
            this.Text_HWRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Text_ProdDate
            // 
            this.Text_ProdDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_ProdDate.Location = new System.Drawing.Point(88, 111);
            this.Text_ProdDate.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_ProdDate.Name = "Text_ProdDate";
            this.Text_ProdDate.ReadOnly = true;
            this.Text_ProdDate.Size = new System.Drawing.Size(55, 16);
            this.Text_ProdDate.TabIndex = 6;
            this.Text_ProdDate.Text = "---";
            this.Text_ProdDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Text_SN
            // 
            this.Text_SN.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_SN.Location = new System.Drawing.Point(88, 87);
            this.Text_SN.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_SN.Name = "Text_SN";
            this.Text_SN.ReadOnly = true;
            this.Text_SN.Size = new System.Drawing.Size(55, 16);
            this.Text_SN.TabIndex = 5;
            this.Text_SN.Text = "---";
            this.Text_SN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_AppFWver
            // 
            this.Label_AppFWver.AutoSize = true;
            this.Label_AppFWver.Location = new System.Drawing.Point(14, 157);
            this.Label_AppFWver.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_AppFWver.Name = "Label_AppFWver";
            this.Label_AppFWver.Size = new System.Drawing.Size(71, 15);
            this.Label_AppFWver.TabIndex = 4;
            this.Label_AppFWver.Text = "App FW ver:";
            // 
            // Label_HWRev
            // 
            this.Label_HWRev.AutoSize = true;
            this.Label_HWRev.Location = new System.Drawing.Point(14, 134);
            this.Label_HWRev.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_HWRev.Name = "Label_HWRev";
            this.Label_HWRev.Size = new System.Drawing.Size(52, 15);
            this.Label_HWRev.TabIndex = 2;
            this.Label_HWRev.Text = "HW Rev:";
            // 
            // Label_ProdDate
            // 
            this.Label_ProdDate.AutoSize = true;
            this.Label_ProdDate.Location = new System.Drawing.Point(14, 111);
            this.Label_ProdDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_ProdDate.Name = "Label_ProdDate";
            this.Label_ProdDate.Size = new System.Drawing.Size(62, 15);
            this.Label_ProdDate.TabIndex = 1;
            this.Label_ProdDate.Text = "Prod Date:";
            // 
            // Label_SN
            // 
            this.Label_SN.AutoSize = true;
            this.Label_SN.Location = new System.Drawing.Point(14, 87);
            this.Label_SN.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_SN.Name = "Label_SN";
            this.Label_SN.Size = new System.Drawing.Size(30, 15);
            this.Label_SN.TabIndex = 0;
            this.Label_SN.Text = "S/N:";
            // 
            // Picture_Logo
            // 
            this.Picture_Logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Picture_Logo.BackgroundImage")));
            this.Picture_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Picture_Logo.Location = new System.Drawing.Point(514, 16);
            this.Picture_Logo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Picture_Logo.Name = "Picture_Logo";
            this.Picture_Logo.Size = new System.Drawing.Size(134, 119);
            this.Picture_Logo.TabIndex = 7;
            this.Picture_Logo.TabStop = false;
            // 
            // Button_Eng
            // 
            this.Button_Eng.BackgroundImage = global::SensorCalibrator.Properties.Resources.eng_disabled;
            this.Button_Eng.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Eng.Enabled = false;
            this.Button_Eng.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            this.Button_Eng.FlatAppearance.BorderSize = 2;
            this.Button_Eng.Location = new System.Drawing.Point(713, 87);
            this.Button_Eng.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Button_Eng.Name = "Button_Eng";
            this.Button_Eng.Size = new System.Drawing.Size(40, 39);
            this.Button_Eng.TabIndex = 8;
            this.Button_Eng.UseVisualStyleBackColor = true;
            this.Button_Eng.Click += new System.EventHandler(this.Button_Eng_Click);
            // 
            // Button_Esp
            // 
            this.Button_Esp.BackgroundImage = global::SensorCalibrator.Properties.Resources.esp;
            this.Button_Esp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Esp.Location = new System.Drawing.Point(713, 130);
            this.Button_Esp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Button_Esp.Name = "Button_Esp";
            this.Button_Esp.Size = new System.Drawing.Size(40, 39);
            this.Button_Esp.TabIndex = 9;
            this.Button_Esp.UseVisualStyleBackColor = true;
            this.Button_Esp.Click += new System.EventHandler(this.Button_Esp_Click);
            // 
            // Button_Ita
            // 
            this.Button_Ita.BackgroundImage = global::SensorCalibrator.Properties.Resources.ita;
            this.Button_Ita.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Ita.Location = new System.Drawing.Point(713, 174);
            this.Button_Ita.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Button_Ita.Name = "Button_Ita";
            this.Button_Ita.Size = new System.Drawing.Size(40, 39);
            this.Button_Ita.TabIndex = 10;
            this.Button_Ita.UseVisualStyleBackColor = true;
            this.Button_Ita.Click += new System.EventHandler(this.Button_Ita_Click);
            // 
            // Group_Report
            // 
            this.Group_Report.Controls.Add(this.Button_Report);
            this.Group_Report.Location = new System.Drawing.Point(10, 138);
            this.Group_Report.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Group_Report.Name = "Group_Report";
            this.Group_Report.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Group_Report.Size = new System.Drawing.Size(143, 118);
            this.Group_Report.TabIndex = 11;
            this.Group_Report.TabStop = false;
            this.Group_Report.Text = "Report";
            this.Group_Report.Visible = false;
            // 
            // Button_Report
            // 
            this.Button_Report.BackgroundImage = global::SensorCalibrator.Properties.Resources.excel;
            this.Button_Report.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Button_Report.Location = new System.Drawing.Point(56, 44);
            this.Button_Report.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Button_Report.Name = "Button_Report";
            this.Button_Report.Size = new System.Drawing.Size(37, 42);
            this.Button_Report.TabIndex = 25;
            this.Button_Report.UseVisualStyleBackColor = true;
            this.Button_Report.Click += new System.EventHandler(this.Button_Report_Click);
            // 
            // Group_Address
            // 
            this.Group_Address.Controls.Add(this.Text_Addr);
            this.Group_Address.Controls.Add(this.Button_AddrOK);
            this.Group_Address.Controls.Add(this.Num_Addr);
            this.Group_Address.Location = new System.Drawing.Point(10, 588);
            this.Group_Address.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Group_Address.Name = "Group_Address";
            this.Group_Address.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Group_Address.Size = new System.Drawing.Size(145, 111);
            this.Group_Address.TabIndex = 12;
            this.Group_Address.TabStop = false;
            this.Group_Address.Text = "Address";
            this.Group_Address.Visible = false;
            // 
            // Text_Addr
            // 
            this.Text_Addr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_Addr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.Text_Addr.Location = new System.Drawing.Point(43, 54);
            this.Text_Addr.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_Addr.Name = "Text_Addr";
            this.Text_Addr.ReadOnly = true;
            this.Text_Addr.Size = new System.Drawing.Size(49, 16);
            this.Text_Addr.TabIndex = 0;
            this.Text_Addr.Text = "---";
            this.Text_Addr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Button_AddrOK
            // 
            this.Button_AddrOK.Enabled = false;
            this.Button_AddrOK.Location = new System.Drawing.Point(43, 77);
            this.Button_AddrOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Button_AddrOK.Name = "Button_AddrOK";
            this.Button_AddrOK.Size = new System.Drawing.Size(50, 28);
            this.Button_AddrOK.TabIndex = 16;
            this.Button_AddrOK.Text = "OK";
            this.Button_AddrOK.UseVisualStyleBackColor = true;
            this.Button_AddrOK.Click += new System.EventHandler(this.Button_AddrOK_Click);
            // 
            // Num_Addr
            // 
            this.Num_Addr.Enabled = false;
            this.Num_Addr.Location = new System.Drawing.Point(30, 23);
            this.Num_Addr.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Num_Addr.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            this.Num_Addr.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_Addr.Name = "Num_Addr";
            this.Num_Addr.Size = new System.Drawing.Size(78, 23);
            this.Num_Addr.TabIndex = 0;
            this.Num_Addr.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_Addr.ValueChanged += new System.EventHandler(this.Num_Addr_ValueChanged);
            // 
            // Group_Values
            // 
            this.Group_Values.Controls.Add(this.Text_ConcUOM);
            this.Group_Values.Controls.Add(this.Text_Conc);
            this.Group_Values.Controls.Add(this.Label_Conc);
            this.Group_Values.Controls.Add(this.Text_Gas);
            this.Group_Values.Controls.Add(this.Label_Gas);
            this.Group_Values.Location = new System.Drawing.Point(473, 138);
            this.Group_Values.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Group_Values.Name = "Group_Values";
            this.Group_Values.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Group_Values.Size = new System.Drawing.Size(205, 118);
            this.Group_Values.TabIndex = 13;
            this.Group_Values.TabStop = false;
            this.Group_Values.Text = "Values";
            // 
            // Text_ConcUOM
            // 
            this.Text_ConcUOM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_ConcUOM.Location = new System.Drawing.Point(139, 84);
            this.Text_ConcUOM.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_ConcUOM.Name = "Text_ConcUOM";
            this.Text_ConcUOM.ReadOnly = true;
            this.Text_ConcUOM.Size = new System.Drawing.Size(34, 16);
            this.Text_ConcUOM.TabIndex = 4;
            this.Text_ConcUOM.Text = "---";
            // 
            // Text_Conc
            // 
            this.Text_Conc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_Conc.Location = new System.Drawing.Point(82, 84);
            this.Text_Conc.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_Conc.Name = "Text_Conc";
            this.Text_Conc.ReadOnly = true;
            this.Text_Conc.Size = new System.Drawing.Size(51, 16);
            this.Text_Conc.TabIndex = 3;
            this.Text_Conc.Text = "---";
            this.Text_Conc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_Conc
            // 
            this.Label_Conc.AutoSize = true;
            this.Label_Conc.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Label_Conc.Location = new System.Drawing.Point(22, 79);
            this.Label_Conc.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_Conc.Name = "Label_Conc";
            this.Label_Conc.Size = new System.Drawing.Size(51, 21);
            this.Label_Conc.TabIndex = 2;
            this.Label_Conc.Text = "Conc.:";
            // 
            // Text_Gas
            // 
            this.Text_Gas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_Gas.Location = new System.Drawing.Point(82, 44);
            this.Text_Gas.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_Gas.Name = "Text_Gas";
            this.Text_Gas.ReadOnly = true;
            this.Text_Gas.Size = new System.Drawing.Size(104, 16);
            this.Text_Gas.TabIndex = 1;
            this.Text_Gas.Text = "---";
            this.Text_Gas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_Gas
            // 
            this.Label_Gas.AutoSize = true;
            this.Label_Gas.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Label_Gas.Location = new System.Drawing.Point(33, 38);
            this.Label_Gas.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_Gas.Name = "Label_Gas";
            this.Label_Gas.Size = new System.Drawing.Size(39, 21);
            this.Label_Gas.TabIndex = 0;
            this.Label_Gas.Text = "Gas:";
            // 
            // Group_Sensitivity
            // 
            this.Group_Sensitivity.Controls.Add(this.Text_Sens);
            this.Group_Sensitivity.Controls.Add(this.Combo_Uom);
            this.Group_Sensitivity.Controls.Add(this.Text_CylinderGas);
            this.Group_Sensitivity.Controls.Add(this.Label_CylinderGas);
            this.Group_Sensitivity.Controls.Add(this.Label_SensMode);
            this.Group_Sensitivity.Controls.Add(this.rjToggleButton1);
            this.Group_Sensitivity.Controls.Add(this.Label_SensAuto);
            this.Group_Sensitivity.Controls.Add(this.Button_SensOK);
            this.Group_Sensitivity.Controls.Add(this.Num_Sens);
            this.Group_Sensitivity.Location = new System.Drawing.Point(10, 262);
            this.Group_Sensitivity.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Group_Sensitivity.Name = "Group_Sensitivity";
            this.Group_Sensitivity.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Group_Sensitivity.Size = new System.Drawing.Size(143, 207);
            this.Group_Sensitivity.TabIndex = 13;
            this.Group_Sensitivity.TabStop = false;
            this.Group_Sensitivity.Text = "Sensitivity";
            this.Group_Sensitivity.Visible = false;
            this.Group_Sensitivity.Enter += new System.EventHandler(this.Group_Sensitivity_Enter);
            // 
            // Text_Sens
            // 
            this.Text_Sens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Text_Sens.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.Text_Sens.Location = new System.Drawing.Point(6, 147);
            this.Text_Sens.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_Sens.Name = "Text_Sens";
            this.Text_Sens.ReadOnly = true;
            this.Text_Sens.Size = new System.Drawing.Size(132, 16);
            this.Text_Sens.TabIndex = 24;
            this.Text_Sens.Text = "---";
            this.Text_Sens.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Combo_Uom
            // 
            this.Combo_Uom.FormattingEnabled = true;
            this.Combo_Uom.Items.AddRange(new object[] {
            "%V",
            "ppm",
            "ppb"});
            this.Combo_Uom.Location = new System.Drawing.Point(88, 66);
            this.Combo_Uom.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Combo_Uom.Name = "Combo_Uom";
            this.Combo_Uom.Size = new System.Drawing.Size(50, 23);
            this.Combo_Uom.TabIndex = 26;
            this.Combo_Uom.Text = "ppb";
            this.Combo_Uom.Visible = false;
            // 
            // Text_CylinderGas
            // 
            this.Text_CylinderGas.Location = new System.Drawing.Point(11, 114);
            this.Text_CylinderGas.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Text_CylinderGas.Name = "Text_CylinderGas";
            this.Text_CylinderGas.Size = new System.Drawing.Size(118, 23);
            this.Text_CylinderGas.TabIndex = 19;
            this.Text_CylinderGas.Visible = false;
            // 
            // Label_CylinderGas
            // 
            this.Label_CylinderGas.AutoSize = true;
            this.Label_CylinderGas.BackColor = System.Drawing.Color.Transparent;
            this.Label_CylinderGas.Location = new System.Drawing.Point(10, 95);
            this.Label_CylinderGas.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_CylinderGas.Name = "Label_CylinderGas";
            this.Label_CylinderGas.Size = new System.Drawing.Size(73, 15);
            this.Label_CylinderGas.TabIndex = 25;
            this.Label_CylinderGas.Text = "Cylinder Gas";
            this.Label_CylinderGas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_CylinderGas.Visible = false;
            // 
            // Label_SensMode
            // 
            this.Label_SensMode.AutoSize = true;
            this.Label_SensMode.BackColor = System.Drawing.Color.Transparent;
            this.Label_SensMode.Location = new System.Drawing.Point(11, 48);
            this.Label_SensMode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_SensMode.Name = "Label_SensMode";
            this.Label_SensMode.Size = new System.Drawing.Size(115, 15);
            this.Label_SensMode.TabIndex = 22;
            this.Label_SensMode.Text = "Multiplication factor";
            this.Label_SensMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Label_SensMode.Click += new System.EventHandler(this.Label_SensMode_Click);
            // 
            // rjToggleButton1
            // 
            this.rjToggleButton1.AutoSize = true;
            this.rjToggleButton1.Location = new System.Drawing.Point(110, 23);
            this.rjToggleButton1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.rjToggleButton1.MinimumSize = new System.Drawing.Size(27, 16);
            this.rjToggleButton1.Name = "rjToggleButton1";
            this.rjToggleButton1.OffBackColor = System.Drawing.Color.Gray;
            this.rjToggleButton1.OffToggleColor = System.Drawing.Color.Gainsboro;
            this.rjToggleButton1.OnBackColor = System.Drawing.Color.Green;
            this.rjToggleButton1.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            this.rjToggleButton1.Size = new System.Drawing.Size(27, 16);
            this.rjToggleButton1.TabIndex = 23;
            this.rjToggleButton1.UseVisualStyleBackColor = true;
            this.rjToggleButton1.CheckedChanged += new System.EventHandler(this.rjToggleButton1_CheckedChanged);
            // 
            // Label_SensAuto
            // 
            this.Label_SensAuto.AutoSize = true;
            this.Label_SensAuto.Location = new System.Drawing.Point(78, 23);
            this.Label_SensAuto.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label_SensAuto.Name = "Label_SensAuto";
            this.Label_SensAuto.Size = new System.Drawing.Size(33, 15);
            this.Label_SensAuto.TabIndex = 22;
            this.Label_SensAuto.Text = "Auto";
            // 
            // Button_SensOK
            // 
            this.Button_SensOK.Location = new System.Drawing.Point(43, 170);
            this.Button_SensOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Button_SensOK.Name = "Button_SensOK";
            this.Button_SensOK.Size = new System.Drawing.Size(50, 28);
            this.Button_SensOK.TabIndex = 21;
            this.Button_SensOK.Text = "OK";
            this.Button_SensOK.UseVisualStyleBackColor = true;
            this.Button_SensOK.Click += new System.EventHandler(this.Button_SensOK_Click);
            // 
            // Num_Sens
            // 
            this.Num_Sens.Location = new System.Drawing.Point(11, 67);
            this.Num_Sens.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Num_Sens.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.Num_Sens.Name = "Num_Sens";
            this.Num_Sens.Size = new System.Drawing.Size(71, 23);
            this.Num_Sens.TabIndex = 1;
            this.Num_Sens.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Num_Sens.ValueChanged += new System.EventHandler(this.Num_Sens_ValueChanged);
            this.Num_Sens.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_Sens_KeyPress);
            // 
            // Group_Compensation
            // 
            this.Group_Compensation.Controls.Add(this.Image_Comp);
            this.Group_Compensation.Controls.Add(this.Button_CompOK);
            this.Group_Compensation.Location = new System.Drawing.Point(9, 476);
            this.Group_Compensation.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Group_Compensation.Name = "Group_Compensation";
            this.Group_Compensation.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Group_Compensation.Size = new System.Drawing.Size(145, 106);
            this.Group_Compensation.TabIndex = 14;
            this.Group_Compensation.TabStop = false;
            this.Group_Compensation.Text = "Compensation";
            this.Group_Compensation.Visible = false;
            this.Group_Compensation.Enter += new System.EventHandler(this.Group_Compensation_Enter);
            // 
            // Image_Comp
            // 
            this.Image_Comp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Image_Comp.Location = new System.Drawing.Point(51, 23);
            this.Image_Comp.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Image_Comp.Name = "Image_Comp";
            this.Image_Comp.Size = new System.Drawing.Size(32, 38);
            this.Image_Comp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Image_Comp.TabIndex = 16;
            this.Image_Comp.TabStop = false;
            // 
            // Button_CompOK
            // 
            this.Button_CompOK.Enabled = false;
            this.Button_CompOK.Location = new System.Drawing.Point(44, 71);
            this.Button_CompOK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Button_CompOK.Name = "Button_CompOK";
            this.Button_CompOK.Size = new System.Drawing.Size(50, 28);
            this.Button_CompOK.TabIndex = 15;
            this.Button_CompOK.Text = "OK";
            this.Button_CompOK.UseVisualStyleBackColor = true;
            this.Button_CompOK.Click += new System.EventHandler(this.Button_CompOK_Click);
            // 
            // Button_Info
            // 
            this.Button_Info.Location = new System.Drawing.Point(747, 44);
            this.Button_Info.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Button_Info.Name = "Button_Info";
            this.Button_Info.Size = new System.Drawing.Size(21, 39);
            this.Button_Info.TabIndex = 16;
            this.Button_Info.Text = "?";
            this.Button_Info.UseVisualStyleBackColor = true;
            this.Button_Info.Click += new System.EventHandler(this.Button_Info_Click);
            // 
            // plotView1
            // 
            this.plotView1.Enabled = false;
            this.plotView1.Location = new System.Drawing.Point(159, 262);
            this.plotView1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.plotView1.Name = "plotView1";
            this.plotView1.PanCursor = System.Windows.Forms.Cursors.No;
            this.plotView1.Size = new System.Drawing.Size(616, 480);
            this.plotView1.TabIndex = 17;
            this.plotView1.Text = "plotView1";
            this.plotView1.ZoomHorizontalCursor = System.Windows.Forms.Cursors.SizeWE;
            this.plotView1.ZoomRectangleCursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.plotView1.ZoomVerticalCursor = System.Windows.Forms.Cursors.SizeNS;
            // 
            // Button_Debug
            // 
            this.Button_Debug.Location = new System.Drawing.Point(43, 714);
            this.Button_Debug.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Button_Debug.Name = "Button_Debug";
            this.Button_Debug.Size = new System.Drawing.Size(66, 25);
            this.Button_Debug.TabIndex = 18;
            this.Button_Debug.Text = "Debug";
            this.Button_Debug.UseVisualStyleBackColor = true;
            this.Button_Debug.Visible = false;
            this.Button_Debug.Click += new System.EventHandler(this.Button_Debug_Click);
            // 
            // buttonManual
            // 
            this.buttonManual.BackgroundImage = global::SensorCalibrator.Properties.Resources.icon_user_manual;
            this.buttonManual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonManual.Location = new System.Drawing.Point(698, 44);
            this.buttonManual.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.buttonManual.Name = "buttonManual";
            this.buttonManual.Size = new System.Drawing.Size(40, 39);
            this.buttonManual.TabIndex = 25;
            this.buttonManual.UseVisualStyleBackColor = true;
            this.buttonManual.Click += new System.EventHandler(this.Button_Manual_Click);
            // 
            // Home
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(785, 729);
            this.Controls.Add(this.buttonManual);
            this.Controls.Add(this.Button_Debug);
            this.Controls.Add(this.plotView1);
            this.Controls.Add(this.Group_Sensitivity);
            this.Controls.Add(this.Button_Info);
            this.Controls.Add(this.Button_Login);
            this.Controls.Add(this.Group_Compensation);
            this.Controls.Add(this.Group_Report);
            this.Controls.Add(this.Group_Sensor);
            this.Controls.Add(this.Group_Address);
            this.Controls.Add(this.Group_Values);
            this.Controls.Add(this.Button_Ita);
            this.Controls.Add(this.Button_Esp);
            this.Controls.Add(this.Button_Eng);
            this.Controls.Add(this.Picture_Logo);
            this.Controls.Add(this.Group_Connection);
            this.Controls.Add(this.Button_Settings);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "Home";
            this.Text = "Home";
            this.Group_Connection.ResumeLayout(false);
            this.Group_Connection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_Connection)).EndInit();
            this.Group_Sensor.ResumeLayout(false);
            this.Group_Sensor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Picture_Logo)).EndInit();
            this.Group_Report.ResumeLayout(false);
            this.Group_Address.ResumeLayout(false);
            this.Group_Address.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Addr)).EndInit();
            this.Group_Values.ResumeLayout(false);
            this.Group_Values.PerformLayout();
            this.Group_Sensitivity.ResumeLayout(false);
            this.Group_Sensitivity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Sens)).EndInit();
            this.Group_Compensation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Image_Comp)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox Group_Read;
        private System.Windows.Forms.TextBox Text_StartAddress;
        private System.Windows.Forms.TextBox Text_Slave;
        private System.Windows.Forms.Label Label_AddressCount;
        private System.Windows.Forms.Label Label_StartAddress;
        private System.Windows.Forms.Label Label_Slave;
        private System.Windows.Forms.NumericUpDown Num_AddressCount;
        private System.Windows.Forms.Button Button_Read;
        private System.Windows.Forms.TextBox Text_ResponseData;
        private System.Windows.Forms.Label Label_Response;
        private System.Windows.Forms.Button Button_Settings;
        private System.Windows.Forms.GroupBox Group_Connection;
        private System.Windows.Forms.Button Button_Connect;
        private System.Windows.Forms.ComboBox Combo_COM;
        private System.Windows.Forms.PictureBox Picture_Connection;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox Group_Sensor;
        private System.Windows.Forms.PictureBox Picture_Logo;
        private System.Windows.Forms.Button Button_Eng;
        private System.Windows.Forms.Button Button_Esp;
        private System.Windows.Forms.Button Button_Ita;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.GroupBox Group_Report;
        private System.Windows.Forms.GroupBox Group_Address;
        private System.Windows.Forms.TextBox Text_Addr;
        private System.Windows.Forms.Button Button_AddrOK;
        private System.Windows.Forms.NumericUpDown Num_Addr;
        private System.Windows.Forms.GroupBox Group_Values;
        private System.Windows.Forms.TextBox Text_Conc;
        private System.Windows.Forms.Label Label_Conc;
        private System.Windows.Forms.TextBox Text_Gas;
        private System.Windows.Forms.Label Label_Gas;
        private System.Windows.Forms.GroupBox Group_Sensitivity;
        private System.Windows.Forms.GroupBox Group_Compensation;
        private System.Windows.Forms.Button Button_CompOK;
        private System.Windows.Forms.Label Label_SN;
        private System.Windows.Forms.Label Label_TurnOn;
        private System.Windows.Forms.TextBox Text_AppFWver;
        private System.Windows.Forms.TextBox Text_HWRev;
        private System.Windows.Forms.TextBox Text_ProdDate;
        private System.Windows.Forms.TextBox Text_SN;
        private System.Windows.Forms.Label Label_AppFWver;
        private System.Windows.Forms.Label Label_HWRev;
        private System.Windows.Forms.Label Label_ProdDate;
        private System.Windows.Forms.Label Label_Faults;
        private System.Windows.Forms.Label Label_Alarms;
        private System.Windows.Forms.Label Label_PreAlarms;
        private System.Windows.Forms.TextBox Text_Faults;
        private System.Windows.Forms.TextBox Text_Alarms;
        private System.Windows.Forms.TextBox Text_PreAlarms;
        private System.Windows.Forms.TextBox Text_TurnOn;
        private System.Windows.Forms.TextBox Text_DaysLeft;
        private System.Windows.Forms.Label Label_DaysLeft;
        private System.Windows.Forms.TextBox Text_Corrections;
        private System.Windows.Forms.Label Label_Corrections;
        private System.Windows.Forms.Button Button_Login;
        private System.Windows.Forms.Button Button_Info;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label Label_File;
        private System.Windows.Forms.Button Button_Report;
        private System.Windows.Forms.Button Button_File;
        private System.Windows.Forms.TextBox Text_File;
        private OxyPlot.WindowsForms.PlotView plotView1;
        private System.Windows.Forms.Button Button_Debug;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Button Button_SensOK;
        private System.Windows.Forms.NumericUpDown Num_Sens;
        private System.Windows.Forms.TextBox Text_Comp;
        private System.Windows.Forms.TextBox Label_uom;
        private System.Windows.Forms.PictureBox Image_Comp;
        private System.Windows.Forms.Label Label_SensAuto;
        private System.Windows.Forms.Label Label_SensMode;
        private RJToggleButton rjToggleButton1;
        private System.Windows.Forms.TextBox Text_uomsens;
        private System.Windows.Forms.TextBox Text_DeviceID;
        private System.Windows.Forms.Label Label_DeviceID;
        private System.Windows.Forms.Label Label_CylinderGas;
        private System.Windows.Forms.TextBox Text_CylinderGas;
        private System.Windows.Forms.ComboBox Combo_Uom;
        private System.Windows.Forms.TextBox Text_Sens;
        private System.Windows.Forms.TextBox Text_ConcUOM;
        private System.Windows.Forms.TextBox txt_reconnecting;
        private System.Windows.Forms.Button buttonManual;
    }
}
