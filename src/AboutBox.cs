/*
 * Dialog that fills its two labels with the running assembly's name and version after
 * InitializeComponent has created them; the OK button and Enter close it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SensorCalibrator
{
    /// <summary>
    /// Shows the program's name and version, read from its assembly.
    /// </summary>
    public class AboutBox : Form
    {
        private Label Label_Product;
        private Label Label_Version;
        private Button Button_OK;

        public AboutBox()
        {
            InitializeComponent();
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            Label_Product.Text = name.Name;
            Label_Version.Text = $"Version {name.Version}";
        }

        private void InitializeComponent()
        {
            Label_Product = new Label();
            Label_Version = new Label();
            Button_OK = new Button();
            SuspendLayout();
            // 
            // Label_Product
            // 
            Label_Product.AutoSize = true;
            Label_Product.Location = new Point(12, 12);
            Label_Product.Name = "Label_Product";
            // 
            // Label_Version
            // 
            Label_Version.AutoSize = true;
            Label_Version.Location = new Point(12, 36);
            Label_Version.Name = "Label_Version";
            // 
            // Button_OK
            // 
            Button_OK.Location = new Point(137, 64);
            Button_OK.Name = "Button_OK";
            Button_OK.Size = new Size(75, 23);
            Button_OK.Text = "OK";
            Button_OK.Click += new EventHandler((sender, e) => Close());
            // 
            // AboutBox
            // 
            AcceptButton = Button_OK;
            ClientSize = new Size(224, 99);
            Controls.Add(Label_Product);
            Controls.Add(Label_Version);
            Controls.Add(Button_OK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AboutBox";
            Text = "About";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
