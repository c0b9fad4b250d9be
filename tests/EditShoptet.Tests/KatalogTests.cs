/*
 * Covers the catalogue's own data on a Form1 opened with Ui.Katalog. It checks how the rows,
 * columns, category tree and status read after opening, and how saving writes every row in the CSV
 * layout and encoding. It also covers adding, copying, deleting and undoing rows, the HTML preview
 * of a description, and the image tab. Rows are addressed through the binding source, so indexes
 * follow its current filter.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace EditShoptet.Tests
{
    /// <summary>Open, save, rows, description and image.</summary>
    public class KatalogTests
    {
        /// <summary>
        /// Indexes the BindingSource, so i counts only the rows its current filter lists.
        /// </summary>
        static DataRowView Radek(Form1 form, int i)
        {
            return (DataRowView)Ui.Pole<BindingSource>(form, "katalogDataTableBindingSource")[i];
        }

        [Fact]
        public void OpenReadsRowsColumnsTreeAndStatus()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Spust(Ui.Katalog);
                DataGridView grid = Ui.Pole<DataGridView>(form, "katalogDataTableDataGridView");
                Assert.Equal(3, Ui.Pole<BindingSource>(form, "katalogDataTableBindingSource").Count);
                DataRowView a1 = Radek(form, 0);
                Assert.Equal("Židle", a1["Name"]);
                Assert.Equal("P1", a1["PairCode"]);
                // The price 12,500 in the file comes back as the decimal 12.5, and IncludingVat
                // comes back as a bool.
                Assert.Equal(12.5m, a1["Price"]);
                Assert.Equal(true, a1["IncludingVat"]);
                // The line endings of the actual text are made CRLF, so the check holds whether
                // the cell keeps LF or CRLF.
                Assert.Equal("<b>Pohodlná</b>; \"modrá\"\r\nsedák", a1["Description"].ToString().Replace("\r\n", "\n").Replace("\n", "\r\n"));
                // C3 has no price, so the cell is DBNull rather than zero.
                Assert.Equal(DBNull.Value, Radek(form, 2)["Price"]);
                Assert.True(grid.Columns["PairCode"].Visible);
                Assert.False(grid.Columns["Manufacturer"].Visible);
                Assert.Equal("1/3", Ui.Pole<ToolStripStatusLabel>(form, "pocetPolozekLabel").Text);
                // The item label is the name, two spaces, then the code.
                Assert.Equal("Židle  A1", Ui.Pole<ToolStripStatusLabel>(form, "nazevPolozkyStatusLabel").Text);
                TreeView strom = Ui.Pole<TreeView>(form, "treeView1");
                // Node texts can carry padding, hence Trim; the children keep the file's order,
                // Židle before Stoly.
                TreeNode nabytek = strom.Nodes.Cast<TreeNode>().Single(n => n.Text.Trim() == "Nábytek");
                Assert.Equal(new[] { "Židle", "Stoly" }, nabytek.Nodes.Cast<TreeNode>().Select(n => n.Text.Trim()));
                Assert.Contains(strom.Nodes.Cast<TreeNode>(), n => n.Text == "Akce");
                // The title names the file and the encoding it was read in.
                Assert.Equal("EditShoptet " + Ui.Soubor() + "  (Windows-1250)", form.Text);
                // schema.ini in the data folder has ColNameHeader=False, so the file's first line
                // is read as data.
                Assert.Contains("ColNameHeader=False", File.ReadAllText(Properties.Settings.Default.slozka + "schema.ini"));
                // a file that cannot be opened gives its own error
                using (new FileStream(Ui.Soubor(), FileMode.Open, FileAccess.Read, FileShare.None))
                    Assert.Throws<IOException>(() => Ui.Volej(form, "nactiData"));
                Ui.Zavri(form);
            });
        }

        [Fact]
        public void SaveWritesAllRowsAndKeepsColumnsAndValues()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Spust(Ui.Katalog);
                // The new name holds the separator and quotes, so the save below must quote it.
                Radek(form, 0)["Name"] = "Křeslo; \"X\"";
                // The filter lists only C3, yet the save below must still write all rows.
                Ui.Pole<BindingSource>(form, "katalogDataTableBindingSource").Filter = "Code = 'C3'";
                Ui.Volej(form, "ulozitButton_Click", null, EventArgs.Empty);
                string[] radky = File.ReadAllLines(Ui.Soubor(), Encoding.GetEncoding(1250));
                // Header names start lowercase, and every line ends with a separator.
                Assert.Equal("code;name;pairCode;description;image;categoryText;categoryText2;price;includingVat;tollfree;firmyCz;", radky[0]);
                Assert.Equal("\"A1\";\"Křeslo; \"\"X\"\"\";\"P1\";\"<b>Pohodlná</b>; \"\"modrá\"\"", radky[1]);
                // Prices are written with a decimal comma and three decimals, and flags as 1 or 0
                // without quotes.
                Assert.Equal("sedák\";\"\";\"Nábytek > Židle\";\"\";\"12,500\";1;0;0;", radky[2]);
                // An empty price is written as nothing between separators, not as empty quotes.
                Assert.Equal("\"C3\";\"Lampa\";\"\";\"\";\"\";\"Světla\";\"\";;0;0;0;", radky[4]);
                Ui.Zavri(form);

                // loaded again, it holds the same columns and values
                string ulozeny = File.ReadAllText(Ui.Soubor(), Encoding.GetEncoding(1250));
                // Opening the saved text and saving it unchanged must give the same text,
                // character for character.
                form = Ui.Spust(ulozeny);
                Assert.Equal("Křeslo; \"X\"", Radek(form, 0)["Name"]);
                Assert.Equal(12.5m, Radek(form, 0)["Price"]);
                Assert.Equal(true, Radek(form, 0)["IncludingVat"]);
                Assert.Equal("Akce", Radek(form, 1)["CategoryText2"]);
                Ui.Volej(form, "ulozitButton_Click", null, EventArgs.Empty);
                Assert.Equal(ulozeny, File.ReadAllText(Ui.Soubor(), Encoding.GetEncoding(1250)));

                // UTF-8 by the setting
                Properties.Settings.Default.kodovani1250 = false;
                // With kodovani1250 off, the file must decode as UTF-8 and still hold the Czech
                // letters.
                Ui.Volej(form, "ulozitButton_Click", null, EventArgs.Empty);
                Assert.Contains("Křeslo", File.ReadAllText(Ui.Soubor(), Encoding.UTF8));
                Ui.Zavri(form);
            });
        }

        [Fact]
        public void RowsAddCopyDeleteAndUndo()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Spust(Ui.Katalog);
                BindingSource bs = Ui.Pole<BindingSource>(form, "katalogDataTableBindingSource");
                // Copying appends a duplicate of the current row A1 at the end and moves to it.
                Ui.Volej(form, "kopieToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(4, bs.Count);
                Assert.Equal(3, bs.Position);
                Assert.Equal("Židle", Radek(form, 3)["Name"]);
                Assert.Equal(12.5m, Radek(form, 3)["Price"]);

                bs.Position = 1;
                // The confirmation title includes the row's name and code.
                Ui.Odpovez("Smazat položku Stůl 50%  B2", DialogResult.Yes);
                Ui.Volej(form, "smazatButton_Click", null, EventArgs.Empty);
                Assert.Equal(3, bs.Count);
                Assert.DoesNotContain(bs.Cast<DataRowView>(), r => (string)r["Code"] == "B2");
                ToolStripButton zpet = Ui.Pole<ToolStripButton>(form, "undoButton");
                Assert.True(zpet.Visible);
                // Undo puts B2 back at the end of the list, index 3, not at its old place, and
                // hides the button after this one step.
                Ui.Volej(form, "undoButton_Click", null, EventArgs.Empty);
                Assert.Equal("B2", Radek(form, 3)["Code"]);
                Assert.False(zpet.Visible);

                bs.Position = 0;
                // Answering No leaves all four rows.
                Ui.Odpovez("Smazat položku", DialogResult.No);
                Ui.Volej(form, "smazatButton_Click", null, EventArgs.Empty);
                Assert.Equal(4, bs.Count);

                Ui.Volej(form, "pridatButton_Click", null, EventArgs.Empty);
                // EndEdit commits the new row so the count includes it; its Vybrano mark starts
                // false.
                bs.EndEdit();
                Assert.Equal(5, bs.Count);
                Assert.Equal(false, Radek(form, 4)["Vybrano"]);
                Ui.Zavri(form);
            });
        }

        [Fact]
        public void DescriptionPreviewWritesHtml()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Spust(Ui.Katalog);
                TextBox popis = Ui.Pole<TextBox>(form, "descriptionTextBox");
                Assert.StartsWith("<b>Pohodlná</b>", popis.Text);
                // The preview writes _tempfile.htm in the working directory and switches to
                // tabPage2; its body must hold the description text as it stands, with the tags
                // unescaped.
                Ui.Volej(form, "náhledPopisuToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Same(Ui.Pole<TabPage>(form, "tabPage2"), Ui.Pole<TabControl>(form, "tabControl1").SelectedTab);
                string html = File.ReadAllText(Environment.CurrentDirectory + "\\_tempfile.htm");
                Assert.Contains("<body>" + popis.Text + "</body>", html);
                Ui.Zavri(form);
            });
        }

        [Fact]
        public void ImageTabShowsTheRowsImageOrTheError()
        {
            Ui.Run(() =>
            {
                // A fresh folder with a 30 x 20 PNG becomes the image folder through the set-up
                // action below.
                string slozka = Path.Combine(Path.GetTempPath(), "obrazky-" + Guid.NewGuid());
                Directory.CreateDirectory(slozka);
                using (Bitmap b = new Bitmap(30, 20)) b.Save(Path.Combine(slozka, "a.png"), System.Drawing.Imaging.ImageFormat.Png);
                // The replacements give C3, at position 2, the image a.png, and give B2, at
                // position 1, chybi.png, which is not in the folder.
                Form1 form = Ui.Spust(Ui.Katalog.Replace("Světla;;;", "Světla;;a.png;").Replace("Akce;;", "Akce;chybi.png;"), () =>
                    Properties.Settings.Default.slozkaObrazky = slozka);
                BindingSource bs = Ui.Pole<BindingSource>(form, "katalogDataTableBindingSource");
                // The image tab is selected before the position changes that the checks read.
                Ui.Pole<TabControl>(form, "tabControl1").SelectedTab = Ui.Pole<TabPage>(form, "tabPage3");
                Ui.Pumpuj();
                bs.Position = 2;
                Ui.Pumpuj();
                Assert.Equal("Velikost 30 x 20", Ui.Pole<LinkLabel>(form, "obrazekSkutecnaVelikostLinkLabel").Text);
                Assert.Equal("", Ui.Pole<Label>(form, "obrazekErrorLabel").Text);

                Size velikost = Size.Empty;
                // Clicking the picture opens a dialog titled with the file name. The answer
                // records the size of the image it shows, which must be the full 30 x 20.
                Ui.Odpovez("a.png", f => { velikost = Ui.Pole<PictureBox>(f, "pictureBox1").Image.Size; f.DialogResult = DialogResult.OK; });
                Ui.Volej(form, "obrazekPictureBox_Click", null, EventArgs.Empty);
                Assert.Equal(new Size(30, 20), velikost);

                bs.Position = 1;
                Ui.Pumpuj();
                // For a missing file the error label gets a text and the picture box hides.
                Assert.NotEqual("", Ui.Pole<Label>(form, "obrazekErrorLabel").Text);
                Assert.False(Ui.Pole<PictureBox>(form, "obrazekPictureBox").Visible);
                Ui.Zavri(form);
            });
        }
    }
}
