using System;
using System.IO;
using System.Xml;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

namespace ColorCab
{
    /// <summary>
    /// Holds the user settings and the interface colour set, and reads and writes them to one XML
    /// file. Constructing it gives the defaults, and ReadSettings only overwrites the nodes found
    /// in the file.
    /// </summary>
    class ColorCabSettings
    {
        #region Private Member Variables
        /// <summary>
        /// Same path as GetDefaultConfigFileName returns. Change both together or the instance and
        /// static callers will disagree.
        /// </summary>
        string defaultConfigFile = Path.Combine(Application.StartupPath, "ColorCabSettings.xml");
        private AppColors pAppColorSet;
        private string _versionNumber = "1.0.1";
        private const int _versionId = 2;
        #endregion

        #region Methods
        /// <summary>
        /// Initialize the UI settings class, sets the default values and AppColorSet
        /// </summary>
        public ColorCabSettings()
        {
            this.pAppColorSet = new AppColors();
            SetPropertiesToDefault();
        }

        /// <summary>
        /// Sets default file name
        /// </summary>
        /// <returns></returns>
        public static string GetDefaultConfigFileName()
        {
            return Path.Combine(Application.StartupPath, "ColorCabSettings.xml");
        }

        /// <summary>
        /// Starts a program, passing a path relative to the application startup folder as its argument.
        /// </summary>
        /// <param name="exefile">The .EXE to start.</param>
        /// <param name="param">The path, relative to the application startup folder, passed as argument.</param>
        public static void RunProgram(string exefile, string param)
        {
            ProcessStartInfo startinfo = new ProcessStartInfo(exefile);
            startinfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
            // Only the argument is resolved against the startup folder. The executable itself is
            // resolved by the normal process start rules. The path is quoted so that a folder
            // name with spaces stays one argument.
            startinfo.Arguments = "\"" + Path.Combine(Application.StartupPath, param) + "\"";
            Process.Start(startinfo);
        }

        /// <summary>
        /// Gets the current ColorCab version ID.
        /// </summary>
        /// <returns></returns>
        public static int GetColorCabVersionId()
        {
            return _versionId;
        }

        #region XML
        /// <summary>
        /// Creates a string XML attribute for another node.
        /// </summary>
        /// <param name="doc">The XML document to use</param>
        /// <param name="attributeName">The name of the attribute</param>
        /// <param name="attributeValue">The value of the attribute</param>
        /// <returns></returns>
        private XmlNode CreateAttribute(XmlDocument doc, string attributeName, string attributeValue)
        {
            // An empty namespace URI gives a plain unprefixed attribute that SetNamedItem can
            // match by name, so an existing one is replaced rather than duplicated.
            XmlNode node = doc.CreateNode(XmlNodeType.Attribute, attributeName, "");
            node.Value = attributeValue;
            return node;
        }

        /// <summary>
        /// Creates an integer XML attribute for another node.
        /// </summary>
        /// <param name="doc">The XML document to use</param>
        /// <param name="attributeName">The name of the attribute</param>
        /// <param name="attributeValue">The value of the attribute</param>
        /// <returns></returns>
        private XmlNode CreateAttribute(XmlDocument doc, string attributeName, int attributeValue)
        {
            XmlNode node = doc.CreateNode(XmlNodeType.Attribute, attributeName, "");
            node.Value = attributeValue.ToString();
            return node;
        }

        /// <summary>
        /// Creates a color XML attribute for another node.
        /// </summary>
        /// <param name="doc">The XML document to use</param>
        /// <param name="attributeName">The name of the attribute</param>
        /// <param name="attributeValue">The value of the attribute</param>
        /// <returns></returns>
        private XmlNode CreateAttribute(XmlDocument doc, string attributeName, Color attributeValue)
        {
            XmlNode node = doc.CreateNode(XmlNodeType.Attribute, attributeName, "");
            // Named colours are written by name and others as "#RRGGBB", and FromHtml in
            // ReadSettings accepts both. Alpha is not kept.
            node.Value = ColorTranslator.ToHtml(attributeValue);
            return node;
        }

        /// <summary>
        /// Read the UI settings from XML config file
        /// </summary>
        public void ReadSettings()
        {
            // A missing file leaves every property at the value SetPropertiesToDefault gave it.
            if (string.IsNullOrEmpty(this.ConfigFile) == false && File.Exists(this.ConfigFile) == true)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(this.ConfigFile);

                // Only the first AppSettings node is read. A file without one throws here, because
                // nodelist[0] is null. Each child is matched case-insensitively by element name,
                // and unknown elements are ignored.
                XmlNodeList nodelist = doc.DocumentElement.SelectNodes("/ColorCab/AppSettings");
                foreach (XmlNode node in nodelist[0].ChildNodes)
                {
                    switch (node.Name.ToLower())
                    {
                        case "selectedcolor":
                            try
                            {
                                // Every attribute read sits in its own try. A missing attribute
                                // (GetNamedItem returns null) or a malformed value then resets
                                // only that one setting, and the rest of the file still loads.
                                this.LastColor = ColorTranslator.FromHtml(node.Attributes.GetNamedItem("color").Value.ToString());
                            }
                            catch
                            {
                                // A fallback here can differ from SetPropertiesToDefault. For
                                // example, a bad "color" here gives white, which a fresh start
                                // leaves unset.
                                this.LastColor = ColorTranslator.FromHtml("#FFFFFF");
                            }
                            break;
                        case "activetab":
                            try
                            {
                                this.LastTab = Convert.ToInt32( node.Attributes.GetNamedItem("index").Value.ToString());
                            }
                            catch
                            {
                                this.LastTab = 0;
                            }
                            try
                            {
                                string restore = node.Attributes.GetNamedItem("restore").Value.ToString();
                                // Only "yes" or "no", ignoring case and surrounding spaces, is
                                // kept as written. Anything else becomes "yes".
                                if (restore.ToLower().Trim() == "yes" || restore.ToLower().Trim() == "no")
                                {
                                    this.RestoreLastTab = restore;
                                }
                                else
                                {
                                    this.RestoreLastTab = "yes";
                                }
                            }
                            catch
                            {
                                this.RestoreLastTab = "yes";
                            }
                            break;
                        case "window":
                            try
                            {
                                this.WindowX = Convert.ToInt32(node.Attributes.GetNamedItem("x").Value.ToString());
                            }
                            catch
                            {
                                this.WindowX = 0;
                            }
                            try
                            {
                                this.WindowY = Convert.ToInt32(node.Attributes.GetNamedItem("y").Value.ToString());
                            }
                            catch
                            {
                                this.WindowY = 0;
                            }
                            try
                            {
                                // Stored as free text with no check that it names a
                                // FormWindowState value.
                                this.WindowState = node.Attributes.GetNamedItem("state").Value.ToString();
                            }
                            catch
                            {
                                this.WindowState = FormWindowState.Normal.ToString();
                            }
                            break;
                        case "presetsselectedlist":
                            try
                            {
                                this.PresetsSelectedList = Convert.ToInt32(node.Attributes.GetNamedItem("index").Value.ToString());
                            }
                            catch
                            {
                                this.PresetsSelectedList = 0;
                            }
                            break;
                        case "presetsselectedindex":
                            try
                            {
                                this.PresetsSelectedIndex = Convert.ToInt32(node.Attributes.GetNamedItem("index").Value.ToString());
                            }
                            catch
                            {
                                this.PresetsSelectedIndex = 0;
                            }
                            break;
                        case "mix":
                            try
                            {
                                this.MixBackground = ColorTranslator.FromHtml(node.Attributes.GetNamedItem("background").Value.ToString());
                            }
                            catch
                            {
                                this.MixBackground = Color.Blue;
                            }
                            try
                            {
                                this.MixForeground = ColorTranslator.FromHtml(node.Attributes.GetNamedItem("foreground").Value.ToString());
                            }
                            catch
                            {
                                this.MixForeground = Color.Red;
                            }
                            try
                            {
                                this.MixAlpha = Convert.ToInt32(node.Attributes.GetNamedItem("alpha").Value.ToString());
                            }
                            catch
                            {
                                this.MixAlpha = 128;
                            }
                            break;
                        case "colorwheel":
                            try
                            {
                                this.ColorWheelHueVariation = Convert.ToInt32(node.Attributes.GetNamedItem("huevar").Value.ToString());
                            }
                            catch
                            {
                                this.ColorWheelHueVariation = 0;
                            }
                            try
                            {
                                this.ColorWheelSaturation = Convert.ToInt32(node.Attributes.GetNamedItem("sat").Value.ToString());
                            }
                            catch
                            {
                                this.ColorWheelSaturation = 100;
                            }
                            try
                            {
                                this.ColorWheelBrightness = Convert.ToInt32(node.Attributes.GetNamedItem("bri").Value.ToString());
                            }
                            catch
                            {
                                this.ColorWheelBrightness = 100;
                            }
                            try
                            {
                                this.ColorWheelShadeMix = Convert.ToInt32(node.Attributes.GetNamedItem("shademix").Value.ToString());
                            }
                            catch
                            {
                                this.ColorWheelShadeMix = 50;
                            }
                            try
                            {
                                this.ColorWheelTintMix = Convert.ToInt32(node.Attributes.GetNamedItem("tintmix").Value.ToString());
                            }
                            catch
                            {
                                this.ColorWheelTintMix = 50;
                            }
                            break;
                        case "colorlibrary":
                            try
                            {
                                this.ColorLibraryDatabase = node.Attributes.GetNamedItem("file").Value.ToString();
                            }
                            catch
                            {
                                this.ColorLibraryDatabase = "";
                            }
                            break;
                        case "colorschemes":
                            try
                            {
                                this.ColorLibrarySelectedSchemeGridRow = Convert.ToInt32(node.Attributes.GetNamedItem("selectedschemegridrow").Value);
                            }
                            catch
                            {
                                this.ColorLibrarySelectedSchemeGridRow = 0;
                            }
                            break;
                        case "searchschemes":
                            try
                            {
                                this.SchemeListOrder = Convert.ToInt32(node.Attributes.GetNamedItem("schemelistorder").Value);
                            }
                            catch
                            {
                                this.SchemeListOrder = 0;
                            }
                            break;
                        case "imagepicker":
                            try
                            {
                                this.ImagePickerLastFolder = node.Attributes.GetNamedItem("lastfolder").Value.ToString();
                            }
                            catch
                            {
                                this.ImagePickerLastFolder = "";
                            }
                            break;
                        case "otheroptions":
                            try
                            {
                                string showcss = node.Attributes.GetNamedItem("showcss").Value.ToString();
                                // Any value other than "true" (case-insensitive) turns the option
                                // off. Only a missing attribute falls back to true.
                                if (showcss.ToLower() == "true")
                                {
                                    this.ShowCSS = true;
                                }
                                else
                                {
                                    this.ShowCSS = false;
                                }
                            }
                            catch
                            {
                                this.ShowCSS = true;
                            }

                            try
                            {
                                string poundsign = node.Attributes.GetNamedItem("copyhexwithpound").Value.ToString();
                                if (poundsign.ToLower() == "true")
                                {
                                    this.CopyHexValuesWithPound = true;
                                }
                                else
                                {
                                    this.CopyHexValuesWithPound = false;
                                }
                            }
                            catch
                            {
                                this.CopyHexValuesWithPound = true;
                            }
                            break;
                    }
                }

                // Each child element name of AppColors must equal a property name on AppColors.
                // The value is set through reflection, so a renamed property will break an old
                // file.
                nodelist = doc.DocumentElement.SelectNodes("/ColorCab/AppColors");
                System.Type type = this.pAppColorSet.GetType();

                string colorvalue;
                // Comments are skipped because they have no Attributes. Any other non-element
                // child, such as text, would throw here.
                foreach (XmlNode node in nodelist[0].ChildNodes)
                {
                    if (node.Name != "#comment")
                    {
                        // This read is outside the try, so an element with no "color" attribute
                        // throws and stops the rest of the load.
                        colorvalue = node.Attributes.GetNamedItem("color").Value.ToString();
                        // The parse only validates the value. The original string, not the parsed
                        // Color, is what gets stored, so the AppColors property must accept a
                        // string.
                        try
                        {
                            // test for valid html color value
                            Color c = ColorTranslator.FromHtml(colorvalue);
                            // must be a valid html color - set the color value
                            type.GetProperty(node.Name).SetValue(this.pAppColorSet, colorvalue, null);
                        }
                        catch
                        {
                            // does not read default, will attempt to use the existing values
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the UI settings to an XML config file.
        /// </summary>
        public void WriteSettings()
        {
            // The file is always rebuilt from the embedded default template and not from what is
            // on disk. So the element layout comes from the template, and nodes a user added by
            // hand are dropped.
            if (string.IsNullOrEmpty(this.ConfigFile) == false)
            {
                // create the file
                StreamWriter write = new StreamWriter(ConfigFile, false);
                // The template must contain every AppSettings and AppColors element that should be
                // saved. A setting with no element in the template is silently not written.
                write.Write(ColorCab.Properties.Resources.ColorCabSettings_Default);
                write.Flush();
                write.Close();
                write.Dispose();

                XmlDocument doc = new XmlDocument();

                // Re-reading the freshly written template gives the element tree that the values
                // are poured into.
                doc.Load(this.ConfigFile);
                XmlNodeList nodelist = doc.DocumentElement.SelectNodes("/ColorCab/AppSettings");

                foreach (XmlNode node in nodelist[0].ChildNodes)
                {
                    switch (node.Name.ToLower())
                    {
                        case "selectedcolor":
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "color", this.LastColor));
                            break;
                        case "activetab":
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "index", this.LastTab));
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "restore", this.RestoreLastTab));
                            break;
                        case "window":
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "x", this.WindowX));
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "y", this.WindowY));
                            // WindowState is a string, so the string overload of CreateAttribute
                            // is chosen. The int fields use the integer overload.
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "state", this.WindowState));
                            break;
                        case "presetsselectedlist":
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "index", this.PresetsSelectedList));
                            break;
                        case "presetsselectedindex":
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "index", this.PresetsSelectedIndex));
                            break;
                        case "mix":
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "background", this.MixBackground));
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "foreground", this.MixForeground));
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "alpha", this.MixAlpha));
                            break;
                        case "colorwheel":
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "huevar", this.ColorWheelHueVariation));
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "sat", this.ColorWheelSaturation));
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "bri", this.ColorWheelBrightness));
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "shademix", this.ColorWheelShadeMix));
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "tintmix", this.ColorWheelTintMix));
                            break;
                        case "colorlibrary":
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "file", this.ColorLibraryDatabase));
                            break;
                        case "colorschemes":
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "selectedschemegridrow", this.ColorLibrarySelectedSchemeGridRow));
                            break;
                        case "searchschemes":
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "schemelistorder", this.SchemeListOrder));
                            break;
                        case "imagepicker":
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "lastfolder", this.ImagePickerLastFolder));
                            break;
                        case "otheroptions":
                            // Written in lower case, which matches the "true" comparison in
                            // ReadSettings.
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "showcss", this.ShowCSS.ToString().ToLower()));
                            node.Attributes.SetNamedItem(this.CreateAttribute(doc, "copyhexwithpound", this.CopyHexValuesWithPound.ToString().ToLower()));
                            break;
                    }
                }

                // colors
                nodelist = doc.DocumentElement.SelectNodes("/ColorCab/AppColors");
                System.Type type = this.pAppColorSet.GetType();

                foreach (XmlNode node in nodelist[0].ChildNodes)
                {
                    // write to the doc, but keep the comments in the settings file
                    if (node.Name != "#comment")
                    {
                        string attribute = "color";
                        // Throws if an element name in the template has no matching AppColors
                        // property, or if that property is null.
                        node.Attributes.SetNamedItem(CreateAttribute(doc, attribute, type.GetProperty(node.Name).GetValue(this.pAppColorSet, null).ToString()));
                    }
                }

                // Overwrites the template copy written above, so the file holds the template plus
                // the current values.
                doc.Save(this.ConfigFile);
            }
        }

        /// <summary>
        /// Set the UI propeties to default on construction
        /// </summary>
        private void SetPropertiesToDefault()
        {
            // ConfigFile is set first so that ReadSettings and WriteSettings always have a path,
            // even if a caller never sets one.
            this.ConfigFile = defaultConfigFile;
            // LastColor, LastTab, WindowX and WindowY are not set here, so they keep their type
            // defaults (an empty Color and 0) until a file is read.
            StartupColor = Color.White;
            this.WindowState = FormWindowState.Normal.ToString();
            this.PresetsSelectedList = 0;
            this.PresetsSelectedIndex = 0;
            this.RestoreLastTab = "yes";
            this.MixBackground = Color.Blue;
            this.MixForeground = Color.Red;
            this.MixAlpha = 128;
            this.ColorWheelHueVariation = 0;
            this.ColorWheelSaturation = 100;
            this.ColorWheelBrightness = 100;
            this.ColorWheelShadeMix = 50;
            this.ColorWheelTintMix = 50;
            this.ColorLibraryDatabase = "";
            this.ColorLibrarySelectedSchemeGridRow = 0;
            this.SchemeListOrder = 0;
            this.ImagePickerLastFolder = "";
            this.ShowCSS = true;
            this.CopyHexValuesWithPound = true;
        }
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// The path to the config XML file with UI settings
        /// </summary>
        public string ConfigFile { get; set; }

        /// <summary>
        /// Sets the startup color (overrides last color, if set)
        /// </summary>
        public Color StartupColor { get; set; }

        /// <summary>
        /// Dictates if the Startup Color is used
        /// </summary>
        public bool UseStartupColor { get; set; }

        /// <summary>
        /// Sets the last selected color
        /// </summary>
        public Color LastColor { get; set; }

        /// <summary>
        /// Sets the last selected tab index
        /// </summary>
        public int LastTab { get; set; }

        /// <summary>
        /// Dictates if the last selected tab shall be restored or not on startup
        /// </summary>
        public string RestoreLastTab { get; set; }

        /// <summary>
        /// Sets the last X position on the desktop - for restoring the window
        /// </summary>
        public int WindowX { get; set; }

        /// <summary>
        /// Sets the last Y position on the desktop - for restoring the window
        /// </summary>
        public int WindowY { get; set; }

        /// <summary>
        /// Sets the last window state - for restoring the window
        /// </summary>
        public string WindowState { get; set; }

        /// <summary>
        /// Sets the last list relating to the Presets tab
        /// </summary>
        public int PresetsSelectedList { get; set; }

        /// <summary>
        /// Sets the last index relating to the Presets tab
        /// </summary>
        public int PresetsSelectedIndex { get; set; }

        /// <summary>
        /// Sets the background used on the Mix tab
        /// </summary>
        public Color MixBackground { get; set; }

        /// <summary>
        /// Sets the foreground used on the Mix tab
        /// </summary>
        public Color MixForeground { get; set; }

        /// <summary>
        /// Sets the alpha value used on the Mix tab
        /// </summary>
        public int MixAlpha { get; set; }

        /// <summary>
        /// Sets the last hue setting of the color wheel
        /// </summary>
        public int ColorWheelHueVariation { get; set; }

        /// <summary>
        /// Sets the last saturation setting of the color wheel
        /// </summary>
        public int ColorWheelSaturation { get; set; }

        /// <summary>
        /// Sets the last brightness setting of the color wheel
        /// </summary>
        public int ColorWheelBrightness { get; set; }

        /// <summary>
        /// Sets the last shade mix setting of the color wheel
        /// </summary>
        public int ColorWheelShadeMix { get; set; }

        /// <summary>
        /// Sets the last tint mix setting of the color wheel
        /// </summary>
        public int ColorWheelTintMix { get; set; }

        /// <summary>
        /// Sets the path to the last color library db used
        /// </summary>
        public string ColorLibraryDatabase { get; set; }

        /// <summary>
        /// Sets the last selected scheme row used in the color library
        /// </summary>
        public int ColorLibrarySelectedSchemeGridRow { get; set; }

        /// <summary>
        /// Sets the last selected scheme list order used in the color library
        /// </summary>
        public int SchemeListOrder { get; set; }

        /// <summary>
        /// Sets the last image path used when locating an image for adding to the color library
        /// </summary>
        public string ImagePickerLastFolder { get; set; }

        /// <summary>
        /// Dictates if the location of the CSS files are shown
        /// </summary>
        public bool ShowCSS { get; set; }

        /// <summary>
        /// Dictates if the Hex value is copied with # or without #
        /// </summary>
        public bool CopyHexValuesWithPound { get; set; }

        /// <summary>
        /// Gets the current ColorCab version number.
        /// </summary>
        public string ColorCabVersion { get { return _versionNumber; } }

        /// <summary>
        /// Gets the current ColorCab version ID number.
        /// </summary>
        public int ColorCabVersionId { get { return _versionId; } }

        /// <summary>
        /// Gets the app color set - colors of the application
        /// </summary>
        public AppColors SelectedColorSet { get { return this.pAppColorSet; } }
        #endregion
    }
}
