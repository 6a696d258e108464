/*
 * Defines the order item table and row types of a strongly typed ADO.NET DataSet, giving checked,
 * named access to each column of an order line and its links to a parent order and child attribute
 * rows. InitClass builds the columns and constraints in a fixed order, and InitVars rebinds the
 * column fields by name after cloning. Rows are created through NewRow, which routes through
 * NewRowFromBuilder so every row is an OrderItem, and AddOrderItem fills one from positional
 * values before adding it. Row events first reach the base DataTable, then any handler held in the
 * matching delegate field. A second table type for item attributes declares its column and handler
 * fields here.
 */
namespace RenvaTia.Database {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SqlSchema : global::System.Data.DataSet {



        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class OrderItemsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Builds a fully populated row and adds it to the table in one call. The parent Order
            /// must not be null, because its first column is read directly to supply the OrderID
            /// value. Adding can throw if a required column is null or the key collides, and in
            /// that case the row is not kept.
            /// </summary>
            public OrderItem AddOrderItem(byte[] RowVersion, Order parentOrderByFK_OrdersOrderItems, int Ordinal, string Name, string Code, string SKU, string Thumbnail, string Image, decimal UnitPrice, decimal UnitCost, double Weight, double Quantity, long eBayItemID, long eBayTransID, string eBaySellingManagerProductName, string eBaySellingManagerProductPart, int eBaySellingManagerRecord, int MivaLineID, string MivaProductCode, string MivaCustomStatus, string YahooProductID, string MarketWorksLocation, string MarketWorksISBN, string MarketWorksUPC, int MivaOrderNumber) {
                // NewRow creates a detached row that is not yet in Rows, and through
                // NewRowFromBuilder it is always an OrderItem, so this cast holds.
                OrderItem rowOrderItem = ((OrderItem)(this.NewRow()));
                // Positions here must match the order in which InitClass adds the columns: index 0
                // is OrderItemID, 1 RowVersion, 2 OrderID, and so on to index 25, MivaOrderNumber.
                // Swapping two entries would put values into the wrong columns, or fail on a type
                // conversion.
                object[] columnValuesArray = new object[] {
                        null,
                        RowVersion,
                        parentOrderByFK_OrdersOrderItems[0],
                        Ordinal,
                        Name,
                        Code,
                        SKU,
                        Thumbnail,
                        Image,
                        UnitPrice,
                        UnitCost,
                        Weight,
                        Quantity,
                        eBayItemID,
                        eBayTransID,
                        eBaySellingManagerProductName,
                        eBaySellingManagerProductPart,
                        eBaySellingManagerRecord,
                        MivaLineID,
                        MivaProductCode,
                        MivaCustomStatus,
                        YahooProductID,
                        MarketWorksLocation,
                        MarketWorksISBN,
                        MarketWorksUPC,
                        MivaOrderNumber};
                // A null entry in ItemArray leaves that column at its default, so slot 0 keeps the
                // auto-increment value already drawn for OrderItemID rather than being cleared.
                rowOrderItem.ItemArray = columnValuesArray;
                // Adding the row is when the table enforces its constraints: the primary key on
                // OrderItemID and the non-null rules set in InitClass. A breach throws here.
                this.Rows.Add(rowOrderItem);
                return rowOrderItem;
            }
            
            /// <summary>
            /// Rows.Find searches the primary key set up in InitClass, which is the single
            /// OrderItemID column, so the key array has exactly one value. It returns null when no
            /// row has that ID.
            /// </summary>
            public OrderItem FindByOrderItemID(int OrderItemID) {
                return ((OrderItem)(this.Rows.Find(new object[] {
                            OrderItemID})));
            }
            
            /// <summary>
            /// Enumerates the Rows collection, so a foreach over the table yields each row, typed
            /// only as object, in collection order.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The clone carries this table's schema but no rows.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the new instance through CreateInstance, so the cast to
                // OrderItemsDataTable holds.
                OrderItemsDataTable cln = ((OrderItemsDataTable)(base.Clone()));
                // Points the clone's column fields at the columns in the clone's own Columns
                // collection. Without this, typed access on the clone could use columns that do
                // not belong to it.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a fresh table of the same kind, as Clone
            /// does. Returning the typed class keeps copies strongly typed.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrderItemsDataTable();
            }
            
            /// <summary>
            /// Looks up each column by name in the existing Columns collection, instead of creating
            /// new ones, and stores it in its field. A name not present gives a null field, so
            /// these names must stay in step with InitClass.
            /// </summary>
            internal void InitVars() {
                this.amq = base.Columns["OrderItemID"];
                this.amr = base.Columns["RowVersion"];
                this.ams = base.Columns["OrderID"];
                this.amt = base.Columns["Ordinal"];
                this.amu = base.Columns["Name"];
                this.amv = base.Columns["Code"];
                this.amw = base.Columns["SKU"];
                this.amx = base.Columns["Thumbnail"];
                this.amy = base.Columns["Image"];
                this.amz = base.Columns["UnitPrice"];
                this.ana = base.Columns["UnitCost"];
                this.anb = base.Columns["Weight"];
                this.anc = base.Columns["Quantity"];
                this.ane = base.Columns["eBayItemID"];
                this.anf = base.Columns["eBayTransID"];
                this.ang = base.Columns["eBaySellingManagerProductName"];
                this.anh = base.Columns["eBaySellingManagerProductPart"];
                this.ani = base.Columns["eBaySellingManagerRecord"];
                this.anj = base.Columns["MivaLineID"];
                this.ank = base.Columns["MivaProductCode"];
                this.anl = base.Columns["MivaCustomStatus"];
                this.anm = base.Columns["YahooProductID"];
                this.ann = base.Columns["MarketWorksLocation"];
                this.ano = base.Columns["MarketWorksISBN"];
                this.anp = base.Columns["MarketWorksUPC"];
                this.anq = base.Columns["MivaOrderNumber"];
            }
            
            /// <summary>
            /// Creates every column in the order that AddOrderItem's value array relies on, then
            /// adds the key constraint and per-column rules. Each column uses MappingType.Element,
            /// so it is read and written as an XML element.
            /// </summary>
            private void InitClass() {
                // OrderItemID is added first and becomes position 0 in every row's ItemArray.
                this.amq = new global::System.Data.DataColumn("OrderItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.amq);
                // RowVersion holds a byte array, and below it is made read-only, not required.
                this.amr = new global::System.Data.DataColumn("RowVersion", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.amr);
                this.ams = new global::System.Data.DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ams);
                this.amt = new global::System.Data.DataColumn("Ordinal", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.amt);
                this.amu = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.amu);
                this.amv = new global::System.Data.DataColumn("Code", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.amv);
                this.amw = new global::System.Data.DataColumn("SKU", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.amw);
                this.amx = new global::System.Data.DataColumn("Thumbnail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.amx);
                this.amy = new global::System.Data.DataColumn("Image", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.amy);
                this.amz = new global::System.Data.DataColumn("UnitPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.amz);
                this.ana = new global::System.Data.DataColumn("UnitCost", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ana);
                this.anb = new global::System.Data.DataColumn("Weight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.anb);
                this.anc = new global::System.Data.DataColumn("Quantity", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.anc);
                this.ane = new global::System.Data.DataColumn("eBayItemID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ane);
                this.anf = new global::System.Data.DataColumn("eBayTransID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.anf);
                this.ang = new global::System.Data.DataColumn("eBaySellingManagerProductName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ang);
                this.anh = new global::System.Data.DataColumn("eBaySellingManagerProductPart", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.anh);
                this.ani = new global::System.Data.DataColumn("eBaySellingManagerRecord", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ani);
                this.anj = new global::System.Data.DataColumn("MivaLineID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.anj);
                this.ank = new global::System.Data.DataColumn("MivaProductCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ank);
                this.anl = new global::System.Data.DataColumn("MivaCustomStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.anl);
                this.anm = new global::System.Data.DataColumn("YahooProductID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.anm);
                this.ann = new global::System.Data.DataColumn("MarketWorksLocation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ann);
                this.ano = new global::System.Data.DataColumn("MarketWorksISBN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.ano);
                this.anp = new global::System.Data.DataColumn("MarketWorksUPC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.anp);
                this.anq = new global::System.Data.DataColumn("MivaOrderNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.anq);
                // The final true marks this unique constraint as the primary key, which is what
                // lets FindByOrderItemID call Rows.Find.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.amq}, true));
                // Keys for new rows count down from -1: the first added row gets -1, the second
                // -2, the third -3. These temporary values are negative, so they cannot equal any
                // positive key already loaded into the table.
                this.amq.AutoIncrement = true;
                this.amq.AutoIncrementSeed = -1;
                this.amq.AutoIncrementStep = -1;
                // The key is required, read-only and unique, which repeats the primary-key
                // constraint at the column level.
                this.amq.AllowDBNull = false;
                this.amq.ReadOnly = true;
                this.amq.Unique = true;
                // RowVersion is read-only but may be null. This matches its getter, which catches
                // a failed cast, and the IsRowVersionNull and SetRowVersionNull pair.
                this.amr.ReadOnly = true;
                // From here, the columns marked as required are OrderID, Ordinal, Name, Code,
                // Thumbnail, Image, UnitPrice, UnitCost, Weight and Quantity. SKU and the
                // marketplace columns stay nullable. A row with DBNull in a required column is
                // refused when it is added or changed.
                this.ams.AllowDBNull = false;
                this.amt.AllowDBNull = false;
                this.amu.AllowDBNull = false;
                this.amv.AllowDBNull = false;
                this.amx.AllowDBNull = false;
                this.amy.AllowDBNull = false;
                this.amz.AllowDBNull = false;
                this.ana.AllowDBNull = false;
                this.anb.AllowDBNull = false;
                this.anc.AllowDBNull = false;
            }
            
            /// <summary>
            /// Returns a detached row with the defaults applied and the next auto-increment key
            /// drawn. The caller must fill the required columns and pass it to Rows.Add, because
            /// until then the table does not hold it.
            /// </summary>
            public OrderItem NewOrderItem() {
                return ((OrderItem)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow calls this to create the row object, which is what makes every row in this
            /// table an OrderItem.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrderItem(builder);
            }
            
            /// <summary>
            /// DataTable uses this type when it builds arrays of rows, so results such as
            /// GetChildRows from a parent can be cast to OrderItem arrays.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(OrderItem);
            }
            
            /// <summary>
            /// Runs after a row has changed. The base class raises the general RowChanged event
            /// first, and then the typed event is raised with the same row and action.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The delegate field stays null until a handler is attached, and the check keeps a
                // table with no subscribers from invoking a null delegate.
                if ((this.anr != null)) {
                    this.anr(this, new OrderItemChangeEvent(((OrderItem)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a change is applied. Base handlers run first, and an exception thrown
            /// from either handler stops the change.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ans != null)) {
                    this.ans(this, new OrderItemChangeEvent(((OrderItem)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after deletion, so the row in the event is already marked deleted, and
            /// reading its current values can throw.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ant != null)) {
                    this.ant(this, new OrderItemChangeEvent(((OrderItem)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, while the row's values can still be read.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.anu != null)) {
                    this.anu(this, new OrderItemChangeEvent(((OrderItem)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of marking it deleted. No
            /// deleted row is left behind for a data adapter to send, and the row must belong to
            /// this table.
            /// </summary>
            public void RemoveOrderItem(OrderItem row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class OrderItem : global::System.Data.DataRow {

            /// <summary>
            /// Cached typed reference to the owning table, set once in the constructor, so each
            /// property can reach its column without a cast.
            /// </summary>
            private OrderItemsDataTable tableOrderItems;

            /// <summary>
            /// Only reachable from NewRowFromBuilder through the DataRowBuilder, so every OrderItem
            /// belongs to an OrderItemsDataTable and the cast in the body holds.
            /// </summary>
            internal OrderItem(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrderItems = ((OrderItemsDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter and setter go through the table's column object, not a name or an index,
            /// so renaming or reordering the column does not affect them. A required column like
            /// this one has no null check, and reading DBNull would fail the cast.
            /// </summary>
            public int OrderItemID {
                get {
                    return ((int)(this[this.tableOrderItems.OrderItemIDColumn]));
                }
                set {
                    this[this.tableOrderItems.OrderItemIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable columns wrap the cast. Reading DBNull raises an InvalidCastException, which
            /// is rethrown as a StrongTypingException naming the column. Callers should test
            /// IsRowVersionNull first.
            /// </summary>
            public byte[] RowVersion {
                get {
                    try {
                        return ((byte[])(this[this.tableOrderItems.RowVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original cast failure is kept as the inner exception.
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'RowVersion\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.RowVersionColumn] = value;
                }
            }
            
            /// <summary>
            /// OrderID is required and links the row to its parent Order. The Order property below
            /// reads and changes the same link through the relation.
            /// </summary>
            public int OrderID {
                get {
                    return ((int)(this[this.tableOrderItems.OrderIDColumn]));
                }
                set {
                    this[this.tableOrderItems.OrderIDColumn] = value;
                }
            }
            
            public int Ordinal {
                get {
                    return ((int)(this[this.tableOrderItems.OrdinalColumn]));
                }
                set {
                    this[this.tableOrderItems.OrdinalColumn] = value;
                }
            }
            
            public string Name {
                get {
                    return ((string)(this[this.tableOrderItems.NameColumn]));
                }
                set {
                    this[this.tableOrderItems.NameColumn] = value;
                }
            }
            
            public string Code {
                get {
                    return ((string)(this[this.tableOrderItems.CodeColumn]));
                }
                set {
                    this[this.tableOrderItems.CodeColumn] = value;
                }
            }
            
            /// <summary>
            /// SKU is the one descriptive column left nullable in InitClass, which is why its
            /// getter uses the try and catch pattern that the required Name and Code do not.
            /// </summary>
            public string SKU {
                get {
                    try {
                        return ((string)(this[this.tableOrderItems.SKUColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'SKU\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.SKUColumn] = value;
                }
            }
            
            public string Thumbnail {
                get {
                    return ((string)(this[this.tableOrderItems.ThumbnailColumn]));
                }
                set {
                    this[this.tableOrderItems.ThumbnailColumn] = value;
                }
            }
            
            public string Image {
                get {
                    return ((string)(this[this.tableOrderItems.ImageColumn]));
                }
                set {
                    this[this.tableOrderItems.ImageColumn] = value;
                }
            }
            
            /// <summary>
            /// The decimal and double properties below are all required columns, so reading them
            /// returns the stored number with no null handling.
            /// </summary>
            public decimal UnitPrice {
                get {
                    return ((decimal)(this[this.tableOrderItems.UnitPriceColumn]));
                }
                set {
                    this[this.tableOrderItems.UnitPriceColumn] = value;
                }
            }
            
            public decimal UnitCost {
                get {
                    return ((decimal)(this[this.tableOrderItems.UnitCostColumn]));
                }
                set {
                    this[this.tableOrderItems.UnitCostColumn] = value;
                }
            }
            
            public double Weight {
                get {
                    return ((double)(this[this.tableOrderItems.WeightColumn]));
                }
                set {
                    this[this.tableOrderItems.WeightColumn] = value;
                }
            }
            
            public double Quantity {
                get {
                    return ((double)(this[this.tableOrderItems.QuantityColumn]));
                }
                set {
                    this[this.tableOrderItems.QuantityColumn] = value;
                }
            }
            
            /// <summary>
            /// The marketplace columns from here on are nullable. Each getter throws
            /// StrongTypingException on DBNull and has a matching Is and Set Null method pair
            /// below.
            /// </summary>
            public long eBayItemID {
                get {
                    try {
                        return ((long)(this[this.tableOrderItems.eBayItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'eBayItemID\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.eBayItemIDColumn] = value;
                }
            }
            
            public long eBayTransID {
                get {
                    try {
                        return ((long)(this[this.tableOrderItems.eBayTransIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'eBayTransID\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.eBayTransIDColumn] = value;
                }
            }
            
            public string eBaySellingManagerProductName {
                get {
                    try {
                        return ((string)(this[this.tableOrderItems.eBaySellingManagerProductNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'eBaySellingManagerProductName\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.eBaySellingManagerProductNameColumn] = value;
                }
            }
            
            public string eBaySellingManagerProductPart {
                get {
                    try {
                        return ((string)(this[this.tableOrderItems.eBaySellingManagerProductPartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'eBaySellingManagerProductPart\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.eBaySellingManagerProductPartColumn] = value;
                }
            }
            
            public int eBaySellingManagerRecord {
                get {
                    try {
                        return ((int)(this[this.tableOrderItems.eBaySellingManagerRecordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'eBaySellingManagerRecord\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.eBaySellingManagerRecordColumn] = value;
                }
            }
            
            public int MivaLineID {
                get {
                    try {
                        return ((int)(this[this.tableOrderItems.MivaLineIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'MivaLineID\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.MivaLineIDColumn] = value;
                }
            }
            
            public string MivaProductCode {
                get {
                    try {
                        return ((string)(this[this.tableOrderItems.MivaProductCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'MivaProductCode\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.MivaProductCodeColumn] = value;
                }
            }
            
            public string MivaCustomStatus {
                get {
                    try {
                        return ((string)(this[this.tableOrderItems.MivaCustomStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'MivaCustomStatus\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.MivaCustomStatusColumn] = value;
                }
            }
            
            public string YahooProductID {
                get {
                    try {
                        return ((string)(this[this.tableOrderItems.YahooProductIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'YahooProductID\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.YahooProductIDColumn] = value;
                }
            }
            
            public string MarketWorksLocation {
                get {
                    try {
                        return ((string)(this[this.tableOrderItems.MarketWorksLocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'MarketWorksLocation\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.MarketWorksLocationColumn] = value;
                }
            }
            
            public string MarketWorksISBN {
                get {
                    try {
                        return ((string)(this[this.tableOrderItems.MarketWorksISBNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'MarketWorksISBN\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.MarketWorksISBNColumn] = value;
                }
            }
            
            public string MarketWorksUPC {
                get {
                    try {
                        return ((string)(this[this.tableOrderItems.MarketWorksUPCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'MarketWorksUPC\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.MarketWorksUPCColumn] = value;
                }
            }
            
            public int MivaOrderNumber {
                get {
                    try {
                        return ((int)(this[this.tableOrderItems.MivaOrderNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'MivaOrderNumber\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItems.MivaOrderNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// Looks up the relation by name on every access, so the relation must exist in the
            /// DataSet under exactly this name, or the lookup yields null.
            /// </summary>
            public Order Order {
                get {
                    // Gives null when no Order row has this row's OrderID.
                    return ((Order)(this.GetParentRow(this.Table.ParentRelations["FK_OrdersOrderItems"])));
                }
                set {
                    // Setting the parent copies the parent's key into OrderID through the
                    // relation. Assigning null clears the link.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_OrdersOrderItems"]);
                }
            }
            
            /// <summary>
            /// Tests for DBNull without casting, so it never throws for a null value, unlike the
            /// RowVersion getter.
            /// </summary>
            public bool IsRowVersionNull() {
                return this.IsNull(this.tableOrderItems.RowVersionColumn);
            }
            
            /// <summary>
            /// Stores DBNull, not a C# null, because DataRow marks a missing value with
            /// Convert.DBNull.
            /// </summary>
            public void SetRowVersionNull() {
                this[this.tableOrderItems.RowVersionColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSKUNull() {
                return this.IsNull(this.tableOrderItems.SKUColumn);
            }
            
            public void SetSKUNull() {
                this[this.tableOrderItems.SKUColumn] = global::System.Convert.DBNull;
            }
            
            public bool IseBayItemIDNull() {
                return this.IsNull(this.tableOrderItems.eBayItemIDColumn);
            }
            
            public void SeteBayItemIDNull() {
                this[this.tableOrderItems.eBayItemIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IseBayTransIDNull() {
                return this.IsNull(this.tableOrderItems.eBayTransIDColumn);
            }
            
            public void SeteBayTransIDNull() {
                this[this.tableOrderItems.eBayTransIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IseBaySellingManagerProductNameNull() {
                return this.IsNull(this.tableOrderItems.eBaySellingManagerProductNameColumn);
            }
            
            public void SeteBaySellingManagerProductNameNull() {
                this[this.tableOrderItems.eBaySellingManagerProductNameColumn] = global::System.Convert.DBNull;
            }
            
            public bool IseBaySellingManagerProductPartNull() {
                return this.IsNull(this.tableOrderItems.eBaySellingManagerProductPartColumn);
            }
            
            public void SeteBaySellingManagerProductPartNull() {
                this[this.tableOrderItems.eBaySellingManagerProductPartColumn] = global::System.Convert.DBNull;
            }
            
            public bool IseBaySellingManagerRecordNull() {
                return this.IsNull(this.tableOrderItems.eBaySellingManagerRecordColumn);
            }
            
            public void SeteBaySellingManagerRecordNull() {
                this[this.tableOrderItems.eBaySellingManagerRecordColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMivaLineIDNull() {
                return this.IsNull(this.tableOrderItems.MivaLineIDColumn);
            }
            
            public void SetMivaLineIDNull() {
                this[this.tableOrderItems.MivaLineIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMivaProductCodeNull() {
                return this.IsNull(this.tableOrderItems.MivaProductCodeColumn);
            }
            
            public void SetMivaProductCodeNull() {
                this[this.tableOrderItems.MivaProductCodeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMivaCustomStatusNull() {
                return this.IsNull(this.tableOrderItems.MivaCustomStatusColumn);
            }
            
            public void SetMivaCustomStatusNull() {
                this[this.tableOrderItems.MivaCustomStatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsYahooProductIDNull() {
                return this.IsNull(this.tableOrderItems.YahooProductIDColumn);
            }
            
            public void SetYahooProductIDNull() {
                this[this.tableOrderItems.YahooProductIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMarketWorksLocationNull() {
                return this.IsNull(this.tableOrderItems.MarketWorksLocationColumn);
            }
            
            public void SetMarketWorksLocationNull() {
                this[this.tableOrderItems.MarketWorksLocationColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMarketWorksISBNNull() {
                return this.IsNull(this.tableOrderItems.MarketWorksISBNColumn);
            }
            
            public void SetMarketWorksISBNNull() {
                this[this.tableOrderItems.MarketWorksISBNColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMarketWorksUPCNull() {
                return this.IsNull(this.tableOrderItems.MarketWorksUPCColumn);
            }
            
            public void SetMarketWorksUPCNull() {
                this[this.tableOrderItems.MarketWorksUPCColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMivaOrderNumberNull() {
                return this.IsNull(this.tableOrderItems.MivaOrderNumberColumn);
            }
            
            public void SetMivaOrderNumberNull() {
                this[this.tableOrderItems.MivaOrderNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the attribute rows whose key points at this item through the named child
            /// relation, and an empty array when there are none. The cast relies on the child table
            /// building its result array with the OrderItemAttribute row type.
            /// </summary>
            public OrderItemAttribute[] ItemAttributes() {
                return ((OrderItemAttribute[])(this.GetChildRows(this.Table.ChildRelations["FK_OrderItemAttributes_OrderItems"])));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public class OrderItemChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The row and action are set only in the constructor, and neither property has a
            /// setter, so an event instance cannot change after it is created.
            /// </summary>
            private OrderItem eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Wraps the row and action from a DataRowChangeEventArgs so handlers get an OrderItem
            /// without casting.
            /// </summary>
            public OrderItemChangeEvent(OrderItem row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            public OrderItem Row {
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

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class OrderItemAttributesDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field refers to one column of the attribute table, giving typed access
            /// in place of lookups by name.
            /// </summary>
            private global::System.Data.DataColumn columnOrderItemAttributeID;

            private global::System.Data.DataColumn columnRowVersion;

            private global::System.Data.DataColumn columnOrderItemID;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnUnitPrice;

            private global::System.Data.DataColumn columnIsManual;

            private global::System.Data.DataColumn columneBayAttributeName;

            private global::System.Data.DataColumn columneBayAttributeValue;

            private global::System.Data.DataColumn columneBayAttributeID;

            private global::System.Data.DataColumn columnExtraAttribute;

            /// <summary>
            /// The four handler fields are null until a handler is assigned, and they are separate
            /// for the changed, changing, deleted and deleting notifications of attribute rows.
            /// </summary>
            private OrderItemAttributeChangeEventHandler OrderItemAttributeChanged;

            private OrderItemAttributeChangeEventHandler OrderItemAttributeChanging;

            private OrderItemAttributeChangeEventHandler OrderItemAttributeDeleted;

            private OrderItemAttributeChangeEventHandler OrderItemAttributeDeleting;
        }
    }
}
