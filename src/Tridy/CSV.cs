using System;

namespace EditShoptet.Tridy
{
    class CSV
    {
        /// <summary>
        /// Vrati hodnotu jako jedno pole CSV souboru oddeleneho strednikem: v uvozovkach, vnitrni
        /// uvozovky zdvojene, takze strednik i konec radku zustanou uvnitr pole.
        /// </summary>
        public static string VratText(string hodnota)
        {
            return "\"" + hodnota.Replace("\"", "\"\"") + "\"";
        }//VratText(string hodnota)

        /// <summary>
        /// Priznak ve tvaru, ktery cte nacteni souboru: "1" nebo "0".
        /// </summary>
        public static string VratAnoNe(bool hodnota)
        {
            return hodnota ? "1" : "0";
        }//VratAnoNe(bool hodnota)
    }//class CSV
}//namespace
