using System;
using System.Reflection;
using System.Windows.Forms;

namespace EditShoptet
{
	/// <summary>
	/// Okno O programu: nazev, verze, copyright, firma a popis z atributu sestaveni
	/// </summary>
	public class AboutBox1 : Form
	{
		private Label labelProductName;
		private Label labelVersion;
		private Label labelCopyright;
		private Label labelCompanyName;
		private TextBox textBoxDescription;
		private Button okButton;

		public AboutBox1()
		{
			InitializeComponent();
			// InitializeComponent must run first, because the labels written below are only
			// created there.
			Assembly sestaveni = Assembly.GetExecutingAssembly();
			this.Text = "O programu " + Atribut<AssemblyTitleAttribute>(sestaveni).Title;
			this.labelProductName.Text = Atribut<AssemblyProductAttribute>(sestaveni).Product;
			this.labelVersion.Text = "Verze " + sestaveni.GetName().Version.ToString();
			this.labelCopyright.Text = Atribut<AssemblyCopyrightAttribute>(sestaveni).Copyright;
			this.labelCompanyName.Text = Atribut<AssemblyCompanyAttribute>(sestaveni).Company;
			this.textBoxDescription.Text = Atribut<AssemblyDescriptionAttribute>(sestaveni).Description;
		}

		/// <summary>
		/// Returns null when the assembly lacks attribute T, so each property read in the
		/// constructor needs that attribute to be present.
		/// </summary>
		private static T Atribut<T>(Assembly sestaveni) where T : Attribute
		{
			return (T)Attribute.GetCustomAttribute(sestaveni, typeof(T));
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.labelProductName = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelCopyright = new System.Windows.Forms.Label();
			this.labelCompanyName = new System.Windows.Forms.Label();
			this.textBoxDescription = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelProductName
			// 
			this.labelProductName.Location = new System.Drawing.Point(12, 12);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.Size = new System.Drawing.Size(340, 17);
			this.labelProductName.TabIndex = 0;
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new System.Drawing.Point(12, 36);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(340, 17);
			this.labelVersion.TabIndex = 1;
			// 
			// labelCopyright
			// 
			this.labelCopyright.Location = new System.Drawing.Point(12, 60);
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.Size = new System.Drawing.Size(340, 17);
			this.labelCopyright.TabIndex = 2;
			// 
			// labelCompanyName
			// 
			this.labelCompanyName.Location = new System.Drawing.Point(12, 84);
			this.labelCompanyName.Name = "labelCompanyName";
			this.labelCompanyName.Size = new System.Drawing.Size(340, 17);
			this.labelCompanyName.TabIndex = 3;
			// 
			// textBoxDescription
			// 
			this.textBoxDescription.Location = new System.Drawing.Point(12, 108);
			this.textBoxDescription.Multiline = true;
			this.textBoxDescription.Name = "textBoxDescription";
			this.textBoxDescription.ReadOnly = true;
			this.textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxDescription.Size = new System.Drawing.Size(340, 80);
			this.textBoxDescription.TabIndex = 4;
			this.textBoxDescription.TabStop = false;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(277, 198);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 5;
			this.okButton.Text = "&OK";
			// 
			// AboutBox1
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(364, 233);
			this.Controls.Add(this.labelProductName);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.labelCopyright);
			this.Controls.Add(this.labelCompanyName);
			this.Controls.Add(this.textBoxDescription);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox1";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "O programu";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
