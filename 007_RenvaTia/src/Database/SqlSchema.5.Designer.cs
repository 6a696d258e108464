namespace RenvaTia.Database {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SqlSchema : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class FedexPreferencesTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private void InitClass() {
                this.aym = new global::System.Data.DataColumn("ClientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.aym);
                this.ayn = new global::System.Data.DataColumn("StoreID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ayn);
                this.ayo = new global::System.Data.DataColumn("DefaultShipperID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ayo);
                this.ayp = new global::System.Data.DataColumn("DefaultDomesticService", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ayp);
                this.ayq = new global::System.Data.DataColumn("DefaultInternationalService", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ayq);
                this.ayr = new global::System.Data.DataColumn("DefaultTemplate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ayr);
                this.ays = new global::System.Data.DataColumn("ThermalPrinterName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ays);
                this.ayt = new global::System.Data.DataColumn("UseThermalLabels", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ayt);
                this.ayu = new global::System.Data.DataColumn("ThermalLabelDocTabType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ayu);
                this.ayv = new global::System.Data.DataColumn("ReferenceNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ayv);
                this.ayw = new global::System.Data.DataColumn("PackagingType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ayw);
                this.ayx = new global::System.Data.DataColumn("PackagingLength", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ayx);
                this.ayy = new global::System.Data.DataColumn("PackagingWidth", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ayy);
                this.ayz = new global::System.Data.DataColumn("PackagingHeight", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ayz);
                this.aza = new global::System.Data.DataColumn("SignatureOption", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.aza);
                this.azb = new global::System.Data.DataColumn("PayorType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azb);
                this.azc = new global::System.Data.DataColumn("PayorAccountNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azc);
                this.azd = new global::System.Data.DataColumn("DutiesPayorType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azd);
                this.aze = new global::System.Data.DataColumn("DutiesPayorAccountNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.aze);
                this.azf = new global::System.Data.DataColumn("ShipAlertRecipientAddressUseBill", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azf);
                this.azg = new global::System.Data.DataColumn("ShipAlertRecipientShip", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azg);
                this.azh = new global::System.Data.DataColumn("ShipAlertRecipientDelivery", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azh);
                this.azi = new global::System.Data.DataColumn("ShipAlertSenderShip", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azi);
                this.azj = new global::System.Data.DataColumn("ShipAlertSenderDelivery", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azj);
                this.azk = new global::System.Data.DataColumn("ShipAlertOther1Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azk);
                this.azl = new global::System.Data.DataColumn("ShipAlertOther1Ship", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azl);
                this.azm = new global::System.Data.DataColumn("ShipAlertOther1Delivery", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azm);
                this.azn = new global::System.Data.DataColumn("ShipAlertExpressMessage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azn);
                this.azo = new global::System.Data.DataColumn("ShipAlertGroundEnable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azo);
                this.azp = new global::System.Data.DataColumn("ShipAlertGroundAddressUseBill", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azp);
                this.azq = new global::System.Data.DataColumn("ShipAlertGroundMessage", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azq);
                this.azr = new global::System.Data.DataColumn("CodEnable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azr);
                this.azs = new global::System.Data.DataColumn("CodType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azs);
                this.azt = new global::System.Data.DataColumn("CodAddFreight", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azt);
                this.azu = new global::System.Data.DataColumn("CodUseShipperAddress", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azu);
                this.azv = new global::System.Data.DataColumn("CodReturnContactName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azv);
                this.azw = new global::System.Data.DataColumn("CodReturnCompany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azw);
                this.azx = new global::System.Data.DataColumn("CodReturnAddress1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azx);
                this.azy = new global::System.Data.DataColumn("CodReturnAddress2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azy);
                this.azz = new global::System.Data.DataColumn("CodReturnCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.azz);
                this.baa = new global::System.Data.DataColumn("CodReturnStateProvinceCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.baa);
                this.bab = new global::System.Data.DataColumn("CodReturnPostalCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bab);
                this.bac = new global::System.Data.DataColumn("CodReturnPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bac);
                this.bad = new global::System.Data.DataColumn("BrokerEnable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bad);
                this.bae = new global::System.Data.DataColumn("BrokerAccount", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bae);
                this.baf = new global::System.Data.DataColumn("BrokerContactName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.baf);
                this.bag = new global::System.Data.DataColumn("BrokerCompany", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bag);
                this.bah = new global::System.Data.DataColumn("BrokerAddress1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bah);
                this.bai = new global::System.Data.DataColumn("BrokerAddress2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bai);
                this.baj = new global::System.Data.DataColumn("BrokerCity", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.baj);
                this.bak = new global::System.Data.DataColumn("BrokerStateProvinceCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bak);
                this.bal = new global::System.Data.DataColumn("BrokerPostalCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bal);
                this.bam = new global::System.Data.DataColumn("BrokerPhone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.bam);
                this.ban = new global::System.Data.DataColumn("MaskAccountNumber", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ban);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.aym,
                                this.ayn}, true));
                this.aym.AllowDBNull = false;
                this.ayn.AllowDBNull = false;
                this.ayo.AllowDBNull = false;
                this.ayp.AllowDBNull = false;
                this.ayq.AllowDBNull = false;
                this.ayr.AllowDBNull = false;
                this.ays.AllowDBNull = false;
                this.ayt.AllowDBNull = false;
                this.ayu.AllowDBNull = false;
                this.ayv.AllowDBNull = false;
                this.ayw.AllowDBNull = false;
                this.ayx.AllowDBNull = false;
                this.ayy.AllowDBNull = false;
                this.ayz.AllowDBNull = false;
                this.aza.AllowDBNull = false;
                this.azb.AllowDBNull = false;
                this.azc.AllowDBNull = false;
                this.azd.AllowDBNull = false;
                this.aze.AllowDBNull = false;
                this.azf.AllowDBNull = false;
                this.azg.AllowDBNull = false;
                this.azh.AllowDBNull = false;
                this.azi.AllowDBNull = false;
                this.azj.AllowDBNull = false;
                this.azk.AllowDBNull = false;
                this.azl.AllowDBNull = false;
                this.azm.AllowDBNull = false;
                this.azn.AllowDBNull = false;
                this.azo.AllowDBNull = false;
                this.azp.AllowDBNull = false;
                this.azq.AllowDBNull = false;
                this.azr.AllowDBNull = false;
                this.azs.AllowDBNull = false;
                this.azt.AllowDBNull = false;
                this.azu.AllowDBNull = false;
                this.azv.AllowDBNull = false;
                this.azw.AllowDBNull = false;
                this.azx.AllowDBNull = false;
                this.azy.AllowDBNull = false;
                this.azz.AllowDBNull = false;
                this.baa.AllowDBNull = false;
                this.bab.AllowDBNull = false;
                this.bac.AllowDBNull = false;
                this.bad.AllowDBNull = false;
                this.bae.AllowDBNull = false;
                this.baf.AllowDBNull = false;
                this.bag.AllowDBNull = false;
                this.bah.AllowDBNull = false;
                this.bai.AllowDBNull = false;
                this.baj.AllowDBNull = false;
                this.bak.AllowDBNull = false;
                this.bal.AllowDBNull = false;
                this.bam.AllowDBNull = false;
                this.ban.AllowDBNull = false;
            }
            
            /// <summary>
            ///Creates a new FedexPreferences object.
            ///</summary>
            public FedexPreferences NewFedexPreferences() {
                return ((FedexPreferences)(this.NewRow()));
            }
            
            /// <summary>
            ///Returns a typed row object based on the DataRow
            ///</summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FedexPreferences(builder);
            }
            
            /// <summary>
            /// Returns the type of objects represented by the rows collection.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(FedexPreferences);
            }
            
            /// <summary>
            /// This row has been changed.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.bao != null)) {
                    this.bao(this, new FedexPreferencesChangeEvent(((FedexPreferences)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// This row is changing.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.bap != null)) {
                    this.bap(this, new FedexPreferencesChangeEvent(((FedexPreferences)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// This row has been deleted.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.baq != null)) {
                    this.baq(this, new FedexPreferencesChangeEvent(((FedexPreferences)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// This row is being deleted.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.bar != null)) {
                    this.bar(this, new FedexPreferencesChangeEvent(((FedexPreferences)(e.Row)), e.Action));
                }
            }

            /// <summary>
            ///Removes a FedexPreferences row from the table.
            ///</summary>
            public void RemoveFedexPreferences(FedexPreferences row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class FedexPreferences : global::System.Data.DataRow {
            private FedexPreferencesTableDataTable tableFedexPreferencesTable;
            
            internal FedexPreferences(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFedexPreferencesTable = ((FedexPreferencesTableDataTable)(this.Table));
            }
            
            public int ClientID {
                get {
                    return ((int)(this[this.tableFedexPreferencesTable.ClientIDColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ClientIDColumn] = value;
                }
            }
            
            public int StoreID {
                get {
                    return ((int)(this[this.tableFedexPreferencesTable.StoreIDColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.StoreIDColumn] = value;
                }
            }
            
            public int DefaultShipperID {
                get {
                    return ((int)(this[this.tableFedexPreferencesTable.DefaultShipperIDColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.DefaultShipperIDColumn] = value;
                }
            }
            
            public int DefaultDomesticService {
                get {
                    return ((int)(this[this.tableFedexPreferencesTable.DefaultDomesticServiceColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.DefaultDomesticServiceColumn] = value;
                }
            }
            
            public int DefaultInternationalService {
                get {
                    return ((int)(this[this.tableFedexPreferencesTable.DefaultInternationalServiceColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.DefaultInternationalServiceColumn] = value;
                }
            }
            
            public string DefaultTemplate {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.DefaultTemplateColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.DefaultTemplateColumn] = value;
                }
            }
            
            public string ThermalPrinterName {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.ThermalPrinterNameColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ThermalPrinterNameColumn] = value;
                }
            }
            
            public bool UseThermalLabels {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.UseThermalLabelsColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.UseThermalLabelsColumn] = value;
                }
            }
            
            public int ThermalLabelDocTabType {
                get {
                    return ((int)(this[this.tableFedexPreferencesTable.ThermalLabelDocTabTypeColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ThermalLabelDocTabTypeColumn] = value;
                }
            }
            
            public string ReferenceNumber {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.ReferenceNumberColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ReferenceNumberColumn] = value;
                }
            }
            
            public short PackagingType {
                get {
                    return ((short)(this[this.tableFedexPreferencesTable.PackagingTypeColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.PackagingTypeColumn] = value;
                }
            }
            
            public int PackagingLength {
                get {
                    return ((int)(this[this.tableFedexPreferencesTable.PackagingLengthColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.PackagingLengthColumn] = value;
                }
            }
            
            public int PackagingWidth {
                get {
                    return ((int)(this[this.tableFedexPreferencesTable.PackagingWidthColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.PackagingWidthColumn] = value;
                }
            }
            
            public int PackagingHeight {
                get {
                    return ((int)(this[this.tableFedexPreferencesTable.PackagingHeightColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.PackagingHeightColumn] = value;
                }
            }
            
            public int SignatureOption {
                get {
                    return ((int)(this[this.tableFedexPreferencesTable.SignatureOptionColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.SignatureOptionColumn] = value;
                }
            }
            
            public int PayorType {
                get {
                    return ((int)(this[this.tableFedexPreferencesTable.PayorTypeColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.PayorTypeColumn] = value;
                }
            }
            
            public string PayorAccountNumber {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.PayorAccountNumberColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.PayorAccountNumberColumn] = value;
                }
            }
            
            public int DutiesPayorType {
                get {
                    return ((int)(this[this.tableFedexPreferencesTable.DutiesPayorTypeColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.DutiesPayorTypeColumn] = value;
                }
            }
            
            public string DutiesPayorAccountNumber {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.DutiesPayorAccountNumberColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.DutiesPayorAccountNumberColumn] = value;
                }
            }
            
            public bool ShipAlertRecipientAddressUseBill {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.ShipAlertRecipientAddressUseBillColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ShipAlertRecipientAddressUseBillColumn] = value;
                }
            }
            
            public bool ShipAlertRecipientShip {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.ShipAlertRecipientShipColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ShipAlertRecipientShipColumn] = value;
                }
            }
            
            public bool ShipAlertRecipientDelivery {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.ShipAlertRecipientDeliveryColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ShipAlertRecipientDeliveryColumn] = value;
                }
            }
            
            public bool ShipAlertSenderShip {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.ShipAlertSenderShipColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ShipAlertSenderShipColumn] = value;
                }
            }
            
            public bool ShipAlertSenderDelivery {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.ShipAlertSenderDeliveryColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ShipAlertSenderDeliveryColumn] = value;
                }
            }
            
            public string ShipAlertOther1Address {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.ShipAlertOther1AddressColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ShipAlertOther1AddressColumn] = value;
                }
            }
            
            public bool ShipAlertOther1Ship {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.ShipAlertOther1ShipColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ShipAlertOther1ShipColumn] = value;
                }
            }
            
            public bool ShipAlertOther1Delivery {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.ShipAlertOther1DeliveryColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ShipAlertOther1DeliveryColumn] = value;
                }
            }
            
            public string ShipAlertExpressMessage {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.ShipAlertExpressMessageColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ShipAlertExpressMessageColumn] = value;
                }
            }
            
            public bool ShipAlertGroundEnable {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.ShipAlertGroundEnableColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ShipAlertGroundEnableColumn] = value;
                }
            }
            
            public bool ShipAlertGroundAddressUseBill {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.ShipAlertGroundAddressUseBillColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ShipAlertGroundAddressUseBillColumn] = value;
                }
            }
            
            public string ShipAlertGroundMessage {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.ShipAlertGroundMessageColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.ShipAlertGroundMessageColumn] = value;
                }
            }
            
            public bool CodEnable {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.CodEnableColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.CodEnableColumn] = value;
                }
            }
            
            public int CodType {
                get {
                    return ((int)(this[this.tableFedexPreferencesTable.CodTypeColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.CodTypeColumn] = value;
                }
            }
            
            public bool CodAddFreight {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.CodAddFreightColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.CodAddFreightColumn] = value;
                }
            }
            
            public bool CodUseShipperAddress {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.CodUseShipperAddressColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.CodUseShipperAddressColumn] = value;
                }
            }
            
            public string CodReturnContactName {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.CodReturnContactNameColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.CodReturnContactNameColumn] = value;
                }
            }
            
            public string CodReturnCompany {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.CodReturnCompanyColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.CodReturnCompanyColumn] = value;
                }
            }
            
            public string CodReturnAddress1 {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.CodReturnAddress1Column]));
                }
                set {
                    this[this.tableFedexPreferencesTable.CodReturnAddress1Column] = value;
                }
            }
            
            public string CodReturnAddress2 {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.CodReturnAddress2Column]));
                }
                set {
                    this[this.tableFedexPreferencesTable.CodReturnAddress2Column] = value;
                }
            }
            
            public string CodReturnCity {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.CodReturnCityColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.CodReturnCityColumn] = value;
                }
            }
            
            public string CodReturnStateProvinceCode {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.CodReturnStateProvinceCodeColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.CodReturnStateProvinceCodeColumn] = value;
                }
            }
            
            public string CodReturnPostalCode {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.CodReturnPostalCodeColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.CodReturnPostalCodeColumn] = value;
                }
            }
            
            public string CodReturnPhone {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.CodReturnPhoneColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.CodReturnPhoneColumn] = value;
                }
            }
            
            public bool BrokerEnable {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.BrokerEnableColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.BrokerEnableColumn] = value;
                }
            }
            
            public string BrokerAccount {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.BrokerAccountColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.BrokerAccountColumn] = value;
                }
            }
            
            public string BrokerContactName {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.BrokerContactNameColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.BrokerContactNameColumn] = value;
                }
            }
            
            public string BrokerCompany {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.BrokerCompanyColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.BrokerCompanyColumn] = value;
                }
            }
            
            public string BrokerAddress1 {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.BrokerAddress1Column]));
                }
                set {
                    this[this.tableFedexPreferencesTable.BrokerAddress1Column] = value;
                }
            }
            
            public string BrokerAddress2 {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.BrokerAddress2Column]));
                }
                set {
                    this[this.tableFedexPreferencesTable.BrokerAddress2Column] = value;
                }
            }
            
            public string BrokerCity {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.BrokerCityColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.BrokerCityColumn] = value;
                }
            }
            
            public string BrokerStateProvinceCode {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.BrokerStateProvinceCodeColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.BrokerStateProvinceCodeColumn] = value;
                }
            }
            
            public string BrokerPostalCode {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.BrokerPostalCodeColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.BrokerPostalCodeColumn] = value;
                }
            }
            
            public string BrokerPhone {
                get {
                    return ((string)(this[this.tableFedexPreferencesTable.BrokerPhoneColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.BrokerPhoneColumn] = value;
                }
            }
            
            public bool MaskAccountNumber {
                get {
                    return ((bool)(this[this.tableFedexPreferencesTable.MaskAccountNumberColumn]));
                }
                set {
                    this[this.tableFedexPreferencesTable.MaskAccountNumberColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        public class FedexPreferencesChangeEvent : global::System.EventArgs {
            
            private FedexPreferences eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            public FedexPreferencesChangeEvent(FedexPreferences row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public FedexPreferences Row {
                get {
                    return this.eventRow;
                }
            }
            
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
