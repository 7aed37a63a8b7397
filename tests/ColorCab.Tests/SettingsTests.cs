/*
 * Checks that ColorCabSettings keeps values across a write and a read of an XML settings file, and
 * that RunProgram passes an argument containing spaces intact. Each test gets a unique temporary
 * file path, and Dispose deletes that file after the test. A fresh settings object always does the
 * reading, so the values checked can only have come from the file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml;
using Xunit;

namespace ColorCab.Tests
{
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives the GUID as plain hex digits, so each test instance writes its own
        /// file and parallel tests cannot overwrite each other's settings.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "colorcab-settings-" + Guid.NewGuid().ToString("N") + ".xml");

        public void Dispose()
        {
            // File.Delete does not throw when the file is absent, so teardown also works for a
            // test that never wrote it.
            File.Delete(file);
        }

        [Fact]
        public void WrittenSettingsReadBackTheSame()
        {
            ColorCabSettings written = new ColorCabSettings();
            written.ConfigFile = file;
            // Colors are compared through ToArgb, because Color equality also looks at name state,
            // which a read-back color need not share.
            written.LastColor = Color.FromArgb(18, 52, 86);
            written.LastTab = 4;
            written.WindowX = 120;
            written.WindowY = 80;
            written.PresetsSelectedList = 7;
            written.PresetsSelectedIndex = 5;
            written.MixBackground = Color.FromArgb(1, 2, 3);
            written.MixAlpha = 200;
            written.ColorWheelTintMix = 20;
            written.ColorLibraryDatabase = "/tmp/lib.sqlite";
            written.ShowCSS = false;
            written.CopyHexValuesWithPound = false;
            written.SelectedColorSet.AppBackground = "#102030";
            // Write and read use separate instances, so a value can only match if it really went
            // through the file.
            written.WriteSettings();

            ColorCabSettings read = new ColorCabSettings();
            read.ConfigFile = file;
            read.ReadSettings();
            Assert.Equal(written.LastColor.ToArgb(), read.LastColor.ToArgb());
            Assert.Equal(4, read.LastTab);
            Assert.Equal(120, read.WindowX);
            Assert.Equal(80, read.WindowY);
            Assert.Equal(7, read.PresetsSelectedList);
            Assert.Equal(5, read.PresetsSelectedIndex);
            Assert.Equal(written.MixBackground.ToArgb(), read.MixBackground.ToArgb());
            Assert.Equal(200, read.MixAlpha);
            Assert.Equal(20, read.ColorWheelTintMix);
            Assert.Equal("/tmp/lib.sqlite", read.ColorLibraryDatabase);
            Assert.False(read.ShowCSS);
            Assert.False(read.CopyHexValuesWithPound);
            Assert.Equal("#102030", read.SelectedColorSet.AppBackground);
        }

        [Fact]
        public void BadValueFallsBackAloneAndTheRestLoads()
        {
            ColorCabSettings written = new ColorCabSettings();
            written.ConfigFile = file;
            written.MixAlpha = 77;
            written.ColorWheelSaturation = 40;
            written.ColorWheelBrightness = 60;
            written.WriteSettings();
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            // The XML is edited by hand to put an unparsable number into one attribute and an
            // invalid hex color into another.
            doc.SelectSingleNode("/ColorCab/AppSettings/ColorWheel").Attributes["sat"].Value = "lots";
            doc.SelectSingleNode("/ColorCab/AppColors/LabelText").Attributes["color"].Value = "#nothex";
            doc.Save(file);

            ColorCabSettings read = new ColorCabSettings();
            read.ConfigFile = file;
            read.ReadSettings();
            // The test expects 100, not the 40 that was written, while brightness from the same
            // element keeps 60. So a bad attribute falls back to a default on its own.
            Assert.Equal(100, read.ColorWheelSaturation);
            Assert.Equal(60, read.ColorWheelBrightness);
            Assert.Equal(77, read.MixAlpha);
            Assert.Equal("#FCFCFC", read.SelectedColorSet.LabelText);
        }

        [Fact]
        public void RunProgramPassesAPathWithSpacesAsOneArgument()
        {
            string script = file + ".sh";
            string output = file + ".out";
            // The script writes its argument count ($#) to the output file, so a path split at its
            // space would give 2 instead of 1.
            File.WriteAllText(script, "#!/bin/sh\necho \"$#\" > " + output + "\n");
            // WaitForExit makes sure the execute bit is set before the script is started.
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();

            ColorCabSettings.RunProgram(script, "my colours/lib.sqlite");
            // The loop polls for the output file, up to 100 times 100 ms (about 10 s).
            for (int i = 0; i < 100 && !File.Exists(output); i++)
                System.Threading.Thread.Sleep(100);
            // The extra pause gives the shell time to finish writing after it has created the
            // file.
            System.Threading.Thread.Sleep(100);
            string count = File.ReadAllText(output).Trim();
            File.Delete(script);
            File.Delete(output);
            Assert.Equal("1", count);
        }
    }
}
