using System.Windows.Forms;

namespace Education
{
    //окно вывода принятых от GPS приёмника сообщений
    public partial class NMEAdata : Form
    {
        public NMEAdata()
        {
            InitializeComponent();
        }
        //дописываем принятый текст
        public string NMEA_TextBox
        {
            set
            {
                textBox1.AppendText(value);
            }
        }
        //закрытие окна только прячет его
        private void NMEAdata_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
