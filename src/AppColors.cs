/*
 * Supplies the colors for a WinForms menu and toolbar theme. AppColors holds every color as an
 * HTML-style hex string and fills itself with a dark-gray default palette as it is built.
 * ColorCabColorTable derives from ProfessionalColorTable and overrides some of its colors. Each of
 * its getters reads the matching string from the AppColors it holds and parses it with
 * ColorTranslator.FromHtml on every access. Because the table keeps a reference to the AppColors
 * object rather than copies of its values, a property changed on that object shows up on the
 * table's next read.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ColorCab
{
    /// <summary>
    /// Mutable set of color strings, one per themed element, written in "#RRGGBB" form so FromHtml
    /// can parse them; for example "#333333" becomes red, green and blue of 51 each. Nothing here
    /// checks a string when it is set, so a bad value only surfaces when the table reads it.
    /// </summary>
    internal class AppColors
    {
        /// <summary>
        /// Runs SetDefaultColors so every property starts non-null; without it each string would be
        /// null, which FromHtml turns into Color.Empty.
        /// </summary>
        public AppColors()
        {
            this.SetDefaultColors();
        }

        /// <summary>
        /// Public, so a caller can reset a customized instance: it overwrites every property below
        /// and discards earlier assignments, and a table sharing this instance returns the defaults
        /// from its next read on.
        /// </summary>
        public void SetDefaultColors()
        {
            // ColorCabColorTable does not read the background, text, text-box, group-box, label,
            // toolbar-text, menu-text or list entries set here.
            this.AppBackground = "#333333";
            
            this.CommandText = "#FCFCFC";
            this.InfoText = "#FCFCFC";

            this.TextBoxBackground = "#EAEAEA";
            this.TextBoxForeground = "#000000";

            this.GroupBoxBorder = "#2A2A2A";

            this.LabelText = "#FCFCFC";
            this.ToolbarText = "#FCFCFC";

            this.MenuText = "#000000";
            this.ListText = "#FCFCFC";
            this.ListTextSelected = "#FCFCFC";

            // The toolbar gradient starts at #666666 (102 per channel) and fades to #333333, the
            // application background gray, for both its middle and end stops.
            this.ToolStripGradientBegin = "#666666";
            this.ToolStripGradientMiddle = "#333333";
            this.ToolStripGradientEnd = "#333333";
            this.ToolStripBorder = "#2A2A2A";

            // Selected buttons shade from light to dark, #777777 through #666666 to black; the
            // pressed set below uses the same stops in reverse order, so a press shows the
            // selected gradient flipped.
            this.ButtonSelectedBorder = "#333333";
            this.ButtonSelectedGradientBegin = "#777777";
            this.ButtonSelectedGradientMiddle = "#666666";
            this.ButtonSelectedGradientEnd = "#000000";

            this.ButtonPressedBorder = "#333333";        
            this.ButtonPressedGradientBegin = "#000000";
            this.ButtonPressedGradientMiddle = "#666666";
            this.ButtonPressedGradientEnd = "#777777";

            this.MenuBorder = "#333333";
            this.ToolStripDropDownBackground = "#FAFAFA";

            // Both image-margin gradients are white at all three stops, so the margin is drawn as
            // a flat white strip.
            this.ImageMarginGradientBegin = "#FFFFFF";
            this.ImageMarginGradientMiddle = "#FFFFFF";
            this.ImageMarginGradientEnd = "#FFFFFF";

            this.ImageMarginRevealedGradientBegin = "#FFFFFF";
            this.ImageMarginRevealedGradientMiddle = "#FFFFFF";
            this.ImageMarginRevealedGradientEnd = "#FFFFFF";

            this.MenuItemPressedGradientBegin = "#777777";
            this.MenuItemPressedGradientMiddle = "#666666";
            this.MenuItemPressedGradientEnd = "#000000";
            this.MenuItemBorder = "#666666";
            // The only non-gray default: #FDCB2D is red 253, green 203, blue 45, the highlight for
            // a selected menu item.
            this.MenuItemSelected = "#FDCB2D";

            // ColorCabColorTable does not read the command-button or selection-bar entries either.
            this.CmdButtonBackground = "#3A3A3A";
            this.CmdButtonHoverBackground = "#444444";
            this.CmdButtonClickedBackground = "#666666";

            this.SelectionBarGradientStart = "#555555";
            this.SelectionBarGradientEnd = "#111111";
        }

        /// <summary>
        /// Plain auto-properties with no checks. Any string can be stored here, including null or
        /// empty, which FromHtml maps to Color.Empty.
        /// </summary>
        public string AppBackground { get; set; }
        public string CommandText { get; set; }
        public string InfoText { get; set; }
        public string TextBoxBackground { get; set; }
        public string TextBoxForeground { get; set; }
        public string GroupBoxBorder { get; set; }
        public string LabelText { get; set; }
        public string ToolbarText { get; set; }
        public string MenuText { get; set; }
        public string ListText { get; set; }
        public string ListTextSelected { get; set; }

        public string CmdButtonBackground { get; set; }
        public string CmdButtonHoverBackground { get; set; }
        public string CmdButtonClickedBackground { get; set; }

        public string ToolStripGradientBegin { get; set; }
        public string ToolStripGradientMiddle { get; set; }
        public string ToolStripGradientEnd { get; set; }
        public string ToolStripBorder { get; set; }

        public string ButtonSelectedBorder { get; set; }
        public string ButtonSelectedGradientBegin { get; set; }
        public string ButtonSelectedGradientMiddle { get; set; }
        public string ButtonSelectedGradientEnd { get; set; }
        
        public string ButtonPressedBorder { get; set; }
        public string ButtonPressedGradientBegin { get; set; }
        public string ButtonPressedGradientMiddle { get; set; }
        public string ButtonPressedGradientEnd { get; set; }

        public string MenuBorder { get; set; }
        public string ToolStripDropDownBackground { get; set; }

        public string ImageMarginGradientBegin { get; set; }
        public string ImageMarginGradientMiddle { get; set; }
        public string ImageMarginGradientEnd { get; set; }

        public string ImageMarginRevealedGradientBegin { get; set; }
        public string ImageMarginRevealedGradientMiddle { get; set; }
        public string ImageMarginRevealedGradientEnd { get; set; }

        public string MenuItemPressedGradientBegin { get; set; }
        public string MenuItemPressedGradientMiddle { get; set; }
        public string MenuItemPressedGradientEnd { get; set; }
        public string MenuItemBorder { get; set; }
        public string MenuItemSelected { get; set; }

        public string SelectionBarGradientStart { get; set; }
        public string SelectionBarGradientEnd {get; set; }
    }
    
    /// <summary>
    /// Theme for ToolStrip rendering. It overrides only the gradients, borders and backgrounds
    /// listed below; every color it does not override keeps the ProfessionalColorTable default.
    /// </summary>
    internal class ColorCabColorTable : ProfessionalColorTable
    {
        /// <summary>
        /// A shared reference, not a copy. It must not be null, because every getter dereferences
        /// it.
        /// </summary>
        private AppColors sourceColors;

        /// <summary>
        /// Builds a private AppColors with the default palette that nothing outside this class can
        /// reach, so a table made this way always reports the defaults.
        /// </summary>
        public ColorCabColorTable()
        {
            this.sourceColors = new AppColors();
        }

        /// <summary>
        /// Keeps the caller's AppColors object itself, so later edits the caller makes to it change
        /// what this table returns. Passing null makes every getter throw a NullReferenceException.
        /// </summary>
        internal ColorCabColorTable(AppColors colorSet)
        {
            this.sourceColors = colorSet;
        }

        /// <summary>
        /// Every override follows this pattern: fetch the string, parse it and return the Color.
        /// Nothing is cached, so each read parses the current string again.
        /// </summary>
        public override Color ToolStripGradientBegin
        {
            get
            {
                // A string FromHtml cannot parse, such as "#GG0000", makes this getter throw at
                // the moment the property is read, not when the string was assigned.
                return ColorTranslator.FromHtml(sourceColors.ToolStripGradientBegin);
            }
        }

        public override Color ToolStripGradientMiddle
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ToolStripGradientMiddle);
            }
        }

        public override Color ToolStripGradientEnd
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ToolStripGradientEnd);
            }
        }

        public override Color ToolStripBorder
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ToolStripBorder);
            }
        }

        /// <summary>
        /// The menu border and the drop-down background come from their own AppColors entries,
        /// separate from the toolbar set. With the defaults, drop-downs therefore stay near-white
        /// (#FAFAFA) under a dark toolbar.
        /// </summary>
        public override Color MenuBorder
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.MenuBorder);
            }
        }

        public override Color ToolStripDropDownBackground
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ToolStripDropDownBackground);
            }
        }

        public override Color ImageMarginGradientBegin
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ImageMarginGradientBegin);
            }
        }

        public override Color ImageMarginGradientMiddle
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ImageMarginGradientMiddle);
            }
        }

        public override Color ImageMarginGradientEnd
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ImageMarginGradientEnd);
            }
        }

        /// <summary>
        /// The revealed image-margin colors map one to one to their own AppColors entries. They are
        /// independent of the plain image-margin set above, though both default to white.
        /// </summary>
        public override Color ImageMarginRevealedGradientBegin
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ImageMarginRevealedGradientBegin);
            }
        }

        public override Color ImageMarginRevealedGradientMiddle
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ImageMarginRevealedGradientMiddle);
            }
        }

        public override Color ImageMarginRevealedGradientEnd
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ImageMarginRevealedGradientEnd);
            }
        }

        public override Color MenuItemPressedGradientBegin
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.MenuItemPressedGradientBegin);
            }
        }

        public override Color MenuItemPressedGradientMiddle
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.MenuItemPressedGradientMiddle);
            }
        }
        
        public override Color MenuItemPressedGradientEnd
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.MenuItemPressedGradientEnd);
            }
        }

        public override Color MenuItemBorder
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.MenuItemBorder);
            }
        }

        /// <summary>
        /// With the defaults this returns the yellow highlight, while MenuItemBorder above returns
        /// #666666 gray.
        /// </summary>
        public override Color MenuItemSelected
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.MenuItemSelected);
            }
        }
        
        /// <summary>
        /// The selected-button border (#333333) matches the toolbar's middle and end stops, so with
        /// the defaults the border blends into the bar.
        /// </summary>
        public override Color ButtonSelectedBorder
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ButtonSelectedBorder);
            }
        }   

        public override Color ButtonSelectedGradientBegin
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ButtonSelectedGradientBegin);
            }
        }

        public override Color ButtonSelectedGradientMiddle
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ButtonSelectedGradientMiddle);
            }
        }

        public override Color ButtonSelectedGradientEnd
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ButtonSelectedGradientEnd);
            }
        }

        public override Color ButtonPressedBorder
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ButtonPressedBorder);
            }
        }

        /// <summary>
        /// Begin, middle and end are read as separate strings, so swapping the begin and end values
        /// in AppColors reverses the direction of the pressed fade.
        /// </summary>
        public override Color ButtonPressedGradientBegin
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ButtonPressedGradientBegin);
            }
        }

        public override Color ButtonPressedGradientMiddle
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ButtonPressedGradientMiddle);
            }
        }

        public override Color ButtonPressedGradientEnd
        {
            get
            {
                return ColorTranslator.FromHtml(sourceColors.ButtonPressedGradientEnd);
            }
        }
    }
}
