using Selteza.Shared.Threading;
using RenvaTia.Stores.Platforms.ThreeDCart.Enums;

namespace RenvaTia.Stores.Platforms.ThreeDCart.AdvancedApi
{
    /// <summary>
    /// 3DCart Api request path builder
    /// </summary>
    public class RequestBuilder : ThreeDCartApiBase
    {
        /// <summary>
        /// Format used for a single item
        /// </summary>
        public string ItemFormat
        {
            get
            {
                return ResourceLookup.b("", 17);
            }
        }

        /// <summary>
        /// Short format
        /// </summary>
        public string ShortFormat
        {
            get
            {
                return ResourceLookup.b("", 3);
            }
        }

        /// <summary>
        /// Gets the orders.
        /// </summary>
        public string FormatDetailedEntry(OrderLine orderLine)
        {
            return $"orders/startid/{orderLine.f()}/last/{7}/{orderLine.b()}/{orderLine.c()}";
        }

        /// <summary>
        /// Gets the order count.
        /// </summary>
        public string FormatAlternateEntry(OrderLine orderLine)
        {
            return $"orders/count/startid/{orderLine.f()}/last/{7}/{orderLine.d()}/{orderLine.e()}";
        }

        /// <summary>
        /// Gets the order ids to return
        /// </summary>
        public string FormatEntryByType(OrderLine orderLine)
        {
            string orderIds;
            orderIds = $"orders/orderids/datetype/{7}/";
            if(orderLine.a() == LineType.Bundle)
            {
                orderIds += $"start/{orderLine.b()}/end/{orderLine.c()}";
            }
            else
            {
                orderIds += $"startid/{orderLine.d()}/last/{orderLine.e()}";
            }
            return orderIds;

        }

        public string FormatIdAndName(long id, string name)
        {
            return $"orders/{id}/{name}";
        }
    }
}
