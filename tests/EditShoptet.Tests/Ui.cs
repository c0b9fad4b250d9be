/*
 * Keeps all window work of the tests on one STA background thread, fed through a queue by Run, and
 * answers modal dialogs from that thread's Idle event. Tests register answers with Odpovez before
 * running the code that opens a dialog. Each dialog found is logged in Dialogy and matched to the
 * first registered answer whose text it contains; one with no match is cancelled. Spust clears old
 * answers and settings, writes a catalogue file and starts Form1. Pole and Volej reach non-public
 * members by reflection.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EditShoptet.Tests
{
    /// <summary>
    /// Runs the tests' window work on one UI thread and answers the modal dialogs that the
    /// program opens, so that no test waits on a dialog.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> fronta = new BlockingCollection<Action>();
        /// <summary>
        /// Pairs of a match test and an answer, kept in registration order; FindIndex takes the
        /// first match, and each answer is removed once used, so two dialogs with the same text
        /// need two registrations.
        /// </summary>
        static readonly List<KeyValuePair<Func<Form, string, bool>, Action<Form>>> odpovedi = new List<KeyValuePair<Func<Form, string, bool>, Action<Form>>>();
        /// <summary>Caption and text of every dialog answered, in order.</summary>
        public static readonly List<string> Dialogy = new List<string>();

        static Ui()
        {
            Thread vlakno = new Thread(() =>
            {
                // Idle fires on this thread whenever its message loop runs dry, including inside a
                // modal dialog's loop and during Pumpuj, so every dialog that opens gets looked
                // at.
                Application.Idle += Odpovez;
                // Blocks until Run queues an action and never ends; the thread is a background
                // thread, so it does not keep the test process alive.
                foreach (Action a in fronta.GetConsumingEnumerable()) a();
            });
            vlakno.IsBackground = true;
            vlakno.SetApartmentState(ApartmentState.STA);
            vlakno.Start();
        }

        public static void Run(Action akce)
        {
            Exception chyba = null;
            ManualResetEventSlim hotovo = new ManualResetEventSlim();
            // The finally sets the event even when the action throws, so the waiting caller always
            // wakes up.
            fronta.Add(() => { try { akce(); } catch (Exception e) { chyba = e; } finally { hotovo.Set(); } });
            // After 60 seconds the caller gives up, even if the action is still running on the UI
            // thread.
            if (!hotovo.Wait(TimeSpan.FromSeconds(60))) throw new TimeoutException();
            // Rethrows on the caller's thread while keeping the original stack trace.
            if (chyba != null) ExceptionDispatchInfo.Capture(chyba).Throw();
        }

        /// <summary>The next modal dialog whose caption or text contains <paramref name="text"/> gets <paramref name="akce"/>.</summary>
        public static void Odpovez(string text, Action<Form> akce)
        {
            odpovedi.Add(new KeyValuePair<Func<Form, string, bool>, Action<Form>>((f, t) => t.Contains(text), akce));
        }

        public static void Odpovez(string text, DialogResult vysledek)
        {
            // Setting DialogResult on a modal form closes it with that result.
            Odpovez(text, f => f.DialogResult = vysledek);
        }

        public static void Reset()
        {
            odpovedi.Clear();
            Dialogy.Clear();
        }

        /// <summary>
        /// Forms already handled, so a dialog that is still open on a later Idle is not logged or
        /// answered again.
        /// </summary>
        static readonly HashSet<Form> zodpovezene = new HashSet<Form>();

        static void Odpovez(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || zodpovezene.Contains(f)) continue;
                zodpovezene.Add(f);
                // Caption and body are joined, so a registered text matches either one; for
                // example, "Informace" matches a dialog whose caption is Informace.
                string text = f.Text + " | " + TextDialogu(f);
                Dialogy.Add(text);
                int i = odpovedi.FindIndex(o => o.Key(f, text));
                // A dialog with no registered answer is cancelled so that the test does not hang.
                if (i < 0) { f.DialogResult = DialogResult.Cancel; continue; }
                Action<Form> akce = odpovedi[i].Value;
                odpovedi.RemoveAt(i);
                // run from the dialog's own loop, so that a dialog that the answer opens is answered too
                f.BeginInvoke((Action)(() =>
                {
                    // A failing answer is written to Dialogy and the dialog is cancelled instead
                    // of throwing inside the dialog's loop.
                    try { akce(f); } catch (Exception chyba) { Dialogy.Add(chyba.ToString()); f.DialogResult = DialogResult.Cancel; }
                }));
            }
        }

        static string TextDialogu(Form f)
        {
            // Reads the message text from a form type that keeps it in a private field
            // msgbox_text; other forms fall back to the text of their controls.
            FieldInfo pole = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (pole != null) return (string)pole.GetValue(f);
            return Texty(f);
        }

        static string Texty(Control c)
        {
            return string.Join(" ", c.Controls.Cast<Control>().Select(d => d.Text + " " + Texty(d)));
        }

        /// <summary>
        /// Semicolon-separated rows with decimal commas; the A1 description is quoted, holding a
        /// semicolon, doubled quotes and a line break, B2's name contains %, and C3 has no price.
        /// </summary>
        public const string Katalog =
            "code;name;pairCode;price;includingVat;tollfree;firmyCz;categoryText;categoryText2;image;description\r\n" +
            "A1;Židle;P1;12,500;1;0;0;Nábytek > Židle;;;\"<b>Pohodlná</b>; \"\"modrá\"\"\r\nsedák\"\r\n" +
            "B2;Stůl 50%;;100;0;0;0;Nábytek > Stoly;Akce;;\r\n" +
            "C3;Lampa;;;0;0;0;Světla;;;\r\n";

        /// <summary>
        /// Starts the program as a new user would, as Program.Main does, and opens the catalogue
        /// <paramref name="csv"/> (windows-1250) as the last file; null leaves the file dialog to
        /// be cancelled. The trial dialog is closed with Pokračovat.
        /// </summary>
        public static Form1 Spust(string csv, Action nastaveni = null)
        {
            Reset();
            Properties.Settings.Default.Reset();
            if (csv != null)
            {
                // A new folder for each call; the trailing slash is needed because Soubor joins
                // folder and file name without a separator.
                string slozka = Path.Combine(Path.GetTempPath(), "editshoptet-" + Guid.NewGuid()) + "/";
                Directory.CreateDirectory(slozka);
                File.WriteAllText(slozka + "katalog.csv", csv, Encoding.GetEncoding(1250));
                Properties.Settings.Default.slozka = slozka;
                Properties.Settings.Default.soubor = "katalog.csv";
                Odpovez("Otevřít naposledy", DialogResult.Yes);
            }
            if (nastaveni != null) nastaveni();
            Properties.Settings.Default.Save();
            Odpovez("Informace", DialogResult.Cancel);
            Form1 form = new Form1();
            form.Show();
            // Lets the dialogs that the window opens on start be answered before the form is
            // returned.
            Pumpuj();
            return form;
        }

        /// <summary>Closes the program without saving.</summary>
        public static void Zavri(Form1 form)
        {
            Odpovez("Ukončení programu", DialogResult.No);
            form.Close();
            form.Dispose();
        }

        public static string Soubor()
        {
            return Properties.Settings.Default.slozka + Properties.Settings.Default.soubor;
        }

        /// <summary>Lets the window handle the messages that are waiting.</summary>
        public static void Pumpuj()
        {
            // Five rounds of message handling with 20 ms pauses, about 100 ms in all.
            for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        public static T Pole<T>(object o, string jmeno)
        {
            return (T)o.GetType().GetField(jmeno, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        public static object Volej(object o, string metoda, params object[] parametry)
        {
            try
            {
                return o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, parametry);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so the test sees the method's own exception and
                // stack trace.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
