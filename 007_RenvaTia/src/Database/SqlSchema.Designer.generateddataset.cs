/*
 * Keeps per-client, per-store settings in a typed DataTable whose rows are read and written
 * through ClientStoreSetting properties instead of by column name. InitClass builds the columns,
 * the composite key on ClientID and StoreID, and the nullability rules; InitVars rebinds the
 * column fields by name on a copied table. Every row the table creates passes through
 * NewRowFromBuilder, so each is a ClientStoreSetting that caches its owning table and uses that
 * table's column objects as indexer keys. The table's change and delete hooks pass each
 * notification on as a typed event carrying the row and its action.
 */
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
        public partial class ClientStoreSettingsDataTable : global::System.Data.DataTable,global::System.Collections.IEnumerable 
        {
            /// <summary>
            /// Looks up existing columns by name rather than creating them, so the fields refer to
            /// the columns this instance already holds. The DataColumnCollection string indexer
            /// returns null for a name it lacks, so a renamed column would leave its field null and
            /// fail only when a row accessor uses it. Clone calls this on the copy so the copy's
            /// fields point at the copy's own columns.
            /// </summary>
            internal void InitVars() {
                this.columnClientID = base.Columns["ClientID"];
                this.columnStoreID = base.Columns["StoreID"];
                this.columnRowVersion = base.Columns["RowVersion"];
                this.columnLicenseKey = base.Columns["LicenseKey"];
                this.columnPerfDateRangeType = base.Columns["PerfDateRangeType"];
                this.columnPerfDateRangeDays = base.Columns["PerfDateRangeDays"];
                this.columnPerfDateRangeMax = base.Columns["PerfDateRangeMax"];
                this.columnPerfDateRangeMin = base.Columns["PerfDateRangeMin"];
                this.columnPerfShowFilterCounts = base.Columns["PerfShowFilterCounts"];
                this.columnWolrdShipCsvFilename = base.Columns["WolrdShipCsvFilename"];
                this.columnWorldShipOutputType = base.Columns["WorldShipOutputType"];
                this.columnWorldShipLaunchAfterExport = base.Columns["WorldShipLaunchAfterExport"];
                this.columnWorldShipReferenceNumber1 = base.Columns["WorldShipReferenceNumber1"];
                this.columnWorldShipReferenceNumber2 = base.Columns["WorldShipReferenceNumber2"];
                this.columnWorldShipQvnFromName = base.Columns["WorldShipQvnFromName"];
                this.columnWorldShipQvnSubject = base.Columns["WorldShipQvnSubject"];
                this.columnWorldShipQvnMemo = base.Columns["WorldShipQvnMemo"];
                this.columnWorldShipQvnFailedAddress = base.Columns["WorldShipQvnFailedAddress"];
                this.columnWorldShipQvnShipNotify = base.Columns["WorldShipQvnShipNotify"];
                this.columnWorldShipQvnDeliveryNotify = base.Columns["WorldShipQvnDeliveryNotify"];
                this.columnWorldShipQvnExceptionNotify = base.Columns["WorldShipQvnExceptionNotify"];
                this.columnStampsDefaultService = base.Columns["StampsDefaultService"];
                this.columnStampsDefaultConfirmation = base.Columns["StampsDefaultConfirmation"];
                this.columnStampsMailpiece = base.Columns["StampsMailpiece"];
                this.columnStampsLabelSheet = base.Columns["StampsLabelSheet"];
                this.columnStampsHidePostage = base.Columns["StampsHidePostage"];
                this.columnStampsMemo = base.Columns["StampsMemo"];
                this.columnUspsDefaultService = base.Columns["UspsDefaultService"];
                this.columnUspsDefaultConfirmation = base.Columns["UspsDefaultConfirmation"];
                this.columnUspsDefaultRequestAddressService = base.Columns["UspsDefaultRequestAddressService"];
                this.columnUspsDefaultSendConfirmationEmail = base.Columns["UspsDefaultSendConfirmationEmail"];
                this.columnUspsDefaultTemplate = base.Columns["UspsDefaultTemplate"];
                this.columnDownloadAllowed = base.Columns["DownloadAllowed"];
                this.columnDownloadAutoEnable = base.Columns["DownloadAutoEnable"];
                this.columnDownloadAutoInterval = base.Columns["DownloadAutoInterval"];
                this.columnDisplayShipmentOwnerOrder = base.Columns["DisplayShipmentOwnerOrder"];
                this.columnDisplayShipmentOwnerCustomer = base.Columns["DisplayShipmentOwnerCustomer"];
            }
            
            /// <summary>
            /// Columns are added in a fixed order, and that order is the contract for
            /// AddClientStoreSetting, which fills ItemArray by position. Moving a column here
            /// without reordering that value array would put values in the wrong columns or fail
            /// type conversion. MappingType.Element makes each column serialize as an XML child
            /// element. The key constraint and the nullability flags are set after every column
            /// exists.
            /// </summary>
            private void InitClass() {
                this.columnClientID = new global::System.Data.DataColumn("ClientID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClientID);
                this.columnStoreID = new global::System.Data.DataColumn("StoreID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreID);
                this.columnRowVersion = new global::System.Data.DataColumn("RowVersion", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowVersion);
                this.columnLicenseKey = new global::System.Data.DataColumn("LicenseKey", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLicenseKey);
                this.columnPerfDateRangeType = new global::System.Data.DataColumn("PerfDateRangeType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPerfDateRangeType);
                this.columnPerfDateRangeDays = new global::System.Data.DataColumn("PerfDateRangeDays", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPerfDateRangeDays);
                this.columnPerfDateRangeMax = new global::System.Data.DataColumn("PerfDateRangeMax", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPerfDateRangeMax);
                this.columnPerfDateRangeMin = new global::System.Data.DataColumn("PerfDateRangeMin", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPerfDateRangeMin);
                this.columnPerfShowFilterCounts = new global::System.Data.DataColumn("PerfShowFilterCounts", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPerfShowFilterCounts);
                this.columnWolrdShipCsvFilename = new global::System.Data.DataColumn("WolrdShipCsvFilename", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWolrdShipCsvFilename);
                this.columnWorldShipOutputType = new global::System.Data.DataColumn("WorldShipOutputType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorldShipOutputType);
                this.columnWorldShipLaunchAfterExport = new global::System.Data.DataColumn("WorldShipLaunchAfterExport", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorldShipLaunchAfterExport);
                this.columnWorldShipReferenceNumber1 = new global::System.Data.DataColumn("WorldShipReferenceNumber1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorldShipReferenceNumber1);
                this.columnWorldShipReferenceNumber2 = new global::System.Data.DataColumn("WorldShipReferenceNumber2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorldShipReferenceNumber2);
                this.columnWorldShipQvnFromName = new global::System.Data.DataColumn("WorldShipQvnFromName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorldShipQvnFromName);
                this.columnWorldShipQvnSubject = new global::System.Data.DataColumn("WorldShipQvnSubject", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorldShipQvnSubject);
                this.columnWorldShipQvnMemo = new global::System.Data.DataColumn("WorldShipQvnMemo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorldShipQvnMemo);
                this.columnWorldShipQvnFailedAddress = new global::System.Data.DataColumn("WorldShipQvnFailedAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorldShipQvnFailedAddress);
                this.columnWorldShipQvnShipNotify = new global::System.Data.DataColumn("WorldShipQvnShipNotify", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorldShipQvnShipNotify);
                this.columnWorldShipQvnDeliveryNotify = new global::System.Data.DataColumn("WorldShipQvnDeliveryNotify", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorldShipQvnDeliveryNotify);
                this.columnWorldShipQvnExceptionNotify = new global::System.Data.DataColumn("WorldShipQvnExceptionNotify", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorldShipQvnExceptionNotify);
                this.columnStampsDefaultService = new global::System.Data.DataColumn("StampsDefaultService", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStampsDefaultService);
                this.columnStampsDefaultConfirmation = new global::System.Data.DataColumn("StampsDefaultConfirmation", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStampsDefaultConfirmation);
                this.columnStampsMailpiece = new global::System.Data.DataColumn("StampsMailpiece", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStampsMailpiece);
                this.columnStampsLabelSheet = new global::System.Data.DataColumn("StampsLabelSheet", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStampsLabelSheet);
                this.columnStampsHidePostage = new global::System.Data.DataColumn("StampsHidePostage", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStampsHidePostage);
                this.columnStampsMemo = new global::System.Data.DataColumn("StampsMemo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStampsMemo);
                this.columnUspsDefaultService = new global::System.Data.DataColumn("UspsDefaultService", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUspsDefaultService);
                this.columnUspsDefaultConfirmation = new global::System.Data.DataColumn("UspsDefaultConfirmation", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUspsDefaultConfirmation);
                this.columnUspsDefaultRequestAddressService = new global::System.Data.DataColumn("UspsDefaultRequestAddressService", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUspsDefaultRequestAddressService);
                this.columnUspsDefaultSendConfirmationEmail = new global::System.Data.DataColumn("UspsDefaultSendConfirmationEmail", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUspsDefaultSendConfirmationEmail);
                this.columnUspsDefaultTemplate = new global::System.Data.DataColumn("UspsDefaultTemplate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUspsDefaultTemplate);
                this.columnDownloadAllowed = new global::System.Data.DataColumn("DownloadAllowed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDownloadAllowed);
                this.columnDownloadAutoEnable = new global::System.Data.DataColumn("DownloadAutoEnable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDownloadAutoEnable);
                this.columnDownloadAutoInterval = new global::System.Data.DataColumn("DownloadAutoInterval", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDownloadAutoInterval);
                this.columnDisplayShipmentOwnerOrder = new global::System.Data.DataColumn("DisplayShipmentOwnerOrder", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayShipmentOwnerOrder);
                this.columnDisplayShipmentOwnerCustomer = new global::System.Data.DataColumn("DisplayShipmentOwnerCustomer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDisplayShipmentOwnerCustomer);
                // The final true makes ClientID plus StoreID the table's primary key, which
                // Rows.Find in FindByClientIDStoreID depends on. Adding or editing a row so that
                // its pair matches an existing one throws ConstraintException. For example, with a
                // row for client 5 and store 2 present, adding another (5, 2) row fails, while (5,
                // 3) is accepted.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnClientID,
                                this.columnStoreID}, true));
                // With no DefaultValue set, a fresh row holds DBNull in every column, so each of
                // these non-null columns must be given a value before the row is added. Otherwise
                // Rows.Add throws NoNullAllowedException.
                this.columnClientID.AllowDBNull = false;
                this.columnStoreID.AllowDBNull = false;
                // RowVersion is the one column left nullable, and it is read-only. Once a row
                // belongs to the table, the DataTable rejects assignments to it with
                // ReadOnlyException. While a row is still detached it can be set, which is how
                // AddClientStoreSetting passes its value in.
                this.columnRowVersion.ReadOnly = true;
                this.columnLicenseKey.AllowDBNull = false;
                this.columnPerfDateRangeType.AllowDBNull = false;
                this.columnPerfDateRangeDays.AllowDBNull = false;
                this.columnPerfDateRangeMax.AllowDBNull = false;
                this.columnPerfDateRangeMin.AllowDBNull = false;
                this.columnPerfShowFilterCounts.AllowDBNull = false;
                this.columnWolrdShipCsvFilename.AllowDBNull = false;
                this.columnWorldShipOutputType.AllowDBNull = false;
                this.columnWorldShipLaunchAfterExport.AllowDBNull = false;
                this.columnWorldShipReferenceNumber1.AllowDBNull = false;
                this.columnWorldShipReferenceNumber2.AllowDBNull = false;
                this.columnWorldShipQvnFromName.AllowDBNull = false;
                this.columnWorldShipQvnSubject.AllowDBNull = false;
                this.columnWorldShipQvnMemo.AllowDBNull = false;
                this.columnWorldShipQvnFailedAddress.AllowDBNull = false;
                this.columnWorldShipQvnShipNotify.AllowDBNull = false;
                this.columnWorldShipQvnDeliveryNotify.AllowDBNull = false;
                this.columnWorldShipQvnExceptionNotify.AllowDBNull = false;
                this.columnStampsDefaultService.AllowDBNull = false;
                this.columnStampsDefaultConfirmation.AllowDBNull = false;
                this.columnStampsMailpiece.AllowDBNull = false;
                this.columnStampsLabelSheet.AllowDBNull = false;
                this.columnStampsHidePostage.AllowDBNull = false;
                this.columnStampsMemo.AllowDBNull = false;
                this.columnUspsDefaultService.AllowDBNull = false;
                this.columnUspsDefaultConfirmation.AllowDBNull = false;
                this.columnUspsDefaultRequestAddressService.AllowDBNull = false;
                this.columnUspsDefaultSendConfirmationEmail.AllowDBNull = false;
                this.columnUspsDefaultTemplate.AllowDBNull = false;
                this.columnDownloadAllowed.AllowDBNull = false;
                this.columnDownloadAutoEnable.AllowDBNull = false;
                this.columnDownloadAutoInterval.AllowDBNull = false;
                this.columnDisplayShipmentOwnerOrder.AllowDBNull = false;
                this.columnDisplayShipmentOwnerCustomer.AllowDBNull = false;
            }
            
            /// <summary>
            /// The cast holds because NewRow builds rows through NewRowFromBuilder below. The
            /// returned row is detached: it has to be filled, including every non-null column, and
            /// then passed to AddClientStoreSetting before the table holds it.
            /// </summary>
            public ClientStoreSetting NewClientStoreSetting() {
                return ((ClientStoreSetting)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this each time it creates a row, whether from NewRow or while
            /// loading data. That makes every row in this table a ClientStoreSetting, which is what
            /// lets the casts in the accessors and event hooks succeed.
            /// </summary>
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ClientStoreSetting(builder);
            }
            
            /// <summary>
            /// Reports the row class to DataTable, which uses it when it has to produce arrays of
            /// this table's rows.
            /// </summary>
            protected override global::System.Type GetRowType() {
                return typeof(ClientStoreSetting);
            }
            
            /// <summary>
            /// The base call runs first, so untyped RowChanged handlers see the change before the
            /// typed event. The null check skips building the event object when nothing is
            /// subscribed. e.Action tells handlers whether the row was added, changed, committed or
            /// rolled back.
            /// </summary>
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ClientStoreSettingChanged != null)) {
                    this.ClientStoreSettingChanged(this, new ClientStoreSettingChangeEvent(((ClientStoreSetting)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before the change is applied. As above, the base RowChanging handlers run
            /// first and the typed event is raised only when it has subscribers.
            /// </summary>
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ClientStoreSettingChanging != null)) {
                    this.ClientStoreSettingChanging(this, new ClientStoreSettingChangeEvent(((ClientStoreSetting)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs after a row is marked deleted. The row is still passed to handlers, but reading
            /// its current values at that point throws DeletedRowInaccessibleException.
            /// </summary>
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ClientStoreSettingDeleted != null)) {
                    this.ClientStoreSettingDeleted(this, new ClientStoreSettingChangeEvent(((ClientStoreSetting)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before the deletion takes effect, so handlers can still read the row's current
            /// values.
            /// </summary>
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ClientStoreSettingDeleting != null)) {
                    this.ClientStoreSettingDeleting(this, new ClientStoreSettingChangeEvent(((ClientStoreSetting)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// DataRowCollection.Remove deletes the row and accepts the change at once. The row
            /// therefore leaves the table without staying in a Deleted state, and no pending
            /// deletion remains for a data adapter to send.
            /// </summary>
            public void RemoveClientStoreSetting(ClientStoreSetting row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Adding enforces the table's rules. A duplicate ClientID/StoreID pair throws
            /// ConstraintException, a DBNull in any non-null column throws NoNullAllowedException,
            /// and a row that already belongs to a table throws ArgumentException.
            /// </summary>
            public void AddClientStoreSetting(ClientStoreSetting row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The key values come from the parent rows, not from integer arguments: index 0 of the
            /// Client row and index 0 of the Store row become ClientID and StoreID. This relies on
            /// each parent's first column holding the key. For example, a Client row whose first
            /// column is 7 and a Store row whose first column is 3 yield a row keyed (7, 3). A null
            /// parent throws NullReferenceException before anything is added.
            /// </summary>
            public ClientStoreSetting AddClientStoreSetting(RenvaTia.Database.SqlSchema.Client parentClientByFK_ClientsClientStoreSettings, RenvaTia.Database.SqlSchema.Store parentStoreByFK_StoresClientStoreSettings, byte[] RowVersion, string LicenseKey, int PerfDateRangeType, int PerfDateRangeDays, System.DateTime PerfDateRangeMax, System.DateTime PerfDateRangeMin, bool PerfShowFilterCounts, string WolrdShipCsvFilename, int WorldShipOutputType, bool WorldShipLaunchAfterExport, string WorldShipReferenceNumber1, string WorldShipReferenceNumber2, string WorldShipQvnFromName, int WorldShipQvnSubject, string WorldShipQvnMemo, string WorldShipQvnFailedAddress, bool WorldShipQvnShipNotify, bool WorldShipQvnDeliveryNotify, bool WorldShipQvnExceptionNotify, int StampsDefaultService, int StampsDefaultConfirmation, int StampsMailpiece, int StampsLabelSheet, bool StampsHidePostage, string StampsMemo, int UspsDefaultService, int UspsDefaultConfirmation, bool UspsDefaultRequestAddressService, bool UspsDefaultSendConfirmationEmail, string UspsDefaultTemplate, bool DownloadAllowed, bool DownloadAutoEnable, int DownloadAutoInterval, string DisplayShipmentOwnerOrder, string DisplayShipmentOwnerCustomer) {
                ClientStoreSetting rowClientStoreSetting = ((ClientStoreSetting)(this.NewRow()));
                // Each value sits at the same position as its column in InitClass. ItemArray
                // converts each value to that column's type and throws ArgumentException on a
                // mismatch.
                object[] columnValuesArray = new object[] {
                        parentClientByFK_ClientsClientStoreSettings[0],
                        parentStoreByFK_StoresClientStoreSettings[0],
                        RowVersion,
                        LicenseKey,
                        PerfDateRangeType,
                        PerfDateRangeDays,
                        PerfDateRangeMax,
                        PerfDateRangeMin,
                        PerfShowFilterCounts,
                        WolrdShipCsvFilename,
                        WorldShipOutputType,
                        WorldShipLaunchAfterExport,
                        WorldShipReferenceNumber1,
                        WorldShipReferenceNumber2,
                        WorldShipQvnFromName,
                        WorldShipQvnSubject,
                        WorldShipQvnMemo,
                        WorldShipQvnFailedAddress,
                        WorldShipQvnShipNotify,
                        WorldShipQvnDeliveryNotify,
                        WorldShipQvnExceptionNotify,
                        StampsDefaultService,
                        StampsDefaultConfirmation,
                        StampsMailpiece,
                        StampsLabelSheet,
                        StampsHidePostage,
                        StampsMemo,
                        UspsDefaultService,
                        UspsDefaultConfirmation,
                        UspsDefaultRequestAddressService,
                        UspsDefaultSendConfirmationEmail,
                        UspsDefaultTemplate,
                        DownloadAllowed,
                        DownloadAutoEnable,
                        DownloadAutoInterval,
                        DisplayShipmentOwnerOrder,
                        DisplayShipmentOwnerCustomer};
                // The row is still detached here, so the read-only RowVersion column accepts its
                // value. Assigning it after Rows.Add would be rejected.
                rowClientStoreSetting.ItemArray = columnValuesArray;
                // Constraint and nullability checks run here. If one fails, the exception
                // propagates, the row is not added and nothing is returned.
                this.Rows.Add(rowClientStoreSetting);
                return rowClientStoreSetting;
            }
            
            /// <summary>
            /// The object array must list the values in primary key order, ClientID then StoreID,
            /// to match the constraint built in InitClass. Find returns null when no row has that
            /// pair. For example, FindByClientIDStoreID(7, 3) returns the row added above, while
            /// (3, 7) finds nothing unless a separate row exists for that pair.
            /// </summary>
            public ClientStoreSetting FindByClientIDStoreID(int ClientID, int StoreID) {
                return ((ClientStoreSetting)(this.Rows.Find(new object[] {
                            ClientID,
                            StoreID})));
            }
            
            /// <summary>
            /// base.Clone copies the schema and constraints but no rows, creating the new object
            /// through CreateInstance so the cast holds. InitVars is then needed so the copy's
            /// column fields refer to its own columns.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                ClientStoreSettingsDataTable cln = ((ClientStoreSettingsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable's Clone and Copy call this to get the new object. Returning this class
            /// instead of a plain DataTable keeps typed rows and accessors on copies.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new ClientStoreSettingsDataTable();
            }
            
            /// <summary>
            /// Enumerates Rows as plain objects. A foreach that declares its loop variable as
            /// ClientStoreSetting casts each row, which holds because NewRowFromBuilder creates
            /// every row.
            /// </summary>
            public System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Raised from OnRowChanging, before a change to a row is applied.
            /// </summary>
            public event ClientStoreSettingChangeEventHandler ClientStoreSettingChanging;
            
            /// <summary>
            /// Raised from OnRowDeleted, once the row is marked deleted.
            /// </summary>
            public event ClientStoreSettingChangeEventHandler ClientStoreSettingDeleted;
            
            /// <summary>
            /// Raised from OnRowDeleting, while the row's values are still readable.
            /// </summary>
            public event ClientStoreSettingChangeEventHandler ClientStoreSettingDeleting;
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public partial class ClientStoreSetting : global::System.Data.DataRow 
        {
            /// <summary>
            /// Cached in the constructor so each property reaches its column object without casting
            /// Table on every access. A row belongs to at most one table, so this reference does
            /// not need to change later.
            /// </summary>
            private ClientStoreSettingsDataTable tableClientStoreSettings;
            
            internal ClientStoreSetting(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor takes the owning table from the builder. This cast assumes
                // rows are created only by ClientStoreSettingsDataTable through NewRowFromBuilder.
                this.tableClientStoreSettings = ((ClientStoreSettingsDataTable)(this.Table));
            }

            /// <summary>
            /// Part of the primary key. The getter unboxes directly, so on a detached row that has
            /// not been filled yet, where the value is still DBNull, it throws
            /// InvalidCastException. If setting a new value gives a ClientID/StoreID pair another
            /// row already has, ConstraintException is thrown.
            /// </summary>
            public int ClientID {
                get {
                    return ((int)(this[this.tableClientStoreSettings.ClientIDColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.ClientIDColumn] = value;
                }
            }
            
            /// <summary>
            /// The second half of the primary key, with the same DBNull and duplicate-pair behavior
            /// as ClientID.
            /// </summary>
            public int StoreID {
                get {
                    return ((int)(this[this.tableClientStoreSettings.StoreIDColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.StoreIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Casting DBNull.Value to byte[] throws InvalidCastException. The getter turns that
            /// into StrongTypingException, whose message says the RowVersion column is DBNull and
            /// which keeps the original as its inner exception. The setter is rejected once the row
            /// has been added, because the column is read-only.
            /// </summary>
            public byte[] RowVersion {
                get {
                    try {
                        return ((byte[])(this[this.tableClientStoreSettings.RowVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für die \'RowVersion\'-Spalte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableClientStoreSettings.RowVersionColumn] = value;
                }
            }
            
            /// <summary>
            /// Casting DBNull to string throws InvalidCastException. This getter does not translate
            /// that exception, so reading it on an unfilled detached row fails that way.
            /// </summary>
            public string LicenseKey {
                get {
                    return ((string)(this[this.tableClientStoreSettings.LicenseKeyColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.LicenseKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as a plain int. Nothing in this table restricts its range, so the code that
            /// reads it decides what each value means.
            /// </summary>
            public int PerfDateRangeType {
                get {
                    return ((int)(this[this.tableClientStoreSettings.PerfDateRangeTypeColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.PerfDateRangeTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as a plain int. Like the other numeric settings, this table does not check
            /// its range.
            /// </summary>
            public int PerfDateRangeDays {
                get {
                    return ((int)(this[this.tableClientStoreSettings.PerfDateRangeDaysColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.PerfDateRangeDaysColumn] = value;
                }
            }
            
            /// <summary>
            /// Read as a DateTime after unboxing. This table does not relate this column's value to
            /// PerfDateRangeMin.
            /// </summary>
            public System.DateTime PerfDateRangeMax {
                get {
                    return ((global::System.DateTime)(this[this.tableClientStoreSettings.PerfDateRangeMaxColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.PerfDateRangeMaxColumn] = value;
                }
            }
            
            /// <summary>
            /// Read as a DateTime after unboxing, like PerfDateRangeMax. The column is non-null, so
            /// it must be set before the row is added.
            /// </summary>
            public System.DateTime PerfDateRangeMin {
                get {
                    return ((global::System.DateTime)(this[this.tableClientStoreSettings.PerfDateRangeMinColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.PerfDateRangeMinColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxed to bool. The column is non-null, so it must be given a value before the row
            /// is added.
            /// </summary>
            public bool PerfShowFilterCounts {
                get {
                    return ((bool)(this[this.tableClientStoreSettings.PerfShowFilterCountsColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.PerfShowFilterCountsColumn] = value;
                }
            }
            
            /// <summary>
            /// The property name matches the column name WolrdShipCsvFilename exactly. Renaming
            /// either one alone would break the InitVars lookup, which finds columns by this
            /// string.
            /// </summary>
            public string WolrdShipCsvFilename {
                get {
                    return ((string)(this[this.tableClientStoreSettings.WolrdShipCsvFilenameColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.WolrdShipCsvFilenameColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as an int code. This table does not limit its range.
            /// </summary>
            public int WorldShipOutputType {
                get {
                    return ((int)(this[this.tableClientStoreSettings.WorldShipOutputTypeColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.WorldShipOutputTypeColumn] = value;
                }
            }
            
            public bool WorldShipLaunchAfterExport {
                get {
                    return ((bool)(this[this.tableClientStoreSettings.WorldShipLaunchAfterExportColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.WorldShipLaunchAfterExportColumn] = value;
                }
            }
            
            /// <summary>
            /// This string and WorldShipReferenceNumber2 are both non-null columns, so an added row
            /// always holds a string for each, possibly an empty one.
            /// </summary>
            public string WorldShipReferenceNumber1 {
                get {
                    return ((string)(this[this.tableClientStoreSettings.WorldShipReferenceNumber1Column]));
                }
                set {
                    this[this.tableClientStoreSettings.WorldShipReferenceNumber1Column] = value;
                }
            }
            
            public string WorldShipReferenceNumber2 {
                get {
                    return ((string)(this[this.tableClientStoreSettings.WorldShipReferenceNumber2Column]));
                }
                set {
                    this[this.tableClientStoreSettings.WorldShipReferenceNumber2Column] = value;
                }
            }
            
            public string WorldShipQvnFromName {
                get {
                    return ((string)(this[this.tableClientStoreSettings.WorldShipQvnFromNameColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.WorldShipQvnFromNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the neighboring text settings, this column is typed int, so assigning a
            /// string through ItemArray or the indexer fails conversion.
            /// </summary>
            public int WorldShipQvnSubject {
                get {
                    return ((int)(this[this.tableClientStoreSettings.WorldShipQvnSubjectColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.WorldShipQvnSubjectColumn] = value;
                }
            }
            
            public string WorldShipQvnMemo {
                get {
                    return ((string)(this[this.tableClientStoreSettings.WorldShipQvnMemoColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.WorldShipQvnMemoColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as a non-null string, like the other text settings, so it must be set before
            /// the row is added.
            /// </summary>
            public string WorldShipQvnFailedAddress {
                get {
                    return ((string)(this[this.tableClientStoreSettings.WorldShipQvnFailedAddressColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.WorldShipQvnFailedAddressColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxed to bool, like the other notify flags. A DBNull on an unfilled detached row
            /// throws InvalidCastException instead of StrongTypingException.
            /// </summary>
            public bool WorldShipQvnShipNotify {
                get {
                    return ((bool)(this[this.tableClientStoreSettings.WorldShipQvnShipNotifyColumn]));
                }
                set {
                    this[this.tableClientStoreSettings.WorldShipQvnShipNotifyColumn] = value;
                }
            }
        }
    }
}
