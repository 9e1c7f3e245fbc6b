/*
 * Drives the main window's GPS side through ProgramTest. The configuration dialog is answered by
 * filling its fields. A receiver process supplies positions on the port written into
 * Configuration.cfg. timer1's tick handler is invoked directly, so each poll happens at a known
 * moment. The checks read private labels, the serial port field and a drawing of the map.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace Education.Tests
{
    public class GpsTests : ProgramTest
    {
        [Fact]
        public void ConfigurationIsSavedOnExitAndTheSavedPortIsPolledAtTheNextStart()
        {
            Main main = Start();
            Answer(() => Menu(main, "configurationToolStripMenuItem"), dialog =>
            {
                Field<ComboBox>(dialog, "comboBoxPort").Text = "/dev/ttyGPS";
                Field<ComboBox>(dialog, "comboBoxBaudRate").SelectedItem = "38400";
                Field<TextBox>(dialog, "textBoxPositionMark").Text = "14";
                Field<TextBox>(dialog, "textBoxTrackMark").Text = "12";
                Field<Button>(dialog, "buttonOK").PerformClick();
            });
            // After OK, the main window polls the very SerialPort object held by the new settings,
            // not a copy of it.
            Assert.Same(main.ProgrammSettings.GPS_port, Field<SerialPort>(main, "GPSserialPort"));
            // Closing is what writes the configuration, and the second Start reads it back into a
            // fresh window.
            Close(main);

            main = Start();
            SerialPort polled = Field<SerialPort>(main, "GPSserialPort");
            Assert.Equal("/dev/ttyGPS", polled.PortName);
            Assert.Equal(38400, polled.BaudRate);
            Assert.Equal(14, main.ProgrammSettings.CurrentPositionMarkSize);
            Assert.Equal(12, main.ProgrammSettings.TrackPontMarkSize);
        }

        [Fact]
        public void ConfigurationRefusesASizeThatIsNotAWholeNumber()
        {
            Main main = Start();
            Settings before = main.ProgrammSettings;
            // Three modal windows come up in turn: the configuration dialog, then a message box
            // refusing 1.5, answered with OK, then the configuration dialog again, which is
            // cancelled. Answer treats the dialog's return as a new window because the message box
            // was the last one it answered.
            int answered = Answer(() => Menu(main, "configurationToolStripMenuItem"), dialog =>
            {
                Field<TextBox>(dialog, "textBoxTrackMark").Text = "1.5";
                Field<Button>(dialog, "buttonOK").PerformClick();
            }, Press("OK"), Press("Cancel"));
            Assert.Equal(3, answered);
            // Cancelling after the refusal leaves the very same settings object in place.
            Assert.Same(before, main.ProgrammSettings);
        }

        [Fact]
        public void PositionFromTheReceiverShowsOnTheLabelsTheMapAndTheNmeaWindow()
        {
            // The port printed by the receiver process becomes the configured port, so the window
            // opens it on its first poll.
            WriteConfiguration(StartSource("55.75,37.6"));
            Main main = Start();
            OpenMap(main);
            AnchorMap(main);
            Menu(main, "nMEADataToolStripMenuItem");
            PollGps(main);
            // A poll before the next sentence arrives finds nothing and changes nothing.
            Call(main, "timer1_Tick_1", null, System.EventArgs.Empty);
            // 55.75 degrees is 55 degrees 45 minutes and 37.6 is 37 degrees 36 minutes, which the
            // labels show as 55.45N and 37.36E.
            Assert.Equal("55.45N", Field<Label>(main, "txtLat").Text);
            Assert.Equal("37.36E", Field<Label>(main, "txtLong").Text);
            // With AnchorMap's anchors, 37.6 E is 0.1 degree east of 37.5, so x = 50 + 100 = 150,
            // and 55.75 N is 0.25 degree south of 56, so y = 40 + 150 = 190; the red mark is
            // looked for 5 pixels right of that.
            Assert.True(RedNear(DrawMap(main), 150 + 5, 190));
            Form nmea = Field<Form>(main, "NMEAoutput");
            Assert.True(nmea.Visible);
            Assert.Contains("$GPGGA,", Field<TextBox>(nmea, "textBox1").Text);
        }

        [Fact]
        public void SentenceCutShortShowsPositionDataUnavailable()
        {
            // The process is given the start of a GGA sentence as its argument rather than a
            // position, and the latitude label falls back to the unavailable text.
            WriteConfiguration(StartSource("$GPGGA,0229"));
            Main main = Start();
            PollGps(main);
            Assert.Equal("Position Data Unavailable", Field<Label>(main, "txtLat").Text);
        }

        [Fact]
        public void PortThatCannotBeOpenedShowsGpsUnconnected()
        {
            // No process is started here: the configured port does not exist, so the single tick
            // that tries to open it fails, and the label reports the receiver as unconnected.
            WriteConfiguration("/dev/no-such-gps");
            Main main = Start();
            Call(main, "timer1_Tick_1", null, System.EventArgs.Empty);
            Assert.Equal("GPS Unconnected", Field<Label>(main, "txtLat").Text);
        }
    }
}
