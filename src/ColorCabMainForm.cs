/*
 * Declares the state of the application's main Windows Forms window: the controls, menus and tab
 * pages it shows, the data adapters and tables it works with, and the working values its handlers
 * pass between events. Only components and schemeCount have initializers, and both restate their
 * type's default. Every other field starts as null for references, 0 or 0.0 for numbers, false for
 * bools and Color.Empty for Color until some code assigns it. When the form is disposed with
 * disposing true, Dispose first releases the components container if one was assigned. It then
 * hands off to Form.Dispose, which releases the window handle and its child controls.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ColorCab
{
    public partial class ColorCabMainForm : Form
    {
        #region Variables

        #region Designer generated variables and controls

        /// <summary>
        /// Starts null, and Dispose touches it only when it has been assigned, so a form that never
        /// created a container can still be disposed without a NullReferenceException.
        /// </summary>
        private IContainer components = null;
        private TableLayoutPanel layoutColorCab;
        private DrawingPanel panelSB;
        private TabNoTabs tabControlMain;
        private TabPage tabPicker;
        private ToolStrip toolStripMain;
        private ToolStripButton toolStripButton1;
        private ToolStripDropDownButton tsMenuHelp;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripDropDownButton tsMenuTools;
        private ToolStripMenuItem preferencesToolStripMenuItem;
        private DrawingPanel panelHues;
        private DrawingPanel drawingPanel1;
        private Label label2;
        private TextBox txtHex;
        private Label label3;
        private Label label8;
        private Label label4;
        private Label label5;
        /// <summary>
        /// NumericUpDown stores a decimal Value and throws ArgumentOutOfRangeException when given a
        /// number outside Minimum to Maximum. Any double computed from a colour must therefore be
        /// converted and kept inside the configured range before it is written into one of these
        /// boxes.
        /// </summary>
        private NumericUpDown nuB;
        private NumericUpDown nuBRI;
        private Label label6;
        private NumericUpDown nuG;
        private NumericUpDown nuSAT;
        private Label label7;
        private NumericUpDown nuR;
        private NumericUpDown nuHUE;
        private Panel panelTopBar;

        private Button button1;
        private Button button2;
        private DrawingPanel drawingPanel2;
        private Button button3;

        private Button button5;
        private Button button4;
        private ToolStripMenuItem imagePickerToolStripMenuItem;
        private Button btnSelectColor1;
        private Button btnClose1;

        private TabPage tabMatching;

        #region Tab 2

        /// <summary>
        /// From here on, many fields have no access modifier, and in a C# class that means private,
        /// so these are as private as the fields marked private above.
        /// </summary>
        DrawingPanel dpSelectedColor;
        DrawingPanel dpMatching;
        Label label1;
        Label label9;
        DrawingPanel dpTriad;
        Label label11;
        Label label10;
        Label label12;
        Label label13;
        DrawingPanel dpMPastel;
        DrawingPanel dpMOpposite;
        Label label17;
        Label label18;
        NumericUpDown nuMTriad;
        DrawingPanel dpAnalogus;
        Label label19;
        NumericUpDown nuMAnalogus;
        DrawingPanel dpTetrad;
        Label label20;
        NumericUpDown nuMTetrad;
        DrawingPanel dpVSB;
        DrawingPanel dpVBW;
        DrawingPanel dpVComplementary;
        DrawingPanel dpVAnalogus1;
        DrawingPanel dpVAnalogus2;
        ToolStripButton toolStripButton4;
        DrawingPanel dpVTriad1;
        DrawingPanel dpVTriad2;
        DrawingPanel dpVTetrad1;
        DrawingPanel dpVTetrad2;
        DrawingPanel dpVTetrad3;

        ContextMenuStrip cmenuMatching1;
        ToolStripMenuItem selectAsBaseColorToolStripMenuItem;
        ToolStripMenuItem addToSchemeToolStripMenuItem;
        ToolStripMenuItem selectColorAndCloseToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem2;
        ContextMenuStrip cmenuMatching2;
        ToolStripMenuItem toolStripMenuItem3;
        ToolStripMenuItem toolStripMenuItem4;
        ToolStripSeparator toolStripSeparator1;
        ToolStripMenuItem toolStripMenuItem5;
        ToolStripMenuItem addRowToLibrarynewSchemeToolStripMenuItem;
        ContextMenuStrip cmenuMatching3;
        ToolStripMenuItem toolStripMenuItem6;
        ToolStripMenuItem toolStripMenuItem7;
        ToolStripSeparator toolStripSeparator2;
        ToolStripMenuItem toolStripMenuItem8;
        ToolStripMenuItem toolStripMenuItem9;
        ToolStripSeparator toolStripMenuItem10;
        ToolStripMenuItem selectRowAndCloseToolStripMenuItem;
        ToolStripMenuItem selectColumnAndCloseToolStripMenuItem;
        ToolStripMenuItem addColumnToLibrarynewSchemeToolStripMenuItem;
        ToolStripMenuItem selectRowAndCloseToolStripMenuItem1;
        ToolStripSeparator toolStripMenuItem11;
        ToolStripMenuItem selectXAndCloseToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem12;
        ToolStripMenuItem undoSelectAsBaseToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem13;
        ToolStripMenuItem undoSelectAsBaseToolStripMenuItem1;
        ToolStripSeparator toolStripMenuItem14;
        ToolStripMenuItem undoSelectAsBaseColorToolStripMenuItem;
        #endregion


        #region Tab: Base Color Presets

        TabPage tabPresets;
        DrawingPanel dpPresets;
        Label label14;
        /// <summary>
        /// A ListView shows ColumnHeader columns such as columnHeader1 only when its View is
        /// Details; in the icon views, images come from an ImageList assigned to it.
        /// </summary>
        ListView listPresets;
        DataGridView dgPresets;
        DataGridViewTextBoxColumn colPresetsSwatch;
        DataGridViewTextBoxColumn colPresetsName;
        DataGridViewTextBoxColumn colPresetsCode;
        ContextMenuStrip cmenuPresets;
        ToolStripMenuItem selectAsBaseColorToolStripMenuItem1;
        ToolStripMenuItem selectColorAndCloseToolStripMenuItem1;
        ToolStripMenuItem addToSchemenewSchemeToolStripMenuItem;
        ToolStripSeparator toolStripMenuItem15;
        ToolStripMenuItem miUndoPresets;
        #endregion


        ColumnHeader columnHeader1;
        ImageList imageList1;


        ToolStripSeparator toolStripMenuItem16;
        ToolStripMenuItem copyRGBToolStripMenuItem;
        ToolStripMenuItem copyHSBToolStripMenuItem;
        ToolStripMenuItem copyHexToolStripMenuItem;

        ToolStripSeparator toolStripMenuItem17;
        ToolStripMenuItem copyHSBToolStripMenuItem1;
        ToolStripMenuItem copyRGBToolStripMenuItem1;
        ToolStripMenuItem copyHexToolStripMenuItem1;

        ToolStripMenuItem copyHSBToolStripMenuItem2;
        ToolStripMenuItem copyRGBToolStripMenuItem2;
        ToolStripMenuItem copyHexToolStripMenuItem2;

        ToolStripSeparator toolStripMenuItem18;
        ToolStripSeparator toolStripMenuItem19;
        ToolStripMenuItem copyHSBToolStripMenuItem3;
        ToolStripMenuItem copyRGBToolStripMenuItem3;
        ToolStripMenuItem copyHexToolStripMenuItem3;

        #region Tab: My Colors

        TabPage tabColorLibrary;
        DrawingPanel dpLibrary;
        Label label15;
        ToolStripButton toolStripButton5;
        #endregion

        #region Tab: Color Mixer

        TabPage tabMixColors;
        DrawingPanel dpMix;
        Label label16;
        Label label24;
        Label label23;
        DrawingPanel dpMixFG;
        Label label22;
        DrawingPanel dpMixBG;
        Label label21;
        DrawingPanel dpMixSample;
        Label label25;
        DrawingPanel dpMixResult;
        NumericUpDown nuMixTransparency;
        Button button8;
        Button button9;
        Button button10;
        Button button11;

        Label label27;
        Label label26;
        Label label28;

        ToolStripMenuItem mixColorsToolStripMenuItem;
        ToolStripMenuItem setAsBackgroundToolStripMenuItem;
        ToolStripMenuItem setAsForegroundToolStripMenuItem;

        ToolStripSeparator toolStripMenuItem20;
        ToolStripMenuItem showMixColorsTabToolStripMenuItem;

        ToolStripMenuItem mixColorsToolStripMenuItem1;
        ToolStripMenuItem setAsBackgroundToolStripMenuItem1;
        ToolStripMenuItem setAsForegroundToolStripMenuItem1;

        ToolStripSeparator toolStripMenuItem21;
        ToolStripMenuItem showColorMixToolStripMenuItem;

        ToolStripMenuItem mixColorsToolStripMenuItem2;
        ToolStripMenuItem setAsBackgroundToolStripMenuItem2;
        ToolStripMenuItem setAsForegroundToolStripMenuItem2;

        ToolStripSeparator toolStripMenuItem22;
        ToolStripMenuItem showColorMixToolStripMenuItem1;

        ToolStripSeparator toolStripMenuItem23;
        ToolStripMenuItem mixColorsToolStripMenuItem3;
        ToolStripMenuItem setAsBackgroundToolStripMenuItem3;
        ToolStripMenuItem setAsForegroundToolStripMenuItem3;

        ToolStripSeparator toolStripMenuItem24;
        ToolStripMenuItem showColorMixToolStripMenuItem2;

        ContextMenuStrip cmenuMixSample;
        ToolStripMenuItem selectAsBaseColorToolStripMenuItem2;
        ToolStripMenuItem selectColorAndCloseToolStripMenuItem2;

        ToolStripSeparator toolStripMenuItem25;
        ToolStripMenuItem copyHSBToolStripMenuItem4;
        ToolStripMenuItem copyRGBToolStripMenuItem4;
        ToolStripMenuItem copyHexToolStripMenuItem4;

        ToolStripSeparator toolStripMenuItem26;
        ToolStripMenuItem addColorToLibraryToolStripMenuItem;
        ToolStripMenuItem mixColorsToolStripMenuItem4;
        ToolStripMenuItem selectAsBackgroundToolStripMenuItem;
        ToolStripMenuItem selectAsForegroundToolStripMenuItem;

        ToolStripSeparator toolStripMenuItem27;
        ToolStripMenuItem menuitemUndoMix1;
        #endregion


        #region Tab My Schemes

        private TabPage tabColorWheel;
        private Label label29;
        private TextBox txtSchemeSearchName;
        private DataGridView dgCrtScheme;
        private Label label32;
        private Label label31;
        private Label label30;
        private DrawingPanel dpColorLibSearch;
        private Label label33;
        private Button button12;
        private Button button6;
        private Label label34;
        private Label lblSchemeCount;
        private Label label37;
        /// <summary>
        /// For a ComboBox, SelectedIndex is -1 and SelectedItem is null while nothing is chosen, so
        /// code reading these search boxes must handle that case before indexing into any list.
        /// </summary>
        private ComboBox cmbSearchBri;
        private ComboBox cmbSearchSat;
        private ToolStripButton toolStripButton6;
        private DrawingPanel dpColorWheel;
        private Label label38;
        private NumericUpDown nuWheelHueVar;
        private DrawingPanel dpWheelSettings;
        private NumericUpDown nuWheelSat;
        private Label label39;
        private NumericUpDown nuWheelBri;
        private Label label40;
        private NumericUpDown nuWheelTintMix;
        private Label label42;
        private NumericUpDown nuWheelShadeMix;
        private Label label41;
        private Label label44;
        private Label label43;
        private ContextMenuStrip cmenuWheel;
        private ToolStripMenuItem selectAsBaseColorToolStripMenuItem3;
        private ToolStripMenuItem selectColorAndCloseToolStripMenuItem3;
        private ToolStripSeparator toolStripMenuItem28;

        ToolStripMenuItem copyHSBToolStripMenuItem5;
        ToolStripMenuItem copyRGBToolStripMenuItem5;
        ToolStripMenuItem copyHexToolStripMenuItem5;

        ToolStripSeparator toolStripMenuItem29;

        private ToolStripMenuItem addColorToLibraryToolStripMenuItem1;
        private ToolStripMenuItem mixColorsToolStripMenuItem5;
        private ToolStripMenuItem setAsBackgroundToolStripMenuItem4;
        private ToolStripMenuItem setAsForegroundToolStripMenuItem4;
        private ToolStripSeparator toolStripMenuItem30;
        private ToolStripMenuItem undoSelectAsBaseToolStripMenuItem2;
        private DataGridView dgSchemeList;
        private ToolStripSeparator toolStripMenuItem31;
        private ToolStripMenuItem showMixTabToolStripMenuItem;
        private Label lblSelectedScheme;
        private DrawingPanel dpSchemeInfo;
        private Label label45;
        private ContextMenuStrip cmenuScheme;
        private ToolStripMenuItem schemeInfoToolStripMenuItem;

        private ContextMenuStrip cmenuColorFromScheme;

        private ToolStripMenuItem copyHSBToolStripMenuItem6;
        private ToolStripMenuItem copyHexToolStripMenuItem6;
        private ToolStripMenuItem copyRGBToolStripMenuItem6;
        private ToolStripMenuItem copyCSSColorToolStripMenuItem;
        private ToolStripMenuItem copyCSSBackgroundcolorToolStripMenuItem;



        private ToolStripSeparator toolStripMenuItem33;
        private ToolStripMenuItem deleteSchemeToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem34;
        private ToolStripMenuItem mixColorsToolStripMenuItem6;
        private ToolStripMenuItem setAsBackgroundToolStripMenuItem5;
        private ToolStripMenuItem setAsForegroundToolStripMenuItem5;
        private ToolStripSeparator toolStripMenuItem35;
        private ToolStripMenuItem showColorMixToolStripMenuItem3;
        private ToolStripMenuItem removeColorFromSchemeToolStripMenuItem;
        private TextBox txtSchemeName;
        private TabNoTabs tabSchemes;
        private TabPage tabSchemesP1;
        private TabPage tabSchemesP2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn colSchemeR;
        private DataGridViewTextBoxColumn colSchemeG;
        private DataGridViewTextBoxColumn colSchemeB;
        private ToolStripMenuItem selectAsBaseColorToolStripMenuItem4;
        private ToolStripSeparator toolStripMenuItem36;
        private Label label46;
        private TextBox txtSchemeDescription;
        private Button button14;
        private Button button13;
        private Label lblSchemeInfo;
        private TabPage tabSchemesP3;
        private ToolStripMenuItem selectColorAndCloseToolStripMenuItem4;
        #endregion Tab My Schemes


        private ToolStripMenuItem undoSelectAsBaseToolStripMenuItem3;
        private ToolStripMenuItem selectSchemeColorsAndCloseToolStripMenuItem;

        #region Tab: InfoTab

        TabPage tabPreferences;
        #endregion
        private Label label47;


        private Label label36;

        private TextBox txtSchemeSearchDes;
        /// <summary>
        /// Changing SelectedIndex from code raises SelectedIndexChanged just as a user choice does,
        /// so setting this box programmatically also runs its handler.
        /// </summary>
        private ComboBox cmbSchemeOrder;

        private TabPage tabImagePicker;
        private DataGridViewTextBoxColumn csId;
        private DataGridViewTextBoxColumn csName;
        private DataGridViewTextBoxColumn csDescription;
        private DataGridViewTextBoxColumn csDate;
        private DataGridViewTextBoxColumn csHueDes;
        private DataGridViewTextBoxColumn csSatDes;
        private DataGridViewTextBoxColumn csBriDes;
        private DataGridViewTextBoxColumn Column2;
        private ComboBox cmbSearchHue;
        private Label label35;
        private ContextMenuStrip cmenuBase;
        private ToolStripMenuItem selectColorAndCloseToolStripMenuItem5;
        private ToolStripMenuItem addToSelectedSchemeToolStripMenuItem;
        private ToolStripMenuItem mixColorsToolStripMenuItem7;
        private ToolStripMenuItem setAsBackgroundToolStripMenuItem6;
        private ToolStripMenuItem setAsForegroundToolStripMenuItem6;
        private ToolStripSeparator toolStripMenuItem37;
        private ToolStripMenuItem showMixColorsToolStripMenuItem;
        private ToolStripMenuItem copyHSBToolStripMenuItem7;
        private ToolStripMenuItem copyRGBToolStripMenuItem7;
        private ToolStripMenuItem copyHexToolStripMenuItem7;
        private ToolStripSeparator toolStripMenuItem40;
        private ToolStripSeparator toolStripMenuItem38;
        private Button button7;
        private ToolStripSeparator toolStripMenuItem41;
        private ToolStripMenuItem importExportSchemesToolStripMenuItem;
        private ToolStripMenuItem exportSelectedToolStripMenuItem;
        private ToolStripMenuItem exportAllSchemesToolStripMenuItem;
        private ToolStripMenuItem importToolStripMenuItem;


        #region Image Picker
        private DrawingPanel dpImagePicker;
        private Label label48;
        private Label label51;
        private Label label50;
        private Label label49;
        private DrawingPanel dpImage;
        private Label label52;
        DrawingPanel dpImageHolder;
        DrawingPanel dpPickedColor;

        private ContextMenuStrip cmenuImagePicker;
        private ToolStripMenuItem setAsBaseColorToolStripMenuItem;
        private ToolStripMenuItem selectColorAndCloseToolStripMenuItem6;
        private ToolStripSeparator toolStripMenuItem39;
        private ToolStripMenuItem toolStripMenuItem43;
        private ToolStripMenuItem cToolStripMenuItem;
        private ToolStripMenuItem copyHexToolStripMenuItem8;
        private ToolStripSeparator toolStripMenuItem42;
        private ToolStripMenuItem addToSelectedSchemeToolStripMenuItem1;
        private ToolStripMenuItem mixColorsToolStripMenuItem8;
        private ToolStripMenuItem setAsBackgroundToolStripMenuItem7;
        private ToolStripMenuItem setAsForegroundToolStripMenuItem7;
        private ToolStripSeparator toolStripMenuItem44;
        private ToolStripMenuItem showColorMixToolStripMenuItem4;
        private ToolStripSeparator toolStripMenuItem45;
        private ToolStripMenuItem undoSelectBaseColorToolStripMenuItem;
        #endregion

        private TabPage tabSchemesP4;
        private DrawingPanel dpEditColor;
        private ToolStripMenuItem editCommentToolStripMenuItem;
        private Button button15;
        private Button button16;

        private TextBox txtEC_Comment;
        private Label label53;
        

        private Label lblEC_Hex;
        private Label lblEC_RGB;
        private Label lblEC_HSB;
        private DrawingPanel dpEC_Sample;
        private Label label54;

        ToolStripMenuItem copyCSSColorToolStripMenuItem1;
        private ToolStripMenuItem copyCSSBackgroundcolorToolStripMenuItem1;

        private ToolStripMenuItem copyCSSColorToolStripMenuItem2;
        private ToolStripMenuItem copyCSSBackgroundcolorToolStripMenuItem2;

        
        private ToolStripMenuItem copyCSSColorToolStripMenuItem3;
        private ToolStripMenuItem copyCSSBackgroundcolorToolStripMenuItem3;

        private ToolStripMenuItem copyCSSColorToolStripMenuItem4;
        private ToolStripMenuItem copyCSSBackgroundcolorToolStripMenuItem4;

        private ToolStripMenuItem copyCSSColorToolStripMenuItem5;
        private ToolStripMenuItem copyCSSBackgroundcolorToolStripMenuItem5;

        private ToolStripMenuItem copyAsCSSColorToolStripMenuItem;
        private ToolStripMenuItem copyAsCSSBackgroundcolorToolStripMenuItem;

        private ToolStripMenuItem copyAsCSSColorToolStripMenuItem1;
        private ToolStripMenuItem copyAsCSSBackgroundcolorToolStripMenuItem1;

        private ToolStripMenuItem copyAsCSSColorToolStripMenuItem2;
        private ToolStripMenuItem copyAsCSSBackgroundcolorToolStripMenuItem2;

        private Label lblGMessage;
        /// <summary>
        /// Written with its full namespace so it is clearly the Windows Forms timer. This timer
        /// raises Tick on the UI thread that created the form, so its handler may update labels
        /// without Invoke, and it fires nothing until Enabled is set or Start is called.
        /// </summary>
        private System.Windows.Forms.Timer tmrGMessage;
        private DrawingPanel dpPreferences;
        private Label label55;
        private Label label56;
        private DrawingPanel dpPreferencesContent;
        private CheckBox chkPound;
        private TextBox txtDBFile;
        private Label label58;
        private Label label57;
        private CheckBox chkCopyCSS;
        private Label label59;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem newSchemeToolStripMenuItem;
        private Label label60;
        private ToolStripSeparator toolStripMenuItem32;
        private ToolStripMenuItem onlineUsersManualToolStripMenuItem;
        private ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private ToolStripMenuItem addMoreVariationsToSelectedSchemeToolStripMenuItem;
        private ToolStripMenuItem stepSaturationVariationsToolStripMenuItem;
        private ToolStripMenuItem stepSaturationVariationsToolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem46;
        private ToolStripMenuItem add4StepBrightnessVariationsToolStripMenuItem;
        private ToolStripMenuItem add10StepBrightnessVariationsToolStripMenuItem;
        private ToolStripMenuItem supportColorCabToolStripMenuItem;
        #endregion Designer generated variables and controls

        #region Working variables

        /// <summary>
        /// These doubles start at 0.0, which is also a legitimate hue, saturation or brightness. A
        /// zero here cannot, by itself, show that nothing has been clicked yet.
        /// </summary>
        double clickedHue;
        double clickedSat;
        double clickedBri;

        int hueX;

        int sbX;
        int sbY;

        /// <summary>
        /// Pen wraps a GDI+ object and implements IDisposable. A Pen taken from the Pens class is
        /// shared and must not be disposed, while one built with new Pen belongs to the code that
        /// created it.
        /// </summary>
        Pen borderPen;
        /// <summary>
        /// Color is a value type, so assigning this field copies the colour and later edits to the
        /// source variable never reach it. Until assigned it equals Color.Empty, whose IsEmpty is
        /// true. Color.Empty does not equal Color.Black even though both have zero RGB, because
        /// Color equality also compares the known-colour state and the name.
        /// </summary>
        Color pSelectedColor;
        double pSelectedHue;
        double pSelectedSaturation;
        double pSelectedBrightness;

        bool HSBStartupColor;
        /// <summary>
        /// For HSB color panel variations
        /// </summary>
        double hsb_svH;
        double hsb_svS;
        double hsb_svB;

        #region MATCHING tab working vars

        /// <summary>
        /// Each of these Color fields starts as Color.Empty, so IsEmpty can tell a slot that was
        /// never filled from one holding a real colour, including black.
        /// </summary>
        Color mcComplementary;
        Color mcPastel;
        Color mcAnalogus1;
        Color mcAnalogus2;

        Color mcTriad1;
        Color mcTriad2;

        Color mcTetrad1;
        Color mcTetrad2;
        Color mcTetrad3;

        Color contextM1CrtColor;
        Color contextM2CrtColor;
        Color contextM3CrtColor;
        Color contextPresetsColor;
        #endregion


        #region MIX COLORS tab working variables

        /// <summary>
        /// Starts at 0 with no initializer, so any code that reads it before it is first set sees
        /// 0.
        /// </summary>
        int MixSampleClicked;
        Color MixSampleColor;

        #endregion MIX COLORS tab working variables


        #region Grid: Base Color Presets working variables

        /// <summary>
        /// Both start at 0, which is also a valid DataGridView row and column index, so the default
        /// alone cannot mean no cell. DataGridView hit tests report -1 for a point outside any row
        /// or column.
        /// </summary>
        int MCMRow;
        int MCMCol;

        #endregion Grid: Base Color Presets working variables

        #region UNDO working variables

        /// <summary>
        /// undoColor holds a copy of a Color value. undoAvailable starts false, so a new form
        /// begins with that flag clear until some code sets it.
        /// </summary>
        Color undoColor;
        HSBColorInfo undoHSB;
        bool undoAvailable;

        #endregion UNDO working variables

        #region Tab My Schemes working variables
        ColorLibrary crtLibrary;
        int crtSchemeId;
        int crtSchemeColorId;
        int crtSchemeHueDescriptor;
        int crtSchemeSatDescriptor;
        int crtSchemeBriDescriptor;

        /// <summary>
        /// Both adapters start null. An SQLiteDataAdapter loads rows into a DataTable through Fill
        /// and writes back added, changed and deleted rows only through Update. Update needs
        /// insert, update and delete commands, either set on the adapter or generated by an
        /// SQLiteCommandBuilder.
        /// </summary>
        System.Data.SQLite.SQLiteDataAdapter daSchemes;
        System.Data.SQLite.SQLiteDataAdapter daCrtSchemeColors;

        /// <summary>
        /// Rows edited in a DataTable, including through a bound DataGridView, stay in memory with
        /// a RowState of Added, Modified or Deleted. They keep that state until AcceptChanges or a
        /// successful adapter Update resets them to Unchanged.
        /// </summary>
        DataTable dtSchemes;
        DataTable dtCrtSchemeColors;

        /// <summary>
        /// The explicit 0 runs before the constructor body and matches the int default, so it
        /// changes nothing at run time but states the starting count.
        /// </summary>
        int schemeCount = 0;

        #endregion working variables - tab My Schemes

        #region for schemes from library
        Color schemeColor;
        #endregion

        /// <summary>
        /// Starts at 0, which is also the index of the first tab page, so an unset value and a
        /// saved first page look the same.
        /// </summary>
        int tabIndexBeforeCover;

        #region IMAGE Picker

        private Color pickedColor;
        /// <summary>
        /// Bitmap holds unmanaged GDI+ memory and implements IDisposable. A Bitmap created from a
        /// file path keeps that file locked until it is disposed, so replacing this field needs the
        /// old instance disposed to free the memory and the file.
        /// </summary>
        private Bitmap _pickerBitmap;
        #endregion

        

        #endregion Working variables

        #endregion variables

        /// <summary>
        /// A DataSet groups DataTables, and a DataSet created without tables starts empty, so code
        /// reading it must check Tables before indexing by name or position.
        /// </summary>
        DataSet dsPresets;
        

        /// <summary>
        /// Runs with disposing true when called from Dispose() and with false from the finalizer,
        /// and only in the true case may other managed objects be touched. For example, closing a
        /// form opened with Show ends in Dispose(true): components, if assigned, disposes each
        /// component added to it, and base.Dispose(true) then releases the window handle and the
        /// child controls. Calling the base last keeps the form alive while its components shut
        /// down.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Sits outside the if so that Form's own cleanup runs in both the disposing and the
            // finalizer case.
            base.Dispose(disposing);
        }
    }


}
