/*
 * Creates the main window directly rather than through Start, which would tick the agreement. The
 * test checks that an unregistered copy hides the map behind the license text until the box is
 * checked, which then disposes that text.
 */
using System.Windows.Forms;
using Xunit;

namespace Education.Tests
{
    public class StartTests : ProgramTest
    {
        [Fact]
        public void UnregisteredCopyShowsTheAgreementUntilItIsAccepted()
        {
            Main main = new Main();
            main.Show();
            TextBox agreement = Field<TextBox>(main, "LicenseBox");
            Assert.StartsWith("LICENSE AGREEMENT", agreement.Text);
            Assert.False(Field<PictureBox>(main, "pictureBox1").Visible);

            Field<CheckBox>(main, "checkBox1").Checked = true;
            Assert.True(Field<PictureBox>(main, "pictureBox1").Visible);
            Assert.True(agreement.IsDisposed);
            main.Close();
        }
    }
}
