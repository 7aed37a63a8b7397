/*
 * Covers the constructors a host program calls with an RGB or HSB starting colour after the
 * settings file is deleted. Also covers the case where a missing file may not be created, so the
 * form stops.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ColorCab.Tests
{
    /// <summary>
    /// The form as a colour dialog of a host program, on a machine where its settings file does
    /// not exist yet.
    /// </summary>
    public class HostTests : FormTestBase
    {
        [Fact]
        public void StartColourAndPickerImageTakeEffectWithoutSettingsFile()
        {
            File.Delete(ConfigFile);
            ColorCabMainForm form = new ColorCabMainForm(Color.SteelBlue, ConfigFile);
            // PickerImage is set before Show, and the form then opens on page 7.
            form.PickerImage = new Bitmap(4, 4);
            form.Show();
            Application.DoEvents();

            Assert.Equal(Color.SteelBlue.ToArgb(), form.SelectedColor.ToArgb());
            Assert.Equal(7, Get<TabControl>(form, "tabControlMain").SelectedIndex);
            Click(form, "btnSelectColor1");
            Assert.False(form.CancelPressed);
        }

        [Fact]
        public void MissingSettingsFileThatMayNotBeMadeStopsTheForm()
        {
            File.Delete(ConfigFile);
            // The answer is queued before the form is shown, because the missing file brings up a
            // message box while the form loads.
            AnswerMessageBox("OK");
            ColorCabMainForm form = new ColorCabMainForm(ConfigFile, false);
            form.Show();
            Application.DoEvents();

            Assert.True(form.IsDisposed || !form.Visible);
            Assert.True(form.CancelPressed);
            Assert.False(File.Exists(ConfigFile));
        }

        [Fact]
        public void HsbStartColourWithoutSettingsFile()
        {
            File.Delete(ConfigFile);
            // Hue 120, saturation 0.5 and brightness 0.75 give 96, 191, 96.
            ColorCabMainForm form = new ColorCabMainForm(120, 0.5, 0.75, ConfigFile);
            form.Show();
            Application.DoEvents();

            Assert.Equal(Color.FromArgb(96, 191, 96).ToArgb(), form.SelectedColor.ToArgb());
            Assert.Equal(120, form.SelectedHue);
            form.Close();
            // Closing the form without accepting counts as a cancel.
            Assert.True(form.CancelPressed);
        }
    }
}
