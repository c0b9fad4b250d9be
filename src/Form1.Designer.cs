namespace EditShoptet
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.pocetPolozekLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.soucetLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.nazevPolozkyStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.katalogDataTableDataGridView = new System.Windows.Forms.DataGridView();
            this.Vybrano = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PairCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShortDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Manufacturer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MetaKeywords = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MetaDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Currency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ean = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Plu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Image = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Image2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Image3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Image4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryText2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryText3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryText4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryText5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryText6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryText7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryText8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryText9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CategoryText10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StandardPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IncludingVat = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PercentVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VariantBarva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VariantVelikost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NegativeAmount = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MinimumAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaximumAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Availability = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Warranty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tollfree = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FirmyCz = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RelatedProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedProduct2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedProduct3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedProduct4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedProduct5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedProduct6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlternativeProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlternativeProduct2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlternativeProduct3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radkyContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hledatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filtrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nahraditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oznacitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.náhledPopisuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hromadnaZmenaPriznakuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sDPHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sDPHAnoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sDPHNeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zaporneMnozstviToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zápornéMnožstvíAnoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zápornéMnožstvíNeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tollFreeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tollFreeAnoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tollFreeNeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmyCZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmyCZAnoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmyCZNeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.nactiObrazkyJakoPolozkyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nastaveniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaNaWwwToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.katalogDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new EditShoptet.DataSet1();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.stromContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rozbalitVseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sbalitVseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.URLObrazkyTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.slozkaObrazkyButton = new System.Windows.Forms.Button();
            this.slozkaObrazkyTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.malyObrazekButton = new System.Windows.Forms.Button();
            this.obrazekSkutecnaVelikostLinkLabel = new System.Windows.Forms.LinkLabel();
            this.obrazekErrorLabel = new System.Windows.Forms.Label();
            this.obrazekTextBox = new System.Windows.Forms.TextBox();
            this.obrazekPictureBox = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.kategorieDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDRoot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NazevK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kategorieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dataTableKatalogBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.pridatButton = new System.Windows.Forms.ToolStripButton();
            this.smazatButton = new System.Windows.Forms.ToolStripButton();
            this.undoButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ulozitButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.filtrComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.filtrZrusButton = new System.Windows.Forms.ToolStripButton();
            this.oProgramuButton = new System.Windows.Forms.ToolStripButton();
            this.webButton = new System.Windows.Forms.ToolStripButton();
            this.pripominkyButton = new System.Windows.Forms.ToolStripButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.licenceDoStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.katalogDataTableDataGridView)).BeginInit();
            this.radkyContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.katalogDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.stromContextMenuStrip.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPictureBox)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kategorieDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategorieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableKatalogBindingNavigator)).BeginInit();
            this.dataTableKatalogBindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pocetPolozekLabel,
            this.soucetLabel,
            this.nazevPolozkyStatusLabel,
            this.licenceDoStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 691);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1247, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // pocetPolozekLabel
            // 
            this.pocetPolozekLabel.Name = "pocetPolozekLabel";
            this.pocetPolozekLabel.Size = new System.Drawing.Size(12, 17);
            this.pocetPolozekLabel.Text = "-";
            // 
            // soucetLabel
            // 
            this.soucetLabel.Name = "soucetLabel";
            this.soucetLabel.Size = new System.Drawing.Size(12, 17);
            this.soucetLabel.Text = "-";
            // 
            // nazevPolozkyStatusLabel
            // 
            this.nazevPolozkyStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.nazevPolozkyStatusLabel.ForeColor = System.Drawing.Color.Blue;
            this.nazevPolozkyStatusLabel.Name = "nazevPolozkyStatusLabel";
            this.nazevPolozkyStatusLabel.Size = new System.Drawing.Size(12, 17);
            this.nazevPolozkyStatusLabel.Text = "-";
            // 
            // katalogDataTableDataGridView
            // 
            this.katalogDataTableDataGridView.AllowUserToOrderColumns = true;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.katalogDataTableDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.katalogDataTableDataGridView.AutoGenerateColumns = false;
            this.katalogDataTableDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.katalogDataTableDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Vybrano,
            this.Code,
            this.Name1,
            this.PairCode,
            this.ShortDescription,
            this.Description,
            this.Manufacturer,
            this.MetaKeywords,
            this.MetaDescription,
            this.Currency,
            this.Ean,
            this.ProductNumber,
            this.PartNumber,
            this.SerialNumber,
            this.Plu,
            this.Image,
            this.Image2,
            this.Image3,
            this.Image4,
            this.CategoryText,
            this.CategoryText2,
            this.CategoryText3,
            this.CategoryText4,
            this.CategoryText5,
            this.CategoryText6,
            this.CategoryText7,
            this.CategoryText8,
            this.CategoryText9,
            this.CategoryText10,
            this.Price,
            this.StandardPrice,
            this.PurchasePrice,
            this.IncludingVat,
            this.PercentVat,
            this.VariantBarva,
            this.VariantVelikost,
            this.Stock,
            this.NegativeAmount,
            this.MinimumAmount,
            this.MaximumAmount,
            this.Availability,
            this.Unit,
            this.Warranty,
            this.Weight,
            this.Tollfree,
            this.FirmyCz,
            this.RelatedProduct,
            this.RelatedProduct2,
            this.RelatedProduct3,
            this.RelatedProduct4,
            this.RelatedProduct5,
            this.RelatedProduct6,
            this.AlternativeProduct,
            this.AlternativeProduct2,
            this.AlternativeProduct3});
            this.katalogDataTableDataGridView.ContextMenuStrip = this.radkyContextMenuStrip;
            this.katalogDataTableDataGridView.DataSource = this.katalogDataTableBindingSource;
            this.katalogDataTableDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.katalogDataTableDataGridView.Location = new System.Drawing.Point(0, 0);
            this.katalogDataTableDataGridView.Name = "katalogDataTableDataGridView";
            this.katalogDataTableDataGridView.RowHeadersWidth = 25;
            this.katalogDataTableDataGridView.Size = new System.Drawing.Size(983, 446);
            this.katalogDataTableDataGridView.TabIndex = 3;
            this.katalogDataTableDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.katalogDataTableDataGridView_CellFormatting);
            this.katalogDataTableDataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.katalogDataTableDataGridView_ColumnWidthChanged);
            // 
            // Vybrano
            // 
            this.Vybrano.DataPropertyName = "Vybrano";
            this.Vybrano.HeaderText = "X";
            this.Vybrano.Name = "Vybrano";
            this.Vybrano.Width = 30;
            // 
            // Code
            // 
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "Code";
            this.Code.Name = "Code";
            // 
            // Name1
            // 
            this.Name1.DataPropertyName = "Name";
            this.Name1.HeaderText = "Name";
            this.Name1.Name = "Name1";
            // 
            // PairCode
            // 
            this.PairCode.DataPropertyName = "PairCode";
            this.PairCode.HeaderText = "PairCode";
            this.PairCode.Name = "PairCode";
            // 
            // ShortDescription
            // 
            this.ShortDescription.DataPropertyName = "ShortDescription";
            this.ShortDescription.HeaderText = "ShortDescription";
            this.ShortDescription.Name = "ShortDescription";
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            // 
            // Manufacturer
            // 
            this.Manufacturer.DataPropertyName = "Manufacturer";
            this.Manufacturer.HeaderText = "Manufacturer";
            this.Manufacturer.Name = "Manufacturer";
            // 
            // MetaKeywords
            // 
            this.MetaKeywords.DataPropertyName = "MetaKeywords";
            this.MetaKeywords.HeaderText = "MetaKeywords";
            this.MetaKeywords.Name = "MetaKeywords";
            // 
            // MetaDescription
            // 
            this.MetaDescription.DataPropertyName = "MetaDescription";
            this.MetaDescription.HeaderText = "MetaDescription";
            this.MetaDescription.Name = "MetaDescription";
            // 
            // Currency
            // 
            this.Currency.DataPropertyName = "Currency";
            this.Currency.HeaderText = "Currency";
            this.Currency.Name = "Currency";
            // 
            // Ean
            // 
            this.Ean.DataPropertyName = "Ean";
            this.Ean.HeaderText = "Ean";
            this.Ean.Name = "Ean";
            // 
            // ProductNumber
            // 
            this.ProductNumber.DataPropertyName = "ProductNumber";
            this.ProductNumber.HeaderText = "ProductNumber";
            this.ProductNumber.Name = "ProductNumber";
            // 
            // PartNumber
            // 
            this.PartNumber.DataPropertyName = "PartNumber";
            this.PartNumber.HeaderText = "PartNumber";
            this.PartNumber.Name = "PartNumber";
            // 
            // SerialNumber
            // 
            this.SerialNumber.DataPropertyName = "SerialNumber";
            this.SerialNumber.HeaderText = "SerialNumber";
            this.SerialNumber.Name = "SerialNumber";
            // 
            // Plu
            // 
            this.Plu.DataPropertyName = "Plu";
            this.Plu.HeaderText = "Plu";
            this.Plu.Name = "Plu";
            // 
            // Image
            // 
            this.Image.DataPropertyName = "Image";
            this.Image.HeaderText = "Image";
            this.Image.Name = "Image";
            // 
            // Image2
            // 
            this.Image2.DataPropertyName = "Image2";
            this.Image2.HeaderText = "Image2";
            this.Image2.Name = "Image2";
            // 
            // Image3
            // 
            this.Image3.DataPropertyName = "Image3";
            this.Image3.HeaderText = "Image3";
            this.Image3.Name = "Image3";
            // 
            // Image4
            // 
            this.Image4.DataPropertyName = "Image4";
            this.Image4.HeaderText = "Image4";
            this.Image4.Name = "Image4";
            // 
            // CategoryText
            // 
            this.CategoryText.DataPropertyName = "CategoryText";
            this.CategoryText.HeaderText = "CategoryText";
            this.CategoryText.Name = "CategoryText";
            // 
            // CategoryText2
            // 
            this.CategoryText2.DataPropertyName = "CategoryText2";
            this.CategoryText2.HeaderText = "CategoryText2";
            this.CategoryText2.Name = "CategoryText2";
            // 
            // CategoryText3
            // 
            this.CategoryText3.DataPropertyName = "CategoryText3";
            this.CategoryText3.HeaderText = "CategoryText3";
            this.CategoryText3.Name = "CategoryText3";
            // 
            // CategoryText4
            // 
            this.CategoryText4.DataPropertyName = "CategoryText4";
            this.CategoryText4.HeaderText = "CategoryText4";
            this.CategoryText4.Name = "CategoryText4";
            // 
            // CategoryText5
            // 
            this.CategoryText5.DataPropertyName = "CategoryText5";
            this.CategoryText5.HeaderText = "CategoryText5";
            this.CategoryText5.Name = "CategoryText5";
            // 
            // CategoryText6
            // 
            this.CategoryText6.DataPropertyName = "CategoryText6";
            this.CategoryText6.HeaderText = "CategoryText6";
            this.CategoryText6.Name = "CategoryText6";
            // 
            // CategoryText7
            // 
            this.CategoryText7.DataPropertyName = "CategoryText7";
            this.CategoryText7.HeaderText = "CategoryText7";
            this.CategoryText7.Name = "CategoryText7";
            // 
            // CategoryText8
            // 
            this.CategoryText8.DataPropertyName = "CategoryText8";
            this.CategoryText8.HeaderText = "CategoryText8";
            this.CategoryText8.Name = "CategoryText8";
            // 
            // CategoryText9
            // 
            this.CategoryText9.DataPropertyName = "CategoryText9";
            this.CategoryText9.HeaderText = "CategoryText9";
            this.CategoryText9.Name = "CategoryText9";
            // 
            // CategoryText10
            // 
            this.CategoryText10.DataPropertyName = "CategoryText10";
            this.CategoryText10.HeaderText = "CategoryText10";
            this.CategoryText10.Name = "CategoryText10";
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = null;
            this.Price.DefaultCellStyle = dataGridViewCellStyle4;
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            // 
            // StandardPrice
            // 
            this.StandardPrice.DataPropertyName = "StandardPrice";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N3";
            this.StandardPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.StandardPrice.HeaderText = "StandardPrice";
            this.StandardPrice.Name = "StandardPrice";
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.DataPropertyName = "PurchasePrice";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.PurchasePrice.DefaultCellStyle = dataGridViewCellStyle7;
            this.PurchasePrice.HeaderText = "PurchasePrice";
            this.PurchasePrice.Name = "PurchasePrice";
            // 
            // IncludingVat
            // 
            this.IncludingVat.DataPropertyName = "IncludingVat";
            this.IncludingVat.HeaderText = "IncludingVat";
            this.IncludingVat.Name = "IncludingVat";
            // 
            // PercentVat
            // 
            this.PercentVat.DataPropertyName = "PercentVat";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            this.PercentVat.DefaultCellStyle = dataGridViewCellStyle8;
            this.PercentVat.HeaderText = "PercentVat";
            this.PercentVat.Name = "PercentVat";
            // 
            // VariantBarva
            // 
            this.VariantBarva.DataPropertyName = "Variant:Barva";
            this.VariantBarva.HeaderText = "Variant:Barva";
            this.VariantBarva.Name = "VariantBarva";
            // 
            // VariantVelikost
            // 
            this.VariantVelikost.DataPropertyName = "Variant:Velikost";
            this.VariantVelikost.HeaderText = "Variant:Velikost";
            this.VariantVelikost.Name = "VariantVelikost";
            // 
            // Stock
            // 
            this.Stock.DataPropertyName = "Stock";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            this.Stock.DefaultCellStyle = dataGridViewCellStyle9;
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            // 
            // NegativeAmount
            // 
            this.NegativeAmount.DataPropertyName = "NegativeAmount";
            this.NegativeAmount.HeaderText = "NegativeAmount";
            this.NegativeAmount.Name = "NegativeAmount";
            // 
            // MinimumAmount
            // 
            this.MinimumAmount.DataPropertyName = "MinimumAmount";
            this.MinimumAmount.HeaderText = "MinimumAmount";
            this.MinimumAmount.Name = "MinimumAmount";
            // 
            // MaximumAmount
            // 
            this.MaximumAmount.DataPropertyName = "MaximumAmount";
            this.MaximumAmount.HeaderText = "MaximumAmount";
            this.MaximumAmount.Name = "MaximumAmount";
            // 
            // Availability
            // 
            this.Availability.DataPropertyName = "Availability";
            this.Availability.HeaderText = "Availability";
            this.Availability.Name = "Availability";
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            // 
            // Warranty
            // 
            this.Warranty.DataPropertyName = "Warranty";
            this.Warranty.HeaderText = "Warranty";
            this.Warranty.Name = "Warranty";
            // 
            // Weight
            // 
            this.Weight.DataPropertyName = "Weight";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            this.Weight.DefaultCellStyle = dataGridViewCellStyle11;
            this.Weight.HeaderText = "Weight";
            this.Weight.Name = "Weight";
            // 
            // Tollfree
            // 
            this.Tollfree.DataPropertyName = "Tollfree";
            this.Tollfree.HeaderText = "Tollfree";
            this.Tollfree.Name = "Tollfree";
            // 
            // FirmyCz
            // 
            this.FirmyCz.DataPropertyName = "FirmyCz";
            this.FirmyCz.HeaderText = "FirmyCz";
            this.FirmyCz.Name = "FirmyCz";
            // 
            // RelatedProduct
            // 
            this.RelatedProduct.DataPropertyName = "RelatedProduct";
            this.RelatedProduct.HeaderText = "RelatedProduct";
            this.RelatedProduct.Name = "RelatedProduct";
            // 
            // RelatedProduct2
            // 
            this.RelatedProduct2.DataPropertyName = "RelatedProduct2";
            this.RelatedProduct2.HeaderText = "RelatedProduct2";
            this.RelatedProduct2.Name = "RelatedProduct2";
            // 
            // RelatedProduct3
            // 
            this.RelatedProduct3.DataPropertyName = "RelatedProduct3";
            this.RelatedProduct3.HeaderText = "RelatedProduct3";
            this.RelatedProduct3.Name = "RelatedProduct3";
            // 
            // RelatedProduct4
            // 
            this.RelatedProduct4.DataPropertyName = "RelatedProduct4";
            this.RelatedProduct4.HeaderText = "RelatedProduct4";
            this.RelatedProduct4.Name = "RelatedProduct4";
            // 
            // RelatedProduct5
            // 
            this.RelatedProduct5.DataPropertyName = "RelatedProduct5";
            this.RelatedProduct5.HeaderText = "RelatedProduct5";
            this.RelatedProduct5.Name = "RelatedProduct5";
            // 
            // RelatedProduct6
            // 
            this.RelatedProduct6.DataPropertyName = "RelatedProduct6";
            this.RelatedProduct6.HeaderText = "RelatedProduct6";
            this.RelatedProduct6.Name = "RelatedProduct6";
            // 
            // AlternativeProduct
            // 
            this.AlternativeProduct.DataPropertyName = "AlternativeProduct";
            this.AlternativeProduct.HeaderText = "AlternativeProduct";
            this.AlternativeProduct.Name = "AlternativeProduct";
            // 
            // AlternativeProduct2
            // 
            this.AlternativeProduct2.DataPropertyName = "AlternativeProduct2";
            this.AlternativeProduct2.HeaderText = "AlternativeProduct2";
            this.AlternativeProduct2.Name = "AlternativeProduct2";
            // 
            // AlternativeProduct3
            // 
            this.AlternativeProduct3.DataPropertyName = "AlternativeProduct3";
            this.AlternativeProduct3.HeaderText = "AlternativeProduct3";
            this.AlternativeProduct3.Name = "AlternativeProduct3";
            // 
            // radkyContextMenuStrip
            // 
            this.radkyContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hledatToolStripMenuItem,
            this.filtrToolStripMenuItem,
            this.nahraditToolStripMenuItem,
            this.oznacitToolStripMenuItem,
            this.náhledPopisuToolStripMenuItem,
            this.kopieToolStripMenuItem,
            this.hromadnaZmenaPriznakuToolStripMenuItem,
            this.toolStripSeparator3,
            this.nactiObrazkyJakoPolozkyMenuItem,
            this.nastaveniToolStripMenuItem,
            this.nápovědaNaWwwToolStripMenuItem});
            this.radkyContextMenuStrip.Name = "radkyContextMenuStrip";
            this.radkyContextMenuStrip.Size = new System.Drawing.Size(328, 230);
            this.radkyContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.radkyContextMenuStrip_Opening);
            // 
            // hledatToolStripMenuItem
            // 
            this.hledatToolStripMenuItem.Name = "hledatToolStripMenuItem";
            this.hledatToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.hledatToolStripMenuItem.Size = new System.Drawing.Size(327, 22);
            this.hledatToolStripMenuItem.Text = "Hledat";
            this.hledatToolStripMenuItem.Click += new System.EventHandler(this.hledatToolStripMenuItem_Click);
            // 
            // filtrToolStripMenuItem
            // 
            this.filtrToolStripMenuItem.Name = "filtrToolStripMenuItem";
            this.filtrToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F)));
            this.filtrToolStripMenuItem.Size = new System.Drawing.Size(327, 22);
            this.filtrToolStripMenuItem.Text = "Filtr";
            this.filtrToolStripMenuItem.Click += new System.EventHandler(this.filtrToolStripMenuItem_Click);
            // 
            // nahraditToolStripMenuItem
            // 
            this.nahraditToolStripMenuItem.Name = "nahraditToolStripMenuItem";
            this.nahraditToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.nahraditToolStripMenuItem.Size = new System.Drawing.Size(327, 22);
            this.nahraditToolStripMenuItem.Text = "Nahradit";
            this.nahraditToolStripMenuItem.Click += new System.EventHandler(this.nahraditToolStripMenuItem_Click);
            // 
            // oznacitToolStripMenuItem
            // 
            this.oznacitToolStripMenuItem.Name = "oznacitToolStripMenuItem";
            this.oznacitToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.oznacitToolStripMenuItem.Size = new System.Drawing.Size(327, 22);
            this.oznacitToolStripMenuItem.Text = "Označit";
            this.oznacitToolStripMenuItem.Click += new System.EventHandler(this.oznacitToolStripMenuItem_Click);
            // 
            // náhledPopisuToolStripMenuItem
            // 
            this.náhledPopisuToolStripMenuItem.Name = "náhledPopisuToolStripMenuItem";
            this.náhledPopisuToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.náhledPopisuToolStripMenuItem.Size = new System.Drawing.Size(327, 22);
            this.náhledPopisuToolStripMenuItem.Text = "Náhled popisu";
            this.náhledPopisuToolStripMenuItem.Click += new System.EventHandler(this.náhledPopisuToolStripMenuItem_Click);
            // 
            // kopieToolStripMenuItem
            // 
            this.kopieToolStripMenuItem.Name = "kopieToolStripMenuItem";
            this.kopieToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.kopieToolStripMenuItem.Size = new System.Drawing.Size(327, 22);
            this.kopieToolStripMenuItem.Text = "Kopie";
            this.kopieToolStripMenuItem.Click += new System.EventHandler(this.kopieToolStripMenuItem_Click);
            // 
            // hromadnaZmenaPriznakuToolStripMenuItem
            // 
            this.hromadnaZmenaPriznakuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sDPHToolStripMenuItem,
            this.zaporneMnozstviToolStripMenuItem,
            this.tollFreeToolStripMenuItem,
            this.firmyCZToolStripMenuItem});
            this.hromadnaZmenaPriznakuToolStripMenuItem.Name = "hromadnaZmenaPriznakuToolStripMenuItem";
            this.hromadnaZmenaPriznakuToolStripMenuItem.Size = new System.Drawing.Size(327, 22);
            this.hromadnaZmenaPriznakuToolStripMenuItem.Text = "Hromadná změna příznaků označených položek";
            // 
            // sDPHToolStripMenuItem
            // 
            this.sDPHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sDPHAnoToolStripMenuItem,
            this.sDPHNeToolStripMenuItem});
            this.sDPHToolStripMenuItem.Name = "sDPHToolStripMenuItem";
            this.sDPHToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.sDPHToolStripMenuItem.Text = "S DPH";
            // 
            // sDPHAnoToolStripMenuItem
            // 
            this.sDPHAnoToolStripMenuItem.Name = "sDPHAnoToolStripMenuItem";
            this.sDPHAnoToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.sDPHAnoToolStripMenuItem.Text = "S DPH ano";
            this.sDPHAnoToolStripMenuItem.Click += new System.EventHandler(this.sDPHAnoToolStripMenuItem_Click);
            // 
            // sDPHNeToolStripMenuItem
            // 
            this.sDPHNeToolStripMenuItem.Name = "sDPHNeToolStripMenuItem";
            this.sDPHNeToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.sDPHNeToolStripMenuItem.Text = "S DPH ne";
            this.sDPHNeToolStripMenuItem.Click += new System.EventHandler(this.sDPHNeToolStripMenuItem_Click);
            // 
            // zaporneMnozstviToolStripMenuItem
            // 
            this.zaporneMnozstviToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zápornéMnožstvíAnoToolStripMenuItem,
            this.zápornéMnožstvíNeToolStripMenuItem});
            this.zaporneMnozstviToolStripMenuItem.Name = "zaporneMnozstviToolStripMenuItem";
            this.zaporneMnozstviToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.zaporneMnozstviToolStripMenuItem.Text = "Záporné množství";
            // 
            // zápornéMnožstvíAnoToolStripMenuItem
            // 
            this.zápornéMnožstvíAnoToolStripMenuItem.Name = "zápornéMnožstvíAnoToolStripMenuItem";
            this.zápornéMnožstvíAnoToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.zápornéMnožstvíAnoToolStripMenuItem.Text = "Záporné množství ano";
            this.zápornéMnožstvíAnoToolStripMenuItem.Click += new System.EventHandler(this.zápornéMnožstvíAnoToolStripMenuItem_Click);
            // 
            // zápornéMnožstvíNeToolStripMenuItem
            // 
            this.zápornéMnožstvíNeToolStripMenuItem.Name = "zápornéMnožstvíNeToolStripMenuItem";
            this.zápornéMnožstvíNeToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.zápornéMnožstvíNeToolStripMenuItem.Text = "Záporné množství ne";
            this.zápornéMnožstvíNeToolStripMenuItem.Click += new System.EventHandler(this.zápornéMnožstvíNeToolStripMenuItem_Click);
            // 
            // tollFreeToolStripMenuItem
            // 
            this.tollFreeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tollFreeAnoToolStripMenuItem,
            this.tollFreeNeToolStripMenuItem});
            this.tollFreeToolStripMenuItem.Name = "tollFreeToolStripMenuItem";
            this.tollFreeToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.tollFreeToolStripMenuItem.Text = "Toll Free";
            // 
            // tollFreeAnoToolStripMenuItem
            // 
            this.tollFreeAnoToolStripMenuItem.Name = "tollFreeAnoToolStripMenuItem";
            this.tollFreeAnoToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.tollFreeAnoToolStripMenuItem.Text = "Toll Free ano";
            this.tollFreeAnoToolStripMenuItem.Click += new System.EventHandler(this.tollFreeAnoToolStripMenuItem_Click);
            // 
            // tollFreeNeToolStripMenuItem
            // 
            this.tollFreeNeToolStripMenuItem.Name = "tollFreeNeToolStripMenuItem";
            this.tollFreeNeToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.tollFreeNeToolStripMenuItem.Text = "Toll Free ne";
            this.tollFreeNeToolStripMenuItem.Click += new System.EventHandler(this.tollFreeNeToolStripMenuItem_Click);
            // 
            // firmyCZToolStripMenuItem
            // 
            this.firmyCZToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firmyCZAnoToolStripMenuItem,
            this.firmyCZNeToolStripMenuItem});
            this.firmyCZToolStripMenuItem.Name = "firmyCZToolStripMenuItem";
            this.firmyCZToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.firmyCZToolStripMenuItem.Text = "Firmy CZ";
            // 
            // firmyCZAnoToolStripMenuItem
            // 
            this.firmyCZAnoToolStripMenuItem.Name = "firmyCZAnoToolStripMenuItem";
            this.firmyCZAnoToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.firmyCZAnoToolStripMenuItem.Text = "Firmy CZ ano";
            this.firmyCZAnoToolStripMenuItem.Click += new System.EventHandler(this.firmyCZAnoToolStripMenuItem_Click);
            // 
            // firmyCZNeToolStripMenuItem
            // 
            this.firmyCZNeToolStripMenuItem.Name = "firmyCZNeToolStripMenuItem";
            this.firmyCZNeToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.firmyCZNeToolStripMenuItem.Text = "Firmy CZ ne";
            this.firmyCZNeToolStripMenuItem.Click += new System.EventHandler(this.firmyCZNeToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(324, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // nactiObrazkyJakoPolozkyMenuItem
            // 
            this.nactiObrazkyJakoPolozkyMenuItem.Name = "nactiObrazkyJakoPolozkyMenuItem";
            this.nactiObrazkyJakoPolozkyMenuItem.Size = new System.Drawing.Size(327, 22);
            this.nactiObrazkyJakoPolozkyMenuItem.Text = "Načtení obrázku jako nové položky";
            this.nactiObrazkyJakoPolozkyMenuItem.Visible = false;
            // 
            // nastaveniToolStripMenuItem
            // 
            this.nastaveniToolStripMenuItem.Name = "nastaveniToolStripMenuItem";
            this.nastaveniToolStripMenuItem.Size = new System.Drawing.Size(327, 22);
            this.nastaveniToolStripMenuItem.Text = "Nastavení";
            this.nastaveniToolStripMenuItem.Visible = false;
            // 
            // nápovědaNaWwwToolStripMenuItem
            // 
            this.nápovědaNaWwwToolStripMenuItem.Name = "nápovědaNaWwwToolStripMenuItem";
            this.nápovědaNaWwwToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.nápovědaNaWwwToolStripMenuItem.Size = new System.Drawing.Size(327, 22);
            this.nápovědaNaWwwToolStripMenuItem.Text = "Nápověda na www";
            this.nápovědaNaWwwToolStripMenuItem.Click += new System.EventHandler(this.webButton_Click);
            // 
            // katalogDataTableBindingSource
            // 
            this.katalogDataTableBindingSource.DataMember = "KatalogDataTable";
            this.katalogDataTableBindingSource.DataSource = this.dataSet1;
            this.katalogDataTableBindingSource.PositionChanged += new System.EventHandler(this.katalogDataTableBindingSource_PositionChanged);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1247, 666);
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.TabIndex = 4;
            // 
            // treeView1
            // 
            this.treeView1.ContextMenuStrip = this.stromContextMenuStrip;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(260, 666);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // stromContextMenuStrip
            // 
            this.stromContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rozbalitVseToolStripMenuItem,
            this.sbalitVseToolStripMenuItem});
            this.stromContextMenuStrip.Name = "stromContextMenuStrip";
            this.stromContextMenuStrip.Size = new System.Drawing.Size(137, 48);
            // 
            // rozbalitVseToolStripMenuItem
            // 
            this.rozbalitVseToolStripMenuItem.Name = "rozbalitVseToolStripMenuItem";
            this.rozbalitVseToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.rozbalitVseToolStripMenuItem.Text = "Rozbalit vše";
            this.rozbalitVseToolStripMenuItem.Click += new System.EventHandler(this.rozbalitVseToolStripMenuItem_Click);
            // 
            // sbalitVseToolStripMenuItem
            // 
            this.sbalitVseToolStripMenuItem.Name = "sbalitVseToolStripMenuItem";
            this.sbalitVseToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.sbalitVseToolStripMenuItem.Text = "Sbalit vše";
            this.sbalitVseToolStripMenuItem.Click += new System.EventHandler(this.sbalitVseToolStripMenuItem_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.katalogDataTableDataGridView);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer2.Size = new System.Drawing.Size(983, 666);
            this.splitContainer2.SplitterDistance = 446;
            this.splitContainer2.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(983, 216);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.descriptionTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(975, 190);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Description";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.katalogDataTableBindingSource, "Description", true));
            this.descriptionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionTextBox.Location = new System.Drawing.Point(3, 3);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(969, 184);
            this.descriptionTextBox.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.webBrowser1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(975, 190);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Náhled Description";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(3, 3);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(969, 184);
            this.webBrowser1.TabIndex = 4;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.splitContainer3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(975, 190);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Image";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.obrazekPictureBox);
            this.splitContainer3.Size = new System.Drawing.Size(969, 184);
            this.splitContainer3.SplitterDistance = 330;
            this.splitContainer3.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.URLObrazkyTextBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.slozkaObrazkyButton);
            this.groupBox1.Controls.Add(this.slozkaObrazkyTextBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.malyObrazekButton);
            this.groupBox1.Controls.Add(this.obrazekSkutecnaVelikostLinkLabel);
            this.groupBox1.Controls.Add(this.obrazekErrorLabel);
            this.groupBox1.Controls.Add(this.obrazekTextBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 184);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Obrázek";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 149);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(244, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "např. http://www.myshoptet.com/user/shop/orig/";
            // 
            // URLObrazkyTextBox
            // 
            this.URLObrazkyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::EditShoptet.Properties.Settings.Default, "URLObrazky", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.URLObrazkyTextBox.Location = new System.Drawing.Point(9, 126);
            this.URLObrazkyTextBox.Name = "URLObrazkyTextBox";
            this.URLObrazkyTextBox.Size = new System.Drawing.Size(310, 20);
            this.URLObrazkyTextBox.TabIndex = 14;
            this.URLObrazkyTextBox.Text = global::EditShoptet.Properties.Settings.Default.URLObrazky;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(227, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "URL složky s obrázky včetně lomítka na konci";
            // 
            // slozkaObrazkyButton
            // 
            this.slozkaObrazkyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.slozkaObrazkyButton.ForeColor = System.Drawing.Color.Black;
            this.slozkaObrazkyButton.Location = new System.Drawing.Point(298, 46);
            this.slozkaObrazkyButton.Name = "slozkaObrazkyButton";
            this.slozkaObrazkyButton.Size = new System.Drawing.Size(27, 19);
            this.slozkaObrazkyButton.TabIndex = 8;
            this.slozkaObrazkyButton.Text = "...";
            this.slozkaObrazkyButton.UseVisualStyleBackColor = false;
            this.slozkaObrazkyButton.Click += new System.EventHandler(this.slozkaObrazkyButton_Click);
            // 
            // slozkaObrazkyTextBox
            // 
            this.slozkaObrazkyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::EditShoptet.Properties.Settings.Default, "slozkaObrazky", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.slozkaObrazkyTextBox.Location = new System.Drawing.Point(106, 45);
            this.slozkaObrazkyTextBox.Name = "slozkaObrazkyTextBox";
            this.slozkaObrazkyTextBox.Size = new System.Drawing.Size(219, 20);
            this.slozkaObrazkyTextBox.TabIndex = 7;
            this.slozkaObrazkyTextBox.Text = global::EditShoptet.Properties.Settings.Default.slozkaObrazky;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Složka na obrázky";
            // 
            // malyObrazekButton
            // 
            this.malyObrazekButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.malyObrazekButton.ForeColor = System.Drawing.Color.Black;
            this.malyObrazekButton.Location = new System.Drawing.Point(298, 21);
            this.malyObrazekButton.Name = "malyObrazekButton";
            this.malyObrazekButton.Size = new System.Drawing.Size(27, 19);
            this.malyObrazekButton.TabIndex = 6;
            this.malyObrazekButton.Text = "...";
            this.malyObrazekButton.UseVisualStyleBackColor = false;
            this.malyObrazekButton.Click += new System.EventHandler(this.malyObrazekButton_Click);
            // 
            // obrazekSkutecnaVelikostLinkLabel
            // 
            this.obrazekSkutecnaVelikostLinkLabel.AutoSize = true;
            this.obrazekSkutecnaVelikostLinkLabel.Location = new System.Drawing.Point(6, 68);
            this.obrazekSkutecnaVelikostLinkLabel.Name = "obrazekSkutecnaVelikostLinkLabel";
            this.obrazekSkutecnaVelikostLinkLabel.Size = new System.Drawing.Size(92, 13);
            this.obrazekSkutecnaVelikostLinkLabel.TabIndex = 4;
            this.obrazekSkutecnaVelikostLinkLabel.TabStop = true;
            this.obrazekSkutecnaVelikostLinkLabel.Text = "Skutečná velikost";
            this.obrazekSkutecnaVelikostLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.obrazekSkutecnaVelikostLinkLabel_LinkClicked);
            // 
            // obrazekErrorLabel
            // 
            this.obrazekErrorLabel.AutoSize = true;
            this.obrazekErrorLabel.ForeColor = System.Drawing.Color.Red;
            this.obrazekErrorLabel.Location = new System.Drawing.Point(7, 91);
            this.obrazekErrorLabel.Name = "obrazekErrorLabel";
            this.obrazekErrorLabel.Size = new System.Drawing.Size(13, 13);
            this.obrazekErrorLabel.TabIndex = 3;
            this.obrazekErrorLabel.Tag = "";
            this.obrazekErrorLabel.Text = "--";
            // 
            // obrazekTextBox
            // 
            this.obrazekTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.katalogDataTableBindingSource, "Image", true));
            this.obrazekTextBox.Location = new System.Drawing.Point(9, 20);
            this.obrazekTextBox.Name = "obrazekTextBox";
            this.obrazekTextBox.Size = new System.Drawing.Size(316, 20);
            this.obrazekTextBox.TabIndex = 1;
            this.obrazekTextBox.TextChanged += new System.EventHandler(this.obrazekTextBox_TextChanged);
            // 
            // obrazekPictureBox
            // 
            this.obrazekPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obrazekPictureBox.Location = new System.Drawing.Point(0, 0);
            this.obrazekPictureBox.Name = "obrazekPictureBox";
            this.obrazekPictureBox.Size = new System.Drawing.Size(635, 184);
            this.obrazekPictureBox.TabIndex = 3;
            this.obrazekPictureBox.TabStop = false;
            this.obrazekPictureBox.Click += new System.EventHandler(this.obrazekPictureBox_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.kategorieDataGridView);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(975, 190);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // kategorieDataGridView
            // 
            this.kategorieDataGridView.AutoGenerateColumns = false;
            this.kategorieDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.kategorieDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39,
            this.ID,
            this.IDRoot,
            this.NazevK});
            this.kategorieDataGridView.DataSource = this.kategorieBindingSource;
            this.kategorieDataGridView.Location = new System.Drawing.Point(23, 6);
            this.kategorieDataGridView.Name = "kategorieDataGridView";
            this.kategorieDataGridView.Size = new System.Drawing.Size(899, 160);
            this.kategorieDataGridView.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "Nazev";
            this.dataGridViewTextBoxColumn38.HeaderText = "Nazev";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.Width = 300;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.DataPropertyName = "Uroven";
            this.dataGridViewTextBoxColumn39.HeaderText = "Uroven";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            // 
            // IDRoot
            // 
            this.IDRoot.DataPropertyName = "IDRoot";
            this.IDRoot.HeaderText = "IDRoot";
            this.IDRoot.Name = "IDRoot";
            // 
            // NazevK
            // 
            this.NazevK.DataPropertyName = "NazevK";
            this.NazevK.HeaderText = "NazevK";
            this.NazevK.Name = "NazevK";
            // 
            // kategorieBindingSource
            // 
            this.kategorieBindingSource.DataMember = "Kategorie";
            this.kategorieBindingSource.DataSource = this.dataSet1;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // dataTableKatalogBindingNavigator
            // 
            this.dataTableKatalogBindingNavigator.AddNewItem = null;
            this.dataTableKatalogBindingNavigator.CountItem = null;
            this.dataTableKatalogBindingNavigator.DeleteItem = null;
            this.dataTableKatalogBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pridatButton,
            this.smazatButton,
            this.undoButton,
            this.toolStripSeparator1,
            this.ulozitButton,
            this.toolStripLabel1,
            this.filtrComboBox,
            this.filtrZrusButton,
            this.toolStripSeparator2,
            this.oProgramuButton,
            this.webButton,
            this.pripominkyButton});
            this.dataTableKatalogBindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.dataTableKatalogBindingNavigator.MoveFirstItem = null;
            this.dataTableKatalogBindingNavigator.MoveLastItem = null;
            this.dataTableKatalogBindingNavigator.MoveNextItem = null;
            this.dataTableKatalogBindingNavigator.MovePreviousItem = null;
            this.dataTableKatalogBindingNavigator.Name = "dataTableKatalogBindingNavigator";
            this.dataTableKatalogBindingNavigator.PositionItem = null;
            this.dataTableKatalogBindingNavigator.Size = new System.Drawing.Size(1247, 25);
            this.dataTableKatalogBindingNavigator.TabIndex = 5;
            this.dataTableKatalogBindingNavigator.Text = "bindingNavigator1";
            // 
            // pridatButton
            // 
            this.pridatButton.Image = ((System.Drawing.Image)(resources.GetObject("pridatButton.Image")));
            this.pridatButton.Name = "pridatButton";
            this.pridatButton.RightToLeftAutoMirrorImage = true;
            this.pridatButton.Size = new System.Drawing.Size(58, 22);
            this.pridatButton.Text = "Přidat";
            this.pridatButton.ToolTipText = "Přidat  položku katalogu";
            this.pridatButton.Click += new System.EventHandler(this.pridatButton_Click);
            // 
            // smazatButton
            // 
            this.smazatButton.Image = ((System.Drawing.Image)(resources.GetObject("smazatButton.Image")));
            this.smazatButton.Name = "smazatButton";
            this.smazatButton.RightToLeftAutoMirrorImage = true;
            this.smazatButton.Size = new System.Drawing.Size(65, 22);
            this.smazatButton.Text = "Smazat";
            this.smazatButton.ToolTipText = "Smazat položku katalogu";
            this.smazatButton.Click += new System.EventHandler(this.smazatButton_Click);
            // 
            // undoButton
            // 
            this.undoButton.Image = ((System.Drawing.Image)(resources.GetObject("undoButton.Image")));
            this.undoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.undoButton.Name = "undoButton";
            this.undoButton.Size = new System.Drawing.Size(51, 22);
            this.undoButton.Text = "Zpět";
            this.undoButton.Click += new System.EventHandler(this.undoButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // ulozitButton
            // 
            this.ulozitButton.Image = ((System.Drawing.Image)(resources.GetObject("ulozitButton.Image")));
            this.ulozitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ulozitButton.Name = "ulozitButton";
            this.ulozitButton.Size = new System.Drawing.Size(83, 22);
            this.ulozitButton.Text = "&Uložit data";
            this.ulozitButton.Click += new System.EventHandler(this.ulozitButton_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(42, 22);
            this.toolStripLabel1.Text = "Hledat";
            // 
            // filtrComboBox
            // 
            this.filtrComboBox.DropDownWidth = 220;
            this.filtrComboBox.Name = "filtrComboBox";
            this.filtrComboBox.Size = new System.Drawing.Size(220, 25);
            this.filtrComboBox.ToolTipText = "Zadejte hledaný text";
            this.filtrComboBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.filtrComboBox_KeyUp);
            this.filtrComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.filtrComboBox_KeyDown);
            this.filtrComboBox.TextChanged += new System.EventHandler(this.filtrComboBox_TextChanged);
            // 
            // filtrZrusButton
            // 
            this.filtrZrusButton.Image = ((System.Drawing.Image)(resources.GetObject("filtrZrusButton.Image")));
            this.filtrZrusButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.filtrZrusButton.Name = "filtrZrusButton";
            this.filtrZrusButton.Size = new System.Drawing.Size(78, 22);
            this.filtrZrusButton.Text = "Filtr zr&ušit";
            this.filtrZrusButton.Click += new System.EventHandler(this.filtrZrusButton_Click);
            // 
            // oProgramuButton
            // 
            this.oProgramuButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.oProgramuButton.Image = ((System.Drawing.Image)(resources.GetObject("oProgramuButton.Image")));
            this.oProgramuButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.oProgramuButton.Name = "oProgramuButton";
            this.oProgramuButton.Size = new System.Drawing.Size(76, 22);
            this.oProgramuButton.Text = "O programu";
            this.oProgramuButton.Click += new System.EventHandler(this.oProgramuButton_Click);
            // 
            // webButton
            // 
            this.webButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.webButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Underline);
            this.webButton.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.webButton.Image = ((System.Drawing.Image)(resources.GetObject("webButton.Image")));
            this.webButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.webButton.Name = "webButton";
            this.webButton.Size = new System.Drawing.Size(38, 22);
            this.webButton.Text = "www";
            this.webButton.ToolTipText = "Program na internetu";
            this.webButton.Click += new System.EventHandler(this.webButton_Click);
            // 
            // pripominkyButton
            // 
            this.pripominkyButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.pripominkyButton.Image = ((System.Drawing.Image)(resources.GetObject("pripominkyButton.Image")));
            this.pripominkyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pripominkyButton.Name = "pripominkyButton";
            this.pripominkyButton.Size = new System.Drawing.Size(137, 22);
            this.pripominkyButton.Text = "Připomínky k programu";
            this.pripominkyButton.Click += new System.EventHandler(this.pripominkyButton_Click);
            // 
            // licenceDoStatusLabel
            // 
            this.licenceDoStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.licenceDoStatusLabel.ForeColor = System.Drawing.Color.Black;
            this.licenceDoStatusLabel.Name = "licenceDoStatusLabel";
            this.licenceDoStatusLabel.Size = new System.Drawing.Size(12, 17);
            this.licenceDoStatusLabel.Text = "-";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1247, 713);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dataTableKatalogBindingNavigator);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "EditShoptet";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.katalogDataTableDataGridView)).EndInit();
            this.radkyContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.katalogDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.stromContextMenuStrip.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obrazekPictureBox)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kategorieDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategorieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableKatalogBindingNavigator)).EndInit();
            this.dataTableKatalogBindingNavigator.ResumeLayout(false);
            this.dataTableKatalogBindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel pocetPolozekLabel;
        private System.Windows.Forms.ToolStripStatusLabel soucetLabel;
        private DataSet1 dataSet1;
        private System.Windows.Forms.BindingSource katalogDataTableBindingSource;
        private System.Windows.Forms.DataGridView katalogDataTableDataGridView;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.BindingNavigator dataTableKatalogBindingNavigator;
        private System.Windows.Forms.ToolStripStatusLabel nazevPolozkyStatusLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton ulozitButton;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox filtrComboBox;
        private System.Windows.Forms.ToolStripButton filtrZrusButton;
        private System.Windows.Forms.ToolStripButton oProgramuButton;
        private System.Windows.Forms.ToolStripButton webButton;
        private System.Windows.Forms.ToolStripButton pripominkyButton;
        private System.Windows.Forms.DataGridView kategorieDataGridView;
        private System.Windows.Forms.BindingSource kategorieBindingSource;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ContextMenuStrip radkyContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem hledatToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filtrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nahraditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oznacitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem náhledPopisuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kopieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hromadnaZmenaPriznakuToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem nactiObrazkyJakoPolozkyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nastaveniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sDPHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sDPHAnoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sDPHNeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zaporneMnozstviToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zápornéMnožstvíAnoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zápornéMnožstvíNeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tollFreeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tollFreeAnoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tollFreeNeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmyCZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmyCZAnoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmyCZNeToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton pridatButton;
        private System.Windows.Forms.ToolStripButton smazatButton;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button slozkaObrazkyButton;
        private System.Windows.Forms.TextBox slozkaObrazkyTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button malyObrazekButton;
        private System.Windows.Forms.LinkLabel obrazekSkutecnaVelikostLinkLabel;
        private System.Windows.Forms.Label obrazekErrorLabel;
        private System.Windows.Forms.TextBox obrazekTextBox;
        private System.Windows.Forms.PictureBox obrazekPictureBox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox URLObrazkyTextBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDRoot;
        private System.Windows.Forms.DataGridViewTextBoxColumn NazevK;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Vybrano;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PairCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShortDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Manufacturer;
        private System.Windows.Forms.DataGridViewTextBoxColumn MetaKeywords;
        private System.Windows.Forms.DataGridViewTextBoxColumn MetaDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Currency;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ean;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Plu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Image;
        private System.Windows.Forms.DataGridViewTextBoxColumn Image2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Image3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Image4;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryText;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryText2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryText3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryText4;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryText5;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryText6;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryText7;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryText8;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryText9;
        private System.Windows.Forms.DataGridViewTextBoxColumn CategoryText10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn StandardPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IncludingVat;
        private System.Windows.Forms.DataGridViewTextBoxColumn PercentVat;
        private System.Windows.Forms.DataGridViewTextBoxColumn VariantBarva;
        private System.Windows.Forms.DataGridViewTextBoxColumn VariantVelikost;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewCheckBoxColumn NegativeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinimumAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaximumAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Availability;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Warranty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Weight;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Tollfree;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FirmyCz;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedProduct2;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedProduct3;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedProduct4;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedProduct5;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedProduct6;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlternativeProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlternativeProduct2;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlternativeProduct3;
        private System.Windows.Forms.ToolStripButton undoButton;
        private System.Windows.Forms.ContextMenuStrip stromContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem rozbalitVseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sbalitVseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nápovědaNaWwwToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel licenceDoStatusLabel;
    }
}
