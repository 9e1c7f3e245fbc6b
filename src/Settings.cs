/*
 * Bundles the GPS serial port with the two mark sizes.
 */
using System.IO.Ports;

namespace Education
{
    //настройки программы
    public class Settings
    {
        public SerialPort GPS_port;
        public int CurrentPositionMarkSize;
        public int TrackPontMarkSize;
    }
}
