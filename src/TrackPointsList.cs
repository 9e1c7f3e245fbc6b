using System.Drawing;

namespace Education
{
    //точка трека: положение на карте, координаты, радиус и медиа файл
    public struct TrackPointsList
    {
        public Point PassPoint;
        public string PathToMedia;
        public double Accuracy;
        public double Latitude;
        public double Longtitude;
    }
}
