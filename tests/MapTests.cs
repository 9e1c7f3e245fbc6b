/*
 * Checks opening a map, anchoring it with two clicks in Map mode, saving and reopening the
 * anchored JPEG, and reading coordinates off it in Track mode. The anchor pair comes from
 * AnchorMap, and the anchors saved in temp.jpg are read back from its EXIF through BitmapDecoder.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Media.Imaging;
using Xunit;

namespace Education.Tests
{
    public class MapTests : ProgramTest
    {
        [Fact]
        public void OpenMapShowsTheJpeg()
        {
            Main main = Start();
            OpenMap(main);
            // The 600 x 400 map from OpenMap is shown at its own size, and a freshly opened map
            // starts without anchors.
            Assert.Equal(new Size(600, 400), Field<PictureBox>(main, "pictureBox1").Image.Size);
            Assert.Equal("Map hasn't got anchors", Field<Label>(main, "label1").Text);
        }

        [Fact]
        public void TwoClicksAnchorTheMapAndTheSavedMapOpensAnchored()
        {
            Main main = Start();
            OpenMap(main);
            AnchorMap(main);
            Assert.Equal("Map is anchored", Field<Label>(main, "label1").Text);
            // Setting the second anchor switches the mode from Map to Track.
            Assert.True(Field<RadioButton>(main, "Track").Checked);
            using (FileStream anchored = File.OpenRead("temp.jpg"))
            {
                BitmapMetadata metadata = BitmapDecoder.Create(anchored, BitmapCreateOptions.None, BitmapCacheOption.Default).Frames[0].Metadata;
                Assert.Equal("Map connected", metadata.Subject);
                // The comment holds the first anchor's longitude and latitude, then the second's,
                // then the pixel x and y of each: 37.5;56 and 38;55.5, then 50;40 and 550;340.
                Assert.Equal("37.5;56;38;55.5;50;40;550;340", metadata.Comment);
            }

            // Saving goes through a Save dialog, which ChooseFile also answers. The saved file is
            // then opened in a new window, which shows the anchors travel with it.
            Answer(() => Menu(main, "mapToolStripMenuItem1"), ChooseFile("anchored.jpg"));
            Close(main);
            main = Start();
            OpenMap(main, "anchored.jpg");
            Assert.Equal("Map is anchored", Field<Label>(main, "label1").Text);
            AnchorPoint[] anchors = Field<AnchorPoint[]>(main, "MapAnchor");
            Assert.Equal(new Point(550, 340), anchors[1].PixelCoordinates);
            // The second anchor comes back with both its pixel point and its latitude.
            Assert.Equal(55.5, anchors[1].DegreesOfLatitude);

            OpenMap(main);
            Assert.Equal("Map hasn't got anchors", Field<Label>(main, "label1").Text);
            // Opening an unanchored map afterwards clears the anchored state instead of keeping
            // the previous map's.
            Assert.False(Field<bool>(main, "MapConected"));
        }

        [Fact]
        public void AnchorDialogRefusesANonNumberAndCancelHandsNothing()
        {
            Main main = Start();
            OpenMap(main);
            Field<RadioButton>(main, "Map").Checked = true;
            // A longitude that is not a number brings a message box, answered with OK. The anchor
            // dialog then returns and is cancelled, so no anchor is counted and the prompt still
            // asks for the top left point.
            ClickMap(main, 50, 40, Anchor("east", "56"), Press("OK"), Press("Cancel"));
            Assert.Equal(0, Field<int>(main, "NumberAnshors"));
            Assert.Equal("Click on the top left point of the map", Field<Label>(main, "label2").Text);
        }

        [Fact]
        public void AnchoredMapShowsTheCursorsCoordinatesAndTrackClicksAddPoints()
        {
            Main main = Start();
            OpenMap(main);
            AnchorMap(main);
            PictureBox map = Field<PictureBox>(main, "pictureBox1");
            Cursor.Position = map.PointToScreen(new Point(300, 190));
            Call(main, "pictureBox1_MouseMove", map, new MouseEventArgs(MouseButtons.None, 0, 300, 190, 0));
            // At (300, 190), the longitude is 37.5 + 250/1000 = 37.75, or 37 degrees 45 minutes,
            // and the latitude is 56 - 150/600 = 55.75, or 55 degrees 45 minutes.
            Assert.Equal("37,45.0000E", Field<Label>(main, "label4").Text);
            Assert.Equal("55,45.0000N", Field<Label>(main, "label3").Text);

            // A click in Track mode stores the pixel with those same coordinates as a track point,
            // and the red mark is looked for 5 pixels right of and below it.
            ClickMap(main, 300, 190);
            TrackPointsList point = Assert.Single(main.PassPoints);
            Assert.Equal(new Point(300, 190), point.PassPoint);
            Assert.Equal(37.75, point.Longtitude, 6);
            Assert.Equal(55.75, point.Latitude, 6);
            Assert.True(RedNear(DrawMap(main), 305, 195));
        }
    }
}
