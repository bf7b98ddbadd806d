using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SensorCalibrator
{
    partial class Home
    {
        private IContainer components = null;
        private GroupBox Group_Read;
        private TextBox Text_StartAddress;
        private TextBox Text_Slave;
        private Label Label_AddressCount;
        private Label Label_StartAddress;
        private Label Label_Slave;
        private NumericUpDown Num_AddressCount;
        private Button Button_Read;
        private TextBox Text_ResponseData;
        private Label Label_Response;
        private System.Windows.Forms.GroupBox Group_Connection;
        private System.Windows.Forms.GroupBox Group_Sensor;
        private System.Windows.Forms.PictureBox Picture_Connection;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button Button_Settings;
        private Button Button_Connect;
        private ComboBox Combo_COM;
        private PictureBox Picture_Logo;
        private Button Button_Eng;
        private Button Button_Esp;
        private Button Button_Ita;
        private Label Label_ProdDate;
        private Label Label_SN;
        private FontDialog fontDialog1;
        private TextBox Text_AppFWver;
        private TextBox Text_HWRev;
        private TextBox Text_ProdDate;
        private TextBox Text_SN;
        private Label Label_AppFWver;
        private Label Label_HWRev;
        private Label Label_TurnOn;
        private Label Label_PreAlarms;
        private TextBox Text_TurnOn;
        private Label Label_Alarms;
        private Label Label_Faults;
        private TextBox Text_Faults;
        private TextBox Text_Alarms;
        private TextBox Text_PreAlarms;
        private GroupBox Group_Report;
        private GroupBox Group_Address;
        private Button Button_AddrOK;
        private NumericUpDown Num_Addr;
        private GroupBox Group_Values;
        private Label Label_Gas;
        private TextBox Text_Gas;
        private TextBox Text_Conc;
        private Label Label_Conc;
        private GroupBox Group_Sensitivity;
        private GroupBox Group_Compensation;
        private Button Button_CompOK;
        private TextBox Text_Addr;
        private Label Label_Corrections;
        private TextBox Text_DaysLeft;
        private Label Label_DaysLeft;
        private Button Button_Login;
        private TextBox Text_Corrections;
        private Button Button_Info;
        private TextBox textBox1;
        private Button Button_Report;
        private Label Label_File;
        private Button Button_File;
        private TextBox Text_File;
        private OxyPlot.WindowsForms.PlotView plotView1;
        private Button Button_Debug;
        private NumericUpDown numericUpDown1;
        private Button Button_SensOK;
        private NumericUpDown Num_Sens;
        private TextBox Text_Comp;
        private TextBox Label_uom;
        private PictureBox Image_Comp;
        private Label Label_SensAuto;
        private System.Windows.Forms.Label Label_SensMode;
        private RJToggleButton rjToggleButton1;
        private TextBox Text_uomsens;
        private TextBox Text_DeviceID;
        private Label Label_DeviceID;
        private Label Label_CylinderGas;
        private TextBox Text_CylinderGas;
        private ComboBox Combo_Uom;
        private TextBox Text_Sens;
        private TextBox Text_ConcUOM;
        private TextBox txt_reconnecting;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Home));
            Button_Settings = new System.Windows.Forms.Button();
            Group_Connection = new System.Windows.Forms.GroupBox();
            txt_reconnecting = new TextBox();
            Picture_Connection = new System.Windows.Forms.PictureBox();
            Combo_COM = new System.Windows.Forms.ComboBox();
            Button_Connect = new System.Windows.Forms.Button();
            Button_Login = new System.Windows.Forms.Button();
            imageList1 = new System.Windows.Forms.ImageList(components);
            Group_Sensor = new System.Windows.Forms.GroupBox();
            Text_DeviceID = new TextBox();
            Label_DeviceID = new Label();
            Text_DaysLeft = new TextBox();
            Label_DaysLeft = new Label();
            Text_Corrections = new TextBox();
            Label_Corrections = new Label();
            Text_Faults = new TextBox();
            Text_Alarms = new TextBox();
            Text_PreAlarms = new TextBox();
            Text_TurnOn = new TextBox();
            Label_Faults = new Label();
            Label_Alarms = new Label();
            Label_PreAlarms = new Label();
            Label_TurnOn = new Label();
            Text_AppFWver = new TextBox();
            Text_HWRev = new TextBox();
            Text_ProdDate = new TextBox();
            Text_SN = new TextBox();
            Label_AppFWver = new Label();
            Label_HWRev = new Label();
            Label_ProdDate = new Label();
            Label_SN = new Label();
            Picture_Logo = new PictureBox();
            Button_Eng = new Button();
            Button_Esp = new Button();
            Button_Ita = new Button();
            fontDialog1 = new FontDialog();
            Group_Report = new GroupBox();
            Button_Report = new Button();
            Group_Address = new GroupBox();
            Text_Addr = new TextBox();
            Button_AddrOK = new Button();
            Num_Addr = new NumericUpDown();
            Group_Values = new GroupBox();
            Text_ConcUOM = new TextBox();
            Text_Conc = new TextBox();
            Label_Conc = new Label();
            Text_Gas = new TextBox();
            Label_Gas = new Label();
            Group_Sensitivity = new GroupBox();
            Text_Sens = new TextBox();
            Combo_Uom = new ComboBox();
            Text_CylinderGas = new TextBox();
            Label_CylinderGas = new Label();
            Label_SensMode = new Label();
            rjToggleButton1 = new RJToggleButton();
            Label_SensAuto = new Label();
            Button_SensOK = new Button();
            Num_Sens = new NumericUpDown();
            Group_Compensation = new GroupBox();
            Image_Comp = new PictureBox();
            Button_CompOK = new Button();
            Button_Info = new Button();
            plotView1 = new OxyPlot.WindowsForms.PlotView();
            Button_Debug = new Button();
            Group_Connection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Picture_Connection).BeginInit();
            Group_Sensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Picture_Logo).BeginInit();
            Group_Report.SuspendLayout();
            Group_Address.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Num_Addr).BeginInit();
            Group_Values.SuspendLayout();
            Group_Sensitivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Num_Sens).BeginInit();
            Group_Compensation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Image_Comp).BeginInit();
            SuspendLayout();
            // 
            // Button_Settings
            // 
            Button_Settings.BackgroundImage = Properties.Resources.settings;
            Button_Settings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Button_Settings.FlatAppearance.BorderSize = 0;
            Button_Settings.Location = new System.Drawing.Point(775, 205);
            Button_Settings.Name = "Button_Settings";
            Button_Settings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Button_Settings.Size = new System.Drawing.Size(44, 37);
            Button_Settings.TabIndex = 3;
            Button_Settings.UseVisualStyleBackColor = true;
            Button_Settings.Visible = false;
            Button_Settings.Click += new System.EventHandler(Button_Settings_Click);
            // 
            // Group_Connection
            // 
            Group_Connection.Controls.Add(txt_reconnecting);
            Group_Connection.Controls.Add(Picture_Connection);
            Group_Connection.Controls.Add(Combo_COM);
            Group_Connection.Controls.Add(Button_Connect);
            Group_Connection.Location = new System.Drawing.Point(10, 15);
            Group_Connection.Name = "Group_Connection";
            Group_Connection.Size = new System.Drawing.Size(158, 109);
            Group_Connection.TabIndex = 4;
            Group_Connection.TabStop = false;
            Group_Connection.Text = "Connection";
            // 
            // txt_reconnecting
            // 
            txt_reconnecting.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txt_reconnecting.Location = new System.Drawing.Point(31, 87);
            txt_reconnecting.Name = "txt_reconnecting";
            txt_reconnecting.ReadOnly = true;
            txt_reconnecting.Size = new System.Drawing.Size(60, 16);
            txt_reconnecting.TabIndex = 24;
            txt_reconnecting.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Picture_Connection
            // 
            Picture_Connection.BackgroundImage = Properties.Resources.disconnect1;
            Picture_Connection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Picture_Connection.Location = new System.Drawing.Point(99, 29);
            Picture_Connection.Name = "Picture_Connection";
            Picture_Connection.Size = new System.Drawing.Size(43, 53);
            Picture_Connection.TabIndex = 5;
            Picture_Connection.TabStop = false;
            // 
            // Combo_COM
            // 
            Combo_COM.FormattingEnabled = true;
            Combo_COM.Location = new System.Drawing.Point(13, 30);
            Combo_COM.Name = "Combo_COM";
            Combo_COM.Size = new System.Drawing.Size(78, 23);
            Combo_COM.TabIndex = 5;
            Combo_COM.SelectedIndexChanged += new System.EventHandler(Combo_COM_SelectedIndexChanged);
            // 
            // Button_Connect
            // 
            Button_Connect.Enabled = false;
            Button_Connect.Location = new System.Drawing.Point(13, 59);
            Button_Connect.Name = "Button_Connect";
            Button_Connect.Size = new System.Drawing.Size(78, 23);
            Button_Connect.TabIndex = 5;
            Button_Connect.Text = "Connect";
            Button_Connect.UseVisualStyleBackColor = true;
            Button_Connect.Click += new System.EventHandler(Button_Connect_Click);
            // 
            // Button_Login
            // 
            Button_Login.Location = new System.Drawing.Point(763, 12);
            Button_Login.Name = "Button_Login";
            Button_Login.Size = new System.Drawing.Size(73, 23);
            Button_Login.TabIndex = 6;
            Button_Login.Text = "Login";
            Button_Login.UseVisualStyleBackColor = true;
            Button_Login.Click += new System.EventHandler(Button_Login_Click);
            // 
            // imageList1
            // 
            imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            imageList1.ImageSize = new System.Drawing.Size(16, 16);
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // Group_Sensor
            // 
            Group_Sensor.Controls.Add(Text_DeviceID);
            Group_Sensor.Controls.Add(Label_DeviceID);
            Group_Sensor.Controls.Add(Text_DaysLeft);
            Group_Sensor.Controls.Add(Label_DaysLeft);
            Group_Sensor.Controls.Add(Text_Corrections);
            Group_Sensor.Controls.Add(Label_Corrections);
            Group_Sensor.Controls.Add(Text_Faults);
            Group_Sensor.Controls.Add(Text_Alarms);
            Group_Sensor.Controls.Add(Text_PreAlarms);
            Group_Sensor.Controls.Add(Text_TurnOn);
            Group_Sensor.Controls.Add(Label_Faults);
            Group_Sensor.Controls.Add(Label_Alarms);
            Group_Sensor.Controls.Add(Label_PreAlarms);
            Group_Sensor.Controls.Add(Label_TurnOn);
            Group_Sensor.Controls.Add(Text_AppFWver);
            Group_Sensor.Controls.Add(Text_HWRev);
            Group_Sensor.Controls.Add(Text_ProdDate);
            Group_Sensor.Controls.Add(Text_SN);
            Group_Sensor.Controls.Add(Label_AppFWver);
            Group_Sensor.Controls.Add(Label_HWRev);
            Group_Sensor.Controls.Add(Label_ProdDate);
            Group_Sensor.Controls.Add(Label_SN);
            Group_Sensor.Location = new System.Drawing.Point(174, 15);
            Group_Sensor.Name = "Group_Sensor";
            Group_Sensor.Size = new System.Drawing.Size(337, 225);
            Group_Sensor.TabIndex = 6;
            Group_Sensor.TabStop = false;
            Group_Sensor.Text = "Sensor";
            Group_Sensor.Enter += Group_Sensor_Enter;
            // 
            // Text_DeviceID
            // 
            Text_DeviceID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_DeviceID.Location = new System.Drawing.Point(96, 60);
            Text_DeviceID.Name = "Text_DeviceID";
            Text_DeviceID.ReadOnly = true;
            Text_DeviceID.Size = new System.Drawing.Size(60, 16);
            Text_DeviceID.TabIndex = 23;
            Text_DeviceID.Text = "---";
            Text_DeviceID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_DeviceID
            // 
            Label_DeviceID.AutoSize = true;
            Label_DeviceID.Location = new System.Drawing.Point(15, 61);
            Label_DeviceID.Name = "Label_DeviceID";
            Label_DeviceID.Size = new System.Drawing.Size(21, 15);
            Label_DeviceID.TabIndex = 22;
            Label_DeviceID.Text = "ID:";
            // 
            // Text_DaysLeft
            // 
            Text_DaysLeft.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_DaysLeft.Location = new System.Drawing.Point(273, 160);
            Text_DaysLeft.Name = "Text_DaysLeft";
            Text_DaysLeft.ReadOnly = true;
            Text_DaysLeft.Size = new System.Drawing.Size(58, 16);
            Text_DaysLeft.TabIndex = 21;
            Text_DaysLeft.Text = "---";
            Text_DaysLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_DaysLeft
            // 
            Label_DaysLeft.AutoSize = true;
            Label_DaysLeft.Location = new System.Drawing.Point(165, 159);
            Label_DaysLeft.Name = "Label_DaysLeft";
            Label_DaysLeft.Size = new System.Drawing.Size(58, 15);
            Label_DaysLeft.TabIndex = 20;
            Label_DaysLeft.Text = "Days Left:";
            // 
            // Text_Corrections
            // 
            Text_Corrections.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_Corrections.Location = new System.Drawing.Point(273, 137);
            Text_Corrections.Name = "Text_Corrections";
            Text_Corrections.ReadOnly = true;
            Text_Corrections.Size = new System.Drawing.Size(58, 16);
            Text_Corrections.TabIndex = 19;
            Text_Corrections.Text = "---";
            Text_Corrections.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_Corrections
            // 
            Label_Corrections.AutoSize = true;
            Label_Corrections.Location = new System.Drawing.Point(165, 137);
            Label_Corrections.Name = "Label_Corrections";
            Label_Corrections.Size = new System.Drawing.Size(71, 15);
            Label_Corrections.TabIndex = 18;
            Label_Corrections.Text = "Corrections:";
            // 
            // Text_Faults
            // 
            Text_Faults.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_Faults.Location = new System.Drawing.Point(273, 113);
            Text_Faults.Name = "Text_Faults";
            Text_Faults.ReadOnly = true;
            Text_Faults.Size = new System.Drawing.Size(58, 16);
            Text_Faults.TabIndex = 17;
            Text_Faults.Text = "---";
            Text_Faults.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Text_Alarms
            // 
            Text_Alarms.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_Alarms.Location = new System.Drawing.Point(273, 91);
            Text_Alarms.Name = "Text_Alarms";
            Text_Alarms.ReadOnly = true;
            Text_Alarms.Size = new System.Drawing.Size(58, 16);
            Text_Alarms.TabIndex = 16;
            Text_Alarms.Text = "---";
            Text_Alarms.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Text_PreAlarms
            // 
            Text_PreAlarms.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_PreAlarms.Location = new System.Drawing.Point(273, 69);
            Text_PreAlarms.Name = "Text_PreAlarms";
            Text_PreAlarms.ReadOnly = true;
            Text_PreAlarms.Size = new System.Drawing.Size(58, 16);
            Text_PreAlarms.TabIndex = 15;
            Text_PreAlarms.Text = "---";
            Text_PreAlarms.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Text_TurnOn
            // 
            Text_TurnOn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_TurnOn.Location = new System.Drawing.Point(273, 47);
            Text_TurnOn.Name = "Text_TurnOn";
            Text_TurnOn.ReadOnly = true;
            Text_TurnOn.Size = new System.Drawing.Size(58, 16);
            Text_TurnOn.TabIndex = 14;
            Text_TurnOn.Text = "---";
            Text_TurnOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_Faults
            // 
            Label_Faults.AutoSize = true;
            Label_Faults.Location = new System.Drawing.Point(165, 115);
            Label_Faults.Name = "Label_Faults";
            Label_Faults.Size = new System.Drawing.Size(41, 15);
            Label_Faults.TabIndex = 13;
            Label_Faults.Text = "Faults:";
            // 
            // Label_Alarms
            // 
            Label_Alarms.AutoSize = true;
            Label_Alarms.Location = new System.Drawing.Point(165, 91);
            Label_Alarms.Name = "Label_Alarms";
            Label_Alarms.Size = new System.Drawing.Size(47, 15);
            Label_Alarms.TabIndex = 12;
            Label_Alarms.Text = "Alarms:";
            // 
            // Label_PreAlarms
            // 
            Label_PreAlarms.AutoSize = true;
            Label_PreAlarms.Location = new System.Drawing.Point(165, 69);
            Label_PreAlarms.Name = "Label_PreAlarms";
            Label_PreAlarms.Size = new System.Drawing.Size(69, 15);
            Label_PreAlarms.TabIndex = 11;
            Label_PreAlarms.Text = "Pre-Alarms:";
            // 
            // Label_TurnOn
            // 
            Label_TurnOn.AutoSize = true;
            Label_TurnOn.Location = new System.Drawing.Point(165, 47);
            Label_TurnOn.Name = "Label_TurnOn";
            Label_TurnOn.Size = new System.Drawing.Size(51, 15);
            Label_TurnOn.TabIndex = 10;
            Label_TurnOn.Text = "Turn on:";
            // 
            // Text_AppFWver
            // 
            Text_AppFWver.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_AppFWver.Location = new System.Drawing.Point(96, 146);
            Text_AppFWver.Name = "Text_AppFWver";
            Text_AppFWver.ReadOnly = true;
            Text_AppFWver.Size = new System.Drawing.Size(60, 16);
            Text_AppFWver.TabIndex = 9;
            Text_AppFWver.Text = "---";
            Text_AppFWver.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Text_HWRev
            // 
            Text_HWRev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_HWRev.Location = new System.Drawing.Point(96, 125);
            Text_HWRev.Name = "Text_HWRev";
            Text_HWRev.ReadOnly = true;
            Text_HWRev.Size = new System.Drawing.Size(60, 16);
            Text_HWRev.TabIndex = 7;
            Text_HWRev.Text = "---";
            Text_HWRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Text_ProdDate
            // 
            Text_ProdDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_ProdDate.Location = new System.Drawing.Point(96, 104);
            Text_ProdDate.Name = "Text_ProdDate";
            Text_ProdDate.ReadOnly = true;
            Text_ProdDate.Size = new System.Drawing.Size(60, 16);
            Text_ProdDate.TabIndex = 6;
            Text_ProdDate.Text = "---";
            Text_ProdDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Text_SN
            // 
            Text_SN.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_SN.Location = new System.Drawing.Point(96, 82);
            Text_SN.Name = "Text_SN";
            Text_SN.ReadOnly = true;
            Text_SN.Size = new System.Drawing.Size(60, 16);
            Text_SN.TabIndex = 5;
            Text_SN.Text = "---";
            Text_SN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_AppFWver
            // 
            Label_AppFWver.AutoSize = true;
            Label_AppFWver.Location = new System.Drawing.Point(15, 147);
            Label_AppFWver.Name = "Label_AppFWver";
            Label_AppFWver.Size = new System.Drawing.Size(71, 15);
            Label_AppFWver.TabIndex = 4;
            Label_AppFWver.Text = "App FW ver:";
            // 
            // Label_HWRev
            // 
            Label_HWRev.AutoSize = true;
            Label_HWRev.Location = new System.Drawing.Point(15, 125);
            Label_HWRev.Name = "Label_HWRev";
            Label_HWRev.Size = new System.Drawing.Size(52, 15);
            Label_HWRev.TabIndex = 2;
            Label_HWRev.Text = "HW Rev:";
            // 
            // Label_ProdDate
            // 
            Label_ProdDate.AutoSize = true;
            Label_ProdDate.Location = new System.Drawing.Point(15, 104);
            Label_ProdDate.Name = "Label_ProdDate";
            Label_ProdDate.Size = new System.Drawing.Size(62, 15);
            Label_ProdDate.TabIndex = 1;
            Label_ProdDate.Text = "Prod Date:";
            // 
            // Label_SN
            // 
            Label_SN.AutoSize = true;
            Label_SN.Location = new System.Drawing.Point(15, 82);
            Label_SN.Name = "Label_SN";
            Label_SN.Size = new System.Drawing.Size(30, 15);
            Label_SN.TabIndex = 0;
            Label_SN.Text = "S/N:";
            // 
            // Picture_Logo
            // 
            Picture_Logo.BackgroundImage = ((System.Drawing.Image)resources.GetObject("Picture_Logo.BackgroundImage"));
            Picture_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Picture_Logo.Location = new System.Drawing.Point(563, 15);
            Picture_Logo.Name = "Picture_Logo";
            Picture_Logo.Size = new System.Drawing.Size(146, 112);
            Picture_Logo.TabIndex = 7;
            Picture_Logo.TabStop = false;
            // 
            // Button_Eng
            // 
            Button_Eng.BackgroundImage = Properties.Resources.eng_disabled;
            Button_Eng.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Button_Eng.Enabled = false;
            Button_Eng.FlatAppearance.BorderColor = System.Drawing.Color.RoyalBlue;
            Button_Eng.FlatAppearance.BorderSize = 2;
            Button_Eng.Location = new System.Drawing.Point(775, 76);
            Button_Eng.Name = "Button_Eng";
            Button_Eng.Size = new System.Drawing.Size(44, 37);
            Button_Eng.TabIndex = 8;
            Button_Eng.UseVisualStyleBackColor = true;
            Button_Eng.Click += new System.EventHandler(Button_Eng_Click);
            // 
            // Button_Esp
            // 
            Button_Esp.BackgroundImage = Properties.Resources.esp;
            Button_Esp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Button_Esp.Location = new System.Drawing.Point(775, 119);
            Button_Esp.Name = "Button_Esp";
            Button_Esp.Size = new System.Drawing.Size(44, 37);
            Button_Esp.TabIndex = 9;
            Button_Esp.UseVisualStyleBackColor = true;
            Button_Esp.Click += new System.EventHandler(Button_Esp_Click);
            // 
            // Button_Ita
            // 
            Button_Ita.BackgroundImage = Properties.Resources.ita;
            Button_Ita.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Button_Ita.Location = new System.Drawing.Point(775, 162);
            Button_Ita.Name = "Button_Ita";
            Button_Ita.Size = new System.Drawing.Size(44, 37);
            Button_Ita.TabIndex = 10;
            Button_Ita.UseVisualStyleBackColor = true;
            Button_Ita.Click += new System.EventHandler(Button_Ita_Click);
            // 
            // Group_Report
            // 
            Group_Report.Controls.Add(Button_Report);
            Group_Report.Location = new System.Drawing.Point(11, 130);
            Group_Report.Name = "Group_Report";
            Group_Report.Size = new System.Drawing.Size(157, 110);
            Group_Report.TabIndex = 11;
            Group_Report.TabStop = false;
            Group_Report.Text = "Report";
            Group_Report.Visible = false;
            // 
            // Button_Report
            // 
            Button_Report.BackgroundImage = Properties.Resources.excel;
            Button_Report.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Button_Report.Location = new System.Drawing.Point(61, 41);
            Button_Report.Name = "Button_Report";
            Button_Report.Size = new System.Drawing.Size(40, 40);
            Button_Report.TabIndex = 25;
            Button_Report.UseVisualStyleBackColor = true;
            Button_Report.Click += new System.EventHandler(Button_Report_Click);
            // 
            // Group_Address
            // 
            Group_Address.Controls.Add(Text_Addr);
            Group_Address.Controls.Add(Button_AddrOK);
            Group_Address.Controls.Add(Num_Addr);
            Group_Address.Location = new System.Drawing.Point(11, 551);
            Group_Address.Name = "Group_Address";
            Group_Address.Size = new System.Drawing.Size(158, 104);
            Group_Address.TabIndex = 12;
            Group_Address.TabStop = false;
            Group_Address.Text = "Address";
            Group_Address.Visible = false;
            // 
            // Text_Addr
            // 
            Text_Addr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_Addr.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            Text_Addr.Location = new System.Drawing.Point(47, 51);
            Text_Addr.Name = "Text_Addr";
            Text_Addr.ReadOnly = true;
            Text_Addr.Size = new System.Drawing.Size(53, 16);
            Text_Addr.TabIndex = 0;
            Text_Addr.Text = "---";
            Text_Addr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Button_AddrOK
            // 
            Button_AddrOK.Enabled = false;
            Button_AddrOK.Location = new System.Drawing.Point(47, 72);
            Button_AddrOK.Name = "Button_AddrOK";
            Button_AddrOK.Size = new System.Drawing.Size(54, 26);
            Button_AddrOK.TabIndex = 16;
            Button_AddrOK.Text = "OK";
            Button_AddrOK.UseVisualStyleBackColor = true;
            Button_AddrOK.Click += new System.EventHandler(Button_AddrOK_Click);
            // 
            // Num_Addr
            // 
            Num_Addr.Enabled = false;
            Num_Addr.Location = new System.Drawing.Point(32, 22);
            Num_Addr.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            Num_Addr.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            Num_Addr.Name = "Num_Addr";
            Num_Addr.Size = new System.Drawing.Size(86, 23);
            Num_Addr.TabIndex = 0;
            Num_Addr.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Num_Addr.ValueChanged += Num_Addr_ValueChanged;
            // 
            // Group_Values
            // 
            Group_Values.Controls.Add(Text_ConcUOM);
            Group_Values.Controls.Add(Text_Conc);
            Group_Values.Controls.Add(Label_Conc);
            Group_Values.Controls.Add(Text_Gas);
            Group_Values.Controls.Add(Label_Gas);
            Group_Values.Location = new System.Drawing.Point(517, 130);
            Group_Values.Name = "Group_Values";
            Group_Values.Size = new System.Drawing.Size(224, 110);
            Group_Values.TabIndex = 13;
            Group_Values.TabStop = false;
            Group_Values.Text = "Values";
            // 
            // Text_ConcUOM
            // 
            Text_ConcUOM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_ConcUOM.Location = new System.Drawing.Point(152, 79);
            Text_ConcUOM.Name = "Text_ConcUOM";
            Text_ConcUOM.ReadOnly = true;
            Text_ConcUOM.Size = new System.Drawing.Size(38, 16);
            Text_ConcUOM.TabIndex = 4;
            Text_ConcUOM.Text = "---";
            // 
            // Text_Conc
            // 
            Text_Conc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_Conc.Location = new System.Drawing.Point(90, 79);
            Text_Conc.Name = "Text_Conc";
            Text_Conc.ReadOnly = true;
            Text_Conc.Size = new System.Drawing.Size(56, 16);
            Text_Conc.TabIndex = 3;
            Text_Conc.Text = "---";
            Text_Conc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_Conc
            // 
            Label_Conc.AutoSize = true;
            Label_Conc.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            Label_Conc.Location = new System.Drawing.Point(24, 74);
            Label_Conc.Name = "Label_Conc";
            Label_Conc.Size = new System.Drawing.Size(51, 21);
            Label_Conc.TabIndex = 2;
            Label_Conc.Text = "Conc.:";
            // 
            // Text_Gas
            // 
            Text_Gas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_Gas.Location = new System.Drawing.Point(90, 41);
            Text_Gas.Name = "Text_Gas";
            Text_Gas.ReadOnly = true;
            Text_Gas.Size = new System.Drawing.Size(114, 16);
            Text_Gas.TabIndex = 1;
            Text_Gas.Text = "---";
            Text_Gas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_Gas
            // 
            Label_Gas.AutoSize = true;
            Label_Gas.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            Label_Gas.Location = new System.Drawing.Point(36, 36);
            Label_Gas.Name = "Label_Gas";
            Label_Gas.Size = new System.Drawing.Size(39, 21);
            Label_Gas.TabIndex = 0;
            Label_Gas.Text = "Gas:";
            // 
            // Group_Sensitivity
            // 
            Group_Sensitivity.Controls.Add(Text_Sens);
            Group_Sensitivity.Controls.Add(Combo_Uom);
            Group_Sensitivity.Controls.Add(Text_CylinderGas);
            Group_Sensitivity.Controls.Add(Label_CylinderGas);
            Group_Sensitivity.Controls.Add(Label_SensMode);
            Group_Sensitivity.Controls.Add(rjToggleButton1);
            Group_Sensitivity.Controls.Add(Label_SensAuto);
            Group_Sensitivity.Controls.Add(Button_SensOK);
            Group_Sensitivity.Controls.Add(Num_Sens);
            Group_Sensitivity.Location = new System.Drawing.Point(11, 246);
            Group_Sensitivity.Name = "Group_Sensitivity";
            Group_Sensitivity.Size = new System.Drawing.Size(157, 194);
            Group_Sensitivity.TabIndex = 13;
            Group_Sensitivity.TabStop = false;
            Group_Sensitivity.Text = "Sensitivity";
            Group_Sensitivity.Visible = false;
            Group_Sensitivity.Enter += Group_Sensitivity_Enter;
            // 
            // Text_Sens
            // 
            Text_Sens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Text_Sens.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            Text_Sens.Location = new System.Drawing.Point(6, 138);
            Text_Sens.Name = "Text_Sens";
            Text_Sens.ReadOnly = true;
            Text_Sens.Size = new System.Drawing.Size(144, 16);
            Text_Sens.TabIndex = 24;
            Text_Sens.Text = "---";
            Text_Sens.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Combo_Uom
            // 
            Combo_Uom.FormattingEnabled = true;
            this.Combo_Uom.Items.AddRange(new object[] { "%V", "ppm", "ppb" });
            Combo_Uom.Location = new System.Drawing.Point(96, 62);
            Combo_Uom.Name = "Combo_Uom";
            Combo_Uom.Size = new System.Drawing.Size(54, 23);
            Combo_Uom.TabIndex = 26;
            Combo_Uom.Text = "ppb";
            Combo_Uom.Visible = false;
            // 
            // Text_CylinderGas
            // 
            Text_CylinderGas.Location = new System.Drawing.Point(12, 107);
            Text_CylinderGas.Name = "Text_CylinderGas";
            Text_CylinderGas.Size = new System.Drawing.Size(128, 23);
            Text_CylinderGas.TabIndex = 19;
            Text_CylinderGas.Visible = false;
            // 
            // Label_CylinderGas
            // 
            Label_CylinderGas.AutoSize = true;
            Label_CylinderGas.BackColor = System.Drawing.Color.Transparent;
            Label_CylinderGas.Location = new System.Drawing.Point(11, 89);
            Label_CylinderGas.Name = "Label_CylinderGas";
            Label_CylinderGas.Size = new System.Drawing.Size(73, 15);
            Label_CylinderGas.TabIndex = 25;
            Label_CylinderGas.Text = "Cylinder Gas";
            Label_CylinderGas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Label_CylinderGas.Visible = false;
            // 
            // Label_SensMode
            // 
            Label_SensMode.AutoSize = true;
            Label_SensMode.BackColor = System.Drawing.Color.Transparent;
            Label_SensMode.Location = new System.Drawing.Point(12, 45);
            Label_SensMode.Name = "Label_SensMode";
            Label_SensMode.Size = new System.Drawing.Size(115, 15);
            Label_SensMode.TabIndex = 22;
            Label_SensMode.Text = "Multiplication factor";
            Label_SensMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Label_SensMode.Click += new EventHandler(Label_SensMode_Click);
            // 
            // rjToggleButton1
            // 
            rjToggleButton1.AutoSize = true;
            rjToggleButton1.Location = new System.Drawing.Point(121, 22);
            rjToggleButton1.MinimumSize = new System.Drawing.Size(30, 15);
            rjToggleButton1.Name = "rjToggleButton1";
            rjToggleButton1.OffBackColor = System.Drawing.Color.Gray;
            rjToggleButton1.OffToggleColor = System.Drawing.Color.Gainsboro;
            rjToggleButton1.OnBackColor = System.Drawing.Color.Green;
            rjToggleButton1.OnToggleColor = System.Drawing.Color.WhiteSmoke;
            rjToggleButton1.Size = new System.Drawing.Size(30, 15);
            rjToggleButton1.TabIndex = 23;
            rjToggleButton1.UseVisualStyleBackColor = true;
            rjToggleButton1.CheckedChanged += new System.EventHandler(rjToggleButton1_CheckedChanged);
            // 
            // Label_SensAuto
            // 
            Label_SensAuto.AutoSize = true;
            Label_SensAuto.Location = new System.Drawing.Point(85, 22);
            Label_SensAuto.Name = "Label_SensAuto";
            Label_SensAuto.Size = new System.Drawing.Size(33, 15);
            Label_SensAuto.TabIndex = 22;
            Label_SensAuto.Text = "Auto";
            // 
            // Button_SensOK
            // 
            Button_SensOK.Location = new System.Drawing.Point(47, 160);
            Button_SensOK.Name = "Button_SensOK";
            Button_SensOK.Size = new System.Drawing.Size(55, 26);
            Button_SensOK.TabIndex = 21;
            Button_SensOK.Text = "OK";
            Button_SensOK.UseVisualStyleBackColor = true;
            Button_SensOK.Click += new System.EventHandler(Button_SensOK_Click);
            // 
            // Num_Sens
            // 
            Num_Sens.Location = new System.Drawing.Point(12, 63);
            Num_Sens.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            Num_Sens.Name = "Num_Sens";
            Num_Sens.Size = new System.Drawing.Size(78, 23);
            Num_Sens.TabIndex = 1;
            Num_Sens.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Num_Sens.ValueChanged += Num_Sens_ValueChanged;
            Num_Sens.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Num_Sens_KeyPress);
            // 
            // Group_Compensation
            // 
            Group_Compensation.Controls.Add(Image_Comp);
            Group_Compensation.Controls.Add(Button_CompOK);
            Group_Compensation.Location = new System.Drawing.Point(10, 446);
            Group_Compensation.Name = "Group_Compensation";
            Group_Compensation.Size = new System.Drawing.Size(158, 99);
            Group_Compensation.TabIndex = 14;
            Group_Compensation.TabStop = false;
            Group_Compensation.Text = "Compensation";
            Group_Compensation.Visible = false;
            Group_Compensation.Enter += Group_Compensation_Enter;
            // 
            // Image_Comp
            // 
            Image_Comp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Image_Comp.Location = new System.Drawing.Point(56, 22);
            Image_Comp.Name = "Image_Comp";
            Image_Comp.Size = new System.Drawing.Size(35, 35);
            Image_Comp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            Image_Comp.TabIndex = 16;
            Image_Comp.TabStop = false;
            // 
            // Button_CompOK
            // 
            Button_CompOK.Enabled = false;
            Button_CompOK.Location = new System.Drawing.Point(48, 67);
            Button_CompOK.Name = "Button_CompOK";
            Button_CompOK.Size = new System.Drawing.Size(55, 26);
            Button_CompOK.TabIndex = 15;
            Button_CompOK.Text = "OK";
            Button_CompOK.UseVisualStyleBackColor = true;
            Button_CompOK.Click += new System.EventHandler(Button_CompOK_Click);
            // 
            // Button_Info
            // 
            Button_Info.Location = new System.Drawing.Point(787, 44);
            Button_Info.Name = "Button_Info";
            Button_Info.Size = new System.Drawing.Size(23, 23);
            Button_Info.TabIndex = 16;
            Button_Info.Text = "?";
            Button_Info.UseVisualStyleBackColor = true;
            Button_Info.Click += new System.EventHandler(Button_Info_Click);
            // 
            // plotView1
            // 
            plotView1.Enabled = false;
            plotView1.Location = new System.Drawing.Point(174, 246);
            plotView1.Name = "plotView1";
            plotView1.PanCursor = Cursors.No;
            plotView1.Size = new System.Drawing.Size(674, 450);
            plotView1.TabIndex = 17;
            plotView1.Text = "plotView1";
            plotView1.ZoomHorizontalCursor = Cursors.SizeWE;
            plotView1.ZoomRectangleCursor = Cursors.SizeNWSE;
            plotView1.ZoomVerticalCursor = Cursors.SizeNS;
            // 
            // Button_Debug
            // 
            Button_Debug.Location = new System.Drawing.Point(47, 670);
            Button_Debug.Name = "Button_Debug";
            Button_Debug.Size = new System.Drawing.Size(72, 23);
            Button_Debug.TabIndex = 18;
            Button_Debug.Text = "Debug";
            Button_Debug.UseVisualStyleBackColor = true;
            Button_Debug.Visible = false;
            Button_Debug.Click += new System.EventHandler(Button_Debug_Click);
            // 
            // Home
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(858, 705);
            Controls.Add(Button_Debug);
            Controls.Add(plotView1);
            Controls.Add(Group_Sensitivity);
            Controls.Add(Button_Info);
            Controls.Add(Button_Login);
            Controls.Add(Group_Compensation);
            Controls.Add(Group_Report);
            Controls.Add(Group_Sensor);
            Controls.Add(Group_Address);
            Controls.Add(Group_Values);
            Controls.Add(Button_Ita);
            Controls.Add(Button_Esp);
            Controls.Add(Button_Eng);
            Controls.Add(Picture_Logo);
            Controls.Add(Group_Connection);
            Controls.Add(Button_Settings);
            ForeColor = System.Drawing.Color.Black;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "Home";
            Text = "Home";
            Group_Connection.ResumeLayout(false);
            Group_Connection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Picture_Connection).EndInit();
            Group_Sensor.ResumeLayout(false);
            Group_Sensor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Picture_Logo).EndInit();
            Group_Report.ResumeLayout(false);
            Group_Address.ResumeLayout(false);
            Group_Address.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Num_Addr).EndInit();
            Group_Values.ResumeLayout(false);
            Group_Values.PerformLayout();
            Group_Sensitivity.ResumeLayout(false);
            Group_Sensitivity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Num_Sens).EndInit();
            Group_Compensation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Image_Comp).EndInit();
            ResumeLayout(false);
        }


        #endregion
    }
}
