using System.Drawing;
using System.Windows.Forms;

namespace ColorCab
{
    /// <summary>
    /// A tab control whose tab headers do not show; its pages are chosen by SelectedIndex alone.
    /// </summary>
    public class TabNoTabs : TabControl
    {
        /// <summary>
        /// Flat one-pixel headers of fixed size, which leaves no visible tab strip.
        /// </summary>
        public TabNoTabs()
        {
            this.Appearance = TabAppearance.FlatButtons;
            this.ItemSize = new Size(0, 1);
            this.SizeMode = TabSizeMode.Fixed;
        }
    }
}
