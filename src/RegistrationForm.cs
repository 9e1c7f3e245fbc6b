/*
 * Dialog that collects a user name and serial number and, on OK, passes them to the owning Main
 * form as its registration.
 */
using System;
using System.Windows.Forms;

namespace Education
{
    //окно ввода регистрационных данных
    public partial class RegistrationForm : Form
    {
        public RegistrationForm()
        {
            InitializeComponent();
        }
        //сохраняем имя и серийный номер через главное окно
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Only empty text is rejected, so spaces alone pass, and on rejection the dialog stays
            // open with nothing sent.
            if (textBoxUserName.Text == "" || textBoxSerialNumber.Text == "")
            {
                MessageBox.Show("Enter the user name and the serial number");
                return;
            }
            RegistrationData Data = new RegistrationData();
            Data.UserName = textBoxUserName.Text;
            Data.SerialNumber = textBoxSerialNumber.Text;
            ((Main)Owner).Registration = Data;
            Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
