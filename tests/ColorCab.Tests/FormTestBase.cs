/*
 * Gives each test its own temporary folder, with a settings file that points the colour library
 * into that folder. The file is written before any form is built, so the form loads these
 * settings. Tests reach private controls by reflection, drive them through Click and Raise, and
 * answer modal dialogs with timers. Each timer must start before the call that opens its dialog,
 * because that call blocks until the dialog closes. The assembly attribute runs tests one at a
 * time, since open forms and the clipboard are shared.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ColorCab.Tests
{
    /// <summary>
    /// Builds the real main form on a settings file and a colour library in a temporary folder,
    /// and reaches its controls and menu items by name.
    /// </summary>
    public abstract class FormTestBase : IDisposable
    {
        protected readonly string Folder;
        protected readonly string ConfigFile;
        protected readonly string LibraryFile;

        protected FormTestBase()
        {
            // A new GUID in the name keeps the folders of separate tests apart.
            Folder = Path.Combine(Path.GetTempPath(), "colorcab-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            ConfigFile = Path.Combine(Folder, "ColorCabSettings.xml");
            LibraryFile = Path.Combine(Folder, "UserColors.sqlite");
            ColorCabSettings settings = new ColorCabSettings();
            settings.ConfigFile = ConfigFile;
            settings.ColorLibraryDatabase = LibraryFile;
            settings.WriteSettings();
        }

        /// <summary>Creates the form on the test settings and shows it, which runs its Load.</summary>
        protected ColorCabMainForm Open()
        {
            // HostTests shows that with false as the second argument, a missing settings file is
            // not created.
            ColorCabMainForm form = new ColorCabMainForm(ConfigFile, false);
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Get<T>(ColorCabMainForm form, string name)
        {
            // Only private instance fields of the form are searched. An unknown name gives a null
            // FieldInfo, and GetValue then throws.
            FieldInfo field = typeof(ColorCabMainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            return (T)field.GetValue(form);
        }

        protected static void Click(ColorCabMainForm form, string name)
        {
            object item = Get<object>(form, name);
            // Anything that is neither a ToolStripItem nor a Button fails the cast below.
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
            Application.DoEvents();
        }

        protected static void Raise(Control control, string method, EventArgs e)
        {
            // The method is looked up on Control, so only On methods declared there can be raised.
            // The invocation still runs any override in the control's own class.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>
        /// Answers the next file dialog that opens with the given file name, as a user would type
        /// it and press Save or Open.
        /// </summary>
        public static void AnswerFileDialog(string fileName)
        {
            Timer timer = new Timer();
            timer.Interval = 200;
            // Each tick looks through the open forms for one that has a ComboBox and a Save or
            // Open button, as the common file dialogs do. The topmost plain ComboBox is taken as
            // the file name box.
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms)
                {
                    ComboBox name = null;
                    Button accept = null;
                    foreach (Control c in dialog.Controls)
                    {
                        if (c.GetType() == typeof(ComboBox) && (name == null || c.Top < name.Top))
                            name = (ComboBox)c;
                        if (c is Button && (c.Text == "Save" || c.Text == "Open"))
                            accept = (Button)c;
                    }
                    if (name != null && accept != null)
                    {
                        // The timer stops before the click, so each call answers a single dialog.
                        timer.Stop();
                        name.Text = fileName;
                        accept.PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Answers the next message box with the button of that text.</summary>
        protected static void AnswerMessageBox(string answer)
        {
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) =>
            {
                // Clicks the first button with exactly that text in any open form, including the
                // main form.
                foreach (Form dialog in Application.OpenForms)
                    foreach (Control c in dialog.Controls)
                        if (c is Button && c.Text == answer)
                        {
                            timer.Stop();
                            ((Button)c).PerformClick();
                            return;
                        }
            };
            timer.Start();
        }

        public void Dispose()
        {
            // A folder still in use is left behind rather than failing the test.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
