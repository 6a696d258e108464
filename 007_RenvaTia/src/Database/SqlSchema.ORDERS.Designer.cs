namespace RenvaTia.Database {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Diagnostics;
    
    public partial class SqlSchema : System.Data.DataSet {
        
        public partial class OrdersDataTable : DataTable, System.Collections.IEnumerable {
            [DebuggerStepThrough()]
            private void InitClass() {
                columnOrderID = new DataColumn(Obfuscator.a("OrderID"), typeof(int), null, MappingType.Element);
                base.Columns.Add(columnOrderID);
                columnRowVersion = new DataColumn(Obfuscator.a("RowVersion"), typeof(byte[]), null, MappingType.Element);
                base.Columns.Add(columnRowVersion);
                columnOrderNumber = new DataColumn(Obfuscator.a("OrderNumber"), typeof(int), null, MappingType.Element);
                base.Columns.Add(columnOrderNumber);
                columnStoreID = new DataColumn(Obfuscator.a("StoreID"), typeof(int), null, MappingType.Element);
                base.Columns.Add(columnStoreID);
                columnCustomerID = new DataColumn(Obfuscator.a("CustomerID"), typeof(int), null, MappingType.Element);
                base.Columns.Add(columnCustomerID);
                columnOrderDate = new DataColumn(Obfuscator.a("OrderDate"), typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(columnOrderDate);
                columnShipFirstName = new DataColumn(Obfuscator.a("ShipFirstName"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnShipFirstName);
                columnShipLastName = new DataColumn(Obfuscator.a("ShipLastName"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnShipLastName);
                columnShipCompany = new DataColumn(Obfuscator.a("ShipCompany"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnShipCompany);
                columnShipAddress1 = new DataColumn(Obfuscator.a("ShipAddress1"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnShipAddress1);
                columnShipAddress2 = new DataColumn(Obfuscator.a("ShipAddress2"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnShipAddress2);
                columnShipAddress3 = new DataColumn(Obfuscator.a("ShipAddress3"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnShipAddress3);
                columnShipCity = new DataColumn(Obfuscator.a("ShipCity"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnShipCity);
                columnShipStateProvinceCode = new DataColumn(Obfuscator.a("ShipStateProvinceCode"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnShipStateProvinceCode);
                columnShipPostalCode = new DataColumn(Obfuscator.a("ShipPostalCode"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnShipPostalCode);
                columnShipCountryCode = new DataColumn(Obfuscator.a("ShipCountryCode"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnShipCountryCode);
                columnShipEmail = new DataColumn(Obfuscator.a("ShipEmail"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnShipEmail);
                columnShipPhone = new DataColumn(Obfuscator.a("ShipPhone"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnShipPhone);
                columnShipFax = new DataColumn(Obfuscator.a("ShipFax"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnShipFax);
                columnBillFirstName = new DataColumn(Obfuscator.a("BillFirstName"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnBillFirstName);
                columnBillLastName = new DataColumn(Obfuscator.a("BillLastName"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnBillLastName);
                columnBillCompany = new DataColumn(Obfuscator.a("BillCompany"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnBillCompany);
                columnBillAddress1 = new DataColumn(Obfuscator.a("BillAddress1"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnBillAddress1);
                columnBillAddress2 = new DataColumn(Obfuscator.a("BillAddress2"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnBillAddress2);
                columnBillAddress3 = new DataColumn(Obfuscator.a("BillAddress3"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnBillAddress3);
                columnBillCity = new DataColumn(Obfuscator.a("BillCity"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnBillCity);
                columnBillStateProvinceCode = new DataColumn(Obfuscator.a("BillStateProvinceCode"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnBillStateProvinceCode);
                columnBillPostalCode = new DataColumn(Obfuscator.a("BillPostalCode"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnBillPostalCode);
                columnBillCountryCode = new DataColumn(Obfuscator.a("BillCountryCode"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnBillCountryCode);
                columnBillEmail = new DataColumn(Obfuscator.a("BillEmail"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnBillEmail);
                columnBillPhone = new DataColumn(Obfuscator.a("BillPhone"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnBillPhone);
                columnBillFax = new DataColumn(Obfuscator.a("BillFax"), typeof(string), null, MappingType.Element);
                base.Columns.Add(columnBillFax);
                column33 = new DataColumn(Obfuscator.a("ᒬᓞᓜᓝᓘᓖᓎᓛᒬᓘᓖᓖᓎᓗᓝᓜ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column33);
                column34 = new DataColumn(Obfuscator.a("ᒻᓎᓚᓞᓎᓜᓝᓎᓍᒼᓑᓒᓙᓙᓒᓗᓐ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column34);
                column35 = new DataColumn(Obfuscator.a("ᒽᓘᓝᓊᓕ"), typeof(decimal), null, MappingType.Element);
                base.Columns.Add(column35);
                column36 = new DataColumn(Obfuscator.a("ᒷᓘᓝᓎᓜ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column36);
                column37 = new DataColumn(Obfuscator.a("ᒼᓝᓊᓝᓞᓜ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column37);
                column38 = new DataColumn(Obfuscator.a("ᒲᓜᒶᓊᓗᓞᓊᓕ"), typeof(bool), null, MappingType.Element);
                base.Columns.Add(column38);
                column39 = new DataColumn(Obfuscator.a("ᒸᓛᓍᓎᓛᒷᓞᓖᓋᓎᓛᒹᓛᓎᓏᓒᓡ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column39);
                column40 = new DataColumn(Obfuscator.a("ᒸᓛᓍᓎᓛᒷᓞᓖᓋᓎᓛᒹᓘᓜᓝᓏᓒᓡ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column40);
                column41 = new DataColumn(Obfuscator.a("ᒸᓛᓍᓎᓛᒷᓞᓖᓋᓎᓛᒭᓒᓜᓙᓕᓊᓢ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column41);
                column42 = new DataColumn(Obfuscator.a("ᒸᓗᓕᓒᓗᓎᒵᓊᓜᓝᒶᓘᓍᓒᓏᓒᓎᓍ"), typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(column42);
                column43 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒸᓛᓍᓎᓛᒲᒭ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column43);
                column44 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒸᓛᓍᓎᓛᒬᓛᓎᓊᓝᓎᓍ"), typeof(DateTime), null, MappingType.Element);
                base.Columns.Add(column44);
                column45 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒫᓞᓢᓎᓛᒲᒭ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column45);
                column46 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒫᓞᓢᓎᓛᒯᓎᓎᓍᓋᓊᓌᓔᒼᓌᓘᓛᓎ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column46);
                column47 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒫᓞᓢᓎᓛᒯᓎᓎᓍᓋᓊᓌᓔᒹᓛᓒᓟᓊᓝᓎ"), typeof(bool), null, MappingType.Element);
                base.Columns.Add(column47);
                column48 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒹᓊᓢᓖᓎᓗᓝᒼᓝᓊᓝᓞᓜ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column48);
                column49 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒹᓊᓢᓖᓎᓗᓝᒶᓎᓝᓑᓘᓍ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column49);
                column50 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒬᓑᓎᓌᓔᓘᓞᓝᒼᓝᓊᓝᓞᓜ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column50);
                column51 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒬᓘᓖᓙᓕᓎᓝᓎᒼᓝᓊᓝᓞᓜ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column51);
                column52 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒵᓎᓏᓝᒯᓎᓎᓍᓋᓊᓌᓔ"), typeof(bool), null, MappingType.Element);
                base.Columns.Add(column52);
                column53 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒵᓎᓏᓝᒯᓎᓎᓍᓋᓊᓌᓔᒽᓢᓙᓎ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column53);
                column54 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒵᓎᓏᓝᒯᓎᓎᓍᓋᓊᓌᓔᒬᓘᓖᓖᓎᓗᓝᓜ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column54);
                column55 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒻᓎᓌᓎᓒᓟᓎᓍᒯᓎᓎᓍᓋᓊᓌᓔᒽᓢᓙᓎ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column55);
                column56 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒻᓎᓌᓎᓒᓟᓎᓍᒯᓎᓎᓍᓋᓊᓌᓔᒬᓘᓖᓖᓎᓗᓝᓜ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column56);
                column57 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒶᓢᒮᓋᓊᓢᒼᓝᓊᓝᓞᓜ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column57);
                column58 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒼᓎᓕᓕᓎᓛᒹᓊᓒᓍᒼᓝᓊᓝᓞᓜ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column58);
                column59 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒪᓕᓕᓘᓠᒮᓍᓒᓝ"), typeof(bool), null, MappingType.Element);
                base.Columns.Add(column59);
                column60 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒼᓎᓕᓕᓒᓗᓐᒶᓊᓗᓊᓐᓎᓛᒻᓎᓌᓘᓛᓍ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column60);
                column61 = new DataColumn(Obfuscator.a("ᒹᓊᓢᒹᓊᓕᒪᓍᓍᓛᓎᓜᓜᒼᓝᓊᓝᓞᓜ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column61);
                column62 = new DataColumn(Obfuscator.a("ᒹᓊᓢᒹᓊᓕᒽᓛᓊᓗᓜᓊᓌᓝᓒᓘᓗᒲᒭ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column62);
                column63 = new DataColumn(Obfuscator.a("ᒶᓊᓛᓔᓎᓝᓀᓘᓛᓔᓜᒾᓜᓎᓛᒷᓞᓖᓋᓎᓛ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column63);
                column64 = new DataColumn(Obfuscator.a("ᒶᓊᓛᓔᓎᓝᓀᓘᓛᓔᓜᒲᓗᓟᓘᓒᓌᓎᒷᓞᓖᓋᓎᓛ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column64);
                column65 = new DataColumn(Obfuscator.a("ᒶᓊᓛᓔᓎᓝᓀᓘᓛᓔᓜᒫᓞᓢᓎᓛᒷᓞᓖᓋᓎᓛ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column65);
                column66 = new DataColumn(Obfuscator.a("ᒶᓒᓟᓊᒫᓊᓝᓌᓑᒲᒭ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column66);
                column67 = new DataColumn(Obfuscator.a("ᒶᓊᓛᓔᓎᓝᓀᓘᓛᓔᓜᒹᓊᓛᓌᓎᓕᒲᒭ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column67);
                column68 = new DataColumn(Obfuscator.a("ᓘᓜᒬᓘᓖᓖᓎᓛᓌᓎᒬᓞᓜᓝᓘᓖᓎᓛᒲᒭ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column68);
                column69 = new DataColumn(Obfuscator.a("ᓘᓜᒬᓘᓖᓖᓎᓛᓌᓎᒼᓝᓊᓝᓞᓜᒬᓘᓍᓎ"), typeof(int), null, MappingType.Element);
                base.Columns.Add(column69);
                column70 = new DataColumn(Obfuscator.a("ᓂᓊᓑᓘᓘᒸᓛᓍᓎᓛᒲᒭ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column70);
                column71 = new DataColumn(Obfuscator.a("ᒹᓛᓘᒼᓝᓘᓛᓎᓜᒼᓝᓊᓝᓞᓜ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column71);
                column72 = new DataColumn(Obfuscator.a("ᒹᓛᓘᒼᓝᓘᓛᓎᓜᒬᓘᓗᓏᓒᓛᓖᓊᓝᓒᓘᓗ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column72);
                column73 = new DataColumn(Obfuscator.a("ᒶᓒᓟᓊᒭᓊᓝᓎ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column73);
                column74 = new DataColumn(Obfuscator.a("ᒼᓑᓘᓠᒲᓗᒰᓛᓒᓍ"), typeof(bool), null, MappingType.Element);
                base.Columns.Add(column74);
                column75 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒲᓝᓎᓖᒲᒭ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column75);
                column76 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒲᓝᓎᓖᒽᓒᓝᓕᓎ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column76);
                column77 = new DataColumn(Obfuscator.a("ᓎᒫᓊᓢᒬᓑᓎᓌᓔᓘᓞᓝ"), typeof(string), null, MappingType.Element);
                base.Columns.Add(column77);
                column78 = new DataColumn(Obfuscator.a("ᒯᓒᓕᓝᓎᓛᒬᓊᓌᓑᓎᒻᓎᓟᓒᓜᓒᓘᓗ"), typeof(long), null, MappingType.Element);
                base.Columns.Add(column78);
                System.Data.ConstraintCollection primaryConstraints = this.Constraints;
                string primaryName = Obfuscator.a("Constraint1");
                DataColumn[] keyColumns = new DataColumn[] {
                        this.columnOrderID};
                primaryConstraints.Add(new System.Data.UniqueConstraint(primaryName, keyColumns, true));
                System.Data.ConstraintCollection keyConstraints = this.Constraints;
                string keyName = Obfuscator.a("OrdersKey1");
                keyColumns = new DataColumn[] {
                        this.column41,
                        this.columnStoreID};
                keyConstraints.Add(new System.Data.UniqueConstraint(keyName, keyColumns, false));
                this.columnOrderID.AutoIncrement = true;
                this.columnOrderID.AutoIncrementSeed = -1;
                this.columnOrderID.AutoIncrementStep = -1;
                this.columnOrderID.AllowDBNull = false;
                this.columnOrderID.ReadOnly = true;
                this.columnOrderID.Unique = true;
                this.columnRowVersion.ReadOnly = true;
                this.columnOrderNumber.AllowDBNull = false;
                this.columnStoreID.AllowDBNull = false;
                this.columnShipFirstName.AllowDBNull = false;
                this.columnShipLastName.AllowDBNull = false;
                this.columnShipCompany.AllowDBNull = false;
                this.columnShipAddress1.AllowDBNull = false;
                this.columnShipCity.AllowDBNull = false;
                this.columnShipStateProvinceCode.AllowDBNull = false;
                this.columnShipPostalCode.AllowDBNull = false;
                this.columnShipCountryCode.AllowDBNull = false;
                this.columnShipEmail.AllowDBNull = false;
                this.columnShipPhone.AllowDBNull = false;
                this.columnShipFax.AllowDBNull = false;
                this.columnBillFirstName.AllowDBNull = false;
                this.columnBillLastName.AllowDBNull = false;
                this.columnBillCompany.AllowDBNull = false;
                this.columnBillAddress1.AllowDBNull = false;
                this.columnBillCity.AllowDBNull = false;
                this.columnBillStateProvinceCode.AllowDBNull = false;
                this.columnBillPostalCode.AllowDBNull = false;
                this.columnBillCountryCode.AllowDBNull = false;
                this.columnBillEmail.AllowDBNull = false;
                this.columnBillPhone.AllowDBNull = false;
                this.columnBillFax.AllowDBNull = false;
                this.column38.ReadOnly = true;
                this.column39.AllowDBNull = false;
                this.column40.AllowDBNull = false;
                this.column41.AllowDBNull = false;
            }
            
            public Order NewOrder() {
                return ((Order)(this.NewRow()));
            }
            
            [DebuggerStepThrough()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new Order(builder);
            }
            
            [DebuggerStepThrough()]
            protected override Type GetRowType() {
                return typeof(Order);
            }
            
            [DebuggerStepThrough()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OrderChanged != null)) {
                    this.OrderChanged(this, new OrderChangeEvent(((Order)(e.Row)), e.Action));
                }
            }
            
            [DebuggerStepThrough()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OrderChanging != null)) {
                    this.OrderChanging(this, new OrderChangeEvent(((Order)(e.Row)), e.Action));
                }
            }
            
            [DebuggerStepThrough()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OrderDeleted != null)) {
                    this.OrderDeleted(this, new OrderChangeEvent(((Order)(e.Row)), e.Action));
                }
            }
            
            [DebuggerStepThrough()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OrderDeleting != null)) {
                    this.OrderDeleting(this, new OrderChangeEvent(((Order)(e.Row)), e.Action));
                }
            }
            
            [DebuggerStepThrough()]
            public void RemoveOrder(Order row) {
                this.Rows.Remove(row);
            }
        }

        [DebuggerStepThrough()]
        public partial class Order : DataRow {
            
            private OrdersDataTable tableOrders;
            
            [DebuggerStepThrough()]
            internal Order(System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrders = ((OrdersDataTable)(this.Table));
            }
            
            public int OrderID {
                [DebuggerStepThrough()]
                get {
                    return ((int)(this[this.tableOrders.OrderIDColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.OrderIDColumn] = value;
                }
            }
            
            public byte[] RowVersion {
                [DebuggerStepThrough()]
                get {
                    try {
                        return ((byte[])(this[this.tableOrders.RowVersionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Obfuscator.a("Cannot get value because it is DBNull."), e);
                    }
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.RowVersionColumn] = value;
                }
            }
            
            public int OrderNumber {
                [DebuggerStepThrough()]
                get {
                    return ((int)(this[this.tableOrders.OrderNumberColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.OrderNumberColumn] = value;
                }
            }

            public int StoreID {
                [DebuggerStepThrough()]
                get {
                    return ((int)(this[this.tableOrders.StoreIDColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.StoreIDColumn] = value;
                }
            }
            
            public int CustomerID {
                [DebuggerStepThrough()]
                get {
                    try {
                        return ((int)(this[this.tableOrders.CustomerIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Obfuscator.a("Cannot get value because it is DBNull."), e);
                    }
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.CustomerIDColumn] = value;
                }
            }
            
            public System.DateTime OrderDate {
                [DebuggerStepThrough()]
                get {
                    try {
                        return ((System.DateTime)(this[this.tableOrders.OrderDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Obfuscator.a("Cannot get value because it is DBNull."), e);
                    }
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.OrderDateColumn] = value;
                }
            }
            
            public string ShipFirstName {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.ShipFirstNameColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.ShipFirstNameColumn] = value;
                }
            }
            
            public string ShipLastName {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.ShipLastNameColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.ShipLastNameColumn] = value;
                }
            }
            
            public string ShipCompany {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.ShipCompanyColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.ShipCompanyColumn] = value;
                }
            }
            
            public string ShipAddress1 {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.ShipAddress1Column]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.ShipAddress1Column] = value;
                }
            }
            
            public string ShipAddress2 {
                [DebuggerStepThrough()]
                get {
                    try {
                        return ((string)(this[this.tableOrders.ShipAddress2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Obfuscator.a("Cannot get value because it is DBNull."), e);
                    }
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.ShipAddress2Column] = value;
                }
            }
            
            public string ShipAddress3 {
                [DebuggerStepThrough()]
                get {
                    try {
                        return ((string)(this[this.tableOrders.ShipAddress3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Obfuscator.a("Cannot get value because it is DBNull."), e);
                    }
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.ShipAddress3Column] = value;
                }
            }
            
            public string ShipCity {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.ShipCityColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.ShipCityColumn] = value;
                }
            }
            
            public string ShipStateProvinceCode {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.ShipStateProvinceCodeColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.ShipStateProvinceCodeColumn] = value;
                }
            }
            
            public string ShipPostalCode {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.ShipPostalCodeColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.ShipPostalCodeColumn] = value;
                }
            }
            
            public string ShipCountryCode {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.ShipCountryCodeColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.ShipCountryCodeColumn] = value;
                }
            }
            
            public string ShipEmail {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.ShipEmailColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.ShipEmailColumn] = value;
                }
            }
            
            public string ShipPhone {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.ShipPhoneColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.ShipPhoneColumn] = value;
                }
            }
            
            public string ShipFax {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.ShipFaxColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.ShipFaxColumn] = value;
                }
            }
            
            public string BillFirstName {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.BillFirstNameColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.BillFirstNameColumn] = value;
                }
            }
            
            public string BillLastName {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.BillLastNameColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.BillLastNameColumn] = value;
                }
            }
            
            public string BillCompany {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.BillCompanyColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.BillCompanyColumn] = value;
                }
            }
            
            public string BillAddress1 {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.BillAddress1Column]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.BillAddress1Column] = value;
                }
            }
            
            public string BillAddress2 {
                [DebuggerStepThrough()]
                get {
                    try {
                        return ((string)(this[this.tableOrders.BillAddress2Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Obfuscator.a("Cannot get value because it is DBNull."), e);
                    }
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.BillAddress2Column] = value;
                }
            }
            
            public string BillAddress3 {
                [DebuggerStepThrough()]
                get {
                    try {
                        return ((string)(this[this.tableOrders.BillAddress3Column]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException(Obfuscator.a("Cannot get value because it is DBNull."), e);
                    }
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.BillAddress3Column] = value;
                }
            }
            
            public string BillCity {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.BillCityColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.BillCityColumn] = value;
                }
            }
            
            public string BillStateProvinceCode {
                [DebuggerStepThrough()]
                get {
                    return ((string)(this[this.tableOrders.BillStateProvinceCodeColumn]));
                }
                [DebuggerStepThrough()]
                set {
                    this[this.tableOrders.BillStateProvinceCodeColumn] = value;
                }
            }
        }
    }
}
