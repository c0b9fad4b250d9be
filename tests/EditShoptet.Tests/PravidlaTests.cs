/*
 * Checks the rules that loading and settings rest on, without a window. It covers how
 * Pripojeni.ConnectCSVODBC reads a CSV as schema.ini describes it, how INIFile.Write edits
 * sections, and how Sloupce.UlozSirkuSloupce keeps column widths.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using EditShoptet.Tridy;
using Xunit;

namespace EditShoptet.Tests
{
    /// <summary>The rules that the load and the settings rest on.</summary>
    public class PravidlaTests
    {
        [Fact]
        public void TextDriverReadsTheFileAsSchemaIniDescribesIt()
        {
            string slozka = Path.Combine(Path.GetTempPath(), "ovladac-" + Guid.NewGuid()) + "/";
            Directory.CreateDirectory(slozka);
            // The field a;\r\nb is quoted with a separator and a line break inside, so the file
            // holds three records over four lines.
            File.WriteAllText(slozka + "k.csv", "code;price;note\r\n\"a;\r\nb\";\"12,500\";\r\nc;-3;\"x \"\"y\"\"\"\r\n", Encoding.UTF8);
            INIFile ini = new INIFile(slozka + "schema.ini");
            ini.Write("k.csv", "ColNameHeader", "False");
            ini.Write("k.csv", "CharacterSet", "65001");
            ini.Write("k.csv", "Format", "Delimited(;)");
            ini.Write("k.csv", "DecimalSymbol", ",");

            // With ColNameHeader=False the header line becomes row 0 and the columns are named F1
            // to F3. Column 2 holds price, 12,500 and -3: two numbers against one text, so the
            // column is numeric. There price becomes DBNull, and 12,500 with the comma as decimal
            // reads 12.5.
            DataTable t = Pripojeni.ConnectCSVODBC("k.csv", slozka).Tables["k.csv"];
            Assert.Equal(new[] { "F1", "F2", "F3" }, new[] { t.Columns[0].ColumnName, t.Columns[1].ColumnName, t.Columns[2].ColumnName });
            Assert.Equal(3, t.Rows.Count);
            Assert.Equal("code", t.Rows[0][0]);
            Assert.Equal(DBNull.Value, t.Rows[0][1]);
            Assert.Equal("a;\r\nb", t.Rows[1][0].ToString().Replace("\r\n", "\n").Replace("\n", "\r\n"));
            Assert.Equal(12.5, t.Rows[1][1]);
            Assert.Equal(-3.0, t.Rows[2][1]);
            // An empty field gives DBNull, and doubled quotes inside a quoted field read as one
            // quote.
            Assert.Equal(DBNull.Value, t.Rows[1][2]);
            Assert.Equal("x \"y\"", t.Rows[2][2]);
        }

        [Fact]
        public void IniWriteReplacesTheKeyAndKeepsTheRest()
        {
            string cesta = Path.GetTempFileName();
            File.WriteAllLines(cesta, new[] { "[a.csv]", "ColNameHeader=True", "MaxScanRows=8", "[b.csv]", "Format=CSVDelimited" });
            INIFile ini = new INIFile(cesta);
            // The key matches regardless of case and is rewritten in place with the casing given.
            // A new key goes at the end of its section, and a new section at the end of the file.
            ini.Write("a.csv", "colnameheader", "False");
            ini.Write("a.csv", "DecimalSymbol", ",");
            ini.Write("c.csv", "Format", "Delimited(;)");
            Assert.Equal(new[] { "[a.csv]", "colnameheader=False", "MaxScanRows=8", "DecimalSymbol=,", "[b.csv]", "Format=CSVDelimited", "[c.csv]", "Format=Delimited(;)" }, File.ReadAllLines(cesta));
        }

        [Fact]
        public void ColumnWidthIsAddedOrReplaced()
        {
            // Widths are stored as name:width pairs joined by semicolons; writing Code again
            // replaces its value and keeps its place.
            string ulozene = Sloupce.UlozSirkuSloupce("Code", 80, "");
            ulozene = Sloupce.UlozSirkuSloupce("Name1", 200, ulozene);
            ulozene = Sloupce.UlozSirkuSloupce("Code", 90, ulozene);
            Assert.Equal("Code:90;Name1:200", ulozene);
        }
    }
}
