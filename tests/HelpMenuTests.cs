/*
 * Exercises the registration and about dialogs, and what an unregistered copy is barred from
 * doing. Each modal window is answered through ProgramTest's Answer, and main's Registration is
 * read back.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Education.Tests
{
    public class HelpMenuTests : ProgramTest
    {
        /// <summary>
        /// Builds an Answer step that fills the registration dialog and presses OK.
        /// </summary>
        static System.Action<Form> Register(string userName, string serialNumber)
        {
            return dialog =>
            {
                Field<TextBox>(dialog, "textBoxUserName").Text = userName;
                Field<TextBox>(dialog, "textBoxSerialNumber").Text = serialNumber;
                Field<Button>(dialog, "buttonOK").PerformClick();
            };
        }

        [Fact]
        public void RegistrationDialogStoresWhatMainReadsBack()
        {
            Main main = Start();
            // An empty serial number is refused with a message box, answered by OK. The dialog
            // then comes up again and takes the full pair, so three windows are answered in all.
            int answered = Answer(() => Menu(main, "registrationToolStripMenuItem"), Register("Tester", ""), Press("OK"), Register("Tester", "1-2-3"));
            Assert.Equal(3, answered);
            Assert.Equal("Tester", main.Registration.UserName);
            Assert.Equal("1-2-3", main.Registration.SerialNumber);

            Answer(() => Menu(main, "registrationToolStripMenuItem"), Register("Test;er", "1-2-3"));
            // A user name containing a semicolon is read back as Unregistered rather than as
            // typed.
            Assert.Equal("Unregistered", main.Registration.UserName);
        }

        [Fact]
        public void StartWithAShortSerialReadsTheSettings()
        {
            WriteConfiguration("/dev/ttyGPS", trackMarkSize: 7);
            // The first window only serves to store a registration with the short serial 1-2. The
            // second window, started with that registration in place, must still read the
            // configuration file written above.
            Start().Registration = new RegistrationData { UserName = "Tester", SerialNumber = "1-2" };
            Main main = Start();
            Assert.Equal(7, main.ProgrammSettings.TrackPontMarkSize);
        }

        [Fact]
        public void UnregisteredCopyNeitherSavesNorOpensTracks()
        {
            Main main = Start();
            OpenMap(main);
            ClickMap(main, 100, 100);
            // For an unregistered copy, neither track menu item opens a file dialog. Answer counts
            // no windows, no file is written, and the one clicked point stays the only point.
            Assert.Equal(0, Answer(() => Menu(main, "trackToolStripMenuItem1"), ChooseFile("track.txt")));
            Assert.Equal(0, Answer(() => Menu(main, "trackToolStripMenuItem"), ChooseFile("track.txt")));
            Assert.False(File.Exists("track.txt"));
            Assert.Single(main.PassPoints);
        }

        [Fact]
        public void AboutShowsTheTitleAndVersion()
        {
            Main main = Start();
            string shown = null;
            Answer(() => Menu(main, "aboutToolStripMenuItem"), dialog =>
            {
                shown = Field<Label>(dialog, "labelTitle").Text + " " + Field<Label>(dialog, "labelVersion").Text;
                // Closing the dialog ends the modal call that Answer is waiting on.
                dialog.Close();
            });
            Assert.Equal("GPS guide Version 1.0.0.0", shown);
        }
    }
}
