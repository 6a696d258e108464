// The members of this store type that override another version's store-type base (downloader, uploader, plugins, shipment
// upload, filters, sort order, store client, order number group, allowed operations, retry policy, online actions, default
// options) and the store defaults that need that version's token store: left out of the build, their types stand in no part.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Shipping.Carriers.Amazon;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.Amazon;
using RenvaTia.Stores.Platforms.Amazon.CoreExtensions.Actions;
using RenvaTia.Stores.Platforms.Amazon.CoreExtensions.Filters;

public partial class AmazonStoreType
{
	private static readonly ILog log = LogManager.GetLogger(typeof(AmazonStoreType));

	public override Downloader CreateDownloader()
	{
		if ((Store as AmazonStoreEntity).AmazonApi == 1)
		{
			return new AmazonApiDownloader();
		}
		return new AmazonLegacyDownloader();
	}

	public override IStoreSettings CreateUploader()
	{
		if ((Store as AmazonStoreEntity).AmazonApi == 1)
		{
			return new AmazonApiStoreSettings();
		}
		return new AmazonLegacyStoreSettings();
	}

	public override List<IPlugin> GetActionsByDate()
	{
		DateTime switchDate = new DateTime(2011, 10, 10);
		if ((DateTime.UtcNow < switchDate && !AppSettingsStore.IsOverrideEnabled()) || (AppSettingsStore.IsOverrideEnabled() && DateTime.UtcNow >= switchDate))
		{
			return new List<IPlugin>
			{
				new LegacySyncAction(),
				new LegacyUpdateAction(),
				new LegacyCleanupAction()
			};
		}
		return new List<IPlugin>
		{
			new CurrentSyncAction(),
			new CurrentUpdateAction(),
			new CurrentCleanupAction()
		};
	}

	public override IStoreDownloader CreateShipmentUploadTask()
	{
		return new ShipmentUploadTaskType(typeof(AmazonShipmentUploadTask));
	}

	public override List<FilterEntity> GetDefaultFilters()
	{
		return new List<FilterEntity>
		{
			CreateSellerFulfilledNewFilter(),
			CreateAmazonFulfilledNewFilter(),
			CreateSellerFulfilledAllFilter()
		};
	}

	private FilterEntity CreateSellerFulfilledAllFilter()
	{
		FilterDefinitionBuilder filterDefinition = new FilterDefinitionBuilder(FilterTarget.Orders);
		filterDefinition.RootContainer.JoinType = FilterJoinType.All;
		StoreCondition storeCondition = new StoreCondition();
		storeCondition.Operator = EqualityOperator.Equals;
		storeCondition.Value = Store.StoreID;
		filterDefinition.RootContainer.FirstGroup.Conditions.Add(storeCondition);
		AmazonFulfillmentChannelCondition amazonFulfillmentChannelCondition = new AmazonFulfillmentChannelCondition();
		amazonFulfillmentChannelCondition.Operator = EqualityOperator.Equals;
		amazonFulfillmentChannelCondition.Value = FulfillmentChannel.MerchantFulfilled;
		filterDefinition.RootContainer.FirstGroup.Conditions.Add(amazonFulfillmentChannelCondition);
		return new FilterEntity
		{
			Name = "All Seller Fulfilled",
			Definition = filterDefinition.GetXml(),
			IsFolder = false,
			FilterTarget = 0
		};
	}

	private FilterEntity CreateAmazonFulfilledNewFilter()
	{
		FilterDefinitionBuilder filterDefinition = new FilterDefinitionBuilder(FilterTarget.Orders);
		filterDefinition.RootContainer.JoinType = FilterJoinType.All;
		StoreCondition storeCondition = new StoreCondition();
		storeCondition.Operator = EqualityOperator.Equals;
		storeCondition.Value = Store.StoreID;
		filterDefinition.RootContainer.FirstGroup.Conditions.Add(storeCondition);
		filterDefinition.RootContainer.JoinType = FilterJoinType.All;
		ConditionGroupContainer conditionGroupContainer = new ConditionGroupContainer();
		filterDefinition.RootContainer.SecondGroup = conditionGroupContainer;
		conditionGroupContainer.FirstGroup = new ConditionGroup();
		conditionGroupContainer.FirstGroup.JoinType = GroupJoinType.Any;
		OnlineStatusCondition onlineStatusCondition = new OnlineStatusCondition();
		onlineStatusCondition.Operator = StringOperator.Equals;
		onlineStatusCondition.TargetValue = "Unshipped";
		conditionGroupContainer.FirstGroup.Conditions.Add(onlineStatusCondition);
		conditionGroupContainer.SecondGroup = ConditionGroupProvider.GetNotUploadedCondition().RootContainer;
		return new FilterEntity
		{
			Name = "Amazon Fulfilled New",
			Definition = filterDefinition.GetXml(),
			IsFolder = false,
			FilterTarget = 0
		};
	}

	private FilterEntity CreateSellerFulfilledNewFilter()
	{
		FilterDefinitionBuilder filterDefinition = new FilterDefinitionBuilder(FilterTarget.Orders);
		filterDefinition.RootContainer.JoinType = FilterJoinType.All;
		filterDefinition.RootContainer.FirstGroup.JoinType = GroupJoinType.All;
		OnlineStatusCondition onlineStatusCondition = new OnlineStatusCondition();
		onlineStatusCondition.Operator = StringOperator.Equals;
		onlineStatusCondition.TargetValue = "Pending";
		filterDefinition.RootContainer.FirstGroup.Conditions.Add(onlineStatusCondition);
		AmazonFulfillmentChannelCondition amazonFulfillmentChannelCondition = new AmazonFulfillmentChannelCondition();
		amazonFulfillmentChannelCondition.Operator = EqualityOperator.Equals;
		amazonFulfillmentChannelCondition.Value = FulfillmentChannel.AmazonFulfilled;
		filterDefinition.RootContainer.FirstGroup.Conditions.Add(amazonFulfillmentChannelCondition);
		StoreCondition storeCondition = new StoreCondition();
		storeCondition.Operator = EqualityOperator.Equals;
		storeCondition.Value = Store.StoreID;
		filterDefinition.RootContainer.FirstGroup.Conditions.Add(storeCondition);
		filterDefinition.RootContainer.SecondGroup = ConditionGroupProvider.GetHongKongCondition().RootContainer;
		return new FilterEntity
		{
			Name = "Seller Fulfilled New",
			Definition = filterDefinition.GetXml(),
			IsFolder = false,
			FilterTarget = 0
		};
	}

	public override int GetSortOrder()
	{
		return 10;
	}

	public override DownloadStrategy CreateStoreClient()
	{
		if ((Store as AmazonStoreEntity).AmazonApi == 1)
		{
			return new ModernStoreClient(Store);
		}
		return new LegacyStoreClient(Store);
	}

	public override ConditionGroup CreateOrderNumberGroup(string orderNumber)
	{
		ConditionGroup conditionGroup = new ConditionGroup();
		AmazonOrderNumberCondition amazonOrderNumberCondition = new AmazonOrderNumberCondition();
		amazonOrderNumberCondition.TargetValue = orderNumber;
		amazonOrderNumberCondition.Operator = StringOperator.BeginsWith;
		conditionGroup.Conditions.Add(amazonOrderNumberCondition);
		return conditionGroup;
	}

	public override bool IsAllowedOperation(StoreFeature actionType)
	{
		if ((Store as AmazonStoreEntity).AmazonApi == 1 && (actionType == StoreFeature.ManualDownload || actionType == StoreFeature.Download))
		{
			return true;
		}
		return base.IsAllowedOperation(actionType);
	}

	public override DownloadPolicy GetRetryPolicy()
	{
		return new DownloadPolicy(DownloadFrequency.Dynamic)
		{
			DaysBetweenRetryAfterError = 14,
			DaysBetweenRetryAfterLoginFailure = new int?(30)
		};
	}

	public override List<MenuItem> GetOnlineActions()
	{
		return new List<MenuItem>
		{
			new MenuItem("Load weight", new ActionHandler(CreateWeightDownloadResource))
		};
	}

	private void CreateWeightDownloadResource(ActionContext2 commandContext)
	{
		ActionProgress<IEnumerable<long>> asyncProgressHandler = new ActionProgress<IEnumerable<long>>(commandContext.Owner(), "Load weight", "Loading weight...", $"Downloading weight for {commandContext.SelectedKeys().Count<long>()} orders.");
		asyncProgressHandler.AddCompletedHandler(new ActionStartHandler<IEnumerable<long>>((sender, args) => commandContext.Complete<IEnumerable<long>>(args.GetResult(), ActionResult.Success)));
		asyncProgressHandler.Run(new ActionRunner<IEnumerable<long>>(LoadWeight), new IEnumerable<long>[] { commandContext.SelectedKeys() }, null);
	}

	private void LoadWeight(IEnumerable<long> keys, object sender, ActionCompletionCallback<IEnumerable<long>> args)
	{
		try
		{
			AmazonShipmentUploader amazonShipmentUploader = new AmazonShipmentUploader((AmazonStoreEntity)Store);
			amazonShipmentUploader.DownloadWeight(keys);
		}
		catch (AmazonException ex)
		{
			log.ErrorFormat("Amazon exception caught downloading weight: {0}", ex.Message);
			args.SetCompletionResult(keys, ex);
		}
	}

	public string GetDomainName()
	{
		AmazonStoreEntity amazonStore = Store as AmazonStoreEntity;
		if (string.IsNullOrWhiteSpace(amazonStore.DomainName))
		{
			try
			{
				using (AmazonSellerClient amazonWebClient = new AmazonSellerClient(amazonStore))
				{
					List<AmazonMarketplace> list = amazonWebClient.GetMarketplaces();
					if (list != null)
					{
						AmazonMarketplace amazonMarketplaceResult = list.FirstOrDefault((AmazonMarketplace t) => t.MarketplaceID.ToUpperInvariant() == amazonStore.MarketplaceID.ToUpperInvariant());
						string text = (amazonMarketplaceResult == null || string.IsNullOrWhiteSpace(amazonMarketplaceResult.DomainName)) ? string.Empty : amazonMarketplaceResult.DomainName;
						if (!string.IsNullOrWhiteSpace(text))
						{
							text = new UriBuilder(text).Uri.Host.Replace("www.", string.Empty);
							amazonStore.DomainName = text;
							StoreSaver.SaveStore(amazonStore);
						}
						else if (!string.IsNullOrWhiteSpace(amazonStore.AmazonApiRegion))
						{
							amazonStore.DomainName = AmazonStoreType.GetDomainNameByRegion(amazonStore);
							StoreSaver.SaveStore(amazonStore);
						}
					}
				}
			}
			catch (AmazonException ex)
			{
				log.ErrorFormat("Error fetching Amazon DomainName: {0}", ex.Message);
				throw;
			}
		}
		return amazonStore.DomainName;
	}

	private static string GetDomainNameByRegion(AmazonStoreEntity store)
	{
		switch (store.AmazonApiRegion)
		{
			case "UK":
			case "EU-ITALY":
				return "amazon.co.uk";
			case "EU-SPAIN":
				return "amazon.es";
			case "EU-GERMANY":
				return "amazon.de";
			case "JP":
				return "amazon.co.jp";
			case "CA":
				return "amazon.ca";
			case "IN":
				return "amazon.in";
			case "NA":
				return "amazon.com";
			case "MX-SOUTH-AMERICA":
				return "amazon.com.mx";
			case "AU-NEW-ZEALAND":
				return "amazon.com.au";
			default:
				return "amazon.com";
		}
	}

	protected override StoreOptions GetDefaultOptions()
	{
		return StoreOptions.Supported;
	partial void SaveShippingTokenAndFlags(AmazonStoreEntity amazonStoreEntity)
	{
		StoreTokenStore.Save(amazonStoreEntity, new AmazonShippingToken
		{
			ErrorDate = new DateTime(2001, 1, 1),
			ErrorReason = string.Empty
		});
		List<AmazonStoreFlag> flags = new List<AmazonStoreFlag>
		{
			AmazonStoreFlag.First,
			AmazonStoreFlag.Second,
			AmazonStoreFlag.Third
		};
		StoreDefaultsApplier.Apply(amazonStoreEntity, flags);
	}
}
