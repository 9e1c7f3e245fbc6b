using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Education.Tests
{
    // Each test runs unregistered, in a folder of its own, where the program keeps
    // Configuration.cfg and temp.jpg; the registration is put back as it was afterwards.
    public abstract class ProgramTest : IDisposable
    {
        const string CompanyKey = @"Software\LordeZa.org";
        readonly object SavedRegistration = Registry.CurrentUser.OpenSubKey(CompanyKey)?.GetValue("GPS Guide");
        readonly List<Main> Windows = new List<Main>();
        readonly List<Process> Sources = new List<Process>();
        protected static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));

        protected ProgramTest()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "education-" + Guid.NewGuid())).FullName;
            Registry.CurrentUser.CreateSubKey(CompanyKey).DeleteValue("GPS Guide", false);
        }

        public void Dispose()
        {
            foreach (Main main in Windows)
                main.Close();
            foreach (Process source in Sources)
                source.Kill();
            if (SavedRegistration != null)
                Registry.CurrentUser.CreateSubKey(CompanyKey).SetValue("GPS Guide", SavedRegistration);
            else
                Registry.CurrentUser.CreateSubKey(CompanyKey).DeleteValue("GPS Guide", false);
        }

        // A new main window, shown, with the agreement accepted where it is asked for.
        protected Main Start()
        {
            Main main = new Main();
            Windows.Add(main);
            main.Show();
            Application.DoEvents();
            CheckBox agreement = Field<CheckBox>(main, "checkBox1");
            if (!agreement.IsDisposed)
                agreement.Checked = true;
            return main;
        }

        protected void Close(Main main)
        {
            main.Close();
            Windows.Remove(main);
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        protected static void Call(object owner, string name, params object[] arguments)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, arguments);
        }

        protected static void Menu(Main main, string item)
        {
            Field<ToolStripMenuItem>(main, item).PerformClick();
        }

        // Runs the call and answers the modal windows it opens, a step each, in the order they
        // come to the top. Returns how many were answered.
        protected static int Answer(Action call, params Action<Form>[] steps)
        {
            int answered = 0;
            Form last = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal);
                if (top != null && top != last && answered < steps.Length)
                {
                    last = top;
                    Action<Form> step = steps[answered++];
                    top.BeginInvoke(new Action(() => step(top)));
                }
            };
            timer.Start();
            call();
            timer.Stop();
            timer.Dispose();
            return answered;
        }

        // Answers a file dialog with a file in the test's folder. Mono's dialog first gets half a
        // second to draw its image thumbnails: their thread holds a lock while it waits for this
        // one, and closing the dialog takes that lock, so each would wait for the other.
        protected static Action<Form> ChooseFile(string name)
        {
            return dialog =>
            {
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(25);
                }
                dialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = Path.GetFullPath(name);
                dialog.Controls.OfType<Button>().First(button => button.Text == "Open" || button.Text == "Save").PerformClick();
            };
        }

        protected static Action<Form> Press(string button)
        {
            return form => Buttons(form).First(b => b.Text == button).PerformClick();
        }

        static IEnumerable<Button> Buttons(Control parent)
        {
            return parent.Controls.OfType<Button>().Concat(parent.Controls.Cast<Control>().SelectMany(Buttons));
        }

        // A click at a point of the map, with the cursor there, as the mouse gives it: where the
        // press opens a dialog, the release goes to the dialog.
        protected static void ClickMap(Main main, int x, int y, params Action<Form>[] dialogSteps)
        {
            PictureBox map = Field<PictureBox>(main, "pictureBox1");
            Cursor.Position = map.PointToScreen(new Point(x, y));
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            if (Answer(() => Call(main, "pictureBox1_MouseDown", map, click), dialogSteps) == 0)
                Call(main, "pictureBox1_MouseUp", map, click);
        }

        // Answers the anchor dialog with a longitude and a latitude.
        protected static Action<Form> Anchor(string longitude, string latitude)
        {
            return dialog =>
            {
                Field<TextBox>(dialog, "textBoxLongitude").Text = longitude;
                Field<TextBox>(dialog, "textBoxLatitude").Text = latitude;
                Field<Button>(dialog, "buttonOK").PerformClick();
            };
        }

        // Opens a 600 x 400 JPEG map through File > Open > Map.
        protected static void OpenMap(Main main, string name = "map.jpg")
        {
            if (!File.Exists(name))
                using (Bitmap map = new Bitmap(600, 400))
                {
                    using (Graphics g = Graphics.FromImage(map))
                        g.Clear(Color.White);
                    map.Save(name, ImageFormat.Jpeg);
                }
            Answer(() => Menu(main, "mapToolStripMenuItem"), ChooseFile(name));
        }

        // Anchors the open map: (50, 40) is 37.5 E 56 N and (550, 340) is 38 E 55.5 N, so a
        // degree of longitude is 1000 pixels and a degree of latitude 600.
        protected static void AnchorMap(Main main)
        {
            Field<RadioButton>(main, "Map").Checked = true;
            ClickMap(main, 50, 40, Anchor("37.5", "56"));
            ClickMap(main, 550, 340, Anchor("38", "55.5"));
        }

        protected static Bitmap DrawMap(Main main)
        {
            PictureBox map = Field<PictureBox>(main, "pictureBox1");
            Bitmap picture = new Bitmap(map.Width, map.Height);
            map.DrawToBitmap(picture, new Rectangle(Point.Empty, map.Size));
            return picture;
        }

        protected static bool RedNear(Bitmap picture, int x, int y)
        {
            for (int i = x - 6; i <= x + 6; i++)
                for (int j = y - 6; j <= y + 6; j++)
                {
                    Color c = picture.GetPixel(i, j);
                    if (c.R > 180 && c.G < 100 && c.B < 100)
                        return true;
                }
            return false;
        }

        // Starts the GPS stand-in at a position and returns its port.
        protected string StartSource(string position)
        {
            Process source = Process.Start(new ProcessStartInfo(Path.Combine(Stubs, "gps", "nmea_source"), position) { UseShellExecute = false, RedirectStandardOutput = true });
            Sources.Add(source);
            return source.StandardOutput.ReadLine();
        }

        protected static void WriteConfiguration(string port, int trackMarkSize = 10)
        {
            File.WriteAllLines("Configuration.cfg", new[] { port, "None", "One", "4800", "10", trackMarkSize.ToString() });
        }

        // Two polls of timer1, as the timer makes them: the first opens the port, the second reads.
        protected static void PollGps(Main main)
        {
            Call(main, "timer1_Tick_1", null, EventArgs.Empty);
            System.Threading.Thread.Sleep(1500);
            Call(main, "timer1_Tick_1", null, EventArgs.Empty);
        }

        protected static string MakeSound(string name)
        {
            using (BinaryWriter wave = new BinaryWriter(File.Create(name)))
            {
                wave.Write("RIFF".ToCharArray());
                wave.Write(36 + 1600);
                wave.Write("WAVEfmt ".ToCharArray());
                wave.Write(16);
                wave.Write((short)1);
                wave.Write((short)1);
                wave.Write(8000);
                wave.Write(16000);
                wave.Write((short)2);
                wave.Write((short)16);
                wave.Write("data".ToCharArray());
                wave.Write(1600);
                wave.Write(new byte[1600]);
            }
            return Path.GetFullPath(name);
        }
    }
}
