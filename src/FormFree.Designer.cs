namespace EditShoptet
{
    partial class FormFree
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pokracovatButton = new System.Windows.Forms.Button();
            this.aktivovatButton = new System.Windows.Forms.Button();
            this.objednatButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PozntextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.EmailtextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.TelefontextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.StattextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.PSCtextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.MestotextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.UlicetextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.TitultextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.PrijmenitextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.JmenotextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ICtextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.DictextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.FirmaTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(388, 74);
            this.textBox1.TabIndex = 8;
            // 
            // pokracovatButton
            // 
            this.pokracovatButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pokracovatButton.Location = new System.Drawing.Point(261, 83);
            this.pokracovatButton.Name = "pokracovatButton";
            this.pokracovatButton.Size = new System.Drawing.Size(115, 23);
            this.pokracovatButton.TabIndex = 7;
            this.pokracovatButton.Text = "&Pokračovat";
            this.pokracovatButton.UseVisualStyleBackColor = true;
            // 
            // aktivovatButton
            // 
            this.aktivovatButton.Location = new System.Drawing.Point(140, 83);
            this.aktivovatButton.Name = "aktivovatButton";
            this.aktivovatButton.Size = new System.Drawing.Size(115, 23);
            this.aktivovatButton.TabIndex = 6;
            this.aktivovatButton.Text = "&Aktivovat licenci";
            this.aktivovatButton.UseVisualStyleBackColor = true;
            this.aktivovatButton.Click += new System.EventHandler(this.aktivovatButton_Click);
            // 
            // objednatButton
            // 
            this.objednatButton.Location = new System.Drawing.Point(19, 83);
            this.objednatButton.Name = "objednatButton";
            this.objednatButton.Size = new System.Drawing.Size(115, 23);
            this.objednatButton.TabIndex = 5;
            this.objednatButton.Text = "&Objednat licenci";
            this.objednatButton.UseVisualStyleBackColor = true;
            this.objednatButton.Click += new System.EventHandler(this.objednatButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PozntextBox);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.EmailtextBox);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.TelefontextBox);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.StattextBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.PSCtextBox);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.MestotextBox);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.UlicetextBox);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.TitultextBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.PrijmenitextBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.JmenotextBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ICtextBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.DictextBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.FirmaTextBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(388, 334);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fakturační údaje";
            // 
            // PozntextBox
            // 
            this.PozntextBox.Location = new System.Drawing.Point(73, 257);
            this.PozntextBox.Multiline = true;
            this.PozntextBox.Name = "PozntextBox";
            this.PozntextBox.Size = new System.Drawing.Size(300, 65);
            this.PozntextBox.TabIndex = 25;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 260);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(37, 13);
            this.label13.TabIndex = 24;
            this.label13.Text = "Pozn.:";
            // 
            // EmailtextBox
            // 
            this.EmailtextBox.Location = new System.Drawing.Point(219, 231);
            this.EmailtextBox.Name = "EmailtextBox";
            this.EmailtextBox.Size = new System.Drawing.Size(154, 20);
            this.EmailtextBox.TabIndex = 23;
            this.EmailtextBox.TextChanged += new System.EventHandler(this.EmailtextBox_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(179, 234);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 13);
            this.label12.TabIndex = 22;
            this.label12.Text = "E-mail:";
            // 
            // TelefontextBox
            // 
            this.TelefontextBox.Location = new System.Drawing.Point(73, 231);
            this.TelefontextBox.Name = "TelefontextBox";
            this.TelefontextBox.Size = new System.Drawing.Size(100, 20);
            this.TelefontextBox.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 234);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 20;
            this.label11.Text = "Telefon:";
            // 
            // StattextBox
            // 
            this.StattextBox.Location = new System.Drawing.Point(73, 205);
            this.StattextBox.Name = "StattextBox";
            this.StattextBox.Size = new System.Drawing.Size(100, 20);
            this.StattextBox.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 208);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Stát:";
            // 
            // PSCtextBox
            // 
            this.PSCtextBox.Location = new System.Drawing.Point(273, 179);
            this.PSCtextBox.Name = "PSCtextBox";
            this.PSCtextBox.Size = new System.Drawing.Size(58, 20);
            this.PSCtextBox.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(236, 182);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "PSČ:";
            // 
            // MestotextBox
            // 
            this.MestotextBox.Location = new System.Drawing.Point(73, 179);
            this.MestotextBox.Name = "MestotextBox";
            this.MestotextBox.Size = new System.Drawing.Size(100, 20);
            this.MestotextBox.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 182);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Město:";
            // 
            // UlicetextBox
            // 
            this.UlicetextBox.Location = new System.Drawing.Point(73, 153);
            this.UlicetextBox.Name = "UlicetextBox";
            this.UlicetextBox.Size = new System.Drawing.Size(100, 20);
            this.UlicetextBox.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 156);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(34, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Ulice:";
            // 
            // TitultextBox
            // 
            this.TitultextBox.Location = new System.Drawing.Point(73, 127);
            this.TitultextBox.Name = "TitultextBox";
            this.TitultextBox.Size = new System.Drawing.Size(58, 20);
            this.TitultextBox.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 130);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Titul:";
            // 
            // PrijmenitextBox
            // 
            this.PrijmenitextBox.Location = new System.Drawing.Point(273, 101);
            this.PrijmenitextBox.Name = "PrijmenitextBox";
            this.PrijmenitextBox.Size = new System.Drawing.Size(100, 20);
            this.PrijmenitextBox.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(216, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Příjmení:";
            // 
            // JmenotextBox
            // 
            this.JmenotextBox.Location = new System.Drawing.Point(73, 101);
            this.JmenotextBox.Name = "JmenotextBox";
            this.JmenotextBox.Size = new System.Drawing.Size(100, 20);
            this.JmenotextBox.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Jméno:";
            // 
            // ICtextBox
            // 
            this.ICtextBox.Location = new System.Drawing.Point(273, 49);
            this.ICtextBox.Name = "ICtextBox";
            this.ICtextBox.Size = new System.Drawing.Size(100, 20);
            this.ICtextBox.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(247, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "IČ:";
            // 
            // DictextBox
            // 
            this.DictextBox.Location = new System.Drawing.Point(73, 49);
            this.DictextBox.Name = "DictextBox";
            this.DictextBox.Size = new System.Drawing.Size(100, 20);
            this.DictextBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "DIČ:";
            // 
            // FirmaTextBox
            // 
            this.FirmaTextBox.Location = new System.Drawing.Point(73, 23);
            this.FirmaTextBox.Name = "FirmaTextBox";
            this.FirmaTextBox.Size = new System.Drawing.Size(300, 20);
            this.FirmaTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Firma:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Location = new System.Drawing.Point(3, 343);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(238, 52);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cena";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(159, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Licence na 12 měsíců : 500,-Kč";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(261, 364);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(115, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "Odeslat objednávku";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.objednatButton);
            this.panel1.Controls.Add(this.aktivovatButton);
            this.panel1.Controls.Add(this.pokracovatButton);
            this.panel1.Location = new System.Drawing.Point(12, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(394, 119);
            this.panel1.TabIndex = 13;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Location = new System.Drawing.Point(12, 130);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(394, 404);
            this.panel2.TabIndex = 14;
            // 
            // FormFree
            // 
            this.AcceptButton = this.objednatButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.pokracovatButton;
            this.ClientSize = new System.Drawing.Size(414, 122);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFree";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informace";
            this.Load += new System.EventHandler(this.FormFree_Load);
            this.Shown += new System.EventHandler(this.FormFree_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button pokracovatButton;
        private System.Windows.Forms.Button aktivovatButton;
        private System.Windows.Forms.Button objednatButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox TelefontextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox StattextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox PSCtextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox MestotextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox UlicetextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox TitultextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox PrijmenitextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox JmenotextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ICtextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox DictextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox FirmaTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox PozntextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox EmailtextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
