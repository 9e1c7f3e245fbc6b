/*
 * Loads a JPEG map, anchors it to geographic coordinates through two clicked points whose degrees
 * come from a dialog, draws a track of user-placed points over it, and polls a serial GPS receiver
 * on a timer. Anchor data is written into the JPEG metadata comment of a working copy, and
 * reopening an anchored map restores the degree-to-pixel scale through MapAnchoringControl and
 * MapConnectingHandler. Each parsed GGA fix updates Longitude and Latitude, triggers a repaint
 * that maps the fix back to pixels, and in Work mode is matched against track points to start
 * their media. Settings round-trip through a line-based config file that is read on Shown and
 * written on closing. Registration data in a per-user registry value decides whether the license
 * panel shows and whether the track file menus act.
 */
using System;
using System.Drawing;
using System.Windows.Media.Imaging;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using System.IO.Ports;
using System.Resources;
using Microsoft.Win32;

namespace Education 
{
	//главный класс программы
    public partial class Main : Form 
    {
        // идентификаторы для проверки ключа
        private const int ID0 = 18, ID1 = 81, ID2 = 116, ID3 = 111;
        //сооружаем регистрационные данные
        public RegistrationData Registration 
        {
            // Reads a "name;serial" string from the registry. Both fields stay "Unregistered" when
            // the company subkey is missing or the string does not split into exactly two parts.
            // Each access reopens the registry, so callers that read UserName and SerialNumber
            // separately make two reads.
            get 
            {
                RegistryKey SoftwareKey = Registry.CurrentUser.OpenSubKey("Software");
                RegistryKey CompanyKey = SoftwareKey.OpenSubKey("LordeZa.org");
                RegistrationData Data = new RegistrationData();
                Data.UserName = "Unregistered";
                Data.SerialNumber = "Unregistered";
                if (CompanyKey != null)
                {
                    // The default string makes a missing value give the same placeholders. A
                    // stored name containing ';' produces more than two parts, so the placeholders
                    // are kept.
                    string[] Values = CompanyKey.GetValue("GPS Guide", "Unregistered;Unregistered").ToString().Split(';');
                    if (Values.Length == 2)
                    {
                        Data.UserName = Values[0];
                        Data.SerialNumber = Values[1];
                    }
                    CompanyKey.Close();
                }
                SoftwareKey.Close();
                return Data;
            }
            // Opens Software for writing, creates the company subkey if needed, and stores both
            // fields joined by ';'. The getter splits on that same ';'.
            set 
            {
                RegistryKey SoftwareKey = Registry.CurrentUser.OpenSubKey("Software", true);
                RegistryKey CompanyKey = SoftwareKey.CreateSubKey("LordeZa.org");
                CompanyKey.SetValue("GPS Guide", value.UserName + ';' + value.SerialNumber);
                CompanyKey.Close();
                SoftwareKey.Close();
            }
        }
        string[] CurrentTrackMediaEditorData;
        public string[] TrackMediaEditorData
        {
            get
            {
                return CurrentTrackMediaEditorData;
            }
            set
            {
                CurrentTrackMediaEditorData = value;
            }
        }
        //сооружаем найтройки программы
        public Settings ProgrammSettings 
        {
            get 
            {
                return CurrentProgrammSettings;
            }
            // Besides storing the settings, this swaps the form's working serial port for the one
            // in the settings and repaints, so new mark sizes show at once.
            set 
            {
                CurrentProgrammSettings = value;
                GPSserialPort = value.GPS_port;
                pictureBox1.Invalidate();
            }
        }
        //сооружаем свойство соединения главного окна с окном редактирования точек трека
        public TrackPointsList[] ConnectWithPassPointsEditor 
        {
            get
            {
                return PassPoints;
            }
            // Replacing the track resets CurrentPointIndex to -1. Then the next fix inside any
            // point's box counts as entering that point and can start its media.
            set
            {
                PassPoints = value;
                CurrentPointIndex = -1;
                pictureBox1.Invalidate();
            }
        }
        string  PathToMap;              //путь к карте
        /// <summary>
        /// Counts anchor entries. It is 0 before any, 1 after the first, and 2 once anchoring has
        /// run. NewMapAnchor wraps it back to 1 after that.
        /// </summary>
        int NumberAnshors;              //переменная для ручной привязки карты
  //массивы точек привязки карты
        AnchorPoint  [] MapAnchor = new AnchorPoint [3];
        /// <summary>
        /// Starts as an empty array rather than null, so the paint loop, the matcher and the append
        /// helper all work before any point exists.
        /// </summary>
        public TrackPointsList[] PassPoints = new TrackPointsList[0];
        /// <summary>
        /// Client coordinates of the last mouse down in Map mode. NewMapAnchor pairs it with the
        /// degrees entered in the anchor dialog.
        /// </summary>
        Point PictureClickPoint;
        /// <summary>
        /// PositionDataAvailable is set when a GGA sentence parses and cleared when one fails.
        /// MapConected is set once two anchors define the scale. Drawing the position mark needs
        /// both.
        /// </summary>
        bool PositionDataAvailable, MapConected = false;
        /// <summary>
        /// Scales in pixels per degree set by MapConnectingHandler, and the last GPS fix in decimal
        /// degrees.
        /// </summary>
        double MapDegToPixWidth, MapDegToPixHeight,
            Longitude, Latitude;
        /// <summary>
        /// Cursor position in degrees, updated on mouse move only while the map is anchored. Clicks
        /// in Track mode copy it into new points, so points added before anchoring get the last
        /// values held here.
        /// </summary>
        double DegOfCursorLat, DegOfCursorLong;
        /// <summary>
        /// Kept open while pictureBox1 shows the map, because an image made with Image.FromStream
        /// needs its stream for its whole life. It is closed only when another map is opened.
        /// </summary>
        Stream imageStreamSource;
        /// <summary>
        /// Countdown of timer2 ticks that flash the message line. Every text change of label2 sets
        /// it to 5.
        /// </summary>
        int Blink;
        /// <summary>
        /// Index of the track point last entered while navigating. -1 means none.
        /// </summary>
        int CurrentPointIndex = -1;       //переменная, содержащая id текущей точки трека
        /// <summary>
        /// XOR of the window title's characters, set in the constructor and used by the serial
        /// check in Main_Shown.
        /// </summary>
        public short ProgramID;           //переменная идентификатора полученного из имени программного продукта 
        public Settings CurrentProgrammSettings= new Settings();
        TrackPointsEditor TrackPointsRedaktor = new TrackPointsEditor();  //редактор данных для воспроизведения
        NMEAdata NMEAoutput = new NMEAdata();                             //текущие данные GPS
        MediaPlayer MediaOutputWindow = new MediaPlayer();                //окошко воспроизведения медиа данных
        /// <summary>
        /// Each set stores the dialog's anchor at NumberAnshors together with PictureClickPoint.
        /// Trace: the first set fills slot 0 and the count becomes 1. The second fills slot 1, the
        /// count becomes 2, and anchoring runs. The third fills slot 2, so the count becomes 3,
        /// wraps to 1, and slot 2 is copied to slot 0. The fourth then fills slot 1 and anchors
        /// again, so the newest two clicks always form the pair.
        /// </summary>
        public AnchorPoint NewMapAnchor
        {
            set 
            {
                MapAnchor[NumberAnshors] = value;
                MapAnchor[NumberAnshors].PixelCoordinates = PictureClickPoint;
                NumberAnshors++;
                if (NumberAnshors > 2) 
                {
                    NumberAnshors = 1; 
                    MapAnchor[0] = MapAnchor[2];
                }
                if (NumberAnshors == 1)
                {
                    label2.Text = "Click on the right bottom point of the map"; 
                    label2.ForeColor = Color.Red;
                }
                // Reached only at a count of 2. The map is re-encoded with anchor metadata into
                // temp.jpg, and the working scale is computed.
                if (NumberAnshors > 1) //сработка анкора
                { 
                    label1.Text = "Map is anchored";
                    label2.Text = null;
                    BitmapCreateOptions createOptions = BitmapCreateOptions.PreservePixelFormat | BitmapCreateOptions.IgnoreColorProfile;
                    // FileShare.ReadWrite is needed because imageStreamSource already holds the
                    // same file open with read/write access. A stricter share mode would make this
                    // open fail.
                    Stream downLoadStream = new FileStream(PathToMap, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                    // BitmapCacheOption.None defers decoding until the frame is used, so
                    // downLoadStream is closed only after the encoder has saved.
                    BitmapDecoder inputBitmapDecoder = BitmapDecoder.Create(downLoadStream,createOptions, BitmapCacheOption.None);
                    
                    //запись метаданных
                    uint paddingReservation = 2048;
                    // Metadata taken from a decoder frame is frozen, so a clone is needed to get a
                    // writable copy.
                    BitmapMetadata createMetadata = inputBitmapDecoder.Frames[0].Metadata.Clone() as BitmapMetadata;
                    // Reserves 2048 bytes of padding in the EXIF IFD, the EXIF sub-IFD and the XMP
                    // block. Later in-place metadata writers can then fit changes without
                    // re-encoding the image.
                    createMetadata.SetQuery("/app1/ifd/PaddingSchema:Padding", paddingReservation);
                    createMetadata.SetQuery("/app1/ifd/exif/PaddingSchema:Padding", paddingReservation);
                    createMetadata.SetQuery("/xmp/PaddingSchema:Padding", paddingReservation);
                    createMetadata.ApplicationName = "GPS  guide";
                    // This Subject string is the marker MapAnchoringControl looks for before
                    // parsing Comment, so both must change together.
                    createMetadata.Subject = "Map connected";
                    // There are eight fields separated by ';': longitude and latitude of anchor 0,
                    // then of anchor 1, then the pixel X and Y of each anchor. Numbers are written
                    // in the current culture and read back in MapAnchoringControl with the current culture, so a
                    // machine with a different decimal separator may not parse them.
                    createMetadata.Comment = Convert.ToString(MapAnchor[0].DegreesOfLongitude) + ";" + Convert.ToString(MapAnchor[0].DegreesOfLatitude) + ";" +
                                                Convert.ToString(MapAnchor[1].DegreesOfLongitude) + ";" + Convert.ToString(MapAnchor[1].DegreesOfLatitude) + ';' +
                                                MapAnchor[0].PixelCoordinates.X + ';' + MapAnchor[0].PixelCoordinates.Y + ';' +
                                                MapAnchor[1].PixelCoordinates.X + ';' + MapAnchor[1].PixelCoordinates.Y;
                    BitmapSource inputFrame = inputBitmapDecoder.Frames[0];
                    JpegBitmapEncoder bitmapEncoder = new JpegBitmapEncoder();
                    // Re-encodes the original pixels with the new metadata. The opened map file
                    // itself is not rewritten.
                    bitmapEncoder.Frames.Add(BitmapFrame.Create(inputFrame, null, createMetadata, null));
                    // The anchored copy goes to temp.jpg in the working directory. Save Map copies
                    // it to the user's path, and closing the form deletes it.
                    using (Stream outputFileStream = File.Open("temp.jpg", FileMode.Create, FileAccess.ReadWrite))
                    {
                        bitmapEncoder.Save(outputFileStream);
                        outputFileStream.Close();
                    }
                    
                    downLoadStream.Close();
                    // MapConected must be true before MapConnectingHandler, which otherwise
                    // returns without computing scales. Checking Track ends Map mode, so further
                    // clicks add track points instead of anchors.
                    MapConected = true;
                    MapConnectingHandler();//запускаем функцию привязки
                    Track.Checked = true;
                }
                else 
                    label1.Text = "Map hasn't got anchors";// если нет привязки
            }
        }
        //конструктор формы
        public Main()        
        {
            // Controls exist only after InitializeComponent, so every event subscription below
            // must follow it.
            InitializeComponent();
            splitContainer1.Panel2.Scroll += new ScrollEventHandler(this.Panel2_Scroll);
            pictureBox1.MouseUp += new MouseEventHandler(this.pictureBox1_MouseUp);
            pictureBox1.MouseDown += new MouseEventHandler(this.pictureBox1_MouseDown);
            FormClosing += new FormClosingEventHandler(this.Main_FormClosing);
            pictureBox1.Paint += new PaintEventHandler(this.pictureBox1_Paint);
            this.ClientSizeChanged += new EventHandler(this.Main_ClientSizeChanged);
            // Owned windows stay above the main form and close with it.
            NMEAoutput.Owner = this;
            TrackPointsRedaktor.Owner = this;
            MediaOutputWindow.Owner = this;
            work.CheckedChanged += work_CheckedChanged;
            TrackPointsRedaktor.VisibleChanged += new EventHandler(TrackPointsRedaktor_VisibleChanged);
            NMEAoutput.VisibleChanged += new EventHandler(NMEAoutput_VisibleChanged);
            pictureBox1.MouseMove += new MouseEventHandler(this.pictureBox1_MouseMove);
            label2.TextChanged += new EventHandler(this.label2_TextChanged);
            MediaOutputWindow.VisibleChanged += new EventHandler(MediaOutputWindow_VisibleChanged);
            Shown += new EventHandler(Main_Shown);
            Map.CheckedChanged += new EventHandler(Map_CheckedChanged);
            Track.Checked = true;
            // Because the ID comes from the title text, changing the form's Text changes which
            // serials pass the check in Main_Shown.
            ProgramID = GetXORfromString(this.Text);
            LicenseControl();
        }
        //определяем наличие регистрации
        private void LicenseControl()
        {
            // This checks only that both registry fields hold real values. When they do, the
            // license text and its checkbox are disposed and the map area is shown without asking
            // for acceptance.
            if (Registration.SerialNumber != "Unregistered" & Registration.UserName != "Unregistered")
            {
                checkBox1.Dispose();
                LicenseBox.Dispose();
                pictureBox1.Visible = true;
            }
            else
            {
                // Otherwise the agreement text is loaded from the embedded resource, and the map
                // stays hidden until checkBox1 is ticked.
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager("Education.LicenseText", typeof(Main).Assembly);
                LicenseBox.Text = rm.GetString("LicenseAgreementText");
            }
        }
        //сработка кнопки режима работы с картой
        void Map_CheckedChanged(object sender, EventArgs e)
        {
            // The first-anchor prompt appears only while no anchor has been entered. Leaving Map
            // mode clears the message line.
            if (Map.Checked)
            {
                if (NumberAnshors == 0 && Map.Checked)
                {
                    label2.Text = "Click on the top left point of the map";
                    label2.ForeColor = Color.Red;
                }
            }
            else
            {
                label2.Text = "";
            }
        }
        //действия перед отображением главной формы
        void Main_Shown(object sender, EventArgs e)
        {
            // Runs once when the form is first shown. It checks the serial first, then loads the
            // settings.
            int total = 0;
            int index = 0;
            //проверка регистрации
            try
            {
                total = 0;
                foreach (Char c in Registration.UserName) 
                {
                    string[] SN = Registration.SerialNumber.Split('-');
                    // For character number index of the user name, the serial's index-th
                    // dash-separated part is parsed, XORed with ProgramID shifted right by index
                    // (shift binds tighter than XOR), and truncated to 16 bits. It must equal that
                    // character's code. The name counts as matched only if every character
                    // matches.
                    if ((ushort)(int.Parse(SN[index]) ^ ProgramID >> index) == c)
                        total ++;
                    index++;
                }
                // The warning only informs the user. Execution goes on to load settings either
                // way.
                if (total != Registration.UserName.Length) 
                    MessageBox.Show("This is an Unregistered copy! GPS Guide is shareware. The cost to register is 35.00 EUR or equivalent.");
            }
            catch (System.FormatException)
            { }
            catch (System.IndexOutOfRangeException)
            { }
            // чтение настроек программы
            StreamReader configs = null;
            try
            {
                // Line order must match the writes in Main_FormClosing: port name, parity, stop bits,
                // baud rate, position mark size, track mark size.
                configs = new StreamReader("Configuration.cfg");
                // Added to the form's component container, so it is disposed along with the form.
                SerialPort Port = new SerialPort(this.components);
                Port.PortName = configs.ReadLine();
                // Enum.Parse accepts the enum names that ToString wrote when the form closed.
                Port.Parity = (Parity)Enum.Parse(typeof(Parity), configs.ReadLine());
                Port.StopBits = (StopBits)Enum.Parse(typeof(StopBits), configs.ReadLine());
                // Any failure here drops to the defaults below, including choosing the first
                // available port name.
                Port.BaudRate = Convert.ToInt32(configs.ReadLine());
                // The same fixed options the designer gives the default port.
                Port.DtrEnable = true;
                Port.ReadTimeout = 0;
                Port.RtsEnable = true;
                Port.WriteBufferSize = 4096;
                CurrentProgrammSettings.GPS_port = Port;
                GPSserialPort = Port;
                CurrentProgrammSettings.CurrentPositionMarkSize = Convert.ToInt16(configs.ReadLine());
                CurrentProgrammSettings.TrackPontMarkSize = Convert.ToInt16(configs.ReadLine());
                configs.Close();
            }
            catch
            {
                // A missing file or any bad line lands here. Both mark sizes become 10 and the
                // current GPSserialPort is kept. If the failure came after the new port was
                // assigned, that new port is the one kept.
                if (configs != null) configs.Close();
                CurrentProgrammSettings.CurrentPositionMarkSize = 10;
                CurrentProgrammSettings.TrackPontMarkSize = 10;
                CurrentProgrammSettings.GPS_port = GPSserialPort;
                string[] PortNames = SerialPort.GetPortNames();
                // With no ports present, the port's existing name stays unchanged.
                if (PortNames.Length > 0)
                    CurrentProgrammSettings.GPS_port.PortName = PortNames[0];
            }
            
        }
        //сработка события закрытия окна воспроизведения
        void MediaOutputWindow_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the player returns to Track mode and sets the index to 0. While the fix
            // remains in point 0's box, its media does not start again, because the index already
            // matches.
            if (MediaOutputWindow.Visible == false)
            {
                Track.Checked = true;
                CurrentPointIndex = 0;
            }
        }
        //сработка переключателя режима работы 
        void work_CheckedChanged(object sender, EventArgs e)
        {
            if (work.Checked)
            {
                MediaOutputWindow.MediaPlayerDriver(null, true);
            }
            else
            {
                MediaOutputWindow.MediaPlayerDriver(null, false);
            }
        }
        //вывод сообщений в mesage line
        void label2_TextChanged(object sender, EventArgs e)
        {
            // timer2 flashes the line for five of its 1000 ms ticks after each text change.
            Blink = 5;
        }
        // вносит новую точку в массив уже существующих
        public TrackPointsList[] TrackListEditor(TrackPointsList[] input, TrackPointsList NewPoint) 
        {
            // Builds a new array one element longer, copies the old elements, and fills the last
            // slot field by field from NewPoint. Each append copies the whole array, so loading n
            // points copies on the order of n² elements.
            TrackPointsList[] Result = new TrackPointsList[input.GetLength(0) + 1];
            input.CopyTo(Result, 0);
            int i = Result.GetLength(0) - 1;
            Result[i].PassPoint = NewPoint.PassPoint;
            Result[i].PathToMedia = NewPoint.PathToMedia;
            Result[i].Accuracy = NewPoint.Accuracy;
            Result[i].Longtitude = NewPoint.Longtitude;
            Result[i].Latitude = NewPoint.Latitude;

            return Result;
        }
        //обновление списка точек трека
        TrackPointsList[] NewTrackListEditor(TrackPointsList[]input, TrackPointsList NewPoint)
        {
            // Pushes the new array to the track editor too, so its list matches PassPoints.
            TrackPointsList[] Result = TrackListEditor(input, NewPoint);
            TrackPointsRedaktor.CheckedTrack_ListBox = Result;
            return Result;
        }
        //получение мировых координат из оконных
        void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (PathToMap != null && MapConected)
            {
                // MousePosition is in screen coordinates, so it is converted to the picture box's
                // own client space, the same space the anchor pixels use.
                Point p = pictureBox1.PointToClient(MousePosition);
                // Worked example: anchor 0 is at pixel (100, 50) and 30.0° longitude, with a scale
                // of 200 px/deg. A cursor at x = 300 gives (300 − 100) / 200 + 30 = 31.0°. The int
                // difference is promoted to double by the division.
                DegOfCursorLong = (p.X - MapAnchor[0].PixelCoordinates.X) / MapDegToPixWidth + MapAnchor[0].DegreesOfLongitude;
                DegOfCursorLat = (p.Y - MapAnchor[0].PixelCoordinates.Y) / MapDegToPixHeight + MapAnchor[0].DegreesOfLatitude;
                // This reverses the conversion in timer1_Tick_1 for display. The fractional degrees times 60
                // give minutes, so 55.5 is shown as "55,30.0000E". The integer part comes from
                // truncation by the (int) cast.
                label4.Text = Convert.ToString((int)DegOfCursorLong) + ',' + (0.6 * ((DegOfCursorLong % 1) * 100)).ToString("00.0000") + 'E';
                // Latitude works the same way. When anchor 1 lies south of anchor 0, pixel Y grows
                // while latitude falls, so MapDegToPixHeight is negative and the formula still
                // holds. The suffixes are fixed as 'E' and 'N' whatever the sign.
                label3.Text = Convert.ToString((int)DegOfCursorLat) + ',' + (0.6 * ((DegOfCursorLat % 1) * 100)).ToString("00.0000") + 'N';
            }
        }
        //сработка события закртия редактора треков
        void TrackPointsRedaktor_VisibleChanged(object sender, EventArgs e)
        {
            // Fires on every show and hide. It re-sends the track to the editor and mirrors its
            // visibility in the View menu check, which the menu click handler then reads.
            TrackPointsRedaktor.CheckedTrack_ListBox = PassPoints;
            trackPointsRedaktorToolStripMenuItem.Checked = TrackPointsRedaktor.Visible;
        }
        //закрытие окна вывода GPS сообщений
        void NMEAoutput_VisibleChanged(object sender, EventArgs e)
        {
            nMEADataToolStripMenuItem.Checked = NMEAoutput.Visible;
        }
        //функция рисует картинку в pictureBox1
        void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            if (PathToMap != null)
            {
                NewPictureCreate(e);
            }
        }
        //при закрытии окна удаляем врменный файл и сохраняем системные данные
        void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The port is closed first. The six lines are written in the order Main_Shown reads
            // them, and false means the file is overwritten.
            GPSserialPort.Close();
            File.Delete("temp.jpg");
            StreamWriter configs = new StreamWriter("Configuration.cfg", false);
            configs.WriteLine(ProgrammSettings.GPS_port.PortName.ToString());
            configs.WriteLine(ProgrammSettings.GPS_port.Parity.ToString());
            configs.WriteLine(ProgrammSettings.GPS_port.StopBits.ToString());
            configs.WriteLine(ProgrammSettings.GPS_port.BaudRate.ToString());
            configs.WriteLine(ProgrammSettings.CurrentPositionMarkSize.ToString());
            configs.WriteLine(ProgrammSettings.TrackPontMarkSize.ToString());
            configs.Flush();
            configs.Close();
        }
        //сработка события по нажатию в окне pictureBox1
        void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only Map mode starts anchoring. The click point is saved before the modal dialog
            // opens, because NewMapAnchor reads it while the dialog is still showing.
            if (PathToMap != null && Map.Checked)
            {
                PictureClickPoint = pictureBox1.PointToClient(MousePosition);
                MapAnchorGettingForm FormOfMapAnchor = new MapAnchorGettingForm();  //вызов формы для ручной привязки карты
                FormOfMapAnchor.ShowDialog(this);
            }
        }
        //движение окна со скроллами
        void Panel2_Scroll(object sender, ScrollEventArgs e)
        { 
            pictureBox1.Invalidate();
        }
        //сработка по отпусканию кнопки мыши
        void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            // In Map mode Track is unchecked, since the two are radio buttons, so this mouse-up
            // adds no point.
            if(PathToMap != null)
            {
                TrackPointsList NewTrackPoint = new TrackPointsList();
                if (Track.Checked)
                {
                    NewTrackPoint.PassPoint = pictureBox1.PointToClient(MousePosition);
                    NewTrackPoint.PathToMedia = "";
                    // Accuracy is divided by 60 before being compared with degrees in
                    // MediaPlayerDriver, so it works in minutes. Here that is ±0.055 / 60 ≈
                    // ±0.000917°.
                    NewTrackPoint.Accuracy = 0.055;
                    NewTrackPoint.Longtitude = DegOfCursorLong;
                    NewTrackPoint.Latitude = DegOfCursorLat;
                    PassPoints = NewTrackListEditor(PassPoints, NewTrackPoint);
                    pictureBox1.Invalidate();
                }
            }
        }
       //функция привязки карты к мировым координатам
        void MapConnectingHandler()
        {
            // Worked example: anchors at pixel x 100 and 500 with longitudes 30 and 32 give 400 /
            // 2 = 200 px/deg. Equal anchor longitudes or latitudes make a double division by zero,
            // which yields Infinity or NaN rather than an exception.
            if (MapConected == true)
            {
                // The pixel differences are int but become double in the division below, so
                // fractional scales are kept.
                int tempXpix = MapAnchor[1].PixelCoordinates.X - MapAnchor[0].PixelCoordinates.X;
                int tempYpix = MapAnchor[1].PixelCoordinates.Y - MapAnchor[0].PixelCoordinates.Y;
                double tempXdeg = MapAnchor[1].DegreesOfLongitude - MapAnchor[0].DegreesOfLongitude;
                double tempYdeg = MapAnchor[1].DegreesOfLatitude - MapAnchor[0].DegreesOfLatitude;
                MapDegToPixWidth = tempXpix / tempXdeg;
                MapDegToPixHeight = tempYpix / tempYdeg;
            }
        }
        //перерисовка окна с текущим положением и точкой трека
        void NewPictureCreate(PaintEventArgs e)
        {
            // Pen width is 1 + size / 9 in integer arithmetic. A size of 10 gives 2, and a size of
            // 8 gives 1.
            int PenDashStep = 1+CurrentProgrammSettings.TrackPontMarkSize / 9;
            Pen PenStyle = new Pen(Brushes.Red, PenDashStep);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // Each point after the first is joined to the one before it by a line. A triangle is
            // then drawn from the point itself.
            for (int i = 0; i < PassPoints.GetLength(0); i++)
            {
                if (i > 0) 
                    g.DrawLine(PenStyle, PassPoints[i - 1].PassPoint, PassPoints[i].PassPoint);
                Point pt1 = PassPoints[i].PassPoint;
                Point pt2 = pt1;
                Point pt3 = pt1;
                // For a size s of 10, a point at (x, y) gets the triangle (x, y), (x + 10, y + 5),
                // (x + 5, y + 10). The index label is drawn at the second vertex.
                pt2.Offset(CurrentProgrammSettings.TrackPontMarkSize, CurrentProgrammSettings.TrackPontMarkSize / 2);
                pt3.Offset(CurrentProgrammSettings.TrackPontMarkSize / 2, CurrentProgrammSettings.TrackPontMarkSize);
                Point[] Triangle = { pt1, pt2, pt3 };
                g.DrawPolygon(PenStyle, Triangle);
                string drawString = string.Format("{0:G}", i);
                // The font size equals the mark size. A new font is made and disposed for every
                // point on every paint.
                System.Drawing.Font drawFont = new System.Drawing.Font("Tahoma", CurrentProgrammSettings.TrackPontMarkSize);
                g.DrawString(drawString, drawFont, Brushes.Red, pt2);
                drawFont.Dispose();

            }
            if (PositionDataAvailable && MapConected)
            {
                Point CurrentPont = new Point();
                // This is the inverse of the mapping in pictureBox1_MouseMove. Offset from anchor 0 in degrees times
                // pixels per degree, plus anchor 0's pixel position.
                CurrentPont.X = (int)(MapAnchor[0].PixelCoordinates.X + (Longitude - MapAnchor[0].DegreesOfLongitude) * MapDegToPixWidth);
                // Worked example, using the anchor 0 and scale from the cursor mapping: a fix at
                // 31.0° longitude gives 100 + (31.0 − 30.0) × 200 = 300 px. The (int) cast
                // truncates the result.
                CurrentPont.Y = (int)(MapAnchor[0].PixelCoordinates.Y + (Latitude - MapAnchor[0].DegreesOfLatitude) * MapDegToPixHeight);
                // DrawEllipse takes a top-left corner, so the point moves up and left by half the
                // size. With a size of 10, a fix at (300, 80) draws the circle from (295, 75).
                CurrentPont.Offset(-CurrentProgrammSettings.CurrentPositionMarkSize / 2, -CurrentProgrammSettings.CurrentPositionMarkSize / 2);
                g.DrawEllipse(PenStyle, CurrentPont.X, CurrentPont.Y,
                    CurrentProgrammSettings.CurrentPositionMarkSize, CurrentProgrammSettings.CurrentPositionMarkSize);
            }
            PenStyle.Dispose();
        }
        //процесс привязки карты
        void MapAnchoringControl()
        {
            // Starts as unanchored, so a map without the marker keeps MapConected false and shows
            // no position mark.
            MapConected = false;
            label1.Text = "Map hasn't got anchors";
            Stream decoderStream = new FileStream(PathToMap, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            BitmapDecoder decoder = BitmapDecoder.Create(decoderStream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
            // The in-place writer is used here only to read Subject and Comment. It is null when
            // the frame offers no in-place writable metadata.
            InPlaceBitmapMetadataWriter inplace = decoder.Frames[0].CreateInPlaceBitmapMetadataWriter();
            if (inplace != null)
            {
                if (inplace.Subject == "Map connected")
                {
                    //читаем данные
                    string input = inplace.Comment;
                    // Fields are expected in the eight-field order NewMapAnchor writes. Fewer
                    // fields or an unparsable number throw, and neither this method nor its caller
                    // catches the exception.
                    string[] Data = input.Split(';');
                    // Degrees are parsed with the current culture, and Convert.ToInt32 on the
                    // pixel fields also uses the current culture.
                    IFormatProvider format = NumberFormatInfo.CurrentInfo;
                    MapAnchor[0].DegreesOfLongitude = double.Parse(Data[0], format);
                    MapAnchor[0].DegreesOfLatitude = double.Parse(Data[1], format);
                    MapAnchor[1].DegreesOfLongitude = double.Parse(Data[2], format);
                    MapAnchor[1].DegreesOfLatitude = double.Parse(Data[3], format);
                    MapAnchor[0].PixelCoordinates.X = Convert.ToInt32(Data[4]);
                    MapAnchor[0].PixelCoordinates.Y = Convert.ToInt32(Data[5]);
                    MapAnchor[1].PixelCoordinates.X = Convert.ToInt32(Data[6]);
                    MapAnchor[1].PixelCoordinates.Y = Convert.ToInt32(Data[7]);
                    label1.Text = "Map is anchored";
                    MapConected = true;
                    MapConnectingHandler();
                }
            }
            else label2.Text = "";
            // Anchors are read from the opened file, while NewMapAnchor writes them to temp.jpg.
            // They come back on reopening only after that copy has been saved over the map with
            // Save Map.
            decoderStream.Close();
        }
        //перерисовка треков при измении размеров окна
        void Main_ClientSizeChanged(object sender, EventArgs e)
        {
            pictureBox1.Invalidate();
        }
        //визуализация на форме
        void MediaPlayerDriver(TrackPointsList[] PointsBase)
        {
            // Runs after every successful fix, and only in Work mode. Each point's test area is a
            // square of ±Accuracy/60 degrees on both axes.
            if (work.Checked)
            {
                label2.Text = "Navigation";
                int i = 0;
                foreach (TrackPointsList a in PointsBase)//цикл по точкам трека
                {
                //  проверяем входим ли в радиус точки
                    if (a.Latitude + a.Accuracy / 60 > Latitude && a.Latitude - a.Accuracy / 60 < Latitude &&
                        a.Longtitude + a.Accuracy / 60 > Longitude && a.Longtitude - a.Accuracy / 60 < Longitude)
                    {
                        // Media starts only on moving to a different point index. Staying inside a
                        // point, or leaving and re-entering it with no other point entered in
                        // between, does not start it again.
                        if (CurrentPointIndex != i)
                        {
                            CurrentPointIndex = i;
                            if (a.PathToMedia != "")
                            {
                                 MediaOutputWindow.MediaPlayerDriver(a.PathToMedia, work.Checked);
                            }
                        }
                        // When several boxes overlap, the last matching index is the one
                        // displayed.
                        label2.Text = "Current track point - " + Convert.ToString(i);
                    }
                    i++;
                }
            }
        }
        //основные функции программы
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            // timer1 fires every 3000 ms. A closed port is only opened on one tick, so reading
            // starts on the next tick.
            if (GPSserialPort.IsOpen)
            {
                string InStr = "";
                // ReadExisting returns whatever is buffered without waiting. On an IOException the
                // message is shown and InStr stays empty, so the loop below finds no sentence.
                try { InStr = GPSserialPort.ReadExisting(); }
                catch (System.IO.IOException ex) { label2.Text = ex.Message; }
                catch (TimeoutException) { }
                NMEAoutput.NMEA_TextBox = InStr;
                // Each '$' starts an NMEA sentence. Text before the first '$', or a sentence cut
                // off between reads, fails the field parsing or the GPGGA test.
                foreach (string s in InStr.Split('$'))
                {
                    string[] temp = s.Split(',');
                    if (temp[0] == "GPGGA")
                    {
                        try
                        {
                            NumberFormatInfo nfi = new NumberFormatInfo();
                            nfi.NumberDecimalSeparator = ".";
                            // By the NMEA GGA layout, fields 2 and 4 are ddmm.mmmm and dddmm.mmmm,
                            // and fields 3 and 5 are the hemisphere letters. The display divides
                            // by 100, so "5530.5000" shows as 55.305 followed by the letter. An
                            // empty field, as when there is no fix, throws FormatException.
                            txtLat.Text = Convert.ToString(Convert.ToDouble(temp[2], nfi) / 100) + temp[3];
                            txtLong.Text = Convert.ToString(Convert.ToDouble(temp[4], nfi) / 100) + temp[5];
                            PositionDataAvailable = true;
                            double X1 = Convert.ToDouble(temp[2],nfi) / 100, X2 = Convert.ToDouble(temp[4],nfi) / 100;
                            // Worked example: 5530.5000 / 100 = 55.305. Then 0.305 × 100 / 60 =
                            // 0.508333, plus 55 gives 55.508333°. The hemisphere letters only feed
                            // the display, so the numeric values take no sign from them.
                            double Xtemp1 = (X1 % 1) * 100 / 60, Xtemp2 = (X2 % 1) * 100 / 60;
                            Longitude = (int)X2 + Xtemp2;
                            Latitude = (int)X1 + Xtemp1;
                            pictureBox1.Invalidate();
                            // The repaint and the track matching both use the Longitude and
                            // Latitude just set.
                            MediaPlayerDriver(PassPoints);
                        }
                        catch (Exception ex) when (ex is FormatException || ex is IndexOutOfRangeException)
                        {
                            PositionDataAvailable = false;
                            txtLat.Text = "Position Data Unavailable";
                            txtLong.Text = "Position Data Unavailable";
                            if (work.Checked)
                            {
                                label2.Text = "Navigation impossible";
                            }
                        }
                    }
                }
            }
            else
            {
                // Any open failure, such as a missing or busy port, shows "GPS Unconnected", and
                // the attempt repeats on the next tick.
                try { GPSserialPort.Open(); }
                catch
                {
                    txtLat.Text = "GPS Unconnected";
                    txtLong.Text = "GPS Unconnected";
                    GPSserialPort.Close(); 
                }
            }
        }
        private void mapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "JPEG File Format(*.jpg)|*.jpg";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                PathToMap = openFileDialog1.FileName;
                if (pictureBox1.Image != null)
                {
                    // The old image is disposed before its stream is closed, because the image
                    // still depends on that stream.
                    pictureBox1.Image.Dispose();
                    pictureBox1.Image = null;
                    imageStreamSource.Close();
                }
                imageStreamSource = new FileStream(PathToMap, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
                pictureBox1.Image = System.Drawing.Image.FromStream(imageStreamSource);
                // Copying the map to temp.jpg lets Save Map work even when the map is never
                // anchored. Anchoring later overwrites this copy.
                File.Copy(PathToMap, "temp.jpg", true);

                MapAnchoringControl();


            }
        }
        /// <summary>
        /// Shows the editor only while the menu mark says it is hidden, then focuses it in either
        /// case.
        /// </summary>
        private void trackPointsRedaktorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!trackPointsRedaktorToolStripMenuItem.Checked)
            {
                TrackPointsRedaktor.Show();
            }
            TrackPointsRedaktor.Focus();
        }
        private void nMEADataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!nMEADataToolStripMenuItem.Checked)
            {
                NMEAoutput.Show();
            }
            NMEAoutput.Focus();
        }
        private void mapToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "JPEG File Format(*.jpg)|*.jpg";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Saves whatever temp.jpg holds: the anchored copy if anchoring has run since the
                // map was opened, otherwise a plain copy of it.
                File.Copy("temp.jpg", saveFileDialog1.FileName, true);
            }
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        //сохранение трека в файл
        private void trackToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string[] SerialParts = Registration.SerialNumber.Split('-');
            int SerialPart;
            // Saving requires at least four dash-separated serial parts, with the fourth,
            // truncated to 16 bits, equal to ID3. Otherwise the click does nothing.
            if (SerialParts.Length > 3 && int.TryParse(SerialParts[3], out SerialPart) && ID3 == (ushort)SerialPart)
            {
                saveFileDialog1.Filter = "TXT File Format(*.txt)|*.txt";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter saveStream = new StreamWriter(saveFileDialog1.FileName);
                    foreach (TrackPointsList TrackPoint in PassPoints)
                    {
                        // One line per point: accuracy, latitude, longitude, pixel X and pixel Y
                        // separated by "; ", then ';' and the media path, with numbers in the
                        // current culture. On loading, only the text up to any further ';' in a
                        // path is kept.
                        saveStream.WriteLine(TrackPoint.Accuracy.ToString() + "; " +
                            TrackPoint.Latitude.ToString() + "; " + TrackPoint.Longtitude.ToString() + "; " +
                            TrackPoint.PassPoint.X.ToString() + "; " + TrackPoint.PassPoint.Y.ToString() + ";" + TrackPoint.PathToMedia);
                    }
                    saveStream.Flush();
                    saveStream.Close();
                }
            }
        }
        //загрузка трека из файла
        private void trackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This outer try also absorbs a missing or non-numeric first serial part, which makes
            // the click do nothing.
            try
            {
                // Loading, like saving in trackToolStripMenuItem1_Click, proceeds only when a serial part matches.
                // Otherwise the menu item silently does nothing.
                if (ID0 == (ushort)int.Parse(Registration.SerialNumber.Split('-')[0]))
                {
                    openFileDialog1.Filter = "TXT File Format(*.txt)|*.txt";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        StreamReader loadStream = new StreamReader(openFileDialog1.FileName);
                        try
                        {
                            TrackPointsList LoadedPoint = new TrackPointsList();
                            // The track is emptied before reading, so a bad line leaves only the
                            // points read before it. The picture is repainted only on success.
                            PassPoints = new TrackPointsList[0];
                            while (!loadStream.EndOfStream)
                            {
                                // LoadedPoint is reused for every line. TrackListEditor copies its
                                // fields into the new slot, so the appended points stay distinct.
                                string[] temp = loadStream.ReadLine().Split(';');
                                // Each line is parsed in the current culture to match the ToString
                                // calls in trackToolStripMenuItem1_Click. The leading space after "; " is accepted, and the
                                // media path after the last ';' has none.
                                LoadedPoint.Accuracy = double.Parse(temp[0]);
                                LoadedPoint.Latitude = double.Parse(temp[1]);
                                LoadedPoint.Longtitude = double.Parse(temp[2]);
                                LoadedPoint.PassPoint.X = int.Parse(temp[3]);
                                LoadedPoint.PassPoint.Y = int.Parse(temp[4]);
                                LoadedPoint.PathToMedia = temp[5];
                                PassPoints = NewTrackListEditor(PassPoints, LoadedPoint);
                            }
                            pictureBox1.Invalidate();
                            label2.Text = "Track loaded";
                        }
                        catch
                        {
                            label2.Text = "Wrong track file";
                        }
                        loadStream.Close();
                    }
                }
            }
            catch { }
        }
        //вызов окна настроек программы
        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the settings dialog modally, with this form as its owner.
            Configuration ConfigureSystem = new Configuration();
            ConfigureSystem.ShowDialog(this);
        }
        //работа светового мониторинга программы
        private void timer2_Tick(object sender, EventArgs e)
        {
            // timer2 ticks every 1000 ms. Starting from the form color with Blink = 5, the
            // background goes green, normal, green, normal, green, and the next tick restores the
            // form color.
            if (Blink > 0)
            {
                if (label2.BackColor == this.BackColor)
                    label2.BackColor = Color.LightGreen;
                else label2.BackColor = this.BackColor;
                Blink--;
            }
            else label2.BackColor = this.BackColor;
        }
        //вызов окна о программе
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 AboutProgramm = new AboutBox1();
            AboutProgramm.ShowDialog(this);
        }
        //вызов окна помощи
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // UseShellExecute opens the .chm with its associated viewer. The bare file name is
            // resolved against the working directory, and any start failure shows the message.
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.RedirectStandardOutput = false;
            p.StartInfo.FileName = "GPS Guide Help.chm";
            try { p.Start(); }
            catch { MessageBox.Show("Can't find help file"); }
        }
        //вызов окна регистрации
        private void registrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RegistrationForm registerUser = new RegistrationForm();
            registerUser.ShowDialog(this);
        }
        //получение идентификатора из строки
        private short GetXORfromString(string Input)
        {
            // XORs every character code into result, so an empty string gives 0. For example, "AB"
            // gives 0x41 ^ 0x42 = 0x03. Char codes are 16-bit, so the cast to short keeps every
            // bit, and the result is negative when the top bit is set.
            int result = 0;
            foreach (char c in Input)
            {
                result = c ^ result;
            }
            return (short)result;
        }
        //закрытие окна лицензионного соглашения
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box is treated as acceptance. Both license controls are disposed, so
            // this can happen only once, and the map area is shown.
            LicenseBox.Dispose();
            checkBox1.Dispose();
            pictureBox1.Visible = true;
        }
    }
}
