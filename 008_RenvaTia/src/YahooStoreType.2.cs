// The members of this store type that override another version's store-type base (download strategy, plugins, menus,
// filters, item links, online update): left out of the build, their types stand in no part.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.Yahoo;
using log4net;
using RenvaTia.Stores.Platforms.Yahoo.CoreExtensions.Actions;
using SD.LLBLGen.Pro.ORMSupportClasses;

public partial class YahooStoreType
{
    private static readonly ILog logger = LogManager.GetLogger(typeof(YahooStoreType));

    /// <summary>
    /// Gets the plugins registered for Yahoo
    /// </summary>
    public override List<IPlugin> GetShipmentTypes()
    {
        return new List<IPlugin> { ContainerProvider.GetContainer().ResolveKeyed<IPlugin>(StoreTypeCode.Yahoo) };
    }

    /// <summary>
    /// Create the download strategy to use for the store
    /// </summary>
    public override DownloadStrategy CreateDownloadStrategy()
    {
        YahooStoreEntity yahooStore = (YahooStoreEntity)Store;

        if (!string.IsNullOrWhiteSpace(yahooStore.YahooStoreID))
        {
            return new OnlineDownloadStrategy(yahooStore);
        }
        else
        {
            return new LocalDownloadStrategy(yahooStore);
        }
    }

    /// <summary>
    /// Create the online update task, which is only used by stores without a Yahoo store ID
    /// </summary>
    public override Downloader CreateOnlineUpdateTask()
    {
        if (!string.IsNullOrWhiteSpace(((YahooStoreEntity) Store).YahooStoreID))
        {
            return null;
        }

        return new OnlineUpdateAction();
    }

    /// <summary>
    /// Create the menu commands that are specific to Yahoo
    /// </summary>
    public override List<MenuItem> GetContextMenuItems()
    {
        List<MenuItem> commands = new List<MenuItem>();

        YahooStoreEntity yahooStore = (YahooStoreEntity) Store;
        if (yahooStore == null)
        {
            throw new YahooException("The YahooStoreType is configured for a non-Yahoo store.");
        }

        if (string.IsNullOrWhiteSpace(yahooStore.YahooStoreID))
        {
            commands.Add(new MenuItem("Upload tracking info", new ActionHandler(UploadTrackingToYahoo)));

            return commands;
        }

        commands.Add(new MenuItem("Confirm order", new ActionHandler(ConfirmOrders)) { BreakAfter = true });
            
        commands.Add(new MenuItem(EnumHelper.GetDescription(YahooActionType.OnlineStatus1), new ActionHandler(ApplyTag)));
        commands.Add(new MenuItem(EnumHelper.GetDescription(YahooActionType.OnlineStatus2), new ActionHandler(ApplyTag)));
        commands.Add(new MenuItem(EnumHelper.GetDescription(YahooActionType.OnlineStatus3), new ActionHandler(ApplyTag)));
        commands.Add(new MenuItem(EnumHelper.GetDescription(YahooActionType.OnlineStatus4), new ActionHandler(ApplyTag)));
        commands.Add(new MenuItem(EnumHelper.GetDescription(YahooActionType.OnlineStatus5), new ActionHandler(ApplyTag)));
        commands.Add(new MenuItem(EnumHelper.GetDescription(YahooActionType.OnlineStatus6), new ActionHandler(ApplyTag)) { BreakAfter = true });

        return commands;
    }

    /// <summary>
    /// Gets the shipment upload task.
    /// </summary>
    public override IStoreDownloader CreateShipmentUploadTask()
    {
        YahooStoreEntity yahooStore = (YahooStoreEntity) Store;
        if (yahooStore == null)
        {
            throw new YahooException("The YahooStoreType is configured for a non-Yahoo store.");
        }

        if (!string.IsNullOrWhiteSpace(yahooStore.YahooStoreID))
        {
            return new ShipmentUploadTaskType(typeof(YahooShipmentUploadTask));
        } 

        return null;
    }

    /// <summary>
    /// Default filters to use with the store
    /// </summary>
    public override List<FilterEntity> GetFilters()
    {
        List<FilterEntity> filters = new List<FilterEntity>();

        if (string.IsNullOrWhiteSpace(((YahooStoreEntity) Store).YahooStoreID))
        {
            return filters;
        }

        foreach (var status in EnumHelper.GetEnumList<YahooActionType>())
        {
            filters.Add(CreateFilter(status.Description));
        }

        return filters;
    }

    /// <summary>
    /// Create a filter based on the given order status value
    /// </summary>
    private FilterEntity CreateFilter(string statusValue)
    {
        // This targets orders
        FilterDefinitionBuilder definition = new FilterDefinitionBuilder(FilterTarget.Orders);

        // The first group only has one condition; basically store = X
        definition.RootContainer.FirstGroup.JoinType = GroupJoinType.And;
        StoreCondition storeCondition = new StoreCondition
        {
            Operator = EqualityOperator.Equals,
            Value=Store.StoreID
        };
        definition.RootContainer.FirstGroup.Conditions.Add(storeCondition);
        
        // Create the second group to hold the status
        definition.RootContainer.JoinType = FilterJoinType.And;
        ConditionGroupContainer secondGroup = new ConditionGroupContainer(); // create a group to hold status
        definition.RootContainer.SecondGroup = secondGroup;
        secondGroup.FirstGroup = new ConditionGroup() { JoinType = GroupJoinType.Or };
        
        // Status = [...] just apply for the given status.
        OnlineStatusCondition statusCondition = new OnlineStatusCondition
        {
            Operator = StringOperator.Equals,
            TargetValue = statusValue
        };
        secondGroup.FirstGroup.Conditions.Add(statusCondition);

        return new FilterEntity
        {
            Name = statusValue,
            Definition = definition.ToXml(),
            IsFolder = false,
            FilterTarget = (int)FilterTarget.Orders
        };
    }

    /// <summary>
    /// Dermines if the given action is supported by the store
    /// </summary>
    public override bool SupportsAction(StoreFeature command)
    {
        if (string.IsNullOrWhiteSpace(((YahooStoreEntity) Store).YahooStoreID))
        {
            return false;
        }

        if (command == StoreFeature.EditStoreSettings || command == StoreFeature.RowOpenWeb)
        {
            return true;
        }

        return base.SupportsAction(command);
    }
    
    /// <summary>
    /// Determines if the given entity and entity field is a link to the item
    /// </summary>
    public override bool IsItemLinkField(EntityBase2 entity, EntityField2 field)
    {
        YahooStoreEntity yahooStore = (YahooStoreEntity) Store;
        if (string.IsNullOrWhiteSpace(yahooStore.YahooStoreID))
        {
            return false;
        }

        bool isName = FieldComparer.IsSameField(field, OrderItemFields.Name);
        
        YahooOrderItemEntity orderItem = entity as YahooOrderItemEntity;
        if (orderItem != null && isName)
        {
            return !string.IsNullOrWhiteSpace(orderItem.Url);
        }

        return isName;
    }

    /// <summary>
    /// Open the web page for the given data entity
    /// </summary>
    public override void OpenItemLink(EntityField2 field, EntityBase2 entityBase2, IWin32Window owner)
    {
        YahooOrderItemEntity orderItem = entityBase2 as YahooOrderItemEntity;
        if (orderItem != null)
        {
            if (!string.IsNullOrWhiteSpace(orderItem.Url))
            {
                ItemLinkLauncher.OpenUrl(orderItem.Url, owner);
            }
        }
    }

    /// <summary>
    /// Upload tracking number to Yahoo
    /// </summary>
    private void UploadTrackingToYahoo(ActionContext2 context)
    {
        ActionProgress<long> progress = new ActionProgress<long>(context.Owner,
            "Uploading tracking number to Yahoo",
            "Uploading to",
            "Uploaded to");

        List<EmailOutboundEntity> outboundEmails = new List<EmailOutboundEntity>();

        progress.Completed += (sender, e) =>
        {
            EmailOutboundManager.SendEmails(outboundEmails, true);
            context.Complete(e.Issues, ActionResult.Error);
        };

        progress.ExecuteAsync(ProcessOrderTrackingToYahoo, context.SelectedKeys, outboundEmails);
    }

    /// <summary>
    /// Process the given order to create the tracking email to Yahoo
    /// </summary>
    private void ProcessOrderTrackingToYahoo(long orderID, object state, ActionCompletionCallback<long> stepReporter)
    {
        List<EmailOutboundEntity> outboundEmails = (List<EmailOutboundEntity>) state;

        try
        {
            YahooEmailOutboundBuilder uploader = new YahooEmailOutboundBuilder();

            EmailOutboundEntity email = uploader.UploadShipment(orderID);
            if (email != null)
            {
                outboundEmails.Add(email);
            }
        }
        catch (YahooException ex)
        {
            logger.ErrorFormat("Queulistener error for yahoorder {0}: {1}", orderID, ex.Message);
            stepReporter.ReportItemFailed(orderID, ex);
        }
    }

    /// <summary>
    /// Applies a tag to the selected orders
    /// </summary>
    private void ApplyTag(ActionContext2 context)
    {
        ActionProgress<long> progress = new ActionProgress<long>(context.Owner,
            "Implement Action Code",
            "Updating",
            "Updated");

        string statusCode = context.MenuCommand.Text;

        progress.Completed += (sender, e) => context.Complete(e.Issues, ActionResult.Error);

        progress.ExecuteAsync(ApplyTag, context.SelectedKeys, statusCode);
    }

    /// <summary>
    /// Applies the given tag to the given order, through the Yahoo API
    /// </summary>
    private void ApplyTag(long orderID, object state, ActionCompletionCallback<long> stepReporter)
    {
        logger.Debug(Store.StoreName);
        string statusCode = state.ToString();
        try
        {
            YahooStoreClient client = new YahooStoreClient((YahooStoreEntity) Store);
            client.UploadOrderStatus(orderID, statusCode);
        }
        catch (YahooException ex)
        {
            logger.ErrorFormat("Queulistener error for yahoorder {0}: {1}", orderID, ex.Message);
            stepReporter.ReportItemFailed(orderID, ex);
        }
    }

    /// <summary>
    /// Perform the confirm orders action
    /// </summary>
    private void ConfirmOrders(ActionContext2 context)
    {
        YahooStoreEntity yahooStore = (YahooStoreEntity) Store;
        if (yahooStore == null)
        {
            throw new YahooException("The YahooStoreType is configured for a non-Yahoo store.");
        }

        if (string.IsNullOrWhiteSpace(yahooStore.YahooStoreID))
        {
            return;
        }

        ActionProgress<long> progress = new ActionProgress<long>(context.Owner,
            "Action Request at Store",
            "Confirming orders",
            "Updating");

        progress.Completed += (sender, e) => context.Complete(e.Issues, ActionResult.Error);

        progress.ExecuteAsync(ConfirmOrders, context.SelectedKeys, context.SelectedKeys);
    }

    /// <summary>
    /// Confirms the given orders, through the Yahoo API
    /// </summary>
    private void ConfirmOrders(long orderID, object state, ActionCompletionCallback<long> stepReporter)
    {
        List<long> orderIDs = state as List<long>;
        try
        {
            YahooStoreClient client = new YahooStoreClient((YahooStoreEntity) Store);
            client.ConfirmOrders(orderIDs);
        }
        catch (YahooException ex)
        {
            logger.ErrorFormat("Error confirming Yahoo orders: {0}", ex.Message);

            if (orderIDs != null)
            {
                foreach (long id in orderIDs)
                {
                    stepReporter.ReportItemFailed(id, ex);
                }
            }
        }
    }
}
