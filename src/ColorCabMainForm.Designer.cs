using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ColorCab
{
    public partial class ColorCabMainForm : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates, places and wires the controls of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutColorCab = new System.Windows.Forms.TableLayoutPanel();
            this.panelSB = new ColorCab.DrawingPanel();
            this.tabControlMain = new ColorCab.TabNoTabs();
            this.tabPicker = new System.Windows.Forms.TabPage();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsMenuHelp = new System.Windows.Forms.ToolStripDropDownButton();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.tsMenuTools = new System.Windows.Forms.ToolStripDropDownButton();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelHues = new ColorCab.DrawingPanel();
            this.drawingPanel1 = new ColorCab.DrawingPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHex = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nuB = new System.Windows.Forms.NumericUpDown();
            this.nuBRI = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nuG = new System.Windows.Forms.NumericUpDown();
            this.nuSAT = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.nuR = new System.Windows.Forms.NumericUpDown();
            this.nuHUE = new System.Windows.Forms.NumericUpDown();
            this.panelTopBar = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.drawingPanel2 = new ColorCab.DrawingPanel();
            this.button3 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.imagePickerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSelectColor1 = new System.Windows.Forms.Button();
            this.btnClose1 = new System.Windows.Forms.Button();
            this.tabMatching = new System.Windows.Forms.TabPage();
            this.dpSelectedColor = new ColorCab.DrawingPanel();
            this.dpMatching = new ColorCab.DrawingPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.dpTriad = new ColorCab.DrawingPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.dpMPastel = new ColorCab.DrawingPanel();
            this.dpMOpposite = new ColorCab.DrawingPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.nuMTriad = new System.Windows.Forms.NumericUpDown();
            this.dpAnalogus = new ColorCab.DrawingPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.nuMAnalogus = new System.Windows.Forms.NumericUpDown();
            this.dpTetrad = new ColorCab.DrawingPanel();
            this.label20 = new System.Windows.Forms.Label();
            this.nuMTetrad = new System.Windows.Forms.NumericUpDown();
            this.dpVSB = new ColorCab.DrawingPanel();
            this.dpVBW = new ColorCab.DrawingPanel();
            this.dpVComplementary = new ColorCab.DrawingPanel();
            this.dpVAnalogus1 = new ColorCab.DrawingPanel();
            this.dpVAnalogus2 = new ColorCab.DrawingPanel();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.dpVTriad1 = new ColorCab.DrawingPanel();
            this.dpVTriad2 = new ColorCab.DrawingPanel();
            this.dpVTetrad1 = new ColorCab.DrawingPanel();
            this.dpVTetrad2 = new ColorCab.DrawingPanel();
            this.dpVTetrad3 = new ColorCab.DrawingPanel();
            this.cmenuMatching1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAsBaseColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addToSchemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectColorAndCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenuMatching2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.addRowToLibrarynewSchemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmenuMatching3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.selectRowAndCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectColumnAndCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addColumnToLibrarynewSchemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectRowAndCloseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.selectXAndCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.undoSelectAsBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.undoSelectAsBaseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.undoSelectAsBaseColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPresets = new System.Windows.Forms.TabPage();
            this.dpPresets = new ColorCab.DrawingPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.listPresets = new System.Windows.Forms.ListView();
            this.dgPresets = new System.Windows.Forms.DataGridView();
            this.colPresetsSwatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPresetsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPresetsCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmenuPresets = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAsBaseColorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.selectColorAndCloseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.addToSchemenewSchemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.miUndoPresets = new System.Windows.Forms.ToolStripMenuItem();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.copyRGBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHSBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.copyHSBToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRGBToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHexToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHSBToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRGBToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHexToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.copyHSBToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRGBToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHexToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabColorLibrary = new System.Windows.Forms.TabPage();
            this.dpLibrary = new ColorCab.DrawingPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.tabMixColors = new System.Windows.Forms.TabPage();
            this.dpMix = new ColorCab.DrawingPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.dpMixFG = new ColorCab.DrawingPanel();
            this.label22 = new System.Windows.Forms.Label();
            this.dpMixBG = new ColorCab.DrawingPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.dpMixSample = new ColorCab.DrawingPanel();
            this.label25 = new System.Windows.Forms.Label();
            this.dpMixResult = new ColorCab.DrawingPanel();
            this.nuMixTransparency = new System.Windows.Forms.NumericUpDown();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.mixColorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsBackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsForegroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.showMixColorsTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mixColorsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsBackgroundToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsForegroundToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.showColorMixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mixColorsToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsBackgroundToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsForegroundToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.showColorMixToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.mixColorsToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsBackgroundToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsForegroundToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
            this.showColorMixToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmenuMixSample = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAsBaseColorToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.selectColorAndCloseToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            this.copyHSBToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRGBToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHexToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.addColorToLibraryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mixColorsToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAsBackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAsForegroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
            this.menuitemUndoMix1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabColorWheel = new System.Windows.Forms.TabPage();
            this.label29 = new System.Windows.Forms.Label();
            this.txtSchemeSearchName = new System.Windows.Forms.TextBox();
            this.dgCrtScheme = new System.Windows.Forms.DataGridView();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.dpColorLibSearch = new ColorCab.DrawingPanel();
            this.label33 = new System.Windows.Forms.Label();
            this.button12 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.lblSchemeCount = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cmbSearchBri = new System.Windows.Forms.ComboBox();
            this.cmbSearchSat = new System.Windows.Forms.ComboBox();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.dpColorWheel = new ColorCab.DrawingPanel();
            this.label38 = new System.Windows.Forms.Label();
            this.nuWheelHueVar = new System.Windows.Forms.NumericUpDown();
            this.dpWheelSettings = new ColorCab.DrawingPanel();
            this.nuWheelSat = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.nuWheelBri = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.nuWheelTintMix = new System.Windows.Forms.NumericUpDown();
            this.label42 = new System.Windows.Forms.Label();
            this.nuWheelShadeMix = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.cmenuWheel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAsBaseColorToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.selectColorAndCloseToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
            this.copyHSBToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRGBToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHexToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
            this.addColorToLibraryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mixColorsToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsBackgroundToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsForegroundToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripSeparator();
            this.undoSelectAsBaseToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.dgSchemeList = new System.Windows.Forms.DataGridView();
            this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripSeparator();
            this.showMixTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSelectedScheme = new System.Windows.Forms.Label();
            this.dpSchemeInfo = new ColorCab.DrawingPanel();
            this.label45 = new System.Windows.Forms.Label();
            this.cmenuScheme = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.schemeInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmenuColorFromScheme = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyHSBToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHexToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRGBToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyCSSColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyCSSBackgroundcolorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteSchemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripSeparator();
            this.mixColorsToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsBackgroundToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsForegroundToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripSeparator();
            this.showColorMixToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeColorFromSchemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtSchemeName = new System.Windows.Forms.TextBox();
            this.tabSchemes = new ColorCab.TabNoTabs();
            this.tabSchemesP1 = new System.Windows.Forms.TabPage();
            this.tabSchemesP2 = new System.Windows.Forms.TabPage();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSchemeR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSchemeG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSchemeB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectAsBaseColorToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripSeparator();
            this.label46 = new System.Windows.Forms.Label();
            this.txtSchemeDescription = new System.Windows.Forms.TextBox();
            this.button14 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.lblSchemeInfo = new System.Windows.Forms.Label();
            this.tabSchemesP3 = new System.Windows.Forms.TabPage();
            this.selectColorAndCloseToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.undoSelectAsBaseToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.selectSchemeColorsAndCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPreferences = new System.Windows.Forms.TabPage();
            this.label47 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtSchemeSearchDes = new System.Windows.Forms.TextBox();
            this.cmbSchemeOrder = new System.Windows.Forms.ComboBox();
            this.tabImagePicker = new System.Windows.Forms.TabPage();
            this.csId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csHueDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csSatDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csBriDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbSearchHue = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cmenuBase = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectColorAndCloseToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.addToSelectedSchemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mixColorsToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsBackgroundToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsForegroundToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripSeparator();
            this.showMixColorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHSBToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRGBToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHexToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem40 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripSeparator();
            this.button7 = new System.Windows.Forms.Button();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripSeparator();
            this.importExportSchemesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportAllSchemesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dpImagePicker = new ColorCab.DrawingPanel();
            this.label48 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.dpImage = new ColorCab.DrawingPanel();
            this.label52 = new System.Windows.Forms.Label();
            this.dpImageHolder = new ColorCab.DrawingPanel();
            this.dpPickedColor = new ColorCab.DrawingPanel();
            this.cmenuImagePicker = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setAsBaseColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectColorAndCloseToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem39 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripMenuItem();
            this.cToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyHexToolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripSeparator();
            this.addToSelectedSchemeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mixColorsToolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsBackgroundToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.setAsForegroundToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem44 = new System.Windows.Forms.ToolStripSeparator();
            this.showColorMixToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem45 = new System.Windows.Forms.ToolStripSeparator();
            this.undoSelectBaseColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabSchemesP4 = new System.Windows.Forms.TabPage();
            this.dpEditColor = new ColorCab.DrawingPanel();
            this.editCommentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.txtEC_Comment = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.lblEC_Hex = new System.Windows.Forms.Label();
            this.lblEC_RGB = new System.Windows.Forms.Label();
            this.lblEC_HSB = new System.Windows.Forms.Label();
            this.dpEC_Sample = new ColorCab.DrawingPanel();
            this.label54 = new System.Windows.Forms.Label();
            this.copyCSSColorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyCSSBackgroundcolorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyCSSColorToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyCSSBackgroundcolorToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyCSSColorToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyCSSBackgroundcolorToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyCSSColorToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyCSSBackgroundcolorToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyCSSColorToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyCSSBackgroundcolorToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAsCSSColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAsCSSBackgroundcolorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAsCSSColorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAsCSSBackgroundcolorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAsCSSColorToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAsCSSBackgroundcolorToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblGMessage = new System.Windows.Forms.Label();
            this.tmrGMessage = new System.Windows.Forms.Timer(this.components);
            this.dpPreferences = new ColorCab.DrawingPanel();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.dpPreferencesContent = new ColorCab.DrawingPanel();
            this.chkPound = new System.Windows.Forms.CheckBox();
            this.txtDBFile = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.chkCopyCSS = new System.Windows.Forms.CheckBox();
            this.label59 = new System.Windows.Forms.Label();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.newSchemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label60 = new System.Windows.Forms.Label();
            this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripSeparator();
            this.onlineUsersManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addMoreVariationsToSelectedSchemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stepSaturationVariationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stepSaturationVariationsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem46 = new System.Windows.Forms.ToolStripSeparator();
            this.add4StepBrightnessVariationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.add10StepBrightnessVariationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportColorCabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.layoutColorCab.SuspendLayout();
            this.panelSB.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPicker.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.panelHues.SuspendLayout();
            this.drawingPanel1.SuspendLayout();
            this.panelTopBar.SuspendLayout();
            this.drawingPanel2.SuspendLayout();
            this.tabMatching.SuspendLayout();
            this.dpSelectedColor.SuspendLayout();
            this.dpMatching.SuspendLayout();
            this.dpTriad.SuspendLayout();
            this.dpMPastel.SuspendLayout();
            this.dpMOpposite.SuspendLayout();
            this.dpAnalogus.SuspendLayout();
            this.dpTetrad.SuspendLayout();
            this.dpVSB.SuspendLayout();
            this.dpVBW.SuspendLayout();
            this.dpVComplementary.SuspendLayout();
            this.dpVAnalogus1.SuspendLayout();
            this.dpVAnalogus2.SuspendLayout();
            this.dpVTriad1.SuspendLayout();
            this.dpVTriad2.SuspendLayout();
            this.dpVTetrad1.SuspendLayout();
            this.dpVTetrad2.SuspendLayout();
            this.dpVTetrad3.SuspendLayout();
            this.cmenuMatching1.SuspendLayout();
            this.cmenuMatching2.SuspendLayout();
            this.cmenuMatching3.SuspendLayout();
            this.tabPresets.SuspendLayout();
            this.dpPresets.SuspendLayout();
            this.cmenuPresets.SuspendLayout();
            this.tabColorLibrary.SuspendLayout();
            this.dpLibrary.SuspendLayout();
            this.tabMixColors.SuspendLayout();
            this.dpMix.SuspendLayout();
            this.dpMixFG.SuspendLayout();
            this.dpMixBG.SuspendLayout();
            this.dpMixSample.SuspendLayout();
            this.dpMixResult.SuspendLayout();
            this.cmenuMixSample.SuspendLayout();
            this.tabColorWheel.SuspendLayout();
            this.dpColorLibSearch.SuspendLayout();
            this.dpColorWheel.SuspendLayout();
            this.dpWheelSettings.SuspendLayout();
            this.cmenuWheel.SuspendLayout();
            this.dpSchemeInfo.SuspendLayout();
            this.cmenuScheme.SuspendLayout();
            this.cmenuColorFromScheme.SuspendLayout();
            this.tabSchemes.SuspendLayout();
            this.tabSchemesP1.SuspendLayout();
            this.tabSchemesP2.SuspendLayout();
            this.tabSchemesP3.SuspendLayout();
            this.tabPreferences.SuspendLayout();
            this.tabImagePicker.SuspendLayout();
            this.cmenuBase.SuspendLayout();
            this.dpImagePicker.SuspendLayout();
            this.dpImage.SuspendLayout();
            this.dpImageHolder.SuspendLayout();
            this.dpPickedColor.SuspendLayout();
            this.cmenuImagePicker.SuspendLayout();
            this.tabSchemesP4.SuspendLayout();
            this.dpEditColor.SuspendLayout();
            this.dpEC_Sample.SuspendLayout();
            this.dpPreferences.SuspendLayout();
            this.dpPreferencesContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nuB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuBRI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuSAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuHUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuMTriad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuMAnalogus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuMTetrad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPresets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuMixTransparency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCrtScheme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuWheelHueVar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuWheelSat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuWheelBri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuWheelTintMix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuWheelShadeMix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSchemeList)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutColorCab
            // 
            this.layoutColorCab.Controls.Add(this.toolStripMain, 0, 0);
            this.layoutColorCab.Controls.Add(this.panelTopBar, 0, 1);
            this.layoutColorCab.Controls.Add(this.tabControlMain, 0, 2);
            this.layoutColorCab.ColumnCount = 1;
            this.layoutColorCab.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutColorCab.RowCount = 3;
            this.layoutColorCab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.layoutColorCab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.layoutColorCab.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutColorCab.Padding = new System.Windows.Forms.Padding(0);
            this.layoutColorCab.Margin = new System.Windows.Forms.Padding(0);
            this.layoutColorCab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutColorCab.Location = new System.Drawing.Point(0, 0);
            this.layoutColorCab.Name = "layoutColorCab";
            this.layoutColorCab.Size = new System.Drawing.Size(660, 520);
            // 
            // panelSB
            // 
            this.panelSB.Location = new System.Drawing.Point(8, 8);
            this.panelSB.Name = "panelSB";
            this.panelSB.Size = new System.Drawing.Size(300, 200);
            this.panelSB.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSB_Paint_1);
            this.panelSB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelSB_MouseDown);
            this.panelSB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelSB_MouseMove);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPicker);
            this.tabControlMain.Controls.Add(this.tabMatching);
            this.tabControlMain.Controls.Add(this.tabPresets);
            this.tabControlMain.Controls.Add(this.tabColorLibrary);
            this.tabControlMain.Controls.Add(this.tabMixColors);
            this.tabControlMain.Controls.Add(this.tabColorWheel);
            this.tabControlMain.Controls.Add(this.tabPreferences);
            this.tabControlMain.Controls.Add(this.tabImagePicker);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.Size = new System.Drawing.Size(660, 455);
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // tabPicker
            // 
            this.tabPicker.Controls.Add(this.panelSB);
            this.tabPicker.Controls.Add(this.panelHues);
            this.tabPicker.Controls.Add(this.drawingPanel1);
            this.tabPicker.Controls.Add(this.drawingPanel2);
            this.tabPicker.UseVisualStyleBackColor = false;
            this.tabPicker.Name = "tabPicker";
            this.tabPicker.Text = "Picker";
            this.tabPicker.Click += new System.EventHandler(this.tabPicker_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripButton1,
                this.toolStripButton2,
                this.toolStripButton4,
                this.toolStripButton3,
                this.toolStripButton5,
                this.toolStripButton6,
                this.tsMenuTools,
                this.tsMenuHelp});
            this.toolStripMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.Name = "toolStripMain";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Picker";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsMenuHelp
            // 
            this.tsMenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.onlineUsersManualToolStripMenuItem,
                this.checkForUpdatesToolStripMenuItem,
                this.supportColorCabToolStripMenuItem,
                this.toolStripMenuItem32,
                this.aboutToolStripMenuItem});
            this.tsMenuHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsMenuHelp.Name = "tsMenuHelp";
            this.tsMenuHelp.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "About ColorCab";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Text = "Matching";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Text = "Schemes";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // tsMenuTools
            // 
            this.tsMenuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.imagePickerToolStripMenuItem,
                this.newSchemeToolStripMenuItem,
                this.toolStripMenuItem1,
                this.preferencesToolStripMenuItem});
            this.tsMenuTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsMenuTools.Name = "tsMenuTools";
            this.tsMenuTools.Text = "Tools";
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Text = "Preferences...";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // panelHues
            // 
            this.panelHues.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelHues.Location = new System.Drawing.Point(8, 216);
            this.panelHues.Name = "panelHues";
            this.panelHues.Size = new System.Drawing.Size(300, 18);
            this.panelHues.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelHues_MouseDown);
            this.panelHues.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelHues_MouseMove);
            this.panelHues.Paint += new System.Windows.Forms.PaintEventHandler(this.panelHues_Paint_1);
            // 
            // drawingPanel1
            // 
            this.drawingPanel1.Controls.Add(this.label2);
            this.drawingPanel1.Controls.Add(this.txtHex);
            this.drawingPanel1.Controls.Add(this.label7);
            this.drawingPanel1.Controls.Add(this.nuR);
            this.drawingPanel1.Controls.Add(this.label6);
            this.drawingPanel1.Controls.Add(this.nuG);
            this.drawingPanel1.Controls.Add(this.label5);
            this.drawingPanel1.Controls.Add(this.nuB);
            this.drawingPanel1.Controls.Add(this.label3);
            this.drawingPanel1.Controls.Add(this.nuHUE);
            this.drawingPanel1.Controls.Add(this.label8);
            this.drawingPanel1.Controls.Add(this.nuSAT);
            this.drawingPanel1.Controls.Add(this.label4);
            this.drawingPanel1.Controls.Add(this.nuBRI);
            this.drawingPanel1.Location = new System.Drawing.Point(320, 8);
            this.drawingPanel1.Name = "drawingPanel1";
            this.drawingPanel1.Size = new System.Drawing.Size(200, 226);
            this.drawingPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.drawingPanel1_Paint);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 17);
            this.label2.Name = "label2";
            this.label2.Text = "Hex";
            // 
            // txtHex
            // 
            this.txtHex.MaxLength = 7;
            this.txtHex.Location = new System.Drawing.Point(80, 14);
            this.txtHex.Name = "txtHex";
            this.txtHex.Size = new System.Drawing.Size(100, 20);
            this.txtHex.TextChanged += new System.EventHandler(this.txtHex_TextChanged);
            this.txtHex.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtHex_MouseClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 133);
            this.label3.Name = "label3";
            this.label3.Text = "Hue";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 162);
            this.label8.Name = "label8";
            this.label8.Text = "Sat %";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 191);
            this.label4.Name = "label4";
            this.label4.Text = "Bri %";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 104);
            this.label5.Name = "label5";
            this.label5.Text = "B";
            // 
            // nuB
            // 
            this.nuB.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nuB.Location = new System.Drawing.Point(80, 101);
            this.nuB.Name = "nuB";
            this.nuB.Size = new System.Drawing.Size(70, 20);
            this.nuB.ValueChanged += new System.EventHandler(this.nuB_ValueChanged);
            // 
            // nuBRI
            // 
            this.nuBRI.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nuBRI.Location = new System.Drawing.Point(80, 188);
            this.nuBRI.Name = "nuBRI";
            this.nuBRI.Size = new System.Drawing.Size(70, 20);
            this.nuBRI.ValueChanged += new System.EventHandler(this.nuBRI_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 75);
            this.label6.Name = "label6";
            this.label6.Text = "G";
            // 
            // nuG
            // 
            this.nuG.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nuG.Location = new System.Drawing.Point(80, 72);
            this.nuG.Name = "nuG";
            this.nuG.Size = new System.Drawing.Size(70, 20);
            this.nuG.ValueChanged += new System.EventHandler(this.nuG_ValueChanged);
            // 
            // nuSAT
            // 
            this.nuSAT.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nuSAT.Location = new System.Drawing.Point(80, 159);
            this.nuSAT.Name = "nuSAT";
            this.nuSAT.Size = new System.Drawing.Size(70, 20);
            this.nuSAT.ValueChanged += new System.EventHandler(this.nuSAT_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 46);
            this.label7.Name = "label7";
            this.label7.Text = "R";
            // 
            // nuR
            // 
            this.nuR.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nuR.Location = new System.Drawing.Point(80, 43);
            this.nuR.Name = "nuR";
            this.nuR.Size = new System.Drawing.Size(70, 20);
            this.nuR.ValueChanged += new System.EventHandler(this.nuR_ValueChanged);
            // 
            // nuHUE
            // 
            this.nuHUE.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.nuHUE.Location = new System.Drawing.Point(80, 130);
            this.nuHUE.Name = "nuHUE";
            this.nuHUE.Size = new System.Drawing.Size(70, 20);
            this.nuHUE.ValueChanged += new System.EventHandler(this.nuHUE_ValueChanged);
            this.nuHUE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nuHUE_KeyDown);
            this.nuHUE.Leave += new System.EventHandler(this.nuHUE_Leave);
            this.nuHUE.Enter += new System.EventHandler(this.nuHUE_Enter);
            // 
            // panelTopBar
            // 
            this.panelTopBar.Controls.Add(this.btnClose1);
            this.panelTopBar.Controls.Add(this.btnSelectColor1);
            this.panelTopBar.Controls.Add(this.lblGMessage);
            this.panelTopBar.Controls.Add(this.dpSelectedColor);
            this.panelTopBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTopBar.Margin = new System.Windows.Forms.Padding(0);
            this.panelTopBar.Padding = new System.Windows.Forms.Padding(0);
            this.panelTopBar.Name = "panelTopBar";
            this.panelTopBar.Size = new System.Drawing.Size(660, 40);
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(10, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 26);
            this.button1.Text = "Copy Hex";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Location = new System.Drawing.Point(10, 44);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(110, 26);
            this.button2.Text = "Lighter";
            this.button2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button2_MouseDown);
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // drawingPanel2
            // 
            this.drawingPanel2.Controls.Add(this.button1);
            this.drawingPanel2.Controls.Add(this.button5);
            this.drawingPanel2.Controls.Add(this.button4);
            this.drawingPanel2.Controls.Add(this.button2);
            this.drawingPanel2.Controls.Add(this.button3);
            this.drawingPanel2.Controls.Add(this.button7);
            this.drawingPanel2.Location = new System.Drawing.Point(8, 244);
            this.drawingPanel2.Name = "drawingPanel2";
            this.drawingPanel2.Size = new System.Drawing.Size(512, 80);
            this.drawingPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.drawingPanel2_Paint_1);
            // 
            // button3
            // 
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Location = new System.Drawing.Point(126, 44);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(110, 26);
            this.button3.Text = "Darker";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button5
            // 
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(126, 10);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(110, 26);
            this.button5.Text = "Copy RGB";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Location = new System.Drawing.Point(242, 10);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(110, 26);
            this.button4.Text = "Copy HSB";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // imagePickerToolStripMenuItem
            // 
            this.imagePickerToolStripMenuItem.Name = "imagePickerToolStripMenuItem";
            this.imagePickerToolStripMenuItem.Text = "Image picker";
            this.imagePickerToolStripMenuItem.Click += new System.EventHandler(this.imagePickerToolStripMenuItem_Click);
            // 
            // btnSelectColor1
            // 
            this.btnSelectColor1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectColor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectColor1.Location = new System.Drawing.Point(460, 7);
            this.btnSelectColor1.Name = "btnSelectColor1";
            this.btnSelectColor1.Size = new System.Drawing.Size(100, 26);
            this.btnSelectColor1.Text = "Select color";
            this.btnSelectColor1.Click += new System.EventHandler(this.btnSelectColor1_Click);
            // 
            // btnClose1
            // 
            this.btnClose1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose1.Location = new System.Drawing.Point(566, 7);
            this.btnClose1.Name = "btnClose1";
            this.btnClose1.Size = new System.Drawing.Size(86, 26);
            this.btnClose1.Text = "Close";
            this.btnClose1.Click += new System.EventHandler(this.btnClose1_Click);
            // 
            // tabMatching
            // 
            this.tabMatching.Controls.Add(this.dpMatching);
            this.tabMatching.UseVisualStyleBackColor = false;
            this.tabMatching.Name = "tabMatching";
            this.tabMatching.Text = "Matching";
            // 
            // dpSelectedColor
            // 
            this.dpSelectedColor.Dock = System.Windows.Forms.DockStyle.Left;
            this.dpSelectedColor.Location = new System.Drawing.Point(0, 0);
            this.dpSelectedColor.Name = "dpSelectedColor";
            this.dpSelectedColor.Size = new System.Drawing.Size(80, 40);
            this.dpSelectedColor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpSelectedColor_MouseUp);
            this.dpSelectedColor.Paint += new System.Windows.Forms.PaintEventHandler(this.dpSelectedColor_Paint);
            this.dpSelectedColor.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dpSelectedColor_MouseDoubleClick);
            // 
            // dpMatching
            // 
            this.dpMatching.Controls.Add(this.label1);
            this.dpMatching.Controls.Add(this.label9);
            this.dpMatching.Controls.Add(this.dpVSB);
            this.dpMatching.Controls.Add(this.dpVBW);
            this.dpMatching.Controls.Add(this.label13);
            this.dpMatching.Controls.Add(this.dpMOpposite);
            this.dpMatching.Controls.Add(this.dpVComplementary);
            this.dpMatching.Controls.Add(this.label12);
            this.dpMatching.Controls.Add(this.dpMPastel);
            this.dpMatching.Controls.Add(this.label10);
            this.dpMatching.Controls.Add(this.dpAnalogus);
            this.dpMatching.Controls.Add(this.label19);
            this.dpMatching.Controls.Add(this.nuMAnalogus);
            this.dpMatching.Controls.Add(this.dpVAnalogus1);
            this.dpMatching.Controls.Add(this.dpVAnalogus2);
            this.dpMatching.Controls.Add(this.label11);
            this.dpMatching.Controls.Add(this.dpTriad);
            this.dpMatching.Controls.Add(this.label18);
            this.dpMatching.Controls.Add(this.nuMTriad);
            this.dpMatching.Controls.Add(this.dpVTriad1);
            this.dpMatching.Controls.Add(this.dpVTriad2);
            this.dpMatching.Controls.Add(this.label17);
            this.dpMatching.Controls.Add(this.dpTetrad);
            this.dpMatching.Controls.Add(this.label20);
            this.dpMatching.Controls.Add(this.nuMTetrad);
            this.dpMatching.Controls.Add(this.dpVTetrad1);
            this.dpMatching.Controls.Add(this.dpVTetrad2);
            this.dpMatching.Controls.Add(this.dpVTetrad3);
            this.dpMatching.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpMatching.Name = "dpMatching";
            this.dpMatching.Paint += new System.Windows.Forms.PaintEventHandler(this.dpMatching_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Matching colors";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(240, 10);
            this.label9.Name = "label9";
            this.label9.Text = "Variations";
            // 
            // dpTriad
            // 
            this.dpTriad.Location = new System.Drawing.Point(130, 234);
            this.dpTriad.Name = "dpTriad";
            this.dpTriad.Size = new System.Drawing.Size(65, 32);
            this.dpTriad.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpTriad_MouseUp);
            this.dpTriad.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpTriad_MouseDown);
            this.dpTriad.Paint += new System.Windows.Forms.PaintEventHandler(this.dpTriad_Paint);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 242);
            this.label11.Name = "label11";
            this.label11.Text = "Triad";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 172);
            this.label10.Name = "label10";
            this.label10.Text = "Analogous";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 132);
            this.label12.Name = "label12";
            this.label12.Text = "Pastel";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 92);
            this.label13.Name = "label13";
            this.label13.Text = "Complementary";
            // 
            // dpMPastel
            // 
            this.dpMPastel.Location = new System.Drawing.Point(130, 124);
            this.dpMPastel.Name = "dpMPastel";
            this.dpMPastel.Size = new System.Drawing.Size(32, 32);
            this.dpMPastel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpMPastel_MouseUp);
            this.dpMPastel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpMPastel_MouseDown);
            this.dpMPastel.Paint += new System.Windows.Forms.PaintEventHandler(this.dpMPastel_Paint);
            // 
            // dpMOpposite
            // 
            this.dpMOpposite.Location = new System.Drawing.Point(130, 84);
            this.dpMOpposite.Name = "dpMOpposite";
            this.dpMOpposite.Size = new System.Drawing.Size(32, 32);
            this.dpMOpposite.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpMOpposite_MouseDown);
            this.dpMOpposite.Paint += new System.Windows.Forms.PaintEventHandler(this.dpMOpposite_Paint);
            this.dpMOpposite.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpMOpposite_MouseUp);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 312);
            this.label17.Name = "label17";
            this.label17.Text = "Tetrad";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 274);
            this.label18.Name = "label18";
            this.label18.Text = "± angle";
            // 
            // nuMTriad
            // 
            this.nuMTriad.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.nuMTriad.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.nuMTriad.Location = new System.Drawing.Point(130, 272);
            this.nuMTriad.Name = "nuMTriad";
            this.nuMTriad.Size = new System.Drawing.Size(60, 20);
            this.nuMTriad.ValueChanged += new System.EventHandler(this.nuMTriad_ValueChanged);
            // 
            // dpAnalogus
            // 
            this.dpAnalogus.Location = new System.Drawing.Point(130, 164);
            this.dpAnalogus.Name = "dpAnalogus";
            this.dpAnalogus.Size = new System.Drawing.Size(65, 32);
            this.dpAnalogus.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpAnalogus_MouseUp);
            this.dpAnalogus.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpAnalogus_MouseDown);
            this.dpAnalogus.Paint += new System.Windows.Forms.PaintEventHandler(this.dpAnalogus_Paint);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 204);
            this.label19.Name = "label19";
            this.label19.Text = "± angle";
            // 
            // nuMAnalogus
            // 
            this.nuMAnalogus.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.nuMAnalogus.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.nuMAnalogus.Location = new System.Drawing.Point(130, 202);
            this.nuMAnalogus.Name = "nuMAnalogus";
            this.nuMAnalogus.Size = new System.Drawing.Size(60, 20);
            this.nuMAnalogus.ValueChanged += new System.EventHandler(this.nuMAnalogus_ValueChanged);
            // 
            // dpTetrad
            // 
            this.dpTetrad.Location = new System.Drawing.Point(130, 304);
            this.dpTetrad.Name = "dpTetrad";
            this.dpTetrad.Size = new System.Drawing.Size(98, 32);
            this.dpTetrad.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpTetrad_MouseUp);
            this.dpTetrad.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpTetrad_MouseDown);
            this.dpTetrad.Paint += new System.Windows.Forms.PaintEventHandler(this.dpTetrad_Paint);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 344);
            this.label20.Name = "label20";
            this.label20.Text = "angle";
            // 
            // nuMTetrad
            // 
            this.nuMTetrad.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.nuMTetrad.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.nuMTetrad.Location = new System.Drawing.Point(130, 342);
            this.nuMTetrad.Name = "nuMTetrad";
            this.nuMTetrad.Size = new System.Drawing.Size(60, 20);
            this.nuMTetrad.ValueChanged += new System.EventHandler(this.nuMTetrad_ValueChanged);
            // 
            // dpVSB
            // 
            this.dpVSB.Location = new System.Drawing.Point(240, 32);
            this.dpVSB.Name = "dpVSB";
            this.dpVSB.Size = new System.Drawing.Size(329, 21);
            this.dpVSB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpVSB_MouseUp);
            this.dpVSB.Paint += new System.Windows.Forms.PaintEventHandler(this.dpVSB_Paint);
            this.dpVSB.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpVSB_MouseDown);
            // 
            // dpVBW
            // 
            this.dpVBW.Location = new System.Drawing.Point(240, 56);
            this.dpVBW.Name = "dpVBW";
            this.dpVBW.Size = new System.Drawing.Size(153, 21);
            this.dpVBW.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpVBW_MouseUp);
            this.dpVBW.Paint += new System.Windows.Forms.PaintEventHandler(this.dpVBW_Paint);
            // 
            // dpVComplementary
            // 
            this.dpVComplementary.Location = new System.Drawing.Point(240, 90);
            this.dpVComplementary.Name = "dpVComplementary";
            this.dpVComplementary.Size = new System.Drawing.Size(329, 21);
            this.dpVComplementary.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpVComplementary_MouseUp);
            this.dpVComplementary.Paint += new System.Windows.Forms.PaintEventHandler(this.dpVComplementary_Paint);
            // 
            // dpVAnalogus1
            // 
            this.dpVAnalogus1.Location = new System.Drawing.Point(240, 164);
            this.dpVAnalogus1.Name = "dpVAnalogus1";
            this.dpVAnalogus1.Size = new System.Drawing.Size(329, 21);
            this.dpVAnalogus1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpVAnalogus1_MouseUp);
            this.dpVAnalogus1.Paint += new System.Windows.Forms.PaintEventHandler(this.dpVAnalogus1_Paint);
            // 
            // dpVAnalogus2
            // 
            this.dpVAnalogus2.Location = new System.Drawing.Point(240, 188);
            this.dpVAnalogus2.Name = "dpVAnalogus2";
            this.dpVAnalogus2.Size = new System.Drawing.Size(329, 21);
            this.dpVAnalogus2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpVAnalogus2_MouseUp);
            this.dpVAnalogus2.Paint += new System.Windows.Forms.PaintEventHandler(this.dpVAnalogus2_Paint);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "Presets";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click_1);
            // 
            // dpVTriad1
            // 
            this.dpVTriad1.Location = new System.Drawing.Point(240, 234);
            this.dpVTriad1.Name = "dpVTriad1";
            this.dpVTriad1.Size = new System.Drawing.Size(329, 21);
            this.dpVTriad1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpVTriad1_MouseUp);
            this.dpVTriad1.Paint += new System.Windows.Forms.PaintEventHandler(this.dpVTriad1_Paint);
            // 
            // dpVTriad2
            // 
            this.dpVTriad2.Location = new System.Drawing.Point(240, 258);
            this.dpVTriad2.Name = "dpVTriad2";
            this.dpVTriad2.Size = new System.Drawing.Size(329, 21);
            this.dpVTriad2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpVTriad2_MouseUp);
            this.dpVTriad2.Paint += new System.Windows.Forms.PaintEventHandler(this.dpVTriad2_Paint);
            // 
            // dpVTetrad1
            // 
            this.dpVTetrad1.Location = new System.Drawing.Point(240, 304);
            this.dpVTetrad1.Name = "dpVTetrad1";
            this.dpVTetrad1.Size = new System.Drawing.Size(329, 21);
            this.dpVTetrad1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpVTetrad1_MouseUp);
            this.dpVTetrad1.Paint += new System.Windows.Forms.PaintEventHandler(this.dpVTetrad1_Paint);
            // 
            // dpVTetrad2
            // 
            this.dpVTetrad2.Location = new System.Drawing.Point(240, 328);
            this.dpVTetrad2.Name = "dpVTetrad2";
            this.dpVTetrad2.Size = new System.Drawing.Size(329, 21);
            this.dpVTetrad2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpVTetrad2_MouseUp);
            this.dpVTetrad2.Paint += new System.Windows.Forms.PaintEventHandler(this.dpVTetrad2_Paint);
            // 
            // dpVTetrad3
            // 
            this.dpVTetrad3.Location = new System.Drawing.Point(240, 352);
            this.dpVTetrad3.Name = "dpVTetrad3";
            this.dpVTetrad3.Size = new System.Drawing.Size(329, 21);
            this.dpVTetrad3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpVTetrad3_MouseUp);
            this.dpVTetrad3.Paint += new System.Windows.Forms.PaintEventHandler(this.dpVTetrad3_Paint);
            // 
            // cmenuMatching1
            // 
            this.cmenuMatching1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.selectAsBaseColorToolStripMenuItem,
                this.selectColorAndCloseToolStripMenuItem,
                this.selectXAndCloseToolStripMenuItem,
                this.toolStripMenuItem2,
                this.copyHSBToolStripMenuItem,
                this.copyRGBToolStripMenuItem,
                this.copyHexToolStripMenuItem,
                this.copyCSSColorToolStripMenuItem1,
                this.copyCSSBackgroundcolorToolStripMenuItem1,
                this.toolStripMenuItem16,
                this.addToSchemeToolStripMenuItem,
                this.mixColorsToolStripMenuItem,
                this.toolStripMenuItem12,
                this.undoSelectAsBaseToolStripMenuItem});
            this.cmenuMatching1.Name = "cmenuMatching1";
            this.cmenuMatching1.Opening += new System.ComponentModel.CancelEventHandler(this.cmenuMatching1_Opening);
            // 
            // selectAsBaseColorToolStripMenuItem
            // 
            this.selectAsBaseColorToolStripMenuItem.Name = "selectAsBaseColorToolStripMenuItem";
            this.selectAsBaseColorToolStripMenuItem.Text = "Select as base color";
            this.selectAsBaseColorToolStripMenuItem.Click += new System.EventHandler(this.selectAsBaseColorToolStripMenuItem_Click);
            // 
            // addToSchemeToolStripMenuItem
            // 
            this.addToSchemeToolStripMenuItem.Name = "addToSchemeToolStripMenuItem";
            this.addToSchemeToolStripMenuItem.Text = "Add to selected scheme";
            this.addToSchemeToolStripMenuItem.Click += new System.EventHandler(this.addToSchemeToolStripMenuItem_Click);
            // 
            // selectColorAndCloseToolStripMenuItem
            // 
            this.selectColorAndCloseToolStripMenuItem.Name = "selectColorAndCloseToolStripMenuItem";
            this.selectColorAndCloseToolStripMenuItem.Text = "Select color and close";
            this.selectColorAndCloseToolStripMenuItem.Click += new System.EventHandler(this.selectColorAndCloseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // cmenuMatching2
            // 
            this.cmenuMatching2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItem3,
                this.toolStripMenuItem4,
                this.toolStripMenuItem11,
                this.selectRowAndCloseToolStripMenuItem1,
                this.toolStripSeparator1,
                this.copyHSBToolStripMenuItem2,
                this.copyRGBToolStripMenuItem2,
                this.copyHexToolStripMenuItem2,
                this.copyCSSColorToolStripMenuItem2,
                this.copyCSSBackgroundcolorToolStripMenuItem2,
                this.toolStripMenuItem18,
                this.toolStripMenuItem5,
                this.addRowToLibrarynewSchemeToolStripMenuItem,
                this.mixColorsToolStripMenuItem1,
                this.toolStripMenuItem13,
                this.undoSelectAsBaseToolStripMenuItem1});
            this.cmenuMatching2.Name = "cmenuMatching2";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = "Select as base color";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Text = "Select color and close";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Text = "Add to selected scheme";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // addRowToLibrarynewSchemeToolStripMenuItem
            // 
            this.addRowToLibrarynewSchemeToolStripMenuItem.Name = "addRowToLibrarynewSchemeToolStripMenuItem";
            this.addRowToLibrarynewSchemeToolStripMenuItem.Text = "Add row to selected scheme";
            this.addRowToLibrarynewSchemeToolStripMenuItem.Click += new System.EventHandler(this.addRowToLibrarynewSchemeToolStripMenuItem_Click);
            // 
            // cmenuMatching3
            // 
            this.cmenuMatching3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripMenuItem6,
                this.toolStripMenuItem7,
                this.toolStripMenuItem10,
                this.selectRowAndCloseToolStripMenuItem,
                this.selectColumnAndCloseToolStripMenuItem,
                this.toolStripSeparator2,
                this.copyHSBToolStripMenuItem3,
                this.copyRGBToolStripMenuItem3,
                this.copyHexToolStripMenuItem3,
                this.copyCSSColorToolStripMenuItem3,
                this.copyCSSBackgroundcolorToolStripMenuItem3,
                this.toolStripMenuItem19,
                this.toolStripMenuItem8,
                this.toolStripMenuItem9,
                this.addColumnToLibrarynewSchemeToolStripMenuItem,
                this.mixColorsToolStripMenuItem2,
                this.toolStripMenuItem14,
                this.undoSelectAsBaseColorToolStripMenuItem});
            this.cmenuMatching3.Name = "cmenuMatching3";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Text = "Select as base color";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Text = "Select color and close";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Text = "Add to selected scheme";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Text = "Add row to selected scheme";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            // 
            // selectRowAndCloseToolStripMenuItem
            // 
            this.selectRowAndCloseToolStripMenuItem.Name = "selectRowAndCloseToolStripMenuItem";
            this.selectRowAndCloseToolStripMenuItem.Text = "Select row and close";
            this.selectRowAndCloseToolStripMenuItem.Click += new System.EventHandler(this.selectRowAndCloseToolStripMenuItem_Click);
            // 
            // selectColumnAndCloseToolStripMenuItem
            // 
            this.selectColumnAndCloseToolStripMenuItem.Name = "selectColumnAndCloseToolStripMenuItem";
            this.selectColumnAndCloseToolStripMenuItem.Text = "Select column and close";
            this.selectColumnAndCloseToolStripMenuItem.Click += new System.EventHandler(this.selectColumnAndCloseToolStripMenuItem_Click);
            // 
            // addColumnToLibrarynewSchemeToolStripMenuItem
            // 
            this.addColumnToLibrarynewSchemeToolStripMenuItem.Name = "addColumnToLibrarynewSchemeToolStripMenuItem";
            this.addColumnToLibrarynewSchemeToolStripMenuItem.Text = "Add column to selected scheme";
            this.addColumnToLibrarynewSchemeToolStripMenuItem.Click += new System.EventHandler(this.addColumnToLibrarynewSchemeToolStripMenuItem_Click);
            // 
            // selectRowAndCloseToolStripMenuItem1
            // 
            this.selectRowAndCloseToolStripMenuItem1.Name = "selectRowAndCloseToolStripMenuItem1";
            this.selectRowAndCloseToolStripMenuItem1.Text = "Select row and close";
            this.selectRowAndCloseToolStripMenuItem1.Click += new System.EventHandler(this.selectRowAndCloseToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            // 
            // selectXAndCloseToolStripMenuItem
            // 
            this.selectXAndCloseToolStripMenuItem.Name = "selectXAndCloseToolStripMenuItem";
            this.selectXAndCloseToolStripMenuItem.Text = "Select colors and close";
            this.selectXAndCloseToolStripMenuItem.Click += new System.EventHandler(this.selectXAndCloseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            // 
            // undoSelectAsBaseToolStripMenuItem
            // 
            this.undoSelectAsBaseToolStripMenuItem.Enabled = false;
            this.undoSelectAsBaseToolStripMenuItem.Name = "undoSelectAsBaseToolStripMenuItem";
            this.undoSelectAsBaseToolStripMenuItem.Text = "Undo select as base";
            this.undoSelectAsBaseToolStripMenuItem.Click += new System.EventHandler(this.undoSelectAsBaseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            // 
            // undoSelectAsBaseToolStripMenuItem1
            // 
            this.undoSelectAsBaseToolStripMenuItem1.Enabled = false;
            this.undoSelectAsBaseToolStripMenuItem1.Name = "undoSelectAsBaseToolStripMenuItem1";
            this.undoSelectAsBaseToolStripMenuItem1.Text = "Undo select as base";
            this.undoSelectAsBaseToolStripMenuItem1.Click += new System.EventHandler(this.undoSelectAsBaseToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            // 
            // undoSelectAsBaseColorToolStripMenuItem
            // 
            this.undoSelectAsBaseColorToolStripMenuItem.Enabled = false;
            this.undoSelectAsBaseColorToolStripMenuItem.Name = "undoSelectAsBaseColorToolStripMenuItem";
            this.undoSelectAsBaseColorToolStripMenuItem.Text = "Undo select as base";
            this.undoSelectAsBaseColorToolStripMenuItem.Click += new System.EventHandler(this.undoSelectAsBaseColorToolStripMenuItem_Click);
            // 
            // tabPresets
            // 
            this.tabPresets.Controls.Add(this.dpPresets);
            this.tabPresets.UseVisualStyleBackColor = false;
            this.tabPresets.Name = "tabPresets";
            this.tabPresets.Text = "Presets";
            // 
            // dpPresets
            // 
            this.dpPresets.Controls.Add(this.label14);
            this.dpPresets.Controls.Add(this.listPresets);
            this.dpPresets.Controls.Add(this.dgPresets);
            this.dpPresets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpPresets.Name = "dpPresets";
            this.dpPresets.Paint += new System.Windows.Forms.PaintEventHandler(this.dpPresets_Paint);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 10);
            this.label14.Name = "label14";
            this.label14.Text = "Color presets";
            // 
            // listPresets
            // 
            this.listPresets.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1 });
            this.listPresets.FullRowSelect = true;
            this.listPresets.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listPresets.HideSelection = false;
            this.listPresets.MultiSelect = false;
            this.listPresets.OwnerDraw = true;
            this.listPresets.SmallImageList = this.imageList1;
            this.listPresets.UseCompatibleStateImageBehavior = false;
            this.listPresets.View = System.Windows.Forms.View.Details;
            this.listPresets.Location = new System.Drawing.Point(12, 32);
            this.listPresets.Name = "listPresets";
            this.listPresets.Size = new System.Drawing.Size(170, 390);
            this.listPresets.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listPresets_DrawItem);
            this.listPresets.SelectedIndexChanged += new System.EventHandler(this.listPresets_SelectedIndexChanged);
            // 
            // dgPresets
            // 
            this.dgPresets.AllowUserToAddRows = false;
            this.dgPresets.AllowUserToDeleteRows = false;
            this.dgPresets.AllowUserToResizeRows = false;
            this.dgPresets.AutoGenerateColumns = false;
            this.dgPresets.ColumnHeadersVisible = false;
            this.dgPresets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colPresetsSwatch, this.colPresetsName, this.colPresetsCode });
            this.dgPresets.MultiSelect = false;
            this.dgPresets.ReadOnly = true;
            this.dgPresets.RowHeadersVisible = false;
            this.dgPresets.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPresets.Location = new System.Drawing.Point(190, 32);
            this.dgPresets.Name = "dgPresets";
            this.dgPresets.Size = new System.Drawing.Size(440, 390);
            this.dgPresets.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgPresets_RowPrePaint);
            this.dgPresets.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgPresets_MouseUp);
            this.dgPresets.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgPresets_CellMouseDown);
            this.dgPresets.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPresets_RowEnter);
            this.dgPresets.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgPresets_CellMouseDoubleClick);
            // 
            // colPresetsSwatch
            // 
            this.colPresetsSwatch.HeaderText = "";
            this.colPresetsSwatch.Name = "colPresetsSwatch";
            this.colPresetsSwatch.Width = 48;
            // 
            // colPresetsName
            // 
            this.colPresetsName.DataPropertyName = "name";
            this.colPresetsName.HeaderText = "name";
            this.colPresetsName.Name = "colPresetsName";
            this.colPresetsName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colPresetsCode
            // 
            this.colPresetsCode.DataPropertyName = "hex";
            this.colPresetsCode.HeaderText = "hex";
            this.colPresetsCode.Name = "colPresetsCode";
            this.colPresetsCode.Width = 70;
            // 
            // cmenuPresets
            // 
            this.cmenuPresets.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.selectAsBaseColorToolStripMenuItem1,
                this.selectColorAndCloseToolStripMenuItem1,
                this.toolStripMenuItem17,
                this.copyHSBToolStripMenuItem1,
                this.copyRGBToolStripMenuItem1,
                this.copyHexToolStripMenuItem1,
                this.copyCSSColorToolStripMenuItem4,
                this.copyCSSBackgroundcolorToolStripMenuItem4,
                this.toolStripMenuItem23,
                this.addToSchemenewSchemeToolStripMenuItem,
                this.mixColorsToolStripMenuItem3,
                this.toolStripMenuItem15,
                this.miUndoPresets});
            this.cmenuPresets.Name = "cmenuPresets";
            this.cmenuPresets.Opening += new System.ComponentModel.CancelEventHandler(this.cmenuPresets_Opening);
            // 
            // selectAsBaseColorToolStripMenuItem1
            // 
            this.selectAsBaseColorToolStripMenuItem1.Name = "selectAsBaseColorToolStripMenuItem1";
            this.selectAsBaseColorToolStripMenuItem1.Text = "Select as base color";
            this.selectAsBaseColorToolStripMenuItem1.Click += new System.EventHandler(this.selectAsBaseColorToolStripMenuItem1_Click);
            // 
            // selectColorAndCloseToolStripMenuItem1
            // 
            this.selectColorAndCloseToolStripMenuItem1.Name = "selectColorAndCloseToolStripMenuItem1";
            this.selectColorAndCloseToolStripMenuItem1.Text = "Select color and close";
            this.selectColorAndCloseToolStripMenuItem1.Click += new System.EventHandler(this.selectColorAndCloseToolStripMenuItem1_Click);
            // 
            // addToSchemenewSchemeToolStripMenuItem
            // 
            this.addToSchemenewSchemeToolStripMenuItem.Name = "addToSchemenewSchemeToolStripMenuItem";
            this.addToSchemenewSchemeToolStripMenuItem.Text = "Add to selected scheme";
            this.addToSchemenewSchemeToolStripMenuItem.Click += new System.EventHandler(this.addToSchemenewSchemeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            // 
            // miUndoPresets
            // 
            this.miUndoPresets.Enabled = false;
            this.miUndoPresets.Name = "miUndoPresets";
            this.miUndoPresets.Text = "Undo select as base";
            this.miUndoPresets.Click += new System.EventHandler(this.miUndoPresets_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 140;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 22);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 22));
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            // 
            // copyRGBToolStripMenuItem
            // 
            this.copyRGBToolStripMenuItem.Name = "copyRGBToolStripMenuItem";
            this.copyRGBToolStripMenuItem.Text = "Copy RGB";
            this.copyRGBToolStripMenuItem.Click += new System.EventHandler(this.copyRGBToolStripMenuItem_Click);
            // 
            // copyHSBToolStripMenuItem
            // 
            this.copyHSBToolStripMenuItem.Name = "copyHSBToolStripMenuItem";
            this.copyHSBToolStripMenuItem.Text = "Copy HSB";
            this.copyHSBToolStripMenuItem.Click += new System.EventHandler(this.copyHSBToolStripMenuItem_Click);
            // 
            // copyHexToolStripMenuItem
            // 
            this.copyHexToolStripMenuItem.Name = "copyHexToolStripMenuItem";
            this.copyHexToolStripMenuItem.Text = "Copy Hex";
            this.copyHexToolStripMenuItem.Click += new System.EventHandler(this.copyHexToolStripMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            // 
            // copyHSBToolStripMenuItem1
            // 
            this.copyHSBToolStripMenuItem1.Name = "copyHSBToolStripMenuItem1";
            this.copyHSBToolStripMenuItem1.Text = "Copy HSB";
            this.copyHSBToolStripMenuItem1.Click += new System.EventHandler(this.copyHSBToolStripMenuItem1_Click);
            // 
            // copyRGBToolStripMenuItem1
            // 
            this.copyRGBToolStripMenuItem1.Name = "copyRGBToolStripMenuItem1";
            this.copyRGBToolStripMenuItem1.Text = "Copy RGB";
            this.copyRGBToolStripMenuItem1.Click += new System.EventHandler(this.copyRGBToolStripMenuItem1_Click);
            // 
            // copyHexToolStripMenuItem1
            // 
            this.copyHexToolStripMenuItem1.Name = "copyHexToolStripMenuItem1";
            this.copyHexToolStripMenuItem1.Text = "Copy Hex";
            this.copyHexToolStripMenuItem1.Click += new System.EventHandler(this.copyHexToolStripMenuItem1_Click);
            // 
            // copyHSBToolStripMenuItem2
            // 
            this.copyHSBToolStripMenuItem2.Name = "copyHSBToolStripMenuItem2";
            this.copyHSBToolStripMenuItem2.Text = "Copy HSB";
            this.copyHSBToolStripMenuItem2.Click += new System.EventHandler(this.copyHSBToolStripMenuItem2_Click);
            // 
            // copyRGBToolStripMenuItem2
            // 
            this.copyRGBToolStripMenuItem2.Name = "copyRGBToolStripMenuItem2";
            this.copyRGBToolStripMenuItem2.Text = "Copy RGB";
            this.copyRGBToolStripMenuItem2.Click += new System.EventHandler(this.copyRGBToolStripMenuItem2_Click);
            // 
            // copyHexToolStripMenuItem2
            // 
            this.copyHexToolStripMenuItem2.Name = "copyHexToolStripMenuItem2";
            this.copyHexToolStripMenuItem2.Text = "Copy Hex";
            this.copyHexToolStripMenuItem2.Click += new System.EventHandler(this.copyHexToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            // 
            // copyHSBToolStripMenuItem3
            // 
            this.copyHSBToolStripMenuItem3.Name = "copyHSBToolStripMenuItem3";
            this.copyHSBToolStripMenuItem3.Text = "Copy HSB";
            this.copyHSBToolStripMenuItem3.Click += new System.EventHandler(this.copyHSBToolStripMenuItem3_Click);
            // 
            // copyRGBToolStripMenuItem3
            // 
            this.copyRGBToolStripMenuItem3.Name = "copyRGBToolStripMenuItem3";
            this.copyRGBToolStripMenuItem3.Text = "Copy RGB";
            this.copyRGBToolStripMenuItem3.Click += new System.EventHandler(this.copyRGBToolStripMenuItem3_Click);
            // 
            // copyHexToolStripMenuItem3
            // 
            this.copyHexToolStripMenuItem3.Name = "copyHexToolStripMenuItem3";
            this.copyHexToolStripMenuItem3.Text = "Copy Hex";
            this.copyHexToolStripMenuItem3.Click += new System.EventHandler(this.copyHexToolStripMenuItem3_Click);
            // 
            // tabColorLibrary
            // 
            this.tabColorLibrary.Controls.Add(this.dpLibrary);
            this.tabColorLibrary.UseVisualStyleBackColor = false;
            this.tabColorLibrary.Name = "tabColorLibrary";
            this.tabColorLibrary.Text = "Schemes";
            // 
            // dpLibrary
            // 
            this.dpLibrary.Controls.Add(this.label15);
            this.dpLibrary.Controls.Add(this.dgSchemeList);
            this.dpLibrary.Controls.Add(this.label37);
            this.dpLibrary.Controls.Add(this.label34);
            this.dpLibrary.Controls.Add(this.label60);
            this.dpLibrary.Controls.Add(this.lblSchemeCount);
            this.dpLibrary.Controls.Add(this.lblSelectedScheme);
            this.dpLibrary.Controls.Add(this.tabSchemes);
            this.dpLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpLibrary.Name = "dpLibrary";
            this.dpLibrary.Paint += new System.Windows.Forms.PaintEventHandler(this.dpLibrary_Paint);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 10);
            this.label15.Name = "label15";
            this.label15.Text = "Color schemes";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "Mix";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // tabMixColors
            // 
            this.tabMixColors.Controls.Add(this.dpMix);
            this.tabMixColors.UseVisualStyleBackColor = false;
            this.tabMixColors.Name = "tabMixColors";
            this.tabMixColors.Text = "Mix";
            // 
            // dpMix
            // 
            this.dpMix.Controls.Add(this.label16);
            this.dpMix.Controls.Add(this.label21);
            this.dpMix.Controls.Add(this.dpMixBG);
            this.dpMix.Controls.Add(this.label22);
            this.dpMix.Controls.Add(this.dpMixFG);
            this.dpMix.Controls.Add(this.label28);
            this.dpMix.Controls.Add(this.label26);
            this.dpMix.Controls.Add(this.label27);
            this.dpMix.Controls.Add(this.label23);
            this.dpMix.Controls.Add(this.nuMixTransparency);
            this.dpMix.Controls.Add(this.label24);
            this.dpMix.Controls.Add(this.dpMixResult);
            this.dpMix.Controls.Add(this.label25);
            this.dpMix.Controls.Add(this.dpMixSample);
            this.dpMix.Controls.Add(this.button8);
            this.dpMix.Controls.Add(this.button10);
            this.dpMix.Controls.Add(this.button9);
            this.dpMix.Controls.Add(this.button11);
            this.dpMix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpMix.Name = "dpMix";
            this.dpMix.Paint += new System.Windows.Forms.PaintEventHandler(this.dpMix_Paint);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 10);
            this.label16.Name = "label16";
            this.label16.Text = "Mix colors";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 176);
            this.label24.Name = "label24";
            this.label24.Text = "Result";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 146);
            this.label23.Name = "label23";
            this.label23.Text = "Opacity (0-255)";
            // 
            // dpMixFG
            // 
            this.dpMixFG.Location = new System.Drawing.Point(100, 56);
            this.dpMixFG.Name = "dpMixFG";
            this.dpMixFG.Size = new System.Drawing.Size(48, 48);
            this.dpMixFG.Paint += new System.Windows.Forms.PaintEventHandler(this.dpMixFG_Paint);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(100, 36);
            this.label22.Name = "label22";
            this.label22.Text = "Foreground";
            // 
            // dpMixBG
            // 
            this.dpMixBG.Location = new System.Drawing.Point(12, 56);
            this.dpMixBG.Name = "dpMixBG";
            this.dpMixBG.Size = new System.Drawing.Size(48, 48);
            this.dpMixBG.Paint += new System.Windows.Forms.PaintEventHandler(this.dpMixBG_Paint);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 36);
            this.label21.Name = "label21";
            this.label21.Text = "Background";
            // 
            // dpMixSample
            // 
            this.dpMixSample.Location = new System.Drawing.Point(260, 56);
            this.dpMixSample.Name = "dpMixSample";
            this.dpMixSample.Size = new System.Drawing.Size(248, 73);
            this.dpMixSample.Paint += new System.Windows.Forms.PaintEventHandler(this.dpMixSample_Paint);
            this.dpMixSample.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpMixSample_MouseDown);
            this.dpMixSample.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpMixSample_MouseUp);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(260, 36);
            this.label25.Name = "label25";
            this.label25.Text = "Sample";
            // 
            // dpMixResult
            // 
            this.dpMixResult.Location = new System.Drawing.Point(12, 196);
            this.dpMixResult.Name = "dpMixResult";
            this.dpMixResult.Size = new System.Drawing.Size(64, 32);
            this.dpMixResult.Paint += new System.Windows.Forms.PaintEventHandler(this.dpMixResult_Paint);
            this.dpMixResult.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpMixResult_MouseDown);
            this.dpMixResult.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpMixResult_MouseUp);
            // 
            // nuMixTransparency
            // 
            this.nuMixTransparency.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nuMixTransparency.Value = new decimal(new int[] { 128, 0, 0, 0 });
            this.nuMixTransparency.Location = new System.Drawing.Point(130, 144);
            this.nuMixTransparency.Name = "nuMixTransparency";
            this.nuMixTransparency.Size = new System.Drawing.Size(60, 20);
            this.nuMixTransparency.ValueChanged += new System.EventHandler(this.nuMixTransparency_ValueChanged);
            // 
            // button8
            // 
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(12, 244);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(150, 26);
            this.button8.Text = "Select as base color";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Location = new System.Drawing.Point(266, 244);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(90, 26);
            this.button9.Text = "Copy RGB";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button10
            // 
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Location = new System.Drawing.Point(170, 244);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(90, 26);
            this.button10.Text = "Copy HSB";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button11
            // 
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Location = new System.Drawing.Point(362, 244);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(90, 26);
            this.button11.Text = "Copy Hex";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label27.Location = new System.Drawing.Point(180, 116);
            this.label27.Name = "label27";
            this.label27.Text = "White";
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label26.Location = new System.Drawing.Point(130, 116);
            this.label26.Name = "label26";
            this.label26.Text = "Black";
            this.label26.Click += new System.EventHandler(this.label26_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 116);
            this.label28.Name = "label28";
            this.label28.Text = "Quick foreground:";
            // 
            // mixColorsToolStripMenuItem
            // 
            this.mixColorsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.setAsBackgroundToolStripMenuItem,
                this.setAsForegroundToolStripMenuItem,
                this.toolStripMenuItem20,
                this.showMixColorsTabToolStripMenuItem});
            this.mixColorsToolStripMenuItem.Name = "mixColorsToolStripMenuItem";
            this.mixColorsToolStripMenuItem.Text = "Mix colors";
            // 
            // setAsBackgroundToolStripMenuItem
            // 
            this.setAsBackgroundToolStripMenuItem.Name = "setAsBackgroundToolStripMenuItem";
            this.setAsBackgroundToolStripMenuItem.Text = "Set as background";
            this.setAsBackgroundToolStripMenuItem.Click += new System.EventHandler(this.setAsBackgroundToolStripMenuItem_Click);
            // 
            // setAsForegroundToolStripMenuItem
            // 
            this.setAsForegroundToolStripMenuItem.Name = "setAsForegroundToolStripMenuItem";
            this.setAsForegroundToolStripMenuItem.Text = "Set as foreground";
            this.setAsForegroundToolStripMenuItem.Click += new System.EventHandler(this.setAsForegroundToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            // 
            // showMixColorsTabToolStripMenuItem
            // 
            this.showMixColorsTabToolStripMenuItem.Name = "showMixColorsTabToolStripMenuItem";
            this.showMixColorsTabToolStripMenuItem.Text = "Show color mix tab";
            this.showMixColorsTabToolStripMenuItem.Click += new System.EventHandler(this.showMixColorsTabToolStripMenuItem_Click);
            // 
            // mixColorsToolStripMenuItem1
            // 
            this.mixColorsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.setAsBackgroundToolStripMenuItem1,
                this.setAsForegroundToolStripMenuItem1,
                this.toolStripMenuItem21,
                this.showColorMixToolStripMenuItem});
            this.mixColorsToolStripMenuItem1.Name = "mixColorsToolStripMenuItem1";
            this.mixColorsToolStripMenuItem1.Text = "Mix colors";
            // 
            // setAsBackgroundToolStripMenuItem1
            // 
            this.setAsBackgroundToolStripMenuItem1.Name = "setAsBackgroundToolStripMenuItem1";
            this.setAsBackgroundToolStripMenuItem1.Text = "Set as background";
            this.setAsBackgroundToolStripMenuItem1.Click += new System.EventHandler(this.setAsBackgroundToolStripMenuItem1_Click);
            // 
            // setAsForegroundToolStripMenuItem1
            // 
            this.setAsForegroundToolStripMenuItem1.Name = "setAsForegroundToolStripMenuItem1";
            this.setAsForegroundToolStripMenuItem1.Text = "Set as foreground";
            this.setAsForegroundToolStripMenuItem1.Click += new System.EventHandler(this.setAsForegroundToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            // 
            // showColorMixToolStripMenuItem
            // 
            this.showColorMixToolStripMenuItem.Name = "showColorMixToolStripMenuItem";
            this.showColorMixToolStripMenuItem.Text = "Show color mix tab";
            this.showColorMixToolStripMenuItem.Click += new System.EventHandler(this.showColorMixToolStripMenuItem_Click);
            // 
            // mixColorsToolStripMenuItem2
            // 
            this.mixColorsToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.setAsBackgroundToolStripMenuItem2,
                this.setAsForegroundToolStripMenuItem2,
                this.toolStripMenuItem22,
                this.showColorMixToolStripMenuItem1});
            this.mixColorsToolStripMenuItem2.Name = "mixColorsToolStripMenuItem2";
            this.mixColorsToolStripMenuItem2.Text = "Mix colors";
            // 
            // setAsBackgroundToolStripMenuItem2
            // 
            this.setAsBackgroundToolStripMenuItem2.Name = "setAsBackgroundToolStripMenuItem2";
            this.setAsBackgroundToolStripMenuItem2.Text = "Set as background";
            this.setAsBackgroundToolStripMenuItem2.Click += new System.EventHandler(this.setAsBackgroundToolStripMenuItem2_Click);
            // 
            // setAsForegroundToolStripMenuItem2
            // 
            this.setAsForegroundToolStripMenuItem2.Name = "setAsForegroundToolStripMenuItem2";
            this.setAsForegroundToolStripMenuItem2.Text = "Set as foreground";
            this.setAsForegroundToolStripMenuItem2.Click += new System.EventHandler(this.setAsForegroundToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            // 
            // showColorMixToolStripMenuItem1
            // 
            this.showColorMixToolStripMenuItem1.Name = "showColorMixToolStripMenuItem1";
            this.showColorMixToolStripMenuItem1.Text = "Show color mix tab";
            this.showColorMixToolStripMenuItem1.Click += new System.EventHandler(this.showColorMixToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            // 
            // mixColorsToolStripMenuItem3
            // 
            this.mixColorsToolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.setAsBackgroundToolStripMenuItem3,
                this.setAsForegroundToolStripMenuItem3,
                this.toolStripMenuItem24,
                this.showColorMixToolStripMenuItem2});
            this.mixColorsToolStripMenuItem3.Name = "mixColorsToolStripMenuItem3";
            this.mixColorsToolStripMenuItem3.Text = "Mix colors";
            // 
            // setAsBackgroundToolStripMenuItem3
            // 
            this.setAsBackgroundToolStripMenuItem3.Name = "setAsBackgroundToolStripMenuItem3";
            this.setAsBackgroundToolStripMenuItem3.Text = "Set as background";
            this.setAsBackgroundToolStripMenuItem3.Click += new System.EventHandler(this.setAsBackgroundToolStripMenuItem3_Click);
            // 
            // setAsForegroundToolStripMenuItem3
            // 
            this.setAsForegroundToolStripMenuItem3.Name = "setAsForegroundToolStripMenuItem3";
            this.setAsForegroundToolStripMenuItem3.Text = "Set as foreground";
            this.setAsForegroundToolStripMenuItem3.Click += new System.EventHandler(this.setAsForegroundToolStripMenuItem3_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            // 
            // showColorMixToolStripMenuItem2
            // 
            this.showColorMixToolStripMenuItem2.Name = "showColorMixToolStripMenuItem2";
            this.showColorMixToolStripMenuItem2.Text = "Show color mix tab";
            this.showColorMixToolStripMenuItem2.Click += new System.EventHandler(this.showColorMixToolStripMenuItem2_Click);
            // 
            // cmenuMixSample
            // 
            this.cmenuMixSample.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.selectAsBaseColorToolStripMenuItem2,
                this.selectColorAndCloseToolStripMenuItem2,
                this.toolStripMenuItem25,
                this.copyHSBToolStripMenuItem4,
                this.copyRGBToolStripMenuItem4,
                this.copyHexToolStripMenuItem4,
                this.copyCSSColorToolStripMenuItem5,
                this.copyCSSBackgroundcolorToolStripMenuItem5,
                this.toolStripMenuItem26,
                this.addColorToLibraryToolStripMenuItem,
                this.mixColorsToolStripMenuItem4,
                this.toolStripMenuItem27,
                this.menuitemUndoMix1});
            this.cmenuMixSample.Name = "cmenuMixSample";
            // 
            // selectAsBaseColorToolStripMenuItem2
            // 
            this.selectAsBaseColorToolStripMenuItem2.Name = "selectAsBaseColorToolStripMenuItem2";
            this.selectAsBaseColorToolStripMenuItem2.Text = "Select as base color";
            this.selectAsBaseColorToolStripMenuItem2.Click += new System.EventHandler(this.selectAsBaseColorToolStripMenuItem2_Click);
            // 
            // selectColorAndCloseToolStripMenuItem2
            // 
            this.selectColorAndCloseToolStripMenuItem2.Name = "selectColorAndCloseToolStripMenuItem2";
            this.selectColorAndCloseToolStripMenuItem2.Text = "Select color and close";
            this.selectColorAndCloseToolStripMenuItem2.Click += new System.EventHandler(this.selectColorAndCloseToolStripMenuItem2_Click);
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            // 
            // copyHSBToolStripMenuItem4
            // 
            this.copyHSBToolStripMenuItem4.Name = "copyHSBToolStripMenuItem4";
            this.copyHSBToolStripMenuItem4.Text = "Copy HSB";
            this.copyHSBToolStripMenuItem4.Click += new System.EventHandler(this.copyHSBToolStripMenuItem4_Click);
            // 
            // copyRGBToolStripMenuItem4
            // 
            this.copyRGBToolStripMenuItem4.Name = "copyRGBToolStripMenuItem4";
            this.copyRGBToolStripMenuItem4.Text = "Copy RGB";
            this.copyRGBToolStripMenuItem4.Click += new System.EventHandler(this.copyRGBToolStripMenuItem4_Click);
            // 
            // copyHexToolStripMenuItem4
            // 
            this.copyHexToolStripMenuItem4.Name = "copyHexToolStripMenuItem4";
            this.copyHexToolStripMenuItem4.Text = "Copy Hex";
            this.copyHexToolStripMenuItem4.Click += new System.EventHandler(this.copyHexToolStripMenuItem4_Click);
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            // 
            // addColorToLibraryToolStripMenuItem
            // 
            this.addColorToLibraryToolStripMenuItem.Name = "addColorToLibraryToolStripMenuItem";
            this.addColorToLibraryToolStripMenuItem.Text = "Add to selected scheme";
            this.addColorToLibraryToolStripMenuItem.Click += new System.EventHandler(this.addColorToLibraryToolStripMenuItem_Click);
            // 
            // mixColorsToolStripMenuItem4
            // 
            this.mixColorsToolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.selectAsBackgroundToolStripMenuItem,
                this.selectAsForegroundToolStripMenuItem});
            this.mixColorsToolStripMenuItem4.Name = "mixColorsToolStripMenuItem4";
            this.mixColorsToolStripMenuItem4.Text = "Mix colors";
            // 
            // selectAsBackgroundToolStripMenuItem
            // 
            this.selectAsBackgroundToolStripMenuItem.Name = "selectAsBackgroundToolStripMenuItem";
            this.selectAsBackgroundToolStripMenuItem.Text = "Set result as background";
            this.selectAsBackgroundToolStripMenuItem.Click += new System.EventHandler(this.selectAsBackgroundToolStripMenuItem_Click);
            // 
            // selectAsForegroundToolStripMenuItem
            // 
            this.selectAsForegroundToolStripMenuItem.Name = "selectAsForegroundToolStripMenuItem";
            this.selectAsForegroundToolStripMenuItem.Text = "Set result as foreground";
            this.selectAsForegroundToolStripMenuItem.Click += new System.EventHandler(this.selectAsForegroundToolStripMenuItem_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            // 
            // menuitemUndoMix1
            // 
            this.menuitemUndoMix1.Enabled = false;
            this.menuitemUndoMix1.Name = "menuitemUndoMix1";
            this.menuitemUndoMix1.Text = "Undo select as base";
            this.menuitemUndoMix1.Click += new System.EventHandler(this.menuitemUndoMix1_Click);
            // 
            // tabColorWheel
            // 
            this.tabColorWheel.Controls.Add(this.dpColorWheel);
            this.tabColorWheel.Controls.Add(this.dpWheelSettings);
            this.tabColorWheel.UseVisualStyleBackColor = false;
            this.tabColorWheel.Name = "tabColorWheel";
            this.tabColorWheel.Text = "Wheel";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 39);
            this.label29.Name = "label29";
            this.label29.Text = "Name starts with";
            // 
            // txtSchemeSearchName
            // 
            this.txtSchemeSearchName.Location = new System.Drawing.Point(150, 36);
            this.txtSchemeSearchName.Name = "txtSchemeSearchName";
            this.txtSchemeSearchName.Size = new System.Drawing.Size(170, 20);
            // 
            // dgCrtScheme
            // 
            this.dgCrtScheme.AllowUserToAddRows = false;
            this.dgCrtScheme.AllowUserToDeleteRows = false;
            this.dgCrtScheme.AllowUserToResizeRows = false;
            this.dgCrtScheme.AutoGenerateColumns = false;
            this.dgCrtScheme.ColumnHeadersVisible = false;
            this.dgCrtScheme.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn1, this.dataGridViewTextBoxColumn2, this.dataGridViewTextBoxColumn3, this.Column1, this.colSchemeR, this.colSchemeG, this.colSchemeB });
            this.dgCrtScheme.MultiSelect = false;
            this.dgCrtScheme.ReadOnly = true;
            this.dgCrtScheme.RowHeadersVisible = false;
            this.dgCrtScheme.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCrtScheme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCrtScheme.Name = "dgCrtScheme";
            this.dgCrtScheme.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgCrtScheme_RowPrePaint);
            this.dgCrtScheme.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgCrtScheme_CellMouseDown);
            this.dgCrtScheme.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgCrtScheme_MouseUp_1);
            this.dgCrtScheme.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCrtScheme_RowEnter);
            this.dgCrtScheme.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgCrtScheme_KeyUp);
            this.dgCrtScheme.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgCrtScheme_MouseDown);
            this.dgCrtScheme.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgCrtScheme_CellMouseDoubleClick);
            this.dgCrtScheme.RowDividerHeightChanged += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgCrtScheme_RowDividerHeightChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 151);
            this.label32.Name = "label32";
            this.label32.Text = "Brightness";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 123);
            this.label31.Name = "label31";
            this.label31.Text = "Saturation";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 95);
            this.label30.Name = "label30";
            this.label30.Text = "Hue";
            // 
            // dpColorLibSearch
            // 
            this.dpColorLibSearch.Controls.Add(this.label33);
            this.dpColorLibSearch.Controls.Add(this.label29);
            this.dpColorLibSearch.Controls.Add(this.txtSchemeSearchName);
            this.dpColorLibSearch.Controls.Add(this.label36);
            this.dpColorLibSearch.Controls.Add(this.txtSchemeSearchDes);
            this.dpColorLibSearch.Controls.Add(this.label30);
            this.dpColorLibSearch.Controls.Add(this.cmbSearchHue);
            this.dpColorLibSearch.Controls.Add(this.label31);
            this.dpColorLibSearch.Controls.Add(this.cmbSearchSat);
            this.dpColorLibSearch.Controls.Add(this.label32);
            this.dpColorLibSearch.Controls.Add(this.cmbSearchBri);
            this.dpColorLibSearch.Controls.Add(this.label47);
            this.dpColorLibSearch.Controls.Add(this.cmbSchemeOrder);
            this.dpColorLibSearch.Controls.Add(this.label35);
            this.dpColorLibSearch.Controls.Add(this.button6);
            this.dpColorLibSearch.Controls.Add(this.button12);
            this.dpColorLibSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpColorLibSearch.Name = "dpColorLibSearch";
            this.dpColorLibSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.dpColorLibSearch_Paint);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 10);
            this.label33.Name = "label33";
            this.label33.Text = "Search schemes";
            // 
            // button12
            // 
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Location = new System.Drawing.Point(240, 208);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(80, 26);
            this.button12.Text = "Cancel";
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button6
            // 
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Location = new System.Drawing.Point(150, 208);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(80, 26);
            this.button6.Text = "Search";
            this.button6.Click += new System.EventHandler(this.button6_Click_2);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label34.Location = new System.Drawing.Point(100, 400);
            this.label34.Name = "label34";
            this.label34.Text = "Search...";
            this.label34.Click += new System.EventHandler(this.label34_Click);
            // 
            // lblSchemeCount
            // 
            this.lblSchemeCount.AutoSize = true;
            this.lblSchemeCount.Location = new System.Drawing.Point(12, 420);
            this.lblSchemeCount.Name = "lblSchemeCount";
            this.lblSchemeCount.Text = "(showing 0 of 0)";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label37.Location = new System.Drawing.Point(12, 400);
            this.label37.Name = "label37";
            this.label37.Text = "New scheme";
            this.label37.Click += new System.EventHandler(this.label37_Click);
            // 
            // cmbSearchBri
            // 
            this.cmbSearchBri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchBri.FormattingEnabled = true;
            this.cmbSearchBri.Items.AddRange(new object[] { "(any)", "low", "medium", "high" });
            this.cmbSearchBri.Location = new System.Drawing.Point(150, 148);
            this.cmbSearchBri.Name = "cmbSearchBri";
            this.cmbSearchBri.Size = new System.Drawing.Size(170, 21);
            // 
            // cmbSearchSat
            // 
            this.cmbSearchSat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchSat.FormattingEnabled = true;
            this.cmbSearchSat.Items.AddRange(new object[] { "(any)", "low", "medium", "high" });
            this.cmbSearchSat.Location = new System.Drawing.Point(150, 120);
            this.cmbSearchSat.Name = "cmbSearchSat";
            this.cmbSearchSat.Size = new System.Drawing.Size(170, 21);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Text = "Wheel";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click_1);
            // 
            // dpColorWheel
            // 
            this.dpColorWheel.Location = new System.Drawing.Point(8, 8);
            this.dpColorWheel.Name = "dpColorWheel";
            this.dpColorWheel.Size = new System.Drawing.Size(280, 280);
            this.dpColorWheel.Paint += new System.Windows.Forms.PaintEventHandler(this.dpColorWheel_Paint);
            this.dpColorWheel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpColorWheel_MouseDown);
            this.dpColorWheel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpColorWheel_MouseUp);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 38);
            this.label38.Name = "label38";
            this.label38.Text = "Hue offset";
            // 
            // nuWheelHueVar
            // 
            this.nuWheelHueVar.Maximum = new decimal(new int[] { 359, 0, 0, 0 });
            this.nuWheelHueVar.Location = new System.Drawing.Point(160, 36);
            this.nuWheelHueVar.Name = "nuWheelHueVar";
            this.nuWheelHueVar.Size = new System.Drawing.Size(60, 20);
            this.nuWheelHueVar.ValueChanged += new System.EventHandler(this.nuWheelHueVar_ValueChanged);
            // 
            // dpWheelSettings
            // 
            this.dpWheelSettings.Controls.Add(this.label43);
            this.dpWheelSettings.Controls.Add(this.label38);
            this.dpWheelSettings.Controls.Add(this.nuWheelHueVar);
            this.dpWheelSettings.Controls.Add(this.label39);
            this.dpWheelSettings.Controls.Add(this.nuWheelSat);
            this.dpWheelSettings.Controls.Add(this.label40);
            this.dpWheelSettings.Controls.Add(this.nuWheelBri);
            this.dpWheelSettings.Controls.Add(this.label42);
            this.dpWheelSettings.Controls.Add(this.nuWheelTintMix);
            this.dpWheelSettings.Controls.Add(this.label41);
            this.dpWheelSettings.Controls.Add(this.nuWheelShadeMix);
            this.dpWheelSettings.Controls.Add(this.label44);
            this.dpWheelSettings.Location = new System.Drawing.Point(300, 8);
            this.dpWheelSettings.Name = "dpWheelSettings";
            this.dpWheelSettings.Size = new System.Drawing.Size(300, 240);
            this.dpWheelSettings.Paint += new System.Windows.Forms.PaintEventHandler(this.dpWheelSettings_Paint);
            // 
            // nuWheelSat
            // 
            this.nuWheelSat.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nuWheelSat.Location = new System.Drawing.Point(160, 64);
            this.nuWheelSat.Name = "nuWheelSat";
            this.nuWheelSat.Size = new System.Drawing.Size(60, 20);
            this.nuWheelSat.ValueChanged += new System.EventHandler(this.nuWheelSat_ValueChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 66);
            this.label39.Name = "label39";
            this.label39.Text = "Saturation %";
            // 
            // nuWheelBri
            // 
            this.nuWheelBri.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nuWheelBri.Location = new System.Drawing.Point(160, 92);
            this.nuWheelBri.Name = "nuWheelBri";
            this.nuWheelBri.Size = new System.Drawing.Size(60, 20);
            this.nuWheelBri.ValueChanged += new System.EventHandler(this.nuWheelBri_ValueChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 94);
            this.label40.Name = "label40";
            this.label40.Text = "Brightness %";
            // 
            // nuWheelTintMix
            // 
            this.nuWheelTintMix.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nuWheelTintMix.Location = new System.Drawing.Point(160, 120);
            this.nuWheelTintMix.Name = "nuWheelTintMix";
            this.nuWheelTintMix.Size = new System.Drawing.Size(60, 20);
            this.nuWheelTintMix.ValueChanged += new System.EventHandler(this.nuWheelTintMix_ValueChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 122);
            this.label42.Name = "label42";
            this.label42.Text = "Tint mix %";
            // 
            // nuWheelShadeMix
            // 
            this.nuWheelShadeMix.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nuWheelShadeMix.Location = new System.Drawing.Point(160, 148);
            this.nuWheelShadeMix.Name = "nuWheelShadeMix";
            this.nuWheelShadeMix.Size = new System.Drawing.Size(60, 20);
            this.nuWheelShadeMix.ValueChanged += new System.EventHandler(this.nuWheelShadeMix_ValueChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 150);
            this.label41.Name = "label41";
            this.label41.Text = "Shade mix %";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 190);
            this.label44.Name = "label44";
            this.label44.Text = "Right-click the wheel to use a color";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 10);
            this.label43.Name = "label43";
            this.label43.Text = "Wheel settings";
            // 
            // cmenuWheel
            // 
            this.cmenuWheel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.selectAsBaseColorToolStripMenuItem3,
                this.selectColorAndCloseToolStripMenuItem3,
                this.toolStripMenuItem28,
                this.copyHSBToolStripMenuItem5,
                this.copyRGBToolStripMenuItem5,
                this.copyHexToolStripMenuItem5,
                this.copyAsCSSColorToolStripMenuItem,
                this.copyAsCSSBackgroundcolorToolStripMenuItem,
                this.toolStripMenuItem29,
                this.addColorToLibraryToolStripMenuItem1,
                this.mixColorsToolStripMenuItem5,
                this.toolStripMenuItem30,
                this.undoSelectAsBaseToolStripMenuItem2});
            this.cmenuWheel.Name = "cmenuWheel";
            // 
            // selectAsBaseColorToolStripMenuItem3
            // 
            this.selectAsBaseColorToolStripMenuItem3.Name = "selectAsBaseColorToolStripMenuItem3";
            this.selectAsBaseColorToolStripMenuItem3.Text = "Select as base color";
            this.selectAsBaseColorToolStripMenuItem3.Click += new System.EventHandler(this.selectAsBaseColorToolStripMenuItem3_Click);
            // 
            // selectColorAndCloseToolStripMenuItem3
            // 
            this.selectColorAndCloseToolStripMenuItem3.Name = "selectColorAndCloseToolStripMenuItem3";
            this.selectColorAndCloseToolStripMenuItem3.Text = "Select color and close";
            this.selectColorAndCloseToolStripMenuItem3.Click += new System.EventHandler(this.selectColorAndCloseToolStripMenuItem3_Click);
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            // 
            // copyHSBToolStripMenuItem5
            // 
            this.copyHSBToolStripMenuItem5.Name = "copyHSBToolStripMenuItem5";
            this.copyHSBToolStripMenuItem5.Text = "Copy HSB";
            this.copyHSBToolStripMenuItem5.Click += new System.EventHandler(this.copyHSBToolStripMenuItem5_Click);
            // 
            // copyRGBToolStripMenuItem5
            // 
            this.copyRGBToolStripMenuItem5.Name = "copyRGBToolStripMenuItem5";
            this.copyRGBToolStripMenuItem5.Text = "Copy RGB";
            this.copyRGBToolStripMenuItem5.Click += new System.EventHandler(this.copyRGBToolStripMenuItem5_Click);
            // 
            // copyHexToolStripMenuItem5
            // 
            this.copyHexToolStripMenuItem5.Name = "copyHexToolStripMenuItem5";
            this.copyHexToolStripMenuItem5.Text = "Copy Hex";
            this.copyHexToolStripMenuItem5.Click += new System.EventHandler(this.copyHexToolStripMenuItem5_Click);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            // 
            // addColorToLibraryToolStripMenuItem1
            // 
            this.addColorToLibraryToolStripMenuItem1.Name = "addColorToLibraryToolStripMenuItem1";
            this.addColorToLibraryToolStripMenuItem1.Text = "Add to selected scheme";
            this.addColorToLibraryToolStripMenuItem1.Click += new System.EventHandler(this.addColorToLibraryToolStripMenuItem1_Click);
            // 
            // mixColorsToolStripMenuItem5
            // 
            this.mixColorsToolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.setAsBackgroundToolStripMenuItem4,
                this.setAsForegroundToolStripMenuItem4,
                this.toolStripMenuItem31,
                this.showMixTabToolStripMenuItem});
            this.mixColorsToolStripMenuItem5.Name = "mixColorsToolStripMenuItem5";
            this.mixColorsToolStripMenuItem5.Text = "Mix colors";
            // 
            // setAsBackgroundToolStripMenuItem4
            // 
            this.setAsBackgroundToolStripMenuItem4.Name = "setAsBackgroundToolStripMenuItem4";
            this.setAsBackgroundToolStripMenuItem4.Text = "Set as background";
            this.setAsBackgroundToolStripMenuItem4.Click += new System.EventHandler(this.setAsBackgroundToolStripMenuItem4_Click);
            // 
            // setAsForegroundToolStripMenuItem4
            // 
            this.setAsForegroundToolStripMenuItem4.Name = "setAsForegroundToolStripMenuItem4";
            this.setAsForegroundToolStripMenuItem4.Text = "Set as foreground";
            this.setAsForegroundToolStripMenuItem4.Click += new System.EventHandler(this.setAsForegroundToolStripMenuItem4_Click);
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            // 
            // undoSelectAsBaseToolStripMenuItem2
            // 
            this.undoSelectAsBaseToolStripMenuItem2.Enabled = false;
            this.undoSelectAsBaseToolStripMenuItem2.Name = "undoSelectAsBaseToolStripMenuItem2";
            this.undoSelectAsBaseToolStripMenuItem2.Text = "Undo select as base";
            this.undoSelectAsBaseToolStripMenuItem2.Click += new System.EventHandler(this.undoSelectAsBaseToolStripMenuItem2_Click);
            // 
            // dgSchemeList
            // 
            this.dgSchemeList.AllowUserToAddRows = false;
            this.dgSchemeList.AllowUserToDeleteRows = false;
            this.dgSchemeList.AllowUserToResizeRows = false;
            this.dgSchemeList.AutoGenerateColumns = false;
            this.dgSchemeList.ColumnHeadersVisible = false;
            this.dgSchemeList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.csId, this.csName, this.csDescription, this.csDate, this.csHueDes, this.csSatDes, this.csBriDes, this.Column2 });
            this.dgSchemeList.MultiSelect = false;
            this.dgSchemeList.ReadOnly = true;
            this.dgSchemeList.RowHeadersVisible = false;
            this.dgSchemeList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSchemeList.Location = new System.Drawing.Point(12, 32);
            this.dgSchemeList.Name = "dgSchemeList";
            this.dgSchemeList.Size = new System.Drawing.Size(270, 360);
            this.dgSchemeList.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgSchemeList_RowPrePaint);
            this.dgSchemeList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSchemeList_RowEnter);
            this.dgSchemeList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgSchemeList_MouseUp_1);
            this.dgSchemeList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgSchemeList_CellMouseDown);
            this.dgSchemeList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSchemeList_CellContentClick);
            this.dgSchemeList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgSchemeList_CellMouseDoubleClick);
            // 
            // toolStripMenuItem31
            // 
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            // 
            // showMixTabToolStripMenuItem
            // 
            this.showMixTabToolStripMenuItem.Name = "showMixTabToolStripMenuItem";
            this.showMixTabToolStripMenuItem.Text = "Show color mix tab";
            this.showMixTabToolStripMenuItem.Click += new System.EventHandler(this.showMixTabToolStripMenuItem_Click);
            // 
            // lblSelectedScheme
            // 
            this.lblSelectedScheme.AutoSize = true;
            this.lblSelectedScheme.Location = new System.Drawing.Point(292, 10);
            this.lblSelectedScheme.Name = "lblSelectedScheme";
            this.lblSelectedScheme.Text = "";
            // 
            // dpSchemeInfo
            // 
            this.dpSchemeInfo.Controls.Add(this.label45);
            this.dpSchemeInfo.Controls.Add(this.txtSchemeName);
            this.dpSchemeInfo.Controls.Add(this.label46);
            this.dpSchemeInfo.Controls.Add(this.txtSchemeDescription);
            this.dpSchemeInfo.Controls.Add(this.lblSchemeInfo);
            this.dpSchemeInfo.Controls.Add(this.button13);
            this.dpSchemeInfo.Controls.Add(this.button14);
            this.dpSchemeInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpSchemeInfo.Name = "dpSchemeInfo";
            this.dpSchemeInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.dpSchemeInfo_Paint);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 10);
            this.label45.Name = "label45";
            this.label45.Text = "Name";
            this.label45.Click += new System.EventHandler(this.label45_Click);
            // 
            // cmenuScheme
            // 
            this.cmenuScheme.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.schemeInfoToolStripMenuItem,
                this.deleteSchemeToolStripMenuItem,
                this.toolStripMenuItem34,
                this.selectSchemeColorsAndCloseToolStripMenuItem,
                this.toolStripMenuItem41,
                this.addMoreVariationsToSelectedSchemeToolStripMenuItem,
                this.importExportSchemesToolStripMenuItem});
            this.cmenuScheme.Name = "cmenuScheme";
            this.cmenuScheme.Opening += new System.ComponentModel.CancelEventHandler(this.cmenuScheme_Opening);
            // 
            // schemeInfoToolStripMenuItem
            // 
            this.schemeInfoToolStripMenuItem.Name = "schemeInfoToolStripMenuItem";
            this.schemeInfoToolStripMenuItem.Text = "Scheme info...";
            this.schemeInfoToolStripMenuItem.Click += new System.EventHandler(this.schemeInfoToolStripMenuItem_Click);
            // 
            // cmenuColorFromScheme
            // 
            this.cmenuColorFromScheme.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.selectAsBaseColorToolStripMenuItem4,
                this.selectColorAndCloseToolStripMenuItem4,
                this.toolStripMenuItem36,
                this.copyHSBToolStripMenuItem6,
                this.copyRGBToolStripMenuItem6,
                this.copyHexToolStripMenuItem6,
                this.copyCSSColorToolStripMenuItem,
                this.copyCSSBackgroundcolorToolStripMenuItem,
                this.toolStripMenuItem33,
                this.editCommentToolStripMenuItem,
                this.removeColorFromSchemeToolStripMenuItem,
                this.mixColorsToolStripMenuItem6,
                this.undoSelectAsBaseToolStripMenuItem3});
            this.cmenuColorFromScheme.Name = "cmenuColorFromScheme";
            // 
            // copyHSBToolStripMenuItem6
            // 
            this.copyHSBToolStripMenuItem6.Name = "copyHSBToolStripMenuItem6";
            this.copyHSBToolStripMenuItem6.Text = "Copy HSB";
            this.copyHSBToolStripMenuItem6.Click += new System.EventHandler(this.copyHSBToolStripMenuItem6_Click);
            // 
            // copyHexToolStripMenuItem6
            // 
            this.copyHexToolStripMenuItem6.Name = "copyHexToolStripMenuItem6";
            this.copyHexToolStripMenuItem6.Text = "Copy Hex";
            this.copyHexToolStripMenuItem6.Click += new System.EventHandler(this.copyHexToolStripMenuItem6_Click);
            // 
            // copyRGBToolStripMenuItem6
            // 
            this.copyRGBToolStripMenuItem6.Name = "copyRGBToolStripMenuItem6";
            this.copyRGBToolStripMenuItem6.Text = "Copy RGB";
            this.copyRGBToolStripMenuItem6.Click += new System.EventHandler(this.copyRGBToolStripMenuItem6_Click);
            // 
            // copyCSSColorToolStripMenuItem
            // 
            this.copyCSSColorToolStripMenuItem.Name = "copyCSSColorToolStripMenuItem";
            this.copyCSSColorToolStripMenuItem.Text = "Copy as CSS color";
            this.copyCSSColorToolStripMenuItem.Click += new System.EventHandler(this.copyCSSColorToolStripMenuItem_Click);
            // 
            // copyCSSBackgroundcolorToolStripMenuItem
            // 
            this.copyCSSBackgroundcolorToolStripMenuItem.Name = "copyCSSBackgroundcolorToolStripMenuItem";
            this.copyCSSBackgroundcolorToolStripMenuItem.Text = "Copy as CSS background-color";
            this.copyCSSBackgroundcolorToolStripMenuItem.Click += new System.EventHandler(this.copyCSSBackgroundcolorToolStripMenuItem_Click);
            // 
            // toolStripMenuItem33
            // 
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            // 
            // deleteSchemeToolStripMenuItem
            // 
            this.deleteSchemeToolStripMenuItem.Name = "deleteSchemeToolStripMenuItem";
            this.deleteSchemeToolStripMenuItem.Text = "Delete scheme";
            this.deleteSchemeToolStripMenuItem.Click += new System.EventHandler(this.deleteSchemeToolStripMenuItem_Click);
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            // 
            // mixColorsToolStripMenuItem6
            // 
            this.mixColorsToolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.setAsBackgroundToolStripMenuItem5,
                this.setAsForegroundToolStripMenuItem5,
                this.toolStripMenuItem35,
                this.showColorMixToolStripMenuItem3});
            this.mixColorsToolStripMenuItem6.Name = "mixColorsToolStripMenuItem6";
            this.mixColorsToolStripMenuItem6.Text = "Mix colors";
            // 
            // setAsBackgroundToolStripMenuItem5
            // 
            this.setAsBackgroundToolStripMenuItem5.Name = "setAsBackgroundToolStripMenuItem5";
            this.setAsBackgroundToolStripMenuItem5.Text = "Set as background";
            this.setAsBackgroundToolStripMenuItem5.Click += new System.EventHandler(this.setAsBackgroundToolStripMenuItem5_Click);
            // 
            // setAsForegroundToolStripMenuItem5
            // 
            this.setAsForegroundToolStripMenuItem5.Name = "setAsForegroundToolStripMenuItem5";
            this.setAsForegroundToolStripMenuItem5.Text = "Set as foreground";
            this.setAsForegroundToolStripMenuItem5.Click += new System.EventHandler(this.setAsForegroundToolStripMenuItem5_Click);
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            // 
            // showColorMixToolStripMenuItem3
            // 
            this.showColorMixToolStripMenuItem3.Name = "showColorMixToolStripMenuItem3";
            this.showColorMixToolStripMenuItem3.Text = "Show color mix tab";
            this.showColorMixToolStripMenuItem3.Click += new System.EventHandler(this.showColorMixToolStripMenuItem3_Click);
            // 
            // removeColorFromSchemeToolStripMenuItem
            // 
            this.removeColorFromSchemeToolStripMenuItem.Name = "removeColorFromSchemeToolStripMenuItem";
            this.removeColorFromSchemeToolStripMenuItem.Text = "Remove color from scheme";
            this.removeColorFromSchemeToolStripMenuItem.Click += new System.EventHandler(this.removeColorFromSchemeToolStripMenuItem_Click);
            // 
            // txtSchemeName
            // 
            this.txtSchemeName.Location = new System.Drawing.Point(10, 30);
            this.txtSchemeName.Name = "txtSchemeName";
            this.txtSchemeName.Size = new System.Drawing.Size(310, 20);
            // 
            // tabSchemes
            // 
            this.tabSchemes.Controls.Add(this.tabSchemesP1);
            this.tabSchemes.Controls.Add(this.tabSchemesP2);
            this.tabSchemes.Controls.Add(this.tabSchemesP3);
            this.tabSchemes.Controls.Add(this.tabSchemesP4);
            this.tabSchemes.Location = new System.Drawing.Point(292, 32);
            this.tabSchemes.Name = "tabSchemes";
            this.tabSchemes.Size = new System.Drawing.Size(344, 406);
            // 
            // tabSchemesP1
            // 
            this.tabSchemesP1.Controls.Add(this.dgCrtScheme);
            this.tabSchemesP1.UseVisualStyleBackColor = false;
            this.tabSchemesP1.Name = "tabSchemesP1";
            this.tabSchemesP1.Text = "tabSchemesP1";
            // 
            // tabSchemesP2
            // 
            this.tabSchemesP2.Controls.Add(this.dpColorLibSearch);
            this.tabSchemesP2.UseVisualStyleBackColor = false;
            this.tabSchemesP2.Name = "tabSchemesP2";
            this.tabSchemesP2.Text = "tabSchemesP2";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 48;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "comment";
            this.dataGridViewTextBoxColumn2.HeaderText = "comment";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 70;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "id";
            this.Column1.HeaderText = "id";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // colSchemeR
            // 
            this.colSchemeR.DataPropertyName = "r";
            this.colSchemeR.HeaderText = "r";
            this.colSchemeR.Name = "colSchemeR";
            this.colSchemeR.Visible = false;
            // 
            // colSchemeG
            // 
            this.colSchemeG.DataPropertyName = "g";
            this.colSchemeG.HeaderText = "g";
            this.colSchemeG.Name = "colSchemeG";
            this.colSchemeG.Visible = false;
            // 
            // colSchemeB
            // 
            this.colSchemeB.DataPropertyName = "b";
            this.colSchemeB.HeaderText = "b";
            this.colSchemeB.Name = "colSchemeB";
            this.colSchemeB.Visible = false;
            // 
            // selectAsBaseColorToolStripMenuItem4
            // 
            this.selectAsBaseColorToolStripMenuItem4.Name = "selectAsBaseColorToolStripMenuItem4";
            this.selectAsBaseColorToolStripMenuItem4.Text = "Select as base color";
            this.selectAsBaseColorToolStripMenuItem4.Click += new System.EventHandler(this.selectAsBaseColorToolStripMenuItem4_Click);
            // 
            // toolStripMenuItem36
            // 
            this.toolStripMenuItem36.Name = "toolStripMenuItem36";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 60);
            this.label46.Name = "label46";
            this.label46.Text = "Description";
            // 
            // txtSchemeDescription
            // 
            this.txtSchemeDescription.Multiline = true;
            this.txtSchemeDescription.Location = new System.Drawing.Point(10, 80);
            this.txtSchemeDescription.Name = "txtSchemeDescription";
            this.txtSchemeDescription.Size = new System.Drawing.Size(310, 80);
            // 
            // button14
            // 
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button14.Location = new System.Drawing.Point(100, 240);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(80, 26);
            this.button14.Text = "Cancel";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button13
            // 
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Location = new System.Drawing.Point(10, 240);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(80, 26);
            this.button13.Text = "Save";
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // lblSchemeInfo
            // 
            this.lblSchemeInfo.Location = new System.Drawing.Point(10, 170);
            this.lblSchemeInfo.Name = "lblSchemeInfo";
            this.lblSchemeInfo.Size = new System.Drawing.Size(320, 60);
            this.lblSchemeInfo.Text = "";
            // 
            // tabSchemesP3
            // 
            this.tabSchemesP3.Controls.Add(this.dpSchemeInfo);
            this.tabSchemesP3.UseVisualStyleBackColor = false;
            this.tabSchemesP3.Name = "tabSchemesP3";
            this.tabSchemesP3.Text = "tabSchemesP3";
            // 
            // selectColorAndCloseToolStripMenuItem4
            // 
            this.selectColorAndCloseToolStripMenuItem4.Name = "selectColorAndCloseToolStripMenuItem4";
            this.selectColorAndCloseToolStripMenuItem4.Text = "Select color and close";
            this.selectColorAndCloseToolStripMenuItem4.Click += new System.EventHandler(this.selectColorAndCloseToolStripMenuItem4_Click);
            // 
            // undoSelectAsBaseToolStripMenuItem3
            // 
            this.undoSelectAsBaseToolStripMenuItem3.Enabled = false;
            this.undoSelectAsBaseToolStripMenuItem3.Name = "undoSelectAsBaseToolStripMenuItem3";
            this.undoSelectAsBaseToolStripMenuItem3.Text = "Undo select as base";
            this.undoSelectAsBaseToolStripMenuItem3.Click += new System.EventHandler(this.undoSelectAsBaseToolStripMenuItem3_Click);
            // 
            // selectSchemeColorsAndCloseToolStripMenuItem
            // 
            this.selectSchemeColorsAndCloseToolStripMenuItem.Name = "selectSchemeColorsAndCloseToolStripMenuItem";
            this.selectSchemeColorsAndCloseToolStripMenuItem.Text = "Select scheme colors and close";
            this.selectSchemeColorsAndCloseToolStripMenuItem.Click += new System.EventHandler(this.selectSchemeColorsAndCloseToolStripMenuItem_Click);
            // 
            // tabPreferences
            // 
            this.tabPreferences.Controls.Add(this.dpPreferencesContent);
            this.tabPreferences.Controls.Add(this.dpPreferences);
            this.tabPreferences.UseVisualStyleBackColor = false;
            this.tabPreferences.Name = "tabPreferences";
            this.tabPreferences.Text = "Preferences";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 179);
            this.label47.Name = "label47";
            this.label47.Text = "Order by";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 67);
            this.label36.Name = "label36";
            this.label36.Text = "Description has word";
            // 
            // txtSchemeSearchDes
            // 
            this.txtSchemeSearchDes.Location = new System.Drawing.Point(150, 64);
            this.txtSchemeSearchDes.Name = "txtSchemeSearchDes";
            this.txtSchemeSearchDes.Size = new System.Drawing.Size(170, 20);
            // 
            // cmbSchemeOrder
            // 
            this.cmbSchemeOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchemeOrder.FormattingEnabled = true;
            this.cmbSchemeOrder.Items.AddRange(new object[] { "Name", "Date created", "Date modified" });
            this.cmbSchemeOrder.Location = new System.Drawing.Point(150, 176);
            this.cmbSchemeOrder.Name = "cmbSchemeOrder";
            this.cmbSchemeOrder.Size = new System.Drawing.Size(170, 21);
            // 
            // tabImagePicker
            // 
            this.tabImagePicker.Controls.Add(this.dpImage);
            this.tabImagePicker.Controls.Add(this.dpImagePicker);
            this.tabImagePicker.UseVisualStyleBackColor = false;
            this.tabImagePicker.Name = "tabImagePicker";
            this.tabImagePicker.Text = "Image picker";
            // 
            // csId
            // 
            this.csId.DataPropertyName = "id";
            this.csId.HeaderText = "id";
            this.csId.Name = "csId";
            this.csId.Visible = false;
            // 
            // csName
            // 
            this.csName.DataPropertyName = "name";
            this.csName.HeaderText = "name";
            this.csName.Name = "csName";
            this.csName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // csDescription
            // 
            this.csDescription.DataPropertyName = "description";
            this.csDescription.HeaderText = "description";
            this.csDescription.Name = "csDescription";
            this.csDescription.Visible = false;
            // 
            // csDate
            // 
            this.csDate.DataPropertyName = "dateModified";
            this.csDate.HeaderText = "dateModified";
            this.csDate.Name = "csDate";
            this.csDate.Visible = false;
            // 
            // csHueDes
            // 
            this.csHueDes.DataPropertyName = "hueDescriptor";
            this.csHueDes.HeaderText = "hueDescriptor";
            this.csHueDes.Name = "csHueDes";
            this.csHueDes.Visible = false;
            // 
            // csSatDes
            // 
            this.csSatDes.DataPropertyName = "satDescriptor";
            this.csSatDes.HeaderText = "satDescriptor";
            this.csSatDes.Name = "csSatDes";
            this.csSatDes.Visible = false;
            // 
            // csBriDes
            // 
            this.csBriDes.DataPropertyName = "briDescriptor";
            this.csBriDes.HeaderText = "briDescriptor";
            this.csBriDes.Name = "csBriDes";
            this.csBriDes.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "dateCreated";
            this.Column2.HeaderText = "dateCreated";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // cmbSearchHue
            // 
            this.cmbSearchHue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchHue.FormattingEnabled = true;
            this.cmbSearchHue.Items.AddRange(new object[] { "(any)", "red", "orange", "yellow", "green", "blue", "indigo", "violet", "(undefined)" });
            this.cmbSearchHue.Location = new System.Drawing.Point(150, 92);
            this.cmbSearchHue.Name = "cmbSearchHue";
            this.cmbSearchHue.Size = new System.Drawing.Size(170, 21);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label35.Location = new System.Drawing.Point(10, 214);
            this.label35.Name = "label35";
            this.label35.Text = "Reset";
            this.label35.Click += new System.EventHandler(this.label35_Click);
            // 
            // cmenuBase
            // 
            this.cmenuBase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.selectColorAndCloseToolStripMenuItem5,
                this.toolStripMenuItem40,
                this.copyHSBToolStripMenuItem7,
                this.copyRGBToolStripMenuItem7,
                this.copyHexToolStripMenuItem7,
                this.copyAsCSSColorToolStripMenuItem1,
                this.copyAsCSSBackgroundcolorToolStripMenuItem1,
                this.toolStripMenuItem38,
                this.addToSelectedSchemeToolStripMenuItem,
                this.mixColorsToolStripMenuItem7});
            this.cmenuBase.Name = "cmenuBase";
            // 
            // selectColorAndCloseToolStripMenuItem5
            // 
            this.selectColorAndCloseToolStripMenuItem5.Name = "selectColorAndCloseToolStripMenuItem5";
            this.selectColorAndCloseToolStripMenuItem5.Text = "Select color and close";
            this.selectColorAndCloseToolStripMenuItem5.Click += new System.EventHandler(this.selectColorAndCloseToolStripMenuItem5_Click);
            // 
            // addToSelectedSchemeToolStripMenuItem
            // 
            this.addToSelectedSchemeToolStripMenuItem.Name = "addToSelectedSchemeToolStripMenuItem";
            this.addToSelectedSchemeToolStripMenuItem.Text = "Add to selected scheme";
            this.addToSelectedSchemeToolStripMenuItem.Click += new System.EventHandler(this.addToSelectedSchemeToolStripMenuItem_Click);
            // 
            // mixColorsToolStripMenuItem7
            // 
            this.mixColorsToolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.setAsBackgroundToolStripMenuItem6,
                this.setAsForegroundToolStripMenuItem6,
                this.toolStripMenuItem37,
                this.showMixColorsToolStripMenuItem});
            this.mixColorsToolStripMenuItem7.Name = "mixColorsToolStripMenuItem7";
            this.mixColorsToolStripMenuItem7.Text = "Mix colors";
            // 
            // setAsBackgroundToolStripMenuItem6
            // 
            this.setAsBackgroundToolStripMenuItem6.Name = "setAsBackgroundToolStripMenuItem6";
            this.setAsBackgroundToolStripMenuItem6.Text = "Set as background";
            this.setAsBackgroundToolStripMenuItem6.Click += new System.EventHandler(this.setAsBackgroundToolStripMenuItem6_Click);
            // 
            // setAsForegroundToolStripMenuItem6
            // 
            this.setAsForegroundToolStripMenuItem6.Name = "setAsForegroundToolStripMenuItem6";
            this.setAsForegroundToolStripMenuItem6.Text = "Set as foreground";
            this.setAsForegroundToolStripMenuItem6.Click += new System.EventHandler(this.setAsForegroundToolStripMenuItem6_Click);
            // 
            // toolStripMenuItem37
            // 
            this.toolStripMenuItem37.Name = "toolStripMenuItem37";
            // 
            // showMixColorsToolStripMenuItem
            // 
            this.showMixColorsToolStripMenuItem.Name = "showMixColorsToolStripMenuItem";
            this.showMixColorsToolStripMenuItem.Text = "Show color mix tab";
            this.showMixColorsToolStripMenuItem.Click += new System.EventHandler(this.showMixColorsToolStripMenuItem_Click);
            // 
            // copyHSBToolStripMenuItem7
            // 
            this.copyHSBToolStripMenuItem7.Name = "copyHSBToolStripMenuItem7";
            this.copyHSBToolStripMenuItem7.Text = "Copy HSB";
            this.copyHSBToolStripMenuItem7.Click += new System.EventHandler(this.copyHSBToolStripMenuItem7_Click);
            // 
            // copyRGBToolStripMenuItem7
            // 
            this.copyRGBToolStripMenuItem7.Name = "copyRGBToolStripMenuItem7";
            this.copyRGBToolStripMenuItem7.Text = "Copy RGB";
            this.copyRGBToolStripMenuItem7.Click += new System.EventHandler(this.copyRGBToolStripMenuItem7_Click);
            // 
            // copyHexToolStripMenuItem7
            // 
            this.copyHexToolStripMenuItem7.Name = "copyHexToolStripMenuItem7";
            this.copyHexToolStripMenuItem7.Text = "Copy Hex";
            this.copyHexToolStripMenuItem7.Click += new System.EventHandler(this.copyHexToolStripMenuItem7_Click);
            // 
            // toolStripMenuItem40
            // 
            this.toolStripMenuItem40.Name = "toolStripMenuItem40";
            // 
            // toolStripMenuItem38
            // 
            this.toolStripMenuItem38.Name = "toolStripMenuItem38";
            // 
            // button7
            // 
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Location = new System.Drawing.Point(242, 44);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(110, 26);
            this.button7.Text = "Add to scheme";
            this.button7.Click += new System.EventHandler(this.button7_Click_2);
            // 
            // toolStripMenuItem41
            // 
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            // 
            // importExportSchemesToolStripMenuItem
            // 
            this.importExportSchemesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.exportSelectedToolStripMenuItem,
                this.exportAllSchemesToolStripMenuItem,
                this.importToolStripMenuItem});
            this.importExportSchemesToolStripMenuItem.Name = "importExportSchemesToolStripMenuItem";
            this.importExportSchemesToolStripMenuItem.Text = "Import / export schemes";
            // 
            // exportSelectedToolStripMenuItem
            // 
            this.exportSelectedToolStripMenuItem.Name = "exportSelectedToolStripMenuItem";
            this.exportSelectedToolStripMenuItem.Text = "Export selected scheme...";
            this.exportSelectedToolStripMenuItem.Click += new System.EventHandler(this.exportSelectedToolStripMenuItem_Click);
            // 
            // exportAllSchemesToolStripMenuItem
            // 
            this.exportAllSchemesToolStripMenuItem.Name = "exportAllSchemesToolStripMenuItem";
            this.exportAllSchemesToolStripMenuItem.Text = "Export all schemes...";
            this.exportAllSchemesToolStripMenuItem.Click += new System.EventHandler(this.exportAllSchemesToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Text = "Import schemes...";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // dpImagePicker
            // 
            this.dpImagePicker.Controls.Add(this.label48);
            this.dpImagePicker.Controls.Add(this.label51);
            this.dpImagePicker.Controls.Add(this.label50);
            this.dpImagePicker.Controls.Add(this.label52);
            this.dpImagePicker.Controls.Add(this.label49);
            this.dpImagePicker.Controls.Add(this.dpPickedColor);
            this.dpImagePicker.Dock = System.Windows.Forms.DockStyle.Top;
            this.dpImagePicker.Name = "dpImagePicker";
            this.dpImagePicker.Size = new System.Drawing.Size(652, 36);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(12, 11);
            this.label48.Name = "label48";
            this.label48.Text = "Image picker";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label51.Location = new System.Drawing.Point(120, 11);
            this.label51.Name = "label51";
            this.label51.Text = "Open image...";
            this.label51.Click += new System.EventHandler(this.label51_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label50.Location = new System.Drawing.Point(220, 11);
            this.label50.Name = "label50";
            this.label50.Text = "Paste from clipboard";
            this.label50.Click += new System.EventHandler(this.label50_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label49.Location = new System.Drawing.Point(420, 11);
            this.label49.Name = "label49";
            this.label49.Text = "Close";
            this.label49.Click += new System.EventHandler(this.label49_Click);
            // 
            // dpImage
            // 
            this.dpImage.Controls.Add(this.dpImageHolder);
            this.dpImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpImage.AllowDrop = true;
            this.dpImage.AutoScroll = true;
            this.dpImage.Name = "dpImage";
            this.dpImage.Paint += new System.Windows.Forms.PaintEventHandler(this.dpImage_Paint);
            this.dpImage.DragEnter += new System.Windows.Forms.DragEventHandler(this.dpImage_DragEnter);
            this.dpImage.DragDrop += new System.Windows.Forms.DragEventHandler(this.dpImage_DragDrop);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label52.Location = new System.Drawing.Point(370, 11);
            this.label52.Name = "label52";
            this.label52.Text = "Clear";
            this.label52.Click += new System.EventHandler(this.label52_Click);
            // 
            // dpImageHolder
            // 
            this.dpImageHolder.AllowDrop = true;
            this.dpImageHolder.Location = new System.Drawing.Point(0, 0);
            this.dpImageHolder.Name = "dpImageHolder";
            this.dpImageHolder.Size = new System.Drawing.Size(0, 0);
            this.dpImageHolder.Paint += new System.Windows.Forms.PaintEventHandler(this.dpImageHolder_Paint);
            this.dpImageHolder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dpImageHolder_MouseDown);
            this.dpImageHolder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpImageHolder_MouseUp);
            this.dpImageHolder.DragEnter += new System.Windows.Forms.DragEventHandler(this.dpImageHolder_DragEnter);
            this.dpImageHolder.DragDrop += new System.Windows.Forms.DragEventHandler(this.dpImageHolder_DragDrop);
            // 
            // dpPickedColor
            // 
            this.dpPickedColor.Location = new System.Drawing.Point(600, 7);
            this.dpPickedColor.Name = "dpPickedColor";
            this.dpPickedColor.Size = new System.Drawing.Size(22, 22);
            this.dpPickedColor.Paint += new System.Windows.Forms.PaintEventHandler(this.dpPickedColor_Paint);
            this.dpPickedColor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dpPickedColor_MouseUp);
            // 
            // cmenuImagePicker
            // 
            this.cmenuImagePicker.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.setAsBaseColorToolStripMenuItem,
                this.selectColorAndCloseToolStripMenuItem6,
                this.toolStripMenuItem39,
                this.toolStripMenuItem43,
                this.cToolStripMenuItem,
                this.copyHexToolStripMenuItem8,
                this.copyAsCSSColorToolStripMenuItem2,
                this.copyAsCSSBackgroundcolorToolStripMenuItem2,
                this.toolStripMenuItem42,
                this.addToSelectedSchemeToolStripMenuItem1,
                this.mixColorsToolStripMenuItem8,
                this.toolStripMenuItem45,
                this.undoSelectBaseColorToolStripMenuItem});
            this.cmenuImagePicker.Name = "cmenuImagePicker";
            // 
            // setAsBaseColorToolStripMenuItem
            // 
            this.setAsBaseColorToolStripMenuItem.Name = "setAsBaseColorToolStripMenuItem";
            this.setAsBaseColorToolStripMenuItem.Text = "Set as base color";
            this.setAsBaseColorToolStripMenuItem.Click += new System.EventHandler(this.setAsBaseColorToolStripMenuItem_Click);
            // 
            // selectColorAndCloseToolStripMenuItem6
            // 
            this.selectColorAndCloseToolStripMenuItem6.Name = "selectColorAndCloseToolStripMenuItem6";
            this.selectColorAndCloseToolStripMenuItem6.Text = "Select color and close";
            this.selectColorAndCloseToolStripMenuItem6.Click += new System.EventHandler(this.selectColorAndCloseToolStripMenuItem6_Click);
            // 
            // toolStripMenuItem39
            // 
            this.toolStripMenuItem39.Name = "toolStripMenuItem39";
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            this.toolStripMenuItem43.Text = "Copy HSB";
            this.toolStripMenuItem43.Click += new System.EventHandler(this.toolStripMenuItem43_Click);
            // 
            // cToolStripMenuItem
            // 
            this.cToolStripMenuItem.Name = "cToolStripMenuItem";
            this.cToolStripMenuItem.Text = "Copy RGB";
            this.cToolStripMenuItem.Click += new System.EventHandler(this.cToolStripMenuItem_Click);
            // 
            // copyHexToolStripMenuItem8
            // 
            this.copyHexToolStripMenuItem8.Name = "copyHexToolStripMenuItem8";
            this.copyHexToolStripMenuItem8.Text = "Copy Hex";
            this.copyHexToolStripMenuItem8.Click += new System.EventHandler(this.copyHexToolStripMenuItem8_Click);
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            // 
            // addToSelectedSchemeToolStripMenuItem1
            // 
            this.addToSelectedSchemeToolStripMenuItem1.Name = "addToSelectedSchemeToolStripMenuItem1";
            this.addToSelectedSchemeToolStripMenuItem1.Text = "Add to selected scheme";
            this.addToSelectedSchemeToolStripMenuItem1.Click += new System.EventHandler(this.addToSelectedSchemeToolStripMenuItem1_Click);
            // 
            // mixColorsToolStripMenuItem8
            // 
            this.mixColorsToolStripMenuItem8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.setAsBackgroundToolStripMenuItem7,
                this.setAsForegroundToolStripMenuItem7,
                this.toolStripMenuItem44,
                this.showColorMixToolStripMenuItem4});
            this.mixColorsToolStripMenuItem8.Name = "mixColorsToolStripMenuItem8";
            this.mixColorsToolStripMenuItem8.Text = "Mix colors";
            // 
            // setAsBackgroundToolStripMenuItem7
            // 
            this.setAsBackgroundToolStripMenuItem7.Name = "setAsBackgroundToolStripMenuItem7";
            this.setAsBackgroundToolStripMenuItem7.Text = "Set as background";
            this.setAsBackgroundToolStripMenuItem7.Click += new System.EventHandler(this.setAsBackgroundToolStripMenuItem7_Click);
            // 
            // setAsForegroundToolStripMenuItem7
            // 
            this.setAsForegroundToolStripMenuItem7.Name = "setAsForegroundToolStripMenuItem7";
            this.setAsForegroundToolStripMenuItem7.Text = "Set as foreground";
            this.setAsForegroundToolStripMenuItem7.Click += new System.EventHandler(this.setAsForegroundToolStripMenuItem7_Click);
            // 
            // toolStripMenuItem44
            // 
            this.toolStripMenuItem44.Name = "toolStripMenuItem44";
            // 
            // showColorMixToolStripMenuItem4
            // 
            this.showColorMixToolStripMenuItem4.Name = "showColorMixToolStripMenuItem4";
            this.showColorMixToolStripMenuItem4.Text = "Show color mix tab";
            this.showColorMixToolStripMenuItem4.Click += new System.EventHandler(this.showColorMixToolStripMenuItem4_Click);
            // 
            // toolStripMenuItem45
            // 
            this.toolStripMenuItem45.Name = "toolStripMenuItem45";
            // 
            // undoSelectBaseColorToolStripMenuItem
            // 
            this.undoSelectBaseColorToolStripMenuItem.Enabled = false;
            this.undoSelectBaseColorToolStripMenuItem.Name = "undoSelectBaseColorToolStripMenuItem";
            this.undoSelectBaseColorToolStripMenuItem.Text = "Undo select as base";
            this.undoSelectBaseColorToolStripMenuItem.Click += new System.EventHandler(this.undoSelectBaseColorToolStripMenuItem_Click);
            // 
            // tabSchemesP4
            // 
            this.tabSchemesP4.Controls.Add(this.dpEditColor);
            this.tabSchemesP4.UseVisualStyleBackColor = false;
            this.tabSchemesP4.Name = "tabSchemesP4";
            this.tabSchemesP4.Text = "tabSchemesP4";
            // 
            // dpEditColor
            // 
            this.dpEditColor.Controls.Add(this.label54);
            this.dpEditColor.Controls.Add(this.dpEC_Sample);
            this.dpEditColor.Controls.Add(this.lblEC_Hex);
            this.dpEditColor.Controls.Add(this.lblEC_RGB);
            this.dpEditColor.Controls.Add(this.lblEC_HSB);
            this.dpEditColor.Controls.Add(this.label53);
            this.dpEditColor.Controls.Add(this.txtEC_Comment);
            this.dpEditColor.Controls.Add(this.button16);
            this.dpEditColor.Controls.Add(this.button15);
            this.dpEditColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpEditColor.Name = "dpEditColor";
            // 
            // editCommentToolStripMenuItem
            // 
            this.editCommentToolStripMenuItem.Name = "editCommentToolStripMenuItem";
            this.editCommentToolStripMenuItem.Text = "Edit comment...";
            this.editCommentToolStripMenuItem.Click += new System.EventHandler(this.editCommentToolStripMenuItem_Click);
            // 
            // button15
            // 
            this.button15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button15.Location = new System.Drawing.Point(100, 144);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(80, 26);
            this.button15.Text = "Cancel";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button16
            // 
            this.button16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button16.Location = new System.Drawing.Point(10, 144);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(80, 26);
            this.button16.Text = "Save";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // txtEC_Comment
            // 
            this.txtEC_Comment.Location = new System.Drawing.Point(10, 112);
            this.txtEC_Comment.Name = "txtEC_Comment";
            this.txtEC_Comment.Size = new System.Drawing.Size(310, 20);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 92);
            this.label53.Name = "label53";
            this.label53.Text = "Comment";
            // 
            // lblEC_Hex
            // 
            this.lblEC_Hex.AutoSize = true;
            this.lblEC_Hex.Location = new System.Drawing.Point(70, 32);
            this.lblEC_Hex.Name = "lblEC_Hex";
            this.lblEC_Hex.Text = "";
            // 
            // lblEC_RGB
            // 
            this.lblEC_RGB.AutoSize = true;
            this.lblEC_RGB.Location = new System.Drawing.Point(70, 50);
            this.lblEC_RGB.Name = "lblEC_RGB";
            this.lblEC_RGB.Text = "";
            // 
            // lblEC_HSB
            // 
            this.lblEC_HSB.AutoSize = true;
            this.lblEC_HSB.Location = new System.Drawing.Point(70, 68);
            this.lblEC_HSB.Name = "lblEC_HSB";
            this.lblEC_HSB.Text = "";
            // 
            // dpEC_Sample
            // 
            this.dpEC_Sample.Location = new System.Drawing.Point(10, 32);
            this.dpEC_Sample.Name = "dpEC_Sample";
            this.dpEC_Sample.Size = new System.Drawing.Size(48, 48);
            this.dpEC_Sample.Paint += new System.Windows.Forms.PaintEventHandler(this.dpEC_Sample_Paint);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 10);
            this.label54.Name = "label54";
            this.label54.Text = "Edit color";
            // 
            // copyCSSColorToolStripMenuItem1
            // 
            this.copyCSSColorToolStripMenuItem1.Name = "copyCSSColorToolStripMenuItem1";
            this.copyCSSColorToolStripMenuItem1.Text = "Copy as CSS color";
            this.copyCSSColorToolStripMenuItem1.Click += new System.EventHandler(this.copyCSSColorToolStripMenuItem1_Click);
            // 
            // copyCSSBackgroundcolorToolStripMenuItem1
            // 
            this.copyCSSBackgroundcolorToolStripMenuItem1.Name = "copyCSSBackgroundcolorToolStripMenuItem1";
            this.copyCSSBackgroundcolorToolStripMenuItem1.Text = "Copy as CSS background-color";
            this.copyCSSBackgroundcolorToolStripMenuItem1.Click += new System.EventHandler(this.copyCSSBackgroundcolorToolStripMenuItem1_Click);
            // 
            // copyCSSColorToolStripMenuItem2
            // 
            this.copyCSSColorToolStripMenuItem2.Name = "copyCSSColorToolStripMenuItem2";
            this.copyCSSColorToolStripMenuItem2.Text = "Copy as CSS color";
            this.copyCSSColorToolStripMenuItem2.Click += new System.EventHandler(this.copyCSSColorToolStripMenuItem2_Click);
            // 
            // copyCSSBackgroundcolorToolStripMenuItem2
            // 
            this.copyCSSBackgroundcolorToolStripMenuItem2.Name = "copyCSSBackgroundcolorToolStripMenuItem2";
            this.copyCSSBackgroundcolorToolStripMenuItem2.Text = "Copy as CSS background-color";
            this.copyCSSBackgroundcolorToolStripMenuItem2.Click += new System.EventHandler(this.copyCSSBackgroundcolorToolStripMenuItem2_Click);
            // 
            // copyCSSColorToolStripMenuItem3
            // 
            this.copyCSSColorToolStripMenuItem3.Name = "copyCSSColorToolStripMenuItem3";
            this.copyCSSColorToolStripMenuItem3.Text = "Copy as CSS color";
            this.copyCSSColorToolStripMenuItem3.Click += new System.EventHandler(this.copyCSSColorToolStripMenuItem3_Click);
            // 
            // copyCSSBackgroundcolorToolStripMenuItem3
            // 
            this.copyCSSBackgroundcolorToolStripMenuItem3.Name = "copyCSSBackgroundcolorToolStripMenuItem3";
            this.copyCSSBackgroundcolorToolStripMenuItem3.Text = "Copy as CSS background-color";
            this.copyCSSBackgroundcolorToolStripMenuItem3.Click += new System.EventHandler(this.copyCSSBackgroundcolorToolStripMenuItem3_Click);
            // 
            // copyCSSColorToolStripMenuItem4
            // 
            this.copyCSSColorToolStripMenuItem4.Name = "copyCSSColorToolStripMenuItem4";
            this.copyCSSColorToolStripMenuItem4.Text = "Copy as CSS color";
            this.copyCSSColorToolStripMenuItem4.Click += new System.EventHandler(this.copyCSSColorToolStripMenuItem4_Click);
            // 
            // copyCSSBackgroundcolorToolStripMenuItem4
            // 
            this.copyCSSBackgroundcolorToolStripMenuItem4.Name = "copyCSSBackgroundcolorToolStripMenuItem4";
            this.copyCSSBackgroundcolorToolStripMenuItem4.Text = "Copy as CSS background-color";
            this.copyCSSBackgroundcolorToolStripMenuItem4.Click += new System.EventHandler(this.copyCSSBackgroundcolorToolStripMenuItem4_Click);
            // 
            // copyCSSColorToolStripMenuItem5
            // 
            this.copyCSSColorToolStripMenuItem5.Name = "copyCSSColorToolStripMenuItem5";
            this.copyCSSColorToolStripMenuItem5.Text = "Copy as CSS color";
            this.copyCSSColorToolStripMenuItem5.Click += new System.EventHandler(this.copyCSSColorToolStripMenuItem5_Click);
            // 
            // copyCSSBackgroundcolorToolStripMenuItem5
            // 
            this.copyCSSBackgroundcolorToolStripMenuItem5.Name = "copyCSSBackgroundcolorToolStripMenuItem5";
            this.copyCSSBackgroundcolorToolStripMenuItem5.Text = "Copy as CSS background-color";
            this.copyCSSBackgroundcolorToolStripMenuItem5.Click += new System.EventHandler(this.copyCSSBackgroundcolorToolStripMenuItem5_Click);
            // 
            // copyAsCSSColorToolStripMenuItem
            // 
            this.copyAsCSSColorToolStripMenuItem.Name = "copyAsCSSColorToolStripMenuItem";
            this.copyAsCSSColorToolStripMenuItem.Text = "Copy as CSS color";
            this.copyAsCSSColorToolStripMenuItem.Click += new System.EventHandler(this.copyAsCSSColorToolStripMenuItem_Click);
            // 
            // copyAsCSSBackgroundcolorToolStripMenuItem
            // 
            this.copyAsCSSBackgroundcolorToolStripMenuItem.Name = "copyAsCSSBackgroundcolorToolStripMenuItem";
            this.copyAsCSSBackgroundcolorToolStripMenuItem.Text = "Copy as CSS background-color";
            this.copyAsCSSBackgroundcolorToolStripMenuItem.Click += new System.EventHandler(this.copyAsCSSBackgroundcolorToolStripMenuItem_Click);
            // 
            // copyAsCSSColorToolStripMenuItem1
            // 
            this.copyAsCSSColorToolStripMenuItem1.Name = "copyAsCSSColorToolStripMenuItem1";
            this.copyAsCSSColorToolStripMenuItem1.Text = "Copy as CSS color";
            this.copyAsCSSColorToolStripMenuItem1.Click += new System.EventHandler(this.copyAsCSSColorToolStripMenuItem1_Click);
            // 
            // copyAsCSSBackgroundcolorToolStripMenuItem1
            // 
            this.copyAsCSSBackgroundcolorToolStripMenuItem1.Name = "copyAsCSSBackgroundcolorToolStripMenuItem1";
            this.copyAsCSSBackgroundcolorToolStripMenuItem1.Text = "Copy as CSS background-color";
            this.copyAsCSSBackgroundcolorToolStripMenuItem1.Click += new System.EventHandler(this.copyAsCSSBackgroundcolorToolStripMenuItem1_Click);
            // 
            // copyAsCSSColorToolStripMenuItem2
            // 
            this.copyAsCSSColorToolStripMenuItem2.Name = "copyAsCSSColorToolStripMenuItem2";
            this.copyAsCSSColorToolStripMenuItem2.Text = "Copy as CSS color";
            this.copyAsCSSColorToolStripMenuItem2.Click += new System.EventHandler(this.copyAsCSSColorToolStripMenuItem2_Click);
            // 
            // copyAsCSSBackgroundcolorToolStripMenuItem2
            // 
            this.copyAsCSSBackgroundcolorToolStripMenuItem2.Name = "copyAsCSSBackgroundcolorToolStripMenuItem2";
            this.copyAsCSSBackgroundcolorToolStripMenuItem2.Text = "Copy as CSS background-color";
            this.copyAsCSSBackgroundcolorToolStripMenuItem2.Click += new System.EventHandler(this.copyAsCSSBackgroundcolorToolStripMenuItem2_Click);
            // 
            // lblGMessage
            // 
            this.lblGMessage.AutoSize = true;
            this.lblGMessage.Location = new System.Drawing.Point(92, 13);
            this.lblGMessage.Name = "lblGMessage";
            this.lblGMessage.Text = "";
            // 
            // tmrGMessage
            // 
            this.tmrGMessage.Interval = 4000;
            this.tmrGMessage.Tick += new System.EventHandler(this.tmrGMessage_Tick);
            // 
            // dpPreferences
            // 
            this.dpPreferences.Controls.Add(this.label55);
            this.dpPreferences.Controls.Add(this.label56);
            this.dpPreferences.Dock = System.Windows.Forms.DockStyle.Top;
            this.dpPreferences.Name = "dpPreferences";
            this.dpPreferences.Size = new System.Drawing.Size(652, 40);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(12, 12);
            this.label55.Name = "label55";
            this.label55.Text = "Preferences";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label56.Location = new System.Drawing.Point(580, 12);
            this.label56.Name = "label56";
            this.label56.Text = "Close";
            this.label56.Click += new System.EventHandler(this.label56_Click);
            // 
            // dpPreferencesContent
            // 
            this.dpPreferencesContent.Controls.Add(this.chkPound);
            this.dpPreferencesContent.Controls.Add(this.chkCopyCSS);
            this.dpPreferencesContent.Controls.Add(this.label57);
            this.dpPreferencesContent.Controls.Add(this.txtDBFile);
            this.dpPreferencesContent.Controls.Add(this.label58);
            this.dpPreferencesContent.Controls.Add(this.label59);
            this.dpPreferencesContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dpPreferencesContent.Name = "dpPreferencesContent";
            // 
            // chkPound
            // 
            this.chkPound.AutoSize = true;
            this.chkPound.Location = new System.Drawing.Point(12, 12);
            this.chkPound.Name = "chkPound";
            this.chkPound.Text = "Copy hex values with # sign";
            this.chkPound.CheckedChanged += new System.EventHandler(this.chkPound_CheckedChanged);
            // 
            // txtDBFile
            // 
            this.txtDBFile.ReadOnly = true;
            this.txtDBFile.Location = new System.Drawing.Point(12, 96);
            this.txtDBFile.Name = "txtDBFile";
            this.txtDBFile.Size = new System.Drawing.Size(500, 20);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label58.Location = new System.Drawing.Point(12, 126);
            this.label58.Name = "label58";
            this.label58.Text = "Open library...";
            this.label58.Click += new System.EventHandler(this.label58_Click);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(12, 76);
            this.label57.Name = "label57";
            this.label57.Text = "Color library file";
            // 
            // chkCopyCSS
            // 
            this.chkCopyCSS.AutoSize = true;
            this.chkCopyCSS.Location = new System.Drawing.Point(12, 40);
            this.chkCopyCSS.Name = "chkCopyCSS";
            this.chkCopyCSS.Text = "Show 'Copy as CSS' menu items";
            this.chkCopyCSS.CheckedChanged += new System.EventHandler(this.chkCopyCSS_CheckedChanged);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label59.Location = new System.Drawing.Point(130, 126);
            this.label59.Name = "label59";
            this.label59.Text = "New library...";
            this.label59.Click += new System.EventHandler(this.label59_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // newSchemeToolStripMenuItem
            // 
            this.newSchemeToolStripMenuItem.Name = "newSchemeToolStripMenuItem";
            this.newSchemeToolStripMenuItem.Text = "New scheme";
            this.newSchemeToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+N";
            this.newSchemeToolStripMenuItem.Click += new System.EventHandler(this.newSchemeToolStripMenuItem_Click);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label60.Location = new System.Drawing.Point(170, 400);
            this.label60.Name = "label60";
            this.label60.Text = "Edit scheme...";
            this.label60.Click += new System.EventHandler(this.label60_Click);
            // 
            // toolStripMenuItem32
            // 
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            // 
            // onlineUsersManualToolStripMenuItem
            // 
            this.onlineUsersManualToolStripMenuItem.Name = "onlineUsersManualToolStripMenuItem";
            this.onlineUsersManualToolStripMenuItem.Text = "Online user's manual";
            this.onlineUsersManualToolStripMenuItem.Click += new System.EventHandler(this.onlineUsersManualToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Text = "Check for updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // addMoreVariationsToSelectedSchemeToolStripMenuItem
            // 
            this.addMoreVariationsToSelectedSchemeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.stepSaturationVariationsToolStripMenuItem,
                this.stepSaturationVariationsToolStripMenuItem1,
                this.toolStripMenuItem46,
                this.add4StepBrightnessVariationsToolStripMenuItem,
                this.add10StepBrightnessVariationsToolStripMenuItem});
            this.addMoreVariationsToSelectedSchemeToolStripMenuItem.Name = "addMoreVariationsToSelectedSchemeToolStripMenuItem";
            this.addMoreVariationsToSelectedSchemeToolStripMenuItem.Text = "Add more variations to selected scheme";
            // 
            // stepSaturationVariationsToolStripMenuItem
            // 
            this.stepSaturationVariationsToolStripMenuItem.Name = "stepSaturationVariationsToolStripMenuItem";
            this.stepSaturationVariationsToolStripMenuItem.Text = "Add 4-step saturation variations";
            this.stepSaturationVariationsToolStripMenuItem.Click += new System.EventHandler(this.stepSaturationVariationsToolStripMenuItem_Click);
            // 
            // stepSaturationVariationsToolStripMenuItem1
            // 
            this.stepSaturationVariationsToolStripMenuItem1.Name = "stepSaturationVariationsToolStripMenuItem1";
            this.stepSaturationVariationsToolStripMenuItem1.Text = "Add 10-step saturation variations";
            this.stepSaturationVariationsToolStripMenuItem1.Click += new System.EventHandler(this.stepSaturationVariationsToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem46
            // 
            this.toolStripMenuItem46.Name = "toolStripMenuItem46";
            // 
            // add4StepBrightnessVariationsToolStripMenuItem
            // 
            this.add4StepBrightnessVariationsToolStripMenuItem.Name = "add4StepBrightnessVariationsToolStripMenuItem";
            this.add4StepBrightnessVariationsToolStripMenuItem.Text = "Add 4-step brightness variations";
            this.add4StepBrightnessVariationsToolStripMenuItem.Click += new System.EventHandler(this.add4StepBrightnessVariationsToolStripMenuItem_Click);
            // 
            // add10StepBrightnessVariationsToolStripMenuItem
            // 
            this.add10StepBrightnessVariationsToolStripMenuItem.Name = "add10StepBrightnessVariationsToolStripMenuItem";
            this.add10StepBrightnessVariationsToolStripMenuItem.Text = "Add 10-step brightness variations";
            this.add10StepBrightnessVariationsToolStripMenuItem.Click += new System.EventHandler(this.add10StepBrightnessVariationsToolStripMenuItem_Click);
            // 
            // supportColorCabToolStripMenuItem
            // 
            this.supportColorCabToolStripMenuItem.Name = "supportColorCabToolStripMenuItem";
            this.supportColorCabToolStripMenuItem.Text = "Support ColorCab";
            this.supportColorCabToolStripMenuItem.Click += new System.EventHandler(this.supportColorCabToolStripMenuItem_Click);
            // 
            // ColorCabMainForm
            // 
            this.ClientSize = new System.Drawing.Size(660, 520);
            this.Controls.Add(this.layoutColorCab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ColorCabMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Shown += new System.EventHandler(this.ColorCabMainForm_Shown);
            this.Load += new System.EventHandler(this.ColorCabMainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ColorCabMainForm_FormClosing);
            this.LocationChanged += new System.EventHandler(this.ColorCabMainForm_LocationChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ColorCabMainForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.nuB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuBRI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuSAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuHUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuMTriad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuMAnalogus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuMTetrad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPresets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuMixTransparency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCrtScheme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuWheelHueVar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuWheelSat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuWheelBri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuWheelTintMix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuWheelShadeMix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSchemeList)).EndInit();
            this.dpPreferencesContent.ResumeLayout(false);
            this.dpPreferencesContent.PerformLayout();
            this.dpPreferences.ResumeLayout(false);
            this.dpPreferences.PerformLayout();
            this.dpEC_Sample.ResumeLayout(false);
            this.dpEC_Sample.PerformLayout();
            this.dpEditColor.ResumeLayout(false);
            this.dpEditColor.PerformLayout();
            this.tabSchemesP4.ResumeLayout(false);
            this.tabSchemesP4.PerformLayout();
            this.cmenuImagePicker.ResumeLayout(false);
            this.dpPickedColor.ResumeLayout(false);
            this.dpPickedColor.PerformLayout();
            this.dpImageHolder.ResumeLayout(false);
            this.dpImageHolder.PerformLayout();
            this.dpImage.ResumeLayout(false);
            this.dpImage.PerformLayout();
            this.dpImagePicker.ResumeLayout(false);
            this.dpImagePicker.PerformLayout();
            this.cmenuBase.ResumeLayout(false);
            this.tabImagePicker.ResumeLayout(false);
            this.tabImagePicker.PerformLayout();
            this.tabPreferences.ResumeLayout(false);
            this.tabPreferences.PerformLayout();
            this.tabSchemesP3.ResumeLayout(false);
            this.tabSchemesP3.PerformLayout();
            this.tabSchemesP2.ResumeLayout(false);
            this.tabSchemesP2.PerformLayout();
            this.tabSchemesP1.ResumeLayout(false);
            this.tabSchemesP1.PerformLayout();
            this.tabSchemes.ResumeLayout(false);
            this.cmenuColorFromScheme.ResumeLayout(false);
            this.cmenuScheme.ResumeLayout(false);
            this.dpSchemeInfo.ResumeLayout(false);
            this.dpSchemeInfo.PerformLayout();
            this.cmenuWheel.ResumeLayout(false);
            this.dpWheelSettings.ResumeLayout(false);
            this.dpWheelSettings.PerformLayout();
            this.dpColorWheel.ResumeLayout(false);
            this.dpColorWheel.PerformLayout();
            this.dpColorLibSearch.ResumeLayout(false);
            this.dpColorLibSearch.PerformLayout();
            this.tabColorWheel.ResumeLayout(false);
            this.tabColorWheel.PerformLayout();
            this.cmenuMixSample.ResumeLayout(false);
            this.dpMixResult.ResumeLayout(false);
            this.dpMixResult.PerformLayout();
            this.dpMixSample.ResumeLayout(false);
            this.dpMixSample.PerformLayout();
            this.dpMixBG.ResumeLayout(false);
            this.dpMixBG.PerformLayout();
            this.dpMixFG.ResumeLayout(false);
            this.dpMixFG.PerformLayout();
            this.dpMix.ResumeLayout(false);
            this.dpMix.PerformLayout();
            this.tabMixColors.ResumeLayout(false);
            this.tabMixColors.PerformLayout();
            this.dpLibrary.ResumeLayout(false);
            this.dpLibrary.PerformLayout();
            this.tabColorLibrary.ResumeLayout(false);
            this.tabColorLibrary.PerformLayout();
            this.cmenuPresets.ResumeLayout(false);
            this.dpPresets.ResumeLayout(false);
            this.dpPresets.PerformLayout();
            this.tabPresets.ResumeLayout(false);
            this.tabPresets.PerformLayout();
            this.cmenuMatching3.ResumeLayout(false);
            this.cmenuMatching2.ResumeLayout(false);
            this.cmenuMatching1.ResumeLayout(false);
            this.dpVTetrad3.ResumeLayout(false);
            this.dpVTetrad3.PerformLayout();
            this.dpVTetrad2.ResumeLayout(false);
            this.dpVTetrad2.PerformLayout();
            this.dpVTetrad1.ResumeLayout(false);
            this.dpVTetrad1.PerformLayout();
            this.dpVTriad2.ResumeLayout(false);
            this.dpVTriad2.PerformLayout();
            this.dpVTriad1.ResumeLayout(false);
            this.dpVTriad1.PerformLayout();
            this.dpVAnalogus2.ResumeLayout(false);
            this.dpVAnalogus2.PerformLayout();
            this.dpVAnalogus1.ResumeLayout(false);
            this.dpVAnalogus1.PerformLayout();
            this.dpVComplementary.ResumeLayout(false);
            this.dpVComplementary.PerformLayout();
            this.dpVBW.ResumeLayout(false);
            this.dpVBW.PerformLayout();
            this.dpVSB.ResumeLayout(false);
            this.dpVSB.PerformLayout();
            this.dpTetrad.ResumeLayout(false);
            this.dpTetrad.PerformLayout();
            this.dpAnalogus.ResumeLayout(false);
            this.dpAnalogus.PerformLayout();
            this.dpMOpposite.ResumeLayout(false);
            this.dpMOpposite.PerformLayout();
            this.dpMPastel.ResumeLayout(false);
            this.dpMPastel.PerformLayout();
            this.dpTriad.ResumeLayout(false);
            this.dpTriad.PerformLayout();
            this.dpMatching.ResumeLayout(false);
            this.dpMatching.PerformLayout();
            this.dpSelectedColor.ResumeLayout(false);
            this.dpSelectedColor.PerformLayout();
            this.tabMatching.ResumeLayout(false);
            this.tabMatching.PerformLayout();
            this.drawingPanel2.ResumeLayout(false);
            this.drawingPanel2.PerformLayout();
            this.panelTopBar.ResumeLayout(false);
            this.panelTopBar.PerformLayout();
            this.drawingPanel1.ResumeLayout(false);
            this.drawingPanel1.PerformLayout();
            this.panelHues.ResumeLayout(false);
            this.panelHues.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.tabPicker.ResumeLayout(false);
            this.tabPicker.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.panelSB.ResumeLayout(false);
            this.panelSB.PerformLayout();
            this.layoutColorCab.ResumeLayout(false);
            this.layoutColorCab.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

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
                SetCmdButtonsColor(tabMatching, "#3A3A3A", "#444444", "#666666", "#FCFCFC"); // Color matching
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
            // A start colour given by the caller wins, with or without a settings file; the last
            // saved colour is used only when the file was read.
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
            else if (File.Exists(crtSettings.ConfigFile))
            {
                pSelectedColor = crtSettings.LastColor;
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

            nuMixTransparency.Value = crtSettings.MixAlpha;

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
                nuR.Value = pSelectedColor.R;
                nuG.Value = pSelectedColor.G;
                nuB.Value = pSelectedColor.B;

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
            nuR.Value = pSelectedColor.R;
            nuG.Value = pSelectedColor.G;
            nuB.Value = pSelectedColor.B;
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
