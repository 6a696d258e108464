/*
 * Names each 3dcart operation the integration performs: fulfillment and status updates, order and
 * product reads, database version checks and a connection test. Each Description repeats its
 * member name exactly.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.ThreeDCart.Enums
{
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ThreeDCartApiOperation
    {
        [Description("CreateFulfillment")]
        CreateFulfillment,
        [Description("UpdateOrderStatus")]
        UpdateOrderStatus,
        [Description("GetOrder")]
        GetOrder,
        [Description("GetOrders")]
        GetOrders,
        [Description("GetOrderCount")]
        GetOrderCount,
        [Description("GetOrderStatuses")]
        GetOrderStatuses,
        [Description("GetProducts")]
        GetProducts,
        [Description("GetProduct")]
        GetProduct,
        /// <summary>
        /// Database version detection has two separate operations, one for SQL Server and one for
        /// MS Access.
        /// </summary>
        [Description("DetermineDbVersionSqlServer")]
        DetermineDbVersionSqlServer,
        [Description("DetermineDbVersionMsAccess")]
        DetermineDbVersionMsAccess,
        [Description("TestConnection")]
        TestConnection
    }
}
