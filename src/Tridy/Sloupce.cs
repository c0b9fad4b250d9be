using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace EditShoptet.Tridy
{
    class Sloupce
    {
        #region METODY TRIDY
        /// <summary>
        /// Vrati text nastaveni "sloupec:sirka;sloupec:sirka" s nastavenou sirkou sloupce.
        /// </summary>
        public static string UlozSirkuSloupce(string sloupec, int sirka, string ulozene)
        {
            string vysledek = sloupec + ":" + sirka.ToString();
            foreach (string polozka in ulozene.Split(';'))
            {
                string[] delene = polozka.Split(':');
                if (delene.Length == 2 && delene[0] != sloupec) vysledek += ";" + polozka;
            }
            return vysledek;
        }//UlozSirkuSloupce(string sloupec, int sirka, string ulozene)

        /// <summary>
        /// Nastavi sloupcum tabulky sirky ulozene metodou UlozSirkuSloupce.
        /// </summary>
        public static void UpravSirkuSloupcu(string ulozene, DataGridView grid)
        {
            foreach (string polozka in ulozene.Split(';'))
            {
                string[] delene = polozka.Split(':');
                int sirka;
                if (delene.Length == 2 && grid.Columns.Contains(delene[0]) && int.TryParse(delene[1], out sirka))
                    grid.Columns[delene[0]].Width = sirka;
            }
        }//UpravSirkuSloupcu(string ulozene, DataGridView grid)

        /// <summary>
        /// Filtr na radky, ve kterych nektery viditelny textovy sloupec obsahuje hledany text
        /// (kdekoli pri HledatUvnitr, jinak na zacatku). Prazdny text filtr zrusi.
        /// </summary>
        public static void ApplyTextboxFilter(DataGridView grid, BindingSource bs, ToolStripComboBox box, ToolStripStatusLabel pocet)
        {
            string filtr = "";
            if (box.Text != "")
            {
                // uvozovky a zastupne znaky filtru se hledaji doslova
                string text = "";
                foreach (char znak in box.Text) text += "*%[]".IndexOf(znak) >= 0 ? "[" + znak + "]" : znak == '\'' ? "''" : znak.ToString();
                string hledej = (global::EditShoptet.Properties.Settings.Default.HledatUvnitr ? "*" : "") + text + "*";
                DataTable tabulka = ((DataView)bs.List).Table;
                foreach (DataGridViewColumn sloupec in grid.Columns)
                {
                    if (!sloupec.Visible || !tabulka.Columns.Contains(sloupec.DataPropertyName) || tabulka.Columns[sloupec.DataPropertyName].DataType != typeof(string)) continue;
                    if (filtr != "") filtr += " OR ";
                    filtr += "[" + sloupec.DataPropertyName + "] LIKE '" + hledej + "'";
                }
            }
            Filtruj(grid, bs, filtr);
            UkazPocet(bs, pocet);
        }//ApplyTextboxFilter()

        /// <summary>
        /// Pouzije filtr a aktualnim udela prvni radek, ktery Mono jinak po prazdnem seznamu nema.
        /// Prvni radek se nastavi i pred filtrem, Mono si jinak necha pozici, kterou kratsi seznam
        /// nema. Mrizka je behem filtru bez noveho radku: Mono ji hlasi prvni radek drive, nez
        /// nacte radky filtru, a po prazdnem seznamu by z noveho radku pridala radek do tabulky.
        /// </summary>
        public static void Filtruj(DataGridView grid, BindingSource bs, string filtr)
        {
            bs.Position = 0;
            grid.AllowUserToAddRows = false;
            bs.Filter = filtr;
            grid.AllowUserToAddRows = true;
            bs.Position = 0;
        }//Filtruj()

        /// <summary>
        /// Klavesy v poli Hledat: sipky posouvaji radek, Enter prejde do tabulky, Esc pole vymaze.
        /// </summary>
        public static void HledejKeyDown(KeyEventArgs e, DataGridView grid, BindingSource bs, ToolStripComboBox box, ToolStripStatusLabel pocet)
        {
            switch (e.KeyCode)
            {
                case Keys.Down: bs.MoveNext(); break;
                case Keys.Up: bs.MovePrevious(); break;
                case Keys.Return: grid.Focus(); break;
                case Keys.Escape: box.Text = ""; break;
                default: return;
            }
            e.Handled = true;
            UkazPocet(bs, pocet);
        }//HledejKeyDown()

        /// <summary>
        /// Otevre dialog filtru nad viditelnymi sloupci a jeho vysledek pouzije.
        /// </summary>
        public static void Filtr(DataGridView grid, BindingSource bs, ToolStripComboBox box, ToolStripStatusLabel pocet)
        {
            DataTable tabulka = ((DataView)bs.List).Table;
            ArrayList sloupce = new ArrayList();
            ArrayList typy = new ArrayList();
            foreach (DataGridViewColumn sloupec in grid.Columns)
            {
                if (!sloupec.Visible) continue;
                sloupce.Add(sloupec.DataPropertyName);
                typy.Add(tabulka.Columns[sloupec.DataPropertyName].DataType);
            }
            FormFiltrUni f = new FormFiltrUni();
            f.Sloupce = sloupce;
            f.SloupceTyp = typy;
            f.AktivniSloupec = grid.CurrentCell != null ? grid.CurrentCell.OwningColumn.DataPropertyName : "";
            f.Filtr = bs.Filter ?? "";
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                box.Text = f.Filtr;
                Filtruj(grid, bs, f.Filtr);
                UkazPocet(bs, pocet);
            }
            f.Dispose();
        }//Filtr()

        /// <summary>
        /// Prepne oznaceni (Vybrano) aktualniho radku a posune se na dalsi.
        /// </summary>
        public static void Oznacit(DataGridView grid, BindingSource bs)
        {
            if (bs.Current == null) return;
            DataRowView radek = (DataRowView)bs.Current;
            radek["Vybrano"] = !Convert.ToBoolean(radek["Vybrano"]);
            bs.EndEdit();
            bs.MoveNext();
            grid.Invalidate();
        }//Oznacit()

        private static void UkazPocet(BindingSource bs, ToolStripStatusLabel pocet)
        {
            pocet.Text = bs.Count > 0 ? (bs.Position + 1).ToString() + "/" + bs.Count.ToString() : "";
        }
        #endregion
    }
}
