/*
 * Event handlers for the scheme library grids, the selected-colour panel, the image picker, the
 * preferences tab and the help menu of the main form. Most handlers take a colour held in a form
 * field, such as wheelResultColor, mixResultColor, schemeColor, pSelectedColor, pickedColor or a
 * context-menu colour, and pass it to shared form methods like SetMixForeground,
 * AddAColorToSelectedScheme or the Clipboard_ helpers. Entering a row of the scheme list copies
 * that scheme's id, name, description and HSB descriptors into form fields and refills the colour
 * grid. Entering or clicking a row of the colour grid sets schemeColor, crtSchemeColorId and
 * crtSchemeColorComment, which later menu actions read. The "and close" actions clear
 * pCancelPressed before closing the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ColorCab
{
    public partial class ColorCabMainForm : Form
    {
        /// <summary>
        /// Each value is a separate bit, so options combine, e.g. NoCloseButton | NoSelectColor is
        /// 3.
        /// </summary>
        [Flags]
        public enum ColorCabUIOptions { NoCloseButton = 1, NoSelectColor = 2 }

        /// <summary>
        /// Uses mixResultColor; the handlers whose names end in 4 just below act on
        /// wheelResultColor instead.
        /// </summary>
        private void selectAsForegroundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetMixForeground(mixResultColor);
        }

        private void setAsBackgroundToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            SetMixBackground(wheelResultColor);
        }

        private void setAsForegroundToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            SetMixForeground(wheelResultColor);
        }

        private void showMixTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowColorMixTab();
        }

        private void label37_Click(object sender, EventArgs e)
        {
            NewScheme();
        }

        /// <summary>
        /// Custom painting for the scheme list. Only the Focus and Background parts are removed
        /// from e.PaintParts, so the grid still paints cell content on top of whatever is drawn
        /// here. The gradient colours come from settings as HTML colour strings, such as "#336699",
        /// parsed by ColorTranslator.FromHtml.
        /// </summary>
        private void dgSchemeList_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            e.PaintParts &= ~DataGridViewPaintParts.Focus;		// disable focus rectangle 

            // Unselected rows keep the grid's normal background; only the selected row gets the
            // gradient bar.
            if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
            {
                e.PaintParts &= ~DataGridViewPaintParts.Background;	// disables regular cell selection painting


                // The highlight covers only the width of the name column, starting at x 0, not the
                // whole row.
                Rectangle rectangle = new Rectangle(0, e.RowBounds.Top, dgSchemeList.Columns[(int)SchemeGridColumns.Name].Width, e.RowBounds.Height);
                // Fill with gradient. The brush is disposed even when the fill fails, because
                // paint runs often.
                using (Brush headerBrush = new LinearGradientBrush(rectangle,
                    ColorTranslator.FromHtml(crtSettings.SelectedColorSet.SelectionBarGradientStart),
                    ColorTranslator.FromHtml(crtSettings.SelectedColorSet.SelectionBarGradientEnd),
                    LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(headerBrush, rectangle);
                }
            }

        }


        /// <summary>
        /// Runs when a row of the scheme list becomes current. The row's cells are copied into the
        /// crtScheme fields first, then the colour grid is refilled for crtSchemeId, then the label
        /// is updated. Convert.ToInt32 turns an empty (null) cell into 0, while the Name and
        /// Description cells are read with ToString and must hold a value.
        /// </summary>
        private void dgSchemeList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Grid columns are positional, in the order of SchemeGridColumns. Changing the column
            // order breaks every read here.
            crtSchemeId = Convert.ToInt32(dgSchemeList.Rows[e.RowIndex].Cells[(int)SchemeGridColumns.Id].Value);

            crtSchemeName = dgSchemeList.Rows[e.RowIndex].Cells[(int)SchemeGridColumns.Name].Value.ToString();
            crtSchemeDescription = dgSchemeList.Rows[e.RowIndex].Cells[(int)SchemeGridColumns.Description].Value.ToString();

            crtSchemeHueDescriptor = Convert.ToInt32(dgSchemeList.Rows[e.RowIndex].Cells[(int)SchemeGridColumns.HueDescriptor].Value);
            crtSchemeSatDescriptor = Convert.ToInt32(dgSchemeList.Rows[e.RowIndex].Cells[(int)SchemeGridColumns.SatDescriptor].Value);
            crtSchemeBriDescriptor = Convert.ToInt32(dgSchemeList.Rows[e.RowIndex].Cells[(int)SchemeGridColumns.BriDescriptor].Value);

            // Stores the row index in the settings object, so the selected scheme row is kept with
            // the other settings.
            crtSettings.ColorLibrarySelectedSchemeGridRow = e.RowIndex;

            // The adapter, table and grid are passed by reference, so FillGrid_Colors can assign
            // new objects to these form fields.
            crtLibrary.FillGrid_Colors(ref daCrtSchemeColors, ref dtCrtSchemeColors, ref dgCrtScheme, crtSchemeId);

            lblSelectedScheme.Text = crtSchemeName;
        }

        private void addColorToLibraryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AddAColorToSelectedScheme(wheelResultColor);
        }

        /// <summary>
        /// Custom painting for the colour grid. Cells 4, 5 and 6 hold red, green and blue.
        /// Color.FromArgb throws for any value outside 0 to 255. Cells 1, 2 and 3 hold the comment,
        /// hex string and colour id that the RowEnter and MouseDown handlers read.
        /// </summary>
        private void dgCrtScheme_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            e.PaintParts &= ~DataGridViewPaintParts.Focus;		// disable focus rectangle 

            Color c;
            int red;
            int green;
            int blue;

            red = Convert.ToInt32(dgCrtScheme.Rows[e.RowIndex].Cells[4].Value);
            green = Convert.ToInt32(dgCrtScheme.Rows[e.RowIndex].Cells[5].Value);
            blue = Convert.ToInt32(dgCrtScheme.Rows[e.RowIndex].Cells[6].Value);

            c = Color.FromArgb(red, green, blue);

            // On the selected row the default background is removed, then a gradient bar is drawn
            // across x 49 to 348 and a swatch of the row's colour across x 0 to 47.
            if ((e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
            {
                e.PaintParts &= ~DataGridViewPaintParts.Background;	// disables regular cell selection painting

                Rectangle rectangle = new Rectangle(49, e.RowBounds.Top, 300, e.RowBounds.Height);
                // Fill with gradient
                using (Brush sRectBrush = new LinearGradientBrush(rectangle,
                    ColorTranslator.FromHtml(crtSettings.SelectedColorSet.SelectionBarGradientStart),
                    ColorTranslator.FromHtml(crtSettings.SelectedColorSet.SelectionBarGradientEnd),
                    LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(sRectBrush, rectangle);
                    // Fill color
                    using (SolidBrush brush = new SolidBrush(c))
                        e.Graphics.FillRectangle(brush, 0, e.RowBounds.Top, 48, e.RowBounds.Height);
                }

            }


            // Update color columns. The hex cell is written only when it changes, because writing
            // a cell repaints its row and would start this handler again without end.
            string hex = ColorTranslator.ToHtml(Color.FromArgb(red, green, blue));
            // ColorTranslator.ToHtml returns "#RRGGBB" for a colour built by FromArgb, e.g. 255,
            // 128, 0 gives "#FF8000". The comparison is string to object, so a cell value of any
            // other type counts as changed.
            if (!hex.Equals(dgCrtScheme.Rows[e.RowIndex].Cells[2].Value))
                dgCrtScheme.Rows[e.RowIndex].Cells[2].Value = hex;
            // Colouring cell 0's style lets unselected rows show their swatch through the normal
            // background painting. Selected rows have that background removed and get the swatch
            // drawn by hand above.
            dgCrtScheme.Rows[e.RowIndex].Cells[0].Style.BackColor = c;

        }
        private void label45_Click(object sender, EventArgs e)
        {

        }
        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            AddAColorToSelectedScheme(contextM2CrtColor);
        }
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            AddAColorToSelectedScheme(contextM3CrtColor);

        }
        private void addToSchemenewSchemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddAColorToSelectedScheme(contextPresetsColor);
        }

        private void addColorToLibraryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddAColorToSelectedScheme(MixSampleColor);
        }
        private void addRowToLibrarynewSchemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddBWRowToCurrentScheme();
        }


        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            AddRowFromVariationsToCurrentScheme(MCMRow);
        }

        private void addColumnToLibrarynewSchemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddColumnFromVariationsToCurrentScheme(MCMCol);
        }
        private void dgCrtScheme_MouseUp(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Opens the scheme menu at the pointer only for a right-click on a cell; headers and empty
        /// grid area open nothing.
        /// </summary>
        private void dgSchemeList_MouseUp_1(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var hit = dgSchemeList.HitTest(e.X, e.Y);

                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    cmenuScheme.Show(dgSchemeList, new Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// Selects the row under any mouse button, so a right-click highlights the row before
        /// MouseUp opens the menu over it.
        /// </summary>
        private void dgSchemeList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // e.X and e.Y are relative to the clicked cell, so the cell's place in the grid is added.
            Rectangle cell = dgSchemeList.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            var hit = dgSchemeList.HitTest(cell.X + e.X, cell.Y + e.Y);

            // A header click gives a hit type other than Cell, so the negative row or column index
            // is never used to index Rows.
            if (hit.Type == DataGridViewHitTestType.Cell)
            {
                dgSchemeList.Rows[e.RowIndex].Selected = true;
                dgSchemeList.Rows[e.RowIndex].Cells[(int)SchemeGridColumns.Name].Selected = true;
            }
        }

        /// <summary>
        /// Same as the scheme list handler above: any button selects the row under the pointer and
        /// puts selection on the swatch cell 0.
        /// </summary>
        private void dgCrtScheme_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // e.X and e.Y are relative to the clicked cell, so the cell's place in the grid is added.
            Rectangle cell = dgCrtScheme.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            var hit = dgCrtScheme.HitTest(cell.X + e.X, cell.Y + e.Y);

            if (hit.Type == DataGridViewHitTestType.Cell)
            {
                dgCrtScheme.Rows[e.RowIndex].Selected = true;
                dgCrtScheme.Rows[e.RowIndex].Cells[0].Selected = true;
            }
        }

        /// <summary>
        /// Right-click on a colour cell opens the colour menu, whose items read schemeColor and the
        /// other fields set by RowEnter and MouseDown.
        /// </summary>
        private void dgCrtScheme_MouseUp_1(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var hit = dgCrtScheme.HitTest(e.X, e.Y);

                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    cmenuColorFromScheme.Show(dgCrtScheme, new Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// Skipped while startup is set. A row whose hex cell is null is ignored. If any read
        /// fails, schemeColor, crtSchemeColorId and crtSchemeColorComment keep their earlier
        /// values.
        /// </summary>
        private void dgCrtScheme_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!startup)
            {
                try // Prevents crash when it's loading the datagrid
                {
                    if (dgCrtScheme.Rows[e.RowIndex].Cells[2].Value != null)
                    {
                        crtSchemeColorId = Convert.ToInt32(dgCrtScheme.Rows[e.RowIndex].Cells[3].Value);
                        // The hex string is parsed back into a colour, so schemeColor follows cell
                        // 2 rather than the RGB cells.
                        schemeColor = ColorTranslator.FromHtml(dgCrtScheme.Rows[e.RowIndex].Cells[2].Value.ToString());
                        crtSchemeColorComment = dgCrtScheme.Rows[e.RowIndex].Cells[1].Value.ToString();

                    }
                }
                catch
                {

                }
            }
        }
        private void setAsBackgroundToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            SetMixBackground(schemeColor);
        }
        private void setAsForegroundToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            SetMixForeground(schemeColor);
        }
        private void showColorMixToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            ShowColorMixTab();
        }
        private void copyHSBToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Clipboard_HSB(schemeColor);
        }
        private void copyRGBToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Clipboard_RGB(schemeColor);
        }
        private void copyHexToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            Clipboard_Hex(schemeColor);
        }
        private void dpSchemeInfo_Paint(object sender, PaintEventArgs e)
        {
            // Prepare for Anti-Aliasing
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Width - 1 and Height - 1 keep the right and bottom border lines inside the panel,
            // whose last pixel column and row sit at those values.
            ColorTools.DrawRoundRect(e.Graphics, borderPen, 0, 0, dpSchemeInfo.Width - 1, dpSchemeInfo.Height - 1, 16);
        }

        private void dgSchemeList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void schemeInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditScheme_Show();
        }

        private void cmenuScheme_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Reads the hex string straight from the current row instead of relying on the value
        /// RowEnter stored. With no current row, schemeColor keeps its last value before
        /// Scheme_SetAsBase uses it.
        /// </summary>
        private void selectAsBaseColorToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (dgCrtScheme.CurrentRow != null)
            {
                schemeColor = ColorTranslator.FromHtml(dgCrtScheme.CurrentRow.Cells[2].Value.ToString());
            }
            Scheme_SetAsBase();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            EditScheme_Cancel();
        }

        private void button13_Click(object sender, EventArgs e)
        {
            EditScheme_Save();
        }

        private void dgSchemeList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            EditScheme_Show();
        }

        /// <summary>
        /// Restores the colour that was replaced by the last set-as-base action.
        /// </summary>
        private void undoSelectAsBaseToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            UndoRestoreColor();
        }

        private void button7_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// pCancelPressed is cleared after the colours are selected and before Close, so the flag
        /// already shows a confirmed choice while the form closes.
        /// </summary>
        private void selectSchemeColorsAndCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectAllColorsFromScheme();
            pCancelPressed = false;
            this.Close();
        }

        /// <summary>
        /// Same steps as the double-click on a colour row, followed by clearing pCancelPressed and
        /// closing the form.
        /// </summary>
        private void selectColorAndCloseToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            if (dgCrtScheme.CurrentRow != null)
            {
                schemeColor = ColorTranslator.FromHtml(dgCrtScheme.CurrentRow.Cells[2].Value.ToString());
            }
            Scheme_SetAsBase();
            pCancelPressed = false;
            this.Close();

        }

        private void deleteSchemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteCurrentScheme();
        }

        private void removeColorFromSchemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteColorFromCurrentScheme();
        }

        private void copyCSSColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(schemeColor, "color");
        }

        private void copyCSSBackgroundcolorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(schemeColor, "background-color");
        }

        private void button6_Click_2(object sender, EventArgs e)
        {
            Scheme_Search();
        }

        private void label35_Click(object sender, EventArgs e)
        {
            Scheme_SearchReset();
        }

        private void dpSelectedColor_MouseUp(object sender, MouseEventArgs e)
        {
            // Right button only: a menu opened by the first left click would take the second
            // click of a double-click, which accepts the colour.
            if (e.Button == MouseButtons.Right)
                cmenuBase.Show(dpSelectedColor, e.X, e.Y);
        }

        /// <summary>
        /// The handlers ending in 6, and the related items below, act on pSelectedColor, the colour
        /// shown in dpSelectedColor.
        /// </summary>
        private void setAsBackgroundToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            SetMixBackground(pSelectedColor);
        }

        private void setAsForegroundToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            SetMixForeground(pSelectedColor);
        }

        private void showMixColorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowColorMixTab();
        }

        private void selectColorAndCloseToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            pCancelPressed = false;
            this.Close();
        }

        private void copyHSBToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            Clipboard_HSB(pSelectedColor);
        }

        private void copyRGBToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            Clipboard_RGB(pSelectedColor);
        }

        private void copyHexToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            Clipboard_Hex(pSelectedColor);
        }

        private void button7_Click_2(object sender, EventArgs e)
        {
            AddAColorToSelectedScheme(pSelectedColor);
        }

        private void addToSelectedSchemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddAColorToSelectedScheme(pSelectedColor);
        }

        /// <summary>
        /// The Delete key removes the current colour from the scheme, the same action as the remove
        /// menu item.
        /// </summary>
        private void dgCrtScheme_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteColorFromCurrentScheme();
            }
        }

        private void imagePickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowImagePickerTab();
        }

        private void label49_Click(object sender, EventArgs e)
        {
            HideImagePickerTab();
        }

        /// <summary>
        /// After every image load, ResizeImageHolder runs before Refresh, so the repaint draws into
        /// a panel already sized for the new bitmap.
        /// </summary>
        private void label50_Click(object sender, EventArgs e)
        {
            ImagePickerTools.PasteFromClipboard();
            ResizeImageHolder();
            dpImageHolder.Refresh();
        }

        /// <summary>
        /// The open dialog starts in the image picker folder stored in the settings.
        /// </summary>
        private void label51_Click(object sender, EventArgs e)
        {
            ImagePickerTools.OpenFile(crtSettings.ImagePickerLastFolder);
            ResizeImageHolder();
            dpImageHolder.Refresh();

        }

        private void dpImage_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Clearing the picker resizes and repaints the holder, which then has no bitmap to draw.
        /// </summary>
        private void label52_Click(object sender, EventArgs e)
        {
            ImagePickerTools.ClearEverything();
            ResizeImageHolder();
            dpImageHolder.Refresh();
        }

        /// <summary>
        /// Draws the bitmap at its own size from the top-left corner with no scaling. Panel
        /// coordinates therefore equal bitmap coordinates, which lets MouseDown pass e.X and e.Y
        /// straight to GetColor.
        /// </summary>
        private void dpImageHolder_Paint(object sender, PaintEventArgs e)
        {
            if (ImagePickerTools.TheBitmap() != null)
            {
                e.Graphics.DrawImage(ImagePickerTools.TheBitmap(), new Rectangle(0, 0, ImagePickerTools.BitmapSize().Width, ImagePickerTools.BitmapSize().Height));
            }
        }

        /// <summary>
        /// Any mouse button picks the pixel colour, so a right-click picks first and then MouseUp
        /// opens the menu for that colour.
        /// </summary>
        private void dpImageHolder_MouseDown(object sender, MouseEventArgs e)
        {
            pickedColor = ImagePickerTools.GetColor(e.X, e.Y);
            dpPickedColor.Refresh();
        }

        private void dpPickedColor_Paint(object sender, PaintEventArgs e)
        {
            // Fills a fixed 22 by 22 square, whatever the size of the panel.
            using (SolidBrush brush = new SolidBrush(pickedColor))
                e.Graphics.FillRectangle(brush, 0, 0, 22, 22);
        }

        private void setAsBackgroundToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            SetMixBackground(pickedColor);
        }

        /// <summary>
        /// Opens the image picker menu on any button release, unlike the image holder, which needs
        /// the right button.
        /// </summary>
        private void dpPickedColor_MouseUp(object sender, MouseEventArgs e)
        {
            cmenuImagePicker.Show(dpPickedColor, e.X, e.Y);
        }

        private void dpImageHolder_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                cmenuImagePicker.Show(dpImageHolder, e.X, e.Y);
            }
        }

        private void setAsBaseColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectAsBaseFromImage();
        }

        private void undoSelectBaseColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UndoRestoreColor();
        }

        private void addToSelectedSchemeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AddAColorToSelectedScheme(pickedColor);
        }

        private void selectColorAndCloseToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            SelectAsBaseFromImage();
            pCancelPressed = false;
            this.Close();
        }

        private void toolStripMenuItem43_Click(object sender, EventArgs e)
        {
            Clipboard_HSB(pickedColor);
        }

        private void cToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard_RGB(pickedColor);
        }

        private void copyHexToolStripMenuItem8_Click(object sender, EventArgs e)
        {
            Clipboard_Hex(pickedColor);
        }

        private void setAsForegroundToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            SetMixForeground(pickedColor);
        }

        private void showColorMixToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            ShowColorMixTab();
        }

        /// <summary>
        /// Only file drops are accepted, with the Copy effect. For any other data the effect stays
        /// None, so the drop is refused and DragDrop is not raised.
        /// </summary>
        private void dpImage_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void dpImageHolder_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void dpImageHolder_DragDrop(object sender, DragEventArgs e)
        {
            ImagePickerTools.LoadImageFromDragAndDrop(e);
            ResizeImageHolder();
            dpImageHolder.Refresh();
        }

        private void dpImage_DragDrop(object sender, DragEventArgs e)
        {
            ImagePickerTools.LoadImageFromDragAndDrop(e);
            ResizeImageHolder();
            dpImageHolder.Refresh();
        }

        /// <summary>
        /// Exports the scheme chosen in the list. A non-empty message is shown in lblGMessage and
        /// the timer starts; its first tick clears the text and stops the timer.
        /// </summary>
        private void exportSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string returnMessage;

            returnMessage = crtLibrary.ExportSchemes(crtSchemeId);
            if (returnMessage != "")
            {
                lblGMessage.Text = returnMessage;
                tmrGMessage.Start();
            }
        }

        private void exportAllSchemesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string returnMessage;

            // Passes 0 in place of a scheme id; the message handling is the same as for the single
            // export.
            returnMessage = crtLibrary.ExportSchemes(0);
            if (returnMessage != "")
            {
                lblGMessage.Text = returnMessage;
                tmrGMessage.Start();
            }
        }

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string returnMessage;

            // The scheme list is reread after every import attempt, whether or not a message came
            // back.
            returnMessage = crtLibrary.ImportSchemes();
            if (returnMessage != "")
            {
                lblGMessage.Text = returnMessage;
                tmrGMessage.Start();
            }
            RereadSchemeList();
        }

        private void editCommentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditColorComment();
        }


        /// <summary>
        /// The colour comment editor's cancel button shares EditScheme_Cancel with the scheme
        /// editor, while its save button calls EditColorSave.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            EditScheme_Cancel();
        }

        private void button16_Click(object sender, EventArgs e)
        {
            EditColorSave();
        }

        private void dpEC_Sample_Paint(object sender, PaintEventArgs e)
        {
            // Shows schemeColor as a 48 by 48 sample in the colour comment editor.
            using (SolidBrush brush = new SolidBrush(schemeColor))
                e.Graphics.FillRectangle(brush, new Rectangle(0, 0, 48, 48));
        }



        /// <summary>
        /// Reads the first selected row rather than the row under the pointer. With no selected
        /// row, SelectedRows[0] throws and the catch leaves the fields unchanged. Startup is
        /// skipped as in RowEnter.
        /// </summary>
        private void dgCrtScheme_MouseDown(object sender, MouseEventArgs e)
        {
            if (!startup)
            {
                try // Prevents crash when it's loading the datagrid
                {
                    if (dgCrtScheme.Rows[dgCrtScheme.SelectedRows[0].Index].Cells[2].Value != null)
                    {
                        crtSchemeColorId = Convert.ToInt32(dgCrtScheme.Rows[dgCrtScheme.SelectedRows[0].Index].Cells[3].Value);
                        schemeColor = ColorTranslator.FromHtml(dgCrtScheme.Rows[dgCrtScheme.SelectedRows[0].Index].Cells[2].Value.ToString());
                        crtSchemeColorComment = dgCrtScheme.Rows[dgCrtScheme.SelectedRows[0].Index].Cells[1].Value.ToString();

                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Double-clicking a colour row sets it as the base colour, reading the hex from the
        /// current row first.
        /// </summary>
        private void dgCrtScheme_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgCrtScheme.CurrentRow != null)
            {
                schemeColor = ColorTranslator.FromHtml(dgCrtScheme.CurrentRow.Cells[2].Value.ToString());
            }
            Scheme_SetAsBase();

        }

        private void dgCrtScheme_RowDividerHeightChanged(object sender, DataGridViewRowEventArgs e)
        {

        }
        /// <summary>
        /// Each pair of CSS handlers below copies one source colour with the property name "color"
        /// or "background-color".
        /// </summary>
        private void copyCSSColorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(contextM1CrtColor, "color");
        }

        private void copyCSSBackgroundcolorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(contextM1CrtColor, "background-color");
        }

        private void copyCSSColorToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(contextM2CrtColor, "color");
        }

        private void copyCSSBackgroundcolorToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(contextM2CrtColor, "background-color");
        }

        private void copyCSSColorToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(contextM3CrtColor, "color");
        }

        private void copyCSSBackgroundcolorToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(contextM3CrtColor, "background-color");
        }

        private void copyCSSColorToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(contextPresetsColor, "color");
        }

        private void copyCSSBackgroundcolorToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(contextPresetsColor, "background-color");
        }

        private void copyCSSColorToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(MixSampleColor, "color");
        }

        private void copyCSSBackgroundcolorToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(MixSampleColor, "background-color");
        }

        private void copyAsCSSColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(wheelResultColor, "color");
        }

        private void copyAsCSSBackgroundcolorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(wheelResultColor, "background-color");
        }

        private void copyAsCSSColorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(pSelectedColor, "color");
        }

        private void copyAsCSSBackgroundcolorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(pSelectedColor, "background-color");
        }

        private void copyAsCSSColorToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(pickedColor, "color");
        }

        private void copyAsCSSBackgroundcolorToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Clipboard_CSS(pickedColor, "background-color");
        }

        /// <summary>
        /// The message timer runs once: the first tick clears the label and stops the timer.
        /// </summary>
        private void tmrGMessage_Tick(object sender, EventArgs e)
        {
            lblGMessage.Text = "";
            tmrGMessage.Stop();
        }

        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the current tab so the preferences tab can return to it when closed.
            tabIndexBeforeCover = tabControlMain.SelectedIndex;
            SetPreferencesOnUI();
            // SetPreferencesOnUI fills the controls before the tab is shown.
            tabControlMain.SelectedIndex = (int)tabPages.tabInfo;
        }

        private void label56_Click(object sender, EventArgs e)
        {
            // Goes back to the tab stored in tabIndexBeforeCover when preferences were opened.
            tabControlMain.SelectedIndex = tabIndexBeforeCover;
        }

        /// <summary>
        /// Writes straight into the settings object; nothing is saved to storage here.
        /// </summary>
        private void chkPound_CheckedChanged(object sender, EventArgs e)
        {
            crtSettings.CopyHexValuesWithPound = chkPound.Checked;
        }

        private void chkCopyCSS_CheckedChanged(object sender, EventArgs e)
        {
            // The setting is stored first and then passed to SetCSSVisibility, so both hold the
            // same value.
            crtSettings.ShowCSS = chkCopyCSS.Checked;
            SetCSSVisibility(crtSettings.ShowCSS);
        }

        private void label58_Click(object sender, EventArgs e)
        {
            SelectNewColorLibrary();
        }

        private void label59_Click(object sender, EventArgs e)
        {
            CreateColorLibrary();
        }

        private void newSchemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewScheme();
        }

        private void label60_Click(object sender, EventArgs e)
        {
            EditScheme_Show();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once ShowDialog returns.
            frmAbout frmA = new frmAbout(crtSettings);
            frmA.ShowDialog();
            frmA.Dispose();
        }
        private void onlineUsersManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Joins the address from string pieces and opens it through RunProgram with an empty
            // argument string.
            string randomURL1;
            randomURL1 = "h";
            randomURL1 = randomURL1 + "ttp://tools." + "site.example/";
            randomURL1 = randomURL1 + "manual" + "." + "ph" + "p";
            ColorCabSettings.RunProgram(randomURL1, "");

        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string randomURL1; string randomURL2;
            randomURL1 = "h";
            randomURL1 = randomURL1 + "ttp://tools." + "site.example/";
            randomURL2 = "update" + "." + "ph" + "p";
            randomURL1 = randomURL1 + randomURL2;
            // Appends the running version id as a query value, e.g. an id of 12 adds
            // "?myverid=12".
            randomURL1 = randomURL1 + "?" + "myverid=" + crtSettings.ColorCabVersionId.ToString();
            ColorCabSettings.RunProgram(randomURL1, "");

        }

        private void stepSaturationVariationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The step codes "4sat", "10sat", "4bri" and "10bri" are passed to AddStepToLibrary
            // exactly as written.
            AddStepToLibrary("4sat");
        }

        private void stepSaturationVariationsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AddStepToLibrary("10sat");
        }

        private void add4StepBrightnessVariationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddStepToLibrary("4bri");
        }

        private void add10StepBrightnessVariationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddStepToLibrary("10bri");
        }

        private void supportColorCabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string randomURL1;
            randomURL1 = "h";
            randomURL1 = randomURL1 + "ttp://tools." + "site.example/";
            randomURL1 = randomURL1 + "donations" + "." + "ph" + "p";
            ColorCabSettings.RunProgram(randomURL1, "");
        }

        /// <summary>
        /// On each tab change after startup, the presets grid selection is saved to the settings:
        /// the selected row's index when exactly one row is selected, otherwise 0.
        /// </summary>
        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!startup)
            {
                if (dgPresets.SelectedRows.Count == 1)
                {
                    crtSettings.PresetsSelectedIndex = dgPresets.SelectedRows[0].Index;
                }
                else
                {
                    crtSettings.PresetsSelectedIndex = 0;
                }
            }
        }
    }
}
