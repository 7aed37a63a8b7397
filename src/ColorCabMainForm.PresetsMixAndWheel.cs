/*
 * Event handlers for the main form's swatch panels, presets list and grid, colour mix tab, scheme
 * tab and colour wheel tab. Most mouse handlers turn a click position into a colour: either a
 * swatch column (x divided by the swatch width plus a one-pixel gap) or a pixel sampled from the
 * panel. The handler then opens a context menu, or stores the colour in a shared field such as
 * contextPresetsColor, MixSampleColor, mixResultColor or the MCMRow/MCMCol pair. Menu item
 * handlers run later and read those fields, so the mouse-down or mouse-up that fills a field must
 * come before the click that uses it. Items labelled "and close" set pCancelPressed to false
 * before Close(), which marks the form's result as chosen rather than cancelled. Mix and wheel
 * settings are written to crtSettings and the panels are repainted from them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ColorCab
{
    public partial class ColorCabMainForm : Form
    {

        // PASTEL SECTION -------------------------------------------------------------------------

        private void dpMPastel_MouseUp(object sender, MouseEventArgs e)
        {
            // The pastel panel has one target, mcPastel, so the click position only places the
            // menu and does not pick a swatch.
            ContextMenuMatching1(dpMPastel, e.X, e.Y, mcPastel);
        }

        // END PASTEL SECTION ---------------------------------------------------------------------

        // ANALOGUS SECTION -----------------------------------------------------------------------

        private void dpAnalogus_MouseUp(object sender, MouseEventArgs e)
        {
            // Swatches are swatchSize wide with a one-pixel separator. With swatchSize 40, x from
            // 0 to 40 picks the first colour and x from 42 upward picks the second. At x exactly
            // 41 neither test passes and no menu opens.
            if (e.X < swatchSize + 1)
            {
                ContextMenuMatching1(dpAnalogus, e.X, e.Y, mcAnalogus1);
            }
            if (e.X > swatchSize + 1)
            {
                ContextMenuMatching1(dpAnalogus, e.X, e.Y, mcAnalogus2);
            }
        }

        // END ANALOGUS SECTION -------------------------------------------------------------------

        // TRIAD SECTION --------------------------------------------------------------------------

        private void dpTriad_MouseUp(object sender, MouseEventArgs e)
        {
            // Same split as the analogous panel: two swatches, and no menu when x equals
            // swatchSize + 1.
            if (e.X < swatchSize + 1)
            {
                ContextMenuMatching1(dpTriad, e.X, e.Y, mcTriad1);
            }
            if (e.X > swatchSize + 1)
            {
                ContextMenuMatching1(dpTriad, e.X, e.Y, mcTriad2);
            }
        }

        // END TRIAD SECTION ----------------------------------------------------------------------

        // TETRAD SECTION -------------------------------------------------------------------------

        private void dpTetrad_MouseUp(object sender, MouseEventArgs e)
        {
            // Three swatches. With swatchSize 40, x 0–40 picks mcTetrad1, 42–80 picks mcTetrad2
            // and 82 upward picks mcTetrad3. The boundary pixels 41 and 81 match no branch.
            if (e.X < swatchSize + 1)
            {
                ContextMenuMatching1(dpTetrad, e.X, e.Y, mcTetrad1);
            }
            if (e.X > swatchSize + 1 && e.X < swatchSize * 2 + 1)
            {
                ContextMenuMatching1(dpTetrad, e.X, e.Y, mcTetrad2);
            }
            if (e.X > swatchSize * 2 + 1)
            {
                ContextMenuMatching1(dpTetrad, e.X, e.Y, mcTetrad3);
            }

        }

        // END TETRAD SECTION ---------------------------------------------------------------------

        // VAR_SAT_BRI SECTION --------------------------------------------------------------------

        private void dpVBW_MouseUp(object sender, MouseEventArgs e)
        {
            // Column index, with columns swatchSize2 wide plus one gap pixel. With swatchSize2 30,
            // x 95 gives 95 / 31 = 3. Only columns 0 to 6 open a menu; clicks further right are
            // ignored.
            int cPos = e.X / (swatchSize2 + 1);
            if (cPos < 7)
            {
                // The colour is read from what is actually drawn: the panel is rendered into a
                // bitmap of its own size and the pixel under the cursor is sampled. A click on a
                // gap pixel therefore yields the gap's colour.
                Bitmap bitmap = new Bitmap(dpVBW.Width, dpVBW.Height);
                dpVBW.DrawToBitmap(bitmap, new Rectangle(0, 0, dpVBW.Width, dpVBW.Height));
                Color cc = bitmap.GetPixel(e.X, e.Y);
                // The bitmap is only needed for the single GetPixel call, so it is released before
                // the menu is shown.
                bitmap.Dispose();
                ContextMenuMatching2(dpVBW, e.X, e.Y, cc);
            }
        }

        /// <summary>
        /// Plain "select as base" for the VBW menu; the form stays open.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ContextMenuMatching2_SelectAsBase();
        }

        /// <summary>
        /// Same selection as the item above, then the form closes with pCancelPressed false, so the
        /// close counts as a confirmed choice.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ContextMenuMatching2_SelectAsBase();
            pCancelPressed = false;
            Close();
        }

        // END VAR_SAT_BRIG SECTION ---------------------------------------------------------------

        // VARIATIONS SECTION ---------------------------------------------------------------------

        private void dpVSB_MouseUp(object sender, MouseEventArgs e)
        {
            // Row and column go into fields rather than locals because the "select row/column and
            // close" items below read MCMRow and MCMCol after the menu opens. The row is the
            // panel's ComputingPanels value cast to int, so the enum's numbers must match the row
            // order of MatchingColorsMatrix.
            MCMCol = e.X / (swatchSize2 + 1);
            MCMRow = (int)ComputingPanels.MainMono;
            // The colour comes from the stored matrix, not from the screen as in dpVBW_MouseUp, so
            // it is the computed value even where anti-aliasing or borders change the drawn pixel.
            Color cc = MatchingColorsMatrix[MCMRow, MCMCol];
            ContextMenuMatching3(dpVSB, e.X, e.Y, cc);
        }

        /// <summary>
        /// Select-as-base for the variations menu; ContextMenuMatching3_SelectAsBase works on the
        /// colour handed to ContextMenuMatching3.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            ContextMenuMatching3_SelectAsBase();
        }

        /// <summary>
        /// Same as the item above, plus a confirmed close.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            ContextMenuMatching3_SelectAsBase();
            pCancelPressed = false;
            Close();
        }

        /// <summary>
        /// Each variations panel below repeats the dpVSB pattern. Only the ComputingPanels row
        /// differs, which ties the panel to its row in MatchingColorsMatrix.
        /// </summary>
        private void dpVComplementary_MouseUp(object sender, MouseEventArgs e)
        {
            MCMCol = e.X / (swatchSize2 + 1);
            MCMRow = (int)ComputingPanels.MainComplementary;
            Color cc = MatchingColorsMatrix[MCMRow, MCMCol];
            ContextMenuMatching3(dpVComplementary, e.X, e.Y, cc);
        }

        /// <summary>
        /// First analogous row of the variations matrix.
        /// </summary>
        private void dpVAnalogus1_MouseUp(object sender, MouseEventArgs e)
        {
            MCMCol = e.X / (swatchSize2 + 1);
            MCMRow = (int)ComputingPanels.MainAnalogous1;
            Color cc = MatchingColorsMatrix[MCMRow, MCMCol];
            ContextMenuMatching3(dpVAnalogus1, e.X, e.Y, cc);
        }

        private void dpVAnalogus2_MouseUp(object sender, MouseEventArgs e)
        {
            MCMCol = e.X / (swatchSize2 + 1);
            MCMRow = (int)ComputingPanels.MainAnalogous2;
            Color cc = MatchingColorsMatrix[MCMRow, MCMCol];
            ContextMenuMatching3(dpVAnalogus2, e.X, e.Y, cc);
        }

        /// <summary>
        /// First triad row of the variations matrix.
        /// </summary>
        private void dpVTriad1_MouseUp(object sender, MouseEventArgs e)
        {
            MCMCol = e.X / (swatchSize2 + 1);
            MCMRow = (int)ComputingPanels.MainTriad1;
            Color cc = MatchingColorsMatrix[MCMRow, MCMCol];
            ContextMenuMatching3(dpVTriad1, e.X, e.Y, cc);
        }

        private void dpVTriad2_MouseUp(object sender, MouseEventArgs e)
        {
            MCMCol = e.X / (swatchSize2 + 1);
            MCMRow = (int)ComputingPanels.MainTriad2;
            Color cc = MatchingColorsMatrix[MCMRow, MCMCol];
            ContextMenuMatching3(dpVTriad2, e.X, e.Y, cc);
        }

        /// <summary>
        /// First tetrad row; the two handlers after this one cover the remaining tetrad rows.
        /// </summary>
        private void dpVTetrad1_MouseUp(object sender, MouseEventArgs e)
        {
            MCMCol = e.X / (swatchSize2 + 1);
            MCMRow = (int)ComputingPanels.MainTetrad1;
            Color cc = MatchingColorsMatrix[MCMRow, MCMCol];
            ContextMenuMatching3(dpVTetrad1, e.X, e.Y, cc);
        }

        private void dpVTetrad2_MouseUp(object sender, MouseEventArgs e)
        {
            MCMCol = e.X / (swatchSize2 + 1);
            MCMRow = (int)ComputingPanels.MainTetrad2;
            Color cc = MatchingColorsMatrix[MCMRow, MCMCol];
            ContextMenuMatching3(dpVTetrad2, e.X, e.Y, cc);
        }

        private void dpVTetrad3_MouseUp(object sender, MouseEventArgs e)
        {
            MCMCol = e.X / (swatchSize2 + 1);
            MCMRow = (int)ComputingPanels.MainTetrad3;
            Color cc = MatchingColorsMatrix[MCMRow, MCMCol];
            ContextMenuMatching3(dpVTetrad3, e.X, e.Y, cc);
        }

        /// <summary>
        /// Uses the row stored by the last variations MouseUp, so the whole row of that panel is
        /// selected, whatever column was clicked.
        /// </summary>
        private void selectRowAndCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectRowFromVariations(MCMRow);
            pCancelPressed = false;
            Close();
        }

        /// <summary>
        /// Uses the column from the last variations MouseUp. The same column index is taken from
        /// each row by SelectColumnFromVariations.
        /// </summary>
        private void selectColumnAndCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectColumnFromVariations(MCMCol);
            pCancelPressed = false;
            Close();
        }

        // END VARIATIONS SECTION -----------------------------------------------------------------------
        
        // SELECT MODES SECTION -------------------------------------------------------------------------

        private void dpAnalogus_MouseDown(object sender, MouseEventArgs e)
        {
            // The bit test enables the item only when the NoSelectColor flag is absent from
            // UIOptions. If the flag is set, selectATT and the item keep whatever the previous
            // MouseDown left.
            if ((UIOptions & ColorCabUIOptions.NoSelectColor) != ColorCabUIOptions.NoSelectColor)
            {
                // MouseDown fires before the MouseUp that opens the menu, so the shared item is
                // retitled and selectATT is set in time. 0, 1 and 2 stand for analogous, triad and
                // tetrad in SelectATTColors.
                selectATT = 0;
                selectXAndCloseToolStripMenuItem.Visible = true;
                selectXAndCloseToolStripMenuItem.Text = "   Select Analogus colors and close";
            }
        }

        private void dpTriad_MouseDown(object sender, MouseEventArgs e)
        {
            if ((UIOptions & ColorCabUIOptions.NoSelectColor) != ColorCabUIOptions.NoSelectColor)
            {
                // Triad mode for the shared "select and close" item.
                selectATT = 1;
                selectXAndCloseToolStripMenuItem.Visible = true;
                selectXAndCloseToolStripMenuItem.Text = "   Select Triad colors and close";
            }
        }

        private void dpTetrad_MouseDown(object sender, MouseEventArgs e)
        {
            if ((UIOptions & ColorCabUIOptions.NoSelectColor) != ColorCabUIOptions.NoSelectColor)
            {
                // Tetrad mode for the shared "select and close" item.
                selectATT = 2;
                selectXAndCloseToolStripMenuItem.Visible = true;
                selectXAndCloseToolStripMenuItem.Text = "   Select Tetrad colors and close";
            }
        }

        private void dpMOpposite_MouseDown(object sender, MouseEventArgs e)
        {
            // Opposite and pastel have no group selection, so selectATT becomes -1 and the shared
            // item is hidden. This runs without the NoSelectColor check.
            selectATT = -1;
            selectXAndCloseToolStripMenuItem.Visible = false;
        }

        private void dpMPastel_MouseDown(object sender, MouseEventArgs e)
        {
            // Same reset as the opposite panel.
            selectATT = -1;
            selectXAndCloseToolStripMenuItem.Visible = false;
        }

        private void selectXAndCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Picks the colour group chosen by the last MouseDown through selectATT, then closes
            // as confirmed.
            SelectATTColors();
            pCancelPressed = false;
            Close();
        }

        // END SELECT MODES SECTION ---------------------------------------------------------------------

        // SELECT B&W ROW SECTION -----------------------------------------------------------------------

        private void selectRowAndCloseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Takes the black-and-white row and closes with a confirmed result.
            SelectBWRow();
            pCancelPressed = false;
            Close();
        }


        // END SELECT B&W ROW SECTION -------------------------------------------------------------------

        // RESTORE SECTION ------------------------------------------------------------------------------

        private void undoSelectAsBaseToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // These undo items, in different context menus, all call the same UndoRestoreColor, so
            // each undoes the last base-colour change whatever menu it came from.
            UndoRestoreColor();
        }

        private void undoSelectAsBaseColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UndoRestoreColor();
        }

        private void undoSelectAsBaseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            UndoRestoreColor();
        }

        private void undoSelectAsBaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UndoRestoreColor();
        }

        // END RESTORE SECTION --------------------------------------------------------------------------


        // COLOR PRESETS SECTION ------------------------------------------------------------------------

        private void toolStripButton4_Click_1(object sender, EventArgs e)
        {
            // The tab is chosen by casting the tabPages enum value to an index, so the enum must
            // follow the tab order in tabControlMain.
            tabControlMain.SelectedIndex = (int)tabPages.tabPresets;
            SelectPresetIndexes();
        }

        private void dpPresets_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Width - 1 and Height - 1 keep the right and bottom strokes of the pen inside the
            // client area. 16f is the corner size passed to DrawRoundRect.
            ColorTools.DrawRoundRect(e.Graphics, borderPen, 0, 0, dpPresets.Width - 1, dpPresets.Height - 1, 16f);
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            // Moves the scroll position down one unit. Math.Min keeps the value at or below
            // Maximum, because ScrollProperties.Value throws when set above Maximum.
            drawingPanel1.VerticalScroll.Value = Math.Min(drawingPanel1.VerticalScroll.Value + 1, drawingPanel1.VerticalScroll.Maximum);
        }

        private void dgPresets_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // The selection background is removed for every row. Selected rows also drop the
            // normal background and get a custom gradient bar plus a colour swatch instead.
            e.PaintParts &= ~DataGridViewPaintParts.SelectionBackground;
            if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
            {
                e.PaintParts &= ~DataGridViewPaintParts.Background;
                // The bar starts at x 49, leaving the first 48 pixels for the colour swatch that
                // is painted after it.
                Rectangle r = new Rectangle(49, e.RowBounds.Top, 300, e.RowBounds.Height);

                // The gradient colours are HTML-style strings from the active colour set, parsed
                // by ColorTranslator.FromHtml.
                using (Brush sb = new LinearGradientBrush(r,
                     ColorTranslator.FromHtml(crtSettings.SelectedColorSet.SelectionBarGradientStart),
                     ColorTranslator.FromHtml(crtSettings.SelectedColorSet.SelectionBarGradientEnd),
                     LinearGradientMode.Vertical))
                {

                    e.Graphics.FillRectangle(sb, r);
                    // Column 2 holds the preset's colour as an HTML string; the swatch at the left
                    // 48 pixels is filled with it, over the area the bar leaves free.
                    Color cc = ColorTranslator.FromHtml(dgPresets.Rows[e.RowIndex].Cells[2].Value.ToString());
                    e.Graphics.FillRectangle(new SolidBrush(cc), 0, e.RowBounds.Top, 48, e.RowBounds.Height);
                }
            }
            // On every pre-paint, selected or not, column 0's back colour is set from column 2, so
            // the first cell shows the preset's colour.
            dgPresets.Rows[e.RowIndex].Cells[0].Style.BackColor = ColorTranslator.FromHtml(dgPresets.Rows[e.RowIndex].Cells[2].Value.ToString());

        }

        /// <summary>
        /// Opening handler with no body; the menu opens unchanged.
        /// </summary>
        private void cmenuPresets_Opening(object sender, CancelEventArgs e)
        {

        }

        private void dgPresets_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // HitTest takes grid coordinates, which MouseUp already gives. The menu opens only
                // over a cell, not over headers or empty grid space.
                DataGridView.HitTestInfo info = dgPresets.HitTest(e.X, e.Y);
                if (info.Type == DataGridViewHitTestType.Cell)
                {
                    cmenuPresets.Show(dgPresets, new Point(e.X, e.Y));
                }
            }
        }

        private void dgPresets_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The row is selected on mouse down so that RowEnter updates contextPresetsColor
            // before the right-click menu acts on it.
            // e.X and e.Y are relative to the clicked cell, so the cell's place in the grid is added.
            Rectangle cell = dgPresets.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            DataGridView.HitTestInfo info = dgPresets.HitTest(cell.X + e.X, cell.Y + e.Y);
            if (info.Type == DataGridViewHitTestType.Cell)
            {
                // Selecting the row and its first cell makes the grid move to that row, which
                // raises RowEnter and refreshes contextPresetsColor.
                dgPresets.Rows[e.RowIndex].Selected = true;
                dgPresets.Rows[e.RowIndex].Cells[0].Selected = true;
            }

        }

        /// <summary>
        /// Select-as-base from the presets menu; SelectAsBaseFromPresets works from the presets
        /// state set by RowEnter.
        /// </summary>
        private void selectAsBaseColorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SelectAsBaseFromPresets();
        }

        private void dgPresets_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowEnter also fires while the grid is being filled, at startup and when another
            // list is bound, before the row's cells hold values; contextPresetsColor is set only
            // from a row that has its colour.
            if (!startup && dgPresets.Rows[e.RowIndex].Cells[2].Value != null)
            {
                contextPresetsColor = ColorTranslator.FromHtml(dgPresets.Rows[e.RowIndex].Cells[2].Value.ToString());
            }
        }

        /// <summary>
        /// Same selection as the item above, then a confirmed close.
        /// </summary>
        private void selectColorAndCloseToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SelectAsBaseFromPresets();
            pCancelPressed = false;
            Close();
        }

        /// <summary>
        /// Undo from the presets menu, shared with the other undo items.
        /// </summary>
        private void miUndoPresets_Click(object sender, EventArgs e)
        {
            UndoRestoreColor();
        }

        private void listPresets_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // Owner-drawn list item, in this order: plain background, a gradient over it when
            // selected, the first image list icon at the left edge, then the text at x 4, three
            // pixels below the item top.
            e.Graphics.SmoothingMode = SmoothingMode.HighSpeed;
            Rectangle cr = e.Bounds;
            // The item's own BackColor is painted first, so unselected items still cover any
            // earlier drawing in their bounds.
            Brush background = new SolidBrush(e.Item.BackColor);
            e.Graphics.FillRectangle(background, cr);
            background.Dispose();

            Color cc;
            if (e.Item.Selected)
            {
                Brush highlight = new LinearGradientBrush(cr, 
                    ColorTranslator.FromHtml(crtSettings.SelectedColorSet.SelectionBarGradientStart),
                    ColorTranslator.FromHtml(crtSettings.SelectedColorSet.SelectionBarGradientEnd),
                    LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(highlight, cr);
                highlight.Dispose();
                // Selected and unselected text use different colours from the colour set, matching
                // the gradient bar under them.
                cc = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.ListTextSelected);
            }
            else
            {
                cc = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.ListText);
            }
            e.Graphics.DrawImage(imageList1.Images[0], new Point(0, e.Bounds.Y));
            using (SolidBrush text = new SolidBrush(cc))
                e.Graphics.DrawString(e.Item.Text, listPresets.Font, text, 4, e.Bounds.Y + 3);
        }

        private void listPresets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes are acted on only when exactly one item is selected. When the
            // selection moves, ListView also raises this event while nothing is selected, and that
            // call is ignored.
            if (listPresets.SelectedItems.Count == 1)
            {
                SelectPreset();
            }
        }

        /// <summary>
        /// A double-click on any cell selects the row's preset as base; RowEnter has already
        /// updated contextPresetsColor for that row.
        /// </summary>
        private void dgPresets_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SelectAsBaseFromPresets();
        }

        private void copyHexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The copy items come in groups of three formats (hex, RGB, HSB). Each group reads the
            // colour field stored for its own menu, here contextM1CrtColor.
            Clipboard_Hex(contextM1CrtColor);
        }

        private void copyRGBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard_RGB(contextM1CrtColor);
        }

        private void copyHSBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard_HSB(contextM1CrtColor);
        }

        private void copyRGBToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // contextM2CrtColor group of copy items.
            Clipboard_RGB(contextM2CrtColor);
        }

        private void copyHexToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Clipboard_Hex(contextM2CrtColor);
        }

        private void copyHSBToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Clipboard_HSB(contextM2CrtColor);
        }

        private void copyHSBToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // contextM3CrtColor group of copy items.
            Clipboard_HSB(contextM3CrtColor);
        }

        private void copyRGBToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Clipboard_RGB(contextM3CrtColor);
        }

        private void copyHexToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Clipboard_Hex(contextM3CrtColor);
        }

        private void copyHSBToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Presets group: copies the colour of the row RowEnter last stored.
            Clipboard_HSB(contextPresetsColor);
        }

        private void copyRGBToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Clipboard_RGB(contextPresetsColor);
        }

        private void copyHexToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Clipboard_Hex(contextPresetsColor);
        }

        // END COLOR PRESETS SECTION --------------------------------------------------------------------

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Opens the colour library tab through ShowColorLibraryTab.
            ShowColorLibraryTab();
        }

        // COLOR LIBRARY SECTION ------------------------------------------------------------------------

        private void dpLibrary_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Same rounded border as the presets panel, sized to dpLibrary.
            ColorTools.DrawRoundRect(e.Graphics, borderPen, 0, 0, dpLibrary.Width - 1, dpLibrary.Height - 1, 16f);
        }

        /// <summary>
        /// Shown handler with no body.
        /// </summary>
        private void ColorCabMainForm_Shown(object sender, EventArgs e)
        {
        }

        // END COLOR LIBRARY SECTION --------------------------------------------------------------------

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Opens the mix tab; several context menus below also call ShowColorMixTab.
            ShowColorMixTab();
        }

        // COLOR MIX SECTION ----------------------------------------------------------------------------

        private void dpMix_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode=SmoothingMode.AntiAlias;
            // Rounded border for the mix panel.
            ColorTools.DrawRoundRect(e.Graphics, borderPen, 0, 0, dpMix.Width - 1, dpMix.Height - 1, 16f);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            // mixResultColor is refreshed before copying, so the clipboard gets the current mix
            // and not a value left from an earlier paint.
            GetMixResultColor();
            Clipboard_HSB(mixResultColor);
        }

        private void dpMixBG_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole panel with the stored background colour; the panel only shows
            // crtSettings.MixBackground.
            e.Graphics.FillRectangle(new SolidBrush(crtSettings.MixBackground), new Rectangle(0, 0, dpMixBG.Width, dpMixBG.Height));
        }

        private void dpMixFG_Paint(object sender, PaintEventArgs e)
        {
            // Fills the whole panel with the stored foreground colour.
            e.Graphics.FillRectangle(new SolidBrush(crtSettings.MixForeground), new Rectangle(0, 0, dpMixFG.Width, dpMixFG.Height));
        }

        private void dpMixResult_Paint(object sender, PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(crtSettings.MixBackground))
                e.Graphics.FillRectangle(brush, new Rectangle(0, 0, dpMixResult.Width, dpMixResult.Height));
            // The result is the foreground with its alpha replaced by MixAlpha, painted over an
            // opaque background. With red foreground, white background and alpha 128 the panel
            // shows pink. mixResultColor, however, keeps the translucent red (A 128, R 255, G 0, B
            // 0), not the blended pink. Color.FromArgb needs alpha in 0–255.
            Color mixColor = Color.FromArgb(crtSettings.MixAlpha, crtSettings.MixForeground);
            using (SolidBrush brush = new SolidBrush(mixColor))
                e.Graphics.FillRectangle(brush, new Rectangle(0, 0, dpMixResult.Width, dpMixResult.Height));
            // The paint handler is where this field gets its value, so readers of mixResultColor
            // depend on this panel having painted, or on GetMixResultColor.
            mixResultColor = mixColor;
        }

        private void nuMixTransparency_ValueChanged(object sender, EventArgs e)
        {
            // The result panel is refreshed before the sample panel. Refresh paints right away, so
            // dpMixResult_Paint updates mixResultColor before dpMixSample_Paint reads it.
            crtSettings.MixAlpha = (int)nuMixTransparency.Value;
            dpMixResult.Refresh();
            dpMixSample.Refresh();
        }

        private void dpMixSample_Paint(object sender, PaintEventArgs e)
        {
            // The layout has three parts: a 48×48 background box with the 32×32 result colour
            // inset by 8 pixels; a 128×32 background strip from x 64 with text in the result
            // colour; and a 247×16 gradient from background to foreground at y 56. The hit areas
            // in dpMixSample_MouseDown match these shapes when read as left, top, right, bottom.
            SolidBrush background = new SolidBrush(crtSettings.MixBackground);
            SolidBrush result = new SolidBrush(mixResultColor);
            Font sampleFont = new Font("Arial", 16);
            // Draw sample color box
            e.Graphics.FillRectangle(background, new Rectangle(0, 0, 48, 48));
            e.Graphics.FillRectangle(result, new Rectangle(8, 8, 32, 32));
            // Draw sample text
            e.Graphics.FillRectangle(background, new Rectangle(48 + 16, 0, 128, 32));
            // The text uses the translucent result brush, so it shows the mix as it looks over the
            // background strip.
            e.Graphics.DrawString("Sample text", sampleFont, result, new PointF(48 + 20, 4));
            // Draw sample gradient
            Rectangle sampleGradientRect = new Rectangle(0, 56, 247, 16);
            LinearGradientBrush sampleMixBrush = new LinearGradientBrush(
                sampleGradientRect,
                crtSettings.MixBackground,
                crtSettings.MixForeground,
                LinearGradientMode.Horizontal);
            e.Graphics.FillRectangle(sampleMixBrush, sampleGradientRect);
            sampleMixBrush.Dispose();
            sampleFont.Dispose();
            result.Dispose();
            background.Dispose();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // Refresh the mix and copy it as RGB.
            GetMixResultColor();
            Clipboard_RGB(mixResultColor);
        }

        private void button11_Click(object sender, EventArgs e)
        {
            GetMixResultColor();
            // Refresh the mix and copy it as hex.
            Clipboard_Hex(mixResultColor);
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // The mix is recomputed before it becomes the base colour.
            GetMixResultColor();
            SelectMixResultAsBase();
        }

        private void label26_Click(object sender, EventArgs e)
        {
            // Quick preset: opaque black foreground, since three-argument FromArgb sets alpha to
            // 255.
            SetMixForeground(Color.FromArgb(0, 0, 0));
        }

        private void label27_Click(object sender, EventArgs e)
        {
            // Quick preset: opaque white foreground.
            SetMixForeground(Color.FromArgb(255, 255, 255));
        }

        private void showMixColorsTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowColorMixTab();
        }

        private void setAsForegroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mix foreground and background items come from each colour menu and use that menu's
            // stored colour field.
            SetMixForeground(contextM1CrtColor);
        }

        private void setAsBackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetMixBackground(contextM1CrtColor);
        }

        private void setAsBackgroundToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SetMixBackground(contextM2CrtColor);
        }

        private void setAsForegroundToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SetMixForeground(contextM2CrtColor);
        }

        private void showColorMixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowColorMixTab();
        }

        private void setAsBackgroundToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            SetMixBackground(contextM3CrtColor);
        }

        private void setAsForegroundToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            SetMixForeground(contextM3CrtColor);
        }

        private void showColorMixToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowColorMixTab();
        }

        private void setAsBackgroundToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Presets menu: the row colour stored by RowEnter becomes the mix background.
            SetMixBackground(contextPresetsColor);
        }

        private void setAsForegroundToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            SetMixForeground(contextPresetsColor);
        }

        private void showColorMixToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ShowColorMixTab();
        }

        private void dpMixSample_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-click hit areas, read as left, top, right, bottom: swatch box 0–48 by
                // 0–48, text strip 64–192 by 0–32, gradient 56–72 tall across 0–247. They do not
                // overlap, so at most one SetMixSampleColor call runs for a click. Its first
                // argument, 1 to 3, names the area.
                if (Inside(e.X, e.Y, 0, 0, 48, 48))
                {
                    SetMixSampleColor(1, e.X, e.Y);
                }
                if (Inside(e.X, e.Y, 48 + 16, 0, 192, 32))
                {
                    SetMixSampleColor(2, e.X, e.Y);
                }
                if (Inside(e.X, e.Y, 0, 56, 247, 72))
                {
                    SetMixSampleColor(3, e.X, e.Y);
                }
            }
        }

        private void dpMixSample_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // MixSampleClicked is over 0 only when a right mouse-down landed in one of the
                // three areas. Clicks elsewhere open no menu.
                if (MixSampleClicked > 0)
                {
                    cmenuMixSample.Show(dpMixSample, new Point(e.X, e.Y));
                }
            }
            // Reset after every mouse-up, right button or not, so a later click outside the areas
            // cannot reuse an old hit.
            MixSampleClicked = 0;
        }

        private void menuitemUndoMix1_Click(object sender, EventArgs e)
        {
            // Undo from the mix sample menu.
            UndoRestoreColor();
        }

        private void selectColorAndCloseToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Selects from the mix state as base, then closes as confirmed.
            SelectAsBaseFromMix();
            pCancelPressed = false;
            Close();
        }

        private void selectAsBaseColorToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            SelectAsBaseFromMix();
        }

        private void copyHSBToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // These copy items belong to the mix sample menu, shared by dpMixSample and
            // dpMixResult. Each copies whichever MixSampleColor the last right mouse-down stored.
            Clipboard_HSB(MixSampleColor);
        }

        private void copyRGBToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Clipboard_RGB(MixSampleColor);
        }

        private void copyHexToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Clipboard_Hex(MixSampleColor);
        }

        private void dpMixResult_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // MixSampleColor takes the current result so the shared sample menu acts on it.
                // This has to run on mouse-down, before MouseUp shows the menu.
                GetMixResultColor();
                MixSampleColor = mixResultColor;
            }
        }

        private void dpMixResult_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The result panel opens the menu on any right-click, with no area check, because
                // the whole panel is the result.
                cmenuMixSample.Show(dpMixResult, new Point(e.X, e.Y));
            }
        }

        // END COLOR MIX SECTION ------------------------------------------------------------------------

        // SCHEME SECTION -------------------------------------------------------------------------------

        private void dpColorLibSearch_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Rounded border for the scheme search panel.
            ColorTools.DrawRoundRect(e.Graphics, borderPen, 0, 0, dpColorLibSearch.Width - 1, dpColorLibSearch.Height - 1, 16f);
        }

        private void label34_Click(object sender, EventArgs e)
        {
            // Clicking the label shows the scheme search.
            SearchScheme_Show();
        }

        private void button12_Click(object sender, EventArgs e)
        {
            // Cancels the scheme edit through EditScheme_Cancel.
            EditScheme_Cancel();
        }

        // END SCHEME SECTION ---------------------------------------------------------------------------

        // COLOR WHEEL SECTION --------------------------------------------------------------------------

        private void toolStripButton6_Click_1(object sender, EventArgs e)
        {
            // The wheel tab is chosen by the literal index 5, so it depends on that tab staying
            // sixth. The wheel is repainted at once from the current controls.
            tabControlMain.SelectedIndex = 5;
            dpColorWheel.Refresh();
        }

        private void dpColorWheel_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // The controls give percentages; dividing by 100 maps 0–100 to 0–1. A shade mix of 50
            // becomes 0.5.
            double wSat = (double)nuWheelSat.Value / 100d;
            double wBri = (double)nuWheelBri.Value / 100d;
            float mShade = (float)nuWheelShadeMix.Value / 100f;
            float mTint = (float)nuWheelTintMix.Value / 100f;

            // Three squares share the same centre. The outer square is 272 pixels; inflating by
            // −25 and −70 on each side gives 222 and 132. The pies are drawn from largest to
            // smallest, so each one covers the middle of the one before. What is left is a shade
            // ring 25 pixels wide, a pure-hue ring 45 pixels wide and a tint disc 132 pixels
            // across.
            Rectangle recMain = new Rectangle(4, 4, 272, 272);

            Rectangle recHue = new Rectangle(4, 4, 272, 272);
            recHue.Inflate(-25, -25);

            Rectangle recShade = new Rectangle(4, 4, 272, 272);
            recShade.Inflate(-70, -70);

            // Twelve 30-degree sectors. GDI+ measures pie angles clockwise from the positive x
            // axis. The hue offset from nuWheelHueVar is added to each sector's start angle, so
            // 330 + 20 passes 350 to ColorFromHSV.
            for (int dg = 0; dg < 360; dg += 30)
            {
                Color cc = ColorTools.ColorFromHSV(
                    dg + (double)nuWheelHueVar.Value,
                    wSat,
                    wBri);
                // Shade
                GraphicsPath gpShade = new GraphicsPath();
                gpShade.AddPie(recMain, dg, 30);
                // The shade ring is the sector hue mixed toward black by mShade; the tint disc
                // below mixes it toward white by mTint.
                SolidBrush brShades = new SolidBrush(ColorTools.MixColors(cc, Color.Black, mShade));
                e.Graphics.FillPath(brShades, gpShade);
                gpShade.Dispose();
                brShades.Dispose();

                // Hue
                GraphicsPath gpHue = new GraphicsPath();
                gpHue.AddPie(recHue, dg, 30);
                SolidBrush brHue = new SolidBrush(cc);
                e.Graphics.FillPath(brHue, gpHue);
                gpHue.Dispose();
                brHue.Dispose();

                // Tint
                GraphicsPath gpTint = new GraphicsPath();
                gpTint.AddPie(recShade, dg, 30);
                SolidBrush brTint = new SolidBrush(ColorTools.MixColors(cc, Color.White, mTint));
                e.Graphics.FillPath(brTint, gpTint);
                gpTint.Dispose();
                brTint.Dispose();
            }
        }

        private void nuWheelHueVar_ValueChanged(object sender, EventArgs e)
        {
            // Each wheel control stores its value in crtSettings and repaints. The paint handler
            // reads the controls directly, not crtSettings.
            crtSettings.ColorWheelHueVariation = (int)nuWheelHueVar.Value;
            dpColorWheel.Refresh();
        }

        private void nuWheelSat_ValueChanged(object sender, EventArgs e)
        {
            crtSettings.ColorWheelSaturation = (int)nuWheelSat.Value;
            dpColorWheel.Refresh();
        }

        private void nuWheelBri_ValueChanged(object sender, EventArgs e)
        {
            crtSettings.ColorWheelBrightness = (int)nuWheelBri.Value;
            dpColorWheel.Refresh();
        }

        private void nuWheelShadeMix_ValueChanged(object sender, EventArgs e)
        {
            crtSettings.ColorWheelShadeMix = (int)nuWheelShadeMix.Value;
            dpColorWheel.Refresh();
        }

        private void nuWheelTintMix_ValueChanged(object sender, EventArgs e)
        {
            crtSettings.ColorWheelTintMix = (int)nuWheelTintMix.Value;
            dpColorWheel.Refresh();
        }

        private void dpWheelSettings_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Rounded border for the wheel settings panel.
            ColorTools.DrawRoundRect(e.Graphics, borderPen, 0, 0, dpWheelSettings.Width - 1, dpWheelSettings.Height - 1, 16f);
        }

        private void dpColorWheel_MouseDown(object sender, MouseEventArgs e)
        {
            // The colour under the cursor is worked out on mouse-down, so wheelResultColor is
            // ready before MouseUp opens the menu.
            GetWheelResultColor(e.X, e.Y);
        }

        private void dpColorWheel_MouseUp(object sender, MouseEventArgs e)
        {
            GraphicsPath path = new GraphicsPath();
            // The ellipse uses the same 272-pixel square as the outer shade ring, so clicks in the
            // corners outside the wheel open no menu. The region is rebuilt on each click and
            // released afterwards.
            path.AddEllipse(new Rectangle(4, 4, 272, 272));
            Region myRegion = new Region(path);
            if (myRegion.IsVisible(new Point(e.X, e.Y)))
            {
                cmenuWheel.Show(dpColorWheel, new Point(e.X, e.Y));
            }
            myRegion.Dispose();
            path.Dispose();
        }

        private void copyHSBToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // The wheel menu's copy items read wheelResultColor, set on mouse-down.
            Clipboard_HSB(wheelResultColor);
        }

        private void copyRGBToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Clipboard_RGB(wheelResultColor);
        }

        private void copyHexToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Clipboard_Hex(wheelResultColor);
        }

        private void selectAsBaseColorToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Select-as-base from the wheel menu.
            SelectAsBaseFromWheel();
        }

        private void selectColorAndCloseToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Same selection as the item above, then a confirmed close.
            SelectAsBaseFromWheel();
            pCancelPressed = false;
            Close();
        }

        private void selectAsBackgroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets the mix background from mixResultColor.
            SetMixBackground(mixResultColor);
        }

        // END COLOR WHEEL SECTION ---------------------------------------------------


    }
}
