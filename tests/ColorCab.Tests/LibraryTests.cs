using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ColorCab.Tests
{
    public class LibraryTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "colorcab-lib-" + Guid.NewGuid().ToString("N") + ".sqlite");
        private readonly ColorLibrary library;

        public LibraryTests()
        {
            library = new ColorLibrary(file);
            library.OpenConnection();
        }

        public void Dispose()
        {
            library.CloseConnection();
            File.Delete(file);
        }

        private int Scheme(string name, string description, params Color[] colors)
        {
            int id = library.CreateScheme(name, description);
            foreach (Color c in colors)
                library.AddColorToScheme(id, c);
            SQLiteDataAdapter da = null;
            DataTable dt = null;
            DataGridView grid = new DataGridView();
            library.FillGrid_Colors(ref da, ref dt, ref grid, id);
            library.UpdateScheme(id, library.GetSchemeDescriptors(dt), name, description);
            return id;
        }

        private DataTable Search(string filter)
        {
            SQLiteDataAdapter da = null;
            DataTable dt = null;
            DataGridView grid = new DataGridView();
            library.FillGrid_Schemes(ref da, ref dt, ref grid, filter, "");
            return dt;
        }

        [Fact]
        public void SearchFiltersByNamePrefixDescriptionWordAndHue()
        {
            Scheme("Sunset", "warm evening colours", Color.FromArgb(255, 0, 0), Color.FromArgb(200, 30, 10));
            Scheme("Sea", "cool blues", Color.FromArgb(0, 0, 255));

            Assert.Equal(1, Search(" (name LIKE \"Sun%\") ").Rows.Count);
            Assert.Equal(1, Search(" (description REGEXP \"\\bevening\\b\") ").Rows.Count);
            Assert.Equal(0, Search(" (description REGEXP \"\\beve\\b\") ").Rows.Count);
            Assert.Equal("Sea", Search(" (hueDescriptor=4) ").Rows[0]["name"]);
        }
    }
}
