using System;
using System.Collections.Generic;
using System.IO;

namespace EditShoptet.Tridy
{
    /// <summary>
    /// Zapis do ini souboru (napr. schema.ini textoveho ovladace).
    /// </summary>
    class INIFile
    {
        private string cesta;

        public INIFile(string cesta)
        {
            this.cesta = cesta;
        }

        /// <summary>
        /// Nastavi klic=hodnota v [sekce]. Chybejici soubor nebo sekci zalozi, starou hodnotu
        /// klice nahradi, ostatni sekce a klice ponecha.
        /// </summary>
        public void Write(string sekce, string klic, string hodnota)
        {
            List<string> radky = new List<string>();
            if (File.Exists(cesta)) radky.AddRange(File.ReadAllLines(cesta));
            string novy = klic + "=" + hodnota;
            int i = radky.FindIndex(r => r.Trim().Equals("[" + sekce + "]", StringComparison.OrdinalIgnoreCase));
            if (i == -1)
            {
                radky.Add("[" + sekce + "]");
                radky.Add(novy);
            }
            else
            {
                for (i++; i < radky.Count && !radky[i].Trim().StartsWith("["); i++)
                {
                    if (radky[i].Split('=')[0].Trim().Equals(klic, StringComparison.OrdinalIgnoreCase)) break;
                }
                if (i < radky.Count && !radky[i].Trim().StartsWith("[")) radky[i] = novy; else radky.Insert(i, novy);
            }
            File.WriteAllLines(cesta, radky);
        }//Write(string sekce, string klic, string hodnota)
    }//class INIFile
}//namespace
