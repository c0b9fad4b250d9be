/*
 * Static string helpers, none sharing any state: an install identifier made from the creation time
 * of the program's folder, with a reversible letter-for-digit swap for it; character filters for
 * digits, phone text and the text before or after the digits; lookup of a parameter in a
 * query-style string; length trimming; an MD5-based hash; and a digit-only barcode string with a
 * check digit. VratIDAplikace passes its tick count to ZakodujID, and RozkodujID reverses that
 * mapping.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace EditShoptet.Tridy
{
    class Retezec
    {
        /// <summary>
        /// Zakoduje ID aplikace 
        /// </summary>
        /// <param name="iDAplikace"></param>
        /// <returns></returns>
        public static string ZakodujID(string iDAplikace)
        {
            string vysledek = "";
            // Only the digits 2, 3, 4, 5 and 0 are swapped for letters; 1, 6, 7, 8 and 9 stay as
            // they are.
            vysledek = iDAplikace.Replace("2", "A");
            vysledek = vysledek.Replace("3", "D");
            vysledek = vysledek.Replace("4", "G");
            vysledek = vysledek.Replace("5", "J");
            vysledek = vysledek.Replace("0", "W");
            // An 18-character result is split into three groups of six, e.g. "123456789012345678"
            // becomes "1AD1J6-789W1A-D1J678"; any other length is returned without dashes.
            if (vysledek.Length == 18) vysledek = vysledek.Substring(0, 6) + "-" + vysledek.Substring(6, 6) + "-" + vysledek.Substring(12, 6);
            return vysledek;
        }//ZakodujID(string iDAplikace)

        /// <summary>
        /// Rozkoduje ID aplikace
        /// </summary>
        /// <param name="iDAplikace"></param>
        /// <returns></returns>
        public static string RozkodujID(string iDAplikace)
        {
            string vysledek = "";
            // This undoes ZakodujID only when the original held no A, D, G, J or W, which holds
            // for the digit strings that VratIDAplikace produces. The dashes are stripped too.
            vysledek = iDAplikace.Replace("A", "2");
            vysledek = vysledek.Replace("D", "3");
            vysledek = vysledek.Replace("G", "4");
            vysledek = vysledek.Replace("J", "5");
            vysledek = vysledek.Replace("W", "0");
            vysledek = vysledek.Replace("-", "");
            return vysledek;
        }//RozkodujID(string iDAplikace)

        /// <summary>
        /// vrati ID aplikace
        /// </summary>
        /// <returns></returns>  
        public static string VratIDAplikace()
        {
            string vysledek = "";
            string cesta = Application.StartupPath.ToString();
            DirectoryInfo inf = new DirectoryInfo(cesta);
            // The identifier is the tick count of the startup folder's creation time. If the
            // folder does not exist, the empty string passes through ZakodujID unchanged and the
            // result is "".
            if (inf.Exists) vysledek = inf.CreationTime.Ticks.ToString();

            string nacteneId = "";
            nacteneId = Retezec.ZakodujID(vysledek);
            return nacteneId;
        }//VratIDAplikace()

        /// <summary>
        /// Zrusi v retezci nebezpecne znaky
        /// </summary>
        /// <param name="vstup"></param>
        /// <returns></returns>
        public static string ZrusNebezpecneZnaky(string vstup)
        {
            // Each listed character becomes a space rather than being deleted, so the length and
            // positions of the remaining text stay the same.
            string tmp = vstup.Replace("@", " ");
            tmp = tmp.Replace("#", " ");
            tmp = tmp.Replace("$", " ");
            tmp = tmp.Replace("%", " ");
            tmp = tmp.Replace("^", " ");
            tmp = tmp.Replace("&", " ");
            tmp = tmp.Replace("*", " ");
            tmp = tmp.Replace("(", " ");
            tmp = tmp.Replace(")", " ");
            tmp = tmp.Replace(@"\", " ");
            tmp = tmp.Replace("/", " ");
            tmp = tmp.Replace("+", " ");
            tmp = tmp.Replace(";", " ");
            tmp = tmp.Replace(",", " ");
            tmp = tmp.Replace("<", " ");
            tmp = tmp.Replace(">", " ");
            tmp = tmp.Replace("?", " ");
            return tmp;
        }//ZrusNebezpecneZnaky(string vstup)
        public static string VratTelefon(string vstup)
        {
            vstup = vstup.Trim();
            string vrat = "";
            string cislo = "";
            for (int i = 0; i < vstup.Length; i++)
            {
                cislo = vstup.Substring(i, 1);
                // After trimming, only digits, space, semicolon, slash and comma are kept, so
                // "+420 123/456" becomes "420 123/456".
                bool use = (cislo == "0" | cislo == "1" | cislo == "2" | cislo == "3" | cislo == "4" | cislo == "5" | cislo == "6" | cislo == "7" | cislo == "8" | cislo == "9" | cislo == " " | cislo == ";" | cislo == "/" | cislo == ",");
                //pridej cislici
                if (use) vrat += cislo;
            }//for
            return vrat;
        }//VratTelefon(string vstup)

        public static string VratJenomCislice(string vstup)
        {
            string vrat = "";
            vstup = vstup.Trim();
            string cislo = "";
            for (int i = 0; i < vstup.Length; i++)
            {
                cislo = vstup.Substring(i, 1);
                bool use = (cislo == "0" | cislo == "1" | cislo == "2" | cislo == "3" | cislo == "4" | cislo == "5" | cislo == "6" | cislo == "7" | cislo == "8" | cislo == "9");
                //pridej cislici
                if (use) vrat += cislo;
            }//for
            return vrat;
        }//VratJenomCislice(string vstup)

        /// <summary>
        /// Vrati cislice az po prime nacteni pismena
        /// </summary>
        /// <param name="vstup"></param>
        /// <returns></returns>
        public static string VratPrefix(string vstup)
        {
            string vrat = "";
            vstup = vstup.Trim();
            string cislo = "";
            bool prvnePismeno = false;
            if (vstup.Length > 0)
            {
                // Non-digit characters are collected until the first digit appears. Any characters
                // after that digit are ignored, even letters, so "AB 12CD" returns "AB".
                for (int i = 0; i < vstup.Length; i++)
                {
                    cislo = vstup.Substring(i, 1);
                    bool use = (cislo == "0" | cislo == "1" | cislo == "2" | cislo == "3" | cislo == "4" | cislo == "5" | cislo == "6" | cislo == "7" | cislo == "8" | cislo == "9");
                    //pridej cislici
                    if (!use) { if (!prvnePismeno) vrat += cislo; }
                    else prvnePismeno = true;//zachyceny cislice
                }//for
            }//if
            return vrat.Trim();
        }//VratPrefix(string vstup)

        /// <summary>
        /// Vrati cislice az od posledni cislice do prvniho nacteni pismena
        /// </summary>
        /// <param name="vstup"></param>
        /// <returns></returns>
        public static string VratSuffix(string vstup)
        {
            string vrat = "";
            vstup = vstup.Trim();
            string cislo = "";
            bool prvnePismeno = false;
            if (vstup.Length > 0)
            {
                for (int i = 0; i < vstup.Length; i++)
                {
                    // The string is read from the end, and characters are prepended so the
                    // original order is kept. Collection stops at the last digit, so "AB12CD"
                    // returns "CD". If the string contains no digits, the whole trimmed input is
                    // returned.
                    cislo = vstup.Substring(vstup.Length - i - 1, 1);
                    bool use = (cislo == "0" | cislo == "1" | cislo == "2" | cislo == "3" | cislo == "4" | cislo == "5" | cislo == "6" | cislo == "7" | cislo == "8" | cislo == "9");
                    //pridej cislici
                    if (!use) { if (!prvnePismeno) vrat = cislo + vrat; }
                    else prvnePismeno = true;//zachyceny cislice
                }//for
            }//if
            return vrat.Trim();
        }//VratSuffix(string vstup)

        /// <summary>
        /// Zakoduje string pomoci MD5 algoritmu
        /// </summary>
        /// <param name="co"></param>
        /// <returns></returns>
        public static string Zakoduj(string co)
        {
            // The result is the Base64 form of the 16-byte MD5 digest of the UTF-8 bytes, which is
            // always 24 characters long.
            byte[] originalBytes = Encoding.UTF8.GetBytes(co);
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] encodedBytes = md5.ComputeHash(originalBytes);
            return Convert.ToBase64String(encodedBytes);
        }//Zakoduj()

        public static bool KontrolaLC()
        {
            bool vysledek = false;
            string tiky = "";
            string cesta = Application.StartupPath.ToString();
            DirectoryInfo inf = new DirectoryInfo(cesta);
            if (inf.Exists) tiky = inf.CreationTime.Ticks.ToString();
            return vysledek;
        }

        public static string Vyraz(string co, string vstup)
        {
            string vracene = "";
            // With the name "koren", the text before the first "?" is returned, or the whole input
            // if there is none.
            if (co == "koren")
            {
                if (vstup.IndexOf("?") > -1) vracene = vstup.Substring(0, vstup.IndexOf("?"));
                else vracene = vstup;
            }//if koren
            else
            {
                // The search finds the first occurrence of name followed by "=", anywhere in the
                // string. The value runs to the next "&" or to the end, so Vyraz("id",
                // "page?id=5&x=1") returns "5". Absent names give "".
                if (vstup.IndexOf(co + "=") > -1)
                {
                    //nalezeno
                    int start = vstup.IndexOf(co + "=") + co.Length + 1;
                    int delka = vstup.Length - start;
                    vracene = vstup.Substring(start, delka);
                    if (vracene.IndexOf("&") > -1) vracene = vracene.Substring(0, vracene.IndexOf("&"));
                }//if
            }
            return vracene;
        }//Vyraz(string co, string vstup)

        public static string VMax(string vstup, int maxDelka)
        {
            string vracene = vstup;
            // A string that is already at or under maxDelka is returned unchanged.
            if (vstup.Length > maxDelka) vracene = vracene.Substring(0, maxDelka);
            return vracene;
        }//VMax(string vstup, int maxDelka)

        /// <summary>
        /// Odstani nebezpecne znaky pro SQL a ubere stringu na maximalni delku 20
        /// </summary>
        /// <param name="retezec"></param>
        /// <returns></returns>
        public static string OsetriVstupDoSQL(string retezec)
        {
            // Apostrophes are removed before truncating, so the 20-character limit counts only the
            // characters that remain.
            retezec = retezec.Replace("'", "");
            if (retezec.Length > 20) retezec = retezec.Substring(0, 20);
            return retezec;
        }//OsetriVstupDoSQL(string retezec)

        public static string vratPPLKod(string DataToEncode)
        {
            string returnValue = "";
            string cislice = "";
            int hodnota = 0;
            char a = ' ';
            // Only characters with codes 48 to 57, the ASCII digits, are kept. Everything else is
            // discarded before the check digit is computed.
            for (int i = 0; i <= DataToEncode.Length - 1; i++)
            {
                a = DataToEncode[i];
                hodnota = Convert.ToInt16(a);
                if ((hodnota >= 48) && (hodnota < 58))
                {
                    cislice = cislice + a;
                }
            }//for konec
            DataToEncode = cislice;

            // Vypocet pomocneho kontrolniho ciselneho radu
            int faktor = 3;
            int iPomocnaSuma = 0;

            // Weights alternate 3, 1, 3 and so on, starting from the rightmost digit. For "123"
            // the sum is 3·3 + 2·1 + 1·3 = 14.
            for (int i = DataToEncode.Length - 1; i >= 0; i += -1)
            {
                hodnota = Convert.ToInt16(DataToEncode[i]) - Convert.ToInt16('0');
                iPomocnaSuma = iPomocnaSuma + (hodnota * faktor);
                faktor = 4 - faktor;
            }
            // Výpočet poslední vážené kontrolní číslice
            int posledniKC = iPomocnaSuma % 10;

            // The check digit tops the sum up to a multiple of ten, so a sum of 14 gives 6 and
            // "123" becomes "1236".
            if (posledniKC != 0)
            {
                posledniKC = 10 - posledniKC;
            }
            else
            {
                posledniKC = 0;
            }
            DataToEncode = DataToEncode + Convert.ToChar(posledniKC + Convert.ToInt16('0'));

            // A leading zero is added when the length is odd, so the digits split into complete
            // pairs.
            if (DataToEncode.Length % 2 == 1)
            {
                DataToEncode = '0' + DataToEncode;
            }
            int iDelkaCislice = DataToEncode.Length;
            string iPar = "";

            // Each pair is read as a number from 0 to 99 and becomes one character. Values 0 to 93
            // are offset by 33, and 94 to 99 by 103, so "1236" gives the codes 45 and 69, which
            // are "-E".
            for (int i = 0; i < iDelkaCislice; i += 2)
            {
                iPar = DataToEncode.Substring(i, 2);
                hodnota = Convert.ToInt16(iPar);
                // Kódování dvojic číslic
                if (hodnota < 94)
                    returnValue = returnValue + Convert.ToChar(hodnota + 33);
                if (hodnota > 93)
                    returnValue = returnValue + Convert.ToChar(hodnota + 103);
            }
            // The encoded pairs are wrapped between the fixed characters 'Ë' and 'Ì'.
            returnValue = 'Ë' + returnValue + 'Ì';

            return returnValue;
        }//vratPPLKod(string DataToEncode)
    }//class Retezec
}//namespace
