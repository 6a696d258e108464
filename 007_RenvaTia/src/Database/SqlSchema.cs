/*
 * Rebuilds a typed DataSet from XML and supplies its XML schema, keeping cached typed table fields
 * and relation fields in step with the Tables and Relations collections. ReadXmlSerializable
 * parses the XML into a plain DataSet, adds a typed table for each known table name found there,
 * copies the set-wide settings, merges the data in and then calls InitVars. InitVars refreshes the
 * cached fields by name lookup, so it must run after any change that adds or replaces tables or
 * relations; a field is left null when its table or relation is absent. GetSchemaSerializable
 * writes the current schema to memory and reads it back as an XmlSchema object. Warning 1591, for
 * visible members without XML documentation, is turned off here until the matching restore at the
 * end.
 */
#pragma warning disable 1591

namespace RenvaTia.Database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SqlSchema : global::System.Data.DataSet {
        
        /// <summary>
        /// Runs when the set is read through its XML serialization path; the input is first parsed
        /// with no typed schema, so every table arrives as a plain DataTable that can be found by
        /// name.
        /// </summary>
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            // Reset removes this set's tables and relations, so nothing from before the read
            // survives and the typed tables added below cannot collide with existing tables of the
            // same name.
            this.Reset();
            global::System.Data.DataSet ds = new global::System.Data.DataSet();
            ds.ReadXml(reader);
            // Each known name that is present gets a typed table, built from the plain one and
            // added under the same name; a name missing from the XML is skipped, and a table with
            // a name not listed here is not added at this step but arrives later through the
            // merge.
            if ((ds.Tables["Stores"] != null)) {
                this.Tables.Add(new StoresDataTable(ds.Tables["Stores"]));
            }
            if ((ds.Tables["Clients"] != null)) {
                this.Tables.Add(new ClientsDataTable(ds.Tables["Clients"]));
            }
            if ((ds.Tables["Users"] != null)) {
                this.Tables.Add(new UsersDataTable(ds.Tables["Users"]));
            }
            if ((ds.Tables["ClientStoreSettings"] != null)) {
                this.Tables.Add(new ClientStoreSettingsDataTable(ds.Tables["ClientStoreSettings"]));
            }
            if ((ds.Tables["EndiciaPreferencesTable"] != null)) {
                this.Tables.Add(new EndiciaPreferencesTableDataTable(ds.Tables["EndiciaPreferencesTable"]));
            }
            if ((ds.Tables["MivaBatches"] != null)) {
                this.Tables.Add(new MivaBatchesDataTable(ds.Tables["MivaBatches"]));
            }
            if ((ds.Tables["Orders"] != null)) {
                this.Tables.Add(new OrdersDataTable(ds.Tables["Orders"]));
            }
            if ((ds.Tables["OrderCharges"] != null)) {
                this.Tables.Add(new OrderChargesDataTable(ds.Tables["OrderCharges"]));
            }
            if ((ds.Tables["OrderItems"] != null)) {
                this.Tables.Add(new OrderItemsDataTable(ds.Tables["OrderItems"]));
            }
            if ((ds.Tables["OrderItemAttributes"] != null)) {
                this.Tables.Add(new OrderItemAttributesDataTable(ds.Tables["OrderItemAttributes"]));
            }
            if ((ds.Tables["DownloadLog"] != null)) {
                this.Tables.Add(new DownloadLogDataTable(ds.Tables["DownloadLog"]));
            }
            if ((ds.Tables["Filters"] != null)) {
                this.Tables.Add(new FiltersDataTable(ds.Tables["Filters"]));
            }
            if ((ds.Tables["Actions"] != null)) {
                this.Tables.Add(new ActionsDataTable(ds.Tables["Actions"]));
            }
            if ((ds.Tables["Notifications"] != null)) {
                this.Tables.Add(new NotificationsDataTable(ds.Tables["Notifications"]));
            }
            if ((ds.Tables["FeedbackPresets"] != null)) {
                this.Tables.Add(new FeedbackPresetsDataTable(ds.Tables["FeedbackPresets"]));
            }
            if ((ds.Tables["PaymentDetails"] != null)) {
                this.Tables.Add(new PaymentDetailsDataTable(ds.Tables["PaymentDetails"]));
            }
            if ((ds.Tables["MivaSebenzaMsgs"] != null)) {
                this.Tables.Add(new MivaSebenzaMsgsDataTable(ds.Tables["MivaSebenzaMsgs"]));
            }
            if ((ds.Tables["Shipments"] != null)) {
                this.Tables.Add(new ShipmentsDataTable(ds.Tables["Shipments"]));
            }
            if ((ds.Tables["ShipmentCommodities"] != null)) {
                this.Tables.Add(new ShipmentCommoditiesDataTable(ds.Tables["ShipmentCommodities"]));
            }
            if ((ds.Tables["UspsShipments"] != null)) {
                this.Tables.Add(new UspsShipmentsDataTable(ds.Tables["UspsShipments"]));
            }
            if ((ds.Tables["UpsShipments"] != null)) {
                this.Tables.Add(new UpsShipmentsDataTable(ds.Tables["UpsShipments"]));
            }
            if ((ds.Tables["UpsShippers"] != null)) {
                this.Tables.Add(new UpsShippersDataTable(ds.Tables["UpsShippers"]));
            }
            if ((ds.Tables["FedexShippers"] != null)) {
                this.Tables.Add(new FedexShippersDataTable(ds.Tables["FedexShippers"]));
            }
            if ((ds.Tables["FedexPreferencesTable"] != null)) {
                this.Tables.Add(new FedexPreferencesTableDataTable(ds.Tables["FedexPreferencesTable"]));
            }
            if ((ds.Tables["FedexShipments"] != null)) {
                this.Tables.Add(new FedexShipmentsDataTable(ds.Tables["FedexShipments"]));
            }
            if ((ds.Tables["FedexPackages"] != null)) {
                this.Tables.Add(new FedexPackagesDataTable(ds.Tables["FedexPackages"]));
            }
            if ((ds.Tables["FedexClosings"] != null)) {
                this.Tables.Add(new FedexClosingsDataTable(ds.Tables["FedexClosings"]));
            }
            if ((ds.Tables["EmailAccounts"] != null)) {
                this.Tables.Add(new EmailAccountsDataTable(ds.Tables["EmailAccounts"]));
            }
            if ((ds.Tables["UpsPreferencesTable"] != null)) {
                this.Tables.Add(new UpsPreferencesTableDataTable(ds.Tables["UpsPreferencesTable"]));
            }
            if ((ds.Tables["UpsPackages"] != null)) {
                this.Tables.Add(new UpsPackagesDataTable(ds.Tables["UpsPackages"]));
            }
            if ((ds.Tables["UpsEmailRecipients"] != null)) {
                this.Tables.Add(new UpsEmailRecipientsDataTable(ds.Tables["UpsEmailRecipients"]));
            }
            if ((ds.Tables["EmailLog"] != null)) {
                this.Tables.Add(new EmailLogDataTable(ds.Tables["EmailLog"]));
            }
            if ((ds.Tables["Customers"] != null)) {
                this.Tables.Add(new CustomersDataTable(ds.Tables["Customers"]));
            }
            // The set-wide settings are copied from the parsed set before the merge, so this set
            // carries them while the rows come in.
            this.DataSetName = ds.DataSetName;
            this.Prefix = ds.Prefix;
            this.Namespace = ds.Namespace;
            this.Locale = ds.Locale;
            this.CaseSensitive = ds.CaseSensitive;
            this.EnforceConstraints = ds.EnforceConstraints;
            // Merge matches tables by name, so the rows for each table added above flow into that
            // typed table; false means incoming values overwrite instead of keeping local changes,
            // and MissingSchemaAction.Add creates any table, column or relation this set lacks.
            // For example, XML holding Orders and an unlisted table Extra yields a typed Orders
            // table with its rows plus a plain Extra table.
            this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
            // This call must come after the merge, because the relations and any tables the merge
            // brought in only exist at that point.
            this.InitVars();
        }
        
        /// <summary>
        /// The schema is built from this set as it is now, with the tables and relations it
        /// currently holds, rather than from a fixed document.
        /// </summary>
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8 and leave out the encoding
            // declaration.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // This rewinds the stream after writing; without it the reader would start at the end
            // of the stream and find no schema to read.
            stream.Position = 0;
            // With a null validation handler, errors in the schema text are thrown as exceptions
            // instead of being reported through a callback.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Reassigns every typed table field from Tables and every relation field from Relations by
        /// name. It must be called after those collections change, or the fields keep pointing at
        /// removed objects and miss added ones.
        /// </summary>
        internal void InitVars() {
            // The indexer returns null for an absent name and casting null yields null, so a
            // missing Stores table leaves abc null. A table named Stores that is not a
            // StoresDataTable makes this cast throw InvalidCastException.
            this.abc = ((StoresDataTable)(base.Tables["Stores"]));
            // The table's own InitVars is called only when the table is present, which avoids a
            // null dereference when the XML held no Stores table.
            if ((this.abc != null)) {
                this.abc.InitVars();
            }
            this.abd = ((ClientsDataTable)(base.Tables["Clients"]));
            if ((this.abd != null)) {
                this.abd.InitVars();
            }
            this.abe = ((UsersDataTable)(base.Tables["Users"]));
            if ((this.abe != null)) {
                this.abe.InitVars();
            }
            this.abf = ((ClientStoreSettingsDataTable)(base.Tables["ClientStoreSettings"]));
            if ((this.abf != null)) {
                this.abf.InitVars();
            }
            this.abg = ((EndiciaPreferencesTableDataTable)(base.Tables["EndiciaPreferencesTable"]));
            if ((this.abg != null)) {
                this.abg.InitVars();
            }
            this.abh = ((MivaBatchesDataTable)(base.Tables["MivaBatches"]));
            if ((this.abh != null)) {
                this.abh.InitVars();
            }
            // The same lookup, null check and nested call repeat for each table, in the same order
            // and with the same name strings as the checks in ReadXmlSerializable. The two lists
            // must change together, or a table read from XML is left untyped or its field stays
            // null.
            this.abi = ((OrdersDataTable)(base.Tables["Orders"]));
            if ((this.abi != null)) {
                this.abi.InitVars();
            }
            this.abj = ((OrderChargesDataTable)(base.Tables["OrderCharges"]));
            if ((this.abj != null)) {
                this.abj.InitVars();
            }
            this.abk = ((OrderItemsDataTable)(base.Tables["OrderItems"]));
            if ((this.abk != null)) {
                this.abk.InitVars();
            }
            this.abl = ((OrderItemAttributesDataTable)(base.Tables["OrderItemAttributes"]));
            if ((this.abl != null)) {
                this.abl.InitVars();
            }
            this.abm = ((DownloadLogDataTable)(base.Tables["DownloadLog"]));
            if ((this.abm != null)) {
                this.abm.InitVars();
            }
            this.abn = ((FiltersDataTable)(base.Tables["Filters"]));
            if ((this.abn != null)) {
                this.abn.InitVars();
            }
            this.abo = ((ActionsDataTable)(base.Tables["Actions"]));
            if ((this.abo != null)) {
                this.abo.InitVars();
            }
            this.abp = ((NotificationsDataTable)(base.Tables["Notifications"]));
            if ((this.abp != null)) {
                this.abp.InitVars();
            }
            this.abq = ((FeedbackPresetsDataTable)(base.Tables["FeedbackPresets"]));
            if ((this.abq != null)) {
                this.abq.InitVars();
            }
            this.abr = ((PaymentDetailsDataTable)(base.Tables["PaymentDetails"]));
            if ((this.abr != null)) {
                this.abr.InitVars();
            }
            this.abs = ((MivaSebenzaMsgsDataTable)(base.Tables["MivaSebenzaMsgs"]));
            if ((this.abs != null)) {
                this.abs.InitVars();
            }
            this.abt = ((ShipmentsDataTable)(base.Tables["Shipments"]));
            if ((this.abt != null)) {
                this.abt.InitVars();
            }
            this.abu = ((ShipmentCommoditiesDataTable)(base.Tables["ShipmentCommodities"]));
            if ((this.abu != null)) {
                this.abu.InitVars();
            }
            this.abv = ((UspsShipmentsDataTable)(base.Tables["UspsShipments"]));
            if ((this.abv != null)) {
                this.abv.InitVars();
            }
            this.abw = ((UpsShipmentsDataTable)(base.Tables["UpsShipments"]));
            if ((this.abw != null)) {
                this.abw.InitVars();
            }
            this.abx = ((UpsShippersDataTable)(base.Tables["UpsShippers"]));
            if ((this.abx != null)) {
                this.abx.InitVars();
            }
            this.aby = ((FedexShippersDataTable)(base.Tables["FedexShippers"]));
            if ((this.aby != null)) {
                this.aby.InitVars();
            }
            this.abz = ((FedexPreferencesTableDataTable)(base.Tables["FedexPreferencesTable"]));
            if ((this.abz != null)) {
                this.abz.InitVars();
            }
            this.aca = ((FedexShipmentsDataTable)(base.Tables["FedexShipments"]));
            if ((this.aca != null)) {
                this.aca.InitVars();
            }
            this.acb = ((FedexPackagesDataTable)(base.Tables["FedexPackages"]));
            if ((this.acb != null)) {
                this.acb.InitVars();
            }
            this.acc = ((FedexClosingsDataTable)(base.Tables["FedexClosings"]));
            if ((this.acc != null)) {
                this.acc.InitVars();
            }
            this.acd = ((EmailAccountsDataTable)(base.Tables["EmailAccounts"]));
            if ((this.acd != null)) {
                this.acd.InitVars();
            }
            this.ace = ((UpsPreferencesTableDataTable)(base.Tables["UpsPreferencesTable"]));
            if ((this.ace != null)) {
                this.ace.InitVars();
            }
            this.acf = ((UpsPackagesDataTable)(base.Tables["UpsPackages"]));
            if ((this.acf != null)) {
                this.acf.InitVars();
            }
            this.acg = ((UpsEmailRecipientsDataTable)(base.Tables["UpsEmailRecipients"]));
            if ((this.acg != null)) {
                this.acg.InitVars();
            }
            this.ach = ((EmailLogDataTable)(base.Tables["EmailLog"]));
            if ((this.ach != null)) {
                this.ach.InitVars();
            }
            // Customers is the last table; all table fields are set before the relation fields,
            // although the relation lookups do not read them.
            this.aci = ((CustomersDataTable)(base.Tables["Customers"]));
            if ((this.aci != null)) {
                this.aci.InitVars();
            }
            // Relations are only fetched by name, not rebuilt. The relation collection's indexer
            // returns null for a missing name, so a set read from XML that lacks a relation leaves
            // the matching field null instead of throwing.
            this.acj = base.Relations["FK_ClientStoreSettings_Stores"];
            this.ack = base.Relations["FK_ClientStoreSettings_Clients"];
            this.acl = base.Relations["FK_OrderCharges_Orders"];
            // The remaining relation names are looked up the same way, and a name string that does
            // not match a relation in the set yields null with no error.
            this.K = base.Relations["FK_OrderItems_Orders"];
            this.L = base.Relations["FK_OrderItemAttributes_OrderItems"];
            this.M = base.Relations["OrderPaymentDetails"];
            this.N = base.Relations["MivaSebenzaFails"];
            this.O = base.Relations["CommodityToShipment"];
            this.P = base.Relations["FK_UspsShipments_Shipments"];
            this.Q = base.Relations["FK_UpsShipments_Shipments"];
            this.U = base.Relations["FK_UpsPackages_UpsShipments"];
            this.V = base.Relations["FedexPackageToShipment"];
            this.W = base.Relations["FedexShipmentToShipment"];
            this.R = base.Relations["FK_DownloadLog_Stores"];
            this.S = base.Relations["FK_Actions_Stores"];
            this.T = base.Relations["FK_EmailAccounts_Stores"];
            this.X = base.Relations["FK_EmailLog_Actions"];
            this.Y = base.Relations["FK_Orders_Customers"];
        }
    }
}

#pragma warning restore 1591
