/*
 * Static helpers that show a form modally and restore its size and position from
 * semicolon-separated strings.
 */
using System;
using System.Windows.Forms;

namespace EditShoptet.Tridy
{
    class Okno
    {
        #region METODY TRIDY
        public static void Otevri(Form mForm)
        {
                mForm.ShowDialog();
        }
        /// <summary>
        /// Expects width;height and optionally ;left;top, for example 800;600;10;20. A height of 50
        /// or less means the whole string is ignored. A width of 10 or less keeps the current
        /// width, and empty left or top parts keep their current values. Every part used must parse
        /// as Int16.
        /// </summary>
        public static void Rozmer(Form form, string param)
        {
            if (param != "")
            {
                string[] delene = param.Split(';');
                if (Convert.ToInt16(delene[1]) > 50)
                {
                    form.Height = Convert.ToInt16(delene[1]);
                    if (Convert.ToInt16(delene[0]) > 10) form.Width = Convert.ToInt16(delene[0]);
                    if (delene.Length >= 4)
                    {
                        if (delene[2] != "") form.Left = Convert.ToInt16(delene[2]);
                        if (delene[3] != "") form.Top = Convert.ToInt16(delene[3]);
                    }

                }
            }
        }
        public static void Poloha(Form form, string param)
        {
            if (param != "")
            {
                string[] delene = param.Split(';');
                form.Left = Convert.ToInt16(delene[0]);
                form.Top = Convert.ToInt16(delene[1]);
            }
        }
        #endregion
    }
}
