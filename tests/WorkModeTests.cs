/*
 * Covers the track points editor, which sets media and accuracy on the points checked in its list.
 * Also covers work mode, where positions from a receiver process are matched against the track
 * points and a matching point's media is shown in the player window.
 */
using System.Windows.Forms;
using Xunit;

namespace Education.Tests
{
    public class WorkModeTests : ProgramTest
    {
        [Fact]
        public void MediaChosenInTheEditorReachesTheTrackPoints()
        {
            string sound = MakeSound("point.wav");
            Main main = Start();
            OpenMap(main);
            // Clicks on an unanchored map still add track points, here at indexes 0 and 1.
            ClickMap(main, 100, 100);
            ClickMap(main, 200, 100);
            Menu(main, "trackPointsRedaktorToolStripMenuItem");
            Form editor = Field<Form>(main, "TrackPointsRedaktor");
            CheckedListBox points = Field<CheckedListBox>(editor, "checkedListBox1");
            points.SetItemChecked(1, true);
            Answer(() => Field<Button>(editor, "buttonMedia").PerformClick(), ChooseFile(sound));
            // Only the checked point, index 1, gets the file, and point 0 keeps the empty path
            // that a clicked point starts with.
            Assert.Equal("", main.PassPoints[0].PathToMedia);
            Assert.Equal(sound, main.PassPoints[1].PathToMedia);
            // The point's list text ends with the path, and the item stays checked.
            Assert.EndsWith(sound, (string)points.Items[1]);
            Assert.True(points.GetItemChecked(1));
        }

        [Fact]
        public void EditorSetsTheAccuracyOnlyToANumber()
        {
            Main main = Start();
            OpenMap(main);
            ClickMap(main, 100, 100);
            Menu(main, "trackPointsRedaktorToolStripMenuItem");
            Form editor = Field<Form>(main, "TrackPointsRedaktor");
            Field<CheckedListBox>(editor, "checkedListBox1").SetItemChecked(0, true);
            TextBox accuracy = Field<TextBox>(editor, "textBoxAccuracy");
            accuracy.Text = "wide";
            // A text that is not a number brings one message box and leaves the accuracy at 0.055,
            // the value a clicked point starts with. A number is then taken without any message.
            Assert.Equal(1, Answer(() => Field<Button>(editor, "buttonAccuracy").PerformClick(), Press("OK")));
            Assert.Equal(0.055, main.PassPoints[0].Accuracy);
            accuracy.Text = "2";
            Field<Button>(editor, "buttonAccuracy").PerformClick();
            Assert.Equal(2, main.PassPoints[0].Accuracy);
        }

        // Work mode with one track point at 55.75 N 37.6 E, one minute of arc wide, and the GPS at a position.
        Main WorkAt(string position)
        {
            WriteConfiguration(StartSource(position));
            Main main = Start();
            // The track point is handed over directly through ConnectWithPassPointsEditor, so no
            // map or clicks are needed.
            main.ConnectWithPassPointsEditor = new[] { new TrackPointsList { Latitude = 55.75, Longtitude = 37.6, Accuracy = 1, PathToMedia = MakeSound("point.wav") } };
            Field<RadioButton>(main, "work").Checked = true;
            PollGps(main);
            return main;
        }

        [Fact]
        public void PositionInsideAPointPlaysItsMediaAndClosingThePlayerGoesBackToTrackMode()
        {
            // 55.755 N 37.595 E is 0.005 degree, or 0.3 minute, from the point on each axis, which
            // is inside its width. Point 0 becomes current, and the player shows its file name
            // without the folder.
            Main main = WorkAt("55.755,37.595");
            Form player = Field<Form>(main, "MediaOutputWindow");
            Assert.Equal("Current track point - 0", Field<Label>(main, "label2").Text);
            Assert.Equal("point.wav", Field<Label>(player, "labelMedia").Text);

            // Closing the player hides it rather than disposing it, and work mode gives way to
            // Track mode.
            player.Close();
            Assert.False(player.Visible);
            Assert.True(Field<RadioButton>(main, "Track").Checked);
        }

        [Fact]
        public void PositionOutsideEveryPointPlaysNothing()
        {
            // 55.8 N is 0.05 degree, or 3 minutes, north of the point, which is beyond its width,
            // so the mode label stays at Navigation and the player keeps waiting.
            Main main = WorkAt("55.8,37.6");
            Assert.Equal("Navigation", Field<Label>(main, "label2").Text);
            Assert.Equal("Waiting for a track point", Field<Label>(Field<Form>(main, "MediaOutputWindow"), "labelMedia").Text);
        }
    }
}
