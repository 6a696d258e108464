using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating
{
    /// <summary>
    /// Saves imported rate tables
    /// </summary>
    public interface IRateTableSaver
    {
        /// <summary>
        /// Save the package, letter and price per pound rates
        /// </summary>
        void SaveRates(List<IUpsPackageRateEntity> packageRates,
            List<IUpsLetterRateEntity> letterRates,
            List<IUpsPricePerPoundEntity> pricePerPoundRates);
    }
}
