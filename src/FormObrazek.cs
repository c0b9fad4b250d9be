/*
 * Shows one image file at its actual size inside a scrolling panel. The caller must set Cesta
 * before showing the form, because the Load handler reads it. A load failure hides the picture and
 * shows the exception message in red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EditShoptet
{
	/// <summary>
	/// Okno s obrazkem ve skutecne velikosti
	/// </summary>
	public class FormObrazek : Form
	{
		private Panel panel1;
		private PictureBox pictureBox1;
		private Label chybaLabel;
		private string cesta;

		public FormObrazek()
		{
			InitializeComponent();
		}

		public string Cesta
		{
			get {return cesta;}
			set {cesta = value;}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.chybaLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.chybaLabel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Name = "panel1";
			this.panel1.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// chybaLabel
			// 
			this.chybaLabel.AutoSize = true;
			this.chybaLabel.ForeColor = System.Drawing.Color.Red;
			this.chybaLabel.Location = new System.Drawing.Point(12, 12);
			this.chybaLabel.Name = "chybaLabel";
			this.chybaLabel.TabIndex = 1;
			// 
			// FormObrazek
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormObrazek";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Obrázek";
			this.Load += new System.EventHandler(this.FormObrazek_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Any exception from the Bitmap constructor, including a null or missing path, is caught.
		/// In that case chybaLabel stays visible and shows the error message.
		/// </summary>
		private void FormObrazek_Load(object sender, System.EventArgs e)
		{
			this.Text = System.IO.Path.GetFileName(cesta);
			try
			{
				pictureBox1.Image = new Bitmap(cesta);
				chybaLabel.Visible = false;
			}
			catch (Exception ex)
			{
				pictureBox1.Visible = false;
				chybaLabel.Text = "Obrázek nelze načíst: " + ex.Message;
			}
		}
	}
}
