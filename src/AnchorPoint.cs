using System.Drawing;

namespace Education
{
    //точка привязки карты: мировые и оконные координаты
    public struct AnchorPoint
    {
        public double DegreesOfLongitude;
        public double DegreesOfLatitude;
        public Point PixelCoordinates;
    }
}
