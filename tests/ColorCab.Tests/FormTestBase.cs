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
            ColorCabMainForm form = new ColorCabMainForm(ConfigFile, false);
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Get<T>(ColorCabMainForm form, string name)
        {
            FieldInfo field = typeof(ColorCabMainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            return (T)field.GetValue(form);
        }

        protected static void Click(ColorCabMainForm form, string name)
        {
            object item = Get<object>(form, name);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
            Application.DoEvents();
        }

        protected static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
