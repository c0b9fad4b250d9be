// Stand-in for the Jet OLE DB text driver (Provider=Microsoft.Jet.OLEDB.4.0, Extended Properties="text"),
// which exists only on Windows. Compiled into the program where that provider is missing, with only the
// members that Tridy.Pripojeni.ConnectCSVODBC calls. It reads the file named in "SELECT * FROM [file]"
// from the connection string's Data Source folder, as schema.ini in that folder describes it.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic.FileIO;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter : IDisposable
    {
        private string prikaz;
        private string pripojeni;

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            prikaz = selectCommandText;
            pripojeni = selectConnectionString;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            // Only a quoted Data Source="..." is found here. An OLE DB connection string may also
            // give the value unquoted, and then this stub gets an empty folder, so it looks for
            // schema.ini and the data file in the working directory.
            string slozka = Regex.Match(pripojeni, "Data Source=\"([^\"]*)\"").Groups[1].Value.TrimEnd('\\');
            string soubor = Regex.Match(prikaz, @"\[(.*)\]").Groups[1].Value;
            Dictionary<string, string> schema = CtiSchema(Path.Combine(slozka, "schema.ini"), soubor);

            string znakova = Hodnota(schema, "CharacterSet", "ANSI");
            // CharacterSet=ANSI is fixed to code page 1250 in this stub, while the Jet text driver
            // uses the system's ANSI code page.
            Encoding kodovani = Encoding.GetEncoding(znakova.ToUpperInvariant() == "ANSI" ? 1250 : int.Parse(znakova));
            Match format = Regex.Match(Hodnota(schema, "Format", ""), @"Delimited\((.)\)");
            string oddelovac = format.Success ? format.Groups[1].Value : ",";
            string desetinna = Hodnota(schema, "DecimalSymbol", ".");
            int prohledat = int.Parse(Hodnota(schema, "MaxScanRows", "25"));
            bool hlavicka = Hodnota(schema, "ColNameHeader", "True").ToUpperInvariant() == "TRUE";

            List<string[]> radky = new List<string[]>();
            using (TextFieldParser parser = new TextFieldParser(Path.Combine(slozka, soubor), kodovani))
            {
                parser.SetDelimiters(oddelovac);
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = false;
                while (!parser.EndOfData) radky.Add(parser.ReadFields());
            }
            string[] nazvy = hlavicka && radky.Count > 0 ? radky[0] : new string[0];
            if (hlavicka && radky.Count > 0) radky.RemoveAt(0);
            int sloupcu = nazvy.Length;
            foreach (string[] radek in radky) sloupcu = Math.Max(sloupcu, radek.Length);

            // A column is numeric when, over the first MaxScanRows lines, its non-empty values are numbers at
            // least as often as not.
            Regex cislo = new Regex(@"^\s*[+-]?(\d+(" + Regex.Escape(desetinna) + @"\d*)?|" + Regex.Escape(desetinna) + @"\d+)\s*$");
            bool[] ciselny = new bool[sloupcu];
            DataTable tabulka = new DataTable(srcTable);
            for (int s = 0; s < sloupcu; s++)
            {
                int cisel = 0, textu = 0;
                for (int r = 0; r < radky.Count && (prohledat == 0 || r < prohledat); r++)
                {
                    if (s >= radky[r].Length || radky[r][s] == "") continue;
                    if (cislo.IsMatch(radky[r][s])) cisel++; else textu++;
                }
                ciselny[s] = cisel > 0 && cisel >= textu;
                string nazev = s < nazvy.Length && nazvy[s] != "" ? nazvy[s] : "F" + (s + 1);
                tabulka.Columns.Add(nazev, ciselny[s] ? typeof(double) : typeof(string));
            }
            foreach (string[] radek in radky)
            {
                object[] hodnoty = new object[sloupcu];
                for (int s = 0; s < sloupcu; s++)
                {
                    string pole = s < radek.Length ? radek[s] : "";
                    if (pole == "" || (ciselny[s] && !cislo.IsMatch(pole))) hodnoty[s] = DBNull.Value;
                    else if (ciselny[s]) hodnoty[s] = double.Parse(pole.Trim().Replace(desetinna, "."), CultureInfo.InvariantCulture);
                    else hodnoty[s] = pole;
                }
                tabulka.Rows.Add(hodnoty);
            }
            dataSet.Tables.Add(tabulka);
            return tabulka.Rows.Count;
        }

        private static Dictionary<string, string> CtiSchema(string cesta, string soubor)
        {
            Dictionary<string, string> hodnoty = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (!File.Exists(cesta)) return hodnoty;
            bool sekce = false;
            foreach (string radek in File.ReadAllLines(cesta))
            {
                string r = radek.Trim();
                if (r.StartsWith("[")) sekce = string.Equals(r, "[" + soubor + "]", StringComparison.OrdinalIgnoreCase);
                else if (sekce && r.Contains("=")) hodnoty[r.Substring(0, r.IndexOf('=')).Trim()] = r.Substring(r.IndexOf('=') + 1).Trim();
            }
            return hodnoty;
        }

        private static string Hodnota(Dictionary<string, string> schema, string klic, string vychozi)
        {
            string hodnota;
            return schema.TryGetValue(klic, out hodnota) ? hodnota : vychozi;
        }

        public void Dispose()
        {
        }
    }
}
