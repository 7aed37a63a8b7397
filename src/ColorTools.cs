using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace ColorCab
{
    /// <summary>
    /// Static colour helpers. Hue is in degrees in [0,360). Saturation and value for ColorFromHSV
    /// are fractions in [0,1].
    /// </summary>
    class ColorTools
    {
        /// <summary>
        /// Converts HSV to an RBB color.
        /// </summary>
        /// <param name="hue">The hue</param>
        /// <param name="saturation">The saturation</param>
        /// <param name="value"> The value</param>
        /// <returns></returns>
        public static Color ColorFromHSV(double hue, double saturation, double value)
        {
            // The % 6 folds a hue of exactly 360 into sector 0, the same as 0. A negative hue
            // gives a negative sector and lands in the final else branch.
            int h = Convert.ToInt32(Math.Floor(hue / 60)) % 6;
            double f = hue / 60 - Math.Floor(hue / 60);
            // Scaling to 0..255 comes before the p/q/t products, so they are already byte
            // channels. For hue 30, s 1, v 1: h=0, f=0.5, so v=255, t=128, p=0, which gives
            // (255,128,0).
            value = value * 255;
            int v = Convert.ToInt32(value);
            // Inputs outside [0,1] can give channels outside 0..255, and then Color.FromArgb
            // throws.
            int p = Convert.ToInt32(value * (1 - saturation));
            int q = Convert.ToInt32(value * (1 - f * saturation));
            int t = Convert.ToInt32(value * (1 - (1 - f) * saturation));

            if (h == 0)
                return Color.FromArgb(255, v, t, p);
            else if (h == 1)
                return Color.FromArgb(255, q, v, p);
            else if (h == 2)
                return Color.FromArgb(255, p, v, t);
            else if (h == 3)
                return Color.FromArgb(255, p, q, v);
            else if (h == 4)
                return Color.FromArgb(255, t, p, v);
            else
                return Color.FromArgb(255, v, p, q);
        }

        /// <summary>
        /// Converts a color to HSV values.
        /// </summary>
        /// <param name="color">The color to convert</param>
        /// <param name="hue">The hue</param>
        /// <param name="saturation">The saturation</param>
        /// <param name="value">The value</param>
        public static void ColorToHSV(Color color, out double hue, out double saturation, out double value)
        {
            int max = Math.Max(color.R, Math.Max(color.G, color.B));
            int min = Math.Min(color.R, Math.Min(color.G, color.B));
            // GetHue gives degrees. Saturation and value are computed here as HSV, because Color's
            // own GetSaturation and GetBrightness are HSL.
            hue = color.GetHue();
            // Black (max 0) gets saturation 0, which avoids a divide by zero.
            saturation = (max == 0) ? 0d : 1d - (1d * min / max);
            value = max / 255d;
        }

        /// <summary>
        /// Draws the hue bitmap based on a target panel.
        /// </summary>
        /// <param name="destinationPanel">The target panel to receive the drawn image.</param>
        /// <param name="direction">The direction of the hue bitmap.</param>
        public static void DrawHues(Panel destinationPanel, int direction)
        {
            Bitmap bmp = new Bitmap(destinationPanel.Width, destinationPanel.Height);
            Graphics g = Graphics.FromImage(bmp);

            double h = 0;
            switch (direction)
            {
                case 0:
                    int width = destinationPanel.Width;
                    for (int i = 0; i < width; i++)
                    {
                        // Integer division truncates, as GetClickHue does. For a width of 200,
                        // i=1 gives 360/200 = 1, not 1.8. Hue stays below 360.
                        h = i * 360 / width;
                        using (Pen pen = new Pen(ColorTools.ColorFromHSV(h, 1, 1)))
                            g.DrawRectangle(pen, new Rectangle(i, 0, 1, destinationPanel.Height));
                    }
                    break;
                case 1:
                    int height = destinationPanel.Height;
                    for (int i = 0; i < height; i++)
                    {
                        h = i * 360 / height;
                        using (Pen pen = new Pen(ColorTools.ColorFromHSV(h, 1, 1)))
                            g.DrawRectangle(pen, new Rectangle(0, i, destinationPanel.Width, 1));
                    }
                    break;
            }

            // The panel gets a copy, so the working bitmap can be disposed without invalidating
            // the displayed image.
            destinationPanel.BackgroundImage = (Bitmap)bmp.Clone();
            bmp.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Draws the saturation and brightness bitmap based on a target graphics object.
        /// </summary>
        /// <param name="hue">The current hue.</param>
        /// <param name="g">The target graphics object to receive the drawn image.</param>
        /// <param name="w">The width of the saturation and brightness canvas</param>
        /// <param name="h">The height of the saturation and brightness canvas</param>
        public static void DrawSBRectangleOnGraphics(double hue, Graphics g, int w, int h)
        {
            // Integer division, at least 1: a canvas shorter than 200 px gets strips 1 px tall.
            // Each row is hStep tall at y=size, so taller canvases draw overlapping strips.
            int hStep = Math.Max(1, h / 100);
            double vStep = 1d / h;
            double value = 1d;
            // Value drops from 1 toward 0 top to bottom. Each row runs from grey (saturation 0) at
            // the left to full saturation at the right.
            for (int size = 0; size < h; size++)
            {
                Rectangle rect = new Rectangle(0, size, w, hStep);
                Color startColor = ColorTools.ColorFromHSV(hue, 0d, value);
                Color endColor = ColorTools.ColorFromHSV(hue, 1d, value);
                using (Brush rectBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, startColor, endColor, System.Drawing.Drawing2D.LinearGradientMode.Horizontal))
                    g.FillRectangle(rectBrush, rect);
                value -= vStep;
            }
        }

        /// <summary>
        /// Gets the hue based on a user mouse click and hue bitmap direction.
        /// </summary>
        /// <param name="huePanel">The hue panel canvas.</param>
        /// <param name="pointClick">The coordinates of the user mouse click.</param>
        /// <param name="direction">The hue panel bitmap direction</param>
        /// <returns></returns>
        public static double GetClickHue(DrawingPanel huePanel, Point pointClick, int direction)
        {
            double hue = 0;
            if (direction == 0)
            {
                // Integer arithmetic: the result truncates before it is stored as a double. For
                // X=50 and width 200, this gives 90.
                hue = pointClick.X * 360 / huePanel.Width;
            }

            if (direction == 1)
            {
                hue = pointClick.Y * 360 / huePanel.Height;
            }

            // Clamps clicks dragged outside the panel. Any direction other than 0 or 1 returns 0.
            if (hue > 360)
            {
                hue = 360;
            }

            if (hue < 0)
            {
                hue = 0;
            }

            return hue;
        }

        /// <summary>
        /// Gets the saturation based on a user mouse click at a color (hue) gradent bitmap.
        /// </summary>
        /// <param name="sbPanel">The saturation and brightness panel canvas.</param>
        /// <param name="x">The x (horizontal) coordinates on the panel whereas the user clicked.</param>
        /// <returns></returns>
        public static double GetClickSaturation(DrawingPanel sbPanel, int x)
        {
            double saturation = 0;
            // Returns a percent 0..100, not the 0..1 fraction that ColorFromHSV takes, so callers
            // must scale it.
            saturation = x * 100 / sbPanel.Width;
            if (saturation > 100)
            {
                saturation = 100;
            }

            if (saturation < 0)
            {
                saturation = 0;
            }

            return saturation;
        }

        /// <summary>
        /// Calculates the brightness based on a user mouse click on the brightness bitmap
        /// </summary>
        /// <param name="sbPanel">The saturation and brightness panel canvas</param>
        /// <param name="y">The y (vertical) coordinates on the panel where the user clicked.</param>
        /// <returns></returns>
        public static double GetClickBrightness(DrawingPanel sbPanel, int y)
        {
            double brightness = 0;
            brightness = y * 100 / sbPanel.Height;
            if (brightness > 100)
            {
                brightness = 100;
            }

            if (brightness < 0)
            {
                brightness = 0;
            }

            // Inverted so that the top of the panel is 100 and the bottom is 0, matching the
            // top-down fall in value in DrawSBRectangleOnGraphics.
            return 100 - brightness;
        }

        /// <summary>
        /// Determines if the incoming string value represents a valid HTML RGB Hexadecimal color value.
        /// </summary>
        /// <param name="htmlHexColor"></param>
        /// <returns></returns>
        public static bool ValidHTMLHex(string htmlHexColor)
        {
            bool validColor = false;
            // Accepts 3 or 6 hex digits, with any number of leading '#' (including none). For
            // example, "##abc" passes.
            Regex r = new Regex("^(#)*([0-9A-Fa-f]{3}|[0-9A-Fa-f]{6})$");

            if (string.IsNullOrEmpty(htmlHexColor) == false)
            {
                validColor = r.IsMatch(htmlHexColor);
            }

            return validColor;
        }

        /// <summary>
        /// Draws a rounded rectangle shape and color on a canvas.
        /// </summary>
        /// <param name="g">The graphics object (canvas).</param>
        /// <param name="p">The pen object (color, line thickness, shape).</param>
        /// <param name="x">The X coordinate on the canvas where the shape will be drawn.</param>
        /// <param name="y">The Y coordinate (hue) on the canvas where the shape will be drawn.</param>
        /// <param name="width">The width of the rounded rectangle shape.</param>
        /// <param name="height">The height of the rounded rectangle shape.</param>
        /// <param name="radius">The radius of the shape.</param>
        public static void DrawRoundRect(Graphics g, Pen p, float x, float y, float width, float height, float radius)
        {
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            // The straight edges stop short at width - 2·radius and height - 2·radius. The arcs
            // are joined up by GraphicsPath's implicit connecting lines.
            gp.AddLine(x + radius, y, x + width - (radius * 2), y);
            gp.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
            gp.AddLine(x + width, y + radius, x + width, y + height - (radius * 2));
            gp.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            gp.AddLine(x + width - (radius * 2), y + height, x + radius, y + height);
            gp.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            gp.AddLine(x, y + height - (radius * 2), x, y + radius);
            gp.AddArc(x, y, radius * 2, radius * 2, 180, 90);
            gp.CloseFigure();
            g.DrawPath(p, gp);
            gp.Dispose();
        }

        /// <summary>
        /// Calculates a complementary color.
        /// </summary>
        /// <param name="hue"></param>
        /// <param name="saturation"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Color Complementary(double hue, double saturation, double value)
        {
            double newHue;
            // Shifts the hue by 180 while keeping it in [0,360).
            if (hue >= 180)
            {
                newHue = hue - 180;
            }
            else
            {
                newHue = hue + 180;
            }

            double newSaturation;
            double newValue;

            // Inverts both saturation and value as well as the hue. With value 1 and saturation 1
            // this gives newSaturation 1 and newValue 1. With value 1 and saturation 0 it gives 0
            // and 0, so white maps to black.
            double var = value * saturation;
            double var2 = value * (saturation - 1);
            if (var2 < 0)
            {
                var2 = 0;
            }

            newSaturation = var / (var2 + 1);
            newValue = value * (saturation - 1) + 1;

            return ColorTools.ColorFromHSV(newHue, newSaturation, newValue);
        }

        /// <summary>
        /// Calculates the opposite color.
        /// </summary>
        /// <param name="hue"></param>
        /// <param name="saturation"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Color Opposite(double hue, double saturation, double value)
        {
            double newHue;
            if (hue >= 180)
            {
                newHue = hue - 180;
            }
            else
            {
                newHue = hue + 180;
            }

            return ColorTools.ColorFromHSV(newHue, saturation, value);
        }

        /// <summary>
        /// Calculates a triadic color.
        /// </summary>
        /// <param name="hue"></param>
        /// <param name="saturation"></param>
        /// <param name="value"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        public static Color Triad(double hue, double saturation, double value, double angle)
        {
            double newHue = hue;
            double newAngle;
            if (hue >= 180)
            {
                newAngle = hue - 180;
            }
            else
            {
                newAngle = hue + 180;
            }
            // The triad is measured from the opposite hue, not from the input hue. For hue 0 and
            // angle 60, the result is 240.
            newAngle += angle;
            newHue = newAngle;
            if (newAngle < 0)
            {
                newHue = 360 + newAngle;
            }
            // Exactly 360 is left as it is, and ColorFromHSV treats it as 0.
            if (newAngle > 360)
            {
                newHue = newAngle - 360;
            }

            return ColorTools.ColorFromHSV(newHue, saturation, value);
        }

        /// <summary>
        ///  Calculates an analogus color.
        /// </summary>
        /// <param name="hue"></param>
        /// <param name="saturation"></param>
        /// <param name="value"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        public static Color Analogus(double hue, double saturation, double value, double angle)
        {
            double newHue = hue;
            // An angle of more than one full turn in either direction still leaves the hue out of
            // range after this single wrap.
            double newAngle = hue + angle;
            newHue = newAngle;
            if (newAngle < 0)
            {
                newHue = 360 + newAngle;
            }
            if (newAngle > 360)
            {
                newHue = newAngle - 360;
            }

            return ColorTools.ColorFromHSV(newHue, saturation, value);
        }

        /// <summary>
        /// Calculates a tetradic color. (not yet implemented)
        /// </summary>
        public static void Tetrad()
        {
        }

        /// <summary>
        /// Ensures the incoming sbValue is a valid saturation and brightness value [0..1]
        /// </summary>
        /// <param name="sbValue"></param>
        /// <returns></returns>
        public static double ValidSB(double sbValue)
        {
            double newSBValue = sbValue;

            if (sbValue < 0)
            {
                newSBValue = 0;
            }

            if (sbValue > 1)
            {
                newSBValue = 1;
            }

            return newSBValue;
        }

        /// <summary>
        /// Calculates a pastel color variation of a given color.
        /// </summary>
        /// <param name="rgbColor">The color to convert</param>
        /// <returns></returns>
        public static Color Pastel(Color rgbColor)
        {
            // Moves each channel 80% of the way toward 255. For example, 100 becomes 0.8·155 + 100
            // = 224.
            int b = Convert.ToInt32((0.8 * (255 - rgbColor.B) + rgbColor.B));
            int g = Convert.ToInt32((0.8 * (255 - rgbColor.G) + rgbColor.G));
            int r = Convert.ToInt32((0.8 * (255 - rgbColor.R) + rgbColor.R));

            return Color.FromArgb(r, g, b);
        }

        /// <summary>
        /// Linear blend, channel by channel, including alpha. percent 0 gives from and 1 gives to.
        /// The cast truncates, and values outside [0,1] can push a channel out of range, which
        /// makes FromArgb throw.
        /// </summary>
        public static Color MixColors(Color from, Color to, float percent)
        {
            float fromWeight = 1f - percent;
            return Color.FromArgb(
                (int)(from.A * fromWeight + to.A * percent),
                (int)(from.R * fromWeight + to.R * percent),
                (int)(from.G * fromWeight + to.G * percent),
                (int)(from.B * fromWeight + to.B * percent)
            );
        }
    }
}
