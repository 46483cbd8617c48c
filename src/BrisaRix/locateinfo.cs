/*
 * Two plain data holders with public fields, no logic: coordinates, a flag, and a System.Drawing
 * color.
 */
namespace BrisaRix
{
    public class LocateInfo
    {
        public double longitude;
        public double Latitude;

        public bool isChina;

    }

    public class GDLocationInfo
    {
        public double weidu;
        public double jingdu;

        public System.Drawing.Color Color;
    }
}
