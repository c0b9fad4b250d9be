using System;
using System.IO;

namespace EditShoptet.Tridy
{
    class FileDirectory
    {
        /// <summary>
        /// Vrati jmeno souboru z cesty, s priponou nebo bez ni.
        /// </summary>
        public static string VratNazevSouboru(string cesta, bool sPriponou)
        {
            if (sPriponou) return Path.GetFileName(cesta);
            return Path.GetFileNameWithoutExtension(cesta);
        }//VratNazevSouboru(string cesta, bool sPriponou)
    }//class FileDirectory
}//namespace
