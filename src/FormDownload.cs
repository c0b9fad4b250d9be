/*
 * Downloads an update installer into the folder named by the temp environment variable while
 * showing progress, then hands over to a batch file that installs it and restarts the program.
 * Loading the form starts the asynchronous download, and the WebClient events update the bar and
 * decide the outcome. The Storno button sets a flag that the completion handler reads first.
 */
using System;

using System.Windows.Forms;
using System.Net;

namespace EditShoptet {
    public class FormDownload : Form {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button otevritButton;
        private System.Windows.Forms.Button stornoButton;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        WebClient webClient = new WebClient();
        private bool stornovano=false;
        private System.ComponentModel.IContainer components = null;

        public FormDownload() {
            InitializeComponent();
        }
        /// <summary>  
        /// Clean up any resources being used.  
        /// </summary>  
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            if (disposing) webClient.Dispose();
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void FormDownload_Load(object sender, EventArgs e) {
            otevritButton.Enabled = false;
            label1.Visible = false;
            // Handlers are attached before the download starts, and the open button stays disabled
            // until the file is complete.
            webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(Completed);
            webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
            webClient.DownloadFileAsync(
            new Uri("https://updates.example/editshoptet/download/setup.exe"),
            System.Environment.GetEnvironmentVariable("temp").ToString() + "\\setupee.exe");
        }
        void ProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e) {
            progressBar1.Value = e.ProgressPercentage;
        }
        /// <summary>
        /// Checks the cancel flag first, so a cancelled download only closes the form. An error is
        /// shown and then closes the form. On success the open handler is called directly, so
        /// installation starts without a click.
        /// </summary>
        private void Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e) {
            if (stornovano)
                Close();
            else if (e.Error != null) {
                MessageBox.Show(e.Error.Message, "Stahování aktualizace");
                Close();
            } else {
                pictureBox1.Visible = false;
                otevritButton.Enabled = true;
                stornoButton.Enabled = false;
                label1.Visible = true;
                otevritButton_Click(sender, new System.EventArgs());
            }
        }

        private void stornoButton_Click(object sender, System.EventArgs e) {
            stornovano = true;
            webClient.CancelAsync();
        }

        private void otevritButton_Click(object sender, System.EventArgs e) {
            // The batch file waits for the silent installer to finish before starting this
            // executable again. It is written in windows-1250, and the application exits right
            // after the launch attempt whether or not it succeeded.
            string batch = "@echo off  \r\necho.  \r\necho Instalace programu EditShoptet. Pockejte na dokonceni instalace \r\nstart \"titulek\" /wait %TEMP%\\setupee.exe /SILENT \r\nstart \"titulek\" \"" + System.Windows.Forms.Application.ExecutablePath + "\" \r\nexit \r\n";
            System.IO.File.WriteAllText(System.Environment.GetEnvironmentVariable("temp").ToString() + "\\setupee.bat", batch, System.Text.Encoding.GetEncoding("windows-1250"));
            try {
                System.Diagnostics.Process.Start(System.Environment.GetEnvironmentVariable("temp").ToString() + "\\setupee.bat");

            } catch (Exception) {
                ;
            }

            Application.Exit();
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDownload));
            this.label1 = new System.Windows.Forms.Label();
            this.otevritButton = new System.Windows.Forms.Button();
            this.stornoButton = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(59, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 26);
            this.label1.TabIndex = 14;
            this.label1.Text = "Aktualizace je stažena do počítace. \r\nSpuštění se provede tlačítkem otevřít";
            // 
            // otevritButton
            // 
            this.otevritButton.Location = new System.Drawing.Point(78, 127);
            this.otevritButton.Name = "otevritButton";
            this.otevritButton.Size = new System.Drawing.Size(75, 23);
            this.otevritButton.TabIndex = 13;
            this.otevritButton.Text = "&Otevřít";
            this.otevritButton.UseVisualStyleBackColor = true;
            this.otevritButton.Click += new System.EventHandler(this.otevritButton_Click);
            // 
            // stornoButton
            // 
            this.stornoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.stornoButton.Location = new System.Drawing.Point(159, 127);
            this.stornoButton.Name = "stornoButton";
            this.stornoButton.Size = new System.Drawing.Size(75, 23);
            this.stornoButton.TabIndex = 12;
            this.stornoButton.Text = "&Storno";
            this.stornoButton.UseVisualStyleBackColor = true;
            this.stornoButton.Click += new System.EventHandler(this.stornoButton_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 94);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(272, 15);
            this.progressBar1.TabIndex = 11;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(272, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // FormDownload
            // 
            this.AcceptButton = this.otevritButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.stornoButton;
            this.ClientSize = new System.Drawing.Size(297, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.otevritButton);
            this.Controls.Add(this.stornoButton);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDownload";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stahování aktualizace";
            this.Load += new System.EventHandler(this.FormDownload_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
    }
    #endregion
}
}
