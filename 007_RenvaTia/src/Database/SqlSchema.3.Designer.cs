namespace RenvaTia.Database {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SqlSchema : global::System.Data.DataSet 
    {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class OrdersDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {
            /// <summary>
            ///Raised when an order is being deleted.
            ///</summary>
            public event OrderChangeEventHandler OrderDeleting
            {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.amb = ((OrderChangeEventHandler)System.Delegate.Combine(this.amb, value));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.amb = ((OrderChangeEventHandler)System.Delegate.Remove(this.amb, value));
                }
            }

            /// <summary>
            ///Adds a Order row to the Orders table.
            ///</summary>
            public void AddOrder(Order row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            ///Create a new Order row based on the given values and add it to the Orders table.
            ///</summary>
            public Order AddOrder(byte[] RowVersion, int OrderNumber, int StoreID, Customer parentCustomerByFK_CustomersOrders, System.DateTime OrderDate, string ShipFirstName, string ShipLastName,
                    string ShipCompany, string ShipAddress1, string ShipAddress2, string ShipAddress3, string ShipCity, string ShipStateProvinceCode, string ShipPostalCode, string ShipCountryCode,
                    string ShipEmail, string ShipPhone, string ShipFax, string BillFirstName, string BillLastName, string BillCompany, string BillAddress1, string BillAddress2, string BillAddress3,
                    string BillCity, string BillStateProvinceCode, string BillPostalCode, string BillCountryCode, string BillEmail, string BillPhone, string BillFax, string CustomerComments,
                    string RequestedShipping, decimal Total, string Notes, string Status, bool IsManual, string OrderNumberPrefix, string OrderNumberPostfix, string OrderNumberDisplay,
                    System.DateTime OnlineLastModified, int eBayOrderID, System.DateTime eBayOrderCreated, string eBayBuyerID, int eBayBuyerFeedbackScore, bool eBayBuyerFeedbackPrivate,
                    int eBayPaymentStatus, int eBayPaymentMethod, int eBayCheckoutStatus, int eBayCompleteStatus, bool eBayLeftFeedback, int eBayLeftFeedbackType, string eBayLeftFeedbackComments, int eBayReceivedFeedbackType, string eBayReceivedFeedbackComments, int eBayMyEbayStatus, int eBaySellerPaidStatus, bool eBayAllowEdit, int eBaySellingManagerRecord, int PayPalAddressStatus, string PayPalTransactionID, int MarketWorksUserNumber, string MarketWorksInvoiceNumber, int MarketWorksBuyerNumber, int MivaBatchID, int MarketWorksParcelID, int osCommerceCustomerID,
                    int osCommerceStatusCode, string YahooOrderID, string ProStoresStatus, string ProStoresConfirmation, string MivaDate, bool ShowInGrid, string eBayItemID, string eBayItemTitle,
                    string eBayCheckout, long FilterCacheRevision)
            {
                Order rowOrder = ((Order)(this.NewRow()));
                rowOrder.ItemArray = new object[] {
                        null,
                        RowVersion,
                        OrderNumber,
                        StoreID,
                        parentCustomerByFK_CustomersOrders[0],
                        OrderDate,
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
                        ShipEmail,
                        ShipPhone,
                        ShipFax,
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
                        BillEmail,
                        BillPhone,
                        BillFax,
                        CustomerComments,
                        RequestedShipping,
                        Total,
                        Notes,
                        Status,
                        IsManual,
                        OrderNumberPrefix,
                        OrderNumberPostfix,
                        OrderNumberDisplay,
                        OnlineLastModified,
                        eBayOrderID,
                        eBayOrderCreated,
                        eBayBuyerID,
                        eBayBuyerFeedbackScore,
                        eBayBuyerFeedbackPrivate,
                        eBayPaymentStatus,
                        eBayPaymentMethod,
                        eBayCheckoutStatus,
                        eBayCompleteStatus,
                        eBayLeftFeedback,
                        eBayLeftFeedbackType,
                        eBayLeftFeedbackComments,
                        eBayReceivedFeedbackType,
                        eBayReceivedFeedbackComments,
                        eBayMyEbayStatus,
                        eBaySellerPaidStatus,
                        eBayAllowEdit,
                        eBaySellingManagerRecord,
                        PayPalAddressStatus,
                        PayPalTransactionID,
                        MarketWorksUserNumber,
                        MarketWorksInvoiceNumber,
                        MarketWorksBuyerNumber,
                        MivaBatchID,
                        MarketWorksParcelID,
                        osCommerceCustomerID,
                        osCommerceStatusCode,
                        YahooOrderID,
                        ProStoresStatus,
                        ProStoresConfirmation,
                        MivaDate,
                        ShowInGrid,
                        eBayItemID,
                        eBayItemTitle,
                        eBayCheckout,
                        FilterCacheRevision};
                this.Rows.Add(rowOrder);
                return rowOrder;
            }
            
            /// <summary>
            ///Finds the Order row with the given OrderID.
            ///</summary>
            public Order FindByOrderID(int OrderID)
            {
                return ((Order)(this.Rows.Find(new object[] {
                            OrderID})));
            }

            /// <summary>
            ///Implements IEnumerable.GetEnumerator, a method missing from the DataSet class's derived DataTables.
            ///</summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            ///Clones the table and binds the column references of the copy.
            ///</summary>
            public override global::System.Data.DataTable Clone() {
                OrdersDataTable cln = ((OrdersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            ///Creates a new, empty Orders table.
            ///</summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrdersDataTable();
            }
            
            internal void InitVars() {
                this.aiy = this.Columns[hj.a("ᒸᓛᓍᓎᓛᒲᒭ")];
                this.aiz = this.Columns[hj.a("ᒻᓘᓠᒿᓎᓛᓜᓒᓘᓗ")];
                this.aja = this.Columns[hj.a("ᒸᓛᓍᓎᓛᒷᓞᓖᓋᓎᓛ")];
                this.ajb = this.Columns[hj.a("ᒼᓝᓘᓛᓎᒲᒭ")];
                this.ajc = this.Columns[hj.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒲᒭ")];
                this.ajd = this.Columns[hj.a("ᒸᓛᓍᓎᓛᒭᓊᓝᓎ")];
                this.aje = this.Columns[hj.a("ᒼᓑᓒᓙᒯᓒᓛᓜᓝᒷᓊᓖᓎ")];
                this.ajf = this.Columns[hj.a("ᒼᓑᓒᓙᒵᓊᓜᓝᒷᓊᓖᓎ")];
                this.ajg = this.Columns[hj.a("ᒼᓑᓒᓙᒬᓘᓖᓙᓊᓗᓢ")];
                this.ajh = this.Columns[hj.a("ᒼᓑᓒᓙᒪᓍᓍᓛᓎᓜᓜᒚ")];
                this.aji = this.Columns[hj.a("ᒼᓑᓒᓙᒪᓍᓍᓛᓎᓜᓜᒛ")];
                this.ajj = this.Columns[hj.a("ᒼᓑᓒᓙᒪᓍᓍᓛᓎᓜᓜᒜ")];
                this.ajk = this.Columns[hj.a("ᒼᓑᓒᓙᒬᓒᓝᓢ")];
                this.ajl = this.Columns[hj.a("ᒼᓑᓒᓙᒼᓝᓊᓝᓎᒹᓛᓘᓟᓒᓗᓌᓎᒬᓘᓍᓎ")];
                this.ajm = this.Columns[hj.a("ᒼᓑᓒᓙᒹᓘᓜᓝᓊᓕᒬᓘᓍᓎ")];
                this.ajn = this.Columns[hj.a("ᒼᓑᓒᓙᒬᓘᓞᓗᓝᓛᓢᒬᓘᓍᓎ")];
                this.ajo = this.Columns[hj.a("ᒼᓑᓒᓙᒮᓖᓊᓒᓕ")];
                this.ajp = this.Columns[hj.a("ᒼᓑᓒᓙᒹᓑᓘᓗᓎ")];
                this.ajq = this.Columns[hj.a("ᒼᓑᓒᓙᒯᓊᓡ")];
                this.ajr = this.Columns[hj.a("ᒫᓒᓕᓕᒯᓒᓛᓜᓝᒷᓊᓖᓎ")];
                this.ajs = this.Columns[hj.a("ᒫᓒᓕᓕᒵᓊᓜᓝᒷᓊᓖᓎ")];
                this.ajt = this.Columns[hj.a("ᒫᓒᓕᓕᒬᓘᓖᓙᓊᓗᓢ")];
                this.aju = this.Columns[hj.a("ᒫᓒᓕᓕᒪᓍᓍᓛᓎᓜᓜᒚ")];
                this.ajv = this.Columns[hj.a("ᒫᓒᓕᓕᒪᓍᓍᓛᓎᓜᓜᒛ")];
                this.ajw = this.Columns[hj.a("ᒫᓒᓕᓕᒪᓍᓍᓛᓎᓜᓜᒜ")];
                this.ajx = this.Columns[hj.a("ᒫᓒᓕᓕᒬᓒᓝᓢ")];
                this.ajy = this.Columns[hj.a("ᒫᓒᓕᓕᒼᓝᓊᓝᓎᒹᓛᓘᓟᓒᓗᓌᓎᒬᓘᓍᓎ")];
                this.ajz = this.Columns[hj.a("ᒫᓒᓕᓕᒹᓘᓜᓝᓊᓕᒬᓘᓍᓎ")];
                this.aka = this.Columns[hj.a("ᒫᓒᓕᓕᒬᓘᓞᓗᓝᓛᓢᒬᓘᓍᓎ")];
                this.akb = this.Columns[hj.a("ᒫᓒᓕᓕᒮᓖᓊᓒᓕ")];
                this.akc = this.Columns[hj.a("ᒫᓒᓕᓕᒹᓑᓘᓗᓎ")];
                this.akd = this.Columns[hj.a("ᒫᓒᓕᓕᒯᓊᓡ")];
                this.ake = this.Columns[hj.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒬᓘᓖᓖᓎᓗᓝᓜ")];
                this.akf = this.Columns[hj.a("ᒻᓎᓚᓞᓎᓜᓝᓎᓍᒼᓑᓒᓙᓙᓒᓗᓐ")];
                this.akg = this.Columns[hj.a("ᒽᓘᓝᓊᓕ")];
                this.akh = this.Columns[hj.a("ᒷᓘᓝᓎᓜ")];
                this.aki = this.Columns[hj.a("ᒼᓝᓊᓝᓞᓜ")];
                this.akj = this.Columns[hj.a("ᒲᓜᒶᓊᓗᓞᓊᓕ")];
                this.akk = this.Columns[hj.a("ᒸᓛᓍᓎᓛᒷᓞᓖᓋᓎᓛᒹᓛᓎᓏᓒᓡ")];
                this.akl = this.Columns[hj.a("ᒸᓛᓍᓎᓛᒷᓞᓖᓋᓎᓛᒹᓘᓜᓝᓏᓒᓡ")];
                this.akm = this.Columns[hj.a("ᒸᓛᓍᓎᓛᒷᓞᓖᓋᓎᓛᒭᓒᓜᓙᓕᓊᓢ")];
                this.akn = this.Columns[hj.a("ᒸᓗᓕᓒᓗᓎᒵᓊᓜᓝᒶᓘᓍᓒᓏᓒᓎᓍ")];
                this.ako = this.Columns[hj.a("ᓎᒫᓊᓢᒸᓛᓍᓎᓛᒲᒭ")];
                this.akp = this.Columns[hj.a("ᓎᒫᓊᓢᒸᓛᓍᓎᓛᒬᓛᓎᓊᓝᓎᓍ")];
                this.akq = this.Columns[hj.a("ᓎᒫᓊᓢᒫᓞᓢᓎᓛᒲᒭ")];
                this.akr = this.Columns[hj.a("ᓎᒫᓊᓢᒫᓞᓢᓎᓛᒯᓎᓎᓍᓋᓊᓌᓔᒼᓌᓘᓛᓎ")];
                this.aks = this.Columns[hj.a("ᓎᒫᓊᓢᒫᓞᓢᓎᓛᒯᓎᓎᓍᓋᓊᓌᓔᒹᓛᓒᓟᓊᓝᓎ")];
                this.akt = this.Columns[hj.a("ᓎᒫᓊᓢᒹᓊᓢᓖᓎᓗᓝᒼᓝᓊᓝᓞᓜ")];
                this.aku = this.Columns[hj.a("ᓎᒫᓊᓢᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍ")];
                this.akv = this.Columns[hj.a("ᓎᒫᓊᓢᒬᓑᓎᓌᓔᓘᓞᓝᒼᓝᓊᓝᓞᓜ")];
                this.akw = this.Columns[hj.a("ᓎᒫᓊᓢᒬᓘᓖᓙᓕᓎᓝᓎᒼᓝᓊᓝᓞᓜ")];
                this.akx = this.Columns[hj.a("ᓎᒫᓊᓢᒵᓎᓏᓝᒯᓎᓎᓍᓋᓊᓌᓔ")];
                this.aky = this.Columns[hj.a("ᓎᒫᓊᓢᒵᓎᓏᓝᒯᓎᓎᓍᓋᓊᓌᓔᒽᓢᓙᓎ")];
                this.akz = this.Columns[hj.a("ᓎᒫᓊᓢᒵᓎᓏᓝᒯᓎᓎᓍᓋᓊᓌᓔᒬᓘᓖᓖᓎᓗᓝᓜ")];
                this.ala = this.Columns[hj.a("ᓎᒫᓊᓢᒻᓎᓌᓎᓒᓟᓎᓍᒯᓎᓎᓍᓋᓊᓌᓔᒽᓢᓙᓎ")];
                this.alb = this.Columns[hj.a("ᓎᒫᓊᓢᒻᓎᓌᓎᓒᓟᓎᓍᒯᓎᓎᓍᓋᓊᓌᓔᒬᓘᓖᓖᓎᓗᓝᓜ")];
                this.alc = this.Columns[hj.a("ᓎᒫᓊᓢᒶᓢᒮᓋᓊᓢᒼᓝᓊᓝᓞᓜ")];
                this.ald = this.Columns[hj.a("ᓎᒫᓊᓢᒼᓎᓕᓕᓎᓛᒹᓊᓒᓍᒼᓝᓊᓝᓞᓜ")];
                this.ale = this.Columns[hj.a("ᓎᒫᓊᓢᒪᓕᓕᓘᓠᒮᓍᓒᓝ")];
                this.alf = this.Columns[hj.a("ᓎᒫᓊᓢᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒻᓎᓌᓘᓛᓍ")];
                this.alg = this.Columns[hj.a("ᒹᓊᓢᒹᓊᓕᒪᓍᓍᓛᓎᓜᓜᒼᓝᓊᓝᓞᓜ")];
                this.alh = this.Columns[hj.a("ᒹᓊᓢᒹᓊᓕᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒲᒭ")];
                this.ali = this.Columns[hj.a("ᒶᓊᓛᓔᓎᓝᓀᓘᓛᓔᓜᒾᓜᓎᓛᒷᓞᓖᓋᓎᓛ")];
                this.alj = this.Columns[hj.a("ᒶᓊᓛᓔᓎᓝᓀᓘᓛᓔᓜᒲᓗᓟᓘᓒᓌᓎᒷᓞᓖᓋᓎᓛ")];
                this.alk = this.Columns[hj.a("ᒶᓊᓛᓔᓎᓝᓀᓘᓛᓔᓜᒫᓞᓢᓎᓛᒷᓞᓖᓋᓎᓛ")];
                this.all = this.Columns[hj.a("ᒶᓒᓟᓊᒫᓊᓝᓌᓑᒲᒭ")];
                this.alm = this.Columns[hj.a("ᒶᓊᓛᓔᓎᓝᓀᓘᓛᓔᓜᒹᓊᓛᓌᓎᓕᒲᒭ")];
                this.aln = this.Columns[hj.a("ᓘᓜᒬᓘᓖᓖᓎᓛᓌᓎᒬᓞᓜᓝᓘᓖᓎᓛᒲᒭ")];
                this.alo = this.Columns[hj.a("ᓘᓜᒬᓘᓖᓖᓎᓛᓌᓎᒼᓝᓊᓝᓞᓜᒬᓘᓍᓎ")];
                this.alp = this.Columns[hj.a("ᓂᓊᓑᓘᓘᒸᓛᓍᓎᓛᒲᒭ")];
                this.alq = this.Columns[hj.a("ᒹᓛᓘᒼᓝᓘᓛᓎᓜᒼᓝᓊᓝᓞᓜ")];
                this.alr = this.Columns[hj.a("ᒹᓛᓘᒼᓝᓘᓛᓎᓜᒬᓘᓗᓏᓒᓛᓖᓊᓝᓒᓘᓗ")];
                this.als = this.Columns[hj.a("ᒶᓒᓟᓊᒭᓊᓝᓎ")];
                this.alt = this.Columns[hj.a("ᒼᓑᓘᓠᒲᓗᒰᓛᓒᓍ")];
                this.alu = this.Columns[hj.a("ᓎᒫᓊᓢᒲᓝᓎᓖᒲᒭ")];
                this.alv = this.Columns[hj.a("ᓎᒫᓊᓢᒲᓝᓎᓖᒽᓒᓝᓕᓎ")];
                this.alw = this.Columns[hj.a("ᓎᒫᓊᓢᒬᓑᓎᓌᓔᓘᓞᓝ")];
                this.alx = this.Columns[hj.a("ᒯᓒᓕᓝᓎᓛᒬᓊᓌᓑᓎᒻᓎᓟᓒᓜᓒᓘᓗ")];
            }
        }
    }
}
#pragma warning restore 1591
