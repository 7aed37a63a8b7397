/*
 * Exercises ColorLibrary with no form, on its own SQLite file for each test. The file is opened in
 * the constructor and closed and deleted in Dispose. Schemes are built through the library calls
 * and read back through the same grid fill methods, and integer columns come back as long.
 */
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
            // The file does not exist yet, and after OpenConnection VerifyDatabase accepts it.
            library = new ColorLibrary(file);
            library.OpenConnection();
        }

        public void Dispose()
        {
            library.CloseConnection();
            File.Delete(file);
        }

        /// <summary>
        /// Creates the scheme and adds its colours. It then reloads them into a table, computes the
        /// descriptors from that table and writes them with UpdateScheme.
        /// </summary>
        private int Scheme(string name, string description, params Color[] colors)
        {
            int id = library.CreateScheme(name, description);
            foreach (Color c in colors)
                library.AddColorToScheme(id, c);
            SQLiteDataAdapter da = null;
            DataTable dt = null;
            // The fill methods take the adapter, table and grid by ref. A grid made here is passed
            // in, and the filled table is what gets read.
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
            // The filter is a condition fragment such as " (id=5) ", and an empty string lists
            // every scheme.
            library.FillGrid_Schemes(ref da, ref dt, ref grid, filter, "");
            return dt;
        }

        [Fact]
        public void NewLibraryIsVerifiedAndOtherFilesAreNot()
        {
            Assert.True(ColorLibrary.VerifyDatabase(file));
            string other = Path.Combine(Path.GetTempPath(), "colorcab-other-" + Guid.NewGuid().ToString("N") + ".sqlite");
            File.WriteAllText(other, "not a library");
            Assert.False(ColorLibrary.VerifyDatabase(other));
            File.Delete(other);
            // A file that does not exist also fails.
            Assert.False(ColorLibrary.VerifyDatabase(other));
        }

        [Fact]
        public void DescriptorsFollowTheMostCommonBands()
        {
            // Two reds and one blue give hue descriptor 0, with saturation and brightness
            // descriptors of 2.
            int id = Scheme("Reds", "", Color.FromArgb(255, 0, 0), Color.FromArgb(200, 20, 20), Color.FromArgb(40, 40, 255));
            DataRow row = Search(" (id=" + id + ") ").Rows[0];
            Assert.Equal(0L, row["hueDescriptor"]);
            Assert.Equal(2L, row["satDescriptor"]);
            Assert.Equal(2L, row["briDescriptor"]);

            // Red, green, blue and yellow together give hue descriptor -1.
            int mixed = Scheme("Mixed", "", Color.FromArgb(255, 0, 0), Color.FromArgb(0, 255, 0), Color.FromArgb(0, 0, 255),
                Color.FromArgb(255, 255, 0));
            row = Search(" (id=" + mixed + ") ").Rows[0];
            Assert.Equal(-1L, row["hueDescriptor"]);
        }

        [Fact]
        public void DeletingASchemeTakesItsColours()
        {
            int id = Scheme("Gone", "", Color.Red, Color.Blue);
            int kept = Scheme("Kept", "", Color.Green);
            // Deleting the scheme also removes its colours, and DeleteColor removes one colour by
            // its row id.
            library.DeleteScheme(id);
            Assert.Equal(1, Search("").Rows.Count);
            SQLiteDataAdapter da = null;
            DataTable dt = null;
            DataGridView grid = new DataGridView();
            library.FillGrid_Colors(ref da, ref dt, ref grid, id);
            Assert.Equal(0, dt.Rows.Count);
            library.FillGrid_Colors(ref da, ref dt, ref grid, kept);
            library.DeleteColor(Convert.ToInt32(dt.Rows[0]["id"]));
            library.FillGrid_Colors(ref da, ref dt, ref grid, kept);
            Assert.Equal(0, dt.Rows.Count);
        }

        [Fact]
        public void ExportedSchemesImportBack()
        {
            Scheme("Sunset", "warm & \"evening\"", Color.FromArgb(255, 136, 0), Color.FromArgb(255, 0, 0));
            int other = Scheme("Sea", "cool", Color.FromArgb(0, 0, 255));
            string xml = Path.Combine(Path.GetTempPath(), "colorcab-export-" + Guid.NewGuid().ToString("N") + ".xml");

            FormTestBase.AnswerFileDialog(xml);
            // Ids follow creation order in a new library, so other - 1 is Sunset, and only that
            // scheme is exported.
            Assert.Equal("Export terminated", library.ExportSchemes(other - 1));
            library.DeleteScheme(other - 1);
            FormTestBase.AnswerFileDialog(xml);
            // After Sunset is deleted, importing the file brings it back as one scheme.
            Assert.Equal("1 scheme imported", library.ImportSchemes());
            File.Delete(xml);

            DataTable found = Search(" (name LIKE \"Sunset%\") ");
            Assert.Equal(1, found.Rows.Count);
            // The double quotes in the description are lost on the way through, while the
            // ampersand is kept.
            Assert.Equal("warm & evening", found.Rows[0]["description"]);
            SQLiteDataAdapter da = null;
            DataTable dt = null;
            DataGridView grid = new DataGridView();
            library.FillGrid_Colors(ref da, ref dt, ref grid, Convert.ToInt32(found.Rows[0]["id"]));
            Assert.Equal(2, dt.Rows.Count);
            // The colours keep their order: the orange comes first, with green 136.
            Assert.Equal(136L, dt.Rows[0]["g"]);
        }

        [Fact]
        public void ExportAllWritesEachSchemeOnceWhenItsColoursWereAddedBetweenOthers()
        {
            int first = Scheme("Sunset", "", Color.FromArgb(255, 136, 0));
            Scheme("Sea", "", Color.FromArgb(0, 0, 255));
            // Sunset's second colour gets a row after Sea's colour, so its colours are not next to
            // each other.
            library.AddColorToScheme(first, Color.FromArgb(255, 0, 0));
            string xml = Path.Combine(Path.GetTempPath(), "colorcab-export-" + Guid.NewGuid().ToString("N") + ".xml");

            FormTestBase.AnswerFileDialog(xml);
            // Argument 0 exports every scheme, and each one appears once with all its colours.
            Assert.Equal("Export terminated", library.ExportSchemes(0));
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(xml);
            File.Delete(xml);
            System.Xml.XmlNodeList schemes = doc.SelectNodes("/ColorCabLibrary/Scheme");
            Assert.Equal(2, schemes.Count);
            Assert.Equal("Sunset", schemes[0].Attributes["name"].Value);
            Assert.Equal(2, schemes[0].ChildNodes.Count);
        }

        [Fact]
        public void SearchFiltersByNamePrefixDescriptionWordAndHue()
        {
            Scheme("Sunset", "warm evening colours", Color.FromArgb(255, 0, 0), Color.FromArgb(200, 30, 10));
            Scheme("Sea", "cool blues", Color.FromArgb(0, 0, 255));

            Assert.Equal(1, Search(" (name LIKE \"Sun%\") ").Rows.Count);
            // With \b, REGEXP matches whole words only: "evening" matches, but "eve" alone does
            // not.
            Assert.Equal(1, Search(" (description REGEXP \"\\bevening\\b\") ").Rows.Count);
            Assert.Equal(0, Search(" (description REGEXP \"\\beve\\b\") ").Rows.Count);
            // The blue scheme carries hue descriptor 4.
            Assert.Equal("Sea", Search(" (hueDescriptor=4) ").Rows[0]["name"]);
        }
    }
}
