/*
 * Lists track points from the Main form in a checked list and lets the user set a media file or an
 * accuracy on the checked ones. Each change reads the points from the owner, edits the checked
 * indices, writes them back and reloads the list, and the checks survive the reload. Closing by
 * the user only hides the window.
 */
using System;
using System.Windows.Forms;

namespace Education
{
    //редактор точек трека: медиа файл и радиус отмеченных точек
    public partial class TrackPointsEditor : Form
    {
        public TrackPointsEditor()
        {
            InitializeComponent();
        }
        //заполняем список точек, отметки сохраняются
        public TrackPointsList[] CheckedTrack_ListBox
        {
            set
            {
                // Checks are copied before the list is cleared, and any index past the new array's
                // end is dropped.
                CheckedListBox.CheckedIndexCollection Checked = checkedListBox1.CheckedIndices;
                bool[] WasChecked = new bool[value.Length];
                foreach (int i in Checked)
                    if (i < value.Length)
                        WasChecked[i] = true;
                checkedListBox1.Items.Clear();
                // For example, point 2 at latitude 55.123456, longitude 37.5, accuracy 0.5 and no
                // media reads "2: 55.12346; 37.50000; 0.5; " with the current culture's decimal
                // mark.
                for (int i = 0; i < value.Length; i++)
                    checkedListBox1.Items.Add(i + ": " + value[i].Latitude.ToString("0.00000") + "; " + value[i].Longtitude.ToString("0.00000") +
                        "; " + value[i].Accuracy + "; " + value[i].PathToMedia, WasChecked[i]);
            }
        }
        //изменяем отмеченные точки и передаём их главному окну
        void ChangeCheckedPoints(string PathToMedia, double Accuracy)
        {
            TrackPointsList[] Points = ((Main)Owner).ConnectWithPassPointsEditor;
            foreach (int i in checkedListBox1.CheckedIndices)
            {
                // A null path selects accuracy mode, so the 0 passed with a media path is ignored.
                if (PathToMedia != null)
                    Points[i].PathToMedia = PathToMedia;
                else
                    Points[i].Accuracy = Accuracy;
            }
            ((Main)Owner).ConnectWithPassPointsEditor = Points;
            CheckedTrack_ListBox = Points;
        }
        private void buttonMedia_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                ChangeCheckedPoints(openFileDialog1.FileName, 0);
        }
        private void buttonAccuracy_Click(object sender, EventArgs e)
        {
            double Accuracy;
            if (double.TryParse(textBoxAccuracy.Text, out Accuracy))
                ChangeCheckedPoints(null, Accuracy);
            else
                MessageBox.Show("Accuracy must be a number of minutes of arc");
        }
        //закрытие окна только прячет его
        private void TrackPointsEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
