/*
 * Calls the static ColorTools helpers directly, with no form: HSV round trips, the hue turns of
 * the harmony methods, hex and range validation, drawing of the saturation and brightness square,
 * and channel mixing.
 */
using System.Drawing;
using Xunit;

namespace ColorCab.Tests
{
    public class ColorToolsTests
    {
        [Theory]
        [InlineData(255, 136, 0)]
        [InlineData(70, 130, 180)]
        [InlineData(0, 0, 0)]
        [InlineData(200, 30, 140)]
        public void HsvRoundTripGivesTheSameColour(int r, int g, int b)
        {
            double h, s, v;
            ColorTools.ColorToHSV(Color.FromArgb(r, g, b), out h, out s, out v);
            // ToArgb values are compared because Color equality also weighs whether a colour is
            // named, as Color.White is in MixColorsBlendsEveryChannel.
            Assert.Equal(Color.FromArgb(r, g, b).ToArgb(), ColorTools.ColorFromHSV(h, s, v).ToArgb());
        }

        [Fact]
        public void HarmoniesTurnTheHue()
        {
            // Opposite turns the hue by 180: hue 0 gives 180, cyan, and hue 120 gives 300,
            // magenta.
            Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), ColorTools.Opposite(0, 1, 1).ToArgb());
            Assert.Equal(Color.FromArgb(255, 0, 255).ToArgb(), ColorTools.Opposite(120, 1, 1).ToArgb());
            // white turns to black, a full colour keeps full saturation and value
            Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), ColorTools.Complementary(0, 0, 1).ToArgb());
            Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), ColorTools.Complementary(0, 1, 1).ToArgb());
            // the triad is measured from the opposite hue and wraps below 0 and past 360
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), ColorTools.Triad(0, 1, 1, 60).ToArgb());
            // The opposite of hue 300 is 120, and turning it by -120 lands on 0, red.
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), ColorTools.Triad(300, 1, 1, -120).ToArgb());
            // Analogus adds the offset to the hue itself: 240 plus 240 is 480, which wraps to 120,
            // green.
            Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), ColorTools.Analogus(240, 1, 1, 240).ToArgb());
            // 30 minus 90 is -60, which wraps to 300, magenta.
            Assert.Equal(Color.FromArgb(255, 0, 255).ToArgb(), ColorTools.Analogus(30, 1, 1, -90).ToArgb());
            // Full red comes back as 255, 204, 204.
            Assert.Equal(Color.FromArgb(255, 204, 204).ToArgb(), ColorTools.Pastel(Color.FromArgb(255, 0, 0)).ToArgb());
        }

        /// <summary>
        /// Three or six hex digits pass, with or without a leading '#'. Four digits, a letter that
        /// is not hex, and null all fail.
        /// </summary>
        [Theory]
        [InlineData("#FF8800", true)]
        [InlineData("abc", true)]
        [InlineData("#FF88", false)]
        [InlineData("#GG8800", false)]
        [InlineData(null, false)]
        public void ValidHtmlHexAcceptsThreeOrSixHexDigits(string text, bool valid)
        {
            Assert.Equal(valid, ColorTools.ValidHTMLHex(text));
        }

        [Fact]
        public void ValidSbClampsToTheUnitRange()
        {
            // Values below 0 become 0, values above 1 become 1, and values inside the range are
            // kept.
            Assert.Equal(0, ColorTools.ValidSB(-0.2));
            Assert.Equal(0.4, ColorTools.ValidSB(0.4));
            Assert.Equal(1, ColorTools.ValidSB(1.3));
        }

        [Fact]
        public void SaturationBrightnessSquareShorterThan100PixelsIsDrawn()
        {
            // Both sides of this bitmap are below 100 pixels, and hue 0 is drawn over its whole
            // area.
            using (Bitmap bmp = new Bitmap(60, 50))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    ColorTools.DrawSBRectangleOnGraphics(0, g, 60, 50);
                // full red at the top right, white at the top left, near black at the bottom
                Color topRight = bmp.GetPixel(59, 0);
                Assert.Equal(255, topRight.R);
                Assert.InRange(topRight.G, 0, 16);
                Assert.InRange(bmp.GetPixel(0, 0).G, 240, 255);
                Assert.InRange(bmp.GetPixel(0, 49).R, 0, 16);
            }
        }

        [Fact]
        public void MixColorsBlendsEveryChannel()
        {
            // At factor 0.5 each channel lands halfway: 200 and 0 give 100, and 100 and 0 give 50.
            Color mixed = ColorTools.MixColors(Color.FromArgb(255, 200, 100, 0), Color.FromArgb(255, 0, 0, 0), 0.5f);
            Assert.Equal(Color.FromArgb(255, 100, 50, 0).ToArgb(), mixed.ToArgb());
            // At factor 1 the result is the second colour.
            Assert.Equal(Color.White.ToArgb(), ColorTools.MixColors(Color.Red, Color.White, 1f).ToArgb());
        }
    }
}
