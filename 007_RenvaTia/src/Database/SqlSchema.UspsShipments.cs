/*
 * Strongly typed ADO.NET tables and rows for two parts of SqlSchema: commodity lines that belong
 * to a shipment, and a per-shipment record of service, confirmation, label, layout, insurance,
 * rubber stamp and customs settings keyed by ShipmentID. UspsShipmentsDataTable builds its columns
 * once in InitClass, keeps them in fields, and creates every row as UspsShipment, whose properties
 * cast raw column values to CLR types through those fields. Each table re-raises DataTable's row
 * change and delete notifications as typed events that carry the row and its DataRowAction. Both
 * row classes reach their parent Shipment through a relation looked up by name in their table's
 * ParentRelations.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace RenvaTia.Database
{
    public partial class SqlSchema
    {
        public partial class ShipmentCommoditiesDataTable
        {
            /// <summary>
            /// Calls base first, so handlers attached to DataTable.RowChanged run before the typed
            /// one. Then, when atf is non-null, it is invoked with this table and a
            /// ShipmentCommodityChangeEvent that wraps the same row and action. The cast succeeds
            /// only if the row is a ShipmentCommodity instance; any other row class throws
            /// InvalidCastException here.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (atf != null)
                {
                    atf(this, new ShipmentCommodityChangeEvent((ShipmentCommodity)e.Row, e.Action));
                }
            }

            /// <summary>
            /// Runs before a proposed change is applied, so atg sees the row while the change is
            /// still pending. An exception thrown by a handler propagates to the code that made the
            /// change.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (atg != null)
                {
                    atg(this, new ShipmentCommodityChangeEvent((ShipmentCommodity)e.Row, e.Action));
                }
            }

            /// <summary>
            /// Runs after a row has been marked Deleted and passes it to ath. Reading current
            /// column values of such a row throws DeletedRowInaccessibleException, so handlers can
            /// use only its original version or its RowState.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (ath != null)
                {
                    ath(this, new ShipmentCommodityChangeEvent((ShipmentCommodity)e.Row, e.Action));
                }
            }

            /// <summary>
            /// Runs before the deletion takes effect, so the row passed to ati can still be read
            /// normally.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (ati != null)
                {
                    ati(this, new ShipmentCommodityChangeEvent((ShipmentCommodity)e.Row, e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove detaches the row at once rather than marking it Deleted. Nothing is left
            /// pending for that row, whereas Delete on the row leaves a pending deletion.
            /// </summary>
            public void RemoveShipmentCommodity(ShipmentCommodity row)
            {
                Rows.Remove(row);
            }
        }

        /// <summary>
        /// Each property reads or writes one column through the DataColumn object kept by its
        /// table, so no column is looked up by name. DebuggerStepThrough makes the debugger step
        /// over these members.
        /// </summary>
        [DebuggerStepThrough]
        public class ShipmentCommodity : DataRow
        {
            /// <summary>
            /// Assigned once in the constructor, and every property below depends on it.
            /// </summary>
            private ShipmentCommoditiesDataTable tableShipmentCommodities;

            /// <summary>
            /// Rows are created only through a DataRowBuilder during the table's NewRow path. Table
            /// already refers to the owning table at this point, and the cast fixes the typed table
            /// for the row's life.
            /// </summary>
            internal ShipmentCommodity(DataRowBuilder rb) : base(rb)
            {
                tableShipmentCommodities = (ShipmentCommoditiesDataTable)Table;
            }

            public int CommodityID
            {
                // The getter is a direct unboxing cast, so DBNull in this column throws
                // InvalidCastException rather than StrongTypingException.
                get { return (int)this[tableShipmentCommodities.CommodityIDColumn]; }
                set { this[tableShipmentCommodities.CommodityIDColumn] = value; }
            }

            public byte[] RowVersion
            {
                get
                {
                    // Casting DBNull to byte[] throws InvalidCastException, and the catch rethrows
                    // it as StrongTypingException with the original as inner exception. Call
                    // IsRowVersionNull before reading.
                    try
                    {
                        return (byte[])this[tableShipmentCommodities.RowVersionColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException(hj.a("ᒬᓊᓗᓗᓘᓝᒉᓐᓎᓝᒉᓟᓊᓕᓞᓎᒉᓋᓎᓌᓊᓞᓜᓎᒉᓒᓝᒉᓒᓜᒉᒭᒫᒷᓞᓕᓕᒗ"), e);
                    }
                }
                set { this[tableShipmentCommodities.RowVersionColumn] = value; }
            }

            public int ShipmentID
            {
                get { return (int)this[tableShipmentCommodities.ShipmentIDColumn]; }
                set { this[tableShipmentCommodities.ShipmentIDColumn] = value; }
            }

            public string Description
            {
                get { return (string)this[tableShipmentCommodities.DescriptionColumn]; }
                set { this[tableShipmentCommodities.DescriptionColumn] = value; }
            }

            public double Quantity
            {
                // The boxed value must be a double for this unboxing to succeed; a boxed float or
                // int in the column would throw.
                get { return (double)this[tableShipmentCommodities.QuantityColumn]; }
                set { this[tableShipmentCommodities.QuantityColumn] = value; }
            }

            public double Weight
            {
                get { return (double)this[tableShipmentCommodities.WeightColumn]; }
                set { this[tableShipmentCommodities.WeightColumn] = value; }
            }

            public decimal UnitValue
            {
                // Unboxing needs exactly a boxed decimal, so the column's value type has to stay
                // decimal for this getter to work.
                get { return (decimal)this[tableShipmentCommodities.UnitValueColumn]; }
                set { this[tableShipmentCommodities.UnitValueColumn] = value; }
            }

            public int UnitOfMeasure
            {
                get { return (int)this[tableShipmentCommodities.UnitOfMeasureColumn]; }
                set { this[tableShipmentCommodities.UnitOfMeasureColumn] = value; }
            }

            public string OriginCountry
            {
                get { return (string)this[tableShipmentCommodities.OriginCountryColumn]; }
                set { this[tableShipmentCommodities.OriginCountryColumn] = value; }
            }

            public string HarmonizedCode
            {
                get { return (string)this[tableShipmentCommodities.HarmonizedCodeColumn]; }
                set { this[tableShipmentCommodities.HarmonizedCodeColumn] = value; }
            }

            public string ExportLicenseNumber
            {
                get { return (string)this[tableShipmentCommodities.ExportLicenseNumberColumn]; }
                set { this[tableShipmentCommodities.ExportLicenseNumberColumn] = value; }
            }

            public DateTime ExportLicenseExpiration
            {
                // A DBNull value fails the DateTime unboxing with InvalidCastException, and
                // nothing guards it here.
                get { return (DateTime)this[tableShipmentCommodities.ExportLicenseExpirationColumn]; }
                set { this[tableShipmentCommodities.ExportLicenseExpirationColumn] = value; }
            }

            public Shipment Shipment
            {
                // The relation is fetched by name from ParentRelations on every access.
                // GetParentRow returns null when no Shipment row has matching key values.
                get { return (Shipment)GetParentRow(Table.ParentRelations[hj.a("ᒯᒴᓈᒼᓑᓒᓙᓖᓎᓗᓝᓜᒼᓑᓒᓙᓖᓎᓗᓝᒬᓘᓖᓖᓘᓍᓒᓝᓒᓎᓜ")]); }
                // SetParentRow copies the parent's key values into this row's child key columns,
                // which links the two rows through the same relation.
                set { SetParentRow(value, Table.ParentRelations[hj.a("ᒯᒴᓈᒼᓑᓒᓙᓖᓎᓗᓝᓜᒼᓑᓒᓙᓖᓎᓗᓝᒬᓘᓖᓖᓘᓍᓒᓝᓒᓎᓜ")]); }
            }

            public bool IsRowVersionNull()
            {
                // True when the stored value is DBNull, the state in which the RowVersion getter
                // throws.
                return IsNull(tableShipmentCommodities.RowVersionColumn);
            }

            public void SetRowVersionNull()
            {
                // Convert.DBNull is DBNull.Value, so after this IsRowVersionNull returns true.
                this[tableShipmentCommodities.RowVersionColumn] = Convert.DBNull;
            }
        }

        /// <summary>
        /// Carries the affected row and the action for the typed commodity events. Both are fixed
        /// by the constructor and exposed read-only.
        /// </summary>
        [DebuggerStepThrough]
        public class ShipmentCommodityChangeEvent : EventArgs
        {
            private ShipmentCommodity eventRow;
            private DataRowAction eventAction;

            public ShipmentCommodityChangeEvent(ShipmentCommodity row, DataRowAction action)
            {
                eventRow = row;
                eventAction = action;
            }

            public ShipmentCommodity Row
            {
                get { return eventRow; }
            }

            public DataRowAction Action
            {
                get { return eventAction; }
            }
        }

        /// <summary>
        /// Implements IEnumerable over Rows, so foreach over the table yields its UspsShipment rows
        /// directly.
        /// </summary>
        [DebuggerStepThrough]
        public class UspsShipmentsDataTable : DataTable, IEnumerable
        {
            /// <summary>
            /// The column fields are filled by InitClass for a table built from scratch, or by
            /// InitVars for a clone. Every typed accessor below and every UspsShipment property
            /// reads through them, so they must be set before any row is used.
            /// </summary>
            private DataColumn columnShipmentID;
            private DataColumn columnRowVersion;
            private DataColumn columnServiceType;
            private DataColumn columnConfirmationType;
            private DataColumn columnAddressService;
            private DataColumn columnSendEmail;
            private DataColumn columnLabelImageFull;
            private DataColumn columnLabelImageLabel;
            private DataColumn columnLabelImageBarcode;
            private DataColumn columnStealth;
            private DataColumn columnSpecifyLayout;
            private DataColumn columnLayout;
            private DataColumn columnDeclaredValue;
            private DataColumn columnInsuranceType;
            private DataColumn columnOversize;
            private DataColumn columnRubberStamp1;
            private DataColumn columnRubberStamp2;
            private DataColumn columnRubberStamp3;
            private DataColumn columnRubberStamp4;
            private DataColumn columnCustomsForm;
            private DataColumn columnCustomsDescription;
            private DataColumn columnCustomsContentType;

            /// <summary>
            /// CreateInstance uses this constructor. InitClass builds the full schema, so a table
            /// made here is ready for rows at once.
            /// </summary>
            internal UspsShipmentsDataTable() : base(hj.a("ᒾᓜᓙᓜᒼᓑᓒᓙᓖᓎᓗᓝᓜ"))
            {
                InitClass();
            }

            /// <summary>
            /// Reads table.DataSet, so the source table must belong to a DataSet or a
            /// NullReferenceException follows. CaseSensitive, Locale and Namespace are copied only
            /// when the source overrides its DataSet's value, so values it only inherited are left
            /// inherited. No columns are built here, and the column fields stay null until InitVars
            /// runs against columns that exist.
            /// </summary>
            internal UspsShipmentsDataTable(DataTable table) : base(table.TableName)
            {
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through their string names rather than by reference.
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    Namespace = table.Namespace;
                }
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
                DisplayExpression = table.DisplayExpression;
            }

            /// <summary>
            /// Browsable(false) hides this from designer property lists. The value is simply the
            /// row count.
            /// </summary>
            [Browsable(false)]
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// These are internal, so the UspsShipment row class can index by column object while
            /// outside code cannot.
            /// </summary>
            internal DataColumn ShipmentIDColumn { get { return columnShipmentID; } }
            internal DataColumn RowVersionColumn { get { return columnRowVersion; } }
            internal DataColumn ServiceTypeColumn { get { return columnServiceType; } }
            internal DataColumn ConfirmationTypeColumn { get { return columnConfirmationType; } }
            internal DataColumn AddressServiceColumn { get { return columnAddressService; } }
            internal DataColumn SendEmailColumn { get { return columnSendEmail; } }
            internal DataColumn LabelImageFullColumn { get { return columnLabelImageFull; } }
            internal DataColumn LabelImageLabelColumn { get { return columnLabelImageLabel; } }
            internal DataColumn LabelImageBarcodeColumn { get { return columnLabelImageBarcode; } }
            internal DataColumn StealthColumn { get { return columnStealth; } }
            internal DataColumn SpecifyLayoutColumn { get { return columnSpecifyLayout; } }
            internal DataColumn LayoutColumn { get { return columnLayout; } }
            internal DataColumn DeclaredValueColumn { get { return columnDeclaredValue; } }
            internal DataColumn InsuranceTypeColumn { get { return columnInsuranceType; } }
            internal DataColumn OversizeColumn { get { return columnOversize; } }
            internal DataColumn RubberStamp1Column { get { return columnRubberStamp1; } }
            internal DataColumn RubberStamp2Column { get { return columnRubberStamp2; } }
            internal DataColumn RubberStamp3Column { get { return columnRubberStamp3; } }
            internal DataColumn RubberStamp4Column { get { return columnRubberStamp4; } }
            internal DataColumn CustomsFormColumn { get { return columnCustomsForm; } }
            internal DataColumn CustomsDescriptionColumn { get { return columnCustomsDescription; } }
            internal DataColumn CustomsContentTypeColumn { get { return columnCustomsContentType; } }

            /// <summary>
            /// Casts the row at that position. An index outside 0 to Count-1 throws
            /// IndexOutOfRangeException from Rows.
            /// </summary>
            public UspsShipment this[int index]
            {
                get { return (UspsShipment)Rows[index]; }
            }

            /// <summary>
            /// Raised from OnRowChanged after base handling, with the typed row and action.
            /// </summary>
            public event UspsShipmentChangeEventHandler UspsShipmentChanged;

            /// <summary>
            /// Raised from OnRowChanging before a change is applied; a throwing handler stops the
            /// change from reaching the table.
            /// </summary>
            public event UspsShipmentChangeEventHandler UspsShipmentChanging;

            public event UspsShipmentChangeEventHandler UspsShipmentDeleted;

            public event UspsShipmentChangeEventHandler UspsShipmentDeleting;

            /// <summary>
            /// The row must be detached and created by this table, for example through
            /// NewUspsShipment. Adding a row that already belongs to a table throws
            /// ArgumentException.
            /// </summary>
            public void AddUspsShipment(UspsShipment row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Builds a new row, fills every column in the order InitClass created them, adds the
            /// row and returns it. Because ItemArray is positional, any change to column order in
            /// InitClass has to be mirrored here.
            /// </summary>
            public UspsShipment AddUspsShipment(byte[] RowVersion, int ServiceType, int ConfirmationType, bool AddressService, bool SendEmail, string LabelImageFull, string LabelImageLabel, string LabelImageBarcode, bool Stealth, bool SpecifyLayout, string Layout, decimal DeclaredValue, int InsuranceType, bool Oversize, string RubberStamp1, string RubberStamp2, string RubberStamp3, string RubberStamp4, int CustomsForm, string CustomsDescription, int CustomsContentType)
            {
                UspsShipment row = (UspsShipment)NewRow();
                // The null first slot leaves ShipmentID at the value the auto-increment gave the
                // row in NewRow. On a new empty table, the first call returns a row with
                // ShipmentID -1 and the second -2. A null string argument also leaves its column
                // at its default, DBNull, which the non-null rules from InitClass reject on Add.
                row.ItemArray = new object[] {
                    null,
                    RowVersion,
                    ServiceType,
                    ConfirmationType,
                    AddressService,
                    SendEmail,
                    LabelImageFull,
                    LabelImageLabel,
                    LabelImageBarcode,
                    Stealth,
                    SpecifyLayout,
                    Layout,
                    DeclaredValue,
                    InsuranceType,
                    Oversize,
                    RubberStamp1,
                    RubberStamp2,
                    RubberStamp3,
                    RubberStamp4,
                    CustomsForm,
                    CustomsDescription,
                    CustomsContentType};
                // Add checks the unique key and the non-null rules and raises Changing and Changed
                // with DataRowAction.Add. A failure throws and the row is not added.
                Rows.Add(row);
                return row;
            }

            public UspsShipment FindByShipmentID(int ShipmentID)
            {
                // Rows.Find needs the primary key set by the UniqueConstraint in InitClass. It
                // returns null when no row matches, so FindByShipmentID(-1) returns the first
                // locally added row only while that row is still in the table.
                return (UspsShipment)Rows.Find(new object[] { ShipmentID });
            }

            public IEnumerator GetEnumerator()
            {
                // Enumerates Rows in their collection order. Items come out typed as object but
                // are UspsShipment instances.
                return Rows.GetEnumerator();
            }

            public override DataTable Clone()
            {
                // base.Clone copies the schema into the instance from CreateInstance. InitVars
                // then points the column fields at the clone's own columns, so its typed accessors
                // do not refer back to this table.
                UspsShipmentsDataTable clone = (UspsShipmentsDataTable)base.Clone();
                clone.InitVars();
                return clone;
            }

            protected override DataTable CreateInstance()
            {
                // Lets DataTable's Clone and Copy create an empty instance of this class rather
                // than a plain DataTable.
                return new UspsShipmentsDataTable();
            }

            /// <summary>
            /// Re-binds each field by looking up the same column name InitClass gave it, so the two
            /// methods must list identical names. Columns[name] returns null for an absent name,
            /// which leaves that field null and breaks the property using it.
            /// </summary>
            internal void InitVars()
            {
                columnShipmentID = Columns[hj.a("ᒼᓑᓒᓙᓖᓎᓗᓝᒲᒭ")];
                columnRowVersion = Columns[hj.a("ᒻᓘᓠᒿᓎᓛᓜᓒᓘᓗ")];
                columnServiceType = Columns[hj.a("ᒼᓎᓛᓟᓒᓌᓎᒽᓢᓙᓎ")];
                columnConfirmationType = Columns[hj.a("ᒬᓘᓗᓏᓒᓛᓖᓊᓝᓒᓘᓗᒽᓢᓙᓎ")];
                columnAddressService = Columns[hj.a("ᒪᓍᓍᓛᓎᓜᓜᒼᓎᓛᓟᓒᓌᓎ")];
                columnSendEmail = Columns[hj.a("ᒼᓎᓗᓍᒮᓖᓊᓒᓕ")];
                columnLabelImageFull = Columns[hj.a("ᒵᓊᓋᓎᓕᒲᓖᓊᓐᓎᒯᓞᓕᓕ")];
                columnLabelImageLabel = Columns[hj.a("ᒵᓊᓋᓎᓕᒲᓖᓊᓐᓎᒵᓊᓋᓎᓕ")];
                columnLabelImageBarcode = Columns[hj.a("ᒵᓊᓋᓎᓕᒲᓖᓊᓐᓎᒫᓊᓛᓌᓘᓍᓎ")];
                columnStealth = Columns[hj.a("ᒼᓝᓎᓊᓕᓝᓑ")];
                columnSpecifyLayout = Columns[hj.a("ᒼᓙᓎᓌᓒᓏᓢᒵᓊᓢᓘᓞᓝ")];
                columnLayout = Columns[hj.a("ᒵᓊᓢᓘᓞᓝ")];
                columnDeclaredValue = Columns[hj.a("ᒭᓎᓌᓕᓊᓛᓎᓍᒿᓊᓕᓞᓎ")];
                columnInsuranceType = Columns[hj.a("ᒲᓗᓜᓞᓛᓊᓗᓌᓎᒽᓢᓙᓎ")];
                columnOversize = Columns[hj.a("ᒸᓟᓎᓛᓜᓒᓣᓎ")];
                columnRubberStamp1 = Columns[hj.a("ᒻᓞᓋᓋᓎᓛᒼᓝᓊᓖᓙᒚ")];
                columnRubberStamp2 = Columns[hj.a("ᒻᓞᓋᓋᓎᓛᒼᓝᓊᓖᓙᒛ")];
                columnRubberStamp3 = Columns[hj.a("ᒻᓞᓋᓋᓎᓛᒼᓝᓊᓖᓙᒜ")];
                columnRubberStamp4 = Columns[hj.a("ᒻᓞᓋᓋᓎᓛᒼᓝᓊᓖᓙᒝ")];
                columnCustomsForm = Columns[hj.a("ᒬᓞᓜᓝᓘᓖᓜᒯᓘᓛᓖ")];
                columnCustomsDescription = Columns[hj.a("ᒬᓞᓜᓝᓘᓖᓜᒭᓎᓜᓌᓛᓒᓙᓝᓒᓘᓗ")];
                columnCustomsContentType = Columns[hj.a("ᒬᓞᓜᓝᓘᓖᓜᒬᓘᓗᓝᓎᓗᓝᒽᓢᓙᓎ")];
            }

            /// <summary>
            /// Builds the schema. The order of the Columns.Add calls fixes the column positions
            /// that AddUspsShipment's ItemArray depends on.
            /// </summary>
            private void InitClass()
            {
                columnShipmentID = new DataColumn(hj.a("ᒼᓑᓒᓙᓖᓎᓗᓝᒲᒭ"), typeof(int), null, MappingType.Element);
                Columns.Add(columnShipmentID);
                columnRowVersion = new DataColumn(hj.a("ᒻᓘᓠᒿᓎᓛᓜᓒᓘᓗ"), typeof(byte[]), null, MappingType.Element);
                Columns.Add(columnRowVersion);
                columnServiceType = new DataColumn(hj.a("ᒼᓎᓛᓟᓒᓌᓎᒽᓢᓙᓎ"), typeof(int), null, MappingType.Element);
                Columns.Add(columnServiceType);
                columnConfirmationType = new DataColumn(hj.a("ᒬᓘᓗᓏᓒᓛᓖᓊᓝᓒᓘᓗᒽᓢᓙᓎ"), typeof(int), null, MappingType.Element);
                Columns.Add(columnConfirmationType);
                columnAddressService = new DataColumn(hj.a("ᒪᓍᓍᓛᓎᓜᓜᒼᓎᓛᓟᓒᓌᓎ"), typeof(bool), null, MappingType.Element);
                Columns.Add(columnAddressService);
                columnSendEmail = new DataColumn(hj.a("ᒼᓎᓗᓍᒮᓖᓊᓒᓕ"), typeof(bool), null, MappingType.Element);
                Columns.Add(columnSendEmail);
                columnLabelImageFull = new DataColumn(hj.a("ᒵᓊᓋᓎᓕᒲᓖᓊᓐᓎᒯᓞᓕᓕ"), typeof(string), null, MappingType.Element);
                Columns.Add(columnLabelImageFull);
                columnLabelImageLabel = new DataColumn(hj.a("ᒵᓊᓋᓎᓕᒲᓖᓊᓐᓎᒵᓊᓋᓎᓕ"), typeof(string), null, MappingType.Element);
                Columns.Add(columnLabelImageLabel);
                columnLabelImageBarcode = new DataColumn(hj.a("ᒵᓊᓋᓎᓕᒲᓖᓊᓐᓎᒫᓊᓛᓌᓘᓍᓎ"), typeof(string), null, MappingType.Element);
                Columns.Add(columnLabelImageBarcode);
                columnStealth = new DataColumn(hj.a("ᒼᓝᓎᓊᓕᓝᓑ"), typeof(bool), null, MappingType.Element);
                Columns.Add(columnStealth);
                columnSpecifyLayout = new DataColumn(hj.a("ᒼᓙᓎᓌᓒᓏᓢᒵᓊᓢᓘᓞᓝ"), typeof(bool), null, MappingType.Element);
                Columns.Add(columnSpecifyLayout);
                columnLayout = new DataColumn(hj.a("ᒵᓊᓢᓘᓞᓝ"), typeof(string), null, MappingType.Element);
                Columns.Add(columnLayout);
                columnDeclaredValue = new DataColumn(hj.a("ᒭᓎᓌᓕᓊᓛᓎᓍᒿᓊᓕᓞᓎ"), typeof(decimal), null, MappingType.Element);
                Columns.Add(columnDeclaredValue);
                columnInsuranceType = new DataColumn(hj.a("ᒲᓗᓜᓞᓛᓊᓗᓌᓎᒽᓢᓙᓎ"), typeof(int), null, MappingType.Element);
                Columns.Add(columnInsuranceType);
                columnOversize = new DataColumn(hj.a("ᒸᓟᓎᓛᓜᓒᓣᓎ"), typeof(bool), null, MappingType.Element);
                Columns.Add(columnOversize);
                columnRubberStamp1 = new DataColumn(hj.a("ᒻᓞᓋᓋᓎᓛᒼᓝᓊᓖᓙᒚ"), typeof(string), null, MappingType.Element);
                Columns.Add(columnRubberStamp1);
                columnRubberStamp2 = new DataColumn(hj.a("ᒻᓞᓋᓋᓎᓛᒼᓝᓊᓖᓙᒛ"), typeof(string), null, MappingType.Element);
                Columns.Add(columnRubberStamp2);
                columnRubberStamp3 = new DataColumn(hj.a("ᒻᓞᓋᓋᓎᓛᒼᓝᓊᓖᓙᒜ"), typeof(string), null, MappingType.Element);
                Columns.Add(columnRubberStamp3);
                columnRubberStamp4 = new DataColumn(hj.a("ᒻᓞᓋᓋᓎᓛᒼᓝᓊᓖᓙᒝ"), typeof(string), null, MappingType.Element);
                Columns.Add(columnRubberStamp4);
                columnCustomsForm = new DataColumn(hj.a("ᒬᓞᓜᓝᓘᓖᓜᒯᓘᓛᓖ"), typeof(int), null, MappingType.Element);
                Columns.Add(columnCustomsForm);
                columnCustomsDescription = new DataColumn(hj.a("ᒬᓞᓜᓝᓘᓖᓜᒭᓎᓜᓌᓛᓒᓙᓝᓒᓘᓗ"), typeof(string), null, MappingType.Element);
                Columns.Add(columnCustomsDescription);
                columnCustomsContentType = new DataColumn(hj.a("ᒬᓞᓜᓝᓘᓖᓜᒬᓘᓗᓝᓎᓗᓝᒽᓢᓙᓎ"), typeof(int), null, MappingType.Element);
                Columns.Add(columnCustomsContentType);
                // Passing true makes this constraint the table's primary key on ShipmentID, which
                // is what FindByShipmentID relies on.
                Constraints.Add(new UniqueConstraint(hj.a("ᒹᒴᓈᒾᓜᓙᓜᒼᓑᓒᓙᓖᓎᓗᓝᓜ"), new DataColumn[] { columnShipmentID }, true));
                // Seed -1 and step -1 give new rows -1, -2, -3 and so on, which keeps locally
                // generated keys below zero.
                columnShipmentID.AutoIncrement = true;
                columnShipmentID.AutoIncrementSeed = -1;
                columnShipmentID.AutoIncrementStep = -1;
                columnShipmentID.AllowDBNull = false;
                // ReadOnly stops the key from being edited once the row is in the table, so new
                // keys come only from the auto-increment.
                columnShipmentID.ReadOnly = true;
                columnShipmentID.Unique = true;
                // RowVersion is the only column not marked AllowDBNull false. That is why its
                // getter alone guards against DBNull and why it alone has IsRowVersionNull and
                // SetRowVersionNull.
                columnRowVersion.ReadOnly = true;
                // These columns all reject DBNull. A row left with any of them unset fails on
                // Rows.Add with NoNullAllowedException.
                columnServiceType.AllowDBNull = false;
                columnConfirmationType.AllowDBNull = false;
                columnAddressService.AllowDBNull = false;
                columnSendEmail.AllowDBNull = false;
                columnLabelImageFull.AllowDBNull = false;
                columnLabelImageLabel.AllowDBNull = false;
                columnLabelImageBarcode.AllowDBNull = false;
                columnStealth.AllowDBNull = false;
                columnSpecifyLayout.AllowDBNull = false;
                columnLayout.AllowDBNull = false;
                columnDeclaredValue.AllowDBNull = false;
                columnInsuranceType.AllowDBNull = false;
                columnOversize.AllowDBNull = false;
                columnRubberStamp1.AllowDBNull = false;
                columnRubberStamp2.AllowDBNull = false;
                columnRubberStamp3.AllowDBNull = false;
                columnRubberStamp4.AllowDBNull = false;
                columnCustomsForm.AllowDBNull = false;
                columnCustomsDescription.AllowDBNull = false;
                columnCustomsContentType.AllowDBNull = false;
            }

            public UspsShipment NewUspsShipment()
            {
                // Returns a detached row that already has its auto-incremented ShipmentID. The
                // other columns stay DBNull until set, and the row is not in the table until
                // added.
                return (UspsShipment)NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // DataTable builds every row through this method, which guarantees that the casts
                // in the indexer and the On* overrides hold.
                return new UspsShipment(builder);
            }

            protected override Type GetRowType()
            {
                // Reports the row class to DataTable so that typed row arrays it creates use
                // UspsShipment.
                return typeof(UspsShipment);
            }

            /// <summary>
            /// Base handlers run first, then UspsShipmentChanged fires if anyone is subscribed,
            /// with the same row and action.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (UspsShipmentChanged != null)
                {
                    UspsShipmentChanged(this, new UspsShipmentChangeEvent((UspsShipment)e.Row, e.Action));
                }
            }

            /// <summary>
            /// Fires UspsShipmentChanging while the change is still proposed. An exception from a
            /// handler stops the change and reaches the caller.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (UspsShipmentChanging != null)
                {
                    UspsShipmentChanging(this, new UspsShipmentChangeEvent((UspsShipment)e.Row, e.Action));
                }
            }

            /// <summary>
            /// The row passed to UspsShipmentDeleted is already marked Deleted, so reading its
            /// current values throws DeletedRowInaccessibleException.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (UspsShipmentDeleted != null)
                {
                    UspsShipmentDeleted(this, new UspsShipmentChangeEvent((UspsShipment)e.Row, e.Action));
                }
            }

            /// <summary>
            /// UspsShipmentDeleting sees the row before deletion, while all its values are still
            /// readable.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (UspsShipmentDeleting != null)
                {
                    UspsShipmentDeleting(this, new UspsShipmentChangeEvent((UspsShipment)e.Row, e.Action));
                }
            }

            public void RemoveUspsShipment(UspsShipment row)
            {
                // Rows.Remove drops the row from the table immediately, so no Deleted state
                // remains for later processing.
                Rows.Remove(row);
            }
        }

        /// <summary>
        /// Row class for UspsShipmentsDataTable. Every property goes through the table's column
        /// fields, and every non-RowVersion getter assumes a non-null value, which the table's
        /// AllowDBNull rules enforce.
        /// </summary>
        [DebuggerStepThrough]
        public class UspsShipment : DataRow
        {
            /// <summary>
            /// Fixed in the constructor and shared by all properties for the row's lifetime.
            /// </summary>
            private UspsShipmentsDataTable tableUspsShipments;

            internal UspsShipment(DataRowBuilder rb) : base(rb)
            {
                tableUspsShipments = (UspsShipmentsDataTable)Table;
            }

            public int ShipmentID
            {
                // ShipmentID is read-only once the row is in the table, so the row's value comes
                // from the auto-increment assigned in NewRow.
                get { return (int)this[tableUspsShipments.ShipmentIDColumn]; }
                set { this[tableUspsShipments.ShipmentIDColumn] = value; }
            }

            public byte[] RowVersion
            {
                get
                {
                    // Only this getter wraps its cast, because RowVersion is the one column that
                    // may hold DBNull.
                    try
                    {
                        return (byte[])this[tableUspsShipments.RowVersionColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        // The InvalidCastException is kept as the inner exception of the
                        // StrongTypingException.
                        throw new StrongTypingException(hj.a("ᒬᓊᓗᓗᓘᓝᒉᓐᓎᓝᒉᓟᓊᓕᓞᓎᒉᓋᓎᓌᓊᓞᓜᓎᒉᓒᓝᒉᓒᓜᒉᒭᒫᒷᓞᓕᓕᒗ"), e);
                    }
                }
                set { this[tableUspsShipments.RowVersionColumn] = value; }
            }

            public int ServiceType
            {
                get { return (int)this[tableUspsShipments.ServiceTypeColumn]; }
                set { this[tableUspsShipments.ServiceTypeColumn] = value; }
            }

            public int ConfirmationType
            {
                get { return (int)this[tableUspsShipments.ConfirmationTypeColumn]; }
                set { this[tableUspsShipments.ConfirmationTypeColumn] = value; }
            }

            public bool AddressService
            {
                get { return (bool)this[tableUspsShipments.AddressServiceColumn]; }
                set { this[tableUspsShipments.AddressServiceColumn] = value; }
            }

            public bool SendEmail
            {
                get { return (bool)this[tableUspsShipments.SendEmailColumn]; }
                set { this[tableUspsShipments.SendEmailColumn] = value; }
            }

            public string LabelImageFull
            {
                get { return (string)this[tableUspsShipments.LabelImageFullColumn]; }
                set { this[tableUspsShipments.LabelImageFullColumn] = value; }
            }

            public string LabelImageLabel
            {
                get { return (string)this[tableUspsShipments.LabelImageLabelColumn]; }
                set { this[tableUspsShipments.LabelImageLabelColumn] = value; }
            }

            public string LabelImageBarcode
            {
                get { return (string)this[tableUspsShipments.LabelImageBarcodeColumn]; }
                set { this[tableUspsShipments.LabelImageBarcodeColumn] = value; }
            }

            public bool Stealth
            {
                get { return (bool)this[tableUspsShipments.StealthColumn]; }
                set { this[tableUspsShipments.StealthColumn] = value; }
            }

            public bool SpecifyLayout
            {
                get { return (bool)this[tableUspsShipments.SpecifyLayoutColumn]; }
                set { this[tableUspsShipments.SpecifyLayoutColumn] = value; }
            }

            public string Layout
            {
                get { return (string)this[tableUspsShipments.LayoutColumn]; }
                set { this[tableUspsShipments.LayoutColumn] = value; }
            }

            public decimal DeclaredValue
            {
                // DeclaredValue must hold a boxed decimal for this unboxing, which matches the
                // decimal column type set in InitClass.
                get { return (decimal)this[tableUspsShipments.DeclaredValueColumn]; }
                set { this[tableUspsShipments.DeclaredValueColumn] = value; }
            }

            public int InsuranceType
            {
                get { return (int)this[tableUspsShipments.InsuranceTypeColumn]; }
                set { this[tableUspsShipments.InsuranceTypeColumn] = value; }
            }

            public bool Oversize
            {
                get { return (bool)this[tableUspsShipments.OversizeColumn]; }
                set { this[tableUspsShipments.OversizeColumn] = value; }
            }

            public string RubberStamp1
            {
                get { return (string)this[tableUspsShipments.RubberStamp1Column]; }
                set { this[tableUspsShipments.RubberStamp1Column] = value; }
            }

            public string RubberStamp2
            {
                get { return (string)this[tableUspsShipments.RubberStamp2Column]; }
                set { this[tableUspsShipments.RubberStamp2Column] = value; }
            }

            public string RubberStamp3
            {
                get { return (string)this[tableUspsShipments.RubberStamp3Column]; }
                set { this[tableUspsShipments.RubberStamp3Column] = value; }
            }

            public string RubberStamp4
            {
                get { return (string)this[tableUspsShipments.RubberStamp4Column]; }
                set { this[tableUspsShipments.RubberStamp4Column] = value; }
            }

            public int CustomsForm
            {
                get { return (int)this[tableUspsShipments.CustomsFormColumn]; }
                set { this[tableUspsShipments.CustomsFormColumn] = value; }
            }

            public string CustomsDescription
            {
                get { return (string)this[tableUspsShipments.CustomsDescriptionColumn]; }
                set { this[tableUspsShipments.CustomsDescriptionColumn] = value; }
            }

            public int CustomsContentType
            {
                get { return (int)this[tableUspsShipments.CustomsContentTypeColumn]; }
                set { this[tableUspsShipments.CustomsContentTypeColumn] = value; }
            }

            public Shipment Shipment
            {
                // Fetches the relation by name on each call and returns null when no Shipment row
                // matches this row's key values.
                get { return (Shipment)GetParentRow(Table.ParentRelations[hj.a("ᒯᒴᓈᒼᓑᓒᓙᓖᓎᓗᓝᓜᒾᓜᓙᓜᒼᓑᓒᓙᓖᓎᓗᓝᓜ")]); }
                // Copies the given Shipment's key values into this row through the same named
                // relation.
                set { SetParentRow(value, Table.ParentRelations[hj.a("ᒯᒴᓈᒼᓑᓒᓙᓖᓎᓗᓝᓜᒾᓜᓙᓜᒼᓑᓒᓙᓖᓎᓗᓝᓜ")]); }
            }

            public bool IsRowVersionNull()
            {
                // Returns true for a new row until RowVersion is given a value, because the column
                // has no default and allows DBNull.
                return IsNull(tableUspsShipments.RowVersionColumn);
            }

            public void SetRowVersionNull()
            {
                // Stores DBNull.Value, after which the RowVersion getter throws
                // StrongTypingException until a byte array is set again.
                this[tableUspsShipments.RowVersionColumn] = Convert.DBNull;
            }
        }
    }
}
