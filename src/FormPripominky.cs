/*
 * Sends the user's comment by e-mail over SMTP, with SSL enabled and the port and host read from
 * application settings. The click handler builds the message and starts an asynchronous send. It
 * disables the send button until client_SendCompleted runs. That handler restores the UI, then
 * either reports the error or confirms and closes the form.
 */
using System;
using System.ComponentModel;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

using EditShoptet.Tridy;

namespace EditShoptet
{
	/// <summary>
	/// Okno pro odeslani pripominky k programu e-mailem
	/// </summary>
	public class FormPripominky : Form
	{
		private Label label1;
		private TextBox pripominkaTextBox;
		private Label label2;
		private TextBox emailTextBox;
		private Button odeslatButton;
		private Button stornoButton;

		public FormPripominky()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.pripominkaTextBox = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.emailTextBox = new System.Windows.Forms.TextBox();
			this.odeslatButton = new System.Windows.Forms.Button();
			this.stornoButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "Připomínka";
			// 
			// pripominkaTextBox
			// 
			this.pripominkaTextBox.Location = new System.Drawing.Point(12, 27);
			this.pripominkaTextBox.Multiline = true;
			this.pripominkaTextBox.Name = "pripominkaTextBox";
			this.pripominkaTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.pripominkaTextBox.Size = new System.Drawing.Size(460, 180);
			this.pripominkaTextBox.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 219);
			this.label2.Name = "label2";
			this.label2.TabIndex = 2;
			this.label2.Text = "Váš e-mail";
			// 
			// emailTextBox
			// 
			this.emailTextBox.Location = new System.Drawing.Point(98, 216);
			this.emailTextBox.Name = "emailTextBox";
			this.emailTextBox.Size = new System.Drawing.Size(374, 20);
			this.emailTextBox.TabIndex = 3;
			// 
			// odeslatButton
			// 
			this.odeslatButton.Location = new System.Drawing.Point(316, 248);
			this.odeslatButton.Name = "odeslatButton";
			this.odeslatButton.Size = new System.Drawing.Size(75, 23);
			this.odeslatButton.TabIndex = 4;
			this.odeslatButton.Text = "&Odeslat";
			this.odeslatButton.UseVisualStyleBackColor = true;
			this.odeslatButton.Click += new System.EventHandler(this.odeslatButton_Click);
			// 
			// stornoButton
			// 
			this.stornoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.stornoButton.Location = new System.Drawing.Point(397, 248);
			this.stornoButton.Name = "stornoButton";
			this.stornoButton.Size = new System.Drawing.Size(75, 23);
			this.stornoButton.TabIndex = 5;
			this.stornoButton.Text = "&Storno";
			this.stornoButton.UseVisualStyleBackColor = true;
			// 
			// FormPripominky
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.stornoButton;
			this.ClientSize = new System.Drawing.Size(484, 283);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pripominkaTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.emailTextBox);
			this.Controls.Add(this.odeslatButton);
			this.Controls.Add(this.stornoButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPripominky";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Připomínky k programu";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Odesle pripominku stejne jako FormFree.SendMail odesila objednavku.
		/// </summary>
		private void odeslatButton_Click(object sender, System.EventArgs e)
		{
			// The prefix records the user name, machine name with the application ID, OS version
			// and program version. The trailing "  ***  " separates it from the text the user
			// typed.
			string uzivatelprg = "uzivatel=" + Environment.UserName + "&PC=" + Environment.MachineName + "/" + Retezec.VratIDAplikace() + " &OS=" + Environment.OSVersion + "&verprg=" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() + "  ***  ";

			MailMessage mail = new MailMessage();
			mail.To.Add("objednavky@vendor.example");
			mail.From = new MailAddress("sender@mail.example", "sender@mail.example", Encoding.UTF8);
			mail.Subject = "pripominka k programu EditShoptet";
			mail.SubjectEncoding = Encoding.UTF8;
			mail.Body = uzivatelprg + "Email: " + emailTextBox.Text + " Pripominka: " + pripominkaTextBox.Text;
			mail.BodyEncoding = Encoding.UTF8;

			SmtpClient client = new SmtpClient();
			client.Credentials = new System.Net.NetworkCredential("sender@mail.example", "SMTP_PASSWORD");
			client.Port = Properties.Settings.Default.SmtpPort;
			client.Host = Properties.Settings.Default.SmtpServer;
			client.EnableSsl = true;
			// The handler is attached before SendAsync, so a completion that arrives immediately
			// is still handled.
			client.SendCompleted += new SendCompletedEventHandler(client_SendCompleted);
			Cursor.Current = Cursors.WaitCursor;
			// Keeps the button disabled while the send is pending, so a second click cannot start
			// another send before the handler runs.
			odeslatButton.Enabled = false;
			try
			{
				// The message itself is passed as the user state and comes back as UserState in
				// the completion arguments.
				client.SendAsync(mail, mail);
			}
			catch (Exception ex)
			{
				// A synchronous failure is routed into the same completion handler, so the cursor
				// and button are restored and the error is shown in the same way.
				client_SendCompleted(client, new AsyncCompletedEventArgs(ex, false, mail));
			}
		}

		private void client_SendCompleted(object sender, AsyncCompletedEventArgs e)
		{
			Cursor.Current = Cursors.Default;
			odeslatButton.Enabled = true;
			// After an error the form stays open, so the typed comment is kept and can be sent
			// again.
			if (e.Error != null)
				MessageBox.Show(e.Error.Message, "Chyba při odesílání zprávy", MessageBoxButtons.OK, MessageBoxIcon.Error);
			else
			{
				MessageBox.Show("Odesláno. Děkujeme za připomínku", "Připomínky k programu", MessageBoxButtons.OK, MessageBoxIcon.Information);
				Close();
			}
		}
	}
}
