using System.IO;
using System.Media;
using System.Windows.Forms;

namespace Education
{
    //окно воспроизведения медиа файлов точек трека
    public partial class MediaPlayer : Form
    {
        SoundPlayer Player = new SoundPlayer();
        public MediaPlayer()
        {
            InitializeComponent();
        }
        //режим true показывает окно и играет файл, если он задан; false останавливает и прячет
        public void MediaPlayerDriver(string PathToMedia, bool Mode)
        {
            if (Mode)
            {
                Show();
                if (PathToMedia != null)
                {
                    labelMedia.Text = Path.GetFileName(PathToMedia);
                    Player.SoundLocation = PathToMedia;
                    Player.Play();
                }
            }
            else
            {
                Player.Stop();
                Hide();
            }
        }
        //закрытие окна только прячет его
        private void MediaPlayer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
