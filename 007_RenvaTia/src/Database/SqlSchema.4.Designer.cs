namespace RenvaTia.Database {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SqlSchema : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Order : global::System.Data.DataRow {
            
            public string BillPostalCode {
                get {
                    return ((string)(this[this.a.BillPostalCodeColumn]));
                }
                set {
                    this[this.a.BillPostalCodeColumn] = value;
                }
            }
            
            public string BillCountryCode {
                get {
                    return ((string)(this[this.a.BillCountryCodeColumn]));
                }
                set {
                    this[this.a.BillCountryCodeColumn] = value;
                }
            }
            
            public string BillEmail {
                get {
                    return ((string)(this[this.a.BillEmailColumn]));
                }
                set {
                    this[this.a.BillEmailColumn] = value;
                }
            }
            
            public string BillPhone {
                get {
                    return ((string)(this[this.a.BillPhoneColumn]));
                }
                set {
                    this[this.a.BillPhoneColumn] = value;
                }
            }
            
            public string BillFax {
                get {
                    return ((string)(this[this.a.BillFaxColumn]));
                }
                set {
                    this[this.a.BillFaxColumn] = value;
                }
            }
            
            public string CustomerComments {
                get {
                    try {
                        return ((string)(this[this.a.CustomerCommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'Kundenbemerkungen\" in der Tabelle \'Auftrag\" ist DBNull.", e);
                    }
                }
                set {
                    this[this.a.CustomerCommentsColumn] = value;
                }
            }
            
            public string RequestedShipping {
                get {
                    try {
                        return ((string)(this[this.a.RequestedShippingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'Gewünschte Versandart\" in der Tabelle \'Auftrag\" ist DBNull.", e);
                    }
                }
                set {
                    this[this.a.RequestedShippingColumn] = value;
                }
            }
            
            public decimal Total {
                get {
                    try {
                        return ((decimal)(this[this.a.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'Gesamt\" in der Tabelle \'Auftrag\" ist DBNull.", e);
                    }
                }
                set {
                    this[this.a.TotalColumn] = value;
                }
            }
            
            public string Notes {
                get {
                    try {
                        return ((string)(this[this.a.NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'Bemerkung\" in der Tabelle \'Auftrag\" ist DBNull.", e);
                    }
                }
                set {
                    this[this.a.NotesColumn] = value;
                }
            }
            
            public string Status {
                get {
                    try {
                        return ((string)(this[this.a.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'Status\" in der Tabelle \'Auftrag\" ist DBNull.", e);
                    }
                }
                set {
                    this[this.a.StatusColumn] = value;
                }
            }
            
            public bool IsManual {
                get {
                    try {
                        return ((bool)(this[this.a.IsManualColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'Ist manuell\" in der Tabelle \'Auftrag\" ist DBNull.", e);
                    }
                }
                set {
                    this[this.a.IsManualColumn] = value;
                }
            }
            
            public string OrderNumberPrefix {
                get {
                    return ((string)(this[this.a.OrderNumberPrefixColumn]));
                }
                set {
                    this[this.a.OrderNumberPrefixColumn] = value;
                }
            }
            
            public string OrderNumberPostfix {
                get {
                    return ((string)(this[this.a.OrderNumberPostfixColumn]));
                }
                set {
                    this[this.a.OrderNumberPostfixColumn] = value;
                }
            }
            
            public string OrderNumberDisplay {
                get {
                    return ((string)(this[this.a.OrderNumberDisplayColumn]));
                }
                set {
                    this[this.a.OrderNumberDisplayColumn] = value;
                }
            }
            
            public System.DateTime OnlineLastModified {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.a.OnlineLastModifiedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'Online zuletzt geändert\" in der Tabelle \'Auftrag\" ist DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.a.OnlineLastModifiedColumn] = value;
                }
            }
            
            public int eBayOrderID {
                get {
                    try {
                        return ((int)(this[this.a.eBayOrderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Auftrags-ID\" in der Tabelle \'Auftrag\" ist DBNull.", e);
                    }
                }
                set {
                    this[this.a.eBayOrderIDColumn] = value;
                }
            }
            
            public System.DateTime eBayOrderCreated {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.a.eBayOrderCreatedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Auftragserstellung\" in der Tabelle \'Auftrag\" ist DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.a.eBayOrderCreatedColumn] = value;
                }
            }
            
            public string eBayBuyerID {
                get {
                    try {
                        return ((string)(this[this.a.eBayBuyerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Käufer-ID\" in der Tabelle \'Auftrag\" ist DBNull.", e);
                    }
                }
                set {
                    this[this.a.eBayBuyerIDColumn] = value;
                }
            }
            
            public int eBayBuyerFeedbackScore {
                get {
                    try {
                        return ((int)(this[this.a.eBayBuyerFeedbackScoreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Käuferfeedbackbewertung\" in der Tabelle \'Auftrag\" is" +
                                "t DBNull.", e);
                    }
                }
                set {
                    this[this.a.eBayBuyerFeedbackScoreColumn] = value;
                }
            }
            
            public bool eBayBuyerFeedbackPrivate {
                get {
                    try {
                        return ((bool)(this[this.a.eBayBuyerFeedbackPrivateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Käuferfeedback-Privat\" in der Tabelle \'Auftrag\" is" +
                                "t DBNull.", e);
                    }
                }
                set {
                    this[this.a.eBayBuyerFeedbackPrivateColumn] = value;
                }
            }
            
            public int eBayPaymentStatus {
                get {
                    try {
                        return ((int)(this[this.a.eBayPaymentStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Zahlungsstatus\" in der Tabelle \'Auftrag\" ist DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.a.eBayPaymentStatusColumn] = value;
                }
            }
            
            public int eBayPaymentMethod {
                get {
                    try {
                        return ((int)(this[this.a.eBayPaymentMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Zahlungsmittel\" in der Tabelle \'Auftrag\" ist DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.a.eBayPaymentMethodColumn] = value;
                }
            }
            
            public int eBayCheckoutStatus {
                get {
                    try {
                        return ((int)(this[this.a.eBayCheckoutStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Checkout-Status\" in der Tabelle \'Auftrag\" ist DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.a.eBayCheckoutStatusColumn] = value;
                }
            }
            
            public int eBayCompleteStatus {
                get {
                    try {
                        return ((int)(this[this.a.eBayCompleteStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Abschlussstatus\" in der Tabelle \'Auftrag\" ist DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.a.eBayCompleteStatusColumn] = value;
                }
            }
            
            public bool eBayLeftFeedback {
                get {
                    try {
                        return ((bool)(this[this.a.eBayLeftFeedbackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Abschlussstatus\" in der Tabelle \'Auftrag\" ist DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.a.eBayLeftFeedbackColumn] = value;
                }
            }
            
            public int eBayLeftFeedbackType {
                get {
                    try {
                        return ((int)(this[this.a.eBayLeftFeedbackTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Unterlassenes-Feedbackabkommen\" in der Tabelle \'Aus" +
                                "trag\" ist DBNull.", e);
                    }
                }
                set {
                    this[this.a.eBayLeftFeedbackTypeColumn] = value;
                }
            }
            
            public string eBayLeftFeedbackComments {
                get {
                    try {
                        return ((string)(this[this.a.eBayLeftFeedbackCommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Unterlassenes-Feedbackkommentar\" in der Tabelle \'Aus" +
                                "trag\" ist DBNull.", e);
                    }
                }
                set {
                    this[this.a.eBayLeftFeedbackCommentsColumn] = value;
                }
            }
            
            public int eBayReceivedFeedbackType {
                get {
                    try {
                        return ((int)(this[this.a.eBayReceivedFeedbackTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Erhaltenes-Feedbackabkommen\" in der Tabelle \'Auftr" +
                                "ag\" ist DBNull.", e);
                    }
                }
                set {
                    this[this.a.eBayReceivedFeedbackTypeColumn] = value;
                }
            }
            
            public string eBayReceivedFeedbackComments {
                get {
                    try {
                        return ((string)(this[this.a.eBayReceivedFeedbackCommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Erhaltenes-Feedbackkommentar\" in der Tabelle \'Auftr" +
                                "ag\" ist DBNull.", e);
                    }
                }
                set {
                    this[this.a.eBayReceivedFeedbackCommentsColumn] = value;
                }
            }
            
            public int eBayMyEbayStatus {
                get {
                    try {
                        return ((int)(this[this.a.eBayMyEbayStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-MeineEbay-Status\" in der Tabelle \'Auftrag\" ist DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.a.eBayMyEbayStatusColumn] = value;
                }
            }
            
            public int eBaySellerPaidStatus {
                get {
                    try {
                        return ((int)(this[this.a.eBaySellerPaidStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Verkäufer-bezahlt-Status\" in der Tabelle \'Auftrag" +
                                "\" ist DBNull.", e);
                    }
                }
                set {
                    this[this.a.eBaySellerPaidStatusColumn] = value;
                }
            }
            
            public bool eBayAllowEdit {
                get {
                    try {
                        return ((bool)(this[this.a.eBayAllowEditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Erlaube Bearbeitung\" in der Tabelle \'Auftrag\" ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.a.eBayAllowEditColumn] = value;
                }
            }
            
            public int eBaySellingManagerRecord {
                get {
                    try {
                        return ((int)(this[this.a.eBaySellingManagerRecordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'eBay-Verkäufermanager-ID\" in der Tabelle \'Auftrag\" ist " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.a.eBaySellingManagerRecordColumn] = value;
                }
            }
            
            public int PayPalAddressStatus {
                get {
                    try {
                        return ((int)(this[this.a.PayPalAddressStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'PayPal-Adressenstatus\" in der Tabelle \'Auftrag\" ist D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.a.PayPalAddressStatusColumn] = value;
                }
            }
            
            public string PayPalTransactionID {
                get {
                    try {
                        return ((string)(this[this.a.PayPalTransactionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'PayPal-Transaktions-ID\" in der Tabelle \'Auftrag\" ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.a.PayPalTransactionIDColumn] = value;
                }
            }
            
            public int MarketWorksUserNumber {
                get {
                    try {
                        return ((int)(this[this.a.MarketWorksUserNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'MarketWorks-Benutzer-ID\" in der Tabelle \'Auftrag\" ist " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.a.MarketWorksUserNumberColumn] = value;
                }
            }
            
            public string MarketWorksInvoiceNumber {
                get {
                    try {
                        return ((string)(this[this.a.MarketWorksInvoiceNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'MarketWorks-Rechnungs-ID\" in der Tabelle \'Auftrag\" ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.a.MarketWorksInvoiceNumberColumn] = value;
                }
            }
            
            public int MarketWorksBuyerNumber {
                get {
                    try {
                        return ((int)(this[this.a.MarketWorksBuyerNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'MarketWorks-Käufer-ID\" in der Tabelle \'Auftrag\" ist" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.a.MarketWorksBuyerNumberColumn] = value;
                }
            }
            
            public int MivaBatchID {
                get {
                    try {
                        return ((int)(this[this.a.MivaBatchIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'Miva-Batch-ID\" in der Tabelle \'Auftrag\" ist " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.a.MivaBatchIDColumn] = value;
                }
            }
            
            public int MarketWorksParcelID {
                get {
                    try {
                        return ((int)(this[this.a.MarketWorksParcelIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'MarketWorks-Parcel-ID\" in der Tabelle \'Auftrag\" ist " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.a.MarketWorksParcelIDColumn] = value;
                }
            }
            
            public int osCommerceCustomerID {
                get {
                    try {
                        return ((int)(this[this.a.osCommerceCustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'osCommerce-Kunden-ID\" in der Tabelle \'Auftrag\" ist D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.a.osCommerceCustomerIDColumn] = value;
                }
            }
            
            public int osCommerceStatusCode {
                get {
                    try {
                        return ((int)(this[this.a.osCommerceStatusCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'osCommerce-Statuscode\" in der Tabelle \'Auftrag\" ist D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.a.osCommerceStatusCodeColumn] = value;
                }
            }
            
            public string YahooOrderID {
                get {
                    try {
                        return ((string)(this[this.a.YahooOrderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'Yahoo-Auftrags-ID\" in der Tabelle \'Auftrag\" ist DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.a.YahooOrderIDColumn] = value;
                }
            }
            
            public string ProStoresStatus {
                get {
                    try {
                        return ((string)(this[this.a.ProStoresStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'ProStores-Status\" in der Tabelle \'Auftrag\" ist DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.a.ProStoresStatusColumn] = value;
                }
            }
            
            public string ProStoresConfirmation {
                get {
                    try {
                        return ((string)(this[this.a.ProStoresConfirmationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'ProStores-Bestätigung\" in der Tabelle \'Auftrag\" ist D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.a.ProStoresConfirmationColumn] = value;
                }
            }
            
            public string MivaDate {
                get {
                    try {
                        return ((string)(this[this.a.MivaDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die Spalte \'Miva-Datum\" in der Tabelle \'Auftrag\" ist DBNull.", e);
                    }
                }
                set {
                    this[this.a.MivaDateColumn] = value;
                }
            }
            
            public bool ShowInGrid {
                get {
                    if ((this.IsShowInGridNull() == true)) {
                        return false;
                    }
                    else {
                        return ((bool)(this[this.a.ShowInGridColumn]));
                    }
                }
                set {
                    this[this.a.ShowInGridColumn] = value;
                }
            }
            
            public string eBayItemID {
                get {
                    if ((this.IseBayItemIDNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.a.eBayItemIDColumn]));
                    }
                }
                set {
                    this[this.a.eBayItemIDColumn] = value;
                }
            }
            
            public string eBayItemTitle {
                get {
                    if ((this.IseBayItemTitleNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.a.eBayItemTitleColumn]));
                    }
                }
                set {
                    this[this.a.eBayItemTitleColumn] = value;
                }
            }
            
            public string eBayCheckout {
                get {
                    if ((this.IseBayCheckoutNull() == true)) {
                        return "";
                    }
                    else {
                        return ((string)(this[this.a.eBayCheckoutColumn]));
                    }
                }
                set {
                    this[this.a.eBayCheckoutColumn] = value;
                }
            }
            
            public long FilterCacheRevision {
                get {
                    if ((this.IsFilterCacheRevisionNull() == true)) {
                        return 0;
                    }
                    else {
                        return ((long)(this[this.a.FilterCacheRevisionColumn]));
                    }
                }
                set {
                    this[this.a.FilterCacheRevisionColumn] = value;
                }
            }
            
            public SqlSchema.Customer Customer {
                get {
                    return ((SqlSchema.Customer)(this.GetParentRow(this.Table.ParentRelations["FK_Order_Customer"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Order_Customer"]);
                }
            }
            
            public bool IsRowVersionNull() {
                return this.IsNull(this.a.RowVersionColumn);
            }
            
            public void SetRowVersionNull() {
                this[this.a.RowVersionColumn] = System.Convert.DBNull;
            }
            
            public bool IsCustomerIDNull() {
                return this.IsNull(this.a.CustomerIDColumn);
            }
            
            public void SetCustomerIDNull() {
                this[this.a.CustomerIDColumn] = System.Convert.DBNull;
            }
            
            public bool IsOrderDateNull() {
                return this.IsNull(this.a.OrderDateColumn);
            }
            
            public void SetOrderDateNull() {
                this[this.a.OrderDateColumn] = System.Convert.DBNull;
            }
            
            public bool IsShipAddress2Null() {
                return this.IsNull(this.a.ShipAddress2Column);
            }
            
            public void SetShipAddress2Null() {
                this[this.a.ShipAddress2Column] = System.Convert.DBNull;
            }
            
            public bool IsShipAddress3Null() {
                return this.IsNull(this.a.ShipAddress3Column);
            }
            
            public void SetShipAddress3Null() {
                this[this.a.ShipAddress3Column] = System.Convert.DBNull;
            }
            
            public bool IsBillAddress2Null() {
                return this.IsNull(this.a.BillAddress2Column);
            }
            
            public void SetBillAddress2Null() {
                this[this.a.BillAddress2Column] = System.Convert.DBNull;
            }
            
            public bool IsBillAddress3Null() {
                return this.IsNull(this.a.BillAddress3Column);
            }
            
            public void SetBillAddress3Null() {
                this[this.a.BillAddress3Column] = System.Convert.DBNull;
            }
            
            public bool IsCustomerCommentsNull() {
                return this.IsNull(this.a.CustomerCommentsColumn);
            }
            
            public void SetCustomerCommentsNull() {
                this[this.a.CustomerCommentsColumn] = System.Convert.DBNull;
            }
            
            public bool IsRequestedShippingNull() {
                return this.IsNull(this.a.RequestedShippingColumn);
            }
            
            public void SetRequestedShippingNull() {
                this[this.a.RequestedShippingColumn] = System.Convert.DBNull;
            }
            
            public bool IsTotalNull() {
                return this.IsNull(this.a.TotalColumn);
            }
            
            public void SetTotalNull() {
                this[this.a.TotalColumn] = System.Convert.DBNull;
            }
            
            public bool IsNotesNull() {
                return this.IsNull(this.a.NotesColumn);
            }
            
            public void SetNotesNull() {
                this[this.a.NotesColumn] = System.Convert.DBNull;
            }
            
            public bool IsStatusNull() {
                return this.IsNull(this.a.StatusColumn);
            }
            
            public void SetStatusNull() {
                this[this.a.StatusColumn] = System.Convert.DBNull;
            }
            
            public bool IsIsManualNull() {
                return this.IsNull(this.a.IsManualColumn);
            }
            
            public void SetIsManualNull() {
                this[this.a.IsManualColumn] = System.Convert.DBNull;
            }
            
            public bool IsOnlineLastModifiedNull() {
                return this.IsNull(this.a.OnlineLastModifiedColumn);
            }
            
            public void SetOnlineLastModifiedNull() {
                this[this.a.OnlineLastModifiedColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayOrderIDNull() {
                return this.IsNull(this.a.eBayOrderIDColumn);
            }
            
            public void SeteBayOrderIDNull() {
                this[this.a.eBayOrderIDColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayOrderCreatedNull() {
                return this.IsNull(this.a.eBayOrderCreatedColumn);
            }
            
            public void SeteBayOrderCreatedNull() {
                this[this.a.eBayOrderCreatedColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayBuyerIDNull() {
                return this.IsNull(this.a.eBayBuyerIDColumn);
            }
            
            public void SeteBayBuyerIDNull() {
                this[this.a.eBayBuyerIDColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayBuyerFeedbackScoreNull() {
                return this.IsNull(this.a.eBayBuyerFeedbackScoreColumn);
            }
            
            public void SeteBayBuyerFeedbackScoreNull() {
                this[this.a.eBayBuyerFeedbackScoreColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayBuyerFeedbackPrivateNull() {
                return this.IsNull(this.a.eBayBuyerFeedbackPrivateColumn);
            }
            
            public void SeteBayBuyerFeedbackPrivateNull() {
                this[this.a.eBayBuyerFeedbackPrivateColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayPaymentStatusNull() {
                return this.IsNull(this.a.eBayPaymentStatusColumn);
            }
            
            public void SeteBayPaymentStatusNull() {
                this[this.a.eBayPaymentStatusColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayPaymentMethodNull() {
                return this.IsNull(this.a.eBayPaymentMethodColumn);
            }
            
            public void SeteBayPaymentMethodNull() {
                this[this.a.eBayPaymentMethodColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayCheckoutStatusNull() {
                return this.IsNull(this.a.eBayCheckoutStatusColumn);
            }
            
            public void SeteBayCheckoutStatusNull() {
                this[this.a.eBayCheckoutStatusColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayCompleteStatusNull() {
                return this.IsNull(this.a.eBayCompleteStatusColumn);
            }
            
            public void SeteBayCompleteStatusNull() {
                this[this.a.eBayCompleteStatusColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayLeftFeedbackNull() {
                return this.IsNull(this.a.eBayLeftFeedbackColumn);
            }
            
            public void SeteBayLeftFeedbackNull() {
                this[this.a.eBayLeftFeedbackColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayLeftFeedbackTypeNull() {
                return this.IsNull(this.a.eBayLeftFeedbackTypeColumn);
            }
            
            public void SeteBayLeftFeedbackTypeNull() {
                this[this.a.eBayLeftFeedbackTypeColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayLeftFeedbackCommentsNull() {
                return this.IsNull(this.a.eBayLeftFeedbackCommentsColumn);
            }
            
            public void SeteBayLeftFeedbackCommentsNull() {
                this[this.a.eBayLeftFeedbackCommentsColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayReceivedFeedbackTypeNull() {
                return this.IsNull(this.a.eBayReceivedFeedbackTypeColumn);
            }
            
            public void SeteBayReceivedFeedbackTypeNull() {
                this[this.a.eBayReceivedFeedbackTypeColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayReceivedFeedbackCommentsNull() {
                return this.IsNull(this.a.eBayReceivedFeedbackCommentsColumn);
            }
            
            public void SeteBayReceivedFeedbackCommentsNull() {
                this[this.a.eBayReceivedFeedbackCommentsColumn] = System.Convert.DBNull;
            }
            
            public bool IseBayMyEbayStatusNull() {
                return this.IsNull(this.a.eBayMyEbayStatusColumn);
            }
            
            public void SeteBayMyEbayStatusNull() {
                this[this.a.eBayMyEbayStatusColumn] = System.Convert.DBNull;
            }
            
            public bool IseBaySellerPaidStatusNull() {
                return this.IsNull(this.a.eBaySellerPaidStatusColumn);
            }
            
            public void SeteBaySellerPaidStatusNull() {
                this[this.a.eBaySellerPaidStatusColumn] = System.Convert.DBNull;
            }
        }
    }
}
