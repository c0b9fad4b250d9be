/*
 * Shows a trial notice with the days left until the stored licence end date, and offers to order
 * or activate a licence. Ordering hides the notice panel, moves the order form into its place and
 * resizes the window to fit. The send button stays disabled until the e-mail box holds more than
 * five characters. SendMail then builds a plain-text order and sends it over SMTP asynchronously,
 * and client_SendCompleted reports the outcome and closes the form. Activation downloads a
 * day.month.year reply from a web service and, if it has three parts, saves it as the licence end
 * date in application settings.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

using EditShoptet.Tridy;

namespace EditShoptet
{
    public partial class FormFree : Form
    {
        private bool pouzeObjednavka;

        /// <summary>
        /// When set before the form is shown, FormFree_Shown switches straight to the order form
        /// and skips the trial notice.
        /// </summary>
        public bool PouzeObjednavka
        {
            get { return pouzeObjednavka; }
            set { pouzeObjednavka = value; }
        }

        public FormFree()
        {
            InitializeComponent();
        }

        private void FormFree_Load(object sender, EventArgs e)
        {

            // Subtracts today from the stored licence end date; an end date three days ahead gives
            // dnu 3, while an end date of today gives 0 and counts as expired.
            TimeSpan datumdo = Properties.Settings.Default.licDo - DateTime.Today;
            int dnu = datumdo.Days;
            string txtLic = "";
            if (dnu > 0)
                txtLic = "\r\nPočet dní pro vyzkoušení " + dnu.ToString();
            else
                txtLic = "\r\nZkušební doba uplynula.";

            textBox1.Text = "Spouštíte demo verzi programu EditShoptet. Program obsahuje omezení v možnosti uložení souboru po uplynutí 30 denní zkušební doby. Omezení se zruší aktivací licence (po předchozí objednávce). " + txtLic;

            // Enabled by EmailtextBox_TextChanged once an e-mail is typed.
            button1.Enabled = false;
        }

        private void FormFree_Shown(object sender, EventArgs e)
        {
            // Reuses the order button's handler, which ignores its sender and arguments.
            if (pouzeObjednavka)
                objednatButton_Click(new object(), new EventArgs());
        }

        public void SendMail()
        {

            string dateident = "";
            String pathAss;
            pathAss = Application.StartupPath.ToString();
            System.IO.DirectoryInfo dirAss = new System.IO.DirectoryInfo(pathAss);
            if (dirAss.Exists)
                dateident = dirAss.CreationTime.Ticks.ToString();

            string uzivatelprg = "";
            // Prefixes the body with the user name, machine name, application ID, OS and assembly
            // version; the asterisks separate these from the form fields.
            uzivatelprg = "uzivatel=" + Environment.UserName + "&PC=" + Environment.MachineName + "/" + Retezec.VratIDAplikace() + " &OS=" + Environment.OSVersion + "&verprg=" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "  ***  ";

            MailMessage mail = new MailMessage();
            mail.To.Add("objednavky@vendor.example");

            mail.From = new MailAddress("sender@mail.example", "sender@mail.example", Encoding.UTF8);

            mail.Subject = "objednavka programu EditShoptet";
            mail.SubjectEncoding = System.Text.Encoding.UTF8;
            // All fields go into one labelled line, and empty boxes still appear with their
            // labels.
            mail.Body = uzivatelprg + "Firma: " + FirmaTextBox.Text + " IC: " + ICtextBox.Text + " DIC: " + DictextBox.Text + " Jmeno: " + JmenotextBox.Text + " Prijmeni : " + PrijmenitextBox.Text + " Titul: " + TitultextBox.Text + " Ulice: " + UlicetextBox.Text + " Obec : " + MestotextBox.Text +" PSC: " + PSCtextBox.Text + " Stat : " + StattextBox.Text +" Telefon: " + TelefontextBox.Text  + " Email: " + EmailtextBox.Text + " Pozn: " + PozntextBox.Text;
            mail.BodyEncoding = Encoding.UTF8;
            mail.IsBodyHtml = false;
            mail.Priority = System.Net.Mail.MailPriority.Normal;

            SmtpClient client = new SmtpClient();
            // Port and host come from application settings, and SSL is switched on whatever the
            // port.
            client.Credentials = new System.Net.NetworkCredential("sender@mail.example", "SMTP_PASSWORD");
            client.Port = Properties.Settings.Default.SmtpPort;
            client.Host = Properties.Settings.Default.SmtpServer;
            client.EnableSsl = true;
            client.SendCompleted += new SendCompletedEventHandler(client_SendCompleted);
            // Passing the message as user state lets client_SendCompleted read its subject back.
            Object state = mail;
            // The wait cursor is reset in client_SendCompleted, because SendAsync returns before
            // sending finishes.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // Errors during transmission arrive in client_SendCompleted as e.Error; this catch
                // sees only errors raised while starting the send.
                client.SendAsync(mail, state);
            }
            catch (SmtpException ex)
            {
                MessageBox.Show(ex.Message, "Chyba při odesílání zprávy", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void client_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            MailMessage mail = (MailMessage)e.UserState;

            string subject = mail.Subject;
            Cursor.Current = Cursors.Default;

            if (e.Cancelled)
            {
                string message = string.Format("[{0}] Odesílání zrušeno.", subject);
                MessageBox.Show(message);
            }
            if (e.Error != null)
            {
                string message = string.Format("[{0}] {1}", subject, e.Error.ToString());
                MessageBox.Show(message);
            }
            else
            {
                MessageBox.Show("Odesláno. Po kontrole údajů Vám přijde výzva k úhradě", "Objednávka", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The form closes after every outcome, so another attempt means reopening it.
            Close();

        }

        private void button1_Click(object sender, EventArgs e)
        {
            SendMail();
        }

        private void objednatButton_Click(object sender, EventArgs e)
        {
            // Hides the notice panel and moves the order panel to its top-left corner.
            this.Text = "Objednávka licence";
            panel1.Visible = false;
            panel2.Top = panel1.Top;
            panel2.Left = panel1.Left;
            // Height becomes the panel's bottom plus its top offset, giving equal margins: top 5
            // and height 404 give a bottom of 409 and a client height of 414. The width is
            // unchanged.
            this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, panel2.Bottom + panel2.Top);
        }

        private void aktivovatButton_Click(object sender, EventArgs e)
        {

            bool jetam = false;
            string strTo = "";
            string datum = "";
            String path;
            path = Application.StartupPath.ToString();
            System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(path);
            if (dir.Exists)
                datum = dir.CreationTime.Ticks.ToString();
            WebClient client = new WebClient();
            string uzivatelprg = "";
            // Carries the same details as SendMail but joins them with spaces, and they are
            // appended to the query string unescaped.
            uzivatelprg = "uzivatel=" + Environment.UserName + " PC=" + Environment.MachineName + "/" + Retezec.VratIDAplikace() + "  OS=" + Environment.OSVersion + " verprg=" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            string reqString = "http://www.vendor.example/shop/lc/vrat-lc-editshoptet.php?pod=" + Retezec.VratIDAplikace() + "&fir=" + uzivatelprg;

            int den = 0;
            int mesic = 0;
            int rok = 0;
            this.Cursor = Cursors.WaitCursor;

            try
            {
                Version verAssv = new Version(Application.ProductVersion.ToString());
 
                byte[] data = client.DownloadData(reqString);
                strTo = Encoding.ASCII.GetString(data);
                // The ASCII reply is trimmed and split on dots. A reply with two dots gives three
                // parts, read from last to first as year, month and day. Any other part count
                // leaves jetam false.
                string[] parts = strTo.Trim().Split('.');
                if (parts.Length==3)
                {
                    jetam = true;
                    rok = Convert.ToInt16(parts[2]);
                    mesic = Convert.ToInt16(parts[1]);
                    den = Convert.ToInt16(parts[0]);
                }
         
            }
            catch (WebException ex)
            {
                // Only network errors are caught here. They are written to the console, and
                // because jetam stays false the failure dialog follows.
                this.Cursor = Cursors.Default;
                Console.WriteLine("Při připojování k internetu došlo k chybě : {0}", ex.ToString());
            }
            this.Cursor = Cursors.Default;

            if (jetam)
            {
                Properties.Settings.Default.lc = false;
                DateTime datumlic = new DateTime(rok, mesic, den);
                // FormFree_Load compares this date with today on the next start.
                Properties.Settings.Default.licDo = datumlic;

                Properties.Settings.Default.lc = true;

                MessageBox.Show("Aktivace proběhla úspěšně. Restartujte program", "Aktivace", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Settings are saved after the dialog in both branches.
                Properties.Settings.Default.Save();
                Close();
            }
            else
            {
                MessageBox.Show("Aktivace neproběhla úspěšně opakujte později", "Aktivace", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Properties.Settings.Default.Save();
            }

        }

        private void EmailtextBox_TextChanged(object sender, EventArgs e)
        {
            // The button is never disabled again, even if the text is later shortened.
            if (EmailtextBox.Text.Length > 5)
                button1.Enabled = true;
        }
    }
}
