/*
 * Modal password dialog that raises the access level of the User object it is given. Only the two
 * fixed passwords change user.lvl and close it with OK. Any other text shows an error, clears the
 * box and keeps the dialog open with the level unchanged.
 */
using System;
using System.Windows.Forms;

namespace SensorCalibrator
{
    /// <summary>
    /// Asks for a password and sets the user's level from it; closes with OK only for a known one.
    /// </summary>
    public class Login : Form
    {
        public const string TechnicianPassword = "calib1";
        public const string AdminPassword = "admin2";

        /// <summary>
        /// The caller's object; the dialog writes only its lvl, so the caller sees the new level
        /// after ShowDialog.
        /// </summary>
        private readonly User user;

        private Label Label_Password;
        private TextBox Text_Password;
        private Button Button_OK;
        private Button Button_Cancel;

        public Login(User user)
        {
            InitializeComponent();
            this.user = user;
        }

        private void Button_OK_Click(object sender, EventArgs e)
        {
            switch (Text_Password.Text)
            {
                case TechnicianPassword:
                    user.lvl = UserLvl.Technician;
                    break;
                case AdminPassword:
                    user.lvl = UserLvl.Admin;
                    break;
                default:
                    MessageBox.Show("Wrong password", "Login", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Text_Password.Clear();
                    return;
            }
            // OK tells the caller that the login succeeded; Cancel closes with Cancel and leaves
            // user.lvl as it was.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            Label_Password = new Label();
            Text_Password = new TextBox();
            Button_OK = new Button();
            Button_Cancel = new Button();
            SuspendLayout();
            // 
            // Label_Password
            // 
            Label_Password.AutoSize = true;
            Label_Password.Location = new Point(12, 15);
            Label_Password.Name = "Label_Password";
            Label_Password.Text = "Password";
            // 
            // Text_Password
            // 
            Text_Password.Location = new Point(80, 12);
            Text_Password.Name = "Text_Password";
            Text_Password.Size = new Size(160, 20);
            Text_Password.UseSystemPasswordChar = true;
            // 
            // Button_OK
            // 
            Button_OK.Location = new Point(84, 45);
            Button_OK.Name = "Button_OK";
            Button_OK.Size = new Size(75, 23);
            Button_OK.Text = "OK";
            Button_OK.Click += new EventHandler(Button_OK_Click);
            // 
            // Button_Cancel
            // 
            Button_Cancel.DialogResult = DialogResult.Cancel;
            Button_Cancel.Location = new Point(165, 45);
            Button_Cancel.Name = "Button_Cancel";
            Button_Cancel.Size = new Size(75, 23);
            Button_Cancel.Text = "Cancel";
            // 
            // Login
            // 
            AcceptButton = Button_OK;
            CancelButton = Button_Cancel;
            ClientSize = new Size(254, 80);
            Controls.Add(Label_Password);
            Controls.Add(Text_Password);
            Controls.Add(Button_OK);
            Controls.Add(Button_Cancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Login";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Login";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
