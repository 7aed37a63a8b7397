/*
 * Drives each feature of the main form as a user would. Each test opens the form on the temporary
 * settings from FormTestBase and raises mouse, key and drag events through the protected On
 * methods. It clicks buttons and menu items, then reads the public selection properties, the
 * clipboard or private controls. Each step is followed by a pass of the message loop, so handlers
 * and menus finish before the assertions run. Tests that accept a colour do not call Close,
 * because the accepting handler closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ColorCab.Tests
{
    /// <summary>
    /// One test for each feature of the program, each through the real form and its own wiring.
    /// </summary>
    public class FeatureTests : FormTestBase
    {
        /// <summary>
        /// Uses the constructor a host program calls with a starting colour. It then shows the form
        /// and pumps messages, so Load has run before any control is touched.
        /// </summary>
        private ColorCabMainForm OpenWith(Color start)
        {
            ColorCabMainForm form = new ColorCabMainForm(start, ConfigFile);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Builds one click with no wheel delta. x and y are relative to the control that receives
        /// the event.
        /// </summary>
        private static MouseEventArgs Mouse(MouseButtons button, int x, int y)
        {
            return new MouseEventArgs(button, 1, x, y, 0);
        }

        [Fact]
        public void PickerHueStripAndSquareSetTheColourAndCopyHexCopiesIt()
        {
            ColorCabMainForm form = Open();
            DrawingPanel hues = Get<DrawingPanel>(form, "panelHues");
            DrawingPanel square = Get<DrawingPanel>(form, "panelSB");
            Raise(hues, "OnMouseDown", Mouse(MouseButtons.Left, 100, 5));
            Raise(square, "OnMouseDown", Mouse(MouseButtons.Left, 150, 50));

            // The expected colour is the one that hue 120, saturation 0.5 and brightness 0.75
            // give, which HostTests also expects, and the hex box shows it.
            Assert.Equal(Color.FromArgb(96, 191, 96).ToArgb(), form.SelectedColor.ToArgb());
            Assert.Equal("#60BF60", Get<TextBox>(form, "txtHex").Text);
            // button1 copies the hex text, and under the default preferences the copy keeps the
            // leading '#'.
            Click(form, "button1");
            Assert.Equal("#60BF60", Clipboard.GetText());
            form.Close();
        }

        [Fact]
        public void HexOfANamedColourTypedInIsCopiedAsHex()
        {
            ColorCabMainForm form = Open();
            TextBox hex = Get<TextBox>(form, "txtHex");
            // Focus is set first, as when a user types into the box.
            hex.Focus();
            // The text is entered without '#', yet both copies below carry it.
            hex.Text = "FF0000";
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), form.SelectedColor.ToArgb());
            Click(form, "button1");
            Assert.Equal("#FF0000", Clipboard.GetText());
            Click(form, "copyAsCSSColorToolStripMenuItem1");
            Assert.Equal("color:#FF0000;", Clipboard.GetText());
            form.Close();
        }

        [Fact]
        public void SampleDoubleClickAcceptsWhileRightClickOpensItsMenu()
        {
            ColorCabMainForm form = OpenWith(Color.FromArgb(10, 20, 30));
            DrawingPanel sample = Get<DrawingPanel>(form, "dpSelectedColor");
            // Releasing the left button over the sample leaves cmenuBase closed, while the right
            // button opens it.
            Raise(sample, "OnMouseUp", Mouse(MouseButtons.Left, 5, 5));
            Assert.False(Get<ContextMenuStrip>(form, "cmenuBase").Visible);
            Raise(sample, "OnMouseUp", Mouse(MouseButtons.Right, 5, 5));
            Assert.True(Get<ContextMenuStrip>(form, "cmenuBase").Visible);
            // The menu is closed here so it does not stay open over the steps that follow.
            Get<ContextMenuStrip>(form, "cmenuBase").Close();

            // A double click accepts: CancelPressed stays false, the form closes or hides, and
            // SelectedColor is still the starting colour.
            Raise(sample, "OnMouseDoubleClick", Mouse(MouseButtons.Left, 5, 5));
            Assert.False(form.CancelPressed);
            Assert.True(form.IsDisposed || !form.Visible);
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), form.SelectedColor.ToArgb());
        }

        [Fact]
        public void MatchingComplementarySelectedAsBaseThenUndone()
        {
            ColorCabMainForm form = OpenWith(Color.FromArgb(255, 0, 0));
            Click(form, "toolStripButton2");
            // The right click on dpMOpposite opens cmenuMatching1, whose item then makes that
            // panel's colour the base. The opposite of red is cyan.
            Raise(Get<DrawingPanel>(form, "dpMOpposite"), "OnMouseUp", Mouse(MouseButtons.Right, 5, 5));
            Click(form, "selectAsBaseColorToolStripMenuItem");
            Get<ContextMenuStrip>(form, "cmenuMatching1").Close();
            Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), form.SelectedColor.ToArgb());

            // Undo brings back red, and the undo item is disabled afterwards.
            Click(form, "undoSelectAsBaseToolStripMenuItem");
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), form.SelectedColor.ToArgb());
            Assert.False(Get<ToolStripMenuItem>(form, "undoSelectAsBaseToolStripMenuItem").Enabled);
            form.Close();
        }

        [Fact]
        public void VariationRowSelectedAndClosed()
        {
            ColorCabMainForm form = OpenWith(Color.FromArgb(200, 100, 50));
            Click(form, "toolStripButton2");
            // The right click at x 30 on dpVComplementary sets the row that the menu item takes.
            // The item closes the form, so no Close follows, and both the RGB and the HSB lists
            // hold 15 colours.
            Raise(Get<DrawingPanel>(form, "dpVComplementary"), "OnMouseUp", Mouse(MouseButtons.Right, 30, 5));
            Click(form, "selectRowAndCloseToolStripMenuItem");

            Assert.False(form.CancelPressed);
            Assert.Equal(15, form.SelectedColors.Count);
            Assert.Equal(15, form.SelectedHSBColors.Count);
        }

        [Fact]
        public void PresetRowDoubleClickSetsBaseColour()
        {
            ColorCabMainForm form = Open();
            Click(form, "toolStripButton4");
            ListView lists = Get<ListView>(form, "listPresets");
            // The Presets enum gives the list index of the grays entry.
            lists.Items[(int)Presets.Grays].Selected = true;
            Application.DoEvents();
            DataGridView grid = Get<DataGridView>(form, "dgPresets");
            grid.CurrentCell = grid.Rows[3].Cells[1];
            // The expected colour is read from the hex column of the same row before the double
            // click.
            string hex = grid.Rows[3].Cells[2].Value.ToString();
            // OnCellMouseDoubleClick is declared on DataGridView, not on Control, so Raise cannot
            // reach it and it is looked up here instead.
            typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(1, 3, 5, 5, Mouse(MouseButtons.Left, 5, 5)) });

            Assert.Equal(ColorTranslator.FromHtml(hex).ToArgb(), form.SelectedColor.ToArgb());
            form.Close();
        }

        [Fact]
        public void NewSchemeTakesTheBaseColourAndSearchFindsIt()
        {
            ColorCabMainForm form = OpenWith(Color.FromArgb(0, 0, 255));
            Click(form, "button7");
            DataGridView schemes = Get<DataGridView>(form, "dgSchemeList");
            DataGridView colours = Get<DataGridView>(form, "dgCrtScheme");
            // The new scheme is the only one in the library and holds one colour, the blue base.
            Assert.Equal(1, schemes.Rows.Count);
            Assert.Equal(1, colours.Rows.Count);
            Assert.Equal("(showing 1 of 1)", Get<Label>(form, "lblSchemeCount").Text);

            Click(form, "toolStripButton3");
            Raise(Get<Label>(form, "label34"), "OnClick", EventArgs.Empty);
            // With the search panel opened by label34, hue index 5 finds the blue scheme and index
            // 1 finds none.
            Get<ComboBox>(form, "cmbSearchHue").SelectedIndex = 5;
            Click(form, "button6");
            Assert.Equal(1, schemes.Rows.Count);
            Raise(Get<Label>(form, "label34"), "OnClick", EventArgs.Empty);
            Get<ComboBox>(form, "cmbSearchHue").SelectedIndex = 1;
            Click(form, "button6");
            Assert.Equal(0, schemes.Rows.Count);
            form.Close();
        }

        [Fact]
        public void MixResultBlackOverBlueBecomesBase()
        {
            ColorCabMainForm form = Open();
            // label26 and button8 mix black over blue. Red and green stay 0, and blue lands about
            // halfway, between 125 and 129.
            Click(form, "toolStripButton5");
            Raise(Get<Label>(form, "label26"), "OnClick", EventArgs.Empty);
            Click(form, "button8");

            Color c = form.SelectedColor;
            Assert.Equal(0, c.R);
            Assert.Equal(0, c.G);
            Assert.InRange(c.B, 125, 129);
            form.Close();
        }

        [Fact]
        public void WheelClickOnTheRedSectorSetsBase()
        {
            ColorCabMainForm form = Open();
            Click(form, "toolStripButton6");
            DrawingPanel wheel = Get<DrawingPanel>(form, "dpColorWheel");
            // Pressing and releasing the right button at the same point on the wheel opens
            // cmenuWheel, and its item makes full red the base.
            Raise(wheel, "OnMouseDown", Mouse(MouseButtons.Right, 230, 150));
            Raise(wheel, "OnMouseUp", Mouse(MouseButtons.Right, 230, 150));
            Click(form, "selectAsBaseColorToolStripMenuItem3");
            Get<ContextMenuStrip>(form, "cmenuWheel").Close();

            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), form.SelectedColor.ToArgb());
            form.Close();
        }

        [Fact]
        public void ImageDroppedOnThePickerGivesItsPixel()
        {
            // The image is 10 by 10 pixels of one flat colour, so any pixel picked gives 12, 34,
            // 56.
            string image = Path.Combine(Folder, "pick.png");
            using (Bitmap bmp = new Bitmap(10, 10))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.Clear(Color.FromArgb(12, 34, 56));
                bmp.Save(image);
            }
            ColorCabMainForm form = Open();
            Click(form, "imagePickerToolStripMenuItem");
            // The menu item switches tabControlMain to page 7, the image picker.
            Assert.Equal(7, Get<TabControl>(form, "tabControlMain").SelectedIndex);
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { image });
            // The drop passes the file path in a FileDrop list, and the holder then takes the size
            // of the image.
            Raise(Get<DrawingPanel>(form, "dpImage"), "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            DrawingPanel holder = Get<DrawingPanel>(form, "dpImageHolder");
            Assert.Equal(new Size(10, 10), holder.Size);

            // Pixel (4, 4) is picked, and the menu item makes it the base.
            Raise(holder, "OnMouseDown", Mouse(MouseButtons.Left, 4, 4));
            Click(form, "setAsBaseColorToolStripMenuItem");
            Assert.Equal(Color.FromArgb(12, 34, 56).ToArgb(), form.SelectedColor.ToArgb());
            // label52 clears the image and shrinks the holder to zero, and label49 then returns to
            // page 0.
            Raise(Get<Label>(form, "label52"), "OnClick", EventArgs.Empty);
            Assert.Equal(new Size(0, 0), holder.Size);
            Raise(Get<Label>(form, "label49"), "OnClick", EventArgs.Empty);
            Assert.Equal(0, Get<TabControl>(form, "tabControlMain").SelectedIndex);
            form.Close();
        }

        [Fact]
        public void PreferencesCopyHexWithoutPoundAndHideCss()
        {
            ColorCabMainForm form = OpenWith(Color.FromArgb(255, 128, 0));
            Click(form, "preferencesToolStripMenuItem");
            // Both boxes are cleared and label56 applies the change. The hex copy then has no '#'
            // and the CSS menu item is hidden.
            Get<CheckBox>(form, "chkPound").Checked = false;
            Get<CheckBox>(form, "chkCopyCSS").Checked = false;
            Raise(Get<Label>(form, "label56"), "OnClick", EventArgs.Empty);
            Click(form, "button1");

            // 255, 128, 0 is FF8000.
            Assert.Equal("FF8000", Clipboard.GetText());
            Assert.False(Get<ToolStripMenuItem>(form, "copyAsCSSColorToolStripMenuItem1").Available);
            form.Close();
        }

        [Fact]
        public void AboutBoxShowsTheVersion()
        {
            ColorCabMainForm form = Open();
            string shown = null;
            // The About box is shown modally, so Click does not return until the box closes. The
            // timer ticks inside that modal loop, reads lblName and closes the box.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open is frmAbout)
                    {
                        shown = open.Controls["lblName"].Text;
                        timer.Stop();
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            Click(form, "aboutToolStripMenuItem");

            // The label holds the product name followed by the version that the settings report.
            Assert.EndsWith("1.0.1", shown);
            form.Close();
        }

        [Fact]
        public void CtrlKeysSwitchPagesAndCtrlNMakesAScheme()
        {
            ColorCabMainForm form = Open();
            // Ctrl with a digit switches pages, but not always to the page of that number: 3 gives
            // page 3, while 4 gives page 2.
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.D3));
            Assert.Equal(3, Get<TabControl>(form, "tabControlMain").SelectedIndex);
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.D4));
            Assert.Equal(2, Get<TabControl>(form, "tabControlMain").SelectedIndex);
            // Ctrl+N makes a new scheme in the empty library.
            Raise(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.N));
            Assert.Equal(1, Get<DataGridView>(form, "dgSchemeList").Rows.Count);
            form.Close();
        }
    }
}
