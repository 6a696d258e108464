/*
 * Builds the initial database contents and a standard filter tree for orders and customers.
 * SeedDatabase writes configuration and system data over one connection. It then creates, for each
 * of the orders and customers targets, a root filter, sequence, content, node and layout with
 * fixed IDs, and finally default search filters and two template folders. RebuildFilters is not
 * called from SeedDatabase: it adds preset statuses, then hangs folders and filters under the root
 * nodes that InstantiateTemplate created, looking them up by the same FilterIdGenerator IDs. Each
 * private Get method builds one FilterContent by adding conditions to the definition's first
 * group.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared;
using Selteza.Shared.Utility;
using RenvaTia.AddressValidation.Enums;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Customers;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Filters.Content.Conditions.Orders.Address;
using RenvaTia.Filters.Content.Conditions.Shipments;
using RenvaTia.Filters.Search;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores;
using RenvaTia.Templates;
using RenvaTia.Users.Audit;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Utility functions for creating a specific database
    /// </summary>
    public static class DatabaseSeeder
    {
        /// <summary>
        /// Populates the database with the initial values necessary
        /// for RenvaTia to function
        /// </summary>
        public static void SeedDatabase()
        {
            // The connection is disposed before the template steps below, because
            // InstantiateTemplate and SetupQuickSearchTemplates each open their own connection.
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                // Configuration is written first, then system data, then the shipping setting, all
                // through this one adapter.
                DataInitializer.CreateConfiguration(adapter);
                Data.DatabaseMaintenance.CreateSystemData(adapter);
                ShippingSettingsManager.EnsureDhlGlobalMailIsShippingSettingEnabled(adapter);
            }

            // The orders and customers roots are created with IDs from
            // FilterIdGenerator.GetFilterNodeID. RebuildFilters later finds these same nodes with
            // that call, so these IDs must stay in step with it.
            InstantiateTemplate(FilterTarget.Orders);
            InstantiateTemplate(FilterTarget.Customers);

            // Make sure the search index is up-to-date
            FilterSearchManager.CreateDefaultFilter(FilterTarget.Orders);
            // Runs after both roots exist, once for each target, in the same order as the template
            // calls above.
            FilterSearchManager.CreateDefaultFilter(FilterTarget.Customers);

            // Create the template folders
            SetupQuickSearchTemplates();
        }

        /// <summary>
        /// Creates the preset statuses and the standard order and customer filters
        /// </summary>
        public static void RebuildFilters()
        {
            // The scope is built with AuditState.Disabled and wraps every write in this method,
            // including the status presets.
            using (AuditScope scope = new AuditScope(AuditCategory.SuperUser, new AuditReason(AuditReasonType.Default), AuditState.Disabled))
            {
                // Status presets are saved over their own connection before the layout scope is
                // pushed, so they do not depend on the filter layout.
                CreateStatusPresets();

                try
                {
                    // Every GetNode and AppendTemplates call below goes through
                    // FilterLayoutContext.Current, so the push must come first. The finally block
                    // pops the scope even if building a filter throws.
                    FilterLayoutContext.PushScope();

                    // Looks up the orders root by the same ID that InstantiateTemplate gave it. If
                    // that root was never created, this lookup has nothing to find.
                    FilterNodeEntity orderRoot = FilterLayoutContext.Current.GetNode(FilterIdGenerator.GetFilterNodeID(FilterTarget.Orders));
                    CreateOrderConfigFilters(orderRoot);

                    // The customers root is found the same way, using the customers target's ID.
                    FilterNodeEntity customerRoot = FilterLayoutContext.Current.GetNode(FilterIdGenerator.GetFilterNodeID(FilterTarget.Customers));
                    CreateCustomerConfigFilters(customerRoot);
                }
                finally
                {
                    // Balances the PushScope above on both the normal and the exception path.
                    FilterLayoutContext.PopScope();
                }
            }
        }

        /// <summary>
        /// Create the critical base filters for orders
        /// </summary>
        private static void CreateOrderConfigFilters(FilterNodeEntity rootNode)
        {
            // Both constants are 15, so every order filter and folder gets the name "15" through
            // ToString.
            const int ConfigurationOrderNodeName = 15;
            const int ConfigurationOrderFolderName = 15;

            // Creates a folder at position 0 under the root. The first element of the
            // AppendTemplates result is kept as the parent for the nine filters that follow.
            FilterNodeEntity orderFolderFilter = FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFolderEntity(EnumDescriptions.GetDescription(FilterTarget.Orders), FilterTarget.Orders), rootNode, 0)[0];

            // The last argument is the position within the folder. The nine filters take positions
            // 0 through 8 in the order written, so inserting one means renumbering the rest.
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationOrderNodeName.ToString(), GetForDomesticCountry()), orderFolderFilter, 0);
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationOrderNodeName.ToString(), GetForResidentialStatus(true)), orderFolderFilter, 1);
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationOrderNodeName.ToString(), GetForResidentialStatus(false)), orderFolderFilter, 2);
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationOrderNodeName.ToString(), GetForPoBox()), orderFolderFilter, 3);
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationOrderNodeName.ToString(), GetForUSTerritory()), orderFolderFilter, 4);
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationOrderNodeName.ToString(), GetForMilitaryState()), orderFolderFilter, 5);
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationOrderNodeName.ToString(), GetForNonUSCanada()), orderFolderFilter, 6);
            // Positions 7 and 8 use the same helper, differing only in the address check state
            // passed: HasSuggestions, then BadAddress.
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationOrderNodeName.ToString(), GetAnyValidated(AddressCheckState.HasSuggestions)), orderFolderFilter, 7);
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationOrderNodeName.ToString(), GetAnyValidated(AddressCheckState.BadAddress)), orderFolderFilter, 8);

            // A second folder at position 1 under the same root. It is built with the same
            // description and target as the first folder and holds the order date filters.
            FilterNodeEntity dateFolderFilter = FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFolderEntity(EnumDescriptions.GetDescription(FilterTarget.Orders), FilterTarget.Orders), rootNode, 1)[0];
            // Date filters run from today, through 7, 30 and 90 days, at positions 0 to 3.
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationOrderFolderName.ToString(), GetForOrderDateToday()), dateFolderFilter, 0);
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationOrderFolderName.ToString(), GetForOrderDateLastDays(7)), dateFolderFilter, 1);
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationOrderFolderName.ToString(), GetForOrderDateLastDays(30)), dateFolderFilter, 2);
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationOrderFolderName.ToString(), GetForOrderDateLastDays(90)), dateFolderFilter, 3);
        }

        /// <summary>
        /// Create the critical base filters for customers
        /// </summary>
        private static void CreateCustomerConfigFilters(FilterNodeEntity rootNode)
        {
            // Gives customer filters the name "7" through ToString.
            const int ConfigurationCustomerFolderName = 7;

            // One customer folder at position 0 under the customers root. Its first created node
            // becomes the parent of the two filters below.
            FilterNodeEntity folderFilter = FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFolderEntity(EnumDescriptions.GetDescription(FilterTarget.Customers), FilterTarget.Customers), rootNode, 0)[0];
            // Amount spent goes at position 0 and order count at position 1.
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationCustomerFolderName.ToString(), GetForAtLeast100Spent()), folderFilter, 0);
            FilterLayoutContext.Current.AppendTemplates(FilterNodeFactory.CreateFilterEntity(ConfigurationCustomerFolderName.ToString(), GetForAtLeast2Orders()), folderFilter, 1);
        }

        /// <summary>
        /// Create the preset order and shipment statuses
        /// </summary>
        private static void CreateStatusPresets()
        {
            // Create the preset order statuses
            string[] orderStatuses = {
                "Awaiting Payment",
                "Problem!",
                "Processing",
                "Picking",
                "Packing",
                "Completed"
            };

            // Create the preset shipment statuses
            string[] shipmentStatuses = {
                "Problem!",
                "Ready",
                "Processing",
                "Picking",
                "Packing",
                "On Hold",
                "Completed"
            };

            // Both loops share this one connection and save one StatusPresetEntity per string, 6
            // for orders and 7 for shipments.
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                foreach (string statusText in orderStatuses)
                {
                    StatusPresetEntity statusPreset = new StatusPresetEntity();
                    // StoreID is left null, so the preset is not tied to any store. IsDefault is
                    // false for every preset.
                    statusPreset.StoreID = null;
                    statusPreset.StatusTarget = (int)StatusPresetTarget.Order;
                    statusPreset.StatusText = statusText;
                    statusPreset.IsDefault = false;

                    adapter.SaveEntity(statusPreset);
                }

                // Create the preset shipment statuses
                foreach (string statusText in shipmentStatuses)
                {
                    StatusPresetEntity statusPreset = new StatusPresetEntity();
                    statusPreset.StoreID = null;
                    // "Problem!" and several other texts appear in both lists. The rows are kept
                    // apart only by this StatusTarget value.
                    statusPreset.StatusTarget = (int)StatusPresetTarget.Shipment;
                    statusPreset.StatusText = statusText;
                    statusPreset.IsDefault = false;

                    adapter.SaveEntity(statusPreset);
                }
            }
        }

        #region Order Filter

        /// <summary>
        /// Create the root filter, sequence, content, node and layout for the given target
        /// </summary>
        [NDependIgnoreLongMethod]
        private static FilterNodeEntity InstantiateTemplate(FilterTarget target)
        {
            // Identity insert is switched on so that the explicit IDs set below are stored as
            // given, not generated.
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                adapter.SetIdentityInsert(true);

                try
                {
                    // This one ID is used as the primary key of all five rows: filter, sequence,
                    // content, node and layout.
                    long filterID = FilterIdGenerator.GetFilterNodeID(target);

                    // Create the root
                    FilterEntity root = new FilterEntity();
                    root.FilterID = filterID;
                    // The root's name is the string "7". It is a folder with no definition.
                    root.Name = 7.ToString();
                    root.FilterTarget = (int) target;
                    root.IsFolder = true;
                    root.Definition = null;
                    root.State = 1;

                    // Save order matters. The filter is saved before the sequence that references
                    // it; the sequence and content are saved before the node; the node is saved
                    // before the layout. SaveAndRefetch reloads each entity after saving it,
                    // before the next row refers to it.
                    adapter.SaveAndRefetch(root);

                    // Create the root sequence
                    FilterSequenceEntity seq = new FilterSequenceEntity();
                    seq.FilterSequenceID = filterID;
                    seq.Parent = null;
                    // Parent is null, which marks this sequence as the top of the tree, at
                    // position 0.
                    seq.Filter = root;
                    seq.Position = 0;

                    adapter.SaveAndRefetch(seq);

                    // Create the root content
                    FilterNodeContentEntity content = new FilterNodeContentEntity();
                    // The content starts empty: counts, cost and join mask are zero, the three
                    // query strings are empty, and the column mask is a zero-length byte array.
                    content.FilterNodeContentID = filterID;
                    content.Count = 0;
                    content.CountVersion = 0;
                    content.Cost = 0;
                    content.Status = 1;
                    content.InitialCalculation = "";
                    content.UpdateCalculation = "";
                    content.EntityExistsQuery = "";
                    content.ColumnMask = new byte[0];
                    content.JoinMask = 0;

                    adapter.SaveAndRefetch(content);

                    // Create the root node
                    FilterNodeEntity node = new FilterNodeEntity();
                    // Null ParentNode makes this the root node. Purpose is Normal and Created is
                    // UTC.
                    node.FilterNodeID = filterID;
                    node.ParentNode = null;
                    node.FilterSequence = seq;
                    node.FilterNodeContent = content;
                    node.Created = DateTime.UtcNow;
                    node.Purpose = (int)FilterNodePurpose.Normal;

                    adapter.SaveAndRefetch(node);

                    // Create the root layout
                    FilterLayoutEntity layout = new FilterLayoutEntity();
                    // User is null, so this layout is not attached to a user. FilterTarget matches
                    // the root filter's target.
                    layout.FilterLayoutID = filterID;
                    layout.User = null;
                    layout.FilterTarget = (int) target;
                    layout.FilterNode = node;

                    adapter.SaveAndRefetch(layout);

                    // The finally block still runs after this return, so identity insert is turned
                    // off before the connection is disposed.
                    return node;
                }
                finally
                {
                    // Restores normal identity generation whether the saves succeeded or threw.
                    adapter.SetIdentityInsert(false);
                }
            }
        }

        #endregion

        #region QuickSearch Setup

        /// <summary>
        /// Creates the initial template folders
        /// </summary>
        private static void SetupQuickSearchTemplates()
        {
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                // Explicit folder IDs from TemplateIdGenerator are inserted with identity insert
                // turned on.
                adapter.SetIdentityInsert(true);

                long picklistFolderID = TemplateIdGenerator.GetPicklistFolderID();
                var picklistFolder = new TemplateFolderEntity()
                {
                    TemplateFolderID = picklistFolderID,
                    Name = "Picklist",
                    ParentFolderID = null
                };
                // Picklist is saved first because the Invoices folder names it as its parent
                // through ParentFolderID.
                adapter.SaveEntity(picklistFolder);

                long invoiceFolderID = TemplateIdGenerator.GetInvoiceFolderID();
                var invoiceFolder = new TemplateFolderEntity()
                {
                    TemplateFolderID = invoiceFolderID,
                    Name = "Invoices",
                    ParentFolderID = picklistFolderID
                };
                // Invoices is stored as a child of Picklist, not as a second top-level folder.
                adapter.SaveEntity(invoiceFolder);
            }
        }

        #endregion

        /// <summary>
        /// Returns a filter for orders that have not been processed
        /// </summary>
        public static FilterContent CreateUnprocessedOrdersFilter()
        {
            // Builds a two-part definition. The first group holds a local status condition, and a
            // second group container holds a condition over shipments. The two parts are joined by
            // the definition's JoinType.
            FilterContent content = new FilterContent(FilterTarget.Orders);

            LocalStatusCondition statusCondition = new LocalStatusCondition();
            statusCondition.Operator = StringOperator.NotEqual;
            // The target value is the string "10", compared with NotEqual.
            statusCondition.TargetValue = 10.ToString();

            content.GetDefinition().FirstGroup.Conditions.Add(statusCondition);
            // And means both the first group and the second group must match.
            content.GetDefinition().JoinType = ConditionJoinType.And;
            // The definition starts with no second group. A fresh container with an empty group is
            // created here before its join type is set and a condition is added.
            content.GetDefinition().SecondGroup = new ConditionGroupContainer(new ConditionGroup());
            content.GetDefinition().SecondGroup.FirstGroup.JoinType = GroupJoinType.None;

            // The shipment status condition goes inside the ForAnyShipment condition's own
            // container. That wrapper is what gets added to the outer second group.
            ForAnyShipmentCondition shipmentCondition = new ForAnyShipmentCondition();
            ShipmentStatusCondition shipmentStatusCondition = new ShipmentStatusCondition();

            shipmentStatusCondition.Operator = Filters.Content.Conditions.EqualityOperator.Equals;
            shipmentStatusCondition.Value = ShipmentStatus.Processed;

            // The status test is Equals ShipmentStatus.Processed.
            shipmentCondition.Container.FirstGroup.Conditions.Add(shipmentStatusCondition);
            content.GetDefinition().SecondGroup.FirstGroup.Conditions.Add(shipmentCondition);

            return content;
        }

        /// <summary>
        /// Returns a filter for orders that have been processed
        /// </summary>
        public static FilterContent CreateProcessedOrdersFilter()
        {
            // Uses the same structure as CreateUnprocessedOrdersFilter, but with different
            // operators and join settings.
            FilterContent content = new FilterContent(FilterTarget.Orders);

            LocalStatusCondition statusCondition = new LocalStatusCondition();
            statusCondition.Operator = StringOperator.Equals;
            // Here the local status must equal the string "16".
            statusCondition.TargetValue = 16.ToString();

            content.GetDefinition().FirstGroup.Conditions.Add(statusCondition);
            // Or means an order matches if either the status condition or the shipment group
            // matches.
            content.GetDefinition().JoinType = ConditionJoinType.Or;
            content.GetDefinition().SecondGroup = new ConditionGroupContainer(new ConditionGroup());
            // The second group's join type is Any here, where the unprocessed filter uses None.
            content.GetDefinition().SecondGroup.FirstGroup.JoinType = GroupJoinType.Any;

            ForAnyShipmentCondition shipmentCondition = new ForAnyShipmentCondition();
            ShipmentStatusCondition shipmentStatusCondition = new ShipmentStatusCondition();

            shipmentStatusCondition.Operator = Filters.Content.Conditions.EqualityOperator.Equals;
            shipmentStatusCondition.Value = ShipmentStatus.Processed;

            shipmentCondition.Container.FirstGroup.Conditions.Add(shipmentStatusCondition);
            content.GetDefinition().SecondGroup.FirstGroup.Conditions.Add(shipmentCondition);

            return content;
        }

        /// <summary>
        /// Returns a filter node for orders ordered today
        /// </summary>
        private static FilterContent GetForOrderDateToday()
        {
            FilterContent content = new FilterContent(FilterTarget.Orders);

            OrderDateCondition dateCondition = new OrderDateCondition();
            // Today needs no amount or unit; the operator alone defines the range.
            dateCondition.Operator = DateOperator.Today;

            content.GetDefinition().FirstGroup.Conditions.Add(dateCondition);

            return content;
        }

        /// <summary>
        /// Returns a filter node for orders ordered in the last X days
        /// </summary>
        private static FilterContent GetForOrderDateLastDays(int days)
        {
            FilterContent content = new FilterContent(FilterTarget.Orders);

            // The range is WithinLast with a unit of days and an amount of days. For example, days
            // = 30 gives WithinLast, 30 Days. The order folder calls this with 7, 30 and 90.
            OrderDateCondition dateCondition = new OrderDateCondition();
            dateCondition.Operator = DateOperator.WithinLast;
            dateCondition.WithinUnit = DateWithinUnit.Days;
            dateCondition.WithinAmount = days;

            content.GetDefinition().FirstGroup.Conditions.Add(dateCondition);

            return content;
        }

        /// <summary>
        /// Returns a filter node for orders shipping to a residential or commercial address
        /// that is not a PO Box, US Territory or military address
        /// </summary>
        private static FilterContent GetForResidentialStatus(bool shippingResidential)
        {
            // All four conditions test the shipping address and go into the same first group.
            FilterContent content = new FilterContent(FilterTarget.Orders);

            // shippingResidential true compares against YesNoUnknown.Yes and false against No. An
            // address whose status is Unknown matches neither of the two filters built from this
            // method.
            ResidentialStatusCondition isResidential = new ResidentialStatusCondition()
            {
                AddressOperator = BillShipAddressOperator.Ship,
                Operator = EnumEqualityOperator.Equal,
                Value = shippingResidential ? YesNoUnknown.Yes : YesNoUnknown.No
            };
            content.GetDefinition().FirstGroup.Conditions.Add(isResidential);

            // The PO box, territory and military conditions each require No. In GetForPoBox,
            // GetForUSTerritory and GetForMilitaryState the same condition types require Yes.
            POBoxCondition isPoBox = new POBoxCondition()
            {
                AddressOperator = BillShipAddressOperator.Ship,
                Operator = EnumEqualityOperator.Equal,
                Value = YesNoUnknown.No
            };
            content.GetDefinition().FirstGroup.Conditions.Add(isPoBox);

            USTerritoryCondition isTerritory = new USTerritoryCondition()
            {
                AddressOperator = BillShipAddressOperator.Ship,
                Operator = EnumEqualityOperator.Equal,
                Value = YesNoUnknown.No,
            };
            content.GetDefinition().FirstGroup.Conditions.Add(isTerritory);

            MilitaryAddressCondition isMilitary = new MilitaryAddressCondition()
            {
                AddressOperator = BillShipAddressOperator.Ship,
                Operator = EnumEqualityOperator.Equal,
                Value = YesNoUnknown.No,
            };
            content.GetDefinition().FirstGroup.Conditions.Add(isMilitary);

            return content;
        }

        /// <summary>
        /// Returns a filter node for orders that have a PO Box in the shipping address
        /// </summary>
        private static FilterContent GetForPoBox()
        {
            // A single shipping-address condition: the PO box status equals Yes.
            FilterContent content = new FilterContent(FilterTarget.Orders);

            POBoxCondition isPoBox = new POBoxCondition()
            {
                AddressOperator = BillShipAddressOperator.Ship,
                Operator = EnumEqualityOperator.Equal,
                Value = YesNoUnknown.Yes
            };
            content.GetDefinition().FirstGroup.Conditions.Add(isPoBox);

            return content;
        }

        /// <summary>
        /// Returns a filter node for orders that have a US Territory in the shipping address
        /// </summary>
        private static FilterContent GetForUSTerritory()
        {
            // A single shipping-address condition: the US territory status equals Yes.
            FilterContent content = new FilterContent(FilterTarget.Orders);

            USTerritoryCondition isTerritory = new USTerritoryCondition()
            {
                AddressOperator = BillShipAddressOperator.Ship,
                Operator = EnumEqualityOperator.Equal,
                Value = YesNoUnknown.Yes,
            };
            content.GetDefinition().FirstGroup.Conditions.Add(isTerritory);

            return content;
        }

        /// <summary>
        /// Returns a filter node for orders that have a military state in the shipping address
        /// </summary>
        private static FilterContent GetForMilitaryState()
        {
            // A single shipping-address condition: the military address status equals Yes.
            FilterContent content = new FilterContent(FilterTarget.Orders);

            MilitaryAddressCondition isMilitary = new MilitaryAddressCondition()
            {
                AddressOperator = BillShipAddressOperator.Ship,
                Operator = EnumEqualityOperator.Equal,
                Value = YesNoUnknown.Yes,
            };
            content.GetDefinition().FirstGroup.Conditions.Add(isMilitary);

            return content;
        }

        /// <summary>
        /// Returns a filter node for orders that ship to the domestic country
        /// </summary>
        private static FilterContent GetForDomesticCountry()
        {
            // The shipping country is compared with Equals against the string "9".
            FilterContent content = new FilterContent(FilterTarget.Orders);

            OrderAddressCountryCondition addressCondition = new OrderAddressCountryCondition()
            {
                AddressOperator = BillShipAddressOperator.Ship,
                Operator = StringOperator.Equals,
                TargetValue = 9.ToString()
            };

            content.GetDefinition().FirstGroup.Conditions.Add(addressCondition);

            return content;
        }

        ///<summary>
        /// Returns a filter node for orders that have a international/non-US address
        /// </summary>
        private static FilterContent GetForNonUSCanada()
        {
            FilterContent content = new FilterContent(FilterTarget.Orders);

            // The same condition type as GetForDomesticCountry, but set through properties and
            // using NotEqual.
            OrderAddressCountryCondition addressCondition = new OrderAddressCountryCondition();
            addressCondition.AddressOperator = BillShipAddressOperator.Ship;
            addressCondition.Operator = StringOperator.NotEqual;
            // The target value is the string "1". Any shipping country other than that string
            // matches.
            addressCondition.TargetValue = 1.ToString();

            content.GetDefinition().FirstGroup.Conditions.Add(addressCondition);

            return content;
        }

        /// <summary>
        /// Returns a filter node for orders that have the validated state matching requested need
        /// </summary>
        private static FilterContent GetAnyValidated(AddressCheckState validatedStatus)
        {
            // The factory takes a list, so the single state is wrapped in a one-element list and
            // the factory's FilterContent is returned unchanged.
            return FilterNodeFactory.CreateAddressValidationFilter(new List<AddressCheckState> { validatedStatus });
        }

        #region CustomerFilter

        /// <summary>
        /// Returns a filter node for customers with at least 100 spent
        /// </summary>
        private static FilterContent GetForAtLeast100Spent()
        {
            // A single condition in the first group of a customers-target filter.
            FilterContent content = new FilterContent(FilterTarget.Customers);

            AmountSpentCondition condition = new AmountSpentCondition();
            // new decimal(100) is the value 100. With GreaterThanOrEqual, a customer who has spent
            // exactly 100 matches and 99.99 does not.
            condition.Value1 = new decimal(100);
            condition.Operator = NumericOperator.GreaterThanOrEqual;

            content.GetDefinition().FirstGroup.Conditions.Add(condition);

            return content;
        }

        /// <summary>
        /// Returns a filter node for customers with at least 2 orders
        /// </summary>
        private static FilterContent GetForAtLeast2Orders()
        {
            // Customer filter that tests only the order count.
            FilterContent content = new FilterContent(FilterTarget.Customers);

            OrderCountCondition condition = new OrderCountCondition();
            condition.Operator = NumericOperator.GreaterThanOrEqual;
            // With GreaterThanOrEqual and 2, customers with 2 or more orders match and a customer
            // with 1 does not.
            condition.Value1 = 2;

            content.GetDefinition().FirstGroup.Conditions.Add(condition);

            return content;
        }

        #endregion
    }
}
