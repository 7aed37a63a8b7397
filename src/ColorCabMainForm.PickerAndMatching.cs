/*
 * Handles the picker form's scheme, library, preset and color-matching pages, plus its load, close
 * and input events. The chosen color lives in the pSelected* fields. Editors and mouse handlers
 * change those fields, and the form's public properties expose them once it closes. Paint handlers
 * on the matching page work out harmony colors from the base color and store them in mc* fields.
 * They then refresh the variation panels that read those fields. So a harmony swatch must paint
 * before its variation panel shows current values. Scheme and color changes go through crtLibrary
 * and then refill the grids from it.
 */
namespace ColorCab {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Xml;

    public partial class ColorCabMainForm : Form {
        //
        // cover
        //
        private void ShowImagePickerTab() {
            // Remembers which page was showing, so HideImagePickerTab can return to it after the
            // image picker closes.
            tabIndexBeforeCover = tabControlMain.SelectedIndex;
            tabControlMain.SelectedIndex = (int)tabPages.tabImagePicker;
        }

        private void HideImagePickerTab() {
            tabControlMain.SelectedIndex = tabIndexBeforeCover;
        }

        private void ResizeImageHolder() {
            // Makes the holder panel the same size as the bitmap ImagePickerTools is working with.
            dpImageHolder.Width = ImagePickerTools.BitmapSize().Width;
            dpImageHolder.Height = ImagePickerTools.BitmapSize().Height;
        }
        //
        // schemes side
        //
        private void RereadSchemeList() {
            // The current scheme id is saved before the refill. The row is then found again by id
            // rather than by position, because the list's order or length may have changed.
            int oldId = crtSchemeId;
            FillAndSetRowSchemes(-1);
            if (oldId > 0) {
                int newRow = crtLibrary.GetIndexOfRowWithId(oldId, dtSchemes);
                // The index comes from the data table, not the grid, so it is checked against the
                // grid's row count before it is used.
                if ((newRow >= 0) && (newRow < dgSchemeList.Rows.Count)) {
                    dgSchemeList.Rows[newRow].Selected = true;
                    dgSchemeList.CurrentCell = dgSchemeList.Rows[newRow].Cells[(int)SchemeGridColumns.Name];
                }
            } else {
                // With no valid earlier id, the first row becomes current, if there is one.
                if (dgSchemeList.Rows.Count > 0) {
                    dgSchemeList.Rows[0].Selected = true;
                    dgSchemeList.CurrentCell = dgSchemeList.Rows[0].Cells[(int)SchemeGridColumns.Name];
                }
            }
        }
        //
        // schemes move/edit
        //

        private void EditColorComment() {
            // Locks the scheme list while the comment panel is open, so the selected color cannot
            // change under the edit.
            dgSchemeList.Enabled = false;
            tabSchemes.SelectedIndex = (int)tabEClickPanels.EditColor;
            label34.Visible = false;
            lblSchemeCount.Visible = false;
            label37.Visible = false;
            label60.Visible = false;
            txtEC_Comment.Text = crtSchemeColorComment;

            double tH, tS, tB;
            ColorTools.ColorToHSV(schemeColor, out tH, out tS, out tB);
            // Hue is rounded to whole degrees and saturation and brightness to two decimals, e.g.
            // "H = 210; S = 0.45; B = 0.8;".
            lblEC_HSB.Text = "H = " + Math.Round(tH, 0) + "; S = " + Math.Round(tS, 2) + "; B = " + Math.Round(tB, 2) + ";";
            // Rebuilding the color from its ARGB value drops any known-color name, so ToHtml
            // prints a "#RRGGBB" string rather than a color name.
            lblEC_Hex.Text = "Hex: " + ColorTranslator.ToHtml(Color.FromArgb(schemeColor.ToArgb()));
            lblEC_RGB.Text = "R = " + schemeColor.R + "; G = " + schemeColor.G + "; B = " + schemeColor.B + ";";

            dpEC_Sample.Refresh();

            // All of the existing comment is selected, so typing replaces it.
            txtEC_Comment.SelectAll();
            txtEC_Comment.Focus();
        }

        private void EditColorSave() {
            crtSchemeColorComment = txtEC_Comment.Text;
            // The selected row index is taken before the refill, because refilling rebinds the
            // grid and resets its selection.
            int oldRow = 0;

            if (dgCrtScheme.SelectedRows.Count > 0) {
                oldRow = dgCrtScheme.SelectedRows[0].Index;
            }
            // Writes the comment to the database row of the color being edited, then reloads the
            // current scheme's colors so the grid shows it.
            crtLibrary.UpdateColor(crtSchemeColorComment, crtSchemeColorId);
            crtLibrary.FillGrid_Colors(ref daCrtSchemeColors, ref dtCrtSchemeColors, ref dgCrtScheme, crtSchemeId);

            if (dgCrtScheme.SelectedRows.Count > 0) {
                dgCrtScheme.Rows[oldRow].Selected = true;
                dgCrtScheme.Rows[oldRow].Cells[0].Selected = true;
            }

            // Returns the scheme page to its normal state once the edit is saved.
            EditScheme_Cancel();
        }
        /// <summary>
        /// Shows or hides every CSS copy entry across the context menus in one step, following the
        /// ShowCSS preference.
        /// </summary>
        private void SetCSSVisibility(bool tf) {
            copyCSSColorToolStripMenuItem.Visible = tf;
            copyCSSBackgroundcolorToolStripMenuItem.Visible = tf;
            copyCSSColorToolStripMenuItem1.Visible = tf;
            copyCSSBackgroundcolorToolStripMenuItem1.Visible = tf;
            copyCSSColorToolStripMenuItem2.Visible = tf;
            copyCSSBackgroundcolorToolStripMenuItem2.Visible = tf;
            copyCSSColorToolStripMenuItem3.Visible = tf;
            copyCSSBackgroundcolorToolStripMenuItem3.Visible = tf;
            copyCSSColorToolStripMenuItem4.Visible = tf;
            copyCSSBackgroundcolorToolStripMenuItem4.Visible = tf;
            copyCSSColorToolStripMenuItem5.Visible = tf;
            copyCSSBackgroundcolorToolStripMenuItem5.Visible = tf;
            copyAsCSSColorToolStripMenuItem.Visible = tf;
            copyAsCSSBackgroundcolorToolStripMenuItem.Visible = tf;
            copyAsCSSColorToolStripMenuItem1.Visible = tf;
            copyAsCSSBackgroundcolorToolStripMenuItem1.Visible = tf;
            copyAsCSSColorToolStripMenuItem2.Visible = tf;
            copyAsCSSBackgroundcolorToolStripMenuItem2.Visible = tf;
        }
        //
        // library handling
        //
        private void OpenColorLibrary(bool tryLastRow) {
            // Each call builds a new ColorLibrary; the earlier one's connection is closed first.
            if (crtLibrary != null) {
                crtLibrary.CloseConnection();
            }
            // The settings' database path decides which file is opened, so callers must set
            // crtSettings.ColorLibraryDatabase first.
            crtLibrary = new ColorLibrary(crtSettings.ColorLibraryDatabase);
            crtLibrary.OpenConnection();
            txtDBFile.Text = crtSettings.ColorLibraryDatabase;

            int selectedLibraryRow = 0;

            // At start-up the scheme row saved in the settings is restored; after a library switch
            // row 0 is used instead.
            if (tryLastRow) {
                selectedLibraryRow = crtSettings.ColorLibrarySelectedSchemeGridRow;
            }
            FillAndSetRowSchemes(selectedLibraryRow);
            // A library with no schemes has no current scheme, so the next add makes one in it.
            if (dgSchemeList.Rows.Count == 0) {
                // An id of 0 is what RereadSchemeList treats as "no scheme", and the colors grid
                // is refilled for it so it shows no stale colors.
                crtSchemeId = 0;
                crtSchemeName = "";
                crtSchemeDescription = "";
                lblSelectedScheme.Text = "";
                crtLibrary.FillGrid_Colors(ref daCrtSchemeColors, ref dtCrtSchemeColors, ref dgCrtScheme, crtSchemeId);
            }
        }

        private void SetPreferencesOnUI() {
            chkPound.Checked = crtSettings.CopyHexValuesWithPound;
            chkCopyCSS.Checked = crtSettings.ShowCSS;
            txtDBFile.Text = crtSettings.ColorLibraryDatabase;
        }

        private void SelectNewColorLibrary() {
            OpenFileDialog od = new OpenFileDialog();
            od.Title = "Open";
            od.Filter = "SQLite database (*.sqlite)|*.sqlite|All files (*.*)|*.*";
            od.Multiselect = false;
            // The dialog's result is not read; a cancelled dialog leaves FileName empty, and the
            // check below treats that as no choice.
            od.ShowDialog();
            if (od.FileName != String.Empty) {
                // The file is checked before the settings are changed, so a file that fails the
                // check never replaces the working library.
                if (ColorLibrary.VerifyDatabase(od.FileName)) {
                    crtSettings.ColorLibraryDatabase = od.FileName;
                    OpenColorLibrary(false);
                } else {
                    MessageBox.Show("Cannot open color library.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            od.Dispose();
        }

        private void CreateColorLibrary() {
            var sd = new SaveFileDialog();
            sd.Title = "New color library";
            sd.ValidateNames = true;
            sd.AddExtension = true;
            sd.DefaultExt = "sqlite";
            sd.Filter = "SQLite database (*.sqlite)|*.sqlite|All files (*.*)|*.*";
            sd.ShowDialog();

            // A new file is not checked the way an opened one is. Saving the path and opening it
            // is left to ColorLibrary to set up.
            if (sd.FileName != String.Empty) {
                crtSettings.ColorLibraryDatabase = sd.FileName;
                OpenColorLibrary(false);
            }
            sd.Dispose();
        }

        /// <summary>
        /// Adds a run of colors to the current scheme. Hue and one of saturation or brightness stay
        /// fixed while the other steps up to 1.0. An unknown stepType adds nothing, but the grids
        /// are still refreshed.
        /// </summary>
        private void AddStepToLibrary(string stepType) {
            Color writeMe;
            switch (stepType) {
                case "4sat":
                    // The steps 0.25, 0.5, 0.75 and 1.0 are exact in binary, so "4sat" adds four
                    // colors.
                    for (double tS = 0.25; tS <= 1.0; tS += 0.25) {
                        writeMe = ColorTools.ColorFromHSV(pSelectedHue, tS, pSelectedBrightness);
                        crtLibrary.AddColorToScheme(crtSchemeId, writeMe);
                    }
                    break;
                case "10sat":
                    // Adding 0.1 ten times gives a sum just under 1.0, so the loop still runs ten
                    // times and the last color is at about full saturation.
                    for (double tS = 0.1; tS <= 1.0; tS += 0.1) {
                        writeMe = ColorTools.ColorFromHSV(pSelectedHue, tS, pSelectedBrightness);
                        crtLibrary.AddColorToScheme(crtSchemeId, writeMe);
                    }
                    break;
                case "4bri":
                    for (double tB = 0.25; tB <= 1.0; tB += 0.25) {
                        writeMe = ColorTools.ColorFromHSV(pSelectedHue, pSelectedSaturation, tB);
                        crtLibrary.AddColorToScheme(crtSchemeId, writeMe);
                    }
                    break;
                case "10bri":
                    for (double tB = 0.1; tB <= 1.0; tB += 0.1) {
                        writeMe = ColorTools.ColorFromHSV(pSelectedHue, pSelectedSaturation, tB);
                        crtLibrary.AddColorToScheme(crtSchemeId, writeMe);
                    }
                    break;
            }
            // After the inserts, the scheme's colors are reloaded and its descriptors are worked
            // out again from the refreshed table. They are then written back together with the
            // unchanged name and description.
            crtLibrary.FillGrid_Colors(ref daCrtSchemeColors, ref dtCrtSchemeColors, ref dgCrtScheme, crtSchemeId);
            SchemeDescriptors schemeDescriptors = crtLibrary.GetSchemeDescriptors(dtCrtSchemeColors);
            crtLibrary.UpdateScheme(crtSchemeId, schemeDescriptors, crtSchemeName, crtSchemeDescription);

            // The scheme list needs a current row here, since its index is read to restore the
            // selection after the refill.
            int oldSelectedRow = dgSchemeList.CurrentRow.Index;
            FillAndSetRowSchemes(oldSelectedRow);
        }
        //
        // colorPresets
        //

        private void FillPresetsGrid(string xmlFilename) {
            // Turning column generation off makes the grid keep its designer-defined columns
            // instead of one per XML field.
            dgPresets.AutoGenerateColumns = false;
            var tAsm = Assembly.GetExecutingAssembly();
            // Preset files are embedded resources, named "ColorCab.Resources." plus the file name,
            // so a new preset file must be embedded under that name.
            var sR = new StreamReader(tAsm.GetManifestResourceStream("ColorCab.Resources." + xmlFilename));

            XmlDataDocument xmldoc = new XmlDataDocument();
            xmldoc.DataSet.ReadXml(sR);

            // The grid binds to the "color" table that the XML files must contain.
            dsPresets = xmldoc.DataSet;
            dgPresets.DataSource = dsPresets.DefaultViewManager;
            dgPresets.DataMember = "color";

            // Closing the reader is safe at this point, because ReadXml has already loaded the
            // whole file into the DataSet.
            sR.Close();
        }

        private void InitPresetList() {
            listPresets.SmallImageList = imageList1;
            listPresets.Items.Clear();
            // Each preset name uses image 0 of imageList1. The order of PresetStrings becomes the
            // list order, which the saved PresetsSelectedList index refers to.
            foreach (string preset in PresetStrings) {
                listPresets.Items.Add(preset, 0);
            }
            // The list's window is made now, though its page may not show yet, so that the saved
            // list is selected at start and its selection is read back on close.
            IntPtr presetListHandle = listPresets.Handle;
        }

        private void SelectPreset() {
            // Works only when exactly one preset list is selected, and saves its index so the same
            // list can be restored next time.
            if (listPresets.SelectedItems.Count == 1) {
                crtSettings.PresetsSelectedList = listPresets.SelectedIndices[0];
                string tString = listPresets.SelectedItems[0].Text;

                // The item's text is matched against PresetStrings entries through the Presets
                // enum, each tied to one embedded XML file. Text matching none leaves the grid as
                // it was.
                if (tString == PresetStrings[(int)Presets.CssColor]) {
                    FillPresetsGrid("HTMLColorNames.xml");
                }
                if (tString == PresetStrings[(int)Presets.CssColorByHue]) {
                    FillPresetsGrid("HTMLColorsByHue.xml");
                }
                if (tString == PresetStrings[(int)Presets.Grays]) {
                    FillPresetsGrid("Grays.xml");
                }
                if (tString == PresetStrings[(int)Presets.Wiki16]) {
                    FillPresetsGrid("WikiColors.xml");
                }
                if (tString == PresetStrings[(int)Presets.Wiki16byUse]) {
                    FillPresetsGrid("WikiColorsHSB.xml");
                }
                if (tString == PresetStrings[(int)Presets.White]) {
                    FillPresetsGrid("shade01_White.xml");
                }
                if (tString == PresetStrings[(int)Presets.Pink]) {
                    FillPresetsGrid("shade02_Pink.xml");
                }
                if (tString == PresetStrings[(int)Presets.Red]) {
                    FillPresetsGrid("shade03_Red.xml");
                }
                if (tString == PresetStrings[(int)Presets.Orange]) {
                    FillPresetsGrid("shade04_Orange.xml");
                }
                if (tString == PresetStrings[(int)Presets.Brown]) {
                    FillPresetsGrid("shade05_Brown.xml");
                }
                if (tString == PresetStrings[(int)Presets.Yellow]) {
                    FillPresetsGrid("shade051_Yellow.xml");
                }
                if (tString == PresetStrings[(int)Presets.Grey]) {
                    FillPresetsGrid("shade06_Gray.xml");
                }
                if (tString == PresetStrings[(int)Presets.Green]) {
                    FillPresetsGrid("shade07_Green.xml");
                }
                if (tString == PresetStrings[(int)Presets.Cyan]) {
                    FillPresetsGrid("shade08_Cyan.xml");
                }
                if (tString == PresetStrings[(int)Presets.Blue]) {
                    FillPresetsGrid("shade09_Blue.xml");
                }
                if (tString == PresetStrings[(int)Presets.Violet]) {
                    FillPresetsGrid("shade10_Violet.xml");
                }
                if (tString == PresetStrings[(int)Presets.Crayole]) {
                    FillPresetsGrid("Crayola.xml");
                }
                if (tString == PresetStrings[(int)Presets.CrayoleByHue]) {
                    FillPresetsGrid("Crayola_byHue.xml");
                }
            }
        }
        /// <summary>
        /// Read-only views of the picker's result, for whoever opened the form to read after it
        /// closes.
        /// </summary>
        public Color SelectedColor { get { return pSelectedColor; } }
        public List<Color> SelectedColors { get { return pSelectedColorsList; } }
        public List<HSBColorInfo> SelectedHSBColors { get { return pSelectedHSBList; } }
        public double SelectedHue { get { return pSelectedHue; } }
        public double SelectedSaturation { get { return pSelectedSaturation; } }
        public double SelectedBrightness { get { return pSelectedBrightness; } }
        /// <summary>
        /// False only once the user confirms a choice (select button, swatch double-click or
        /// "select and close"). Plain close leaves it unchanged.
        /// </summary>
        public bool CancelPressed   { get { return pCancelPressed; } }

        public ColorCabUIOptions UIOptions { get; set; }
        public bool AllowRowAndColumnSelection { get; set; }

        /// <summary>
        /// Write-only; the form takes over the bitmap and disposes of it when it closes.
        /// </summary>
        public Bitmap PickerImage { set { _pickerBitmap = value; } }
        //
        // form events
        //
        private void ColorCabMainForm_Load(object sender, System.EventArgs e) {
            // Settings are read before the UI is built, so InitUI and the later steps see the
            // saved values.
            Cursor = Cursors.AppStarting;
            GetSettings();
            InitUI();
            lblGMessage.Text = "Loading Color library...";
            // Lets the status message paint before the slower preset and library loading starts.
            Application.DoEvents();

            // A default preset grid is loaded first. SelectPresetIndexes can then restore the
            // saved list and row.
            FillPresetsGrid("HTMLColorNames.xml");
            SelectPresetIndexes();
            SetValuesToFieldsFromSettings();
            SetCSSVisibility(crtSettings.ShowCSS);

            // Passing true restores the scheme row saved in the settings.
            OpenColorLibrary(true);
            SetPreferencesOnUI();

            Cursor = Cursors.Default;
            // Cleared last, so window moves during start-up are not written to the settings.
            startup = false;
            lblGMessage.Text = "";
        }
        //
        // main tab
        //
        private void tabPage1_Click(object sender, EventArgs e) {
        }
        //
        // main tab - select colors
        //
        /// <summary>
        /// This section contains actions on the Selection tab ("color picker")
        /// </summary>
        private void panelHues_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            // Gives the hue bar focus, so keyboard input goes to it after a click.
            if (!panelHues.Focused) {
                panelHues.Focus();
            }
            if (e.Button == MouseButtons.Left) {
                // Only the left button changes the hue. MouseMove repeats the call while it is
                // held, so dragging along the bar updates the hue.
                HueChange(e.X, e.Y, false, true);
            }
        }

        private void panelHues_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                HueChange(e.X, e.Y, false, true);
            }
        }

        private void panelSB_Paint_1(object sender, System.Windows.Forms.PaintEventArgs e) {
            // Draws the saturation/brightness field for the clicked hue. The marker at (sbX, sbY)
            // is a white circle with a black one a pixel inside it, so it stays visible on light
            // and dark areas.
            ColorTools.DrawSBRectangleOnGraphics(clickedHue, e.Graphics, panelSB.Width, panelSB.Height);
            e.Graphics.DrawEllipse(whiteIndicator, new Rectangle(sbX - sbIndicatorR2,
                                        sbY - sbIndicatorR2, sbIndicatorR, sbIndicatorR));
            e.Graphics.DrawEllipse(blackIndicator, new Rectangle(sbX - sbIndicatorR2 + 1,
                                                        sbY - sbIndicatorR2 + 1, sbIndicatorR - 2, sbIndicatorR - 2));
        }

        //
        // main tab - selection tab - outer part
        //
        private void ColorCabMainForm_FormClosing(object sender, FormClosingEventArgs e) {
            // The bitmap handed in through PickerImage is owned by the form and released here.
            if (_pickerBitmap != null) {
                _pickerBitmap.Dispose();
                _pickerBitmap = null;
            }
            ImagePickerTools.ClearEverything();
            // The preset row and list are saved only when exactly one is selected, otherwise index
            // 0, so the settings always hold a usable index.
            if (dgPresets.SelectedRows.Count == 1) {
                crtSettings.PresetsSelectedIndex = dgPresets.SelectedRows[0].Index;
            }
            else {
                crtSettings.PresetsSelectedIndex = 0;
            }

            if (listPresets.SelectedItems.Count == 1) {
                crtSettings.PresetsSelectedList = listPresets.SelectedItems[0].Index;
            }
            else {
                crtSettings.PresetsSelectedList = 0;
            }

            crtSettings.SchemeListOrder = cmbSchemeOrder.SelectedIndex;
            crtSettings.ImagePickerLastFolder = ImagePickerTools.SelectedImageFolder();
            // Settings are saved after all the values above are gathered. The library connection
            // is closed last.
            SaveSettings();

            if (dsPresets != null) {
                dsPresets.Dispose();
            }
            crtLibrary.CloseConnection();
        }

        private void tabPicker_Click(object sender, EventArgs e) {

        }

        private void panelHues_Paint_1(object sender, PaintEventArgs e) {
            // Marks the selected hue with a vertical line at hueX from the top of the bar down to
            // y = 18.
            e.Graphics.DrawLine(blackIndicator, hueX, 0, hueX, 18);
        }

        private void ColorCabMainForm_LocationChanged(object sender, EventArgs e) {
            // Window moves are saved only after loading has finished, so the start-up placement is
            // not recorded as a user move.
            if (!startup) {
                crtSettings.WindowY = Location.Y;
                crtSettings.WindowX = Location.X;
                panelHues.Refresh();
            }
        }

        private void panelSB_MouseDown(object sender, MouseEventArgs e) {
            if (!panelSB.Focused) {
                panelSB.Focus();
            }
            if (e.Button == MouseButtons.Left) {
                SBChange(e.X, e.Y, false, true);
            }
        }

        private void panelSB_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                SBChange(e.X, e.Y, false, true);
            }
        }

        private void drawingPanel1_Paint(object sender, PaintEventArgs e) {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            ColorTools.DrawRoundRect(e.Graphics, borderPen, 0, 0, drawingPanel1.Width - 1, drawingPanel1.Height - 1, 16);
        }

        private void dpSelectedColor_Paint(object sender, PaintEventArgs e) {
            using (SolidBrush brush = new SolidBrush(pSelectedColor))
                e.Graphics.FillRectangle(
                    brush,
                    dpSelectedColor.ClientRectangle);
        }

        private void nuHUE_ValueChanged(object sender, EventArgs e) {
            // The Focused check means only user edits in this box start an update. When other
            // controls set its value in code, the box is not focused, so no update loop starts.
            if (nuHUE.Focused) {
                ShowHueFromValues(true);
            }
        }

        private void nuSAT_ValueChanged(object sender, EventArgs e) {
            if (nuSAT.Focused) {
                ShowSBFromValues(true);
            }
        }

        private void nuBRI_ValueChanged(object sender, EventArgs e) {
            if (nuBRI.Focused) {
                ShowSBFromValues(true);
            }
        }

        private void nuR_ValueChanged(object sender, EventArgs e) {
            // Each RGB box rebuilds the color from all three boxes, and only when it has focus, as
            // with the hue box.
            if (nuR.Focused) {
                RGBChangeDirect();
            }
        }

        private void nuG_ValueChanged(object sender, EventArgs e) {
            if (nuG.Focused) {
                RGBChangeDirect();
            }
        }

        private void nuB_ValueChanged(object sender, EventArgs e) {
            if (nuB.Focused) {
                RGBChangeDirect();
            }
        }

        private void txtHex_TextChanged(object sender, EventArgs e) {
            if (txtHex.Focused) {
                // A missing "#" is put in front and the caret moved to the end. Setting Text runs
                // this handler again, and that run finds the "#" and goes on to the update.
                if (!txtHex.Text.StartsWith("#")) {
                    txtHex.Text = "#" + txtHex.Text;
                    txtHex.SelectionStart = txtHex.Text.Length;
                }
                HexChangeDirect();
            }
        }

        private void txtHex_MouseClick(object sender, MouseEventArgs e) {
            // A click on the hex box pastes the clipboard text, but only if it is a valid HTML hex
            // value; anything else leaves the box as it is.
            string crtClipboard = Clipboard.GetText();
            if (ColorTools.ValidHTMLHex(crtClipboard)) {
                txtHex.Text = crtClipboard;
            }
        }

        private void nuHUE_KeyDown(object sender, KeyEventArgs e) {
            // Validate is called for each key except Return, so the box commits what has been
            // typed so far.
            if (nuHUE.Focused && (e.KeyCode != Keys.Return)) {
                nuHUE.Validate();
            }
        }

        private void nuHUE_Leave(object sender, EventArgs e) {
            nuHUE.EndInit();
        }

        private void nuHUE_Enter(object sender, EventArgs e) {
            // Selects the whole value on entry, so typing replaces it.
            nuHUE.Select(0, nuHUE.Text.Length);
        }

        private void label1_Click(object sender, EventArgs e) {

        }

        private void toolStripButton6_Click(object sender, EventArgs e) {

        }

        private void ColorCabMainForm_KeyDown(object sender, KeyEventArgs e) {
            // Ctrl+1 to Ctrl+6 switch to the main pages in the order of the tabPages enum. Ctrl+N
            // starts a new scheme.
            if (e.Control) {
                switch (e.KeyCode) {
                    case Keys.D1: {     // select color
                            tabControlMain.SelectedIndex = (int)tabPages.tabPicker;
                            break;
                        }
                    case Keys.D2: {     // match colors
                            tabControlMain.SelectedIndex = (int)tabPages.tabMatching;
                            break;
                        }
                    case Keys.D3: {     // schemes
                            tabControlMain.SelectedIndex = (int)tabPages.tabSchemes;
                            break;
                        }
                    case Keys.D4: {     // presets
                            tabControlMain.SelectedIndex = (int)tabPages.tabPresets;
                            break;
                        }
                    case Keys.D5: {     // variations
                            tabControlMain.SelectedIndex = (int)tabPages.tabVariations;
                            break;
                        }
                    case Keys.D6: {     // info
                            tabControlMain.SelectedIndex = (int)tabPages.tabInfo;
                            break;
                        }
                    case Keys.N: {      // new scheme
                            NewScheme();
                            break;
                        }
                }
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e) {
            Clipboard_Hex(pSelectedColor);
        }

        private void drawingPanel2_Paint_1(object sender, PaintEventArgs e) {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            ColorTools.DrawRoundRect(e.Graphics, borderPen, 0, 0, drawingPanel2.Width - 1, drawingPanel2.Height - 1, 16);
        }

        private void btnClose1_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Marks the choice as confirmed before closing, which CancelPressed reports to the caller.
        /// </summary>
        private void btnSelectColor1_Click(object sender, EventArgs e) {
            pCancelPressed = false;
            this.Close();
        }

        private void dpSelectedColor_MouseDoubleClick(object sender, MouseEventArgs e) {
            pCancelPressed = false;
            this.Close();
        }

        private void button5_Click(object sender, EventArgs e) {
            Clipboard_RGB(pSelectedColor);
        }

        private void button4_Click(object sender, EventArgs e) {
            Clipboard_HSB(pSelectedColor);
        }

        private void button2_MouseDown(object sender, MouseEventArgs e) {

        }

        private void button2_Click(object sender, EventArgs e) {
            // UpButton moves each channel by its own increment and is limited by its own maximum.
            // The boxes don't have focus, so their ValueChanged handlers skip the update, and it
            // is made here instead.
            nuR.UpButton();
            nuG.UpButton();
            nuB.UpButton();
            RGBChangeDirect();
        }

        private void button3_Click(object sender, EventArgs e) {
            // Same as the step up, but each channel goes down, limited by its own minimum.
            nuR.DownButton();
            nuG.DownButton();
            nuB.DownButton();
            RGBChangeDirect();
        }

        private void toolStripButton1_Click(object sender, EventArgs e) {
            tabControlMain.SelectedIndex = (int)tabPages.tabPicker;
        }

        private void toolStripButton2_Click(object sender, EventArgs e) {
            tabControlMain.SelectedIndex = (int)tabPages.tabMatching;
        }
        //
        // main tab - selection tab - matching colors
        //
        private void dpMatching_Paint(object sender, PaintEventArgs e) {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            ColorTools.DrawRoundRect(e.Graphics, borderPen, 0, 0, dpMatching.Width - 1, dpMatching.Height - 1, 16);
        }

        private void dpMPastel_Paint(object sender, PaintEventArgs e) {
            // The pastel color is worked out while painting and kept in mcPastel for other
            // handlers.
            mcPastel = ColorTools.Pastel(pSelectedColor);
            using (SolidBrush brush = new SolidBrush(mcPastel))
                e.Graphics.FillRectangle(brush, 0, 0, swatchSize, swatchSize);
        }

        private void dpMOpposite_Paint(object sender, PaintEventArgs e) {
            // The complementary color is stored first, then its variation panel is refreshed,
            // because that panel reads mcComplementary.
            mcComplementary = ColorTools.Complementary(pSelectedHue, pSelectedSaturation, pSelectedBrightness);
            using (SolidBrush brush = new SolidBrush(mcComplementary))
                e.Graphics.FillRectangle(brush, 0, 0, swatchSize, swatchSize);
            dpVComplementary.Refresh();
        }

        private void dpCircle_Paint(object sender, PaintEventArgs e) {

        }

        private void dpTriad_Paint(object sender, PaintEventArgs e) {
            // The two triad colors use the hue offset from nuMTriad, one each way. Swatches sit
            // side by side with a 1-pixel gap: x = 0 and swatchSize + 1.
            mcTriad1 = ColorTools.Triad(pSelectedHue, pSelectedSaturation, pSelectedBrightness, -(double)nuMTriad.Value);
            mcTriad2 = ColorTools.Triad(pSelectedHue, pSelectedSaturation, pSelectedBrightness, (double)nuMTriad.Value);
            using (SolidBrush brush = new SolidBrush(mcTriad1))
                e.Graphics.FillRectangle(brush, 0, 0, swatchSize, swatchSize);
            using (SolidBrush brush = new SolidBrush(mcTriad2))
                e.Graphics.FillRectangle(brush, swatchSize + 1, 0, swatchSize, swatchSize);
            dpVTriad1.Refresh();
            dpVTriad2.Refresh();
        }

        private void nuMTriad_ValueChanged(object sender, EventArgs e) {
            // Repainting the triad swatches also recomputes the colors and refreshes both triad
            // variation panels.
            dpTriad.Refresh();
        }

        private void nuMAnalogus_ValueChanged(object sender, EventArgs e) {
            dpAnalogus.Refresh();
        }

        private void dpAnalogus_Paint(object sender, PaintEventArgs e) {
            // The two analogous colors are offset from the base by nuMAnalogus, one each way. They
            // are stored before the variation panels that read them are refreshed.
            mcAnalogus1 = ColorTools.Analogus(pSelectedHue, pSelectedSaturation, pSelectedBrightness, -(double)nuMAnalogus.Value);
            mcAnalogus2 = ColorTools.Analogus(pSelectedHue, pSelectedSaturation, pSelectedBrightness, (double)nuMAnalogus.Value);
            using (SolidBrush brush = new SolidBrush(mcAnalogus1))
                e.Graphics.FillRectangle(brush, 0, 0, swatchSize, swatchSize);
            using (SolidBrush brush = new SolidBrush(mcAnalogus2))
                e.Graphics.FillRectangle(brush, swatchSize + 1, 0, swatchSize, swatchSize);
            dpVAnalogus1.Refresh();
            dpVAnalogus2.Refresh();
        }

        private void dpTetrad_Paint(object sender, PaintEventArgs e) {
            // Tetrad: the opposite of the base, a color offset by nuMTetrad, and that color's
            // opposite. They are drawn at x = 0, swatchSize + 1 and 2 * swatchSize + 2.
            mcTetrad1 = ColorTools.Opposite(pSelectedHue, pSelectedSaturation, pSelectedBrightness);
            mcTetrad2 = ColorTools.Analogus(pSelectedHue, pSelectedSaturation, pSelectedBrightness, (double)nuMTetrad.Value);
            double tHue, tSaturation, tBrightness;
            // The offset color is turned back into HSB so its opposite can be computed the same
            // way as the base's.
            ColorTools.ColorToHSV(mcTetrad2, out tHue, out tSaturation, out tBrightness);
            mcTetrad3 = ColorTools.Opposite(tHue, tSaturation, tBrightness);
            using (SolidBrush brush = new SolidBrush(mcTetrad1))
                e.Graphics.FillRectangle(brush, 0, 0, swatchSize, swatchSize);
            using (SolidBrush brush = new SolidBrush(mcTetrad2))
                e.Graphics.FillRectangle(brush, swatchSize + 1, 0, swatchSize, swatchSize);
            using (SolidBrush brush = new SolidBrush(mcTetrad3))
                e.Graphics.FillRectangle(brush, swatchSize * 2 + 2, 0, swatchSize, swatchSize);
            dpVTetrad1.Refresh();
            dpVTetrad2.Refresh();
            dpVTetrad3.Refresh();
        }

        private void nuMTetrad_ValueChanged(object sender, EventArgs e) {
            dpTetrad.Refresh();
        }

        private void dpVSB_Paint(object sender, PaintEventArgs e) {
            // The base color's variation strip; the ComputingPanels id tells SBVariations which
            // panel it is drawing for.
            SBVariations(e.Graphics, pSelectedHue, pSelectedSaturation, pSelectedBrightness, (int)ComputingPanels.MainMono);
        }

        private void nuMSVariation_ValueChanged(object sender, EventArgs e) {
            dpVSB.Refresh();
        }

        private void dpVSB_MouseDown(object sender, MouseEventArgs e) {
        }

        /// <summary>
        /// Draws seven swatches of the base color, each 1 pixel apart, at x = swatchSize2 * index +
        /// index. A translucent black or white fill is painted over each one.
        /// </summary>
        private void dpVBW_Paint(object sender, PaintEventArgs e) {
            SolidBrush sb = new SolidBrush(pSelectedColor);
            int wb, wi;
            wi = 0;
            // Black overlay alpha goes 191, 127, 63, then -1 is clamped to 0, so the fourth swatch
            // is the base color unchanged.
            wb = 191;
            for (int i = 0; i < 4; i++) // back colors
            {
                Color back = Color.FromArgb(wb, 0, 0, 0);
                e.Graphics.FillRectangle(sb, new Rectangle((swatchSize2 * wi) + wi, 0, swatchSize2, swatchSize2));
                using (SolidBrush brush = new SolidBrush(back))
                    e.Graphics.FillRectangle(brush, new Rectangle((swatchSize2 * wi) + wi, 0, swatchSize2, swatchSize2));
                wb -= 64;
                if (wb < 0) {
                    wb = 0;
                }
                wi++;
            }
            // White overlay alpha goes 64, 128, 192, giving three lighter tints.
            wb = 64;
            for (int i = 0; i < 3; i++) // lighter
            {
                Color back = Color.FromArgb(wb, 255, 255, 255);
                e.Graphics.FillRectangle(sb, new Rectangle((swatchSize2 * wi) + wi, 0, swatchSize2, swatchSize2));
                using (SolidBrush brush = new SolidBrush(back))
                    e.Graphics.FillRectangle(brush, new Rectangle((swatchSize2 * wi) + wi, 0, swatchSize2, swatchSize2));
                wb += 64;
                if (wb > 255) {
                    wb = 255;
                }
                wi++;
            }
            sb.Dispose();
        }

        private void dpVComplementary_Paint(object sender, PaintEventArgs e) {
            double tH, tS, tB;
            // Each variation panel reads the harmony color stored by its swatch's paint handler,
            // so it shows the last computed value.
            ColorTools.ColorToHSV(mcComplementary, out tH, out tS, out tB);
            SBVariations(e.Graphics, tH, tS, tB, (int)ComputingPanels.MainComplementary);
        }

        private void dpVAnalogus1_Paint(object sender, PaintEventArgs e) {
            double tH, tS, tB;
            ColorTools.ColorToHSV(mcAnalogus1, out tH, out tS, out tB);
            SBVariations(e.Graphics, tH, tS, tB, (int)ComputingPanels.MainAnalogous1);
        }

        private void dpVAnalogus2_Paint(object sender, PaintEventArgs e) {
            double tH, tS, tB;
            ColorTools.ColorToHSV(mcAnalogus2, out tH, out tS, out tB);
            SBVariations(e.Graphics, tH, tS, tB, (int)ComputingPanels.MainAnalogous2);
        }

        private void dpVTriad1_Paint(object sender, PaintEventArgs e) {
            double tH, tS, tB;
            ColorTools.ColorToHSV(mcTriad1, out tH, out tS, out tB);
            SBVariations(e.Graphics, tH, tS, tB, (int)ComputingPanels.MainTriad1);
        }

        private void dpVTriad2_Paint(object sender, PaintEventArgs e) {
            double tH, tS, tB;
            ColorTools.ColorToHSV(mcTriad2, out tH, out tS, out tB);
            SBVariations(e.Graphics, tH, tS, tB, (int)ComputingPanels.MainTriad2);
        }

        private void dpVTetrad1_Paint(object sender, PaintEventArgs e) {
            double tH, tS, tB;
            ColorTools.ColorToHSV(mcTetrad1, out tH, out tS, out tB);
            SBVariations(e.Graphics, tH, tS, tB, (int)ComputingPanels.MainTetrad1);
        }

        private void dpVTetrad2_Paint(object sender, PaintEventArgs e) {
            double tH, tS, tB;
            ColorTools.ColorToHSV(mcTetrad2, out tH, out tS, out tB);
            SBVariations(e.Graphics, tH, tS, tB, (int)ComputingPanels.MainTetrad2);
        }

        private void dpVTetrad3_Paint(object sender, PaintEventArgs e) {
            double tH, tS, tB;
            ColorTools.ColorToHSV(mcTetrad3, out tH, out tS, out tB);
            SBVariations(e.Graphics, tH, tS, tB, (int)ComputingPanels.MainTetrad3);
        }

        private void dpMOpposite_MouseUp(object sender, MouseEventArgs e) {
            // Opens the matching menu at the click point for the complementary color; that color
            // becomes contextM1CrtColor, which the menu items use.
            ContextMenuMatching1(dpMOpposite, e.X, e.Y, mcComplementary);
        }

        private void addToSchemeToolStripMenuItem_Click(object sender, EventArgs e) {
            // Adds whichever color the menu was opened for to the selected scheme.
            AddAColorToSelectedScheme(contextM1CrtColor);
        }

        private void cmenuMatching1_Opening(object sender, System.ComponentModel.CancelEventArgs e) {

        }

        private void selectAsBaseColorToolStripMenuItem_Click(object sender, EventArgs e) {
            ContextMenuMatching1_SelectAsBase();
        }

        private void selectColorAndCloseToolStripMenuItem_Click(object sender, EventArgs e) {
            // Makes the menu's color the base color, then confirms and closes, as the select
            // button does.
            ContextMenuMatching1_SelectAsBase();
            pCancelPressed = false;
            this.Close();
        }
    }
}
