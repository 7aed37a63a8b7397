using System.Windows.Forms;

namespace ColorCab
{
    /// <summary>
    /// A panel that paints double-buffered, so the swatches, wheels and frames drawn in its Paint
    /// event do not flicker.
    /// </summary>
    public class DrawingPanel : Panel
    {
        /// <summary>
        /// Turns on double buffering for the panel.
        /// </summary>
        public DrawingPanel()
        {
            this.DoubleBuffered = true;
        }
    }
}
