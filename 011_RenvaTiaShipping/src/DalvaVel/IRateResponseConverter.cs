using System.Collections.Generic;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.Shipping.DalvaVel;

/// <summary>
/// Converts rate responses from the DalvaVel APIs to those used by RenvaTia
/// </summary>
public interface IRateResponseConverter
{
    /// <summary>
    /// Convert the RateResponse object to a rate result
    /// </summary>
    Editing.Rating.RateResult ConvertRates(RateResponse rateResponse, ShipmentTypeCode shipmentType, IEnumerable<string> uspsAccountIds);
}
