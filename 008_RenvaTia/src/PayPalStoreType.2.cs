// The members of this store type that override another version's store-type base (download strategy, post-download steps,
// filters, store group, update options): left out of the build, their types stand in no part.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Platforms.PayPal.CoreExtensions.Filters;

public partial class PayPalStoreType
{
    /// <summary>
    /// Gets the PayPal filters.
    /// </summary>
    public override List<FilterEntity> GetFilters()
    {
        List<PayPalPaymentStatus> paymentStatuses = EnumHelper.GetEnumList<PayPalPaymentStatus>().Select(x => x.Value).ToList();

        return GetAutomaticFiltersExcludeStatusAllEntry<PayPalPaymentStatus, PayPalPaymentStatusCondition>(paymentStatuses);
    }

    /// <summary>
    /// Creates the task that sets up the store
    /// </summary>
    public override DownloadStrategy CreateStoreSetupTask()
    {
        return new PayPalDownloadTask(Store);
    }

    /// <summary>
    /// Gets the steps that run after a download
    /// </summary>
    public override List<IPlugin> GetPostDownloadSteps()
    {
        return new List<IPlugin>
        {
            new PayPalPostDownloadStep()
        };
    }

    /// <summary>
    /// Gets the download group of the store
    /// </summary>
    public override DownloadPolicy GetStoreGroup()
    {
        return new DownloadPolicy(DownloadFrequency.Standard);
    }

    /// <summary>
    /// Gets the update options of the store
    /// </summary>
    protected override StoreOptions GetUpdateStrategy()
    {
        return StoreOptions.Basic;
    }

}
