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
    /// <summary>Jobs 1, 3 and 14 to 18: start, trial licence, close, update, about, feedback, web page.</summary>
    public class StartTests
    {
        [Fact]
        public void StartRestoresWindowAndWidthsAndCancelledDialogSetsNewFile()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Spust(null, () =>
                {
                    Properties.Settings.Default.ParametryOkna = "900;600;10;20";
                    Properties.Settings.Default.KatalogSloupceSirka = "Code:222;Neni:5";
                });
                Assert.StartsWith("Open", Ui.Dialogy.Last());
                Assert.Equal(new[] { "Description", "Náhled Description", "Image" }, Ui.Pole<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text));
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
                Ui.Pole<BindingSource>(form, "katalogDataTableBindingSource").Filter = "Code = 'A1'";
                ((System.Data.DataRowView)Ui.Pole<BindingSource>(form, "katalogDataTableBindingSource")[0])["Name"] = "Křeslo";

                Ui.Odpovez("Ukončení programu", DialogResult.Cancel);
                form.Close();
                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
                Ui.Odpovez("Ukončení programu", DialogResult.Yes);
                form.Close();
                Assert.True(form.IsDisposed);
                Assert.Contains("\"Křeslo\"", File.ReadAllText(Ui.Soubor(), System.Text.Encoding.GetEncoding(1250)));
                Assert.StartsWith("800;500;", Properties.Settings.Default.ParametryOkna);

                // started again, the window and the width come back
                string sirky = Properties.Settings.Default.KatalogSloupceSirka;
                string okno = Properties.Settings.Default.ParametryOkna;
                form = Ui.Spust(Ui.Katalog, () => { Properties.Settings.Default.KatalogSloupceSirka = sirky; Properties.Settings.Default.ParametryOkna = okno; });
                Assert.Equal(333, Ui.Pole<DataGridView>(form, "katalogDataTableDataGridView").Columns["Name1"].Width);
                Assert.Equal(new System.Drawing.Size(800, 500), form.Size);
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
                Assert.Contains(Ui.Dialogy, d => d.StartsWith("Informace") && d.Contains("Počet dní pro vyzkoušení 30"));
                Assert.Equal(DateTime.Today.AddDays(30), Properties.Settings.Default.licDo);
                Assert.True(Ui.Pole<ToolStripButton>(form, "ulozitButton").Enabled);
                Ui.Zavri(form);

                form = Ui.Spust(Ui.Katalog, () => Properties.Settings.Default.licDo = DateTime.Today.AddDays(-1));
                Assert.Contains(Ui.Dialogy, d => d.StartsWith("Informace") && d.Contains("Zkušební doba uplynula."));
                Assert.False(Ui.Pole<ToolStripButton>(form, "ulozitButton").Enabled);
                Ui.Dialogy.Clear();
                form.Close();
                Assert.True(form.IsDisposed);
                Assert.Empty(Ui.Dialogy);
            });
        }

        /// <summary>Starts stubs/vendor_server.py and points the program's web requests at it.</summary>
        static Process Server()
        {
            TcpListener volny = new TcpListener(IPAddress.Loopback, 0);
            volny.Start();
            int port = ((IPEndPoint)volny.LocalEndpoint).Port;
            volny.Stop();
            string koren = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(koren, "stubs"))) koren = Path.GetDirectoryName(koren);
            Process server = Process.Start(new ProcessStartInfo("python3", Path.Combine(koren, "stubs", "vendor_server.py") + " " + port) { UseShellExecute = false });
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            for (int i = 0; i < 50; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return server; }
                catch (SocketException) { System.Threading.Thread.Sleep(100); }
            }
            return server;
        }

        [Fact]
        public void UpdateCheckOffersNewerVersionAndActivationIsRefused()
        {
            Process server = Server();
            try
            {
                Ui.Run(() =>
                {
                    Form1 form = Ui.Spust(Ui.Katalog);
                    Assert.Contains(Ui.Dialogy, d => d.Contains("Je k dispozici novější verze programu"));
                    Ui.Dialogy.Clear();
                    Ui.Odpovez("Je k dispozici novější verze", DialogResult.Cancel);
                    Ui.Volej(form, "NovaVerze", true);
                    Assert.Single(Ui.Dialogy);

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
                WebRequest.DefaultWebProxy = null;
                server.Kill();
            }
        }

        [Fact]
        public void OrderAndFeedbackReportTheUnreachableMailServer()
        {
            Ui.Run(() =>
            {
                Form1 form = Ui.Spust(Ui.Katalog);
                Ui.Odpovez("Informace", f =>
                {
                    Ui.Pole<Button>(f, "objednatButton").PerformClick();
                    Assert.False(Ui.Pole<Button>(f, "button1").Enabled);
                    Ui.Pole<TextBox>(f, "EmailtextBox").Text = "jan@firma.cz";
                    Ui.Pole<Button>(f, "button1").PerformClick();
                });
                Ui.Odpovez("objednavka programu", DialogResult.OK);
                Ui.Volej(form, "freeButton_Click", null, EventArgs.Empty);
                Assert.Contains(Ui.Dialogy, d => d.Contains("[objednavka programu EditShoptet]"));

                Ui.Odpovez("Připomínky k programu", f =>
                {
                    Ui.Pole<TextBox>(f, "pripominkaTextBox").Text = "Chci export";
                    Ui.Pole<TextBox>(f, "emailTextBox").Text = "jan@firma.cz";
                    Ui.Pole<Button>(f, "odeslatButton").PerformClick();
                });
                Ui.Odpovez("Chyba při odesílání zprávy", f =>
                {
                    f.DialogResult = DialogResult.OK;
                    Application.OpenForms.OfType<FormPripominky>().Single().DialogResult = DialogResult.Cancel;
                });
                Ui.Volej(form, "pripominkyButton_Click", null, EventArgs.Empty);
                Assert.StartsWith("Chyba při odesílání zprávy", Ui.Dialogy.Last());
                Ui.Zavri(form);
            });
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
                Ui.Volej(form, "webButton_Click", null, EventArgs.Empty);
                Ui.Zavri(form);
            });
        }
    }
}
