/*
 * Adds marketplace, distribution-center and SKU columns to IOrderItemEntity as get-only values,
 * and declares no read-only copy method of its own. Custom fields arrive as one XML string,
 * CustomFieldsXml, for callers to parse.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IChannelAdvisorOrderItemEntity : IOrderItemEntity
    {
        string MarketplaceName {get;}
        string MarketplaceStoreName {get;}
        string MarketplaceBuyerID {get;}
        string MarketplaceSalesID {get;}
        string Classification {get;}
        string DistributionCenter {get;}
        bool IsFBA {get;}
        long DistributionCenterID {get;}
        string DistributionCenterName {get;}
        string MarketplaceItemID {get;}
        string Sku {get;}
        string DisablePaymentProcessing {get;}
        string ClientOrderItemID {get;}
        string CustomFieldsXml {get;}
    }
}
