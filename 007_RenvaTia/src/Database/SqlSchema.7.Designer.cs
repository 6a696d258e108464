namespace RenvaTia.Database {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SqlSchema : System.Data.DataSet {
        #region Definitions
        public delegate void ActionChangeEventHandler(object sender, ActionChangeEvent e);
        
        public delegate void ClientChangeEventHandler(object sender, ClientChangeEvent e);
        
        public delegate void ClientStoreSettingChangeEventHandler(object sender, ClientStoreSettingChangeEvent e);
        
        public delegate void CustomerChangeEventHandler(object sender, CustomerChangeEvent e);
        
        public delegate void DownloadLogEntryChangeEventHandler(object sender, DownloadLogEntryChangeEvent e);
        
        public delegate void EmailAccountChangeEventHandler(object sender, EmailAccountChangeEvent e);
        
        public delegate void EmailLogEntryChangeEventHandler(object sender, EmailLogEntryChangeEvent e);
        #endregion
        #region Classes
        #region CustomersDataTable 
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class CustomersDataTable : System.Data.DataTable, System.Collections.IEnumerable {
            public Customer AddCustomer(byte[] RowVersion, int StoreID, string ShipEmail, string ShipFirstName, string ShipLastName, string ShipCompany, string ShipAddress1, string ShipAddress2, string ShipAddress3, string ShipCity, string ShipStateProvinceCode, string ShipPostalCode, string ShipCountryCode, string ShipPhone, string ShipFax, string BillEmail, string BillFirstName, string BillLastName, string BillCompany, string BillAddress1, string BillAddress2, string BillAddress3, string BillCity, string BillStateProvinceCode, string BillPostalCode, string BillCountryCode, string BillPhone, string BillFax, string Notes, string eBayBuyerID, int MarketWorksBuyerNumber, int osCommerceCustomerID, string ProStoresCustomerNumber, int TotalOrders, decimal TotalAmount, bool ShowInGrid, long FilterCacheRevision) {
                Customer rowCustomer = ((Customer)(this.NewRow()));
                rowCustomer.ItemArray = new object[] {
                        null,
                        RowVersion,
                        StoreID,
                        ShipEmail,
                        ShipFirstName,
                        ShipLastName,
                        ShipCompany,
                        ShipAddress1,
                        ShipAddress2,
                        ShipAddress3,
                        ShipCity,
                        ShipStateProvinceCode,
                        ShipPostalCode,
                        ShipCountryCode,
                        ShipPhone,
                        ShipFax,
                        BillEmail,
                        BillFirstName,
                        BillLastName,
                        BillCompany,
                        BillAddress1,
                        BillAddress2,
                        BillAddress3,
                        BillCity,
                        BillStateProvinceCode,
                        BillPostalCode,
                        BillCountryCode,
                        BillPhone,
                        BillFax,
                        Notes,
                        eBayBuyerID,
                        MarketWorksBuyerNumber,
                        osCommerceCustomerID,
                        ProStoresCustomerNumber,
                        TotalOrders,
                        TotalAmount,
                        ShowInGrid,
                        FilterCacheRevision};
                this.Rows.Add(rowCustomer);
                return rowCustomer;
            }
            
            public Customer FindByCustomerID(int CustomerID) {
                return ((Customer)(this.Rows.Find(new object[] {
                            CustomerID})));
            }
            
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            public override System.Data.DataTable Clone() {
                CustomersDataTable cln = ((CustomersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override System.Data.DataTable CreateInstance() {
                return new CustomersDataTable();
            }
            
            internal void InitVars() {
                this.columnCustomerID = base.Columns[StringDecoder.Decode("ᒬᓞᓜᓝᓘᓖᓎᓛᒲᒭ")];
                this.columnRowVersion = base.Columns[StringDecoder.Decode("ᒻᓘᓠᒿᓎᓛᓜᓒᓘᓗ")];
                this.columnStoreID = base.Columns[StringDecoder.Decode("ᒼᓝᓘᓛᓎᒲᒭ")];
                this.columnShipEmail = base.Columns[StringDecoder.Decode("ᒼᓑᓒᓙᒮᓖᓊᓒᓕ")];
                this.columnShipFirstName = base.Columns[StringDecoder.Decode("ᒼᓑᓒᓙᒯᓒᓛᓜᓝᒷᓊᓖᓎ")];
                this.columnShipLastName = base.Columns[StringDecoder.Decode("ᒼᓑᓒᓙᒵᓊᓜᓝᒷᓊᓖᓎ")];
                this.columnShipCompany = base.Columns[StringDecoder.Decode("ᒼᓑᓒᓙᒬᓘᓖᓙᓊᓗᓢ")];
                this.columnShipAddress1 = base.Columns[StringDecoder.Decode("ᒼᓑᓒᓙᒪᓍᓍᓛᓎᓜᓜᒚ")];
                this.columnShipAddress2 = base.Columns[StringDecoder.Decode("ᒼᓑᓒᓙᒪᓍᓍᓛᓎᓜᓜᒛ")];
                this.columnShipAddress3 = base.Columns[StringDecoder.Decode("ᒼᓑᓒᓙᒪᓍᓍᓛᓎᓜᓜᒜ")];
                this.columnShipCity = base.Columns[StringDecoder.Decode("ᒼᓑᓒᓙᒬᓒᓝᓢ")];
                this.columnShipStateProvinceCode = base.Columns[StringDecoder.Decode("ᒼᓑᓒᓙᒼᓝᓊᓝᓎᒹᓛᓘᓟᓒᓗᓌᓎᒬᓘᓍᓎ")];
                this.columnShipPostalCode = base.Columns[StringDecoder.Decode("ᒼᓑᓒᓙᒹᓘᓜᓝᓊᓕᒬᓘᓍᓎ")];
                this.columnShipCountryCode = base.Columns[StringDecoder.Decode("ᒼᓑᓒᓙᒬᓘᓞᓗᓝᓛᓢᒬᓘᓍᓎ")];
                this.columnShipPhone = base.Columns[StringDecoder.Decode("ᒼᓑᓒᓙᒹᓑᓘᓗᓎ")];
                this.columnShipFax = base.Columns[StringDecoder.Decode("ᒼᓑᓒᓙᒯᓊᓡ")];
                this.columnBillEmail = base.Columns[StringDecoder.Decode("ᒫᓒᓕᓕᒮᓖᓊᓒᓕ")];
                this.columnBillFirstName = base.Columns[StringDecoder.Decode("ᒫᓒᓕᓕᒯᓒᓛᓜᓝᒷᓊᓖᓎ")];
                this.columnBillLastName = base.Columns[StringDecoder.Decode("ᒫᓒᓕᓕᒵᓊᓜᓝᒷᓊᓖᓎ")];
                this.columnBillCompany = base.Columns[StringDecoder.Decode("ᒫᓒᓕᓕᒬᓘᓖᓙᓊᓗᓢ")];
                this.columnBillAddress1 = base.Columns[StringDecoder.Decode("ᒫᓒᓕᓕᒪᓍᓍᓛᓎᓜᓜᒚ")];
                this.columnBillAddress2 = base.Columns[StringDecoder.Decode("ᒫᓒᓕᓕᒪᓍᓍᓛᓎᓜᓜᒛ")];
                this.columnBillAddress3 = base.Columns[StringDecoder.Decode("ᒫᓒᓕᓕᒪᓍᓍᓛᓎᓜᓜᒜ")];
                this.columnBillCity = base.Columns[StringDecoder.Decode("ᒫᓒᓕᓕᒬᓒᓝᓢ")];
                this.columnBillStateProvinceCode = base.Columns[StringDecoder.Decode("ᒫᓒᓕᓕᒼᓝᓊᓝᓎᒹᓛᓘᓟᓒᓗᓌᓎᒬᓘᓍᓎ")];
                this.columnBillPostalCode = base.Columns[StringDecoder.Decode("ᒫᓒᓕᓕᒹᓘᓜᓝᓊᓕᒬᓘᓍᓎ")];
                this.columnBillCountryCode = base.Columns[StringDecoder.Decode("ᒫᓒᓕᓕᒬᓘᓞᓗᓝᓛᓢᒬᓘᓍᓎ")];
                this.columnBillPhone = base.Columns[StringDecoder.Decode("ᒫᓒᓕᓕᒹᓑᓘᓗᓎ")];
                this.columnBillFax = base.Columns[StringDecoder.Decode("ᒫᓒᓕᓕᒯᓊᓡ")];
                this.columnNotes = base.Columns[StringDecoder.Decode("ᒷᓘᓝᓎᓜ")];
                this.columnEBayBuyerID = base.Columns[StringDecoder.Decode("ᓎᒫᓊᓢᒫᓞᓢᓎᓛᒲᒭ")];
                this.columnMarketWorksBuyerNumber = base.Columns[StringDecoder.Decode("ᒶᓊᓛᓔᓎᓝᓀᓘᓛᓔᓜᒫᓞᓢᓎᓛᒷᓞᓖᓋᓎᓛ")];
                this.columnosCommerceCustomerID = base.Columns[StringDecoder.Decode("ᓘᓜᒬᓘᓖᓖᓎᓛᓌᓎᒬᓞᓜᓝᓘᓖᓎᓛᒲᒭ")];
                this.columnProStoresCustomerNumber = base.Columns[StringDecoder.Decode("ᒹᓛᓘᒼᓝᓘᓛᓎᓜᒬᓞᓜᓝᓘᓖᓎᓛᒷᓞᓖᓋᓎᓛ")];
                this.columnTotalOrders = base.Columns[StringDecoder.Decode("ᒽᓘᓝᓊᓕᒸᓛᓍᓎᓛᓜ")];
                this.columnTotalAmount = base.Columns[StringDecoder.Decode("ᒽᓘᓝᓊᓕᒪᓖᓘᓞᓗᓝ")];
                this.columnShowInGrid = base.Columns[StringDecoder.Decode("ᒼᓑᓘᓠᒲᓗᒰᓛᓒᓍ")];
                this.columnFilterCacheRevision = base.Columns[StringDecoder.Decode("ᒯᓒᓕᓝᓎᓛᒬᓊᓌᓑᓎᒻᓎᓟᓒᓜᓒᓘᓗ")];
            }
            
            private void InitClass() {
                this.columnCustomerID = new System.Data.DataColumn(StringDecoder.Decode("ᒬᓞᓜᓝᓘᓖᓎᓛᒲᒭ"), typeof(System.Int32), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerID);
                this.columnRowVersion = new System.Data.DataColumn(StringDecoder.Decode("ᒻᓘᓠᒿᓎᓛᓜᓒᓘᓗ"), typeof(byte[]), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVersion);
                this.columnStoreID = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓝᓘᓛᓎᒲᒭ"), typeof(System.Int32), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreID);
                this.columnShipEmail = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓑᓒᓙᒮᓖᓊᓒᓕ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipEmail);
                this.columnShipFirstName = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓑᓒᓙᒯᓒᓛᓜᓝᒷᓊᓖᓎ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipFirstName);
                this.columnShipLastName = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓑᓒᓙᒵᓊᓜᓝᒷᓊᓖᓎ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipLastName);
                this.columnShipCompany = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓑᓒᓙᒬᓘᓖᓙᓊᓗᓢ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipCompany);
                this.columnShipAddress1 = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓑᓒᓙᒪᓍᓍᓛᓎᓜᓜᒚ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipAddress1);
                this.columnShipAddress2 = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓑᓒᓙᒪᓍᓍᓛᓎᓜᓜᒛ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipAddress2);
                this.columnShipAddress3 = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓑᓒᓙᒪᓍᓍᓛᓎᓜᓜᒜ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipAddress3);
                this.columnShipCity = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓑᓒᓙᒬᓒᓝᓢ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipCity);
                this.columnShipStateProvinceCode = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓑᓒᓙᒼᓝᓊᓝᓎᒹᓛᓘᓟᓒᓗᓌᓎᒬᓘᓍᓎ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipStateProvinceCode);
                this.columnShipPostalCode = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓑᓒᓙᒹᓘᓜᓝᓊᓕᒬᓘᓍᓎ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipPostalCode);
                this.columnShipCountryCode = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓑᓒᓙᒬᓘᓞᓗᓝᓛᓢᒬᓘᓍᓎ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipCountryCode);
                this.columnShipPhone = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓑᓒᓙᒹᓑᓘᓗᓎ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipPhone);
                this.columnShipFax = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓑᓒᓙᒯᓊᓡ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShipFax);
                this.columnBillEmail = new System.Data.DataColumn(StringDecoder.Decode("ᒫᓒᓕᓕᒮᓖᓊᓒᓕ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillEmail);
                this.columnBillFirstName = new System.Data.DataColumn(StringDecoder.Decode("ᒫᓒᓕᓕᒯᓒᓛᓜᓝᒷᓊᓖᓎ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillFirstName);
                this.columnBillLastName = new System.Data.DataColumn(StringDecoder.Decode("ᒫᓒᓕᓕᒵᓊᓜᓝᒷᓊᓖᓎ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillLastName);
                this.columnBillCompany = new System.Data.DataColumn(StringDecoder.Decode("ᒫᓒᓕᓕᒬᓘᓖᓙᓊᓗᓢ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillCompany);
                this.columnBillAddress1 = new System.Data.DataColumn(StringDecoder.Decode("ᒫᓒᓕᓕᒪᓍᓍᓛᓎᓜᓜᒚ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillAddress1);
                this.columnBillAddress2 = new System.Data.DataColumn(StringDecoder.Decode("ᒫᓒᓕᓕᒪᓍᓍᓛᓎᓜᓜᒛ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillAddress2);
                this.columnBillAddress3 = new System.Data.DataColumn(StringDecoder.Decode("ᒫᓒᓕᓕᒪᓍᓍᓛᓎᓜᓜᒜ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillAddress3);
                this.columnBillCity = new System.Data.DataColumn(StringDecoder.Decode("ᒫᓒᓕᓕᒬᓒᓝᓢ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillCity);
                this.columnBillStateProvinceCode = new System.Data.DataColumn(StringDecoder.Decode("ᒫᓒᓕᓕᒼᓝᓊᓝᓎᒹᓛᓘᓟᓒᓗᓌᓎᒬᓘᓍᓎ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillStateProvinceCode);
                this.columnBillPostalCode = new System.Data.DataColumn(StringDecoder.Decode("ᒫᓒᓕᓕᒹᓘᓜᓝᓊᓕᒬᓘᓍᓎ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillPostalCode);
                this.columnBillCountryCode = new System.Data.DataColumn(StringDecoder.Decode("ᒫᓒᓕᓕᒬᓘᓞᓗᓝᓛᓢᒬᓘᓍᓎ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillCountryCode);
                this.columnBillPhone = new System.Data.DataColumn(StringDecoder.Decode("ᒫᓒᓕᓕᒹᓑᓘᓗᓎ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillPhone);
                this.columnBillFax = new System.Data.DataColumn(StringDecoder.Decode("ᒫᓒᓕᓕᒯᓊᓡ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBillFax);
                this.columnNotes = new System.Data.DataColumn(StringDecoder.Decode("ᒷᓘᓝᓎᓜ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNotes);
                this.columnEBayBuyerID = new System.Data.DataColumn(StringDecoder.Decode("ᓎᒫᓊᓢᒫᓞᓢᓎᓛᒲᒭ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEBayBuyerID);
                this.columnMarketWorksBuyerNumber = new System.Data.DataColumn(StringDecoder.Decode("ᒶᓊᓛᓔᓎᓝᓀᓘᓛᓔᓜᒫᓞᓢᓎᓛᒷᓞᓖᓋᓎᓛ"), typeof(System.Int32), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketWorksBuyerNumber);
                this.columnosCommerceCustomerID = new System.Data.DataColumn(StringDecoder.Decode("ᓘᓜᒬᓘᓖᓖᓎᓛᓌᓎᒬᓞᓜᓝᓘᓖᓎᓛᒲᒭ"), typeof(System.Int32), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnosCommerceCustomerID);
                this.columnProStoresCustomerNumber = new System.Data.DataColumn(StringDecoder.Decode("ᒹᓛᓘᒼᓝᓘᓛᓎᓜᒬᓞᓜᓝᓘᓖᓎᓛᒷᓞᓖᓋᓎᓛ"), typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnProStoresCustomerNumber);
                this.columnTotalOrders = new System.Data.DataColumn(StringDecoder.Decode("ᒽᓘᓝᓊᓕᒸᓛᓍᓎᓛᓜ"), typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalOrders);
                this.columnTotalAmount = new System.Data.DataColumn(StringDecoder.Decode("ᒽᓘᓝᓊᓕᒪᓖᓘᓞᓗᓝ"), typeof(decimal), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalAmount);
                this.columnShowInGrid = new System.Data.DataColumn(StringDecoder.Decode("ᒼᓑᓘᓠᒲᓗᒰᓛᓒᓍ"), typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnShowInGrid);
                this.columnFilterCacheRevision = new System.Data.DataColumn(StringDecoder.Decode("ᒯᓒᓕᓝᓎᓛᒬᓊᓌᓑᓎᒻᓎᓟᓒᓜᓒᓘᓗ"), typeof(long), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilterCacheRevision);
                this.Constraints.Add(new System.Data.UniqueConstraint(StringDecoder.Decode("ᒹᒴᓈᒬᓞᓜᓝᓘᓖᓎᓛᓜ"), new System.Data.DataColumn[] {
                                this.columnCustomerID}, true));
                this.columnCustomerID.AutoIncrement = true;
                this.columnCustomerID.AutoIncrementSeed = -1;
                this.columnCustomerID.AutoIncrementStep = -1;
                this.columnCustomerID.AllowDBNull = false;
                this.columnCustomerID.ReadOnly = true;
                this.columnCustomerID.Unique = true;
                this.columnRowVersion.ReadOnly = true;
                this.columnStoreID.AllowDBNull = false;
                this.columnShipEmail.AllowDBNull = false;
                this.columnShipFirstName.AllowDBNull = false;
                this.columnShipLastName.AllowDBNull = false;
                this.columnShipCompany.AllowDBNull = false;
                this.columnShipAddress1.AllowDBNull = false;
                this.columnShipAddress2.AllowDBNull = false;
                this.columnShipAddress3.AllowDBNull = false;
                this.columnShipCity.AllowDBNull = false;
                this.columnShipStateProvinceCode.AllowDBNull = false;
                this.columnShipPostalCode.AllowDBNull = false;
                this.columnShipCountryCode.AllowDBNull = false;
                this.columnShipPhone.AllowDBNull = false;
                this.columnShipFax.AllowDBNull = false;
                this.columnBillEmail.AllowDBNull = false;
                this.columnBillFirstName.AllowDBNull = false;
                this.columnBillLastName.AllowDBNull = false;
                this.columnBillCompany.AllowDBNull = false;
                this.columnBillAddress1.AllowDBNull = false;
                this.columnBillAddress2.AllowDBNull = false;
                this.columnBillAddress3.AllowDBNull = false;
                this.columnBillCity.AllowDBNull = false;
                this.columnBillStateProvinceCode.AllowDBNull = false;
                this.columnBillPostalCode.AllowDBNull = false;
                this.columnBillCountryCode.AllowDBNull = false;
                this.columnBillPhone.AllowDBNull = false;
                this.columnBillFax.AllowDBNull = false;
                this.columnNotes.AllowDBNull = false;
                this.columnEBayBuyerID.AllowDBNull = false;
                this.columnProStoresCustomerNumber.AllowDBNull = false;
                this.columnTotalOrders.AllowDBNull = false;
                this.columnTotalOrders.ReadOnly = true;
                this.columnTotalAmount.AllowDBNull = false;
                this.columnTotalAmount.ReadOnly = true;
            }
            
            public Customer NewCustomer() {
                return ((Customer)(this.NewRow()));
            }
            
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new Customer(builder);
            }
            
            protected override System.Type GetRowType() {
                return typeof(Customer);
            }
            
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.CustomerChanged != null)) {
                    this.CustomerChanged(this, new CustomerChangeEvent(((Customer)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.CustomerChanging != null)) {
                    this.CustomerChanging(this, new CustomerChangeEvent(((Customer)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.CustomerDeleted != null)) {
                    this.CustomerDeleted(this, new CustomerChangeEvent(((Customer)(e.Row)), e.Action));
                }
            }
            
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.CustomerDeleting != null)) {
                    this.CustomerDeleting(this, new CustomerChangeEvent(((Customer)(e.Row)), e.Action));
                }
            }
            
            public void RemoveCustomer(Customer row) {
                this.Rows.Remove(row);
            }
        }
        #endregion
        
        #region CustomerRow
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class Customer : System.Data.DataRow {
            private CustomersDataTable tableCustomers;
            
            internal Customer(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCustomers = ((CustomersDataTable)(this.Table));
            }
            
            public int CustomerID {
                get {
                    return ((int)(this[this.tableCustomers.CustomerIDColumn]));
                }
                set {
                    this[this.tableCustomers.CustomerIDColumn] = value;
                }
            }
            
            public byte[] RowVersion {
                get {
                    try {
                        return ((byte[])(this[this.tableCustomers.RowVersionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException(StringDecoder.Decode("ᒬᓊᓗᓗᓘᓝᒉᓐᓎᓝᒉᓟᓊᓕᓞᓎᒉᓋᓎᓌᓊᓞᓜᓎᒉᓒᓝᒉᓒᓜᒉᒭᒫᒷᓞᓕᓕᒗ"), e);
                    }
                }
                set {
                    this[this.tableCustomers.RowVersionColumn] = value;
                }
            }
            
            public int StoreID {
                get {
                    return ((int)(this[this.tableCustomers.StoreIDColumn]));
                }
                set {
                    this[this.tableCustomers.StoreIDColumn] = value;
                }
            }
            
            public string ShipEmail {
                get {
                    return ((string)(this[this.tableCustomers.ShipEmailColumn]));
                }
                set {
                    this[this.tableCustomers.ShipEmailColumn] = value;
                }
            }
            
            public string ShipFirstName {
                get {
                    return ((string)(this[this.tableCustomers.ShipFirstNameColumn]));
                }
                set {
                    this[this.tableCustomers.ShipFirstNameColumn] = value;
                }
            }
            
            public string ShipLastName {
                get {
                    return ((string)(this[this.tableCustomers.ShipLastNameColumn]));
                }
                set {
                    this[this.tableCustomers.ShipLastNameColumn] = value;
                }
            }
            
            public string ShipCompany {
                get {
                    return ((string)(this[this.tableCustomers.ShipCompanyColumn]));
                }
                set {
                    this[this.tableCustomers.ShipCompanyColumn] = value;
                }
            }
            
            public string ShipAddress1 {
                get {
                    return ((string)(this[this.tableCustomers.ShipAddress1Column]));
                }
                set {
                    this[this.tableCustomers.ShipAddress1Column] = value;
                }
            }
            
            public string ShipAddress2 {
                get {
                    return ((string)(this[this.tableCustomers.ShipAddress2Column]));
                }
                set {
                    this[this.tableCustomers.ShipAddress2Column] = value;
                }
            }
            
            public string ShipAddress3 {
                get {
                    return ((string)(this[this.tableCustomers.ShipAddress3Column]));
                }
                set {
                    this[this.tableCustomers.ShipAddress3Column] = value;
                }
            }
            
            public string ShipCity {
                get {
                    return ((string)(this[this.tableCustomers.ShipCityColumn]));
                }
                set {
                    this[this.tableCustomers.ShipCityColumn] = value;
                }
            }
            
            public string ShipStateProvinceCode {
                get {
                    return ((string)(this[this.tableCustomers.ShipStateProvinceCodeColumn]));
                }
                set {
                    this[this.tableCustomers.ShipStateProvinceCodeColumn] = value;
                }
            }
            
            public string ShipPostalCode {
                get {
                    return ((string)(this[this.tableCustomers.ShipPostalCodeColumn]));
                }
                set {
                    this[this.tableCustomers.ShipPostalCodeColumn] = value;
                }
            }
            
            public string ShipCountryCode {
                get {
                    return ((string)(this[this.tableCustomers.ShipCountryCodeColumn]));
                }
                set {
                    this[this.tableCustomers.ShipCountryCodeColumn] = value;
                }
            }
            
            public string ShipPhone {
                get {
                    return ((string)(this[this.tableCustomers.ShipPhoneColumn]));
                }
                set {
                    this[this.tableCustomers.ShipPhoneColumn] = value;
                }
            }
            
            public string ShipFax {
                get {
                    return ((string)(this[this.tableCustomers.ShipFaxColumn]));
                }
                set {
                    this[this.tableCustomers.ShipFaxColumn] = value;
                }
            }
            
            public string BillEmail {
                get {
                    return ((string)(this[this.tableCustomers.BillEmailColumn]));
                }
                set {
                    this[this.tableCustomers.BillEmailColumn] = value;
                }
            }
            
            public string BillFirstName {
                get {
                    return ((string)(this[this.tableCustomers.BillFirstNameColumn]));
                }
                set {
                    this[this.tableCustomers.BillFirstNameColumn] = value;
                }
            }
            
            public string BillLastName {
                get {
                    return ((string)(this[this.tableCustomers.BillLastNameColumn]));
                }
                set {
                    this[this.tableCustomers.BillLastNameColumn] = value;
                }
            }
            
            public string BillCompany {
                get {
                    return ((string)(this[this.tableCustomers.BillCompanyColumn]));
                }
                set {
                    this[this.tableCustomers.BillCompanyColumn] = value;
                }
            }
            
            public string BillAddress1 {
                get {
                    return ((string)(this[this.tableCustomers.BillAddress1Column]));
                }
                set {
                    this[this.tableCustomers.BillAddress1Column] = value;
                }
            }
            
            public string BillAddress2 {
                get {
                    return ((string)(this[this.tableCustomers.BillAddress2Column]));
                }
                set {
                    this[this.tableCustomers.BillAddress2Column] = value;
                }
            }
            
            public string BillAddress3 {
                get {
                    return ((string)(this[this.tableCustomers.BillAddress3Column]));
                }
                set {
                    this[this.tableCustomers.BillAddress3Column] = value;
                }
            }
            
            public string BillCity {
                get {
                    return ((string)(this[this.tableCustomers.BillCityColumn]));
                }
                set {
                    this[this.tableCustomers.BillCityColumn] = value;
                }
            }
            
            public string BillStateProvinceCode {
                get {
                    return ((string)(this[this.tableCustomers.BillStateProvinceCodeColumn]));
                }
                set {
                    this[this.tableCustomers.BillStateProvinceCodeColumn] = value;
                }
            }
            
            public string BillPostalCode {
                get {
                    return ((string)(this[this.tableCustomers.BillPostalCodeColumn]));
                }
                set {
                    this[this.tableCustomers.BillPostalCodeColumn] = value;
                }
            }
            
            public string BillCountryCode {
                get {
                    return ((string)(this[this.tableCustomers.BillCountryCodeColumn]));
                }
                set {
                    this[this.tableCustomers.BillCountryCodeColumn] = value;
                }
            }
            
            public string BillPhone {
                get {
                    return ((string)(this[this.tableCustomers.BillPhoneColumn]));
                }
                set {
                    this[this.tableCustomers.BillPhoneColumn] = value;
                }
            }
            
            public string BillFax {
                get {
                    return ((string)(this[this.tableCustomers.BillFaxColumn]));
                }
                set {
                    this[this.tableCustomers.BillFaxColumn] = value;
                }
            }
            
            public string Notes {
                get {
                    return ((string)(this[this.tableCustomers.NotesColumn]));
                }
                set {
                    this[this.tableCustomers.NotesColumn] = value;
                }
            }
            
            public string eBayBuyerID {
                get {
                    return ((string)(this[this.tableCustomers.eBayBuyerIDColumn]));
                }
                set {
                    this[this.tableCustomers.eBayBuyerIDColumn] = value;
                }
            }
            
            public int MarketWorksBuyerNumber {
                get {
                    try {
                        return ((int)(this[this.tableCustomers.MarketWorksBuyerNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException(StringDecoder.Decode("ᒬᓊᓗᓗᓘᓝᒉᓐᓎᓝᒉᓟᓊᓕᓞᓎᒉᓋᓎᓌᓊᓞᓜᓎᒉᓒᓝᒉᓒᓜᒉᒭᒫᒷᓞᓕᓕᒗ"), e);
                    }
                }
                set {
                    this[this.tableCustomers.MarketWorksBuyerNumberColumn] = value;
                }
            }
            
            public int osCommerceCustomerID {
                get {
                    try {
                        return ((int)(this[this.tableCustomers.osCommerceCustomerIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new System.Data.StrongTypingException(StringDecoder.Decode("ᒬᓊᓗᓗᓘᓝᒉᓐᓎᓝᒉᓟᓊᓕᓞᓎᒉᓋᓎᓌᓊᓞᓜᓎᒉᓒᓝᒉᓒᓜᒉᒭᒫᒷᓞᓕᓕᒗ"), e);
                    }
                }
                set {
                    this[this.tableCustomers.osCommerceCustomerIDColumn] = value;
                }
            }
            
            public string ProStoresCustomerNumber {
                get {
                    return ((string)(this[this.tableCustomers.ProStoresCustomerNumberColumn]));
                }
                set {
                    this[this.tableCustomers.ProStoresCustomerNumberColumn] = value;
                }
            }
            
            public int TotalOrders {
                get {
                    return ((int)(this[this.tableCustomers.TotalOrdersColumn]));
                }
                set {
                    this[this.tableCustomers.TotalOrdersColumn] = value;
                }
            }
            
            public decimal TotalAmount {
                get {
                    return ((decimal)(this[this.tableCustomers.TotalAmountColumn]));
                }
                set {
                    this[this.tableCustomers.TotalAmountColumn] = value;
                }
            }
            
            public bool ShowInGrid {
                get {
                    if (this.IsShowInGridNull()) {
                        return false;
                    }
                    else {
                        return ((bool)(this[this.tableCustomers.ShowInGridColumn]));
                    }
                }
                set {
                    this[this.tableCustomers.ShowInGridColumn] = value;
                }
            }
            
            public long FilterCacheRevision {
                get {
                    if (this.IsFilterCacheRevisionNull()) {
                        return 0;
                    }
                    else {
                        return ((long)(this[this.tableCustomers.FilterCacheRevisionColumn]));
                    }
                }
                set {
                    this[this.tableCustomers.FilterCacheRevisionColumn] = value;
                }
            }

            public bool IsRowVersionNull() {
                return this.IsNull(this.tableCustomers.RowVersionColumn);
            }
            
            public void SetRowVersionNull() {
                this[this.tableCustomers.RowVersionColumn] = System.Convert.DBNull;
            }
            
            public bool IsMarketWorksBuyerNumberNull() {
                return this.IsNull(this.tableCustomers.MarketWorksBuyerNumberColumn);
            }
            
            public void SetMarketWorksBuyerNumberNull() {
                this[this.tableCustomers.MarketWorksBuyerNumberColumn] = System.Convert.DBNull;
            }
            
            public bool IsosCommerceCustomerIDNull() {
                return this.IsNull(this.tableCustomers.osCommerceCustomerIDColumn);
            }
            
            public void SetosCommerceCustomerIDNull() {
                this[this.tableCustomers.osCommerceCustomerIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsShowInGridNull() {
                return this.IsNull(this.tableCustomers.ShowInGridColumn);
            }
            
            public void SetShowInGridNull() {
                this[this.tableCustomers.ShowInGridColumn] = System.Convert.DBNull;
            }
            
            public bool IsFilterCacheRevisionNull() {
                return this.IsNull(this.tableCustomers.FilterCacheRevisionColumn);
            }
            
            public void SetFilterCacheRevisionNull() {
                this[this.tableCustomers.FilterCacheRevisionColumn] = System.Convert.DBNull;
            }
            
            public Order[] Orders() {
                return ((Order[])(this.GetChildRows(this.Table.ChildRelations[StringDecoder.Decode("ᒯᒴᓈᒬᓞᓜᓝᓘᓖᓎᓛᓜᒸᓛᓍᓎᓛᓜ")])));
            }
        }
        #endregion
        
        #region CustomerChangeEvent 
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class CustomerChangeEvent : EventArgs {
            private Customer eventRow;
            
            private System.Data.DataRowAction eventAction;
            
            public CustomerChangeEvent(Customer row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public Customer Row {
                get {
                    return this.eventRow;
                }
            }
            
            public System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        #endregion
        #endregion
    }
}
