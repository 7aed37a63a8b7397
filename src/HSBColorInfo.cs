/*
 * Holds one colour as hue, saturation and brightness doubles. The parameterless constructor sets
 * all three to 0, and no range is enforced on any value.
 */
namespace ColorCab
{
    public class HSBColorInfo
    {
        public HSBColorInfo()
        {
            this.Hue = 0;
            this.Saturation = 0;
            this.Brightness = 0;
        }

        public HSBColorInfo(double h, double s, double b)
        {
            this.Hue = h;
            this.Saturation = s;
            this.Brightness = b;
        }

        public double Hue { get; set; }

        public double Saturation { get; set; }

        public double Brightness { get; set; }
    }
}
