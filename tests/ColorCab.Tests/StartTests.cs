/*
 * Opens the main form and checks its visible start state and the settings it writes on close. The
 * tests use the config and library paths and the control lookup from FormTestBase.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ColorCab.Tests
{
    public class StartTests : FormTestBase
    {
        [Fact]
        public void FormLoadsShowsPickerAndWritesSettingsOnClose()
        {
            // Deleting the file first makes the form start from no saved settings.
            File.Delete(ConfigFile);
            ColorCabMainForm form = new ColorCabMainForm(ConfigFile, true);
            form.Show();
            // DoEvents processes the pending window messages before the controls are checked.
            Application.DoEvents();

            Assert.Equal(0, Get<TabControl>(form, "tabControlMain").SelectedIndex);
            Assert.Equal(18, Get<ListView>(form, "listPresets").Items.Count);
            Assert.True(Get<DataGridView>(form, "dgPresets").Rows.Count > 100);
            Assert.Equal(ColorTranslator.FromHtml("#333333"), Get<TabPage>(form, "tabPicker").BackColor);

            form.Close();
            // Closing the form is expected to create the settings file.
            Assert.True(File.Exists(ConfigFile));
            ColorCabSettings saved = new ColorCabSettings();
            saved.ConfigFile = ConfigFile;
            saved.ReadSettings();
            // With no saved settings, the last color written is expected to be white.
            Assert.Equal(Color.White.ToArgb(), saved.LastColor.ToArgb());
        }

        [Fact]
        public void PresetListAndRowComeBackAndAreSavedAgain()
        {
            ColorCabSettings settings = new ColorCabSettings();
            settings.ConfigFile = ConfigFile;
            settings.ColorLibraryDatabase = LibraryFile;
            // The enum value is stored as a plain int and later used as the ListView item index.
            settings.PresetsSelectedList = (int)Presets.Red;
            settings.PresetsSelectedIndex = 5;
            settings.WriteSettings();

            ColorCabMainForm form = Open();
            Assert.True(Get<ListView>(form, "listPresets").Items[(int)Presets.Red].Selected);
            // Row 5 coming back as the current row shows that the saved index was applied.
            Assert.Equal(5, Get<DataGridView>(form, "dgPresets").CurrentRow.Index);
            form.Close();

            ColorCabSettings saved = new ColorCabSettings();
            saved.ConfigFile = ConfigFile;
            saved.ReadSettings();
            Assert.Equal((int)Presets.Red, saved.PresetsSelectedList);
            Assert.Equal(5, saved.PresetsSelectedIndex);
        }
    }
}
