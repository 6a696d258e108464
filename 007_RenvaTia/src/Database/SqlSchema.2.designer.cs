#pragma warning disable 1591

namespace RenvaTia.Database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SqlSchema : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class StoresDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private void InitClass() {
                this.columnStoreID = new global::System.Data.DataColumn(@"StoreID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreID);
                this.columnRowVersion = new global::System.Data.DataColumn(@"RowVersion", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVersion);
                this.columnStoreType = new global::System.Data.DataColumn(@"StoreType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreType);
                this.columnStoreName = new global::System.Data.DataColumn(@"StoreName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreName);
                this.columnLicenseKey = new global::System.Data.DataColumn(@"LicenseKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLicenseKey);
                this.columnCompanyName = new global::System.Data.DataColumn(@"CompanyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyName);
                this.columnCompanyAddress1 = new global::System.Data.DataColumn(@"CompanyAddress1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyAddress1);
                this.columnCompanyAddress2 = new global::System.Data.DataColumn(@"CompanyAddress2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyAddress2);
                this.columnCompanyAddress3 = new global::System.Data.DataColumn(@"CompanyAddress3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyAddress3);
                this.columnCompanyCity = new global::System.Data.DataColumn(@"CompanyCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyCity);
                this.columnCompanyStateProvCode = new global::System.Data.DataColumn(@"CompanyStateProvCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyStateProvCode);
                this.columnCompanyPostalCode = new global::System.Data.DataColumn(@"CompanyPostalCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyPostalCode);
                this.columnCompanyCountryCode = new global::System.Data.DataColumn(@"CompanyCountryCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyCountryCode);
                this.columnCompanyUrl = new global::System.Data.DataColumn(@"CompanyUrl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyUrl);
                this.columnCompanyFax = new global::System.Data.DataColumn(@"CompanyFax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyFax);
                this.columnCompanyPhone = new global::System.Data.DataColumn(@"CompanyPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyPhone);
                this.columnCompanyEmail = new global::System.Data.DataColumn(@"CompanyEmail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyEmail);
                this.columnCompanyLogo = new global::System.Data.DataColumn(@"CompanyLogo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompanyLogo);
                this.columnLastUpdateTime = new global::System.Data.DataColumn(@"LastUpdateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastUpdateTime);
                this.columnDownloadAddressCasing = new global::System.Data.DataColumn(@"DownloadAddressCasing", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDownloadAddressCasing);
                this.columnEmailDefaultAccountID = new global::System.Data.DataColumn(@"EmailDefaultAccountID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailDefaultAccountID);
                this.columnEmailLogSaveMessage = new global::System.Data.DataColumn(@"EmailLogSaveMessage", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailLogSaveMessage);
                this.columnEmailLogSaveMessageImages = new global::System.Data.DataColumn(@"EmailLogSaveMessageImages", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmailLogSaveMessageImages);
                this.columnOrderStatusStrings = new global::System.Data.DataColumn(@"OrderStatusStrings", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderStatusStrings);
                this.columnItemStatusStrings = new global::System.Data.DataColumn(@"ItemStatusStrings", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemStatusStrings);
                this.columnOrderNumberPrefix = new global::System.Data.DataColumn(@"OrderNumberPrefix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNumberPrefix);
                this.columnOrderNumberPostfix = new global::System.Data.DataColumn(@"OrderNumberPostfix", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNumberPostfix);
                this.columnStoreUsername = new global::System.Data.DataColumn(@"StoreUsername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreUsername);
                this.columnStorePassword = new global::System.Data.DataColumn(@"StorePassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStorePassword);
                this.columnStoreSavePassword = new global::System.Data.DataColumn(@"StoreSavePassword", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreSavePassword);
                this.columnMivaPassphrase = new global::System.Data.DataColumn(@"MivaPassphrase", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMivaPassphrase);
                this.columnMivaSiteID = new global::System.Data.DataColumn(@"MivaSiteID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMivaSiteID);
                this.columnMivaModuleUrl = new global::System.Data.DataColumn(@"MivaModuleUrl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMivaModuleUrl);
                this.columnMivaStoreCode = new global::System.Data.DataColumn(@"MivaStoreCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMivaStoreCode);
                this.columnMivaConnectSecure = new global::System.Data.DataColumn(@"MivaConnectSecure", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMivaConnectSecure);
                this.columnMivaRemovedDeletedBatches = new global::System.Data.DataColumn(@"MivaRemovedDeletedBatches", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMivaRemovedDeletedBatches);
                this.columnMivaSebenzaExtraMsg = new global::System.Data.DataColumn(@"MivaSebenzaExtraMsg", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMivaSebenzaExtraMsg);
                this.columnMivaLiveManualOrderNumbers = new global::System.Data.DataColumn(@"MivaLiveManualOrderNumbers", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMivaLiveManualOrderNumbers);
                this.columneBayUserID = new global::System.Data.DataColumn(@"eBayUserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneBayUserID);
                this.columneBayToken = new global::System.Data.DataColumn(@"eBayToken", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneBayToken);
                this.columneBayTokenExpire = new global::System.Data.DataColumn(@"eBayTokenExpire", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneBayTokenExpire);
                this.columneBayDownloadItemDetails = new global::System.Data.DataColumn(@"eBayDownloadItemDetails", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneBayDownloadItemDetails);
                this.columneBayDownloadPayPalDetails = new global::System.Data.DataColumn(@"eBayDownloadPayPalDetails", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneBayDownloadPayPalDetails);
                this.columnPayPalApiUsername = new global::System.Data.DataColumn(@"PayPalApiUsername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayPalApiUsername);
                this.columnPayPalApiPassword = new global::System.Data.DataColumn(@"PayPalApiPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayPalApiPassword);
                this.columnPayPalApiSignature = new global::System.Data.DataColumn(@"PayPalApiSignature", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayPalApiSignature);
                this.columnPayPalApiCredentialType = new global::System.Data.DataColumn(@"PayPalApiCredentialType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayPalApiCredentialType);
                this.columnShopSiteCgiUrl = new global::System.Data.DataColumn(@"ShopSiteCgiUrl", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopSiteCgiUrl);
                this.columnShopSiteConnectSecure = new global::System.Data.DataColumn(@"ShopSiteConnectSecure", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopSiteConnectSecure);
                this.columnShopSiteTimeZoneID = new global::System.Data.DataColumn(@"ShopSiteTimeZoneID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShopSiteTimeZoneID);
                this.columnYahooPopServer = new global::System.Data.DataColumn(@"YahooPopServer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYahooPopServer);
                this.columnYahooTrackingEmailAccountID = new global::System.Data.DataColumn(@"YahooTrackingEmailAccountID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYahooTrackingEmailAccountID);
                this.columnYahooTrackingEmailPassword = new global::System.Data.DataColumn(@"YahooTrackingEmailPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYahooTrackingEmailPassword);
                this.columnMarketWorksAccountType = new global::System.Data.DataColumn(@"MarketWorksAccountType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarketWorksAccountType);
                this.columnFedExUseDeletedPackagingTypes = new global::System.Data.DataColumn(@"FedExUseDeletedPackagingTypes", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFedExUseDeletedPackagingTypes);
                this.columnUpsPassword = new global::System.Data.DataColumn(@"UpsPassword", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpsPassword);
                this.columnUpsUsername = new global::System.Data.DataColumn(@"UpsUsername", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpsUsername);
                this.columnUPSAccessKey = new global::System.Data.DataColumn(@"UPSAccessKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPSAccessKey);
                this.columnUpsAccountNumber = new global::System.Data.DataColumn(@"UpsAccountNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpsAccountNumber);
                this.columnUpsStoredAccessKey = new global::System.Data.DataColumn(@"UpsStoredAccessKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpsStoredAccessKey);
                this.columnUpsUseReturnsPrintReturns = new global::System.Data.DataColumn(@"UpsUseReturnsPrintReturns", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpsUseReturnsPrintReturns);
                this.columnPostalOriginOfficeOfUSPSForClosedDoor = new global::System.Data.DataColumn(@"PostalOriginOfficeOfUSPSForClosedDoor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostalOriginOfficeOfUSPSForClosedDoor);
                this.columnPostalOriginOfficeOfUSPSForAddressCorrection = new global::System.Data.DataColumn(@"PostalOriginOfficeOfUSPSForAddressCorrection", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostalOriginOfficeOfUSPSForAddressCorrection);
                this.columnPostalEnabledScanBasedReturns = new global::System.Data.DataColumn(@"PostalEnabledScanBasedReturns", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPostalEnabledScanBasedReturns);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnStoreID}, true));
                this.columnStoreID.AutoIncrement = true;
                this.columnStoreID.AutoIncrementSeed = -1;
                this.columnStoreID.AutoIncrementStep = -1;
                this.columnStoreID.AllowDBNull = false;
                this.columnStoreID.ReadOnly = true;
                this.columnStoreID.Unique = true;
                this.columnRowVersion.ReadOnly = true;
                this.columnStoreType.AllowDBNull = false;
                this.columnStoreName.AllowDBNull = false;
                this.columnLicenseKey.AllowDBNull = false;
                this.columnCompanyName.AllowDBNull = false;
                this.columnCompanyAddress1.AllowDBNull = false;
                this.columnCompanyAddress2.AllowDBNull = false;
                this.columnCompanyAddress3.AllowDBNull = false;
                this.columnCompanyCity.AllowDBNull = false;
                this.columnCompanyStateProvCode.AllowDBNull = false;
                this.columnCompanyPostalCode.AllowDBNull = false;
                this.columnCompanyCountryCode.AllowDBNull = false;
                this.columnCompanyUrl.AllowDBNull = false;
                this.columnCompanyFax.AllowDBNull = false;
                this.columnCompanyPhone.AllowDBNull = false;
                this.columnCompanyEmail.AllowDBNull = false;
                this.columnCompanyLogo.AllowDBNull = false;
                this.columnLastUpdateTime.AllowDBNull = false;
                this.columnDownloadAddressCasing.AllowDBNull = false;
                this.columnEmailDefaultAccountID.AllowDBNull = false;
                this.columnEmailLogSaveMessage.AllowDBNull = false;
                this.columnEmailLogSaveMessageImages.AllowDBNull = false;
                this.columnOrderStatusStrings.AllowDBNull = false;
                this.columnItemStatusStrings.AllowDBNull = false;
                this.columnOrderNumberPrefix.AllowDBNull = false;
                this.columnOrderNumberPostfix.AllowDBNull = false;
                this.columnStoreUsername.AllowDBNull = false;
                this.columnStorePassword.AllowDBNull = false;
                this.columnStoreSavePassword.AllowDBNull = false;
                this.columnMivaPassphrase.AllowDBNull = false;
                this.columnMivaSiteID.AllowDBNull = false;
                this.columnMivaModuleUrl.AllowDBNull = false;
                this.columnMivaStoreCode.AllowDBNull = false;
                this.columnMivaConnectSecure.AllowDBNull = false;
                this.columnMivaRemovedDeletedBatches.AllowDBNull = false;
                this.columnMivaSebenzaExtraMsg.AllowDBNull = false;
                this.columnMivaLiveManualOrderNumbers.AllowDBNull = false;
                this.columneBayUserID.AllowDBNull = false;
                this.columneBayToken.AllowDBNull = false;
                this.columneBayTokenExpire.AllowDBNull = false;
                this.columneBayDownloadItemDetails.AllowDBNull = false;
                this.columneBayDownloadPayPalDetails.AllowDBNull = false;
                this.columnPayPalApiUsername.AllowDBNull = false;
                this.columnPayPalApiPassword.AllowDBNull = false;
                this.columnPayPalApiSignature.AllowDBNull = false;
                this.columnPayPalApiCredentialType.AllowDBNull = false;
                this.columnShopSiteCgiUrl.AllowDBNull = false;
                this.columnShopSiteConnectSecure.AllowDBNull = false;
                this.columnShopSiteTimeZoneID.AllowDBNull = false;
                this.columnYahooPopServer.AllowDBNull = false;
                this.columnYahooTrackingEmailAccountID.AllowDBNull = false;
                this.columnYahooTrackingEmailPassword.AllowDBNull = false;
                this.columnMarketWorksAccountType.AllowDBNull = false;
                this.columnFedExUseDeletedPackagingTypes.AllowDBNull = false;
                this.columnUpsPassword.AllowDBNull = false;
                this.columnUpsUsername.AllowDBNull = false;
                this.columnUPSAccessKey.AllowDBNull = false;
                this.columnUpsAccountNumber.AllowDBNull = false;
                this.columnUpsStoredAccessKey.AllowDBNull = false;
                this.columnUpsUseReturnsPrintReturns.AllowDBNull = false;
                this.columnPostalOriginOfficeOfUSPSForClosedDoor.AllowDBNull = false;
                this.columnPostalOriginOfficeOfUSPSForAddressCorrection.AllowDBNull = false;
                this.columnPostalEnabledScanBasedReturns.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            public SqlSchema.Store NewStore() {
                return ((SqlSchema.Store)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Store(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Store);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StoreChanged != null)) {
                    this.StoreChanged(this, new StoreChangeEvent(((Store)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StoreChanging != null)) {
                    this.StoreChanging(this, new StoreChangeEvent(((Store)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StoreDeleted != null)) {
                    this.StoreDeleted(this, new StoreChangeEvent(((Store)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StoreDeleting != null)) {
                    this.StoreDeleting(this, new StoreChangeEvent(((Store)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            public void RemoveStore(SqlSchema.Store row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class Store : global::System.Data.DataRow {
            private StoresDataTable tableStores;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.Diagnostics.DebuggerStepThroughAttribute()]
            internal Store(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStores = ((StoresDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StoreID {
                get {
                    return ((int)(this[this.tableStores.StoreIDColumn]));
                }
                set {
                    this[this.tableStores.StoreIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] RowVersion {
                get {
                    try {
                        return ((byte[])(this[this.tableStores.RowVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte \'RowVersion\' in der Tabelle \'Stores\' ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableStores.RowVersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StoreType {
                get {
                    return ((int)(this[this.tableStores.StoreTypeColumn]));
                }
                set {
                    this[this.tableStores.StoreTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StoreName {
                get {
                    return ((string)(this[this.tableStores.StoreNameColumn]));
                }
                set {
                    this[this.tableStores.StoreNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LicenseKey {
                get {
                    return ((string)(this[this.tableStores.LicenseKeyColumn]));
                }
                set {
                    this[this.tableStores.LicenseKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyName {
                get {
                    return ((string)(this[this.tableStores.CompanyNameColumn]));
                }
                set {
                    this[this.tableStores.CompanyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyAddress1 {
                get {
                    return ((string)(this[this.tableStores.CompanyAddress1Column]));
                }
                set {
                    this[this.tableStores.CompanyAddress1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyAddress2 {
                get {
                    return ((string)(this[this.tableStores.CompanyAddress2Column]));
                }
                set {
                    this[this.tableStores.CompanyAddress2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyAddress3 {
                get {
                    return ((string)(this[this.tableStores.CompanyAddress3Column]));
                }
                set {
                    this[this.tableStores.CompanyAddress3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyCity {
                get {
                    return ((string)(this[this.tableStores.CompanyCityColumn]));
                }
                set {
                    this[this.tableStores.CompanyCityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyStateProvCode {
                get {
                    return ((string)(this[this.tableStores.CompanyStateProvCodeColumn]));
                }
                set {
                    this[this.tableStores.CompanyStateProvCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyPostalCode {
                get {
                    return ((string)(this[this.tableStores.CompanyPostalCodeColumn]));
                }
                set {
                    this[this.tableStores.CompanyPostalCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyCountryCode {
                get {
                    return ((string)(this[this.tableStores.CompanyCountryCodeColumn]));
                }
                set {
                    this[this.tableStores.CompanyCountryCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyUrl {
                get {
                    return ((string)(this[this.tableStores.CompanyUrlColumn]));
                }
                set {
                    this[this.tableStores.CompanyUrlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyFax {
                get {
                    return ((string)(this[this.tableStores.CompanyFaxColumn]));
                }
                set {
                    this[this.tableStores.CompanyFaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyPhone {
                get {
                    return ((string)(this[this.tableStores.CompanyPhoneColumn]));
                }
                set {
                    this[this.tableStores.CompanyPhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyEmail {
                get {
                    return ((string)(this[this.tableStores.CompanyEmailColumn]));
                }
                set {
                    this[this.tableStores.CompanyEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompanyLogo {
                get {
                    return ((string)(this[this.tableStores.CompanyLogoColumn]));
                }
                set {
                    this[this.tableStores.CompanyLogoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastUpdateTime {
                get {
                    return ((global::System.DateTime)(this[this.tableStores.LastUpdateTimeColumn]));
                }
                set {
                    this[this.tableStores.LastUpdateTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DownloadAddressCasing {
                get {
                    return ((bool)(this[this.tableStores.DownloadAddressCasingColumn]));
                }
                set {
                    this[this.tableStores.DownloadAddressCasingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EmailDefaultAccountID {
                get {
                    return ((int)(this[this.tableStores.EmailDefaultAccountIDColumn]));
                }
                set {
                    this[this.tableStores.EmailDefaultAccountIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EmailLogSaveMessage {
                get {
                    return ((bool)(this[this.tableStores.EmailLogSaveMessageColumn]));
                }
                set {
                    this[this.tableStores.EmailLogSaveMessageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EmailLogSaveMessageImages {
                get {
                    return ((bool)(this[this.tableStores.EmailLogSaveMessageImagesColumn]));
                }
                set {
                    this[this.tableStores.EmailLogSaveMessageImagesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderStatusStrings {
                get {
                    return ((string)(this[this.tableStores.OrderStatusStringsColumn]));
                }
                set {
                    this[this.tableStores.OrderStatusStringsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemStatusStrings {
                get {
                    return ((string)(this[this.tableStores.ItemStatusStringsColumn]));
                }
                set {
                    this[this.tableStores.ItemStatusStringsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderNumberPrefix {
                get {
                    return ((string)(this[this.tableStores.OrderNumberPrefixColumn]));
                }
                set {
                    this[this.tableStores.OrderNumberPrefixColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderNumberPostfix {
                get {
                    return ((string)(this[this.tableStores.OrderNumberPostfixColumn]));
                }
                set {
                    this[this.tableStores.OrderNumberPostfixColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StoreUsername {
                get {
                    return ((string)(this[this.tableStores.StoreUsernameColumn]));
                }
                set {
                    this[this.tableStores.StoreUsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StorePassword {
                get {
                    return ((string)(this[this.tableStores.StorePasswordColumn]));
                }
                set {
                    this[this.tableStores.StorePasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool StoreSavePassword {
                get {
                    return ((bool)(this[this.tableStores.StoreSavePasswordColumn]));
                }
                set {
                    this[this.tableStores.StoreSavePasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MivaPassphrase {
                get {
                    return ((string)(this[this.tableStores.MivaPassphraseColumn]));
                }
                set {
                    this[this.tableStores.MivaPassphraseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MivaSiteID {
                get {
                    return ((string)(this[this.tableStores.MivaSiteIDColumn]));
                }
                set {
                    this[this.tableStores.MivaSiteIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MivaModuleUrl {
                get {
                    return ((string)(this[this.tableStores.MivaModuleUrlColumn]));
                }
                set {
                    this[this.tableStores.MivaModuleUrlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MivaStoreCode {
                get {
                    return ((string)(this[this.tableStores.MivaStoreCodeColumn]));
                }
                set {
                    this[this.tableStores.MivaStoreCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MivaConnectSecure {
                get {
                    return ((bool)(this[this.tableStores.MivaConnectSecureColumn]));
                }
                set {
                    this[this.tableStores.MivaConnectSecureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MivaRemovedDeletedBatches {
                get {
                    return ((bool)(this[this.tableStores.MivaRemovedDeletedBatchesColumn]));
                }
                set {
                    this[this.tableStores.MivaRemovedDeletedBatchesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MivaSebenzaExtraMsg {
                get {
                    return ((bool)(this[this.tableStores.MivaSebenzaExtraMsgColumn]));
                }
                set {
                    this[this.tableStores.MivaSebenzaExtraMsgColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MivaLiveManualOrderNumbers {
                get {
                    return ((bool)(this[this.tableStores.MivaLiveManualOrderNumbersColumn]));
                }
                set {
                    this[this.tableStores.MivaLiveManualOrderNumbersColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string eBayUserID {
                get {
                    return ((string)(this[this.tableStores.eBayUserIDColumn]));
                }
                set {
                    this[this.tableStores.eBayUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string eBayToken {
                get {
                    return ((string)(this[this.tableStores.eBayTokenColumn]));
                }
                set {
                    this[this.tableStores.eBayTokenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime eBayTokenExpire {
                get {
                    return ((global::System.DateTime)(this[this.tableStores.eBayTokenExpireColumn]));
                }
                set {
                    this[this.tableStores.eBayTokenExpireColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool eBayDownloadItemDetails {
                get {
                    return ((bool)(this[this.tableStores.eBayDownloadItemDetailsColumn]));
                }
                set {
                    this[this.tableStores.eBayDownloadItemDetailsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool eBayDownloadPayPalDetails {
                get {
                    return ((bool)(this[this.tableStores.eBayDownloadPayPalDetailsColumn]));
                }
                set {
                    this[this.tableStores.eBayDownloadPayPalDetailsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayPalApiUsername {
                get {
                    return ((string)(this[this.tableStores.PayPalApiUsernameColumn]));
                }
                set {
                    this[this.tableStores.PayPalApiUsernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayPalApiPassword {
                get {
                    return ((string)(this[this.tableStores.PayPalApiPasswordColumn]));
                }
                set {
                    this[this.tableStores.PayPalApiPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PayPalApiSignature {
                get {
                    return ((string)(this[this.tableStores.PayPalApiSignatureColumn]));
                }
                set {
                    this[this.tableStores.PayPalApiSignatureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PayPalApiCredentialType {
                get {
                    return ((int)(this[this.tableStores.PayPalApiCredentialTypeColumn]));
                }
                set {
                    this[this.tableStores.PayPalApiCredentialTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShopSiteCgiUrl {
                get {
                    return ((string)(this[this.tableStores.ShopSiteCgiUrlColumn]));
                }
                set {
                    this[this.tableStores.ShopSiteCgiUrlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ShopSiteConnectSecure {
                get {
                    return ((bool)(this[this.tableStores.ShopSiteConnectSecureColumn]));
                }
                set {
                    this[this.tableStores.ShopSiteConnectSecureColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShopSiteTimeZoneID {
                get {
                    return ((int)(this[this.tableStores.ShopSiteTimeZoneIDColumn]));
                }
                set {
                    this[this.tableStores.ShopSiteTimeZoneIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string YahooPopServer {
                get {
                    return ((string)(this[this.tableStores.YahooPopServerColumn]));
                }
                set {
                    this[this.tableStores.YahooPopServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int YahooTrackingEmailAccountID {
                get {
                    return ((int)(this[this.tableStores.YahooTrackingEmailAccountIDColumn]));
                }
                set {
                    this[this.tableStores.YahooTrackingEmailAccountIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string YahooTrackingEmailPassword {
                get {
                    return ((string)(this[this.tableStores.YahooTrackingEmailPasswordColumn]));
                }
                set {
                    this[this.tableStores.YahooTrackingEmailPasswordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MarketWorksAccountType {
                get {
                    return ((int)(this[this.tableStores.MarketWorksAccountTypeColumn]));
                }
                set {
                    this[this.tableStores.MarketWorksAccountTypeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
