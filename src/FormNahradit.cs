/*
 * A modal find-and-replace dialog. The caller sets Vstup, Vystup, Sloupce and AktivniSloupec
 * before showing it, and Load copies them into the column list and the two text boxes. OK copies
 * the edited texts back into Vstup and Vystup and closes with DialogResult.OK. Cancel, Escape or
 * the close box leave the properties unchanged.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace EditShoptet
{
	/// <summary>
	/// Okno pro dialog Najít a nahradit
	/// </summary>
	public class FormNahradit : Form
	{
		private Label label1;
		private TextBox nahraditTextBox;
		private Label labelHodnota;
		private TextBox najitTextBox;
		private Button ZrusFiltrButton;
		private Button buttonOk;
		private Label labelSloupec;
		private ComboBox comboBoxSloupec;
		private string vstup;
		private string vystup;
		private ArrayList sloupce;
		private string aktivniSloupec;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FormNahradit()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.nahraditTextBox = new System.Windows.Forms.TextBox();
			this.labelHodnota = new System.Windows.Forms.Label();
			this.najitTextBox = new System.Windows.Forms.TextBox();
			this.ZrusFiltrButton = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.labelSloupec = new System.Windows.Forms.Label();
			this.comboBoxSloupec = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(27, 68);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 13);
			this.label1.TabIndex = 36;
			this.label1.Text = "Nahradit";
			// 
			// nahraditTextBox
			// 
			this.nahraditTextBox.Location = new System.Drawing.Point(98, 65);
			this.nahraditTextBox.Name = "nahraditTextBox";
			this.nahraditTextBox.Size = new System.Drawing.Size(460, 20);
			this.nahraditTextBox.TabIndex = 35;
			// 
			// labelHodnota
			// 
			this.labelHodnota.AutoSize = true;
			this.labelHodnota.Location = new System.Drawing.Point(27, 42);
			this.labelHodnota.Name = "labelHodnota";
			this.labelHodnota.Size = new System.Drawing.Size(30, 13);
			this.labelHodnota.TabIndex = 34;
			this.labelHodnota.Text = "Najít";
			// 
			// najitTextBox
			// 
			this.najitTextBox.Location = new System.Drawing.Point(98, 39);
			this.najitTextBox.Name = "najitTextBox";
			this.najitTextBox.Size = new System.Drawing.Size(460, 20);
			this.najitTextBox.TabIndex = 33;
			// 
			// ZrusFiltrButton
			// 
			this.ZrusFiltrButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ZrusFiltrButton.Location = new System.Drawing.Point(307, 104);
			this.ZrusFiltrButton.Name = "ZrusFiltrButton";
			this.ZrusFiltrButton.Size = new System.Drawing.Size(75, 23);
			this.ZrusFiltrButton.TabIndex = 32;
			this.ZrusFiltrButton.Text = "Zr&ušit";
			this.ZrusFiltrButton.UseVisualStyleBackColor = true;
			this.ZrusFiltrButton.Click += new System.EventHandler(this.ZrusFiltrButton_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonOk.Location = new System.Drawing.Point(226, 104);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 31;
			this.buttonOk.Text = "&Ok";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// labelSloupec
			// 
			this.labelSloupec.AutoSize = true;
			this.labelSloupec.Location = new System.Drawing.Point(27, 15);
			this.labelSloupec.Name = "labelSloupec";
			this.labelSloupec.Size = new System.Drawing.Size(46, 13);
			this.labelSloupec.TabIndex = 30;
			this.labelSloupec.Text = "Sloupec";
			// 
			// comboBoxSloupec
			// 
			this.comboBoxSloupec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSloupec.FormattingEnabled = true;
			this.comboBoxSloupec.Location = new System.Drawing.Point(98, 12);
			this.comboBoxSloupec.Name = "comboBoxSloupec";
			this.comboBoxSloupec.Size = new System.Drawing.Size(460, 21);
			this.comboBoxSloupec.TabIndex = 29;
			// 
			// FormNahradit
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.ZrusFiltrButton;
			this.ClientSize = new System.Drawing.Size(584, 139);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.nahraditTextBox);
			this.Controls.Add(this.labelHodnota);
			this.Controls.Add(this.najitTextBox);
			this.Controls.Add(this.ZrusFiltrButton);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.labelSloupec);
			this.Controls.Add(this.comboBoxSloupec);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormNahradit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Najít a nahradit";
			this.Load += new System.EventHandler(this.FormNahradit_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public string Vstup
		{
			get {return vstup;}
			set {vstup = value;}
		}
		public string Vystup
		{
			get {return vystup;}
			set {vystup = value;}
		}
		public ArrayList Sloupce
		{
			get {return sloupce;}
			set {sloupce = value;}
		}
		public string AktivniSloupec
		{
			get {return aktivniSloupec;}
			set {aktivniSloupec = value;}
		}

		/// <summary>
		/// Sloupce must be set before the form is shown. Each item is added as its ToString text,
		/// so AktivniSloupec must match that text; if it is absent, IndexOf returns -1 and no
		/// column is selected.
		/// </summary>
		private void FormNahradit_Load(object sender, System.EventArgs e)
		{			
			for (int i = 0; i < Sloupce.Count; i++)
			{
				comboBoxSloupec.Items.Add(Sloupce[i].ToString());
			}
			comboBoxSloupec.SelectedIndex = comboBoxSloupec.Items.IndexOf(AktivniSloupec);
			najitTextBox.Text = vstup;
			nahraditTextBox.Text = vystup;
		}

		/// <summary>
		/// Setting DialogResult closes the modal form, so both texts are copied first for the
		/// caller to read after ShowDialog returns OK.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			vystup = nahraditTextBox.Text;
			vstup = najitTextBox.Text;
			this.DialogResult = DialogResult.OK;
		}

		private void ZrusFiltrButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
	}
}
