/*
 * Keeps the form's colour picker, colour variations, colour mixer, undo and scheme library in step
 * with each other. A new base colour is always set the same way: UndoSaveColor runs first, then
 * the colour goes into pSelectedColor and the R/G/B boxes, and RGBChangeDirect spreads it to the
 * other controls. Several routines read colours back by rendering a panel into a bitmap and taking
 * one pixel. Selection routines clear pSelectedColorsList and pSelectedHSBList and refill them in
 * step. Scheme edits follow one order: make sure a scheme exists, add or delete colours, reload
 * the colour grid, recompute descriptors from that grid's table, save the scheme, then reload the
 * scheme list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ColorCab
{
public partial class ColorCabMainForm : Form
{
    #region "colorpicker methods"

    /// <summary>
    /// Acts only on text of at least six characters that ValidHTMLHex accepts, so partial typing is
    /// ignored. Hue goes into nuHUE as returned, while saturation and brightness are scaled by 100
    /// so those boxes hold percentages, e.g. S = 0.5 shows as 50.
    /// </summary>
    private void HexChangeDirect()
    {

        if (txtHex.Text.Length >= 6 && ColorTools.ValidHTMLHex(txtHex.Text))
        {
            Color tmpColor;
            double H, S, BRIGHTNESS;

            tmpColor = ColorTranslator.FromHtml(txtHex.Text);

            pSelectedColor = tmpColor;
            nuR.Value = tmpColor.R;
            nuG.Value = tmpColor.G;
            nuB.Value = tmpColor.B;
            ColorTools.ColorToHSV(tmpColor, out H, out S, out BRIGHTNESS);
            nuHUE.Value = (decimal)H;
            nuSAT.Value = (decimal)S * 100;
            nuBRI.Value = (decimal)BRIGHTNESS * 100;

            UpdateHSBFromRGBDirect();
            dpSelectedColor.Refresh();
        }
    }

    private void ShowHueFromValues(bool withRGBChange)
    {
        // Maps hue onto the hue strip in proportion to 360. With hue 180 and a 200 px wide panel,
        // 180 * 200 / 360 = 100. Convert.ToInt32 on a decimal rounds to the nearest integer, with
        // ties going to the even number.
        int x = Convert.ToInt32(nuHUE.Value * panelHues.Width / 360);
        HueChange(x, 0, true, withRGBChange);
    }

    private void ShowSBFromValues(bool withRGBChange)
    {
        int x = Convert.ToInt32(nuSAT.Value * panelSB.Width / 100);
        int y = Convert.ToInt32(nuBRI.Value * panelSB.Height / 100);
        // Flips the axis so that full brightness is at the top. With brightness 75 and a 200 px
        // high panel, y = 150, which becomes 200 - 150 = 50.
        y = panelSB.Height - y;
        SBChange(x, y, true, withRGBChange);
    }

    /// <summary>
    /// Paints 15 swatches in one horizontal strip and stores them in
    /// MatchingColorsMatrix[rowNumber, 0..14]: five saturation steps, then five brightness steps,
    /// then five steps moving both together. Every step is delta = 33% of vSat, including the
    /// brightness steps. If vSat is 0.6, delta is 0.198 and the saturations are 0.204, 0.402, 0.6,
    /// 0.798 and 0.996, each passed through ValidSB.
    /// </summary>
    private void SBVariations(Graphics g, double vHue, double vSat, double vBri, int rowNumber)
    {
        double newS, newB;
        double delta = vSat * 33 / 100;
        int col = 0;
        int cols = 0;

        Color xC;

        newB = vBri;
        for (int Sdir = -2; Sdir <= 2; Sdir++)
        {
            newS = ColorTools.ValidSB(vSat + (delta * Sdir));
            xC = ColorTools.ColorFromHSV(vHue, newS, newB);
            using (SolidBrush brush = new SolidBrush(xC))
                g.FillRectangle(brush, (swatchSize2 * col) + col, 0, swatchSize2, swatchSize2);
            col++;
            // col and cols advance together, so the matrix column equals the swatch position in
            // the strip.
            MatchingColorsMatrix[rowNumber, cols] = xC; cols++;
        }

        newS = vSat;
        for (int Bdir = -2; Bdir <= 2; Bdir++)
        {
            newB = ColorTools.ValidSB(vBri + (delta * Bdir));
            xC = ColorTools.ColorFromHSV(vHue, newS, newB);
            using (SolidBrush brush = new SolidBrush(xC))
                g.FillRectangle(brush, (swatchSize2 * col) + col, 0, swatchSize2, swatchSize2);
            col++;
            MatchingColorsMatrix[rowNumber, cols] = xC; cols++;
        }

        for (int SBdir = -2; SBdir <= 2; SBdir++)
        {
            newS = ColorTools.ValidSB(vSat + (delta * SBdir));
            newB = ColorTools.ValidSB(vBri + (delta * SBdir));
            xC = ColorTools.ColorFromHSV(vHue, newS, newB);
            using (SolidBrush brush = new SolidBrush(xC))
                g.FillRectangle(brush, (swatchSize2 * col) + col, 0, swatchSize2, swatchSize2);
            col++;
            MatchingColorsMatrix[rowNumber, cols] = xC; cols++;
        }
    }

    /// <summary>
    /// Repaints every panel derived from the base colour. Application.DoEvents then processes the
    /// queued paint messages before the caller continues.
    /// </summary>
    private void RefreshAfterBaseColorChanged()
    {
        dpMOpposite.Refresh();
        dpMPastel.Refresh();
        dpAnalogus.Refresh();
        dpTriad.Refresh();
        dpTetrad.Refresh();
        dpVBW.Refresh();
        dpVSB.Refresh();
        Application.DoEvents();
    }

    // dressing room variations BEGIN ----------------------------
    private void ContextMenuMatching1(DrawingPanel sourcePanel, int x, int y, Color targetColor)
    {
        // Remembers the colour under the click in this menu's own field, so
        // ContextMenuMatching1_SelectAsBase can use it when an item is chosen.
        cmenuMatching1.Show(sourcePanel, new Point(x, y));
        contextM1CrtColor = targetColor;
    }

    private void ContextMenuMatching2(DrawingPanel sourcePanel, int x, int y, Color targetColor)
    {
        cmenuMatching2.Show(sourcePanel, new Point(x, y));
        contextM2CrtColor = targetColor;
    }

    private void ContextMenuMatching3(DrawingPanel sourcePanel, int x, int y, Color targetColor)
    {
        cmenuMatching3.Show(sourcePanel, new Point(x, y));
        contextM3CrtColor = targetColor;
    }

    private void ContextMenuMatching1_SelectAsBase()
    {
        // Saves undo before pSelectedColor is overwritten, because UndoSaveColor copies the
        // current colour and HSB values.
        UndoSaveColor();
        pSelectedColor = contextM1CrtColor;

        nuR.Value = pSelectedColor.R;
        nuG.Value = pSelectedColor.G;
        nuB.Value = pSelectedColor.B;
        RGBChangeDirect();
        RefreshAfterBaseColorChanged();
    }

    private void ContextMenuMatching2_SelectAsBase()
    {
        UndoSaveColor();
        pSelectedColor = contextM2CrtColor;

        nuR.Value = pSelectedColor.R;
        nuG.Value = pSelectedColor.G;
        nuB.Value = pSelectedColor.B;
        RGBChangeDirect();
        RefreshAfterBaseColorChanged();
    }

    private void ContextMenuMatching3_SelectAsBase()
    {
        UndoSaveColor();
        pSelectedColor = contextM3CrtColor;

        nuR.Value = pSelectedColor.R;
        nuG.Value = pSelectedColor.G;
        nuB.Value = pSelectedColor.B;
        RGBChangeDirect();
        RefreshAfterBaseColorChanged();
    }

    // dressing room variations END ----------------------------

    // dressing room variations BEGIN ----------------------------

    private void SelectRowFromVariations(int row)
    {
        // gets a row from matching color matrix (variations)

        pSelectedColorsList.Clear();
        // Rebuilds the two selection lists in step from one matrix row: 15 entries, matching what
        // SBVariations writes per row.
        pSelectedHSBList.Clear();
        double H, S, B;
        for (int i = 0; i < 15 ; i++)
        {
            pSelectedColorsList.Add(MatchingColorsMatrix[row, i]);

            ColorTools.ColorToHSV(MatchingColorsMatrix[row, i], out H, out S, out B);
            pSelectedHSBList.Add(new HSBColorInfo(H, S, B));

        }
    }

    private void SelectColumnFromVariations(int col)
    {
        // gets a column from matching color matrix (variations)

        pSelectedColorsList.Clear();
        pSelectedHSBList.Clear();
        double H, S, B;
        // Reads rows 0 to 8 of one matrix column, so the matrix needs at least nine filled rows.
        for (int i = 0; i < 9; i++)
        {
            pSelectedColorsList.Add(MatchingColorsMatrix[i, col]);

            ColorTools.ColorToHSV(MatchingColorsMatrix[i, col], out H, out S, out B);
            pSelectedHSBList.Add(new HSBColorInfo(H, S, B));
        }
    }

    private void SelectAsBaseFromImage()
    {
        UndoSaveColor();
        pSelectedColor = pickedColor;
        nuR.Value = pSelectedColor.R;
        nuG.Value = pSelectedColor.G;
        nuB.Value = pSelectedColor.B;

        RGBChangeDirect();
    }

    private void AddRowFromVariationsToCurrentScheme(int row)
    {
        // With no current scheme, one is created first. NewScheme sets crtSchemeId only when
        // creation succeeds, so the second check below catches a failed creation and shows the
        // error.
        if (crtSchemeId <= 0)
        {
            NewScheme();
        }

        if (crtSchemeId > 0)
        {
            for (int i = 0; i < 15; i++)
            {
                crtLibrary.AddColorToScheme(crtSchemeId, MatchingColorsMatrix[row, i]);
            }
            // The colour table must be reloaded before GetSchemeDescriptors runs, because the
            // descriptors are computed from dtCrtSchemeColors.
            crtLibrary.FillGrid_Colors(ref daCrtSchemeColors, ref dtCrtSchemeColors, ref dgCrtScheme, crtSchemeId);
            SchemeDescriptors schemeDescriptors = crtLibrary.GetSchemeDescriptors(dtCrtSchemeColors);
            crtLibrary.UpdateScheme(crtSchemeId, schemeDescriptors, crtSchemeName, crtSchemeDescription);

            // The row position is kept because FillAndSetRowSchemes rebuilds the list; the same
            // position is then reselected.
            int lastRow = dgSchemeList.CurrentRow.Index;
            FillAndSetRowSchemes(lastRow);
        }
        else
        {
            MessageBox.Show("Error adding color to scheme", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void AddColumnFromVariationsToCurrentScheme(int col)
    {
        if (crtSchemeId <= 0)
        {
            NewScheme();
        }

        if (crtSchemeId > 0)
        {
            // Same order of steps as the row version, but with the nine colours of one column.
            for (int i = 0; i < 9; i++)
            {
                crtLibrary.AddColorToScheme(crtSchemeId, MatchingColorsMatrix[i, col]);
            }
            crtLibrary.FillGrid_Colors(ref daCrtSchemeColors, ref dtCrtSchemeColors, ref dgCrtScheme, crtSchemeId);
            SchemeDescriptors schemeDescriptors = crtLibrary.GetSchemeDescriptors(dtCrtSchemeColors);
            crtLibrary.UpdateScheme(crtSchemeId, schemeDescriptors, crtSchemeName, crtSchemeDescription);

            int lastRow = dgSchemeList.CurrentRow.Index;
            FillAndSetRowSchemes(lastRow);
        }
        else
        {
            MessageBox.Show("Error adding color to scheme", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    // dressing room variations END ----------------------------

    // color relations BEGIN ----------------------------

    private void SelectATTColors()
    {
        pSelectedColorsList.Clear();
        pSelectedHSBList.Clear();
        double H, S, B;
        switch (selectATT)
        {
            case 0: // analogus
                pSelectedColorsList.Add(pSelectedColor);
                pSelectedColorsList.Add(mcAnalogus1);
                pSelectedColorsList.Add(mcAnalogus2);

                ColorTools.ColorToHSV(pSelectedColor, out H, out S, out B);
                pSelectedHSBList.Add(new HSBColorInfo(H, S, B));
                ColorTools.ColorToHSV(mcAnalogus1, out H, out S, out B);
                pSelectedHSBList.Add(new HSBColorInfo(H, S, B));
                ColorTools.ColorToHSV(mcAnalogus2, out H, out S, out B);
                pSelectedHSBList.Add(new HSBColorInfo(H, S, B));
                break;

            case 1: // triad
                pSelectedColorsList.Add(pSelectedColor);
                pSelectedColorsList.Add(mcTriad1);
                pSelectedColorsList.Add(mcTriad2);

                ColorTools.ColorToHSV(pSelectedColor, out H, out S, out B);
                pSelectedHSBList.Add(new HSBColorInfo(H, S, B));
                ColorTools.ColorToHSV(mcTriad1, out H, out S, out B);
                pSelectedHSBList.Add(new HSBColorInfo(H, S, B));
                ColorTools.ColorToHSV(mcTriad2, out H, out S, out B);
                pSelectedHSBList.Add(new HSBColorInfo(H, S, B));
                break;

            case 2: // tetrad
                pSelectedColorsList.Add(pSelectedColor);
                pSelectedColorsList.Add(mcTetrad1);
                pSelectedColorsList.Add(mcTetrad2);
                pSelectedColorsList.Add(mcTetrad3);

                ColorTools.ColorToHSV(pSelectedColor, out H, out S, out B);
                pSelectedHSBList.Add(new HSBColorInfo(H, S, B));
                ColorTools.ColorToHSV(mcTetrad1, out H, out S, out B);
                pSelectedHSBList.Add(new HSBColorInfo(H, S, B));
                ColorTools.ColorToHSV(mcTetrad2, out H, out S, out B);
                pSelectedHSBList.Add(new HSBColorInfo(H, S, B));
                ColorTools.ColorToHSV(mcTetrad3, out H, out S, out B);
                pSelectedHSBList.Add(new HSBColorInfo(H, S, B));
                break;
        }
    }

    private void SelectBWRow()
    {
        pSelectedColorsList.Clear();
        pSelectedHSBList.Clear();

        double H, S, B;

        // Reads the colours back from the panel's rendering rather than recomputing them.
        Bitmap bwBmp = new Bitmap(dpVBW.Width, dpVBW.Height);
        dpVBW.DrawToBitmap(bwBmp, new Rectangle(0, 0, dpVBW.Width, dpVBW.Height));

        for (int i = 0; i < 7; i++)
        {
            // Samples the centre of swatch i, using the same swatch-plus-1 px layout as
            // SBVariations. With swatchSize2 = 20, swatch 3 is sampled at 60 + 10 + 3 = 73, two
            // pixels down.
            int resX = (i * swatchSize2) + (swatchSize2 / 2) + i;
            Color RC = bwBmp.GetPixel(resX, 2);

            pSelectedColorsList.Add(RC);
            ColorTools.ColorToHSV(RC, out H, out S, out B);
            pSelectedHSBList.Add(new HSBColorInfo(H, S, B));
        }

        bwBmp.Dispose();
    }

    /// <summary>
    /// Uses the same sampling as SelectBWRow, but sends the seven colours straight to the current
    /// scheme. The scheme is created first if needed.
    /// </summary>
    private void AddBWRowToCurrentScheme()
    {
        if (crtSchemeId <= 0)
        {
            NewScheme();
        }

        if (crtSchemeId > 0)
        {
            pSelectedColorsList.Clear();
            pSelectedHSBList.Clear();

            Bitmap bwBmp = new Bitmap(dpVBW.Width, dpVBW.Height);
            dpVBW.DrawToBitmap(bwBmp, new Rectangle(0, 0, dpVBW.Width, dpVBW.Height));

            for (int i = 0; i < 7; i++)
            {
                int resX = (i * swatchSize2) + (swatchSize2 / 2) + i;
                Color RC = bwBmp.GetPixel(resX, 2);
                crtLibrary.AddColorToScheme(crtSchemeId, RC);
            }

            bwBmp.Dispose();

            crtLibrary.FillGrid_Colors(ref daCrtSchemeColors, ref dtCrtSchemeColors, ref dgCrtScheme, crtSchemeId);
            SchemeDescriptors schemeDescriptors = crtLibrary.GetSchemeDescriptors(dtCrtSchemeColors);
            crtLibrary.UpdateScheme(crtSchemeId, schemeDescriptors, crtSchemeName, crtSchemeDescription);

            int lastRow = dgSchemeList.CurrentRow.Index;
            FillAndSetRowSchemes(lastRow);
        }
        else
        {
            MessageBox.Show("Error adding color to scheme", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    // color relations END ----------------------------

    // undo colors BEGIN ----------------------------

    private void UndoSetValues(bool tf)
    {
        // One flag and eight menu items are switched together, so every undo command is enabled
        // exactly when a saved colour exists.
        undoAvailable = tf;
        undoSelectAsBaseToolStripMenuItem.Enabled = tf;
        undoSelectAsBaseToolStripMenuItem1.Enabled = tf;
        undoSelectAsBaseColorToolStripMenuItem.Enabled = tf;
        undoSelectAsBaseToolStripMenuItem2.Enabled = tf;
        miUndoPresets.Enabled = tf;
        menuitemUndoMix1.Enabled = tf;
        undoSelectAsBaseToolStripMenuItem3.Enabled = tf;
        undoSelectBaseColorToolStripMenuItem.Enabled = tf;
    }

    /// <summary>
    /// Holds only one undo step; each call overwrites the previously saved colour and HSB values.
    /// </summary>
    private void UndoSaveColor()
    {
        UndoSetValues(true);
        undoColor = pSelectedColor;
        undoHSB = new HSBColorInfo(pSelectedHue, pSelectedSaturation, pSelectedBrightness);
    }

    /// <summary>
    /// Restores the colour from its RGB value and then disables undo, so a second undo does nothing
    /// until another colour is saved.
    /// </summary>
    private void UndoRestoreColor()
    {
        if (undoAvailable)
        {
            pSelectedColor = undoColor;

            nuR.Value = pSelectedColor.R;
            nuG.Value = pSelectedColor.G;
            nuB.Value = pSelectedColor.B;
            RGBChangeDirect();
            RefreshAfterBaseColorChanged();
            UndoSetValues(false);
        }
    }

    // undo colors END ----------------------------


    // select from presets/mixer BEGIN ----------------------------

    private void SelectAsBaseFromPresets()
    {
        UndoSaveColor();
        // contextPresetsColor must already hold the colour chosen in the presets view.
        pSelectedColor = contextPresetsColor;
        nuR.Value = pSelectedColor.R;
        nuG.Value = pSelectedColor.G;
        nuB.Value = pSelectedColor.B;
        RGBChangeDirect();
    }

    private void SelectAsBaseFromMix()
    {
        UndoSaveColor();
        // Takes the colour last sampled by SetMixSampleColor.
        pSelectedColor = MixSampleColor;
        nuR.Value = pSelectedColor.R;
        nuG.Value = pSelectedColor.G;
        nuB.Value = pSelectedColor.B;
        RGBChangeDirect();
    }

    private void SelectAsBaseFromWheel()
    {
        UndoSaveColor();
        // Takes the colour last sampled by GetWheelResultColor.
        pSelectedColor = wheelResultColor;
        nuR.Value = pSelectedColor.R;
        nuG.Value = pSelectedColor.G;
        nuB.Value = pSelectedColor.B;
        RGBChangeDirect();
    }

    // select from presets/mixer END ----------------------------


    private void SelectPresetIndexes()
    {
        // Restores the saved preset list and row. Negative saved values become 0. A list index at
        // or beyond the item count resets both indexes to 0. A row index beyond the grid selects
        // row 0 instead, e.g. a saved row 7 in a five-row grid.
        if (crtSettings.PresetsSelectedList < listPresets.Items.Count)
        {
            if (crtSettings.PresetsSelectedList < 0)
            {
                crtSettings.PresetsSelectedList = 0;
            }
            if (crtSettings.PresetsSelectedIndex < 0)
            {
                crtSettings.PresetsSelectedIndex = 0;
            }

            listPresets.Items[crtSettings.PresetsSelectedList].Selected = true;
            listPresets.Items[crtSettings.PresetsSelectedList].EnsureVisible();
            if (crtSettings.PresetsSelectedIndex < dgPresets.Rows.Count)
            {
                dgPresets.Rows[crtSettings.PresetsSelectedIndex].Selected = true;
                // Setting CurrentCell moves the grid's focus rectangle to the restored row, not
                // just the highlight.
                dgPresets.CurrentCell = dgPresets.Rows[crtSettings.PresetsSelectedIndex].Cells[0];
            }
            else
            {
                dgPresets.Rows[0].Selected = true;
                dgPresets.Rows[0].Cells[0].Selected = true;
            }
        }
        else
        {
            crtSettings.PresetsSelectedList = 0;
            crtSettings.PresetsSelectedIndex = 0;
            listPresets.Items[0].Selected = true;
            if (dgPresets.Rows.Count > 0)
            {
                dgPresets.Rows[0].Selected = true;
                dgPresets.Rows[0].Cells[0].Selected = true;
            }
        }
    }

    private void SelectMixResultAsBase()
    {
        UndoSaveColor();
        pSelectedColor = mixResultColor;

        nuR.Value = pSelectedColor.R;
        nuG.Value = pSelectedColor.G;
        nuB.Value = pSelectedColor.B;
        RGBChangeDirect();
    }

    private void GetMixResultColor()
    {
        // Renders the 64×32 result area into the shared mixBmp, which is kept between calls, and
        // reads the pixel at (2, 2), just inside the top-left corner.
        dpMixResult.DrawToBitmap(mixBmp, new Rectangle(0, 0, 64, 32));
        mixResultColor = mixBmp.GetPixel(2, 2);
    }

    private void GetWheelResultColor(int x, int y)
    {
        dpColorWheel.DrawToBitmap(wheelBmp, new Rectangle(0, 0, 280, 280));
        // x and y must fall within the bitmap, or GetPixel throws ArgumentOutOfRangeException.
        wheelResultColor = wheelBmp.GetPixel(x, y);
    }

    /// <summary>
    /// For example, Inside(10, 5, 0, 0, 10, 10) is true because edge values count.
    /// </summary>
    private bool Inside(int x, int y, int x1, int y1, int x2, int y2)
    {
        //boundaries inclusive
        return x >= x1 && y >= y1 && x <= x2 && y <= y2;
    }

    private void SetMixForeground(Color c)
    {
        // Stores the colour in the settings, then repaints all four mixer panels.
        crtSettings.MixForeground = c;
        dpMixBG.Refresh();
        dpMixFG.Refresh();
        dpMixResult.Refresh();
        dpMixSample.Refresh();
    }

    private void SetMixBackground(Color c)
    {
        crtSettings.MixBackground = c;
        dpMixBG.Refresh();
        dpMixFG.Refresh();
        dpMixResult.Refresh();
        dpMixSample.Refresh();
    }

    private void ShowColorMixTab()
    {
        // Switches to tab index 4, then samples the result panel before repainting the result and
        // sample panels.
        tabControlMain.SelectedIndex = 4;
        GetMixResultColor();
        dpMixResult.Refresh();
        dpMixSample.Refresh();
    }

    private void SetMixSampleColor(int mode, int x, int y)
    {
        // Stores the mode before sampling; the sampled pixel is at panel coordinates (x, y).
        MixSampleClicked = mode;
        // This bitmap is sized to the sample panel.
        Bitmap sampleBmp = new Bitmap(dpMixSample.Width, dpMixSample.Height);
        dpMixSample.DrawToBitmap(sampleBmp, new Rectangle(0, 0, dpMixSample.Width, dpMixSample.Height));
        MixSampleColor = sampleBmp.GetPixel(x, y);
        sampleBmp.Dispose();
    }

    private void SetValuesToFieldsFromSettings()
    {
        // NumericUpDown.Value throws ArgumentOutOfRangeException if a stored setting lies outside
        // the control's Minimum or Maximum.
        nuWheelHueVar.Value = crtSettings.ColorWheelHueVariation;
        nuWheelSat.Value = crtSettings.ColorWheelSaturation;
        nuWheelBri.Value = crtSettings.ColorWheelBrightness;
        nuWheelShadeMix.Value = crtSettings.ColorWheelShadeMix;
        nuWheelTintMix.Value = crtSettings.ColorWheelTintMix;
    }

    private void NewScheme()
    {
        // Creates an unnamed scheme; a positive return value is treated as the new id.
        int rowId = crtLibrary.CreateScheme("", "");

        if (rowId > 0)
        {
            lblSelectedScheme.Text = "(new scheme)";

            // -1 reloads the list without reselecting any row.
            FillAndSetRowSchemes(-1);
            // A search that hides the new scheme is reset, so that the scheme is shown.
            if (crtLibrary.GetIndexOfRowWithId(rowId, dtSchemes) < 0)
            {
                Scheme_SearchReset();
            }

            //scroll to new scheme
            var rows = dtSchemes.AsEnumerable().Where(c => (c.Field<Int64>("id") == rowId));

            // The position is looked up by the "id" column read as Int64, after any search reset,
            // so it indexes the reloaded list.
            int pos = dtSchemes.Rows.IndexOf(rows.First());

            dgSchemeList.Rows[pos].Selected = true;
            // The name cell is used because setting CurrentCell scrolls the row into view.
            dgSchemeList.CurrentCell = dgSchemeList.Rows[pos].Cells[(int)SchemeGridColumns.Name];
            // crtSchemeId is set only on success, which is what callers check afterwards.
            crtSchemeId = rowId;
        }
    }

    private void ShowColorLibraryTab()
    {
        // Opens the schemes tab on its colours panel and re-enables the list and the count labels
        // that the edit and search panels hide.
        tabControlMain.SelectedIndex = (int)tabPages.tabSchemes;
        tabSchemes.SelectedIndex = (int)tabEClickPanels.SchemeColors;
        // allow use of this tab
        dgSchemeList.Enabled = true;
        label34.Visible = true;
        lblSchemeCount.Visible = true;
        label37.Visible = true;
    }

    private void AddAColorToSelectedScheme(Color cx)
    {
        // Same order as the row and column adders, but for a single colour.
        if (crtSchemeId <= 0)
        {
            NewScheme();
        }

        if (crtSchemeId > 0)
        {
            crtLibrary.AddColorToScheme(crtSchemeId, cx);
            crtLibrary.FillGrid_Colors(ref daCrtSchemeColors, ref dtCrtSchemeColors, ref dgCrtScheme, crtSchemeId);
            SchemeDescriptors schemeDescriptors = crtLibrary.GetSchemeDescriptors(dtCrtSchemeColors);
            crtLibrary.UpdateScheme(crtSchemeId, schemeDescriptors, crtSchemeName, crtSchemeDescription);

            int lastRow = dgSchemeList.CurrentRow.Index;
            FillAndSetRowSchemes(lastRow);
        }
        else
        {
            MessageBox.Show("Error adding color to scheme", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Disables the scheme list so the current scheme can't change while its name and description
    /// are edited.
    /// </summary>
    private void EditScheme_Show()
    {
        // lock list of schemes
        dgSchemeList.Enabled = false;
        // show scheme info panel

        tabSchemes.SelectedIndex = (int)tabEClickPanels.SchemeInfo;
        txtSchemeName.Text = crtSchemeName;
        txtSchemeDescription.Text = crtSchemeDescription;
        // hide unneeded controls
        label34.Visible = false;
        lblSchemeCount.Visible = false;
        label37.Visible = false;
        // The summary is built from the number of colours in the scheme and its three stored
        // descriptors.
        lblSchemeInfo.Text = crtLibrary.GetSchemeInfoText(dtCrtSchemeColors.Rows.Count, crtSchemeHueDescriptor, crtSchemeSatDescriptor, crtSchemeBriDescriptor);
        txtSchemeName.SelectAll();
        txtSchemeName.Focus();

        label60.Visible = false;
    }

    /// <summary>
    /// Undoes EditScheme_Show and SearchScheme_Show: restores the labels, unlocks the list and
    /// returns to the colours panel.
    /// </summary>
    private void EditScheme_Cancel()
    {
        // show available controls
        label34.Visible = true;
        lblSchemeCount.Visible = true;
        label37.Visible = true;
        label60.Visible = true;


        // unlock list of schemes
        dgSchemeList.Enabled = true;

        // hide scheme info panel
        tabSchemes.SelectedIndex = (int)tabEClickPanels.SchemeColors;
    }

    /// <summary>
    /// Saves the name and description along with freshly computed descriptors, then reloads the
    /// list with the current filter and order.
    /// </summary>
    private void EditScheme_Save()
    {
        crtSchemeName = txtSchemeName.Text;
        crtSchemeDescription = txtSchemeDescription.Text;

        SchemeDescriptors schemeDescriptors = crtLibrary.GetSchemeDescriptors(dtCrtSchemeColors);
        crtLibrary.UpdateScheme(crtSchemeId, schemeDescriptors, crtSchemeName, crtSchemeDescription);

        int lastSelectedSchemeId = crtSchemeId;
        crtLibrary.FillGrid_Schemes(ref daSchemes, ref dtSchemes, ref dgSchemeList, crtSchemeFilter, crtSchemeOrder);

        // The row is found again by id, not by position, because a rename can move it when the
        // list is sorted by name.
        int savedRow = crtLibrary.GetIndexOfRowWithId(lastSelectedSchemeId, dtSchemes);
        if ((savedRow >= 0) && (savedRow < dgSchemeList.Rows.Count))
        {
            dgSchemeList.Rows[savedRow].Selected = true;
            dgSchemeList.CurrentCell = dgSchemeList.Rows[savedRow].Cells[(int)SchemeGridColumns.Name];
        }

        EditScheme_Cancel();
    }

    /// <summary>
    /// Reloads the scheme list and reselects lastRow when it is in range; -1 or an out-of-range
    /// value selects nothing.
    /// </summary>
    private void FillAndSetRowSchemes(int lastRow)
    {
        crtLibrary.FillGrid_Schemes(ref daSchemes, ref dtSchemes, ref dgSchemeList, crtSchemeFilter, crtSchemeOrder);
        if ((lastRow >= 0) && (lastRow < dgSchemeList.Rows.Count))
        {
            dgSchemeList.Rows[lastRow].Selected = true;
            dgSchemeList.CurrentCell = dgSchemeList.Rows[lastRow].Cells[(int)SchemeGridColumns.Name];
        }

        // The total is refreshed only when no filter applies, so schemeCount keeps the full count
        // during a search. With 12 schemes and three matches, the label reads "(showing 3 of 12)".
        if (crtSchemeFilter == "")
        {
            schemeCount = dgSchemeList.Rows.Count;
        }

        lblSchemeCount.Text = "(showing " + dgSchemeList.Rows.Count.ToString() + " of " + schemeCount.ToString() + ")";
    }

    private void Scheme_SetAsBase()
    {
        // Same base-colour steps as the other selectors, using the colour chosen in the scheme
        // grid.
        UndoSaveColor();
        pSelectedColor = schemeColor;
        nuR.Value = pSelectedColor.R;
        nuG.Value = pSelectedColor.G;
        nuB.Value = pSelectedColor.B;
        RGBChangeDirect();
        RefreshAfterBaseColorChanged();
    }

    private void SelectAllColorsFromScheme()
    {
        pSelectedColorsList.Clear();
        pSelectedHSBList.Clear();

        double H, S, B;
        Color addedColor;

        foreach (DataRow colorRow in dtCrtSchemeColors.Rows)
        {
            // Columns 3, 4 and 5 of the colour table hold red, green and blue. Color.FromArgb
            // gives an opaque colour and throws if a value is outside 0 to 255.
            int red = Convert.ToInt32(colorRow[3]);
            int green = Convert.ToInt32(colorRow[4]);
            int blue = Convert.ToInt32(colorRow[5]);

            addedColor = Color.FromArgb(red, green, blue);
            pSelectedColorsList.Add(addedColor);
            ColorTools.ColorToHSV(addedColor, out H, out S, out B);
            pSelectedHSBList.Add(new HSBColorInfo(H, S, B));
        }
    }

    /// <summary>
    /// Selects the row that took the deleted row's place, or the last row if the deleted row was
    /// last. With five rows and row 4 deleted, index 4 is no longer valid, so row 3 is selected. An
    /// empty grid is left as it is.
    /// </summary>
    private void SelectRowAfterDelete(DataGridView dg, int deletedRow)
    {
        if (dg.Rows.Count > 0)
        {
            if (deletedRow >= dg.Rows.Count)
            {
                deletedRow = dg.Rows.Count - 1;
            }
            dg.Rows[deletedRow].Selected = true;
            dg.CurrentCell = dg.Rows[deletedRow].Cells[1];
        }
    }

    private void DeleteCurrentScheme()
    {
        string message = "Do you really want to delete the scheme \"" + crtSchemeName + "\" ?\nThis action cannot be undone. ";
        if (MessageBox.Show(message,
                    "Delete scheme",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
        {
            // The position is captured before deletion so the neighbouring row can be selected
            // afterwards.
            int deletedRow = dgSchemeList.CurrentRow.Index;

            crtLibrary.DeleteScheme(crtSchemeId);
            FillAndSetRowSchemes(deletedRow);
            SelectRowAfterDelete(dgSchemeList, deletedRow);

            // Once no scheme is left, the current scheme state and colour rows are cleared so
            // later adds create a new scheme.
            if (dgSchemeList.Rows.Count == 0)
            {
                crtSchemeId = 0;
                crtSchemeName = "";
                lblSelectedScheme.Text = "";
                dtCrtSchemeColors.Rows.Clear();
            }
        }
    }

    private void DeleteColorFromCurrentScheme()
    {
        int deletedRow = dgCrtScheme.CurrentRow.Index;

        // Cell 3 of the current colour row holds the id passed to DeleteColor.
        crtLibrary.DeleteColor(Convert.ToInt32(dgCrtScheme.CurrentRow.Cells[3].Value));
        crtLibrary.FillGrid_Colors(ref daCrtSchemeColors, ref dtCrtSchemeColors, ref dgCrtScheme, crtSchemeId);
        SelectRowAfterDelete(dgCrtScheme, deletedRow);

        // Descriptors are recomputed from the reloaded table so they match the remaining colours.
        SchemeDescriptors schemeDescriptors = crtLibrary.GetSchemeDescriptors(dtCrtSchemeColors);
        crtLibrary.UpdateScheme(crtSchemeId, schemeDescriptors, crtSchemeName, crtSchemeDescription);
    }


    /// <summary>
    /// Locks the list while the search panel is open. EditScheme_Cancel, called at the end of
    /// Scheme_Search, unlocks it again.
    /// </summary>
    private void SearchScheme_Show()
    {
        // lock list of schemes
        dgSchemeList.Enabled = false;
        // show search panel
        tabSchemes.SelectedIndex = (int)tabEClickPanels.Search;
        txtSchemeSearchName.SelectAll();
        txtSchemeSearchName.Focus();
        // hide unneeded controls
        label34.Visible = false;
        lblSchemeCount.Visible = false;
        label37.Visible = false;
    }

    private void Scheme_Search()
    {
        crtSchemeFilter = "";
        crtSchemeOrder = "";
        // Order index 0 sorts by name, 1 by creation date newest first, and 2 by modification date
        // newest first; any other index leaves the order empty.
        switch (cmbSchemeOrder.SelectedIndex)
        {
            case 0: //name
                crtSchemeOrder = "name";
                break;
            case 1: //date created
                crtSchemeOrder = "dateCreated DESC";
                break;
            case 2: //date modified
                crtSchemeOrder = "dateModified DESC";
                break;
        }

        crtSchemeFilter = "";
        string searchText = "";
        // Each filled criterion adds one bracketed clause, joined to earlier ones by AND. The name
        // clause is a prefix match, and double quotes are removed because the value is wrapped in
        // double quotes.
        if (txtSchemeSearchName.Text != "")
        {
            if (crtSchemeFilter != "")
            {
                crtSchemeFilter += " AND ";
            }

            searchText = txtSchemeSearchName.Text.Replace("\"", "");
            crtSchemeFilter = crtSchemeFilter + " (name LIKE \"" + searchText + "%\") ";
        }

        if (txtSchemeSearchDes.Text != "")
        {
            if (crtSchemeFilter != "")
            {
                crtSchemeFilter += " AND ";
            }

            // The text is escaped so that it is matched as it is typed, not as a pattern.
            searchText = System.Text.RegularExpressions.Regex.Escape(txtSchemeSearchDes.Text.Replace("\"", ""));
            // The \b markers make the description pattern match whole words only.
            crtSchemeFilter = crtSchemeFilter + " (description REGEXP \"\\b" + searchText + "\\b\") ";
        }

        if (cmbSearchHue.SelectedIndex > 0)
        {
            if (crtSchemeFilter != "")
            {
                crtSchemeFilter += " AND ";
            }

            crtSchemeFilter += " (hueDescriptor=";
            // Index 0 means any hue and adds nothing. Indexes 1 to 7 become descriptor values 0 to
            // 6, and 8 becomes -1. For example, name "Sea" and hue index 3 add a name clause for
            // "Sea%" and the clause hueDescriptor=2, joined by AND.
            switch (cmbSearchHue.SelectedIndex)
            {
                case 1:
                    crtSchemeFilter += "0) ";
                    break;
                case 2:
                    crtSchemeFilter += "1) ";
                    break;
                case 3:
                    crtSchemeFilter += "2) ";
                    break;
                case 4:
                    crtSchemeFilter += "3) ";
                    break;
                case 5:
                    crtSchemeFilter += "4) ";
                    break;
                case 6:
                    crtSchemeFilter += "5) ";
                    break;
                case 7:
                    crtSchemeFilter += "6) ";
                    break;
                case 8:
                    crtSchemeFilter += "-1)";
                    break;
            }
        }

        if (cmbSearchSat.SelectedIndex > 0)
        {
            if (crtSchemeFilter != "")
            {
                crtSchemeFilter += " AND ";
            }

            crtSchemeFilter += " (satDescriptor=";
            // Indexes 1 to 3 become saturation descriptors 0 to 2; brightness below uses the same
            // mapping.
            switch (cmbSearchSat.SelectedIndex)
            {
                case 1:
                    crtSchemeFilter += "0) ";
                    break;
                case 2:
                    crtSchemeFilter += "1) ";
                    break;
                case 3:
                    crtSchemeFilter += "2) ";
                    break;
            }
        }

        if (cmbSearchBri.SelectedIndex > 0)
        {
            if (crtSchemeFilter != "")
            {
                crtSchemeFilter += " AND ";
            }

            crtSchemeFilter += " (briDescriptor=";
            switch (cmbSearchBri.SelectedIndex)
            {
                case 1:
                    crtSchemeFilter += "0) ";
                    break;
                case 2:
                    crtSchemeFilter += "1) ";
                    break;
                case 3:
                    crtSchemeFilter += "2) ";
                    break;
            }
        }

        // Selects the first match. With no matches the current scheme is cleared, and the colour
        // grid is reloaded for id 0.
        FillAndSetRowSchemes(0);
        if (dgSchemeList.Rows.Count == 0)
        {
            crtSchemeId = 0;
            crtSchemeName = "";
            crtSchemeDescription = "";
        }

        crtLibrary.FillGrid_Colors(ref daCrtSchemeColors, ref dtCrtSchemeColors, ref dgCrtScheme, crtSchemeId);
        // Closes the search panel and unlocks the list.
        EditScheme_Cancel();
    }

    /// <summary>
    /// Clears every criterion and reruns the search, which yields an empty filter and so also
    /// refreshes the total scheme count.
    /// </summary>
    private void Scheme_SearchReset()
    {
        txtSchemeSearchName.Text = "";
        txtSchemeSearchDes.Text = "";
        cmbSearchHue.SelectedIndex = 0;
        cmbSearchSat.SelectedIndex = 0;
        cmbSearchBri.SelectedIndex = 0;
        Scheme_Search();
    }

    #endregion

}
}
