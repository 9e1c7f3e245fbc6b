/*
 * Settings dialog for the GPS serial port and the mark sizes, owned by the Main form. On load it
 * copies the owner's settings into the controls. OK builds a new Settings object and port from the
 * controls, closes the old port and installs the new settings, while Cancel changes nothing.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Education
{
    //окно настроек программы: порт GPS приёмника и размеры меток
    public partial class Configuration : Form
    {
        public Configuration()
        {
            InitializeComponent();
        }
        //показываем текущие настройки главного окна
        private void Configuration_Load(object sender, EventArgs e)
        {
            // Owner must be a Main form whose settings already hold a port, since every field
            // below is read from it.
            Settings Current = ((Main)Owner).ProgrammSettings;
            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            // The port box is editable, so a saved name shows even when it is absent from the list
            // of ports found.
            comboBoxPort.Text = Current.GPS_port.PortName;
            comboBoxParity.Items.AddRange(Enum.GetNames(typeof(Parity)));
            comboBoxParity.SelectedItem = Current.GPS_port.Parity.ToString();
            comboBoxStopBits.Items.AddRange(new object[] { "One", "OnePointFive", "Two" });
            comboBoxStopBits.SelectedItem = Current.GPS_port.StopBits.ToString();
            comboBoxBaudRate.Items.AddRange(new object[] { "4800", "9600", "19200", "38400", "57600", "115200" });
            comboBoxBaudRate.SelectedItem = Current.GPS_port.BaudRate.ToString();
            textBoxPositionMark.Text = Current.CurrentPositionMarkSize.ToString();
            textBoxTrackMark.Text = Current.TrackPontMarkSize.ToString();
        }
        //новый порт с выбранными параметрами заменяет старый
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Settings NewSettings = new Settings();
            // On a bad number the dialog stays open and nothing is changed.
            if (!int.TryParse(textBoxPositionMark.Text, out NewSettings.CurrentPositionMarkSize) ||
                !int.TryParse(textBoxTrackMark.Text, out NewSettings.TrackPontMarkSize))
            {
                MessageBox.Show("Mark sizes must be whole numbers");
                return;
            }
            SerialPort Port = new SerialPort();
            Port.PortName = comboBoxPort.Text;
            Port.Parity = (Parity)Enum.Parse(typeof(Parity), comboBoxParity.Text);
            Port.StopBits = (StopBits)Enum.Parse(typeof(StopBits), comboBoxStopBits.Text);
            Port.BaudRate = Convert.ToInt32(comboBoxBaudRate.Text);
            Port.DtrEnable = true;
            Port.ReadTimeout = 0;
            Port.RtsEnable = true;
            Port.WriteBufferSize = 4096;
            // The old port is closed before the swap, and the new port is only configured here,
            // not opened.
            NewSettings.GPS_port = Port;
            ((Main)Owner).ProgrammSettings.GPS_port.Close();
            ((Main)Owner).ProgrammSettings = NewSettings;
            Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
