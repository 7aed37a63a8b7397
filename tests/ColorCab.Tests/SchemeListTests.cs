/*
 * Checks the scheme list of the library page after searches, a new library, a rename, a delete and
 * an import. Schemes are written straight into the library file before the form opens. SearchName
 * opens the search panel and searches by name. The count label and the current scheme's colour
 * table are read from the form's private fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ColorCab.Tests
{
    /// <summary>
    /// The scheme list of the colour library page under a search, a new library, delete and import.
    /// </summary>
    public class SchemeListTests : FormTestBase
    {
        private void Schemes(params string[] names)
        {
            // Each scheme gets one colour, 10, 20, 30, and no descriptors are computed here.
            ColorLibrary library = new ColorLibrary(LibraryFile);
            library.OpenConnection();
            foreach (string name in names)
                library.AddColorToScheme(library.CreateScheme(name, ""), Color.FromArgb(10, 20, 30));
            library.CloseConnection();
        }

        private static void SearchName(ColorCabMainForm form, string name)
        {
            Click(form, "toolStripButton3");
            Raise(Get<Label>(form, "label34"), "OnClick", EventArgs.Empty);
            Get<TextBox>(form, "txtSchemeSearchName").Text = name;
            Click(form, "button6");
        }

        [Fact]
        public void AddAfterASearchThatFindsNothingMakesAShownSchemeWithTheColour()
        {
            Schemes("Alpha");
            ColorCabMainForm form = new ColorCabMainForm(Color.FromArgb(0, 0, 255), ConfigFile);
            form.Show();
            Application.DoEvents();
            // "zzz" matches nothing, so the list is empty when the add comes.
            SearchName(form, "zzz");
            Assert.Equal(0, Get<DataGridView>(form, "dgSchemeList").Rows.Count);

            Click(form, "toolStripButton1");
            // The new scheme becomes the current row and is shown. The count covers both schemes,
            // and its one colour, the blue base, belongs to it.
            Click(form, "button7");
            DataGridView schemes = Get<DataGridView>(form, "dgSchemeList");
            Assert.Equal("(new scheme)", schemes.CurrentRow.Cells[1].Value);
            Assert.Equal("(showing 2 of 2)", Get<Label>(form, "lblSchemeCount").Text);
            DataTable colours = Get<DataTable>(form, "dtCrtSchemeColors");
            Assert.Equal(1, colours.Rows.Count);
            Assert.Equal(schemes.CurrentRow.Cells[0].Value, colours.Rows[0]["schemeId"]);
            // SQLite integers come back as long, so 255L is expected.
            Assert.Equal(255L, colours.Rows[0]["b"]);
            form.Close();
        }

        [Fact]
        public void RenamingASchemeOutOfTheSearchSavesItAndShowsNoRow()
        {
            Schemes("Alpha");
            ColorCabMainForm form = Open();
            SearchName(form, "Al");
            Raise(Get<Label>(form, "label60"), "OnClick", EventArgs.Empty);
            Get<TextBox>(form, "txtSchemeName").Text = "Beta";
            // Beta no longer matches the "Al" search, so the list empties but stays enabled, and a
            // search for "Be" finds the scheme.
            Click(form, "button13");

            Assert.Equal(0, Get<DataGridView>(form, "dgSchemeList").Rows.Count);
            Assert.True(Get<DataGridView>(form, "dgSchemeList").Enabled);
            SearchName(form, "Be");
            Assert.Equal("Beta", Get<DataGridView>(form, "dgSchemeList").Rows[0].Cells[1].Value);
            form.Close();
        }

        [Fact]
        public void ANewLibraryHasNoCurrentSchemeAndTheNextAddMakesOneInIt()
        {
            Schemes("Alpha");
            ColorCabMainForm form = Open();
            Assert.Equal(1, Get<DataTable>(form, "dtCrtSchemeColors").Rows.Count);
            string newLibrary = Path.Combine(Folder, "newlib.sqlite");
            // The answer is queued first, because label59 opens the file dialog and waits on it.
            AnswerFileDialog(newLibrary);
            Raise(Get<Label>(form, "label59"), "OnClick", EventArgs.Empty);
            Assert.Equal(newLibrary, Get<TextBox>(form, "txtDBFile").Text);
            // The new library has no current scheme, so the colour table stays empty until an add
            // makes a scheme.
            Assert.Equal(0, Get<DataTable>(form, "dtCrtSchemeColors").Rows.Count);

            Click(form, "toolStripButton1");
            Click(form, "button7");
            DataGridView schemes = Get<DataGridView>(form, "dgSchemeList");
            Assert.Equal(1, schemes.Rows.Count);
            DataTable colours = Get<DataTable>(form, "dtCrtSchemeColors");
            Assert.Equal(1, colours.Rows.Count);
            Assert.Equal(schemes.CurrentRow.Cells[0].Value, colours.Rows[0]["schemeId"]);
            form.Close();
        }

        [Fact]
        public void NewSchemeDeleteAndImportRefreshTheSchemeCount()
        {
            Schemes("Alpha", "Beta");
            string xml = Path.Combine(Folder, "schemes.xml");
            ColorLibrary library = new ColorLibrary(LibraryFile);
            library.OpenConnection();
            AnswerFileDialog(xml);
            // Both schemes are exported before the form opens, to be imported later.
            library.ExportSchemes(0);
            library.CloseConnection();
            ColorCabMainForm form = Open();
            Click(form, "toolStripButton3");
            Label count = Get<Label>(form, "lblSchemeCount");
            Assert.Equal("(showing 2 of 2)", count.Text);

            // label37 adds a scheme, and the delete item removes one after the Yes answer. The
            // import then adds both exported schemes again, next to the two already there.
            Raise(Get<Label>(form, "label37"), "OnClick", EventArgs.Empty);
            Assert.Equal("(showing 3 of 3)", count.Text);
            AnswerMessageBox("Yes");
            Click(form, "deleteSchemeToolStripMenuItem");
            Assert.Equal("(showing 2 of 2)", count.Text);
            AnswerFileDialog(xml);
            Click(form, "importToolStripMenuItem");
            Assert.Equal("(showing 4 of 4)", count.Text);
            form.Close();
        }
    }
}
