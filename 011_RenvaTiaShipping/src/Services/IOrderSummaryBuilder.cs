using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services;

/// <summary>
/// Builds the summary of an order
/// </summary>
public interface IOrderSummaryBuilder
{
    /// <summary>
    /// Build the summary of the order
    /// </summary>
    OperationResult BuildSummary(OrderEntity order);
}
