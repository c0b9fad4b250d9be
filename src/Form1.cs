/*
 * Implements the main window's logic for editing a semicolon-separated product catalogue.
 * nactiData reads the CSV through an ODBC text-driver query into dataSet1.KatalogDataTable and
 * builds the Kategorie table from the category paths as it goes; zobrazStrom then turns Kategorie
 * into a tree whose node tags are row-filter expressions. The grid, the status labels, the filter
 * box and the tree all act on the same katalogDataTableBindingSource, so a filter set by one is
 * seen by all. Column visibility links loading and saving: nactiData hides grid columns missing
 * from the file header, and ulozitButton_Click writes only the visible columns, in a fixed order.
 * Settings.Default carries the folder, file name, encoding, window layout and licence dates
 * between runs; Form1_Shown chooses the file to open and Form1_FormClosing stores the layout and
 * offers to save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.Odbc;
using System.Net;
using System.Collections;
using System.Diagnostics;



namespace EditShoptet
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One-level undo buffer: smazatButton_Click stores the deleted row's values here and
        /// undoButton_Click adds them back; each delete overwrites the previous copy.
        /// </summary>
        object[] smazanaPolozka;
        /// <summary>
        /// Name and code of the row held in smazanaPolozka, joined by two spaces, shown in the undo
        /// button's tooltip.
        /// </summary>
        string smazanaPolozkaNazev;

        /// <summary>
        /// Cleared by nactiData when the licence end date has passed; while it is false,
        /// Form1_FormClosing closes without offering to save.
        /// </summary>
        private bool muzuUlozit = true;


        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is shown. It hides undo until a delete happens, drops the fourth
        /// tab (index 3, the Kategorie grid page), brings the settings forward once, and restores
        /// the window and column sizes. Column widths applied here fire ColumnWidthChanged, but
        /// zobrazeno is still false, so they are not written back.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            undoButton.Visible = false;
           tabControl1.TabPages.RemoveAt(3);
            // pokud je Upgrade, provest
            if (global::EditShoptet.Properties.Settings.Default.ProvestUpgrade)
            {
                // ApplicationSettingsBase.Upgrade pulls previously stored values into the current
                // settings. The flag is then cleared so this runs once; the cleared flag is stored
                // when Form1_FormClosing calls Save.
                global::EditShoptet.Properties.Settings.Default.Upgrade();
                global::EditShoptet.Properties.Settings.Default.ProvestUpgrade = false;
            }

            // ParametryOkna holds width;height;left;top as written by Form1_FormClosing, for
            // example 1247;713;100;50.
            EditShoptet.Tridy.Okno.Rozmer(this, global::EditShoptet.Properties.Settings.Default.ParametryOkna);
            // KatalogSloupceSirka is the string kept current by UlozSirkuSloupce in
            // katalogDataTableDataGridView_ColumnWidthChanged.
            EditShoptet.Tridy.Sloupce.UpravSirkuSloupcu(global::EditShoptet.Properties.Settings.Default.KatalogSloupceSirka, katalogDataTableDataGridView);

            // The cancel-filter button appears only while the filter box holds text;
            // filtrComboBox_TextChanged toggles it.
            this.filtrZrusButton.Visible = false;
           }

        /// <summary>
        /// Returns the IDRoot of the Kategorie row whose ID is kat, or 0 when no row has that ID;
        /// if several rows match, the last one wins. zobrazStrom uses it to climb from a node's
        /// parent to the grandparent's key.
        /// </summary>
        private int vratKategoriiRoot(int kat)
        {
            int vratRoot = 0;
            DataTable t1 = dataSet1.Tables["Kategorie"];
            DataRow[] r1 = t1.Select("ID=" + kat.ToString());
            for (int i = 0; i < r1.Length; i++)
            {
                vratRoot = System.Convert.ToInt32(r1[i]["IDRoot"]);
            }
            return vratRoot;
        }


        /// <summary>
        /// Fills treeView1 from the Kategorie table. Fixed nodes come first and are keyed by
        /// negative numbers, so they cannot clash with category IDs, which naplnKategorie starts at
        /// 1. Each node's Tag is a DataView row-filter expression that treeView1_AfterSelect
        /// applies to the grid, and an empty Tag means no filter. Categories are added level by
        /// level from 1 to 4, each node keyed by its ID, so a parent exists before its children
        /// look it up by key. Rows above level 4 are not placed in the tree.
        /// </summary>
        private void zobrazStrom()
        {
            treeView1.Nodes.Add("-1", "Kompletní katalog");
            treeView1.Nodes["-1"].Tag = "";

            treeView1.Nodes.Add("-2", "Firmy CZ");
            treeView1.Nodes["-2"].Tag = "FirmyCZ = 1";

            treeView1.Nodes.Add("-3", "Firmy CZ NE");
            treeView1.Nodes["-3"].Tag = "FirmyCZ = 0";

            treeView1.Nodes.Add("-4", "S DPH");
            treeView1.Nodes["-4"].Tag = "IncludingVat = 1";

            treeView1.Nodes.Add("-5", "Bez DPH");
            treeView1.Nodes["-5"].Tag = "IncludingVat = 0";

            treeView1.Nodes.Add("-6", "Záporné množství");
            treeView1.Nodes["-6"].Tag = "NegativeAmount = 1";

            treeView1.Nodes.Add("-7", "Toll free");
            treeView1.Nodes["-7"].Tag = "TollFree = 1";

            treeView1.Nodes.Add("-14", "Označené");
            treeView1.Nodes["-14"].Tag = "Vybrano = 1";

           string filtr = "(uroven=1)";
            string strom;

            DataTable t1 = dataSet1.Tables["Kategorie"];
            DataRow[] r1 = t1.Select(filtr);
            for (int i = 0; i < r1.Length; i++)
            {
                // Matches products whose Category text contains the full path anywhere, so
                // selecting A also lists products filed under A > B. Single quotes are doubled
                // because the name sits inside a quoted filter literal: Kid's becomes Kid''s.
                strom = "Category like '*" + r1[i]["Nazev"].ToString().Replace("'", "''") + "*'";
                // Top-level nodes are keyed by ID and labelled with NazevK, the last path segment;
                // the tooltip shows the ID.
                treeView1.Nodes.Add(r1[i]["ID"].ToString(), r1[i]["NazevK"].ToString());
                treeView1.Nodes[r1[i]["ID"].ToString()].Tag = strom;
                treeView1.Nodes[r1[i]["ID"].ToString()].ToolTipText = r1[i]["ID"].ToString();
            }
            
            filtr = "(uroven=2)";
            r1 = t1.Select(filtr);
            string ii = "";
            for (int i = 0; i < r1.Length; i++)
            {
                strom = "Category like '*" + r1[i]["Nazev"].ToString().Replace("'", "''") + "*'";
                // A level-2 row's IDRoot is the ID of its level-1 parent, which is also the key of
                // that top-level node. If the key is missing, Nodes[ii] returns null and the call
                // throws; nactiData calls zobrazStrom outside its try block.
                ii = r1[i]["IDRoot"].ToString();
                treeView1.Nodes[ii].Nodes.Add(r1[i]["ID"].ToString(), r1[i]["NazevK"].ToString());
                treeView1.Nodes[ii].Nodes[r1[i]["ID"].ToString()].Tag = strom;
                treeView1.Nodes[ii].Nodes[r1[i]["ID"].ToString()].ToolTipText = r1[i]["ID"].ToString();
                // Colours mark the depth: red for level 2, blue for level 3, green for level 4.
                treeView1.Nodes[ii].Nodes[r1[i]["ID"].ToString()].ForeColor = Color.Red;
            }

            filtr = "(uroven=3)";
            r1 = t1.Select(filtr);
            string iii = "";
            for (int i = 0; i < r1.Length; i++)
            {
                strom = "Category like '*" + r1[i]["Nazev"].ToString().Replace("'", "''") + "*'";
                iii = r1[i]["IDRoot"].ToString();
                // Level 3 needs two keys, because the TreeNodeCollection key indexer searches only
                // one level. iii is the direct level-2 parent, and ii is that parent's own parent,
                // found through vratKategoriiRoot.
                ii = vratKategoriiRoot(System.Convert.ToInt32(r1[i]["IDRoot"])).ToString();
                treeView1.Nodes[ii].Nodes[iii].Nodes.Add(r1[i]["ID"].ToString(), r1[i]["NazevK"].ToString());
                treeView1.Nodes[ii].Nodes[iii].Nodes[r1[i]["ID"].ToString()].Tag = strom;
                treeView1.Nodes[ii].Nodes[iii].Nodes[r1[i]["ID"].ToString()].ToolTipText = r1[i]["ID"].ToString();
                treeView1.Nodes[ii].Nodes[iii].Nodes[r1[i]["ID"].ToString()].ForeColor = Color.Blue;
            }

            filtr = "(uroven=4)";
            r1 = t1.Select(filtr);
            string iiii = "";
            for (int i = 0; i < r1.Length; i++)
            {
                strom = "Category like '*" + r1[i]["Nazev"].ToString().Replace("'", "''") + "*'";
                iiii = r1[i]["IDRoot"].ToString();
                iii = vratKategoriiRoot(System.Convert.ToInt32(r1[i]["IDRoot"])).ToString();
                // Level 4 climbs twice. Example: for path A > B > C > D with IDs 1 to 4, D has
                // IDRoot 3; vratKategoriiRoot(3) gives 2 and vratKategoriiRoot(2) gives 1, so D
                // goes under Nodes["1"].Nodes["2"].Nodes["3"].
                ii = vratKategoriiRoot(System.Convert.ToInt32(iii)).ToString();
                treeView1.Nodes[ii].Nodes[iii].Nodes[iiii].Nodes.Add(r1[i]["ID"].ToString(), r1[i]["NazevK"].ToString());
                treeView1.Nodes[ii].Nodes[iii].Nodes[iiii].Nodes[r1[i]["ID"].ToString()].Tag = strom;
                treeView1.Nodes[ii].Nodes[iii].Nodes[iiii].Nodes[r1[i]["ID"].ToString()].ToolTipText = r1[i]["ID"].ToString();
                treeView1.Nodes[ii].Nodes[iii].Nodes[iiii].Nodes[r1[i]["ID"].ToString()].ForeColor = Color.Green;
            }
            
        }

        /// <summary>
        /// Ensures the Kategorie table has a row for the path kat and for each of its prefixes,
        /// creating any that are missing. Segments are split on '&gt;', prefixes are rebuilt with "
        /// &gt; " between trimmed segments, and every lookup goes through
        /// kategorieBindingSource.Find on Nazev, which also moves its Position. Uroven is the
        /// segment depth and IDRoot the parent's ID. Any exception is swallowed, so a path can be
        /// left partly added.
        /// </summary>
        private void naplnKategorie(String kat)
        {
            try
            {
                // rozdeleni kategorie na casti
                string[] nazvyKategorii = kat.Split('>');
                int nalezKat = kategorieBindingSource.Find("Nazev", kat);
                int idKat = -1;
                string aktuKat = "";
                string kat1 = "";
                // New IDs start at Count+1 and rise by one for each row added in this call.
                // Example with an empty table and kat "A > B > C": A gets ID 1 and IDRoot 1; "A >
                // B" gets ID 2 and IDRoot 1; the full path gets ID 3 and IDRoot 2, at levels 1, 2
                // and 3.
                int id = kategorieBindingSource.Count + 1;
                
                 DataRow droot;

                // When the full path already exists, nothing is checked or added, its prefixes
                // included.
                if (nalezKat == -1)
                {
                    // Walks every segment except the last, making aktuKat one segment longer on
                    // each pass.
                    for (int i = 0; i < nazvyKategorii.Length - 1; i++)
                    {
                        if (aktuKat == "") aktuKat = nazvyKategorii[i].Trim(); else aktuKat = aktuKat + " > " + nazvyKategorii[i].Trim();

                        nalezKat = kategorieBindingSource.Find("Nazev", aktuKat);
                        if (nalezKat == -1)
                        {
                            DataRow dr1 = dataSet1.Kategorie.NewRow();
                            dr1[dataSet1.Kategorie.NazevColumn.ColumnName] = aktuKat;
                            // NazevK keeps the raw, untrimmed segment, so for "A > B" the short
                            // name of A is stored as "A " with its trailing space, while Nazev
                            // holds the trimmed, rejoined prefix.
                            dr1[dataSet1.Kategorie.NazevKColumn.ColumnName] = nazvyKategorii[i];
                            dr1[dataSet1.Kategorie.UrovenColumn.ColumnName] = i + 1;
                            dr1[dataSet1.Kategorie.IDColumn.ColumnName] = id;
                            // A first-level row has no parent, so idKat is set to its own ID,
                            // which becomes its IDRoot. A deeper row finds its parent by
                            // rebuilding the prefix one segment shorter.
                            if (i == 0) idKat = id; else
                            {
                                kat1 = "";
                                for (int ii = 0; ii < i; ii++)
                                {
                                    if (kat1 == "") kat1 = nazvyKategorii[ii].Trim(); else kat1 = kat1 + " > " + nazvyKategorii[ii].Trim();
                                }

                                nalezKat = kategorieBindingSource.Find("Nazev", kat1);
                                kategorieBindingSource.Position = nalezKat;
                                if (nalezKat != -1)
                                {
                                    droot = ((DataRowView)kategorieBindingSource.Current).Row;
                                    idKat = Convert.ToInt32(droot[dataSet1.Kategorie.IDColumn.ColumnName]);
                                }
                            }
                            dr1[dataSet1.Kategorie.IDRootColumn.ColumnName] = idKat;
                            // idKat now holds the new row's ID, ready to serve as parent of the
                            // next, deeper segment.
                            idKat = id;
                            id++;
                            dataSet1.Kategorie.Rows.Add(dr1);
                        }
                        else
                        {
                            if (idKat == -1)
                            {
                                kategorieBindingSource.Position = nalezKat;
                                droot = ((DataRowView)kategorieBindingSource.Current).Row;
                            }
                        }
                    }

                    // The full path gets its row last. Its Nazev is kat exactly as given, not
                    // rebuilt with " > ", so input "A>B>C" keeps that spelling while its prefixes
                    // are stored as "A" and "A > B".
                    nalezKat = kategorieBindingSource.Find("Nazev", kat);
                    if (nalezKat == -1)
                    {
                        DataRow dr1 = dataSet1.Kategorie.NewRow();
                        dr1[dataSet1.Kategorie.NazevColumn.ColumnName] = kat;
                        dr1[dataSet1.Kategorie.NazevKColumn.ColumnName] = nazvyKategorii[nazvyKategorii.Length - 1];
                        kat1 = "";
                        for (int i = 0; i < nazvyKategorii.Length - 1; i++)
                        {
                            if (kat1 == "") kat1 = nazvyKategorii[i].Trim(); else kat1 = kat1 + " > " + nazvyKategorii[i].Trim();
                        }
                        // The parent is the path without its last segment. For a one-segment kat,
                        // kat1 stays empty, the lookup gives -1, and idKat stays -1 and becomes
                        // the row's IDRoot.
                        nalezKat = kategorieBindingSource.Find("Nazev", kat1);
                        kategorieBindingSource.Position = nalezKat;
                        if (nalezKat != -1)
                        {
                            droot = ((DataRowView)kategorieBindingSource.Current).Row;
                            idKat = Convert.ToInt32(droot[dataSet1.Kategorie.IDColumn.ColumnName]);
                        }
                        dr1[dataSet1.Kategorie.IDRootColumn.ColumnName] = idKat;
                        // Uroven is the segment count, for example 3 for "A > B > C".
                        dr1[dataSet1.Kategorie.UrovenColumn.ColumnName] = nazvyKategorii.Length;
                        dr1[dataSet1.Kategorie.IDColumn.ColumnName] = id;
                        id++;
                        dataSet1.Kategorie.Rows.Add(dr1);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes the whole KatalogDataTable back to slozka + soubor, replacing the file. The
        /// header and every row list fields in the same fixed order and include only columns whose
        /// grid column is visible, so a column missing from the loaded file is also missing from
        /// the output. Code and name are always written, and every field, the last one included,
        /// ends with ';'. Rows come from the table, not the binding source, so a grid filter does
        /// not limit what is saved.
        /// </summary>
        private void ulozitButton_Click(object sender, EventArgs e)
        {
            string cesta = global::EditShoptet.Properties.Settings.Default.slozka + global::EditShoptet.Properties.Settings.Default.soubor;

            // FileMode.Create truncates an existing file, or creates it, before any row is
            // formatted.
            Stream outputStream = new FileStream(cesta, FileMode.Create);
            TextWriter textWriter;

            // The encoding follows the same kodovani1250 flag that nactiData writes into
            // schema.ini, so the file is read and written in one character set; vyberSoubor sets
            // the flag to true for a file picked in the dialog.
            if (global::EditShoptet.Properties.Settings.Default.kodovani1250) textWriter = new StreamWriter(outputStream, Encoding.GetEncoding("windows-1250")); else
                textWriter = new StreamWriter(outputStream, Encoding.GetEncoding("UTF-8"));

            // These header names are the ones nactiData looks up through KS, so a saved file loads
            // back with the same columns.
            string radek = "code;name;";
            if (katalogDataTableDataGridView.Columns["PairCode"].Visible) radek = radek + "pairCode;";
            if (katalogDataTableDataGridView.Columns["ShortDescription"].Visible) radek = radek + "shortDescription;";
            if (katalogDataTableDataGridView.Columns["Description"].Visible) radek = radek + "description;";
            if (katalogDataTableDataGridView.Columns["Manufacturer"].Visible) radek = radek + "manufacturer;";
            if (katalogDataTableDataGridView.Columns["MetaKeywords"].Visible) radek = radek + "metaKeywords;";
            if (katalogDataTableDataGridView.Columns["MetaDescription"].Visible) radek = radek + "metaDescription;";
            if (katalogDataTableDataGridView.Columns["Currency"].Visible) radek = radek + "currency;";
            if (katalogDataTableDataGridView.Columns["Ean"].Visible) radek = radek + "ean;";
            if (katalogDataTableDataGridView.Columns["ProductNumber"].Visible) radek = radek + "productNumber;";
            if (katalogDataTableDataGridView.Columns["PartNumber"].Visible) radek = radek + "partNumber;";
            if (katalogDataTableDataGridView.Columns["SerialNumber"].Visible) radek = radek + "serialNumber;";
            if (katalogDataTableDataGridView.Columns["Plu"].Visible) radek = radek + "plu;";
            if (katalogDataTableDataGridView.Columns["Image"].Visible) radek = radek + "image;";
            if (katalogDataTableDataGridView.Columns["Image2"].Visible) radek = radek + "image2;";
            if (katalogDataTableDataGridView.Columns["Image3"].Visible) radek = radek + "image3;";
            if (katalogDataTableDataGridView.Columns["Image4"].Visible) radek = radek + "image4;";
            if (katalogDataTableDataGridView.Columns["CategoryText"].Visible) radek = radek + "categoryText;";
            if (katalogDataTableDataGridView.Columns["CategoryText2"].Visible) radek = radek + "categoryText2;";
            if (katalogDataTableDataGridView.Columns["CategoryText3"].Visible) radek = radek + "categoryText3;";
            if (katalogDataTableDataGridView.Columns["CategoryText4"].Visible) radek = radek + "categoryText4;";
            if (katalogDataTableDataGridView.Columns["CategoryText5"].Visible) radek = radek + "categoryText5;";
            if (katalogDataTableDataGridView.Columns["CategoryText6"].Visible) radek = radek + "categoryText6;";
            if (katalogDataTableDataGridView.Columns["CategoryText7"].Visible) radek = radek + "categoryText7;";
            if (katalogDataTableDataGridView.Columns["CategoryText8"].Visible) radek = radek + "categoryText8;";
            if (katalogDataTableDataGridView.Columns["CategoryText9"].Visible) radek = radek + "categoryText9;";
            if (katalogDataTableDataGridView.Columns["CategoryText10"].Visible) radek = radek + "categoryText10;";
            if (katalogDataTableDataGridView.Columns["Price"].Visible) radek = radek + "price;";
            if (katalogDataTableDataGridView.Columns["StandardPrice"].Visible) radek = radek + "standardPrice;";
            if (katalogDataTableDataGridView.Columns["PurchasePrice"].Visible) radek = radek + "purchasePrice;";
            if (katalogDataTableDataGridView.Columns["IncludingVat"].Visible) radek = radek + "includingVat;";
            if (katalogDataTableDataGridView.Columns["PercentVat"].Visible) radek = radek + "percentVat;";
            if (katalogDataTableDataGridView.Columns["VariantBarva"].Visible) radek = radek + "variant:Barva;";
            if (katalogDataTableDataGridView.Columns["VariantVelikost"].Visible) radek = radek + "variant:Velikost;";
            if (katalogDataTableDataGridView.Columns["Stock"].Visible) radek = radek + "stock;";
            if (katalogDataTableDataGridView.Columns["NegativeAmount"].Visible) radek = radek + "negativeAmount;";
            if (katalogDataTableDataGridView.Columns["MinimumAmount"].Visible) radek = radek + "minimumAmount;";
            if (katalogDataTableDataGridView.Columns["MaximumAmount"].Visible) radek = radek + "maximumAmount;";
            if (katalogDataTableDataGridView.Columns["Availability"].Visible) radek = radek + "availability;";
            if (katalogDataTableDataGridView.Columns["Unit"].Visible) radek = radek + "unit;";
            if (katalogDataTableDataGridView.Columns["Warranty"].Visible) radek = radek + "warranty;";
            if (katalogDataTableDataGridView.Columns["Weight"].Visible) radek = radek + "weight;";
            if (katalogDataTableDataGridView.Columns["Tollfree"].Visible) radek = radek + "tollfree;";
            if (katalogDataTableDataGridView.Columns["FirmyCz"].Visible) radek = radek + "firmyCz;";
            if (katalogDataTableDataGridView.Columns["RelatedProduct"].Visible) radek = radek + "relatedProduct;";
            if (katalogDataTableDataGridView.Columns["RelatedProduct2"].Visible) radek = radek + "relatedProduct2;";
            if (katalogDataTableDataGridView.Columns["RelatedProduct3"].Visible) radek = radek + "relatedProduct3;";
            if (katalogDataTableDataGridView.Columns["RelatedProduct4"].Visible) radek = radek + "relatedProduct4;";
            if (katalogDataTableDataGridView.Columns["RelatedProduct5"].Visible) radek = radek + "relatedProduct5;";
            if (katalogDataTableDataGridView.Columns["RelatedProduct6"].Visible) radek = radek + "relatedProduct6;";
            if (katalogDataTableDataGridView.Columns["AlternativeProduct"].Visible) radek = radek + "alternativeProduct;";
            if (katalogDataTableDataGridView.Columns["AlternativeProduct2"].Visible) radek = radek + "alternativeProduct2;";
            if (katalogDataTableDataGridView.Columns["AlternativeProduct3"].Visible) radek = radek + "alternativeProduct3;";



            textWriter.WriteLine(radek);

            DataTable t1 = dataSet1.Tables["KatalogDataTable"];
            // Select() with no filter returns current rows only, so rows deleted through
            // smazatButton_Click are left out.
            DataRow[] r1 = t1.Select();
            string textik = "";
            try
            {
                foreach (DataRow dr1 in r1)
                {
                    // Text fields go through Tridy.CSV.VratText; numbers and flags further down
                    // are formatted here instead.
                    textik = EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.CodeColumn.ColumnName].ToString()) + ";";
                    textik = textik +  EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.NameColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["PairCode"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.PairCodeColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["ShortDescription"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.ShortDescriptionColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Description"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.DescriptionColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Manufacturer"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.ManufacturerColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["MetaKeywords"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.MetaKeywordsColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["MetaDescription"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.MetaDescriptionColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Currency"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.CurrencyColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Ean"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.EanColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["ProductNumber"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.ProductNumberColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["PartNumber"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.PartNumberColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["SerialNumber"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.SerialNumberColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Plu"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.PluColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Image"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.ImageColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Image2"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.Image2Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Image3"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.Image3Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Image4"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.Image4Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["CategoryText"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.CategoryTextColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["CategoryText2"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.CategoryText2Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["CategoryText3"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.CategoryText3Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["CategoryText4"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.CategoryText4Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["CategoryText5"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.CategoryText5Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["CategoryText6"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.CategoryText6Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["CategoryText7"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.CategoryText7Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["CategoryText8"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.CategoryText8Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["CategoryText9"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.CategoryText9Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["CategoryText10"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.CategoryText10Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Price"].Visible)
                    {
                        // Decimals are written in quotes with three places and a comma separator,
                        // whatever the current culture. The first Replace turns a comma into a
                        // point and the second turns every point into a comma, so 12.5 becomes
                        // "12,500" either way. An empty value becomes an empty field.
                        if (dr1[dataSet1.KatalogDataTable.PriceColumn.ColumnName] != System.DBNull.Value)
                            textik = textik + "\"" + string.Format("{0:0.000}", System.Convert.ToDecimal(dr1[dataSet1.KatalogDataTable.PriceColumn.ColumnName])).Replace(",", ".").Replace(".", ",") + "\";";
                        else
                            textik += ";";
                    }
                    if (katalogDataTableDataGridView.Columns["StandardPrice"].Visible)
                    {
                        if (dr1[dataSet1.KatalogDataTable.StandardPriceColumn.ColumnName] != System.DBNull.Value)
                            textik = textik + "\"" + string.Format("{0:0.000}", System.Convert.ToDecimal(dr1[dataSet1.KatalogDataTable.StandardPriceColumn.ColumnName])).Replace(",", ".").Replace(".", ",") + "\";";
                        else
                            textik += ";";
                    }
                    if (katalogDataTableDataGridView.Columns["PurchasePrice"].Visible)
                    {
                        if (dr1[dataSet1.KatalogDataTable.PurchasePriceColumn.ColumnName] != System.DBNull.Value)
                            textik = textik + "\"" + string.Format("{0:0.000}", System.Convert.ToDecimal(dr1[dataSet1.KatalogDataTable.PurchasePriceColumn.ColumnName])).Replace(",", ".").Replace(".", ",") + "\";";
                        else
                            textik += ";";
                    }
                    // Flags go through VratAnoNe. Convert.ToBoolean of DBNull throws
                    // InvalidCastException, which ends the loop in the catch below.
                    if (katalogDataTableDataGridView.Columns["IncludingVat"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratAnoNe(System.Convert.ToBoolean(dr1[dataSet1.KatalogDataTable.IncludingVatColumn.ColumnName])) + ";";
                    if (katalogDataTableDataGridView.Columns["PercentVat"].Visible)
                    {
                        // PercentVat and Stock are quoted but not reformatted, so they keep
                        // whatever decimal separator Convert.ToString gives in the current
                        // culture.
                        if (dr1[dataSet1.KatalogDataTable.PercentVatColumn.ColumnName] != System.DBNull.Value)
                            textik = textik + "\"" + System.Convert.ToString(dr1[dataSet1.KatalogDataTable.PercentVatColumn.ColumnName]) + "\";";
                        else
                            textik += ";";
                    }
                    if (katalogDataTableDataGridView.Columns["VariantBarva"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable._Variant_BarvaColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["VariantVelikost"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable._Variant_VelikostColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Stock"].Visible)
                    {
                        if (dr1[dataSet1.KatalogDataTable.StockColumn.ColumnName] != System.DBNull.Value)
                            textik = textik + "\"" + System.Convert.ToString(dr1[dataSet1.KatalogDataTable.StockColumn.ColumnName]) + "\";";
                        else
                            textik += ";";
                    }
                    if (katalogDataTableDataGridView.Columns["NegativeAmount"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratAnoNe(System.Convert.ToBoolean(dr1[dataSet1.KatalogDataTable.NegativeAmountColumn.ColumnName])) + ";";
                    if (katalogDataTableDataGridView.Columns["MinimumAmount"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.MinimumAmountColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["MaximumAmount"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.MaximumAmountColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Availability"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.AvailabilityColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Unit"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.UnitColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Warranty"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.WarrantyColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["Weight"].Visible)
                    {
                        if (dr1[dataSet1.KatalogDataTable.WeightColumn.ColumnName] != System.DBNull.Value)
                            textik = textik + "\"" + string.Format("{0:0.000}", System.Convert.ToDecimal(dr1[dataSet1.KatalogDataTable.WeightColumn.ColumnName])).Replace(",", ".").Replace(".", ",") + "\";";
                        else
                            textik += ";";
                    }
                    if (katalogDataTableDataGridView.Columns["Tollfree"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratAnoNe(System.Convert.ToBoolean(dr1[dataSet1.KatalogDataTable.TollfreeColumn.ColumnName])) + ";";
                    if (katalogDataTableDataGridView.Columns["FirmyCz"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratAnoNe(System.Convert.ToBoolean(dr1[dataSet1.KatalogDataTable.FirmyCzColumn.ColumnName])) + ";";
                    if (katalogDataTableDataGridView.Columns["RelatedProduct"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.RelatedProductColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["RelatedProduct2"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.RelatedProduct2Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["RelatedProduct3"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.RelatedProduct3Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["RelatedProduct4"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.RelatedProduct4Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["RelatedProduct5"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.RelatedProduct5Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["RelatedProduct6"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.RelatedProduct6Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["AlternativeProduct"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.AlternativeProductColumn.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["AlternativeProduct2"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.AlternativeProduct2Column.ColumnName].ToString()) + ";";
                    if (katalogDataTableDataGridView.Columns["AlternativeProduct3"].Visible) textik = textik + EditShoptet.Tridy.CSV.VratText(dr1[dataSet1.KatalogDataTable.AlternativeProduct3Column.ColumnName].ToString()) + ";";

                    textWriter.WriteLine(textik);
                }
            }
            catch (Exception ex)
            {
                // An exception stops writing at the failing row: rows already written stay in the
                // file, later rows are not written, and the writer is still closed below.
                MessageBox.Show(ex.Message);

            }
            textWriter.Close();
            outputStream.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Saves the window geometry and settings first, so they are kept even if the user then
        /// cancels. The filter is cleared so Count covers every row; an empty catalogue, or
        /// muzuUlozit false, closes without asking. Yes saves synchronously through
        /// ulozitButton_Click before the form closes, No just closes, and Cancel sets e.Cancel to
        /// keep the form open.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            EditShoptet.Properties.Settings.Default.ParametryOkna = this.Width.ToString() + ";" + this.Height.ToString() + ";" + this.Left.ToString() + ";" + this.Top.ToString();
            EditShoptet.Properties.Settings.Default.Save();

            katalogDataTableBindingSource.Filter = "";
            // & is the non-short-circuit AND; with two bools it gives the same result as &&.
            if (katalogDataTableBindingSource.Count > 0 & muzuUlozit)
            {
                DialogResult Reseni = MessageBox.Show("Ano - uložit data a ukončit program \r\nNe - ukončit program bez uložení dat\r\nStorno - návrat do programu", "Ukončení programu", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (Reseni == DialogResult.Cancel) e.Cancel = true;
                if (Reseni == DialogResult.Yes)
                {
                    ulozitButton_Click(new Object(), new EventArgs());
                }
            }
        }

        /// <summary>
        /// Compares Application.ProductVersion with a version string downloaded from a fixed web
        /// address and offers FormDownload when the downloaded version is higher. rucne is true for
        /// a check the user asked for: only then are the up-to-date messages shown and errors
        /// written to the console, so the startup call from Form1_Shown stays silent. Any failure,
        /// including text that System.Version cannot parse, is caught, and the cursor is restored.
        /// </summary>
        private void NovaVerze(bool rucne)
        {

            this.Cursor = Cursors.WaitCursor;
            WebClient webClient = new WebClient();
            string download_stream_url = "http://vendor.example/editshoptet/download/verze.txt";
            try
            {
                Version verzeProgramu = new Version(Application.ProductVersion);
                byte[] data = webClient.DownloadData(download_stream_url);
                string verze = System.Text.Encoding.ASCII.GetString(data);
                Version verzeNaServeru = new Version(verze);

                if (verzeNaServeru == verzeProgramu)
                {
                    if (rucne) MessageBox.Show("Verze je aktuální", "Aktualizace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                if (verzeNaServeru > verzeProgramu)
                {
                    // The wait cursor is dropped before the question is asked.
                    this.Cursor = Cursors.Default;
                    if (MessageBox.Show("Je k dispozici novější verze programu. Stáhnout aktualizaci?", "Aktualizace", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {

                        // The download dialog is modal and is disposed after it closes; this
                        // method does nothing further with its result.
                        FormDownload f4 = new FormDownload();
                        f4.ShowDialog(this);
                        f4.Dispose();


                    }
                }

                if (verzeNaServeru < verzeProgramu)
                {
                    if (rucne) MessageBox.Show("Máte nejnovější verzi", "Aktualizace", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (WebException ex)
            {
                if (rucne) Console.WriteLine("Při připojování k internetu došlo k chybě : {0}", ex.ToString());
            }
            catch (Exception ex)
            {

                if (rucne) Console.WriteLine("Při připojování k internetu došlo k chybě : {0}", ex.ToString());
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Set at the end of Form1_Shown. Until then ColumnWidthChanged does not save widths, so
        /// sizes restored in Form1_Load are not written back as user changes.
        /// </summary>
        private bool zobrazeno = false;


        /// <summary>
        /// Runs once the window is visible: a silent update check, then startup defaults, then the
        /// choice of file. If the last file still exists, the user may reopen it; otherwise, or on
        /// No, vyberSoubor asks for one. The title then shows the path and the encoding used.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            NovaVerze(false);
            // Deleting rows from the grid with the keyboard is turned off, so rows are removed
            // only through smazatButton_Click, which keeps the undo copy.
            katalogDataTableDataGridView.AllowUserToDeleteRows = false;
            // These search settings are reset on every start; filtrComboBox_KeyUp filters on each
            // key only while HledatKatalogBezFiltru is false.
            global::EditShoptet.Properties.Settings.Default.HledatKatalogBezFiltru = false;
            global::EditShoptet.Properties.Settings.Default.HledatUvnitr = true;
            zobrazeno = true;

            // Zero or less means no stored width, so the designer's 260 stays.
            if (global::EditShoptet.Properties.Settings.Default.SirkaLevyPanel > 0)
                splitContainer1.SplitterDistance = global::EditShoptet.Properties.Settings.Default.SirkaLevyPanel;



            // slozka ends with a backslash (vyberSoubor keeps it), so the two settings concatenate
            // into a full path.
            if (global::EditShoptet.Properties.Settings.Default.slozka != "" && global::EditShoptet.Properties.Settings.Default.soubor != "" && File.Exists(global::EditShoptet.Properties.Settings.Default.slozka + global::EditShoptet.Properties.Settings.Default.soubor))
             {
                if (MessageBox.Show("Otevřít naposledy zpracovávaný soubor " + global::EditShoptet.Properties.Settings.Default.slozka + global::EditShoptet.Properties.Settings.Default.soubor, "Dotaz",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                     nactiData(); else vyberSoubor();
                }
                else vyberSoubor();
            // The encoding label follows kodovani1250, which vyberSoubor sets to true for a newly
            // picked file.
            string kodovani = "(UTF-8)";
            if (global::EditShoptet.Properties.Settings.Default.kodovani1250) kodovani = "(Windows-1250)";
            this.Text = "EditShoptet " + global::EditShoptet.Properties.Settings.Default.slozka + global::EditShoptet.Properties.Settings.Default.soubor + "  " + kodovani;
            katalogDataTableDataGridView.Focus();
           
        }

        private string aktualniSkupina = "";

        /// <summary>
        /// Maps each header name of the loaded file to the positional column name F1, F2, … under
        /// which nactiData reads the rows; it is rebuilt on each load.
        /// </summary>
        System.Collections.Hashtable CSVSloupce = new System.Collections.Hashtable();
        /// <summary>
        /// The last column looked up by KS, in the form F3/price, shown in nactiData's error
        /// message to locate a failing field.
        /// </summary>
        private string aktualniSloupec = "";
        /// <summary>
        /// Returns the positional name for a header name, or "" when the file has no such column;
        /// nactiData uses the "" result to hide the matching grid column. The lookup is
        /// case-sensitive, as Hashtable keys are by default, so a header "Price" does not match
        /// "price".
        /// </summary>
        private string KS(String jmeno)
        {
            string vraceno = "";
            if (CSVSloupce.ContainsKey(jmeno))
            {
                vraceno = CSVSloupce[jmeno].ToString();
                aktualniSloupec = vraceno + "/" + jmeno;
            }
            return vraceno;

        }

        /// <summary>
        /// Loads slozka + soubor into KatalogDataTable. It first reads the header line itself to
        /// build CSVSloupce, then writes a schema.ini section so the ODBC text driver reads the
        /// file without a header, in the right character set, with ';' as delimiter and ',' as
        /// decimal symbol. The driver's rows are copied field by field and their category paths
        /// registered through naplnKategorie. Afterwards the grid is rebound, the tree built and
        /// the licence dates checked. A copy error is shown with its row and column and ends the
        /// load, keeping rows copied so far.
        /// </summary>
        private void nactiData()
        {

            string cesta = global::EditShoptet.Properties.Settings.Default.slozka + global::EditShoptet.Properties.Settings.Default.soubor;
            Stream inputStream = null;
            try
            {
                inputStream = new FileStream(cesta, FileMode.Open);
                TextReader textReader = new StreamReader(inputStream);
                String radek = textReader.ReadLine();
                // Example: header "code;name;price" gives code→F1, name→F2, price→F3. An empty
                // file makes ReadLine return null and Split throw, and a repeated header name
                // makes Hashtable.Add throw; this block has only a finally, so neither is caught
                // here.
                String[] sloupce = radek.Split(';');
                CSVSloupce.Clear();
                for (int i = 0; i < sloupce.Length; i++)
                {
                    CSVSloupce.Add(sloupce[i], "F" + (i + 1));
                }
            }
            finally
            {
                if (inputStream != null) inputStream.Close();
            }
            // schema.ini lies in the same folder as the CSV and holds one section per file name;
            // the section for soubor gets these keys on each load.
            EditShoptet.Tridy.INIFile ini = new EditShoptet.Tridy.INIFile(global::EditShoptet.Properties.Settings.Default.slozka + "schema.ini");
            // Without a header row, the driver names the columns F1, F2, … and returns the header
            // line as row 0, which is why the copy loop starts at 1.
            ini.Write(global::EditShoptet.Properties.Settings.Default.soubor, "ColNameHeader", "False");
            // ANSI reads with the system code page; 65001 is the UTF-8 code page, matching the
            // UTF-8 writer in ulozitButton_Click.
            if (global::EditShoptet.Properties.Settings.Default.kodovani1250) ini.Write(global::EditShoptet.Properties.Settings.Default.soubor, "CharacterSet", "ANSI"); else ini.Write(global::EditShoptet.Properties.Settings.Default.soubor, "CharacterSet", "65001");
            ini.Write(global::EditShoptet.Properties.Settings.Default.soubor, "Format", "Delimited(;)");
            // With ',' as the decimal symbol, the driver reads 12,500 as twelve and a half, the
            // form ulozitButton_Click writes.
            ini.Write(global::EditShoptet.Properties.Settings.Default.soubor, "DecimalSymbol", ",");
            // The driver guesses each column's type from the first 64 rows.
            ini.Write(global::EditShoptet.Properties.Settings.Default.soubor, "MaxScanRows", "64");



            aktualniSkupina = "";
            // The grid is unbound while the rows are read: Mono's grid, told of the first row while
            // it shows none, adds an empty new row of its own to the data.
            katalogDataTableDataGridView.DataSource = null;
            // Only the product table is cleared; Kategorie keeps its rows, and naplnKategorie adds
            // to them.
            dataSet1.KatalogDataTable.Clear();
            Boolean vybrano = false;
            String souborcek = global::EditShoptet.Properties.Settings.Default.soubor;

            this.Cursor = Cursors.WaitCursor;
            DataSet fileData = new DataSet();
            int pozicePad = 0;
            try
            {
                // The returned DataSet holds a table named after the file, whose rows are indexed
                // with the F names from KS.
                fileData = EditShoptet.Tridy.Pripojeni.ConnectCSVODBC(souborcek, global::EditShoptet.Properties.Settings.Default.slozka);
                // Row 0 is the header line, so copying starts at 1; a file with only a header
                // copies nothing.
                for (int i = 1; i <= fileData.Tables[souborcek].Rows.Count - 1; i++)
                {
                    // pozicePad is the driver row index, 1 for the first data line, and appears in
                    // the error message.
                    pozicePad = i;
                    String pridano1 = "";
                    // pridano1 to pridano9 hold categoryText2 to categoryText10 for this row, so
                    // each extra path can be registered after the row's fields are set.
                    String pridano2 = "";
                    String pridano3 = "";
                    String pridano4 = "";
                    String pridano5 = "";
                    String pridano6 = "";
                    String pridano7 = "";
                    String pridano8 = "";
                    String pridano9 = "";
                    DataRow dr1 = dataSet1.KatalogDataTable.NewRow();


                    // Code and name are read when present, but their grid columns are never
                    // hidden, which matches the save, where they are always written.
                    if (KS("code") != "") dr1[dataSet1.KatalogDataTable.CodeColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("code")]);
                    if (KS("name") != "") dr1[dataSet1.KatalogDataTable.NameColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("name")]);
                    // A missing header name hides the matching grid column, and ulozitButton_Click
                    // then leaves that column out of the saved file. Hiding happens inside the row
                    // loop, so a file with no data rows hides nothing.
                    if (KS("pairCode") != "") dr1[dataSet1.KatalogDataTable.PairCodeColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("pairCode")]); else katalogDataTableDataGridView.Columns["PairCode"].Visible = false;
                    if (KS("shortDescription") != "") dr1[dataSet1.KatalogDataTable.ShortDescriptionColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("shortDescription")]); else katalogDataTableDataGridView.Columns["ShortDescription"].Visible = false;
                    if (KS("description") != "") dr1[dataSet1.KatalogDataTable.DescriptionColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("description")]); else katalogDataTableDataGridView.Columns["Description"].Visible = false;
                    if (KS("manufacturer") != "") dr1[dataSet1.KatalogDataTable.ManufacturerColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("manufacturer")]); else katalogDataTableDataGridView.Columns["Manufacturer"].Visible = false;
                    if (KS("metaKeywords") != "") dr1[dataSet1.KatalogDataTable.MetaKeywordsColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("metaKeywords")]); else katalogDataTableDataGridView.Columns["MetaKeywords"].Visible = false;
                    if (KS("metaDescription") != "") dr1[dataSet1.KatalogDataTable.MetaDescriptionColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("metaDescription")]); else katalogDataTableDataGridView.Columns["MetaDescription"].Visible = false;
                    if (KS("currency") != "") dr1[dataSet1.KatalogDataTable.CurrencyColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("currency")]); else katalogDataTableDataGridView.Columns["Currency"].Visible = false;
                    if (KS("ean") != "") dr1[dataSet1.KatalogDataTable.EanColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("ean")]); else katalogDataTableDataGridView.Columns["Ean"].Visible = false;
                    if (KS("productNumber") != "") dr1[dataSet1.KatalogDataTable.ProductNumberColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("productNumber")]); else katalogDataTableDataGridView.Columns["ProductNumber"].Visible = false;
                    if (KS("partNumber") != "") dr1[dataSet1.KatalogDataTable.PartNumberColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("partNumber")]); else katalogDataTableDataGridView.Columns["PartNumber"].Visible = false;
                    if (KS("serialNumber") != "") dr1[dataSet1.KatalogDataTable.SerialNumberColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("serialNumber")]); else katalogDataTableDataGridView.Columns["SerialNumber"].Visible = false;
                    if (KS("plu") != "") dr1[dataSet1.KatalogDataTable.PluColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("plu")]); else katalogDataTableDataGridView.Columns["Plu"].Visible = false;
                    if (KS("image") != "") dr1[dataSet1.KatalogDataTable.ImageColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("image")]); else katalogDataTableDataGridView.Columns["Image"].Visible = false;
                    if (KS("image2") != "") dr1[dataSet1.KatalogDataTable.Image2Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("image2")]); else katalogDataTableDataGridView.Columns["Image2"].Visible = false;
                    if (KS("image3") != "") dr1[dataSet1.KatalogDataTable.Image3Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("image3")]); else katalogDataTableDataGridView.Columns["Image3"].Visible = false;
                    if (KS("image4") != "") dr1[dataSet1.KatalogDataTable.Image4Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("image4")]); else katalogDataTableDataGridView.Columns["Image4"].Visible = false;
                    // The first category path is registered later from the row itself; the others
                    // are also kept in pridano1 to pridano9.
                    if (KS("categoryText") != "") dr1[dataSet1.KatalogDataTable.CategoryTextColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText")]); else katalogDataTableDataGridView.Columns["CategoryText"].Visible = false;
                    if (KS("categoryText2") != "")
                    {
                        dr1[dataSet1.KatalogDataTable.CategoryText2Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText2")]);
                        pridano1 = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText2")]);
                    }
                    else katalogDataTableDataGridView.Columns["CategoryText2"].Visible = false;
                    if (KS("categoryText3") != "")
                    {
                        dr1[dataSet1.KatalogDataTable.CategoryText3Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText3")]);
                        pridano2 = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText3")]);
                    }
                    else katalogDataTableDataGridView.Columns["CategoryText3"].Visible = false;
                    if (KS("categoryText4") != "")
                    {
                        dr1[dataSet1.KatalogDataTable.CategoryText4Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText4")]);
                        pridano3 = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText4")]);
                    }
                    else katalogDataTableDataGridView.Columns["CategoryText4"].Visible = false;
                    if (KS("categoryText5") != "")
                    {
                        dr1[dataSet1.KatalogDataTable.CategoryText5Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText5")]);
                        pridano4 = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText5")]);
                    }
                    else katalogDataTableDataGridView.Columns["CategoryText5"].Visible = false;
                    if (KS("categoryText6") != "")
                    {
                        dr1[dataSet1.KatalogDataTable.CategoryText6Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText6")]);
                        pridano5 = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText6")]);
                    }
                    else katalogDataTableDataGridView.Columns["CategoryText6"].Visible = false;
                    if (KS("categoryText7") != "")
                    {
                        dr1[dataSet1.KatalogDataTable.CategoryText7Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText7")]);
                        pridano6 = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText7")]);
                    }
                    else katalogDataTableDataGridView.Columns["CategoryText7"].Visible = false;
                    if (KS("categoryText8") != "")
                    {
                        dr1[dataSet1.KatalogDataTable.CategoryText8Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText8")]);
                        pridano7 = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText8")]);
                    }
                    else katalogDataTableDataGridView.Columns["CategoryText8"].Visible = false;
                    if (KS("categoryText9") != "")
                    {
                        dr1[dataSet1.KatalogDataTable.CategoryText9Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText9")]);
                        pridano8 = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText9")]);
                    }
                    else katalogDataTableDataGridView.Columns["CategoryText9"].Visible = false;
                    if (KS("categoryText10") != "")
                    {
                        dr1[dataSet1.KatalogDataTable.CategoryText10Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText10")]);
                        pridano9 = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("categoryText10")]);
                    }
                    else katalogDataTableDataGridView.Columns["CategoryText10"].Visible = false;
                    if (KS("price") != "")
                    {
                        // Numeric fields are copied only when the driver returned a value, so
                        // DBNull leaves the column empty. Convert.ToDecimal throws on a value that
                        // is not a number, which ends the load with that row and column in the
                        // message.
                        if (fileData.Tables[souborcek].Rows[i][KS("price")] != System.DBNull.Value)
                            dr1[dataSet1.KatalogDataTable.PriceColumn.ColumnName] = Convert.ToDecimal(fileData.Tables[souborcek].Rows[i][KS("price")]);
                    }
                    else katalogDataTableDataGridView.Columns["Price"].Visible = false;
                    if (KS("standardPrice") != "")
                    {
                        if (fileData.Tables[souborcek].Rows[i][KS("standardPrice")] != System.DBNull.Value)
                            dr1[dataSet1.KatalogDataTable.StandardPriceColumn.ColumnName] = Convert.ToDecimal(fileData.Tables[souborcek].Rows[i][KS("standardPrice")]);
                    }
                    else katalogDataTableDataGridView.Columns["StandardPrice"].Visible = false;
                    if (KS("purchasePrice") != "")
                    {
                        if (fileData.Tables[souborcek].Rows[i][KS("purchasePrice")] != System.DBNull.Value)
                            dr1[dataSet1.KatalogDataTable.PurchasePriceColumn.ColumnName] = Convert.ToDecimal(fileData.Tables[souborcek].Rows[i][KS("purchasePrice")]);
                    }
                    else katalogDataTableDataGridView.Columns["PurchasePrice"].Visible = false;
                    if (KS("includingVat") != "")
                    {
                        // Only the exact text 1 counts as true; 0, empty or any other text gives
                        // false.
                        if (Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("includingVat")]).ToLower() == "1") vybrano = true; else vybrano = false;
                        dr1[dataSet1.KatalogDataTable.IncludingVatColumn.ColumnName] = vybrano;
                    }
                    else katalogDataTableDataGridView.Columns["IncludingVat"].Visible = false;
                    if (KS("percentVat") != "")
                    {
                        if (fileData.Tables[souborcek].Rows[i][KS("percentVat")] != System.DBNull.Value)
                            dr1[dataSet1.KatalogDataTable.PercentVatColumn.ColumnName] = Convert.ToDecimal(fileData.Tables[souborcek].Rows[i][KS("percentVat")]);
                    }
                    else katalogDataTableDataGridView.Columns["PercentVat"].Visible = false;
                    if (KS("variant:Barva") != "") dr1[dataSet1.KatalogDataTable._Variant_BarvaColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("variant:Barva")]); else katalogDataTableDataGridView.Columns["VariantBarva"].Visible = false;
                    if (KS("variant:Velikost") != "") dr1[dataSet1.KatalogDataTable._Variant_VelikostColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("variant:Velikost")]); else katalogDataTableDataGridView.Columns["VariantVelikost"].Visible = false;
                    if (KS("stock") != "")
                    {
                        if (fileData.Tables[souborcek].Rows[i][KS("stock")] != System.DBNull.Value)
                           dr1[dataSet1.KatalogDataTable.StockColumn.ColumnName] = Convert.ToDecimal(fileData.Tables[souborcek].Rows[i][KS("stock")]);
                    }
                    else katalogDataTableDataGridView.Columns["Stock"].Visible = false;
                    if (KS("negativeAmount") != "")
                    {
                        if (Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("negativeAmount")]).ToLower() == "1") vybrano = true; else vybrano = false;
                        dr1[dataSet1.KatalogDataTable.NegativeAmountColumn.ColumnName] = vybrano;
                    }
                    else katalogDataTableDataGridView.Columns["NegativeAmount"].Visible = false;
                    // Minimum and maximum amounts are kept as text, unlike Stock, which is parsed
                    // as a decimal.
                    if (KS("minimumAmount") != "") dr1[dataSet1.KatalogDataTable.MinimumAmountColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("minimumAmount")]); else katalogDataTableDataGridView.Columns["MinimumAmount"].Visible = false;
                    if (KS("maximumAmount") != "") dr1[dataSet1.KatalogDataTable.MaximumAmountColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("maximumAmount")]); else katalogDataTableDataGridView.Columns["MaximumAmount"].Visible = false;
                    if (KS("availability") != "") dr1[dataSet1.KatalogDataTable.AvailabilityColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("availability")]); else katalogDataTableDataGridView.Columns["Availability"].Visible = false;
                    if (KS("unit") != "") dr1[dataSet1.KatalogDataTable.UnitColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("unit")]); else katalogDataTableDataGridView.Columns["Unit"].Visible = false;
                    if (KS("warranty") != "") dr1[dataSet1.KatalogDataTable.WarrantyColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("warranty")]); else katalogDataTableDataGridView.Columns["Warranty"].Visible = false;
                    if (KS("weight") != "")
                    {
                        if (fileData.Tables[souborcek].Rows[i][KS("weight")] != System.DBNull.Value)
                            dr1[dataSet1.KatalogDataTable.WeightColumn.ColumnName] = Convert.ToDecimal(fileData.Tables[souborcek].Rows[i][KS("weight")]);
                    }
                    else katalogDataTableDataGridView.Columns["Weight"].Visible = false;
                    if (KS("tollfree") != "")
                    {
                        if (Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("tollfree")]).ToLower() == "1") vybrano = true; else vybrano = false;
                        dr1[dataSet1.KatalogDataTable.TollfreeColumn.ColumnName] = vybrano;
                    }
                    else katalogDataTableDataGridView.Columns["Tollfree"].Visible = false;
                    if (KS("firmyCz") != "")
                    {
                        if (Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("firmyCz")]).ToLower() == "1") vybrano = true; else vybrano = false;
                        dr1[dataSet1.KatalogDataTable.FirmyCzColumn.ColumnName] = vybrano;
                    }
                    else katalogDataTableDataGridView.Columns["FirmyCz"].Visible = false;
                    if (KS("relatedProduct") != "") dr1[dataSet1.KatalogDataTable.RelatedProductColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("relatedProduct")]); else katalogDataTableDataGridView.Columns["RelatedProduct"].Visible = false;
                    if (KS("relatedProduct2") != "") dr1[dataSet1.KatalogDataTable.RelatedProduct2Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("relatedProduct2")]); else katalogDataTableDataGridView.Columns["RelatedProduct2"].Visible = false;
                    if (KS("relatedProduct3") != "") dr1[dataSet1.KatalogDataTable.RelatedProduct3Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("relatedProduct3")]); else katalogDataTableDataGridView.Columns["RelatedProduct3"].Visible = false;
                    if (KS("relatedProduct4") != "") dr1[dataSet1.KatalogDataTable.RelatedProduct4Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("relatedProduct4")]); else katalogDataTableDataGridView.Columns["RelatedProduct4"].Visible = false;
                    if (KS("relatedProduct5") != "") dr1[dataSet1.KatalogDataTable.RelatedProduct5Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("relatedProduct5")]); else katalogDataTableDataGridView.Columns["RelatedProduct5"].Visible = false;
                    if (KS("relatedProduct6") != "") dr1[dataSet1.KatalogDataTable.RelatedProduct6Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("relatedProduct6")]); else katalogDataTableDataGridView.Columns["RelatedProduct6"].Visible = false;
                    if (KS("alternativeProduct") != "") dr1[dataSet1.KatalogDataTable.AlternativeProductColumn.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("alternativeProduct")]); else katalogDataTableDataGridView.Columns["AlternativeProduct"].Visible = false;
                    if (KS("alternativeProduct2") != "") dr1[dataSet1.KatalogDataTable.AlternativeProduct2Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("alternativeProduct2")]); else katalogDataTableDataGridView.Columns["AlternativeProduct2"].Visible = false;
                    if (KS("alternativeProduct3") != "") dr1[dataSet1.KatalogDataTable.AlternativeProduct3Column.ColumnName] = Convert.ToString(fileData.Tables[souborcek].Rows[i][KS("alternativeProduct3")]); else katalogDataTableDataGridView.Columns["AlternativeProduct3"].Visible = false;


                    // The main category and each non-blank extra path are registered in Kategorie
                    // before the row is added, so the tree built afterwards covers all of them.
                    string kat = dr1[dataSet1.KatalogDataTable.CategoryTextColumn.ColumnName].ToString();
                    if (kat.Trim() != "") naplnKategorie(kat);
                    if (pridano1.Trim() != "") naplnKategorie(pridano1);
                    if (pridano2.Trim() != "") naplnKategorie(pridano2);
                    if (pridano3.Trim() != "") naplnKategorie(pridano3);
                    if (pridano4.Trim() != "") naplnKategorie(pridano4);
                    if (pridano5.Trim() != "") naplnKategorie(pridano5);
                    if (pridano6.Trim() != "") naplnKategorie(pridano6);
                    if (pridano7.Trim() != "") naplnKategorie(pridano7);
                    if (pridano8.Trim() != "") naplnKategorie(pridano8);
                    if (pridano9.Trim() != "") naplnKategorie(pridano9);

                    // Rows are added while the grid is detached; it sees them all when it is
                    // rebound below.
                    dataSet1.KatalogDataTable.Rows.Add(dr1);
                }

            }
            catch (Exception ex)
            {
                // Example suffix: "(pozice 57 F3/price)" means driver row 57, field price. Rows
                // copied before it are kept.
                MessageBox.Show(ex.Message + " (pozice " + pozicePad.ToString() + " " + aktualniSloupec + ")", "Načtení CSV souboru");
            }
            // Rebinding and building the tree come after the try, so they also run when the load
            // failed part way.
            katalogDataTableDataGridView.DataSource = katalogDataTableBindingSource;
            zobrazStrom();
            // Called directly to fill the count and name labels for the current row after
            // rebinding.
            katalogDataTableBindingSource_PositionChanged(new Object(), new EventArgs());
            this.Cursor = Cursors.Default;
            // lc false means no licence. An unset end date, DateTime(1,1,1), is set to 30 days
            // from today, and FormFree is shown.
            if (!EditShoptet.Properties.Settings.Default.lc)
            {
                if (EditShoptet.Properties.Settings.Default.licDo == new DateTime(1, 1, 1))
                {
                    EditShoptet.Properties.Settings.Default.licDo = System.DateTime.Today.AddDays(30);
                }
                
                freeButton_Click(new Object(), new EventArgs());
            }
            else
            {
                // With a licence, Days is the number of whole days left. From 1 to 30 the user is
                // asked whether to order, for example "Konec licence za 5 dnů"; at 0 or less
                // FormFree is shown.
                TimeSpan ubehlo = EditShoptet.Properties.Settings.Default.licDo - System.DateTime.Today;
                int dnu = ubehlo.Days;
                if (dnu > 0 & dnu <= 30)
                {
                    DialogResult Reseni = MessageBox.Show("Konec licence za " + dnu.ToString() + " dnů. Objednat licenci?", "Informace", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (Reseni == DialogResult.Yes)
                    {
                        FormFree f1 = new FormFree();
                        f1.PouzeObjednavka = true;
                        f1.ShowDialog(this);
                        f1.Dispose();
                    }
                }
                if (dnu <= 0)
                {
                    freeButton_Click(new Object(), new EventArgs());
                }
            }
            // pokud skončí licence, 
            TimeSpan ubehlo1 = EditShoptet.Properties.Settings.Default.licDo - System.DateTime.Today;
            // Computed afresh after the dialogs above have closed. At zero or fewer days, the Save
            // button is disabled and Form1_FormClosing no longer offers to save.
            int dnu1 = ubehlo1.Days;
            if (dnu1 <= 0)
            {
                muzuUlozit = false;
                ulozitButton.Enabled = false;
            }

            licenceDoStatusLabel.Text = "| Plná funkčnost do " + EditShoptet.Properties.Settings.Default.licDo.ToShortDateString();
            
          }

        /// <summary>
        /// Asks for a CSV file. On OK it stores the name and folder separately, sets the
        /// Windows-1250 flag and loads the file; for example C:\data\katalog.csv gives soubor
        /// katalog.csv and slozka C:\data\. On cancel nothing is loaded, and the settings point to
        /// a new, unique katalog-….csv in the program folder, where a later save would write.
        /// </summary>
        private void vyberSoubor()
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.DefaultExt = ".csv";
            dlgOpen.Filter = "csv soubory|*.csv";
            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                global::EditShoptet.Properties.Settings.Default.soubor = dlgOpen.SafeFileName;
                global::EditShoptet.Properties.Settings.Default.slozka = dlgOpen.FileName.Replace(dlgOpen.SafeFileName, "");
                global::EditShoptet.Properties.Settings.Default.kodovani1250 = true;
                nactiData();
            }
            else
            {
                global::EditShoptet.Properties.Settings.Default.soubor = "katalog-" + Guid.NewGuid() + ".csv";
                global::EditShoptet.Properties.Settings.Default.slozka = Application.StartupPath + "\\";
            }


        }

        /// <summary>
        /// Shows position/count, for example 3/120 for the third of 120 visible rows, plus the
        /// current row's name and code; both are cleared when there is no valid current row. It is
        /// also called directly after loading, deleting and tree filtering to refresh the labels.
        /// </summary>
        private void katalogDataTableBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Mono reports position -1 while a filter turns an empty list into one with rows
            if (katalogDataTableBindingSource.Count > 0 && katalogDataTableBindingSource.Position >= 0)
            {
                pocetPolozekLabel.Text = (katalogDataTableBindingSource.Position + 1).ToString() + "/" + katalogDataTableBindingSource.Count.ToString();
                DataRow dr = ((DataRowView)katalogDataTableBindingSource.Current).Row;
                nazevPolozkyStatusLabel.Text = dr[dataSet1.KatalogDataTable.NameColumn.ColumnName].ToString() + "  " + dr[dataSet1.KatalogDataTable.CodeColumn.ColumnName].ToString();
            }
            else
            {
                pocetPolozekLabel.Text = "";
                nazevPolozkyStatusLabel.Text = "";
            }
        }

        /// <summary>
        /// Applies the selected node's Tag as the grid filter, wrapped in parentheses; the empty
        /// Tag of the whole-catalogue node removes the filter. Setting the filter box text shows
        /// the cancel button through filtrComboBox_TextChanged.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeView1.SelectedNode!=null)
            {
                string filtr = "(" + e.Node.Tag.ToString() + ")";

                if (e.Node.Tag.ToString() == "") filtr = "";
                // The text goes first: Mono's box reports its old, empty text on the first change,
                // which drops the filter.
                filtrComboBox.Text = filtr;
                EditShoptet.Tridy.Sloupce.Filtruj(katalogDataTableDataGridView, katalogDataTableBindingSource, filtr);
                katalogDataTableBindingSource_PositionChanged(new Object(), new EventArgs());
            }
        }
        /// <summary>
        /// Empty text hides the cancel button and removes the filter. Non-empty text only shows the
        /// button; filtering itself happens in filtrComboBox_KeyUp and treeView1_AfterSelect.
        /// </summary>
        private void filtrComboBox_TextChanged(object sender, EventArgs e)
        {
            if (filtrComboBox.Text != "")
            {
                filtrZrusButton.Visible = true;
            }
            else
            {
                filtrZrusButton.Visible = false;
                EditShoptet.Tridy.Sloupce.Filtruj(katalogDataTableDataGridView, katalogDataTableBindingSource, "");
            }
        }

        /// <summary>
        /// Clearing the text already removes the filter through filtrComboBox_TextChanged; the
        /// Filter is also reset directly here.
        /// </summary>
        private void filtrZrusButton_Click(object sender, EventArgs e)
        {
            filtrComboBox.Text = "";
            filtrZrusButton.Visible = false;
            katalogDataTableBindingSource.Filter = "";
        }

        private void filtrComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            EditShoptet.Tridy.Sloupce.HledejKeyDown(e, katalogDataTableDataGridView, katalogDataTableBindingSource, filtrComboBox, pocetPolozekLabel);
        }

        /// <summary>
        /// Navigation and confirm keys are left to filtrComboBox_KeyDown; any other key re-applies
        /// the text filter, so the grid narrows as the user types.
        /// </summary>
        private void filtrComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down || e.KeyCode == Keys.Up || e.KeyCode == Keys.Home ||
               e.KeyCode == Keys.End || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Escape)
            {
                return;
            }
            else
            {
                // nastaveni filtru
                // nepouzivani filtru pro rychlost
                if (EditShoptet.Properties.Settings.Default.HledatKatalogBezFiltru)
                {

                }
                else
                    EditShoptet.Tridy.Sloupce.ApplyTextboxFilter(katalogDataTableDataGridView, katalogDataTableBindingSource, filtrComboBox, pocetPolozekLabel);
            }

        }

        private void hledatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            filtrComboBox.Focus();
        }

        private void filtrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditShoptet.Tridy.Sloupce.Filtr(katalogDataTableDataGridView, katalogDataTableBindingSource, filtrComboBox, pocetPolozekLabel);
        }

        /// <summary>
        /// Opens FormNahradit with every grid column's data name, the current column, and the
        /// current cell's text as the default search string. It then replaces that text in the
        /// chosen column of each row matching the current Filter, or of all rows when the filter is
        /// empty. Example: search cm, replacement mm turns 10 cm into 10 mm. A current cell is
        /// needed. An empty search string makes String.Replace throw; the message is shown, and
        /// rows already changed stay changed.
        /// </summary>
        private void nahraditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormNahradit fr = new FormNahradit();

            System.Collections.ArrayList sloupce = new System.Collections.ArrayList();
            for (int i = 0; i < katalogDataTableDataGridView.Columns.Count; i++)
            {
                sloupce.Add(katalogDataTableDataGridView.Columns[i].DataPropertyName.ToString());
            }
            fr.Sloupce = sloupce;
            fr.AktivniSloupec = katalogDataTableDataGridView.CurrentCell.OwningColumn.DataPropertyName.ToString();
            fr.Vstup = katalogDataTableDataGridView.CurrentCell.Value.ToString();
            fr.ShowDialog();
            if (fr.DialogResult == DialogResult.OK)
            {
                DataTable t1 = dataSet1.Tables["KatalogDataTable"];
                DataRow[] r1 = t1.Select(katalogDataTableBindingSource.Filter);
                // The column is read back from the dialog and may differ from the one passed in.
                string sl = fr.AktivniSloupec;

                try
                {
                    foreach (DataRow dr1 in r1)
                    {
                        dr1[sl] = dr1[sl].ToString().Replace(fr.Vstup, fr.Vystup);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void oznacitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditShoptet.Tridy.Sloupce.Oznacit(katalogDataTableDataGridView, katalogDataTableBindingSource);
        }

        /// <summary>
        /// Vytvoří htm soubor
        /// </summary>
        /// <param name="texty">HTM text</param>
        private void ukazHtml(string texty)
        {
            // The preview goes through a file in the current directory, overwritten on each call.
            // StreamWriter writes UTF-8 by default, which matches the charset declared in the
            // wrapper.
            string filename = System.Environment.CurrentDirectory + "\\_tempfile.htm";
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(filename))
            {
                texty = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>" + texty + "</body></html>";
                sw.Write(texty);
            }

            try
            {
                // Navigation errors are ignored.
                webBrowser1.Url = new System.Uri(filename);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Switches to the preview tab and renders the current Description text, which
        /// descriptionTextBox is bound to.
        /// </summary>
        private void náhledPopisuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabPage2;
            ukazHtml(descriptionTextBox.Text);
        }

        /// <summary>
        /// Duplicates the current row by adding its values as a new row at the end of the table,
        /// then moves to the last row. Any exception is swallowed, and the row is not added.
        /// </summary>
        private void kopieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (katalogDataTableBindingSource.Count > 0)
            {
                try
                {
                    dataSet1.KatalogDataTable.Rows.Add(((DataRowView)katalogDataTableBindingSource.Current).Row.ItemArray);
                    katalogDataTableBindingSource.MoveLast();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Colours the whole row pink while its Vybrano value is true and resets the colour
        /// otherwise. It acts only when the Vybrano cell itself is formatted, which happens as rows
        /// are painted.
        /// </summary>
        private void katalogDataTableDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int c = e.ColumnIndex;

            string s = katalogDataTableDataGridView.Columns[c].DataPropertyName.ToString();

            DataGridViewRow targetDGVR = katalogDataTableDataGridView.Rows[e.RowIndex];

            // pokud je ve sloupci "Vybrano" 1, cely rad obarvi ruzove

            if (s == dataSet1.KatalogDataTable.VybranoColumn.ColumnName)
            {
                if (Convert.ToBoolean(targetDGVR.Cells[c].Value))
                    targetDGVR.DefaultCellStyle.BackColor = Color.Pink;
                else
                    targetDGVR.DefaultCellStyle.BackColor = Color.Empty;
            }
        }

        /// <summary>
        /// After startup, stores the new width in the KatalogSloupceSirka string. UlozSirkuSloupce
        /// returns the updated string, and Form1_Load passes it to UpravSirkuSloupcu on the next
        /// run.
        /// </summary>
        private void katalogDataTableDataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (zobrazeno)
            {
                EditShoptet.Properties.Settings.Default.KatalogSloupceSirka = EditShoptet.Tridy.Sloupce.UlozSirkuSloupce(e.Column.Name, e.Column.Width, global::EditShoptet.Properties.Settings.Default.KatalogSloupceSirka);
            }
        }

        /// <summary>
        /// After the user confirms, sets the flag column sloupec to novaHodnota on every marked row
        /// (Vybrano true) in the whole table, filtered or not, and reports the count, "Upraveno 0
        /// x" when nothing is marked. Callers pass TollFree and FirmyCZ while the columns are bound
        /// as Tollfree and FirmyCz; DataRow lookup by name falls back to a case-insensitive match.
        /// An exception is shown, and the count still reports the rows changed before it.
        /// </summary>
        private void hromadneZamen(string sloupec, bool novaHodnota)
        {
            if (katalogDataTableBindingSource.Count > 0)
            {
                int pocet = 0;
                string hod = "Ne";
                if (novaHodnota) hod = "Ano";
                DialogResult Reseni = MessageBox.Show("Změnit hodnotu sloupce " + sloupec + " na " + hod, "Změna příznaku", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (Reseni == DialogResult.OK)
                {
                    DataTable t1 = dataSet1.Tables["KatalogDataTable"];
                    DataRow[] r1 = t1.Select("Vybrano = true");

                    try
                    {
                        foreach (DataRow dr1 in r1)
                        {
                            dr1[sloupec] = novaHodnota;
                            pocet++;
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    MessageBox.Show("Upraveno " + pocet.ToString() + " x", "Hromadná změna příznaků", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void sDPHAnoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hromadneZamen("IncludingVat", true);
        }

        private void sDPHNeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hromadneZamen("IncludingVat", false);
        }

        private void zápornéMnožstvíAnoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hromadneZamen("NegativeAmount", true);
        }

        private void zápornéMnožstvíNeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hromadneZamen("NegativeAmount", false);
         }

        private void tollFreeAnoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hromadneZamen("TollFree", true);
        }

        private void tollFreeNeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hromadneZamen("TollFree", false);
        }

        private void firmyCZAnoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hromadneZamen("FirmyCZ", true);
       }

        private void firmyCZNeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hromadneZamen("FirmyCZ", false);
         }

        /// <summary>
        /// AddNew appends a row through the binding source; it is committed to the table when the
        /// user leaves the row or the edit is ended.
        /// </summary>
        private void pridatButton_Click(object sender, EventArgs e)
        {
            katalogDataTableBindingSource.AddNew();
        }

        /// <summary>
        /// Asks for confirmation, keeps a copy of the row's values for undoButton_Click, then
        /// removes the current row. Only the last deleted row can be restored, and the labels are
        /// refreshed directly afterwards.
        /// </summary>
        private void smazatButton_Click(object sender, EventArgs e)
        {
            if (katalogDataTableBindingSource.Count > 0)
            {
                DataRow dr = ((DataRowView)katalogDataTableBindingSource.Current).Row;
                if (MessageBox.Show("Smazat položku " + dr[dataSet1.KatalogDataTable.NameColumn.ColumnName].ToString() + "  " + dr[dataSet1.KatalogDataTable.CodeColumn.ColumnName].ToString(), "Dotaz", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // ItemArray returns a new array of the row's values, so the copy survives the
                    // row's deletion.
                    smazanaPolozka = dr.ItemArray;
                    smazanaPolozkaNazev = dr[dataSet1.KatalogDataTable.NameColumn.ColumnName].ToString() + "  " + dr[dataSet1.KatalogDataTable.CodeColumn.ColumnName].ToString();
                    undoButton.Visible = true;
                    undoButton.ToolTipText = "Vrátit položku " + smazanaPolozkaNazev;
                    // RemoveCurrent deletes the row from the table, so Select() in
                    // ulozitButton_Click no longer returns it.
                    katalogDataTableBindingSource.RemoveCurrent();
                    katalogDataTableBindingSource_PositionChanged(new Object(), new EventArgs());
                }

            }
        }

        /// <summary>
        /// Loads a preview of the Image value when the Image tab is showing; CanFocus is false for
        /// controls on a hidden tab page. The URL prefix from settings is removed to get a name
        /// relative to slozkaObrazky: with prefix P/, value P/a.jpg and folder C:\img, the file
        /// opened is C:\img\a.jpg. On failure, for instance an empty value that leaves only the
        /// folder, the picture and size link are hidden and the exception text is shown.
        /// </summary>
        private void obrazekTextBox_TextChanged(object sender, EventArgs e)
        {
            // pokud je záložka aktivní
            if (tabPage3.CanFocus)
            {

                string sObraz = global::EditShoptet.Properties.Settings.Default.slozkaObrazky;
                string sObrazsoub = String.IsNullOrEmpty(global::EditShoptet.Properties.Settings.Default.URLObrazky) ? obrazekTextBox.Text : obrazekTextBox.Text.Replace(global::EditShoptet.Properties.Settings.Default.URLObrazky, "");
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                try
                {
                    obrazekSkutecnaVelikostLinkLabel.Visible = true;
                    obrazekPictureBox.Visible = true;
                    obrazekPictureBox.Image = new Bitmap(Path.Combine(sObraz, sObrazsoub));
                    // The full path is kept in Tag for UkazMalyObr.
                    obrazekPictureBox.Tag=Path.Combine(sObraz, sObrazsoub);
                    obrazekErrorLabel.Text = "";
                }
                catch (Exception ex)
                {
                    obrazekPictureBox.Visible = false;
                    obrazekSkutecnaVelikostLinkLabel.Visible = false;
                    obrazekErrorLabel.Text = ex.Message;
                }
                // An empty error label means the bitmap loaded; the link then shows its pixel
                // size, for example Velikost 800 x 600.
                if (obrazekErrorLabel.Text=="")
                  obrazekSkutecnaVelikostLinkLabel.Text = "Velikost " + obrazekPictureBox.Image.Size.Width.ToString() + " x " + obrazekPictureBox.Image.Size.Height.ToString();
           
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

             }
        }

        /// <summary>
        /// The text box is bound to slozkaObrazky with OnPropertyChanged, so the chosen folder goes
        /// straight into the settings.
        /// </summary>
        private void slozkaObrazkyButton_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    slozkaObrazkyTextBox.Text = folderBrowserDialog1.SelectedPath;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Fills the Image field with URLObrazky followed by the name that
        /// FileDirectory.VratNazevSouboru returns for the picked file. The text box is bound to
        /// Image, and its TextChanged refreshes the preview.
        /// </summary>
        private void malyObrazekButton_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = global::EditShoptet.Properties.Settings.Default.slozkaObrazky;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    obrazekTextBox.Text = global::EditShoptet.Properties.Settings.Default.URLObrazky + EditShoptet.Tridy.FileDirectory.VratNazevSouboru(openFileDialog1.FileName, true);
                }
                catch (Exception)
                {
 
                }
            }

        }

        /// <summary>
        /// Opens FormObrazek with the path stored in Tag by the last successful preview; otherwise
        /// it rebuilds the path from the Image text in the same way as obrazekTextBox_TextChanged.
        /// </summary>
        private void UkazMalyObr()
        {
            string sObraz = global::EditShoptet.Properties.Settings.Default.slozkaObrazky;
            FormObrazek fObraz = new FormObrazek();
            if (obrazekPictureBox.Tag != null && obrazekPictureBox.Tag.ToString()!="") fObraz.Cesta = obrazekPictureBox.Tag.ToString(); else
            fObraz.Cesta = Path.Combine(sObraz, String.IsNullOrEmpty(global::EditShoptet.Properties.Settings.Default.URLObrazky) ? obrazekTextBox.Text : obrazekTextBox.Text.Replace(global::EditShoptet.Properties.Settings.Default.URLObrazky, ""));
            fObraz.ShowDialog(this);
            fObraz.Dispose();
        }

         private void obrazekSkutecnaVelikostLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           UkazMalyObr();
        }

        private void obrazekPictureBox_Click(object sender, EventArgs e)
        {
            UkazMalyObr();
        }

        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
        }

        /// <summary>
        /// Entering the preview tab renders the current Description each time, so edits made on the
        /// first tab show up.
        /// </summary>
        private void tabPage2_Enter(object sender, EventArgs e)
        {
            ukazHtml(descriptionTextBox.Text);
        }

        private void oProgramuButton_Click(object sender, EventArgs e)
        {
            AboutBox1 ab = new AboutBox1();
            ab.ShowDialog();
        }

        /// <summary>
        /// Opens the program's web page in the default browser and ignores any failure to start it;
        /// the F1 menu item uses this handler too.
        /// </summary>
        private void webButton_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://www.vendor.example/editshoptet");
            }
            catch (Exception)
            {
            }
        }

        private void pripominkyButton_Click(object sender, EventArgs e)
        {
            FormPripominky f1 = new FormPripominky();
            f1.ShowDialog();
        }

        
        /// <summary>
        /// Adds the stored values back as a new row at the end, not at the old position, and hides
        /// the button, so one delete can be undone once.
        /// </summary>
        private void undoButton_Click(object sender, EventArgs e)
        {
            dataSet1.KatalogDataTable.Rows.Add(smazanaPolozka);
            katalogDataTableBindingSource.MoveLast();
            undoButton.Visible = false;
        }

        /// <summary>
        /// Commits the cell being edited before the menu opens, so the menu's actions see the
        /// edited value in the table.
        /// </summary>
        private void radkyContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            katalogDataTableDataGridView.EndEdit();
        }

        private void rozbalitVseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeView1.ExpandAll();
        }

        private void sbalitVseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeView1.CollapseAll();
        }

        /// <summary>
        /// Shows FormFree modally; nactiData calls it directly when there is no licence or the end
        /// date has passed.
        /// </summary>
        private void freeButton_Click(object sender, EventArgs e)
        {
            FormFree f1 = new FormFree(); 

            f1.ShowDialog(this);
          
            f1.Dispose();
        }
      
    }
}
