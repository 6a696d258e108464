/*
 * Defines a typed DataTable of shipping preference rows keyed by a pair of integers, nested inside
 * a typed DataSet. Three events keep their subscribers in multicast delegate fields, and their add
 * and remove accessors run under a lock. Rows enter the table either as a ready-made row or as 54
 * values copied by position into a new row, and the FindByClientIDStoreID method looks them up
 * through the two-part primary key. Clone and CreateInstance work together so that a copied table
 * is still this typed class, and InitVars then rebinds the cached column fields to the copy's own
 * columns.
 */
namespace RenvaTia.Database {
    #pragma warning disable 1591
    
    public partial class SqlSchema : global::System.Data.DataSet {
        public partial class FedexPreferencesTableDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Subscribers live in the field bap, which is null until the first handler is added;
            /// Delegate.Combine with a null field simply returns the new handler.
            /// </summary>
            public event FedexPreferencesChangeEventHandler FedexPreferencesChanging {
                // Synchronized on an instance accessor locks on the table object itself, so
                // concurrent add and remove calls cannot lose each other's update to the field.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bap = ((FedexPreferencesChangeEventHandler)(global::System.Delegate.Combine(this.bap, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    // Delegate.Remove returns null once the last handler is gone, and removing a
                    // handler that was never added leaves the field unchanged.
                    this.bap = ((FedexPreferencesChangeEventHandler)(global::System.Delegate.Remove(this.bap, value)));
                }
            }

            /// <summary>
            /// Same pattern as the changing event, but the handlers are stored in baq.
            /// </summary>
            public event FedexPreferencesChangeEventHandler FedexPreferencesDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.baq = ((FedexPreferencesChangeEventHandler)(global::System.Delegate.Combine(this.baq, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.baq = ((FedexPreferencesChangeEventHandler)(global::System.Delegate.Remove(this.baq, value)));
                }
            }

            /// <summary>
            /// Same pattern again, with the handlers stored in bar.
            /// </summary>
            public event FedexPreferencesChangeEventHandler FedexPreferencesDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bar = ((FedexPreferencesChangeEventHandler)(global::System.Delegate.Combine(this.bar, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bar = ((FedexPreferencesChangeEventHandler)(global::System.Delegate.Remove(this.bar, value)));
                }
            }

            /// <summary>
            /// DataRowCollection.Add throws if the row belongs to another table or is already in a
            /// collection. It also throws on a primary-key or other constraint clash, so the row
            /// should come from this table's NewRow.
            /// </summary>
            public void AddFedexPreferences(FedexPreferences row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Parameters follow the table's column order exactly, so every one of the 54 values
            /// must be supplied and none can be skipped in favour of a column default.
            /// </summary>
            public FedexPreferences AddFedexPreferences(int ClientID, int StoreID, int DefaultShipperID, int DefaultDomesticService, int DefaultInternationalService, string DefaultTemplate, string ThermalPrinterName, bool UseThermalLabels, int ThermalLabelDocTabType, string ReferenceNumber, short PackagingType, int PackagingLength, int PackagingWidth, int PackagingHeight, int SignatureOption, int PayorType, string PayorAccountNumber, int DutiesPayorType, string DutiesPayorAccountNumber, bool ShipAlertRecipientAddressUseBill, bool ShipAlertRecipientShip, bool ShipAlertRecipientDelivery, bool ShipAlertSenderShip, bool ShipAlertSenderDelivery, string ShipAlertOther1Address, bool ShipAlertOther1Ship, bool ShipAlertOther1Delivery, string ShipAlertExpressMessage, bool ShipAlertGroundEnable, bool ShipAlertGroundAddressUseBill, string ShipAlertGroundMessage, bool CodEnable, int CodType, bool CodAddFreight, bool CodUseShipperAddress, string CodReturnContactName, string CodReturnCompany, string CodReturnAddress1, string CodReturnAddress2, string CodReturnCity, string CodReturnStateProvinceCode, string CodReturnPostalCode, string CodReturnPhone, bool BrokerEnable, string BrokerAccount, string BrokerContactName, string BrokerCompany, string BrokerAddress1, string BrokerAddress2, string BrokerCity, string BrokerStateProvinceCode, string BrokerPostalCode, string BrokerPhone, bool MaskAccountNumber) {
                // The cast expects NewRow to build the typed row class. The new row stays detached
                // until it is added, so no constraints are checked while it is being filled.
                FedexPreferences rowFedexPreferences = ((FedexPreferences)(this.NewRow()));
                // ItemArray assigns by index, so this array must match the column order cached in
                // InitVars. For example, PackagingType is the 11th value and lands in column index
                // 10. Adding or moving a column means changing this array, the parameter list and
                // InitVars together.
                object[] columnValuesArray = new object[] {
                        ClientID,
                        StoreID,
                        DefaultShipperID,
                        DefaultDomesticService,
                        DefaultInternationalService,
                        DefaultTemplate,
                        ThermalPrinterName,
                        UseThermalLabels,
                        ThermalLabelDocTabType,
                        ReferenceNumber,
                        PackagingType,
                        PackagingLength,
                        PackagingWidth,
                        PackagingHeight,
                        SignatureOption,
                        PayorType,
                        PayorAccountNumber,
                        DutiesPayorType,
                        DutiesPayorAccountNumber,
                        ShipAlertRecipientAddressUseBill,
                        ShipAlertRecipientShip,
                        ShipAlertRecipientDelivery,
                        ShipAlertSenderShip,
                        ShipAlertSenderDelivery,
                        ShipAlertOther1Address,
                        ShipAlertOther1Ship,
                        ShipAlertOther1Delivery,
                        ShipAlertExpressMessage,
                        ShipAlertGroundEnable,
                        ShipAlertGroundAddressUseBill,
                        ShipAlertGroundMessage,
                        CodEnable,
                        CodType,
                        CodAddFreight,
                        CodUseShipperAddress,
                        CodReturnContactName,
                        CodReturnCompany,
                        CodReturnAddress1,
                        CodReturnAddress2,
                        CodReturnCity,
                        CodReturnStateProvinceCode,
                        CodReturnPostalCode,
                        CodReturnPhone,
                        BrokerEnable,
                        BrokerAccount,
                        BrokerContactName,
                        BrokerCompany,
                        BrokerAddress1,
                        BrokerAddress2,
                        BrokerCity,
                        BrokerStateProvinceCode,
                        BrokerPostalCode,
                        BrokerPhone,
                        MaskAccountNumber};
                // Filling the row before adding it means a failed conversion leaves the table
                // untouched. For example, a value of the wrong type for its column throws here,
                // before anything is inserted.
                rowFedexPreferences.ItemArray = columnValuesArray;
                // A ClientID and StoreID pair that already exists throws a constraint exception
                // here, and the row is then not in the table.
                this.Rows.Add(rowFedexPreferences);
                return rowFedexPreferences;
            }

            /// <summary>
            /// Rows.Find needs a primary key and throws if none is set. The key values must be
            /// given in the key's column order, ClientID then StoreID. When nothing matches it
            /// returns null, and the cast passes that null through. For example, (5, 2) searches
            /// for the key {5, 2}.
            /// </summary>
            public FedexPreferences FindByClientIDStoreID(int ClientID, int StoreID) {
                return ((FedexPreferences)(this.Rows.Find(new object[] {
                            ClientID,
                            StoreID})));
            }

            /// <summary>
            /// Items come from the untyped row collection, so foreach yields DataRow objects that
            /// callers must cast to FedexPreferences.
            /// </summary>
            public global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The base Clone copies the schema but no rows, and it builds the new object through
            /// CreateInstance, which is why the cast to the typed table succeeds.
            /// </summary>
            public override global::System.Data.DataTable Clone() {
                FedexPreferencesTableDataTable cln = ((FedexPreferencesTableDataTable)(base.Clone()));
                // Without this call, the clone's cached column fields would not refer to the
                // clone's own columns.
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable uses this factory when it clones or copies, so the result keeps the typed
            /// members of this class.
            /// </summary>
            protected override global::System.Data.DataTable CreateInstance() {
                return new FedexPreferencesTableDataTable();
            }

            /// <summary>
            /// Caches each column by name. The string indexer returns null for an unknown name, so
            /// a renamed or missing column leaves its field null without raising an error.
            /// </summary>
            internal void InitVars() {
                // ClientID and StoreID come first, matching their positions in the
                // AddFedexPreferences array and in the lookup key.
                this.aym = base.Columns["ClientID"];
                this.ayn = base.Columns["StoreID"];
                this.ayo = base.Columns["DefaultShipperID"];
                this.ayp = base.Columns["DefaultDomesticService"];
                this.ayq = base.Columns["DefaultInternationalService"];
                this.ayr = base.Columns["DefaultTemplate"];
                this.ays = base.Columns["ThermalPrinterName"];
                this.ayt = base.Columns["UseThermalLabels"];
                this.ayu = base.Columns["ThermalLabelDocTabType"];
                this.ayv = base.Columns["ReferenceNumber"];
                this.ayw = base.Columns["PackagingType"];
                this.ayx = base.Columns["PackagingLength"];
                this.ayy = base.Columns["PackagingWidth"];
                this.ayz = base.Columns["PackagingHeight"];
                this.aza = base.Columns["SignatureOption"];
                this.azb = base.Columns["PayorType"];
                this.azc = base.Columns["PayorAccountNumber"];
                this.azd = base.Columns["DutiesPayorType"];
                this.aze = base.Columns["DutiesPayorAccountNumber"];
                this.azf = base.Columns["ShipAlertRecipientAddressUseBill"];
                this.azg = base.Columns["ShipAlertRecipientShip"];
                this.azh = base.Columns["ShipAlertRecipientDelivery"];
                this.azi = base.Columns["ShipAlertSenderShip"];
                this.azj = base.Columns["ShipAlertSenderDelivery"];
                this.azk = base.Columns["ShipAlertOther1Address"];
                this.azl = base.Columns["ShipAlertOther1Ship"];
                this.azm = base.Columns["ShipAlertOther1Delivery"];
                this.azn = base.Columns["ShipAlertExpressMessage"];
                this.azo = base.Columns["ShipAlertGroundEnable"];
                this.azp = base.Columns["ShipAlertGroundAddressUseBill"];
                this.azq = base.Columns["ShipAlertGroundMessage"];
                this.azr = base.Columns["CodEnable"];
                this.azs = base.Columns["CodType"];
                this.azt = base.Columns["CodAddFreight"];
                this.azu = base.Columns["CodUseShipperAddress"];
                this.azv = base.Columns["CodReturnContactName"];
                this.azw = base.Columns["CodReturnCompany"];
                this.azx = base.Columns["CodReturnAddress1"];
                this.azy = base.Columns["CodReturnAddress2"];
                this.azz = base.Columns["CodReturnCity"];
                this.baa = base.Columns["CodReturnStateProvinceCode"];
                this.bab = base.Columns["CodReturnPostalCode"];
                this.bac = base.Columns["CodReturnPhone"];
                this.bad = base.Columns["BrokerEnable"];
                this.bae = base.Columns["BrokerAccount"];
                this.baf = base.Columns["BrokerContactName"];
                this.bag = base.Columns["BrokerCompany"];
                this.bah = base.Columns["BrokerAddress1"];
                this.bai = base.Columns["BrokerAddress2"];
                this.baj = base.Columns["BrokerCity"];
                this.bak = base.Columns["BrokerStateProvinceCode"];
                this.bal = base.Columns["BrokerPostalCode"];
                this.bam = base.Columns["BrokerPhone"];
                // This is the 54th and last cached column, matching the final value in the
                // AddFedexPreferences array.
                this.ban = base.Columns["MaskAccountNumber"];
            }
        }
    }
}

#pragma warning restore 1591
