/*
 * Covers the window's start and close and its outside services. It checks geometry and column
 * widths restored from settings, the question and save on close, and the thirty-day trial. It also
 * runs the update check, activation, and the order and feedback mail against local python servers,
 * plus the About and web page buttons. The server tests start their script with Server and point
 * the program at it through the default web proxy or the SMTP settings. They kill the process in
 * finally, whatever the outcome.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace EditShoptet.Tests
{
    /// <summary>Start, trial licence, close, update, about, feedback and web page.</summary>
    public class StartTests
    {
        [Fact]
        public void StartRestoresWindowAndWidthsAndCancelledDialogSetsNewFile()
        {
            Ui.Run(() =>
            {
                // Per the test name, the Open dialog is cancelled here; the program then names a
                // new file katalog-<guid>.csv in its own folder.
                Form1 form = Ui.Spust(null, () =>
                {
                    // The first two numbers give the window size. Neni is a column the grid does
                    // not have and must be skipped, while Code still gets 222.
                    Properties.Settings.Default.ParametryOkna = "900;600;10;20";
                    Properties.Settings.Default.KatalogSloupceSirka = "Code:222;Neni:5";
                });
                Assert.StartsWith("Open", Ui.Dialogy.Last());
                Assert.Equal(new[] { "Description", "Náhled Description", "Image" }, Ui.Pole<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text));
                // All 55 columns exist even with no file loaded.
                Assert.Equal(55, Ui.Pole<DataGridView>(form, "katalogDataTableDataGridView").Columns.Count);
                Assert.Equal(new System.Drawing.Size(900, 600), form.Size);
                Assert.Equal(222, Ui.Pole<DataGridView>(form, "katalogDataTableDataGridView").Columns["Code"].Width);
                Assert.Matches("^katalog-[0-9a-f-]{36}\\.csv$", Properties.Settings.Default.soubor);
                Assert.Equal(Application.StartupPath + "\\", Properties.Settings.Default.slozka);
                Ui.Zavri(form);
            });
        }

        [Fact]
        public void CloseSavesGeometryAndWidthsAndAsksToSave()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Spust(Ui.Katalog);
                Ui.Pole<DataGridView>(form, "katalogDataTableDataGridView").Columns["Name1"].Width = 333;
                form.Size = new System.Drawing.Size(800, 500);
                // The filter lists only A1 and its name is changed, so the save on close has a
                // change to write.
                Ui.Pole<BindingSource>(form, "katalogDataTableBindingSource").Filter = "Code = 'A1'";
                ((System.Data.DataRowView)Ui.Pole<BindingSource>(form, "katalogDataTableBindingSource")[0])["Name"] = "Křeslo";

                // Cancel on the close question keeps the window open and visible.
                Ui.Odpovez("Ukončení programu", DialogResult.Cancel);
                form.Close();
                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
                // Yes saves before closing, and the window size is stored first in ParametryOkna.
                Ui.Odpovez("Ukončení programu", DialogResult.Yes);
                form.Close();
                Assert.True(form.IsDisposed);
                Assert.Contains("\"Křeslo\"", File.ReadAllText(Ui.Soubor(), System.Text.Encoding.GetEncoding(1250)));
                Assert.StartsWith("800;500;", Properties.Settings.Default.ParametryOkna);

                // started again, the window and the width come back
                string sirky = Properties.Settings.Default.KatalogSloupceSirka;
                string okno = Properties.Settings.Default.ParametryOkna;
                // The values stored on close are handed back in the set-up action, and the start
                // must restore the widened Name1 column and the size.
                form = Ui.Spust(Ui.Katalog, () => { Properties.Settings.Default.KatalogSloupceSirka = sirky; Properties.Settings.Default.ParametryOkna = okno; });
                Assert.Equal(333, Ui.Pole<DataGridView>(form, "katalogDataTableDataGridView").Columns["Name1"].Width);
                Assert.Equal(new System.Drawing.Size(800, 500), form.Size);
                // No closes without saving, so the file keeps the catalogue's own name.
                Ui.Odpovez("Ukončení programu", DialogResult.No);
                form.Close();
                Assert.True(form.IsDisposed);
                Assert.DoesNotContain("Křeslo", File.ReadAllText(Ui.Soubor(), System.Text.Encoding.GetEncoding(1250)));
            });
        }

        [Fact]
        public void TrialRunsThirtyDaysThenBlocksSaving()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Spust(Ui.Katalog);
                // The first start shows 30 trial days and sets licDo 30 days ahead.
                Assert.Contains(Ui.Dialogy, d => d.StartsWith("Informace") && d.Contains("Počet dní pro vyzkoušení 30"));
                Assert.Equal(DateTime.Today.AddDays(30), Properties.Settings.Default.licDo);
                Assert.True(Ui.Pole<ToolStripButton>(form, "ulozitButton").Enabled);
                Ui.Zavri(form);

                // With licDo set to yesterday the trial is over and saving is disabled.
                form = Ui.Spust(Ui.Katalog, () => Properties.Settings.Default.licDo = DateTime.Today.AddDays(-1));
                Assert.Contains(Ui.Dialogy, d => d.StartsWith("Informace") && d.Contains("Zkušební doba uplynula."));
                Assert.False(Ui.Pole<ToolStripButton>(form, "ulozitButton").Enabled);
                // With saving blocked, closing must show no dialog at all, not even the question
                // to save.
                Ui.Dialogy.Clear();
                form.Close();
                Assert.True(form.IsDisposed);
                Assert.Empty(Ui.Dialogy);
            });
        }

        /// <summary>Starts the stand-in <paramref name="skript"/> of stubs/ on a free port and waits until it answers.</summary>
        static Process Server(string skript, string parametry, out int port)
        {
            // Port 0 lets the system choose a free port; the listener is stopped at once so the
            // script can bind that port.
            TcpListener volny = new TcpListener(IPAddress.Loopback, 0);
            volny.Start();
            port = ((IPEndPoint)volny.LocalEndpoint).Port;
            volny.Stop();
            string koren = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(koren, "stubs"))) koren = Path.GetDirectoryName(koren);
            // python3 gets the script path, the port and the extra parameters as one command line.
            Process server = Process.Start(new ProcessStartInfo("python3", Path.Combine(koren, "stubs", skript) + " " + port + " " + parametry) { UseShellExecute = false });
            // Tries to connect up to 100 times, 100 ms apart, about 10 seconds in all. The process
            // is returned after the first answer, or after the last try if none answers.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return server; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
            return server;
        }

        [Fact]
        public void UpdateCheckOffersNewerVersionAndActivationIsRefused()
        {
            int port;
            // The vendor script gets a fresh folder as its parameter.
            Process server = Server("vendor_server.py", Path.Combine(Path.GetTempPath(), "vendor-" + Guid.NewGuid()), out port);
            string temp = Path.Combine(Path.GetTempPath(), "temp-" + Guid.NewGuid());
            Directory.CreateDirectory(temp);
            // TEMP points to a fresh folder, so the check for setupee.bat below sees only what
            // this test writes.
            Environment.SetEnvironmentVariable("temp", temp);
            // Every WebRequest without its own proxy now goes to the local server.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            try
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Spust(Ui.Katalog);
                    Assert.Contains(Ui.Dialogy, d => d.Contains("Je k dispozici novější verze programu"));
                    Ui.Dialogy.Clear();
                    Ui.Odpovez("Je k dispozici novější verze", DialogResult.Cancel);
                    // Cancel on the offer of a newer version must end the check with that one
                    // dialog.
                    Ui.Volej(form, "NovaVerze", true);
                    Assert.Single(Ui.Dialogy);

                    // a download that fails is reported, and nothing is handed to the installer
                    Ui.Odpovez("Je k dispozici novější verze", f => { WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1"); f.DialogResult = DialogResult.OK; });
                    Ui.Odpovez("Stahování aktualizace", f => { });
                    Ui.Volej(form, "NovaVerze", true);
                    Assert.Equal(2, Ui.Dialogy.Count(d => d.StartsWith("Stahování aktualizace |")));
                    Assert.False(File.Exists(Path.Combine(temp, "setupee.bat")));

                    // The activation button is pressed from the Informace dialog and the Aktivace
                    // dialog is confirmed; against the local server the activation must fail and
                    // lc stay false.
                    Ui.Odpovez("Informace", f => { Ui.Pole<Button>(f, "aktivovatButton").PerformClick(); f.DialogResult = DialogResult.Cancel; });
                    Ui.Odpovez("Aktivace", DialogResult.OK);
                    Ui.Volej(form, "freeButton_Click", null, EventArgs.Empty);
                    Assert.Contains(Ui.Dialogy, d => d.Contains("Aktivace neproběhla úspěšně"));
                    Assert.False(Properties.Settings.Default.lc);
                    Ui.Zavri(form);
                });
            }
            finally
            {
                // Resets the process-wide proxy so later tests do not reach the killed server.
                WebRequest.DefaultWebProxy = null;
                server.Kill();
            }
        }

        [Fact]
        public void OrderAndFeedbackArriveAtTheMailServer()
        {
            string slozka = Path.Combine(Path.GetTempPath(), "posta-" + Guid.NewGuid());
            int port;
            // The folder passed to the mail script is where the test later reads cert.pem and the
            // .eml messages.
            Process server = Server("mail_server.py", slozka, out port);
            try
            {
                // cert-sync adds that certificate to the user's store so the TLS connection to the
                // local server can be validated; the test waits for it to finish before starting.
                Process.Start(new ProcessStartInfo("cert-sync", "--quiet --user " + Path.Combine(slozka, "cert.pem")) { UseShellExecute = false }).WaitForExit();
                Ui.Run(() =>
                {
                    Form1 form = Ui.Spust(Ui.Katalog);
                    // The SMTP settings are set after the start and point sending at the local
                    // server.
                    Properties.Settings.Default["SmtpServer"] = "127.0.0.1";
                    Properties.Settings.Default["SmtpPort"] = port;
                    Ui.Odpovez("Informace", f =>
                    {
                        Ui.Pole<Button>(f, "objednatButton").PerformClick();
                        // The send button stays disabled until the name and e-mail are filled, and
                        // it must lie inside the form's client area.
                        Assert.False(Ui.Pole<Button>(f, "button1").Enabled);
                        Button odeslat = Ui.Pole<Button>(f, "button1");
                        Assert.True(f.ClientRectangle.Contains(f.RectangleToClient(odeslat.Parent.RectangleToScreen(odeslat.Bounds))));
                        Ui.Pole<TextBox>(f, "JmenotextBox").Text = "Jan";
                        Ui.Pole<TextBox>(f, "EmailtextBox").Text = "jan@firma.cz";
                        Ui.Pole<Button>(f, "button1").PerformClick();
                    });
                    Ui.Odpovez("Odesláno", DialogResult.OK);
                    Ui.Volej(form, "freeButton_Click", null, EventArgs.Empty);
                    Assert.StartsWith("Objednávka | Odesláno", Ui.Dialogy.Last());

                    Ui.Odpovez("Připomínky k programu", f =>
                    {
                        Ui.Pole<TextBox>(f, "pripominkaTextBox").Text = "Chci export";
                        Ui.Pole<TextBox>(f, "emailTextBox").Text = "petr@firma.cz";
                        Ui.Pole<Button>(f, "odeslatButton").PerformClick();
                    });
                    Ui.Odpovez("Odesláno", DialogResult.OK);
                    Ui.Volej(form, "pripominkyButton_Click", null, EventArgs.Empty);
                    Assert.Contains("Odesláno", Ui.Dialogy.Last());
                    Ui.Zavri(form);
                });
                // the bodies come in base64, after the headers
                string[] zpravy = Directory.GetFiles(slozka, "*.eml").Select(z => System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(File.ReadAllText(z).Split(new[] { "\r\n\r\n" }, 2, StringSplitOptions.None)[1]))).ToArray();
                // Exactly two messages are expected: one order and one feedback.
                Assert.Equal(2, zpravy.Length);
                // The order body puts a space after the name value, and the feedback body has the
                // e-mail before the remark.
                Assert.Contains(zpravy, z => z.Contains("Jmeno: Jan ") && z.Contains("Email: jan@firma.cz"));
                Assert.Contains(zpravy, z => z.Contains("Email: petr@firma.cz Pripominka: Chci export"));
            }
            finally
            {
                server.Kill();
            }
        }

        [Fact]
        public void AboutShowsTheVersionAndWebPageFailureIsSwallowed()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Spust(Ui.Katalog);
                Ui.Odpovez("O programu", DialogResult.OK);
                Ui.Volej(form, "oProgramuButton_Click", null, EventArgs.Empty);
                Assert.Contains("Verze " + Application.ProductVersion, Ui.Dialogy.Last());
                Assert.Contains("EditShoptet", Ui.Dialogy.Last());
                // The web button must not throw, even where no browser can be started.
                Ui.Volej(form, "webButton_Click", null, EventArgs.Empty);
                Ui.Zavri(form);
            });
        }
    }
}
