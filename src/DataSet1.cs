/*
 * Defines the in-memory catalog as a DataSet with two tables: item rows with one typed column per
 * CSV field, and category rows for the tree. Both tables are created with the DataSet and added to
 * it in its constructor. Each table constructor builds its columns through the shared Pridej
 * helper, which also gives every Boolean column a default of false. The catalog table ends with a
 * computed Category column that joins all ten CategoryText columns, so a single filter can match
 * an item by any of its categories. Column objects are exposed as read-only properties for
 * callers.
 */
using System;
using System.Data;

namespace EditShoptet
{
    /// <summary>
    /// Data katalogu: tabulka polozek nactenych z CSV a tabulka kategorii pro strom.
    /// </summary>
    public class DataSet1 : DataSet
    {
        /// <summary>
        /// Each table instance is created once with the DataSet and never replaced, so the
        /// properties below always return the same objects that sit in Tables.
        /// </summary>
        private KatalogDataTableDataTable katalogDataTable = new KatalogDataTableDataTable();
        private KategorieDataTable kategorie = new KategorieDataTable();

        /// <summary>
        /// Adding both tables here puts them into this DataSet's Tables collection under the names
        /// "KatalogDataTable" and "Kategorie", which their base constructors set.
        /// </summary>
        public DataSet1()
        {
            DataSetName = "DataSet1";
            Tables.Add(katalogDataTable);
            Tables.Add(kategorie);
        }

        /// <summary>
        /// Returns the same instance that was added to Tables, so changes made through either path
        /// affect one table.
        /// </summary>
        public KatalogDataTableDataTable KatalogDataTable
        {
            get { return katalogDataTable; }
        }

        public KategorieDataTable Kategorie
        {
            get { return kategorie; }
        }

        /// <summary>
        /// Adds the column to the table and returns it, so each table constructor can store the
        /// column in its property. Columns.Add throws on a name already in the table, so every
        /// column name must be unique per table.
        /// </summary>
        private static DataColumn Pridej(DataTable tabulka, string jmeno, Type typ)
        {
            DataColumn sloupec = tabulka.Columns.Add(jmeno, typ);
            // priznaky jsou i u novych radku false, Convert.ToBoolean je cte pri ulozeni a obarveni
            if (typ == typeof(bool)) sloupec.DefaultValue = false;
            return sloupec;
        }

        /// <summary>
        /// Column ordinals follow the order of the Pridej calls below, so Vybrano is ordinal 0 and
        /// the computed Category column comes last. Inserting a column shifts the ordinals of every
        /// column after it.
        /// </summary>
        public class KatalogDataTableDataTable : DataTable
        {
            public KatalogDataTableDataTable() : base("KatalogDataTable")
            {
                // Vybrano is the row's mark flag, toggled by Sloupce.Oznacit through
                // Convert.ToBoolean. Pridej's false default keeps it readable on new rows.
                VybranoColumn = Pridej(this, "Vybrano", typeof(Boolean));
                CodeColumn = Pridej(this, "Code", typeof(String));
                NameColumn = Pridej(this, "Name", typeof(String));
                PairCodeColumn = Pridej(this, "PairCode", typeof(String));
                ShortDescriptionColumn = Pridej(this, "ShortDescription", typeof(String));
                DescriptionColumn = Pridej(this, "Description", typeof(String));
                ManufacturerColumn = Pridej(this, "Manufacturer", typeof(String));
                MetaKeywordsColumn = Pridej(this, "MetaKeywords", typeof(String));
                MetaDescriptionColumn = Pridej(this, "MetaDescription", typeof(String));
                CurrencyColumn = Pridej(this, "Currency", typeof(String));
                EanColumn = Pridej(this, "Ean", typeof(String));
                ProductNumberColumn = Pridej(this, "ProductNumber", typeof(String));
                PartNumberColumn = Pridej(this, "PartNumber", typeof(String));
                SerialNumberColumn = Pridej(this, "SerialNumber", typeof(String));
                PluColumn = Pridej(this, "Plu", typeof(String));
                ImageColumn = Pridej(this, "Image", typeof(String));
                Image2Column = Pridej(this, "Image2", typeof(String));
                Image3Column = Pridej(this, "Image3", typeof(String));
                Image4Column = Pridej(this, "Image4", typeof(String));
                CategoryTextColumn = Pridej(this, "CategoryText", typeof(String));
                CategoryText2Column = Pridej(this, "CategoryText2", typeof(String));
                CategoryText3Column = Pridej(this, "CategoryText3", typeof(String));
                CategoryText4Column = Pridej(this, "CategoryText4", typeof(String));
                CategoryText5Column = Pridej(this, "CategoryText5", typeof(String));
                CategoryText6Column = Pridej(this, "CategoryText6", typeof(String));
                CategoryText7Column = Pridej(this, "CategoryText7", typeof(String));
                CategoryText8Column = Pridej(this, "CategoryText8", typeof(String));
                CategoryText9Column = Pridej(this, "CategoryText9", typeof(String));
                CategoryText10Column = Pridej(this, "CategoryText10", typeof(String));
                // Prices, Stock and Weight are Decimal columns, so ApplyTextboxFilter skips them
                // when building its LIKE conditions. Only String columns take part in the text
                // search.
                PriceColumn = Pridej(this, "Price", typeof(Decimal));
                StandardPriceColumn = Pridej(this, "StandardPrice", typeof(Decimal));
                PurchasePriceColumn = Pridej(this, "PurchasePrice", typeof(Decimal));
                // IncludingVat, NegativeAmount, Tollfree and FirmyCz are Boolean columns, so
                // Pridej gives each of them a default of false.
                IncludingVatColumn = Pridej(this, "IncludingVat", typeof(Boolean));
                PercentVatColumn = Pridej(this, "PercentVat", typeof(Decimal));
                // These column names contain a colon, so filter expressions must enclose them in
                // brackets, as ApplyTextboxFilter does. The property names start with an
                // underscore and replace the colon with an underscore.
                _Variant_BarvaColumn = Pridej(this, "Variant:Barva", typeof(String));
                _Variant_VelikostColumn = Pridej(this, "Variant:Velikost", typeof(String));
                StockColumn = Pridej(this, "Stock", typeof(Decimal));
                NegativeAmountColumn = Pridej(this, "NegativeAmount", typeof(Boolean));
                // MinimumAmount and MaximumAmount are typed String, unlike Stock, so the text
                // search includes them and the filter dialog receives typeof(string) for them.
                MinimumAmountColumn = Pridej(this, "MinimumAmount", typeof(String));
                MaximumAmountColumn = Pridej(this, "MaximumAmount", typeof(String));
                AvailabilityColumn = Pridej(this, "Availability", typeof(String));
                UnitColumn = Pridej(this, "Unit", typeof(String));
                WarrantyColumn = Pridej(this, "Warranty", typeof(String));
                WeightColumn = Pridej(this, "Weight", typeof(Decimal));
                TollfreeColumn = Pridej(this, "Tollfree", typeof(Boolean));
                FirmyCzColumn = Pridej(this, "FirmyCz", typeof(Boolean));
                RelatedProductColumn = Pridej(this, "RelatedProduct", typeof(String));
                RelatedProduct2Column = Pridej(this, "RelatedProduct2", typeof(String));
                RelatedProduct3Column = Pridej(this, "RelatedProduct3", typeof(String));
                RelatedProduct4Column = Pridej(this, "RelatedProduct4", typeof(String));
                RelatedProduct5Column = Pridej(this, "RelatedProduct5", typeof(String));
                RelatedProduct6Column = Pridej(this, "RelatedProduct6", typeof(String));
                AlternativeProductColumn = Pridej(this, "AlternativeProduct", typeof(String));
                AlternativeProduct2Column = Pridej(this, "AlternativeProduct2", typeof(String));
                AlternativeProduct3Column = Pridej(this, "AlternativeProduct3", typeof(String));
                // Category spojuje vsech deset CategoryText, aby uzel stromu nasel polozku podle kterekoli z nich
                string kategorie = "ISNULL(CategoryText, '')";
                // The loop runs for i = 2 to 10 and appends nine terms, giving ten ISNULL parts
                // joined by nine '|' separators. ISNULL turns each missing value into an empty
                // string. For example, CategoryText "A", CategoryText3 "B" and every other column
                // empty give "A||B|||||||".
                for (int i = 2; i <= 10; i++) kategorie += " + '|' + ISNULL(CategoryText" + i + ", '')";
                // Category is an expression column computed from the others. It is added directly
                // rather than through Pridej, so it has no property and no default. It is placed
                // after every column it reads.
                Columns.Add("Category", typeof(string), kategorie);
            }

            /// <summary>
            /// Every setter is private and each property is assigned exactly once, in the
            /// constructor above.
            /// </summary>
            public DataColumn VybranoColumn { get; private set; }
            public DataColumn CodeColumn { get; private set; }
            public DataColumn NameColumn { get; private set; }
            public DataColumn PairCodeColumn { get; private set; }
            public DataColumn ShortDescriptionColumn { get; private set; }
            public DataColumn DescriptionColumn { get; private set; }
            public DataColumn ManufacturerColumn { get; private set; }
            public DataColumn MetaKeywordsColumn { get; private set; }
            public DataColumn MetaDescriptionColumn { get; private set; }
            public DataColumn CurrencyColumn { get; private set; }
            public DataColumn EanColumn { get; private set; }
            public DataColumn ProductNumberColumn { get; private set; }
            public DataColumn PartNumberColumn { get; private set; }
            public DataColumn SerialNumberColumn { get; private set; }
            public DataColumn PluColumn { get; private set; }
            public DataColumn ImageColumn { get; private set; }
            public DataColumn Image2Column { get; private set; }
            public DataColumn Image3Column { get; private set; }
            public DataColumn Image4Column { get; private set; }
            public DataColumn CategoryTextColumn { get; private set; }
            public DataColumn CategoryText2Column { get; private set; }
            public DataColumn CategoryText3Column { get; private set; }
            public DataColumn CategoryText4Column { get; private set; }
            public DataColumn CategoryText5Column { get; private set; }
            public DataColumn CategoryText6Column { get; private set; }
            public DataColumn CategoryText7Column { get; private set; }
            public DataColumn CategoryText8Column { get; private set; }
            public DataColumn CategoryText9Column { get; private set; }
            public DataColumn CategoryText10Column { get; private set; }
            public DataColumn PriceColumn { get; private set; }
            public DataColumn StandardPriceColumn { get; private set; }
            public DataColumn PurchasePriceColumn { get; private set; }
            public DataColumn IncludingVatColumn { get; private set; }
            public DataColumn PercentVatColumn { get; private set; }
            public DataColumn _Variant_BarvaColumn { get; private set; }
            public DataColumn _Variant_VelikostColumn { get; private set; }
            public DataColumn StockColumn { get; private set; }
            public DataColumn NegativeAmountColumn { get; private set; }
            public DataColumn MinimumAmountColumn { get; private set; }
            public DataColumn MaximumAmountColumn { get; private set; }
            public DataColumn AvailabilityColumn { get; private set; }
            public DataColumn UnitColumn { get; private set; }
            public DataColumn WarrantyColumn { get; private set; }
            public DataColumn WeightColumn { get; private set; }
            public DataColumn TollfreeColumn { get; private set; }
            public DataColumn FirmyCzColumn { get; private set; }
            public DataColumn RelatedProductColumn { get; private set; }
            public DataColumn RelatedProduct2Column { get; private set; }
            public DataColumn RelatedProduct3Column { get; private set; }
            public DataColumn RelatedProduct4Column { get; private set; }
            public DataColumn RelatedProduct5Column { get; private set; }
            public DataColumn RelatedProduct6Column { get; private set; }
            public DataColumn AlternativeProductColumn { get; private set; }
            public DataColumn AlternativeProduct2Column { get; private set; }
            public DataColumn AlternativeProduct3Column { get; private set; }
        }

        /// <summary>
        /// Holds the category rows for the tree. Only the ID, IDRoot and Uroven columns are Int32,
        /// and Pridej gives them no default, so a new row holds DBNull in them until they are
        /// assigned.
        /// </summary>
        public class KategorieDataTable : DataTable
        {
            public KategorieDataTable() : base("Kategorie")
            {
                // Nazev and NazevK are String columns, so new rows also start them as DBNull.
                NazevColumn = Pridej(this, "Nazev", typeof(String));
                NazevKColumn = Pridej(this, "NazevK", typeof(String));
                UrovenColumn = Pridej(this, "Uroven", typeof(Int32));
                IDColumn = Pridej(this, "ID", typeof(Int32));
                IDRootColumn = Pridej(this, "IDRoot", typeof(Int32));
            }

            public DataColumn NazevColumn { get; private set; }
            public DataColumn NazevKColumn { get; private set; }
            public DataColumn UrovenColumn { get; private set; }
            public DataColumn IDColumn { get; private set; }
            public DataColumn IDRootColumn { get; private set; }
        }
    }
}
