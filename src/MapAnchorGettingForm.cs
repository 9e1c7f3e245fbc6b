/*
 * Dialog that reads an anchor's longitude and latitude in degrees and, on OK, hands them to the
 * owning Main form as its new map anchor.
 */
using System;
using System.Windows.Forms;

namespace Education
{
    //окно ввода мировых координат точки привязки карты
    public partial class MapAnchorGettingForm : Form
    {
        public MapAnchorGettingForm()
        {
            InitializeComponent();
        }
        //передаём координаты главному окну
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Pixel coordinates stay at their default here, and the anchor reaches the owner only
            // when both numbers parse in the current culture.
            AnchorPoint Anchor = new AnchorPoint();
            if (!double.TryParse(textBoxLongitude.Text, out Anchor.DegreesOfLongitude) ||
                !double.TryParse(textBoxLatitude.Text, out Anchor.DegreesOfLatitude))
            {
                MessageBox.Show("Enter the longitude and the latitude in degrees");
                return;
            }
            ((Main)Owner).NewMapAnchor = Anchor;
            Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
