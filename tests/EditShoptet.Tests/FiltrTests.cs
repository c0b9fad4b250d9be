/*
 * Drives the catalogue window's filtering on a catalogue whose rows have the codes A1, B2 and C3.
 * It covers the category and flag nodes of the tree, the search combo box, the Filtr dialog,
 * find-and-replace over the filtered rows, and marking rows before changing flags on the marked
 * ones. Each test works on a Form1 from Ui.Spust inside Ui.Run and ends with Ui.Zavri. Handlers
 * are called by their method names through Ui.Volej, and each Ui.Odpovez comes before the call
 * that opens its dialog. Results are read back as the Code values of the rows the binding source
 * lists.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EditShoptet.Tests
{
    /// <summary>Category tree, search box, filter dialog, replace, marking and bulk flags.</summary>
    public class FiltrTests
    {
        /// <summary>
        /// Enumerates the BindingSource, so the codes follow its current filter and sort; when the
        /// filter matches no row, the array is empty.
        /// </summary>
        static string[] Kody(Form1 form)
        {
            return Ui.Pole<BindingSource>(form, "katalogDataTableBindingSource").Cast<DataRowView>().Select(r => (string)r["Code"]).ToArray();
        }

        /// <summary>
        /// Searches depth-first, a parent before its children, and returns the first node whose
        /// text equals text once surrounding spaces are trimmed, or null when no node at any level
        /// matches.
        /// </summary>
        static TreeNode Uzel(TreeNodeCollection uzly, string text)
        {
            foreach (TreeNode uzel in uzly)
            {
                if (uzel.Text.Trim() == text) return uzel;
                TreeNode nalezeny = Uzel(uzel.Nodes, text);
                if (nalezeny != null) return nalezeny;
            }
            return null;
        }

        static void Vyber(Form1 form, string text)
        {
            TreeView strom = Ui.Pole<TreeView>(form, "treeView1");
            // Setting SelectedNode raises the tree's selection events as a click would; a text
            // that no node has sets it to null.
            strom.SelectedNode = Uzel(strom.Nodes, text);
        }

        [Fact]
        public void TreeNodesFilterByCategoryInAnyColumnAndByFlags()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Spust(Ui.Katalog);
                // A1 and B2 sit under Nábytek, and the combo box then shows the row filter the
                // selection applied.
                Vyber(form, "Nábytek");
                Assert.Equal(new[] { "A1", "B2" }, Kody(form));
                Assert.True(Ui.Pole<ToolStripButton>(form, "filtrZrusButton").Visible);
                Assert.Equal("(Category like '*Nábytek*')", Ui.Pole<ToolStripComboBox>(form, "filtrComboBox").Text);
                // 1/2 reads as position 1 of 2 listed rows.
                Assert.Equal("1/2", Ui.Pole<ToolStripStatusLabel>(form, "pocetPolozekLabel").Text);
                Vyber(form, "Stoly");
                Assert.Equal(new[] { "B2" }, Kody(form));
                // B2 holds Akce in its second category column, not in its first.
                Vyber(form, "Akce");
                Assert.Equal(new[] { "B2" }, Kody(form));
                // S DPH is a flag node, and only A1 has IncludingVat set.
                Vyber(form, "S DPH");
                Assert.Equal(new[] { "A1" }, Kody(form));
                // No row has FirmyCz or Tollfree set in this catalogue, so both flag nodes list
                // nothing.
                Vyber(form, "Firmy CZ");
                Assert.Empty(Kody(form));
                Vyber(form, "Toll free");
                Assert.Empty(Kody(form));
                // Cancelling the filter brings back all three rows.
                Ui.Volej(form, "filtrZrusButton_Click", null, EventArgs.Empty);
                Assert.Equal(3, Kody(form).Length);
                Ui.Volej(form, "rozbalitVseToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(Uzel(Ui.Pole<TreeView>(form, "treeView1").Nodes, "Nábytek").IsExpanded);
                Ui.Zavri(form);
            });
        }

        [Fact]
        public void SearchBoxNarrowsRowsMovesAndClears()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Spust(Ui.Katalog);
                ToolStripComboBox box = Ui.Pole<ToolStripComboBox>(form, "filtrComboBox");
                // Sets the text, then raises KeyDown and KeyUp with the same key; the text is what
                // gets searched, while Down and Escape below act as keys.
                Action<string, Keys> pis = (text, klavesa) =>
                {
                    box.Text = text;
                    KeyEventArgs e = new KeyEventArgs(klavesa);
                    Ui.Volej(form, "filtrComboBox_KeyDown", null, e);
                    Ui.Volej(form, "filtrComboBox_KeyUp", null, e);
                };
                // The search ignores case: ŽID finds A1, whose name is Židle.
                pis("ŽID", Keys.D);
                Assert.Equal(new[] { "A1" }, Kody(form));
                // ábytek matches inside the category text of both A1 and B2.
                pis("ábytek", Keys.K);
                Assert.Equal(new[] { "A1", "B2" }, Kody(form));
                Assert.Equal("1/2", Ui.Pole<ToolStripStatusLabel>(form, "pocetPolozekLabel").Text);
                // Down with an unchanged text keeps the filter and moves to the next listed row.
                pis("ábytek", Keys.Down);
                Assert.Equal("2/2", Ui.Pole<ToolStripStatusLabel>(form, "pocetPolozekLabel").Text);
                // quotes and wildcards are matched as typed
                pis("50%", Keys.D5);
                Assert.Equal(new[] { "B2" }, Kody(form));
                // The ' and * must neither break the filter expression nor match everything; no
                // row contains them, so the list is empty.
                pis("'*", Keys.Multiply);
                Assert.Empty(Kody(form));
                // Escape clears the box and the filter together.
                pis("'*", Keys.Escape);
                Assert.Equal("", box.Text);
                Assert.Equal(3, Kody(form).Length);
                Ui.Zavri(form);
            });
        }

        [Fact]
        public void TreeAndSearchListTheRowsAfterAnEmptyList()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Spust(Ui.Katalog);
                DataGridView grid = Ui.Pole<DataGridView>(form, "katalogDataTableDataGridView");
                ToolStripComboBox box = Ui.Pole<ToolStripComboBox>(form, "filtrComboBox");
                // No row is marked at start, so Označené lists nothing; the steps after it check
                // that the list recovers from being empty.
                Vyber(form, "Označené");
                Assert.Empty(Kody(form));
                Vyber(form, "Nábytek");
                Assert.Equal(new[] { "A1", "B2" }, Kody(form));
                // The grid counts its extra row for new entries among the visible rows, hence the
                // minus one.
                Assert.Equal(2, grid.Rows.GetRowCount(DataGridViewElementStates.Visible) - 1);
                Assert.Equal("1/2", Ui.Pole<ToolStripStatusLabel>(form, "pocetPolozekLabel").Text);

                // xyz empties the list first, then Lam must list C3 (Lampa) again, in the binding
                // source and on the status label alike.
                foreach (string text in new[] { "xyz", "Lam" })
                {
                    box.Text = text;
                    Ui.Volej(form, "filtrComboBox_KeyUp", null, new KeyEventArgs(Keys.M));
                    Ui.Pumpuj();
                }
                Assert.Equal(new[] { "C3" }, Kody(form));
                Assert.Equal("1/1", Ui.Pole<ToolStripStatusLabel>(form, "pocetPolozekLabel").Text);
                // Filtering only hides rows, so the table still holds all three.
                Assert.Equal(3, ((DataView)Ui.Pole<BindingSource>(form, "katalogDataTableBindingSource").List).Table.Rows.Count);
                Ui.Zavri(form);
            });
        }

        static void Filtr(Form1 form, string sloupec, string vztah, string hodnota, string operace)
        {
            // Queues the answers for the Filtr dialog: column, relation and value, plus the
            // joining operation when one is given. A null value presses ZrusFiltrButton instead of
            // buttonOk, which removes the filter.
            Ui.Odpovez("Filtr", f =>
            {
                Ui.Pole<ComboBox>(f, "comboBoxSloupec").SelectedItem = sloupec;
                Ui.Pole<ComboBox>(f, "comboBoxVztah").SelectedItem = vztah;
                Ui.Pole<TextBox>(f, "textBoxHodnota").Text = hodnota;
                if (operace != null) Ui.Pole<ComboBox>(f, "comboBoxOperace").SelectedItem = operace;
                Ui.Pole<Button>(f, hodnota == null ? "ZrusFiltrButton" : "buttonOk").PerformClick();
            });
            Ui.Volej(form, "filtrToolStripMenuItem_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void FilterDialogBuildsJoinsAndRemovesTheFilter()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Spust(Ui.Katalog);
                // LIKE wraps the value in * on both sides, so amp matches only Lampa.
                Filtr(form, "Name", "LIKE", "amp", null);
                Assert.Equal(new[] { "C3" }, Kody(form));
                // OR joins the new condition to the filter already set, which adds B2, whose price
                // is above 50; the expected text puts each part in parentheses.
                Filtr(form, "Price", ">", "50", "OR");
                Assert.Equal(new[] { "B2", "C3" }, Kody(form));
                Assert.Equal("([Name] LIKE '*amp*') OR ([Price] > 50)", Ui.Pole<ToolStripComboBox>(form, "filtrComboBox").Text);
                // Esc closes the dialog and keeps the filter
                Ui.Odpovez("Filtr", f => Ui.Volej(f, "ProcessDialogKey", Keys.Escape));
                Ui.Volej(form, "filtrToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "B2", "C3" }, Kody(form));
                Filtr(form, "Name", "LIKE", null, null);
                Assert.Equal(3, Kody(form).Length);
                Assert.False(Ui.Pole<ToolStripButton>(form, "filtrZrusButton").Visible);
                Ui.Zavri(form);
            });
        }

        [Fact]
        public void ReplaceChangesOnlyTheFilteredRows()
        {
            Ui.Run(() =>
            {
                // C3 is renamed Lampa Nábytek. It contains the searched word yet stays outside the
                // Nábytek filter, so its name must not change.
                Form1 form = Ui.Spust(Ui.Katalog.Replace("Lampa", "Lampa Nábytek"));
                Vyber(form, "Nábytek");
                DataGridView grid = Ui.Pole<DataGridView>(form, "katalogDataTableDataGridView");
                // The current cell lies in the CategoryText column, where both Nábytek rows hold
                // the word.
                grid.CurrentCell = grid.Rows[0].Cells["CategoryText"];
                Ui.Odpovez("Najít a nahradit", f =>
                {
                    Ui.Pole<TextBox>(f, "najitTextBox").Text = "Nábytek";
                    Ui.Pole<TextBox>(f, "nahraditTextBox").Text = "Domov";
                    Ui.Pole<Button>(f, "buttonOk").PerformClick();
                });
                Ui.Volej(form, "nahraditToolStripMenuItem_Click", null, EventArgs.Empty);
                // Reads the whole table rather than the filtered list, so C3 is checked too.
                DataTable tabulka = ((DataView)Ui.Pole<BindingSource>(form, "katalogDataTableBindingSource").List).Table;
                Assert.Equal(new[] { "Domov > Židle", "Domov > Stoly", "Světla" }, tabulka.Rows.Cast<DataRow>().Select(r => (string)r["CategoryText"]));
                Assert.Equal("Lampa Nábytek", tabulka.Rows[2]["Name"]);
                Ui.Zavri(form);
            });
        }

        [Fact]
        public void InsertMarksRowsAndBulkFlagsChangeTheMarked()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Spust(Ui.Katalog);
                DataGridView grid = Ui.Pole<DataGridView>(form, "katalogDataTableDataGridView");
                BindingSource bs = Ui.Pole<BindingSource>(form, "katalogDataTableBindingSource");
                // Each call marks the current row and moves one row on, so two calls leave the
                // position at 2 with A1 and B2 marked.
                Ui.Volej(form, "oznacitToolStripMenuItem_Click", null, EventArgs.Empty);
                Ui.Volej(form, "oznacitToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(2, bs.Position);
                // Marking B2 a second time clears its mark, so only A1 stays marked.
                bs.Position = 1;
                Ui.Volej(form, "oznacitToolStripMenuItem_Click", null, EventArgs.Empty);
                // The colours are read after the repaint: A1, which is marked, must be pink, and
                // B2, which is unmarked again, must not.
                grid.Refresh();
                Ui.Pumpuj();
                Assert.Equal(Color.Pink, grid.Rows[0].DefaultCellStyle.BackColor);
                Assert.NotEqual(Color.Pink, grid.Rows[1].DefaultCellStyle.BackColor);
                Vyber(form, "Označené");
                Assert.Equal(new[] { "A1" }, Kody(form));

                // Each flag item asks for confirmation and then reports how many rows changed.
                // With Označené selected only A1 is listed, so 1 x is expected. The four items
                // clear IncludingVat and set Tollfree, FirmyCz and NegativeAmount.
                foreach (string polozka in new[] { "sDPHNe", "tollFreeAno", "firmyCZAno", "zápornéMnožstvíAno" })
                {
                    Ui.Odpovez("Změna příznaku", DialogResult.OK);
                    Ui.Odpovez("Upraveno 1 x", DialogResult.OK);
                    Ui.Volej(form, polozka + "ToolStripMenuItem_Click", null, EventArgs.Empty);
                }
                DataRow a1 = ((DataView)bs.List).Table.Rows[0];
                Assert.Equal(new object[] { false, true, true, true }, new[] { a1["IncludingVat"], a1["Tollfree"], a1["FirmyCz"], a1["NegativeAmount"] });
                // B2 is not marked, so its Tollfree stays false.
                Assert.Equal(false, ((DataView)bs.List).Table.Rows[1]["Tollfree"]);
                // Any dialog outside these kinds fails the test.
                Assert.DoesNotContain(Ui.Dialogy, d => !d.StartsWith("Změna příznaku") && !d.Contains("Upraveno 1 x") && !d.StartsWith("Dotaz") && !d.StartsWith("Informace"));
                Ui.Zavri(form);
            });
        }
    }
}
