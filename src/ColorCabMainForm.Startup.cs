/*
 * Holds the main color form's shared state and its construction paths, which store the startup
 * color choice, UI options and configuration file path in the settings object before the form
 * loads. GetSettings later reads that file, choosing between the startup color and the last color.
 * It then either restores a tab or, when a picker bitmap is present, shows the image picker tab.
 * SaveSettings writes the current color, tab and window placement back to the file. The clipboard
 * helpers format a color as HSB, RGB, hex or a CSS declaration, and SetUIOptions hides controls
 * according to option flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace ColorCab
{
	public partial class ColorCabMainForm : Form
	{
		// startup colors
		private bool startup = true;
		/// <summary>
		/// White fallback, used when no usable startup color is given or a hex string fails
		/// validation.
		/// </summary>
		private Color defaultColor = Color.FromArgb(255, 255, 255);

		// Mix
		private Color mixResultColor = Color.Blue;
		private Bitmap mixBmp = new Bitmap(64, 32);

		// Wheel
		private Color wheelResultColor = Color.White;
		private Bitmap wheelBmp = new Bitmap(280, 280);

		// Settings
		private ColorCabSettings crtSettings = new ColorCabSettings();

		private bool pCancelPressed = true;

		// Mindex
		int swatchSize = 32, swatchSize2 = 21;
		private Color[,] MatchingColorsMatrix = new Color[9, 15];
		private List<Color> pSelectedColorsList = new List<Color>();
		private List<HSBColorInfo> pSelectedHSBList = new List<HSBColorInfo>();
		int sbIndicatorR = 6, sbIndicatorR2 = 3;
		Pen blackIndicator = new Pen(new SolidBrush(ColorTranslator.FromHtml("#333333")));
		Pen whiteIndicator = new Pen(new SolidBrush(ColorTranslator.FromHtml("#CCCCCC")));
		int selectATT = -1;

		// Scheme
		private string crtSchemeFilter = "";
		private string crtSchemeOrder = "";
		private string crtSchemeName = "";
		private string crtSchemeDescription = "";
		private string crtSchemeColorComment = "";

		// Theme
		private List<string> PresetStrings = new List<string>() {"HTML Colors", "HTML Colors By Hue", "Grays", "Wiki Colors", "Wiki Colors By Hue", "Shades of White",
			"Shades of Pink", "Shades of Red", "Shades of Orange", "Shades of Brown", "Shades of Yellow", "Shades of Gray", "Shades of Green", "Shades of Cyan", "Shades of Blue",
			"Shades of Violet", "Crayola Colors", "Crayola Colors by Hue" };

		/// <summary>
		/// The startup color is set to white but disabled, so GetSettings picks the saved last
		/// color whenever the config file exists.
		/// </summary>
		public ColorCabMainForm()
		{
			InitializeComponent();
			this.crtSettings.StartupColor = this.defaultColor;
			this.crtSettings.UseStartupColor = false;
			this.crtSettings.ConfigFile = ColorCabSettings.GetDefaultConfigFileName();
		}

		public ColorCabMainForm(Color startupColor)
		{
			InitializeComponent();
			this.crtSettings.StartupColor = startupColor;
			this.crtSettings.UseStartupColor = true;
			this.crtSettings.ConfigFile = ColorCabSettings.GetDefaultConfigFileName();
		}

		/// <summary>
		/// An invalid hex string still leaves the startup color enabled, so white then overrides
		/// the saved last color; for example "zz12" opens on white.
		/// </summary>
		public ColorCabMainForm(string htmlHexColor)
		{
			InitializeComponent();
			if (ColorTools.ValidHTMLHex(htmlHexColor))
				this.crtSettings.StartupColor = ColorTranslator.FromHtml(htmlHexColor);
			else
				this.crtSettings.StartupColor = this.defaultColor;
			this.crtSettings.UseStartupColor = true;
			this.crtSettings.ConfigFile = ColorCabSettings.GetDefaultConfigFileName();
		}

		/// <summary>
		/// The HSB values go into the hsb_sv fields with the HSBStartupColor flag, while
		/// StartupColor keeps the settings object's own default.
		/// </summary>
		public ColorCabMainForm(double hue, double saturation, double brightness)
		{
			InitializeComponent();
			this.HSBStartupColor = true;
			hsb_svH = hue;
			hsb_svS = saturation;
			hsb_svB = brightness;
			this.crtSettings.UseStartupColor = true;
			this.crtSettings.ConfigFile = ColorCabSettings.GetDefaultConfigFileName();
		}

		public ColorCabMainForm(string configFile, bool createIfNotExists)
		{
			InitializeComponent();
			// No startup color override is set here, so a successful read restores the last color.
			this.crtSettings.StartupColor = this.defaultColor;
			this.crtSettings.UseStartupColor = false;

			if (File.Exists(configFile))
			{
				this.crtSettings.ConfigFile = configFile;
			}
			else
			{
				// Without permission to create the file, a missing config file ends the
				// application after the message. No message loop runs yet, so the form also
				// closes as soon as it loads.
				if (!createIfNotExists)
				{
					MessageBox.Show("Cannot find configuration file: " + configFile, "ColorCab",
						MessageBoxButtons.OK, MessageBoxIcon.Stop);
					Application.Exit();
					this.Load += delegate { this.Close(); };
				}
				else
					this.crtSettings.ConfigFile = configFile;
			}
		}

		/// <summary>
		/// The path is stored without an existence check; if the file is missing, GetSettings reads
		/// nothing and the defaults stay.
		/// </summary>
		public ColorCabMainForm(Color startupColor, string configFile)
		{
			InitializeComponent();
			this.crtSettings.StartupColor = startupColor;
			this.crtSettings.UseStartupColor = true;
			this.crtSettings.ConfigFile = configFile;
		}

		public ColorCabMainForm(string htmlHexColor, string configFile)
		{
			InitializeComponent();
			this.crtSettings.UseStartupColor = true;

			if (ColorTools.ValidHTMLHex(htmlHexColor))
				this.crtSettings.StartupColor = ColorTranslator.FromHtml(htmlHexColor);
			else
				this.crtSettings.StartupColor = this.defaultColor;
			this.crtSettings.ConfigFile = configFile;
		}

		public ColorCabMainForm(double hue, double saturation, double brightness, string configFile)
		{
			InitializeComponent();
			this.HSBStartupColor = true;
			hsb_svH = hue;
			hsb_svS = saturation;
			hsb_svB = brightness;
			this.crtSettings.UseStartupColor = true;
			this.crtSettings.ConfigFile = configFile;
		}

		public ColorCabMainForm(ColorCabUIOptions startupUIOptions)
		{
			InitializeComponent();
			this.UIOptions = startupUIOptions;
			this.crtSettings.UseStartupColor = false;
			this.crtSettings.ConfigFile = ColorCabSettings.GetDefaultConfigFileName();
		}

		public ColorCabMainForm(ColorCabUIOptions startupUIOptions, string configFile)
		{
			InitializeComponent();
			this.UIOptions = startupUIOptions;
			this.crtSettings.UseStartupColor = false;
			// The default path is assigned first and replaced only by a non-empty argument, so
			// null or "" keeps the default file.
			this.crtSettings.ConfigFile = ColorCabSettings.GetDefaultConfigFileName();
			if (!String.IsNullOrEmpty(configFile))
				this.crtSettings.ConfigFile = configFile;
		}

		private void GetSettings()
		{
			// If the settings file is missing, nothing is read and the settings keep their
			// defaults; a picker bitmap is still shown.
			if (File.Exists(this.crtSettings.ConfigFile))
			{
				this.crtSettings.ReadSettings();
				if (this.crtSettings.UseStartupColor)
					this.pSelectedColor = this.crtSettings.StartupColor;
				else
					this.pSelectedColor = this.crtSettings.LastColor;
			}

			if (this._pickerBitmap == null)
			{
				if (this.crtSettings.RestoreLastTab == "yes")
				{
					// A saved index outside 1 to TabCount-1 falls back to the picker tab; with 5
					// tabs, a saved 7 or 0 opens the picker tab.
					if (this.crtSettings.LastTab > 0 && this.crtSettings.LastTab < this.tabControlMain.TabCount)
						this.tabControlMain.SelectedIndex = crtSettings.LastTab;
					else
						this.tabControlMain.SelectedIndex = (int)tabPages.tabPicker;
				}
				else
					this.tabControlMain.SelectedIndex = (int)tabPages.tabPicker;
			}
			else
			{
				// When a picker bitmap was supplied, tab restoring is skipped and the image picker
				// tab is shown with that bitmap.
				ImagePickerTools.SetTheBitmap(this._pickerBitmap);
				ResizeImageHolder();
				ShowImagePickerTab();
			}
		}

		private void SaveSettings()
		{
			crtSettings.LastColor = SelectedColor;
			crtSettings.LastTab = tabControlMain.SelectedIndex;
			// Coordinates are stored only in the normal state, so a minimized or maximized window
			// keeps the last normal position in the file.
			if (WindowState == FormWindowState.Normal)
			{
				crtSettings.WindowX = this.Left;
				crtSettings.WindowY = this.Top;
			}
			crtSettings.WindowState = WindowState.ToString();
			crtSettings.WriteSettings();
		}

		private void Clipboard_HSB(Color sourceColor)
		{
			double aH, aS, aV;
			ColorTools.ColorToHSV(sourceColor, out aH, out aS, out aV);
			// Hue is rounded to a whole number and saturation and brightness to two decimals, with
			// invariant formatting so the decimal point is always '.', for example "210, 0.5,
			// 0.75".
			string s = System.Math.Round(aH, 0).ToString(System.Globalization.NumberFormatInfo.InvariantInfo) + ", " + System.Math.Round(aS, 2).ToString(System.Globalization.NumberFormatInfo.InvariantInfo) + ", " + System.Math.Round(aV, 2).ToString(System.Globalization.NumberFormatInfo.InvariantInfo);
			Clipboard.SetText(s);
		}

		private void Clipboard_RGB(Color sourceColor)
		{
			// Decimal channel values joined by ", ", for example "51, 102, 153"; alpha is left
			// out.
			string s = sourceColor.R.ToString() + ", " + sourceColor.G.ToString() + ", " + sourceColor.B.ToString();
			Clipboard.SetText(s);
		}

		private void Clipboard_Hex(Color sourceColor)
		{
			// Rebuilding the color from its ARGB value drops any known-color name, so ToHtml
			// returns hex digits such as "#FF0000" instead of "Red".
			string s = ColorTranslator.ToHtml(Color.FromArgb(sourceColor.ToArgb()));
			// The setting only affects this plain hex copy; a value such as "#336699" becomes
			// "336699".
			if (!crtSettings.CopyHexValuesWithPound)
				s = s.Replace("#", "");
			Clipboard.SetText(s);
		}

		private void Clipboard_CSS(Color sourceColor, string attribute)
		{
			string s = ColorTranslator.ToHtml(Color.FromArgb(sourceColor.ToArgb()));
			// The CSS form keeps the '#' whatever the setting says, for example "color:#336699;"
			// for the attribute "color".
			Clipboard.SetText(attribute + ":" + s + ";");
		}

		private void SetUIOptions()
		{
			// UIOptions is a flag set, so each option is tested on its own and several can apply
			// together.
			if ((this.UIOptions & ColorCabUIOptions.NoCloseButton) == ColorCabUIOptions.NoCloseButton)
			{
				this.btnClose1.Visible = false;
			}
			// Hides the select button and the select-and-close menu entries across the tabs, so
			// the form can still be used without returning a selection.
			if ((UIOptions & ColorCabUIOptions.NoSelectColor) == ColorCabUIOptions.NoSelectColor)
			{
				this.btnSelectColor1.Visible = false;
				this.selectRowAndCloseToolStripMenuItem1.Visible = false;
				this.selectRowAndCloseToolStripMenuItem.Visible = false;
				this.selectColumnAndCloseToolStripMenuItem.Visible = false;
				this.selectColorAndCloseToolStripMenuItem.Visible = false;
				this.toolStripMenuItem11.Visible = false;
				this.toolStripMenuItem4.Visible = false;
				this.toolStripMenuItem7.Visible = false;
				this.toolStripMenuItem10.Visible = false;
				this.selectXAndCloseToolStripMenuItem.Visible = false;
				this.selectColorAndCloseToolStripMenuItem1.Visible = false;
				this.selectColorAndCloseToolStripMenuItem2.Visible = false;
				this.selectColorAndCloseToolStripMenuItem3.Visible = false;
				this.selectColorAndCloseToolStripMenuItem4.Visible = false;
				this.selectSchemeColorsAndCloseToolStripMenuItem.Visible = false;
				this.toolStripMenuItem34.Visible = false;
				this.selectColorAndCloseToolStripMenuItem5.Visible = false;
				this.toolStripMenuItem40.Visible = false;
			}
		}
	}
}
