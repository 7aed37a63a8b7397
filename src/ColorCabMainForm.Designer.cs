using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ColorCab
{
    public partial class ColorCabMainForm : Form
    {
        private void InitUI()
        {
            if (File.Exists(crtSettings.ConfigFile))
            {
                this.Left = crtSettings.WindowX;
                this.Top = crtSettings.WindowY;

                if (crtSettings.WindowState.ToLower() == "minimized")
                {
                    WindowState = FormWindowState.Minimized;
                }
                else
                {
                    WindowState = FormWindowState.Normal;
                }

                layoutColorCab.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                tabPicker.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                tabMatching.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                tabPresets.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                tabColorLibrary.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                tabMixColors.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                tabColorWheel.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                tabImagePicker.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                tabPreferences.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                tabSchemesP1.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                tabSchemesP2.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                tabSchemesP3.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                tabSchemesP4.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);

                ColorCabColorTable ct = new ColorCabColorTable(crtSettings.SelectedColorSet);

                toolStripMain.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuMatching1.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuMatching2.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuMatching3.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuPresets.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuMixSample.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuWheel.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuScheme.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuColorFromScheme.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuBase.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuImagePicker.Renderer = new ToolStripProfessionalRenderer(ct);

                Color adc = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.MenuText);

                tsMenuTools.DropDown.ForeColor = adc;
                tsMenuHelp.DropDown.ForeColor = adc;
                cmenuMatching1.ForeColor = adc;
                cmenuMatching2.ForeColor = adc;
                cmenuMatching3.ForeColor = adc;
                cmenuPresets.ForeColor = adc;
                cmenuMixSample.ForeColor = adc;
                cmenuWheel.ForeColor = adc;
                cmenuScheme.ForeColor = adc;
                cmenuColorFromScheme.ForeColor = adc;
                cmenuBase.ForeColor = adc;
                cmenuImagePicker.ForeColor = adc;
                mixColorsToolStripMenuItem.DropDown.ForeColor = adc;
                addMoreVariationsToSelectedSchemeToolStripMenuItem.DropDown.ForeColor = adc;
                mixColorsToolStripMenuItem1.DropDown.ForeColor = adc;
                mixColorsToolStripMenuItem2.DropDown.ForeColor = adc;
                mixColorsToolStripMenuItem3.DropDown.ForeColor = adc;
                mixColorsToolStripMenuItem4.DropDown.ForeColor = adc;
                mixColorsToolStripMenuItem5.DropDown.ForeColor = adc;
                mixColorsToolStripMenuItem6.DropDown.ForeColor = adc;
                mixColorsToolStripMenuItem7.DropDown.ForeColor = adc;
                mixColorsToolStripMenuItem8.DropDown.ForeColor = adc;
                importExportSchemesToolStripMenuItem.DropDown.ForeColor = adc;

                toolStripMain.ForeColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.ToolbarText);

                borderPen = new Pen(new SolidBrush(ColorTranslator.FromHtml(crtSettings.SelectedColorSet.GroupBoxBorder)), 2);

                SetTxtColors(crtSettings.SelectedColorSet.TextBoxForeground, crtSettings.SelectedColorSet.TextBoxBackground);
                SetLblColors(crtSettings.SelectedColorSet.LabelText);

                SetCmdButtonsColor(tabPicker, crtSettings.SelectedColorSet.CmdButtonBackground, crtSettings.SelectedColorSet.CmdButtonHoverBackground, crtSettings.SelectedColorSet.CmdButtonClickedBackground, crtSettings.SelectedColorSet.CommandText); // Color Picker
                SetCmdButtonsColor(tabMatching, crtSettings.SelectedColorSet.CmdButtonBackground, crtSettings.SelectedColorSet.CmdButtonHoverBackground, crtSettings.SelectedColorSet.CmdButtonClickedBackground, crtSettings.SelectedColorSet.CommandText); // Color matching
                SetCmdButtonsColor(tabPresets, crtSettings.SelectedColorSet.CmdButtonBackground, crtSettings.SelectedColorSet.CmdButtonHoverBackground, crtSettings.SelectedColorSet.CmdButtonClickedBackground, crtSettings.SelectedColorSet.CommandText); // Presets
                SetCmdButtonsColor(tabMixColors, crtSettings.SelectedColorSet.CmdButtonBackground, crtSettings.SelectedColorSet.CmdButtonHoverBackground, crtSettings.SelectedColorSet.CmdButtonClickedBackground, crtSettings.SelectedColorSet.CommandText); // Mix colors
                SetCmdButtonsColor(tabColorLibrary, crtSettings.SelectedColorSet.CmdButtonBackground, crtSettings.SelectedColorSet.CmdButtonHoverBackground, crtSettings.SelectedColorSet.CmdButtonClickedBackground, crtSettings.SelectedColorSet.CommandText); // Color library
                SetCmdButtonsColor(dpColorLibSearch, crtSettings.SelectedColorSet.CmdButtonBackground, crtSettings.SelectedColorSet.CmdButtonHoverBackground, crtSettings.SelectedColorSet.CmdButtonClickedBackground, crtSettings.SelectedColorSet.CommandText); // Color library search panel
                SetCmdButtonsColor(dpSchemeInfo, crtSettings.SelectedColorSet.CmdButtonBackground, crtSettings.SelectedColorSet.CmdButtonHoverBackground, crtSettings.SelectedColorSet.CmdButtonClickedBackground, crtSettings.SelectedColorSet.CommandText); // Manage schemes
                SetCmdButtonsColor(dpEditColor, crtSettings.SelectedColorSet.CmdButtonBackground, crtSettings.SelectedColorSet.CmdButtonHoverBackground, crtSettings.SelectedColorSet.CmdButtonClickedBackground, crtSettings.SelectedColorSet.CommandText); // Edit color panel (room wheel)
                ColorCheckBoxes(dpPreferencesContent, crtSettings.SelectedColorSet.AppBackground, crtSettings.SelectedColorSet.LabelText);

                SetCmdButtonsColor(panelTopBar, crtSettings.SelectedColorSet.CmdButtonBackground, crtSettings.SelectedColorSet.CmdButtonHoverBackground, crtSettings.SelectedColorSet.CmdButtonClickedBackground, crtSettings.SelectedColorSet.CommandText);

                dgPresets.BackgroundColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                dgPresets.GridColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                dgPresets.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.ListText);
                dgPresets.DefaultCellStyle.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                dgPresets.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.ListTextSelected);

                dgSchemeList.BackgroundColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                dgSchemeList.GridColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                dgSchemeList.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.ListText);
                dgSchemeList.DefaultCellStyle.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                dgSchemeList.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.ListTextSelected);

                dgCrtScheme.BackgroundColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                dgCrtScheme.GridColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                dgCrtScheme.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.ListText);
                dgCrtScheme.DefaultCellStyle.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                dgCrtScheme.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.ListTextSelected);

                //Library panel list
                listPresets.BackColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.AppBackground);
                listPresets.ForeColor = ColorTranslator.FromHtml(crtSettings.SelectedColorSet.ListText);

                if (crtSettings.UseStartupColor == true)
                {
                    if (!HSBStartupColor)
                    {
                        pSelectedColor = crtSettings.StartupColor;
                    }
                    else
                    {
                        nuHUE.Value = (decimal)hsb_svH;
                        nuSAT.Value = (decimal)hsb_svS * 100;
                        nuBRI.Value = (decimal)hsb_svB * 100;
                        ShowHueFromValues(true);
                        ShowSBFromValues(true);
                    }
                }
                else
                {
                    pSelectedColor = crtSettings.LastColor;
                }
            }
            else
            {
                // use the default theme
                Color deffc = ColorTranslator.FromHtml("#333333");

                layoutColorCab.BackColor = deffc;
                tabPicker.BackColor = deffc;
                tabMatching.BackColor = deffc;
                tabPresets.BackColor = deffc;
                tabColorLibrary.BackColor = deffc;
                tabMixColors.BackColor = deffc;
                tabColorWheel.BackColor = deffc;
                tabImagePicker.BackColor = deffc;
                tabPreferences.BackColor = deffc;
                tabSchemesP1.BackColor = deffc;
                tabSchemesP2.BackColor = deffc;
                tabSchemesP3.BackColor = deffc;
                tabSchemesP4.BackColor = deffc;

                ColorCabColorTable ct = new ColorCabColorTable();

                toolStripMain.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuMatching1.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuMatching2.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuMatching3.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuPresets.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuMixSample.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuWheel.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuScheme.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuColorFromScheme.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuBase.Renderer = new ToolStripProfessionalRenderer(ct);
                cmenuImagePicker.Renderer = new ToolStripProfessionalRenderer(ct);

                Color adfc = ColorTranslator.FromHtml("#FCFCFC");
                tsMenuTools.DropDown.ForeColor = Color.Black;
                tsMenuHelp.DropDown.ForeColor = Color.Black;
                cmenuMatching1.ForeColor = Color.Black;
                cmenuMatching2.ForeColor = Color.Black;
                cmenuMatching3.ForeColor = Color.Black;
                cmenuPresets.ForeColor = Color.Black;
                cmenuMixSample.ForeColor = Color.Black;
                cmenuWheel.ForeColor = Color.Black;
                cmenuScheme.ForeColor = Color.Black;
                cmenuColorFromScheme.ForeColor = Color.Black;
                cmenuBase.ForeColor = Color.Black;
                cmenuImagePicker.ForeColor = Color.Black;

                toolStripMain.ForeColor = adfc;

                borderPen = new Pen(new SolidBrush(ColorTranslator.FromHtml("#2A2A2A")), 2);

                SetTxtColors("#000000", "#F0F0F0");
                SetLblColors("#FCFCFC");

                SetCmdButtonsColor(tabPicker, "#3A3A3A", "#444444", "#666666", "#FCFCFC");  // Color Picker
                SetCmdButtonsColor(panelTopBar, "#3A3A3A", "#444444", "#666666", "#FCFCFC");  // Top bar
                SetCmdButtonsColor(tabPresets, "#3A3A3A", "#444444", "#666666", "#FCFCFC"); // Presets
                SetCmdButtonsColor(tabMixColors, "#3A3A3A", "#444444", "#666666", "#FCFCFC"); // Mix colors
                SetCmdButtonsColor(tabColorLibrary, "#3A3A3A", "#444444", "#666666", "#FCFCFC"); // Color library
                SetCmdButtonsColor(dpColorLibSearch, "#3A3A3A", "#444444", "#666666", "#FCFCFC"); // Color library Search
                SetCmdButtonsColor(dpSchemeInfo, "#3A3A3A", "#444444", "#666666", "#FCFCFC"); // Manage schemes
                SetCmdButtonsColor(dpEditColor, "#3A3A3A", "#444444", "#666666", "#FCFCFC"); // Edit color panel (room wheel)
                ColorCheckBoxes(dpPreferencesContent, "#333333", "#FCFCFC");

                dgPresets.BackgroundColor = deffc;
                dgPresets.GridColor = deffc;
                dgPresets.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#FCFCFC");
                dgPresets.DefaultCellStyle.BackColor = deffc;
                dgPresets.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#FCFCFC");

                //Library panel list
                listPresets.BackColor = deffc;
                listPresets.ForeColor = ColorTranslator.FromHtml("#FCFCFC");

                dgSchemeList.BackgroundColor = deffc;
                dgSchemeList.GridColor = deffc;
                dgSchemeList.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#FCFCFC");
                dgSchemeList.DefaultCellStyle.BackColor = deffc;
                dgSchemeList.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#FCFCFC");

                dgCrtScheme.BackgroundColor = ColorTranslator.FromHtml("#333333");
                dgCrtScheme.GridColor = deffc;
                dgCrtScheme.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml("#FCFCFC");
                dgCrtScheme.DefaultCellStyle.BackColor = deffc;
                dgCrtScheme.DefaultCellStyle.SelectionForeColor = ColorTranslator.FromHtml("#FCFCFC");

                CenterToScreen();
                pSelectedColor = defaultColor;
            }


            toolStripMain.Cursor = Cursors.Hand;
            ColorTools.DrawHues(panelHues, 0);
            string finalTitle = "";

            finalTitle = "Col";
            finalTitle += "orC";
            finalTitle += "ab";

            this.Text = finalTitle;  //"ColorCab";


            SetUIOptions();


            InitPresetList();

            nuMixTransparency.Value = (decimal)crtSettings.MixAlpha;

            txtHex.Text = ColorTranslator.ToHtml(pSelectedColor);

            ((ToolStripDropDownMenu)mixColorsToolStripMenuItem.DropDown).ShowImageMargin = false;
            ((ToolStripDropDownMenu)mixColorsToolStripMenuItem1.DropDown).ShowImageMargin = false;
            ((ToolStripDropDownMenu)mixColorsToolStripMenuItem2.DropDown).ShowImageMargin = false;
            ((ToolStripDropDownMenu)mixColorsToolStripMenuItem3.DropDown).ShowImageMargin = false;
            ((ToolStripDropDownMenu)mixColorsToolStripMenuItem4.DropDown).ShowImageMargin = false;
            ((ToolStripDropDownMenu)mixColorsToolStripMenuItem5.DropDown).ShowImageMargin = false;
            ((ToolStripDropDownMenu)mixColorsToolStripMenuItem6.DropDown).ShowImageMargin = false;
            ((ToolStripDropDownMenu)mixColorsToolStripMenuItem7.DropDown).ShowImageMargin = false;
            ((ToolStripDropDownMenu)mixColorsToolStripMenuItem8.DropDown).ShowImageMargin = false;
            ((ToolStripDropDownMenu)addMoreVariationsToSelectedSchemeToolStripMenuItem.DropDown).ShowImageMargin = false;
            ((ToolStripDropDownMenu)tsMenuTools.DropDown).ShowImageMargin = false;
            ((ToolStripDropDownMenu)tsMenuHelp.DropDown).ShowImageMargin = false;
            ((ToolStripDropDownMenu)importExportSchemesToolStripMenuItem.DropDown).ShowImageMargin = false;

            cmbSearchHue.SelectedIndex = 0;
            cmbSearchBri.SelectedIndex = 0;
            cmbSearchSat.SelectedIndex = 0;

            if (crtSettings.SchemeListOrder >= 0 && crtSettings.SchemeListOrder < 3)
                cmbSchemeOrder.SelectedIndex = crtSettings.SchemeListOrder;
            else
                cmbSchemeOrder.SelectedIndex = 0;
           
            if (HSBStartupColor == false)
            {
                nuR.Value = (decimal)pSelectedColor.R;
                nuG.Value = (decimal)pSelectedColor.G;
                nuB.Value = (decimal)pSelectedColor.B;

                RGBChangeDirect();
            }
            
        }

        private void ColorCheckBoxes(DrawingPanel dp, string backColor, string foreColor)
        {
            foreach (Control ctrl in dp.Controls)
            {
                if (ctrl.GetType()==typeof(CheckBox))
                {
                    ctrl.BackColor = ColorTranslator.FromHtml(backColor);
                    ctrl.ForeColor = ColorTranslator.FromHtml(foreColor);
                }

            }
        }

        private void SetTxtColors(string foreColor, string backColor)
        {
            SetTxtColorsForTabPage(drawingPanel1, foreColor, backColor);
            SetTxtColorsForTabPage(dpMatching, foreColor, backColor);
            SetTxtColorsForTabPage(dpMix, foreColor, backColor);
            SetTxtColorsForTabPage(dpPreferencesContent, foreColor, backColor);
        }
        private void SetLblColors(string foreColor)
        {
            SetLblColorsForTabPage(tabPicker, foreColor);
            SetLblColorsForPanel(drawingPanel1, foreColor);
            SetLblColorsForPanel(dpMatching, foreColor);
            SetLblColorsForPanel(dpPresets, foreColor);
            SetLblColorsForPanel(dpLibrary, foreColor);
            SetLblColorsForPanel(dpMix, foreColor);
            SetLblColorsForPanel(dpLibrary, foreColor);
            SetLblColorsForPanel(dpColorLibSearch, foreColor);
            SetLblColorsForPanel(dpWheelSettings, foreColor);
            SetLblColorsForPanel(dpSchemeInfo, foreColor);
            SetLblColorsForPanel(dpImagePicker, foreColor);
            SetLblColorsForPanel(dpEditColor, foreColor);
            SetLblColorsForPanel(dpPreferences, foreColor);
            SetLblColorsForPanel(dpPreferencesContent, foreColor);

            SetLblColorsForPanel2(panelTopBar, foreColor);
        }
        private void SetTxtColorsForTabPage(DrawingPanel dp, string foreColor, string backColor)
        {
            foreach (Control ctrl in dp.Controls)
            {
                if (ctrl.GetType() == typeof(NumericUpDown) || ctrl.GetType() == typeof(TextBox))
                {
                    ctrl.BackColor = ColorTranslator.FromHtml(backColor);
                    ctrl.ForeColor = ColorTranslator.FromHtml(foreColor);
                }
            }
        }
        private void SetLblColorsForTabPage(TabPage tp, string foreColor)
        {
            foreach (Control ctrl in tp.Controls)
            {
                if (ctrl.GetType() == typeof(Label))
                {
                    ctrl.ForeColor = ColorTranslator.FromHtml(foreColor);
                }
            }
        }
        private void SetLblColorsForPanel(DrawingPanel dp, string foreColor)
        {
            foreach (Control ctrl in dp.Controls)
            {
                if (ctrl.GetType() == typeof(Label))
                {
                    ctrl.ForeColor = ColorTranslator.FromHtml(foreColor);
                }
            }
        }
        private void SetLblColorsForPanel2(Panel dp, string foreColor)
        {
            foreach (Control ctrl in dp.Controls)
            {
                if (ctrl.GetType() == typeof(Label))
                {
                    ctrl.ForeColor = ColorTranslator.FromHtml(foreColor);
                }
            }
        }
        private void SetCmdButtonsColor(Control container, string bgColor, string hoverColor, string clickColor, string foreColor)
        {
            foreach (Control ctrl in container.Controls)
            {
                if(ctrl.GetType()==typeof(Button))
                {
                    Button curCtrl = ((Button)ctrl);
                    curCtrl.BackColor = ColorTranslator.FromHtml(bgColor);
                    curCtrl.ForeColor = ColorTranslator.FromHtml(foreColor);
                    curCtrl.FlatAppearance.BorderSize = 0;
                    curCtrl.FlatAppearance.MouseOverBackColor  = ColorTranslator.FromHtml(hoverColor);
                    curCtrl.FlatAppearance.MouseDownBackColor = ColorTranslator.FromHtml(clickColor);

                }
                
                if (ctrl.GetType() == typeof(DrawingPanel))
                {
                    foreach (Control ctrl2 in ctrl.Controls)
                    {
                        if (ctrl2.GetType() == typeof(Button))
                        {
                            Button curCtrl = ((Button)ctrl2);
                            curCtrl.BackColor = ColorTranslator.FromHtml(bgColor);
                            curCtrl.ForeColor = ColorTranslator.FromHtml(foreColor);
                            curCtrl.FlatAppearance.BorderSize = 0;
                            curCtrl.FlatAppearance.MouseOverBackColor = ColorTranslator.FromHtml(hoverColor);
                            curCtrl.FlatAppearance.MouseDownBackColor = ColorTranslator.FromHtml(clickColor);
                        }
                    }
                }

            }
        }


        private void HueChange(int x, int y, bool fromValues, bool RGBChange)
        {
            hueX = x;
            clickedHue = ColorTools.GetClickHue(panelHues, new Point(x, y), 0);
            pSelectedHue = clickedHue;

            panelSB.Refresh();
            panelHues.Refresh();
            pSelectedHue = clickedHue;

            if (fromValues == false)
            {
                nuHUE.Value = (decimal)pSelectedHue;
            }

            pSelectedColor = ColorTools.ColorFromHSV(pSelectedHue, pSelectedSaturation, pSelectedBrightness);
            
            if(RGBChange)
            {
                RGBAndHexChangeFromOutside();
            }
            dpSelectedColor.Refresh();
        }

        private void SBChange(int x, int y, bool fromValues, bool RGBChange)
        {
            sbX = x;
            sbY = y;

            clickedSat = ColorTools.GetClickSaturation(panelSB, x);
            clickedBri = ColorTools.GetClickBrightness(panelSB, y);

            if (fromValues == false)
            {
                nuSAT.Value = (decimal)clickedSat;
            }
            if (fromValues == false)
            {
                nuBRI.Value = (decimal)clickedBri;
            }

            pSelectedSaturation = clickedSat / 100d;
            pSelectedBrightness = clickedBri / 100d;

            panelSB.Refresh();
            pSelectedColor = ColorTools.ColorFromHSV(pSelectedHue, pSelectedSaturation, pSelectedBrightness);
            
            if (RGBChange)
            {
                RGBAndHexChangeFromOutside();
            }

            dpSelectedColor.Refresh();
        }


        private void RGBAndHexChangeFromOutside()
        {
            nuR.Value = (decimal)pSelectedColor.R;
            nuG.Value = (decimal)pSelectedColor.G;
            nuB.Value = (decimal)pSelectedColor.B;
            txtHex.Text = ColorTranslator.ToHtml(pSelectedColor);
        }

        private void UpdateHSBFromRGBDirect()
        {
            int xH = Convert.ToInt32((nuHUE.Value * panelHues.Width) / 360);
            hueX = xH;
            clickedHue = ColorTools.GetClickHue(panelHues, new Point(xH, 0), 0);
            pSelectedHue = clickedHue;

            int xS = Convert.ToInt32((nuSAT.Value * panelSB.Width) / 100);
            int xB = Convert.ToInt32((nuBRI.Value * panelSB.Height) / 100);
            xB = panelSB.Height - xB;
            
            sbX = xS;
            sbY = xB;

            clickedSat = ColorTools.GetClickSaturation(panelSB, xS);
            clickedBri = ColorTools.GetClickBrightness(panelSB, xB);

            pSelectedSaturation = clickedSat / 100d;
            pSelectedBrightness = clickedBri / 100d;

            panelSB.Refresh();
            panelHues.Refresh();


        }
        private void RGBChangeDirect()
        {

            Color nc = Color.FromArgb(Convert.ToInt32(nuR.Value), Convert.ToInt32(nuG.Value), Convert.ToInt32(nuB.Value));
            pSelectedColor = nc;
            txtHex.Text = ColorTranslator.ToHtml(nc);

            double h, s, b;
            ColorTools.ColorToHSV(nc, out h, out s, out b);
            nuHUE.Value = (decimal)h;
            nuSAT.Value = (decimal)s * 100;
            nuBRI.Value = (decimal)b * 100;

            UpdateHSBFromRGBDirect();
            dpSelectedColor.Refresh();
        }
    }
}
