namespace RenvaTia.Database {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class SqlSchema : System.Data.DataSet {
        
        private void InitClass() {
            this.DataSetName = "SqlSchema";
            this.Prefix = "";
            this.Namespace = "";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            this.CaseSensitive = false;
            this.EnforceConstraints = true;
            this.tableStores = new StoresDataTable();
            base.Tables.Add(this.tableStores);
            this.tableClients = new ClientsDataTable();
            base.Tables.Add(this.tableClients);
            this.tableUsers = new UsersDataTable();
            base.Tables.Add(this.tableUsers);
            this.tableClientStoreSettings = new ClientStoreSettingsDataTable();
            base.Tables.Add(this.tableClientStoreSettings);
            this.tableEndiciaPreferencesTable = new EndiciaPreferencesTableDataTable();
            base.Tables.Add(this.tableEndiciaPreferencesTable);
            this.tableMivaBatches = new MivaBatchesDataTable();
            base.Tables.Add(this.tableMivaBatches);
            this.tableOrders = new OrdersDataTable();
            base.Tables.Add(this.tableOrders);
            this.tableOrderCharges = new OrderChargesDataTable();
            base.Tables.Add(this.tableOrderCharges);
            this.tableOrderItems = new OrderItemsDataTable();
            base.Tables.Add(this.tableOrderItems);
            this.tableOrderItemAttributes = new OrderItemAttributesDataTable();
            base.Tables.Add(this.tableOrderItemAttributes);
            this.tableDownloadLog = new DownloadLogDataTable();
            base.Tables.Add(this.tableDownloadLog);
            this.tableFilters = new FiltersDataTable();
            base.Tables.Add(this.tableFilters);
            this.tableActions = new ActionsDataTable();
            base.Tables.Add(this.tableActions);
            this.tableNotifications = new NotificationsDataTable();
            base.Tables.Add(this.tableNotifications);
            this.tableFeedbackPresets = new FeedbackPresetsDataTable();
            base.Tables.Add(this.tableFeedbackPresets);
            this.tablePaymentDetails = new PaymentDetailsDataTable();
            base.Tables.Add(this.tablePaymentDetails);
            this.tableMivaSebenzaMsgs = new MivaSebenzaMsgsDataTable();
            base.Tables.Add(this.tableMivaSebenzaMsgs);
            this.tableShipments = new ShipmentsDataTable();
            base.Tables.Add(this.tableShipments);
            this.tableShipmentCommodities = new ShipmentCommoditiesDataTable();
            base.Tables.Add(this.tableShipmentCommodities);
            this.tableUspsShipments = new UspsShipmentsDataTable();
            base.Tables.Add(this.tableUspsShipments);
            this.tableUpsShipments = new UpsShipmentsDataTable();
            base.Tables.Add(this.tableUpsShipments);
            this.tableUpsShippers = new UpsShippersDataTable();
            base.Tables.Add(this.tableUpsShippers);
            this.tableFedexShippers = new FedexShippersDataTable();
            base.Tables.Add(this.tableFedexShippers);
            this.tableFedexPreferencesTable = new FedexPreferencesTableDataTable();
            base.Tables.Add(this.tableFedexPreferencesTable);
            this.tableFedexShipments = new FedexShipmentsDataTable();
            base.Tables.Add(this.tableFedexShipments);
            this.tableFedexPackages = new FedexPackagesDataTable();
            base.Tables.Add(this.tableFedexPackages);
            this.tableFedexClosings = new FedexClosingsDataTable();
            base.Tables.Add(this.tableFedexClosings);
            this.tableEmailAccounts = new EmailAccountsDataTable();
            base.Tables.Add(this.tableEmailAccounts);
            this.tableUpsPreferencesTable = new UpsPreferencesTableDataTable();
            base.Tables.Add(this.tableUpsPreferencesTable);
            this.tableUpsPackages = new UpsPackagesDataTable();
            base.Tables.Add(this.tableUpsPackages);
            this.tableUpsEmailRecipients = new UpsEmailRecipientsDataTable();
            base.Tables.Add(this.tableUpsEmailRecipients);
            this.tableEmailLog = new EmailLogDataTable();
            base.Tables.Add(this.tableEmailLog);
            this.tableCustomers = new CustomersDataTable();
            base.Tables.Add(this.tableCustomers);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("cClientsclientSetting", new global::System.Data.DataColumn[] {
                        this.tableStores.StoreIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableClientStoreSettings.StoreIDColumn});
            this.tableClientStoreSettings.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("cStorescStoreSetting", new global::System.Data.DataColumn[] {
                        this.tableClients.ClientIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableClientStoreSettings.ClientIDColumn});
            this.tableClientStoreSettings.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Orders_Customers", new global::System.Data.DataColumn[] {
                        this.tableCustomers.CustomerIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOrders.CustomerIDColumn});
            this.tableOrders.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("cOrderscOrderCharge", new global::System.Data.DataColumn[] {
                        this.tableOrders.OrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOrderCharges.OrderIDColumn});
            this.tableOrderCharges.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("cOrderscOrderItem", new global::System.Data.DataColumn[] {
                        this.tableOrders.OrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOrderItems.OrderIDColumn});
            this.tableOrderItems.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("cOrderItemscOrderItemAttribute", new global::System.Data.DataColumn[] {
                        this.tableOrderItems.OrderItemIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOrderItemAttributes.OrderItemIDColumn});
            this.tableOrderItemAttributes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ClientsstoreDownloadLog", new global::System.Data.DataColumn[] {
                        this.tableStores.StoreIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDownloadLog.StoreIDColumn});
            this.tableDownloadLog.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("UsersAction", new global::System.Data.DataColumn[] {
                        this.tableStores.StoreIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableActions.StoreIDColumn});
            this.tableActions.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("shipmentsshipmentPayment", new global::System.Data.DataColumn[] {
                        this.tableOrders.OrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePaymentDetails.OrderIDColumn});
            this.tablePaymentDetails.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_MivaSebenzaMsgs_Orders", new global::System.Data.DataColumn[] {
                        this.tableOrders.OrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMivaSebenzaMsgs.OrderIDColumn});
            this.tableMivaSebenzaMsgs.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("fk_ShipmentCommodities_Shipments", new global::System.Data.DataColumn[] {
                        this.tableShipments.ShipmentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableShipmentCommodities.ShipmentIDColumn});
            this.tableShipmentCommodities.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_UspsShipments_Shipments", new global::System.Data.DataColumn[] {
                        this.tableShipments.ShipmentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUspsShipments.ShipmentIDColumn});
            this.tableUspsShipments.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_UpsShipments_Shipments", new global::System.Data.DataColumn[] {
                        this.tableShipments.ShipmentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUpsShipments.ShipmentIDColumn});
            this.tableUpsShipments.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_FedexShippers_Shipments", new global::System.Data.DataColumn[] {
                        this.tableShipments.ShipmentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableFedexShipments.ShipmentIDColumn});
            this.tableFedexShipments.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FedexPackages_FedexShipments", new global::System.Data.DataColumn[] {
                        this.tableFedexShipments.ShipmentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableFedexPackages.ShipmentIDColumn});
            this.tableFedexPackages.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ClientsemailAccount", new global::System.Data.DataColumn[] {
                        this.tableStores.StoreIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmailAccounts.StoreIDColumn});
            this.tableEmailAccounts.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_UpsPackages_UpsShipments", new global::System.Data.DataColumn[] {
                        this.tableUpsShipments.ShipmentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUpsPackages.ShipmentIDColumn});
            this.tableUpsPackages.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ClientsDownloadLog", new global::System.Data.DataColumn[] {
                        this.tableStores.StoreIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmailLog.StoreIDColumn});
            this.tableEmailLog.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            this.relationclientsstoreclientSettings = new global::System.Data.DataRelation("clientsstoreclientSettings", new global::System.Data.DataColumn[] {
                        this.tableStores.StoreIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableClientStoreSettings.StoreIDColumn}, false);
            base.Relations.Add(this.relationclientsstoreclientSettings);
            this.relationstoresstoreClientSettings = new global::System.Data.DataRelation("storesstoreClientSettings", new global::System.Data.DataColumn[] {
                        this.tableClients.ClientIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableClientStoreSettings.ClientIDColumn}, false);
            base.Relations.Add(this.relationstoresstoreClientSettings);
            this.relationordersOrderCharge = new global::System.Data.DataRelation("ordersOrderCharge", new global::System.Data.DataColumn[] {
                        this.tableOrders.OrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOrderCharges.OrderIDColumn}, false);
            base.Relations.Add(this.relationordersOrderCharge);
            this.relationordersOrderItem = new global::System.Data.DataRelation("ordersOrderItem", new global::System.Data.DataColumn[] {
                        this.tableOrders.OrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOrderItems.OrderIDColumn}, false);
            base.Relations.Add(this.relationordersOrderItem);
            this.relationordersOrderItemItemAttribute = new global::System.Data.DataRelation("ordersOrderItemItemAttribute", new global::System.Data.DataColumn[] {
                        this.tableOrderItems.OrderItemIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOrderItemAttributes.OrderItemIDColumn}, false);
            base.Relations.Add(this.relationordersOrderItemItemAttribute);
            this.relationordersOrderPaymentDetail = new global::System.Data.DataRelation("ordersOrderPaymentDetail", new global::System.Data.DataColumn[] {
                        this.tableOrders.OrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tablePaymentDetails.OrderIDColumn}, false);
            base.Relations.Add(this.relationordersOrderPaymentDetail);
            this.relationordersMivaSebenza = new global::System.Data.DataRelation("ordersMivaSebenza", new global::System.Data.DataColumn[] {
                        this.tableOrders.OrderIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableMivaSebenzaMsgs.OrderIDColumn}, false);
            base.Relations.Add(this.relationordersMivaSebenza);
            this.relationshipCommodities = new global::System.Data.DataRelation("shipmentCommodity", new global::System.Data.DataColumn[] {
                        this.tableShipments.ShipmentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableShipmentCommodities.ShipmentIDColumn}, false);
            base.Relations.Add(this.relationshipCommodities);
            this.relationshipUspsShipmentPackageId = new global::System.Data.DataRelation("shipmentUspsShipment", new global::System.Data.DataColumn[] {
                        this.tableShipments.ShipmentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUspsShipments.ShipmentIDColumn}, false);
            base.Relations.Add(this.relationshipUspsShipmentPackageId);
            this.relationshipUps = new global::System.Data.DataRelation("shipmentUpsShipment", new global::System.Data.DataColumn[] {
                        this.tableShipments.ShipmentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUpsShipments.ShipmentIDColumn}, false);
            base.Relations.Add(this.relationshipUps);
            this.relationstoreDownloadLog = new global::System.Data.DataRelation("storeDownloadLog", new global::System.Data.DataColumn[] {
                        this.tableStores.StoreIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableDownloadLog.StoreIDColumn}, false);
            base.Relations.Add(this.relationstoreDownloadLog);
            this.relationusersAction = new global::System.Data.DataRelation("usersAction", new global::System.Data.DataColumn[] {
                        this.tableStores.StoreIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableActions.StoreIDColumn}, false);
            base.Relations.Add(this.relationusersAction);
            this.relationemailAccount = new global::System.Data.DataRelation("emailAccount", new global::System.Data.DataColumn[] {
                        this.tableStores.StoreIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmailAccounts.StoreIDColumn}, false);
            base.Relations.Add(this.relationemailAccount);
            this.relationUpsShipmentPackageId = new global::System.Data.DataRelation("FK_UpsShipments_UpsPackages", new global::System.Data.DataColumn[] {
                        this.tableUpsShipments.ShipmentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableUpsPackages.ShipmentIDColumn}, false);
            base.Relations.Add(this.relationUpsShipmentPackageId);
            this.relationshipFedexShipmentPackageId = new global::System.Data.DataRelation("FedexShipmentsFedexPackages", new global::System.Data.DataColumn[] {
                        this.tableFedexShipments.ShipmentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableFedexPackages.ShipmentIDColumn}, false);
            base.Relations.Add(this.relationshipFedexShipmentPackageId);
            this.relationshipUpsShipmentPackageId = new global::System.Data.DataRelation("shipmentFedexShipment", new global::System.Data.DataColumn[] {
                        this.tableShipments.ShipmentIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableFedexShipments.ShipmentIDColumn}, false);
            base.Relations.Add(this.relationshipUpsShipmentPackageId);
            this.relationemailAccountEmailLog = new global::System.Data.DataRelation("emailAccountEmailLog", new global::System.Data.DataColumn[] {
                        this.tableStores.StoreIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmailLog.StoreIDColumn}, false);
            base.Relations.Add(this.relationemailAccountEmailLog);
            this.relationcustomerorders = new global::System.Data.DataRelation("customerorders", new global::System.Data.DataColumn[] {
                        this.tableCustomers.CustomerIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableOrders.CustomerIDColumn}, false);
            base.Relations.Add(this.relationcustomerorders);
        }

        private bool ShouldSerializeStores() {
            return false;
        }
        
        private bool ShouldSerializeClients() {
            return false;
        }
        
        private bool ShouldSerializeUsers() {
            return false;
        }

        private bool ShouldSerializeClientStoreSettings() {
            return false;
        }
        
        private bool ShouldSerializeEndiciaPreferencesTable() {
            return false;
        }
        
        private bool ShouldSerializeMivaBatches() {
            return false;
        }

        private bool ShouldSerializeOrders() {
            return false;
        }
        
        private bool ShouldSerializeOrderCharges() {
            return false;
        }
        
        private bool ShouldSerializeOrderItems() {
            return false;
        }
        
        private bool ShouldSerializeOrderItemAttributes() {
            return false;
        }

        private bool ShouldSerializeDownloadLog() {
            return false;
        }
        
        private bool ShouldSerializeFilters() {
            return false;
        }
        
        private bool ShouldSerializeActions() {
            return false;
        }
        
        private bool ShouldSerializeNotifications() {
            return false;
        }
        
        private bool ShouldSerializeFeedbackPresets() {
            return false;
        }
        
        private bool ShouldSerializePaymentDetails() {
            return false;
        }
        
        private bool ShouldSerializeMivaSebenzaMsgs() {
            return false;
        }
        
        private bool ShouldSerializeShipments() {
            return false;
        }
        
        private bool ShouldSerializeShipmentCommodities() {
            return false;
        }
        
        private bool ShouldSerializeUspsShipments() {
            return false;
        }
        
        private bool ShouldSerializeUpsShipments() {
            return false;
        }
        
        private bool ShouldSerializeUpsShippers() {
            return false;
        }
        
        private bool ShouldSerializeFedexShippers() {
            return false;
        }
        
        private bool ShouldSerializeFedexPreferencesTable() {
            return false;
        }
        
        private bool ShouldSerializeFedexShipments() {
            return false;
        }
        
        private bool ShouldSerializeFedexPackages() {
            return false;
        }
        
        private bool ShouldSerializeFedexClosings() {
            return false;
        }
        
        private bool ShouldSerializeEmailAccounts() {
            return false;
        }
        
        private bool ShouldSerializeUpsPreferencesTable() {
            return false;
        }

        private bool ShouldSerializeUpsPackages() {
            return false;
        }
        
        private bool ShouldSerializeUpsEmailRecipients() {
            return false;
        }
        
        private bool ShouldSerializeEmailLog() {
            return false;
        }
        
        private bool ShouldSerializeCustomers() {
            return false;
        }
        
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
    }
}
