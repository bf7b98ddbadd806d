namespace SensorCalibrator
{
    partial class Settings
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
            this.Group_SerialConnection = new System.Windows.Forms.GroupBox();
            this.Label_Timeout_LostConn = new System.Windows.Forms.Label();
            this.LostConnTimValue = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Num_Slave = new System.Windows.Forms.NumericUpDown();
            this.Label_SlaveID = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.Text_Timeout = new System.Windows.Forms.TextBox();
            this.Label_TimeOut = new System.Windows.Forms.Label();
            this.Button_OK = new System.Windows.Forms.Button();
            this.Group_Logo = new System.Windows.Forms.GroupBox();
            this.Button_Image = new System.Windows.Forms.Button();
            this.Text_Image = new System.Windows.Forms.TextBox();
            this.Label_Image = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.LimitGroup = new System.Windows.Forms.GroupBox();
            this.AttAmplValue = new System.Windows.Forms.NumericUpDown();
            this.AttAmpl = new System.Windows.Forms.Label();
            this.MaxSlave = new System.Windows.Forms.GroupBox();
            this.MaxSlaveValue = new System.Windows.Forms.NumericUpDown();
            this.Group_TH = new System.Windows.Forms.GroupBox();
            this.Image_Error3 = new System.Windows.Forms.PictureBox();
            this.Image_Error2 = new System.Windows.Forms.PictureBox();
            this.Image_Error1 = new System.Windows.Forms.PictureBox();
            this.Num_Alarm3 = new System.Windows.Forms.TextBox();
            this.Num_Alarm2 = new System.Windows.Forms.TextBox();
            this.Num_Alarm1 = new System.Windows.Forms.TextBox();
            this.btn_reset = new System.Windows.Forms.Button();
            this.Txt_currconc = new System.Windows.Forms.TextBox();
            this.Label_CurrConc = new System.Windows.Forms.Label();
            this.Label_UOM_Alarm3 = new System.Windows.Forms.TextBox();
            this.Label_UOM_Alarm1 = new System.Windows.Forms.TextBox();
            this.Label_Alarm1 = new System.Windows.Forms.Label();
            this.Label_Alarm3 = new System.Windows.Forms.Label();
            this.Label_UOM_Alarm2 = new System.Windows.Forms.TextBox();
            this.Label_Alarm2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ImageErrorMAX = new System.Windows.Forms.PictureBox();
            this.NumMaxThresh = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Group_SerialConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Slave)).BeginInit();
            this.Group_Logo.SuspendLayout();
            this.LimitGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AttAmplValue)).BeginInit();
            this.MaxSlave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxSlaveValue)).BeginInit();
            this.Group_TH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Image_Error3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Image_Error2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Image_Error1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageErrorMAX)).BeginInit();
            this.SuspendLayout();
            // 
            // Group_SerialConnection
            // 
            this.Group_SerialConnection.Controls.Add(this.Label_Timeout_LostConn);
            this.Group_SerialConnection.Controls.Add(this.LostConnTimValue);
            this.Group_SerialConnection.Controls.Add(this.label1);
            this.Group_SerialConnection.Controls.Add(this.Num_Slave);
            this.Group_SerialConnection.Controls.Add(this.Label_SlaveID);
            this.Group_SerialConnection.Controls.Add(this.textBox2);
            this.Group_SerialConnection.Controls.Add(this.Text_Timeout);
            this.Group_SerialConnection.Controls.Add(this.Label_TimeOut);
            this.Group_SerialConnection.Location = new System.Drawing.Point(12, 12);
            this.Group_SerialConnection.Name = "Group_SerialConnection";
            this.Group_SerialConnection.Size = new System.Drawing.Size(311, 149);
            this.Group_SerialConnection.TabIndex = 1;
            this.Group_SerialConnection.TabStop = false;
            this.Group_SerialConnection.Text = "Serial Connection";
            // 
            // Label_Timeout_LostConn
            // 
            this.Label_Timeout_LostConn.AutoEllipsis = true;
            this.Label_Timeout_LostConn.AutoSize = true;
            this.Label_Timeout_LostConn.Location = new System.Drawing.Point(17, 111);
            this.Label_Timeout_LostConn.Name = "Label_Timeout_LostConn";
            this.Label_Timeout_LostConn.Size = new System.Drawing.Size(141, 15);
            this.Label_Timeout_LostConn.TabIndex = 15;
            this.Label_Timeout_LostConn.Text = "Timeout Lost Connection";
            // 
            // LostConnTimValue
            // 
            this.LostConnTimValue.Location = new System.Drawing.Point(183, 105);
            this.LostConnTimValue.Name = "LostConnTimValue";
            this.LostConnTimValue.Size = new System.Drawing.Size(83, 23);
            this.LostConnTimValue.TabIndex = 12;
            this.LostConnTimValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressOnlyNumber);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(272, 108);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "s";
            // 
            // Num_Slave
            // 
            this.Num_Slave.Location = new System.Drawing.Point(183, 31);
            this.Num_Slave.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            this.Num_Slave.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_Slave.Name = "Num_Slave";
            this.Num_Slave.Size = new System.Drawing.Size(83, 23);
            this.Num_Slave.TabIndex = 14;
            this.Num_Slave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Num_Slave.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.Num_Slave.ValueChanged += new System.EventHandler(this.Num_Slave_ValueChanged);
            // 
            // Label_SlaveID
            // 
            this.Label_SlaveID.AutoEllipsis = true;
            this.Label_SlaveID.AutoSize = true;
            this.Label_SlaveID.Location = new System.Drawing.Point(110, 35);
            this.Label_SlaveID.Name = "Label_SlaveID";
            this.Label_SlaveID.Size = new System.Drawing.Size(48, 15);
            this.Label_SlaveID.TabIndex = 13;
            this.Label_SlaveID.Text = "Slave ID";
            // 
            // textBox2
            // 
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Location = new System.Drawing.Point(272, 73);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(23, 16);
            this.textBox2.TabIndex = 12;
            this.textBox2.Text = "ms";
            // 
            // Text_Timeout
            // 
            this.Text_Timeout.Location = new System.Drawing.Point(183, 70);
            this.Text_Timeout.Name = "Text_Timeout";
            this.Text_Timeout.Size = new System.Drawing.Size(83, 23);
            this.Text_Timeout.TabIndex = 11;
            this.Text_Timeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressOnlyNumber);
            // 
            // Label_TimeOut
            // 
            this.Label_TimeOut.AutoEllipsis = true;
            this.Label_TimeOut.AutoSize = true;
            this.Label_TimeOut.Location = new System.Drawing.Point(107, 74);
            this.Label_TimeOut.Name = "Label_TimeOut";
            this.Label_TimeOut.Size = new System.Drawing.Size(51, 15);
            this.Label_TimeOut.TabIndex = 0;
            this.Label_TimeOut.Text = "Timeout";
            // 
            // Button_OK
            // 
            this.Button_OK.Location = new System.Drawing.Point(273, 349);
            this.Button_OK.Name = "Button_OK";
            this.Button_OK.Size = new System.Drawing.Size(75, 23);
            this.Button_OK.TabIndex = 10;
            this.Button_OK.Text = "OK";
            this.Button_OK.UseVisualStyleBackColor = true;
            this.Button_OK.Click += new System.EventHandler(this.Button_OK_Click);
            // 
            // Group_Logo
            // 
            this.Group_Logo.Controls.Add(this.Button_Image);
            this.Group_Logo.Controls.Add(this.Text_Image);
            this.Group_Logo.Controls.Add(this.Label_Image);
            this.Group_Logo.Location = new System.Drawing.Point(343, 12);
            this.Group_Logo.Name = "Group_Logo";
            this.Group_Logo.Size = new System.Drawing.Size(267, 65);
            this.Group_Logo.TabIndex = 11;
            this.Group_Logo.TabStop = false;
            this.Group_Logo.Text = "Logo";
            // 
            // Button_Image
            // 
            this.Button_Image.Location = new System.Drawing.Point(201, 31);
            this.Button_Image.Name = "Button_Image";
            this.Button_Image.Size = new System.Drawing.Size(32, 23);
            this.Button_Image.TabIndex = 12;
            this.Button_Image.Text = "...";
            this.Button_Image.UseVisualStyleBackColor = true;
            this.Button_Image.Click += new System.EventHandler(this.Button_Image_Click);
            // 
            // Text_Image
            // 
            this.Text_Image.Location = new System.Drawing.Point(69, 31);
            this.Text_Image.Name = "Text_Image";
            this.Text_Image.ReadOnly = true;
            this.Text_Image.Size = new System.Drawing.Size(116, 23);
            this.Text_Image.TabIndex = 1;
            this.Text_Image.TextChanged += new System.EventHandler(this.Text_Image_TextChanged);
            // 
            // Label_Image
            // 
            this.Label_Image.AutoSize = true;
            this.Label_Image.Location = new System.Drawing.Point(22, 35);
            this.Label_Image.Name = "Label_Image";
            this.Label_Image.Size = new System.Drawing.Size(40, 15);
            this.Label_Image.TabIndex = 0;
            this.Label_Image.Text = "Image";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // LimitGroup
            // 
            this.LimitGroup.Controls.Add(this.AttAmplValue);
            this.LimitGroup.Controls.Add(this.AttAmpl);
            this.LimitGroup.Location = new System.Drawing.Point(343, 86);
            this.LimitGroup.Name = "LimitGroup";
            this.LimitGroup.Size = new System.Drawing.Size(267, 75);
            this.LimitGroup.TabIndex = 13;
            this.LimitGroup.TabStop = false;
            this.LimitGroup.Text = "Calibration Limit";
            // 
            // AttAmplValue
            // 
            this.AttAmplValue.Location = new System.Drawing.Point(183, 37);
            this.AttAmplValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.AttAmplValue.Name = "AttAmplValue";
            this.AttAmplValue.Size = new System.Drawing.Size(68, 23);
            this.AttAmplValue.TabIndex = 2;
            this.AttAmplValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // AttAmpl
            // 
            this.AttAmpl.AutoSize = true;
            this.AttAmpl.Location = new System.Drawing.Point(17, 39);
            this.AttAmpl.Name = "AttAmpl";
            this.AttAmpl.Size = new System.Drawing.Size(147, 15);
            this.AttAmpl.TabIndex = 0;
            this.AttAmpl.Text = "Attenuation/Amplification";
            // 
            // MaxSlave
            // 
            this.MaxSlave.Controls.Add(this.MaxSlaveValue);
            this.MaxSlave.Location = new System.Drawing.Point(343, 167);
            this.MaxSlave.Name = "MaxSlave";
            this.MaxSlave.Size = new System.Drawing.Size(267, 76);
            this.MaxSlave.TabIndex = 14;
            this.MaxSlave.TabStop = false;
            this.MaxSlave.Text = "MaxSlaveID";
            // 
            // MaxSlaveValue
            // 
            this.MaxSlaveValue.Location = new System.Drawing.Point(97, 35);
            this.MaxSlaveValue.Maximum = new decimal(new int[] { 250, 0, 0, 0 });
            this.MaxSlaveValue.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.MaxSlaveValue.Name = "MaxSlaveValue";
            this.MaxSlaveValue.Size = new System.Drawing.Size(83, 23);
            this.MaxSlaveValue.TabIndex = 15;
            this.MaxSlaveValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MaxSlaveValue.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Group_TH
            // 
            this.Group_TH.Controls.Add(this.Image_Error3);
            this.Group_TH.Controls.Add(this.Image_Error2);
            this.Group_TH.Controls.Add(this.Image_Error1);
            this.Group_TH.Controls.Add(this.Num_Alarm3);
            this.Group_TH.Controls.Add(this.Num_Alarm2);
            this.Group_TH.Controls.Add(this.Num_Alarm1);
            this.Group_TH.Controls.Add(this.btn_reset);
            this.Group_TH.Controls.Add(this.Txt_currconc);
            this.Group_TH.Controls.Add(this.Label_CurrConc);
            this.Group_TH.Controls.Add(this.Label_UOM_Alarm3);
            this.Group_TH.Controls.Add(this.Label_UOM_Alarm1);
            this.Group_TH.Controls.Add(this.Label_Alarm1);
            this.Group_TH.Controls.Add(this.Label_Alarm3);
            this.Group_TH.Controls.Add(this.Label_UOM_Alarm2);
            this.Group_TH.Controls.Add(this.Label_Alarm2);
            this.Group_TH.Location = new System.Drawing.Point(12, 167);
            this.Group_TH.Name = "Group_TH";
            this.Group_TH.Size = new System.Drawing.Size(311, 172);
            this.Group_TH.TabIndex = 15;
            this.Group_TH.TabStop = false;
            this.Group_TH.Text = "Alarm Threshold";
            // 
            // Image_Error3
            // 
            this.Image_Error3.BackgroundImage = SensorCalibrator.Properties.Resources.error;
            this.Image_Error3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Image_Error3.Location = new System.Drawing.Point(247, 125);
            this.Image_Error3.Name = "Image_Error3";
            this.Image_Error3.Size = new System.Drawing.Size(19, 23);
            this.Image_Error3.TabIndex = 31;
            this.Image_Error3.TabStop = false;
            this.Image_Error3.Visible = false;
            // 
            // Image_Error2
            // 
            this.Image_Error2.BackgroundImage = SensorCalibrator.Properties.Resources.error;
            this.Image_Error2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Image_Error2.Location = new System.Drawing.Point(247, 89);
            this.Image_Error2.Name = "Image_Error2";
            this.Image_Error2.Size = new System.Drawing.Size(19, 23);
            this.Image_Error2.TabIndex = 30;
            this.Image_Error2.TabStop = false;
            this.Image_Error2.Visible = false;
            // 
            // Image_Error1
            // 
            this.Image_Error1.BackgroundImage = SensorCalibrator.Properties.Resources.error;
            this.Image_Error1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Image_Error1.Location = new System.Drawing.Point(247, 51);
            this.Image_Error1.Name = "Image_Error1";
            this.Image_Error1.Size = new System.Drawing.Size(19, 23);
            this.Image_Error1.TabIndex = 29;
            this.Image_Error1.TabStop = false;
            this.Image_Error1.Visible = false;
            // 
            // Num_Alarm3
            // 
            this.Num_Alarm3.ForeColor = System.Drawing.Color.Black;
            this.Num_Alarm3.Location = new System.Drawing.Point(93, 125);
            this.Num_Alarm3.Name = "Num_Alarm3";
            this.Num_Alarm3.Size = new System.Drawing.Size(117, 23);
            this.Num_Alarm3.TabIndex = 28;
            this.Num_Alarm3.TextChanged += new System.EventHandler(this.Num_Alarm3_TextChanged);
            this.Num_Alarm3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressDecimalNumber);
            // 
            // Num_Alarm2
            // 
            this.Num_Alarm2.ForeColor = System.Drawing.Color.Black;
            this.Num_Alarm2.Location = new System.Drawing.Point(93, 89);
            this.Num_Alarm2.Name = "Num_Alarm2";
            this.Num_Alarm2.Size = new System.Drawing.Size(117, 23);
            this.Num_Alarm2.TabIndex = 27;
            this.Num_Alarm2.TextChanged += new System.EventHandler(this.Num_Alarm2_TextChanged);
            this.Num_Alarm2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressDecimalNumber);
            // 
            // Num_Alarm1
            // 
            this.Num_Alarm1.ForeColor = System.Drawing.Color.Black;
            this.Num_Alarm1.Location = new System.Drawing.Point(93, 51);
            this.Num_Alarm1.Name = "Num_Alarm1";
            this.Num_Alarm1.Size = new System.Drawing.Size(117, 23);
            this.Num_Alarm1.TabIndex = 26;
            this.Num_Alarm1.TextChanged += new System.EventHandler(this.Num_Alarm1_TextChanged);
            this.Num_Alarm1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressDecimalNumber);
            // 
            // btn_reset
            // 
            this.btn_reset.BackColor = System.Drawing.Color.Transparent;
            this.btn_reset.BackgroundImage = SensorCalibrator.Properties.Resources.reset;
            this.btn_reset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_reset.Enabled = false;
            this.btn_reset.Location = new System.Drawing.Point(281, 143);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(24, 23);
            this.btn_reset.TabIndex = 25;
            this.btn_reset.UseVisualStyleBackColor = false;
            this.btn_reset.Click += new System.EventHandler(this.button1_Click);
            // 
            // Txt_currconc
            // 
            this.Txt_currconc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Txt_currconc.Location = new System.Drawing.Point(215, 16);
            this.Txt_currconc.Name = "Txt_currconc";
            this.Txt_currconc.ReadOnly = true;
            this.Txt_currconc.Size = new System.Drawing.Size(90, 16);
            this.Txt_currconc.TabIndex = 24;
            this.Txt_currconc.Text = "---";
            this.Txt_currconc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_CurrConc
            // 
            this.Label_CurrConc.AutoEllipsis = true;
            this.Label_CurrConc.AutoSize = true;
            this.Label_CurrConc.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Label_CurrConc.Location = new System.Drawing.Point(171, 12);
            this.Label_CurrConc.Name = "Label_CurrConc";
            this.Label_CurrConc.Size = new System.Drawing.Size(49, 20);
            this.Label_CurrConc.TabIndex = 23;
            this.Label_CurrConc.Text = "Conc: ";
            // 
            // Label_UOM_Alarm3
            // 
            this.Label_UOM_Alarm3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label_UOM_Alarm3.Location = new System.Drawing.Point(216, 130);
            this.Label_UOM_Alarm3.Name = "Label_UOM_Alarm3";
            this.Label_UOM_Alarm3.ReadOnly = true;
            this.Label_UOM_Alarm3.Size = new System.Drawing.Size(36, 16);
            this.Label_UOM_Alarm3.TabIndex = 19;
            this.Label_UOM_Alarm3.Text = "---";
            // 
            // Label_UOM_Alarm1
            // 
            this.Label_UOM_Alarm1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label_UOM_Alarm1.Location = new System.Drawing.Point(216, 54);
            this.Label_UOM_Alarm1.Name = "Label_UOM_Alarm1";
            this.Label_UOM_Alarm1.ReadOnly = true;
            this.Label_UOM_Alarm1.Size = new System.Drawing.Size(36, 16);
            this.Label_UOM_Alarm1.TabIndex = 18;
            this.Label_UOM_Alarm1.Text = "---";
            // 
            // Label_Alarm1
            // 
            this.Label_Alarm1.AutoEllipsis = true;
            this.Label_Alarm1.AutoSize = true;
            this.Label_Alarm1.Location = new System.Drawing.Point(28, 55);
            this.Label_Alarm1.Name = "Label_Alarm1";
            this.Label_Alarm1.Size = new System.Drawing.Size(48, 15);
            this.Label_Alarm1.TabIndex = 16;
            this.Label_Alarm1.Text = "Alarm 1";
            // 
            // Label_Alarm3
            // 
            this.Label_Alarm3.AutoEllipsis = true;
            this.Label_Alarm3.AutoSize = true;
            this.Label_Alarm3.Location = new System.Drawing.Point(28, 132);
            this.Label_Alarm3.Name = "Label_Alarm3";
            this.Label_Alarm3.Size = new System.Drawing.Size(48, 15);
            this.Label_Alarm3.TabIndex = 15;
            this.Label_Alarm3.Text = "Alarm 3";
            // 
            // Label_UOM_Alarm2
            // 
            this.Label_UOM_Alarm2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Label_UOM_Alarm2.Location = new System.Drawing.Point(216, 92);
            this.Label_UOM_Alarm2.Name = "Label_UOM_Alarm2";
            this.Label_UOM_Alarm2.ReadOnly = true;
            this.Label_UOM_Alarm2.Size = new System.Drawing.Size(36, 16);
            this.Label_UOM_Alarm2.TabIndex = 12;
            this.Label_UOM_Alarm2.Text = "---";
            // 
            // Label_Alarm2
            // 
            this.Label_Alarm2.AutoEllipsis = true;
            this.Label_Alarm2.AutoSize = true;
            this.Label_Alarm2.Location = new System.Drawing.Point(28, 94);
            this.Label_Alarm2.Name = "Label_Alarm2";
            this.Label_Alarm2.Size = new System.Drawing.Size(48, 15);
            this.Label_Alarm2.TabIndex = 0;
            this.Label_Alarm2.Text = "Alarm 2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ImageErrorMAX);
            this.groupBox1.Controls.Add(this.NumMaxThresh);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Location = new System.Drawing.Point(343, 257);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(267, 82);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Max Threshold Range";
            // 
            // ImageErrorMAX
            // 
            this.ImageErrorMAX.BackgroundImage = SensorCalibrator.Properties.Resources.error;
            this.ImageErrorMAX.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImageErrorMAX.Location = new System.Drawing.Point(214, 37);
            this.ImageErrorMAX.Name = "ImageErrorMAX";
            this.ImageErrorMAX.Size = new System.Drawing.Size(19, 23);
            this.ImageErrorMAX.TabIndex = 30;
            this.ImageErrorMAX.TabStop = false;
            this.ImageErrorMAX.Visible = false;
            // 
            // NumMaxThresh
            // 
            this.NumMaxThresh.ForeColor = System.Drawing.Color.Black;
            this.NumMaxThresh.Location = new System.Drawing.Point(63, 37);
            this.NumMaxThresh.Name = "NumMaxThresh";
            this.NumMaxThresh.Size = new System.Drawing.Size(117, 23);
            this.NumMaxThresh.TabIndex = 20;
            this.NumMaxThresh.Text = "3.4E+38";
            this.NumMaxThresh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumMaxThresh.TextChanged += new System.EventHandler(this.NumMaxThresh_TextChanged);
            this.NumMaxThresh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressDecimalNumber);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(186, 40);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(36, 16);
            this.textBox1.TabIndex = 19;
            this.textBox1.Text = "ppb";
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 384);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Group_TH);
            this.Controls.Add(this.MaxSlave);
            this.Controls.Add(this.LimitGroup);
            this.Controls.Add(this.Group_Logo);
            this.Controls.Add(this.Group_SerialConnection);
            this.Controls.Add(this.Button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = SensorCalibrator.Properties.Resources.config;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.Text = "Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Settings_FormClosing);
            this.Group_SerialConnection.ResumeLayout(false);
            this.Group_SerialConnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Num_Slave)).EndInit();
            this.Group_Logo.ResumeLayout(false);
            this.Group_Logo.PerformLayout();
            this.LimitGroup.ResumeLayout(false);
            this.LimitGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AttAmplValue)).EndInit();
            this.MaxSlave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MaxSlaveValue)).EndInit();
            this.Group_TH.ResumeLayout(false);
            this.Group_TH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Image_Error3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Image_Error2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Image_Error1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImageErrorMAX)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox Group_SerialConnection;
        private System.Windows.Forms.Button Button_OK;
        private System.Windows.Forms.GroupBox Group_Logo;
        private System.Windows.Forms.Button Button_Image;
        private System.Windows.Forms.TextBox Text_Image;
        private System.Windows.Forms.Label Label_Image;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label Label_SlaveID;
        private System.Windows.Forms.NumericUpDown Num_Slave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox LimitGroup;
        private System.Windows.Forms.TextBox LostConnTimValue;
        private System.Windows.Forms.NumericUpDown AttAmplValue;
        private System.Windows.Forms.Label AttAmpl;
        private System.Windows.Forms.GroupBox MaxSlave;
        private System.Windows.Forms.NumericUpDown MaxSlaveValue;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox Text_Timeout;
        private System.Windows.Forms.Label Label_TimeOut;
        private System.Windows.Forms.Label Label_Timeout_LostConn;
        private System.Windows.Forms.GroupBox Group_TH;
        private System.Windows.Forms.Label Label_Alarm3;
        private System.Windows.Forms.TextBox Label_UOM_Alarm2;
        private System.Windows.Forms.Label Label_Alarm2;
        private System.Windows.Forms.TextBox Label_UOM_Alarm1;
        private System.Windows.Forms.Label Label_Alarm1;
        private System.Windows.Forms.TextBox Label_UOM_Alarm3;
        public System.Windows.Forms.TextBox Txt_currconc;
        private System.Windows.Forms.Label Label_CurrConc;
        private System.Windows.Forms.Button btn_reset;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox Num_Alarm3;
        private System.Windows.Forms.TextBox Num_Alarm2;
        private System.Windows.Forms.TextBox Num_Alarm1;
        private System.Windows.Forms.TextBox NumMaxThresh;
        private System.Windows.Forms.PictureBox Image_Error3;
        private System.Windows.Forms.PictureBox Image_Error2;
        private System.Windows.Forms.PictureBox Image_Error1;
        private System.Windows.Forms.PictureBox ImageErrorMAX;
    }
}
