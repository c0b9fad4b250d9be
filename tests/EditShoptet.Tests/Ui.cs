using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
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
        static readonly List<KeyValuePair<Func<Form, string, bool>, Action<Form>>> odpovedi = new List<KeyValuePair<Func<Form, string, bool>, Action<Form>>>();
        /// <summary>Caption and text of every dialog answered, in order.</summary>
        public static readonly List<string> Dialogy = new List<string>();

        static Ui()
        {
            Thread vlakno = new Thread(() =>
            {
                Application.Idle += Odpovez;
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
            fronta.Add(() => { try { akce(); } catch (Exception e) { chyba = e; } finally { hotovo.Set(); } });
            if (!hotovo.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException();
            if (chyba != null) ExceptionDispatchInfo.Capture(chyba).Throw();
        }

        /// <summary>The next modal dialog whose caption or text contains <paramref name="text"/> gets <paramref name="akce"/>.</summary>
        public static void Odpovez(string text, Action<Form> akce)
        {
            odpovedi.Add(new KeyValuePair<Func<Form, string, bool>, Action<Form>>((f, t) => t.Contains(text), akce));
        }

        public static void Odpovez(string text, DialogResult vysledek)
        {
            Odpovez(text, f => f.DialogResult = vysledek);
        }

        public static void Reset()
        {
            odpovedi.Clear();
            Dialogy.Clear();
        }

        static readonly HashSet<Form> zodpovezene = new HashSet<Form>();

        static void Odpovez(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || zodpovezene.Contains(f)) continue;
                zodpovezene.Add(f);
                string text = f.Text + " | " + TextDialogu(f);
                Dialogy.Add(text);
                int i = odpovedi.FindIndex(o => o.Key(f, text));
                if (i < 0) { f.DialogResult = DialogResult.Cancel; continue; }
                Action<Form> akce = odpovedi[i].Value;
                odpovedi.RemoveAt(i);
                akce(f);
            }
        }

        static string TextDialogu(Form f)
        {
            FieldInfo pole = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (pole != null) return (string)pole.GetValue(f);
            return string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
        }

        /// <summary>Lets the window handle the messages that are waiting.</summary>
        public static void Pumpuj()
        {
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
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
