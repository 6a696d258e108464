/*
 * Gets iParcel rates for a shipment. It checks the account and each package's SKU data, fills in
 * order details, asks the web client for a rate DataSet, and turns that DataSet into one RateItem
 * per service. A service is offered only when every package got a non-negative rate for it.
 * Services excluded in shipping settings are dropped unless one is the service already chosen on
 * the shipment. iParcel errors surface as ShippingException, and an empty or missing result gives
 * an empty RateResult.
 */
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Editing.Enums;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings;
using RenvaTia.Stores.Content;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RenvaTia.Shipping.Carriers.iParcel.Enums;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Service used to retrieve rates from iParcel
    /// </summary>
    public partial class IParcelRateService : CarrierRatingBase
    {
        private readonly CarrierAccountRepository<IParcelAccountEntity, IIParcelAccountEntity> accountRetriever;
        private readonly IParcelWebClient webclient;
        private readonly IParcelShipmentType shipmentType;
        private readonly ShippingSettingsManager2 shippingSettings;
        private readonly OrderRepository orderRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public IParcelRateService(
            CarrierAccountRepository<IParcelAccountEntity, IIParcelAccountEntity> accountRetriever,
            IParcelWebClient webclient,
            IParcelShipmentType shipmentType,
            ShippingSettingsManager2 shippingSettings,
            OrderRepository orderRepository)
        {
            this.accountRetriever = accountRetriever;
            this.webclient = webclient;
            this.shipmentType = shipmentType;
            this.shippingSettings = shippingSettings;
            this.orderRepository = orderRepository;
        }

        /// <summary>
        /// Gets the rates for the given shipment
        /// </summary>
        public RateResult GetRates(ShipmentEntity shipment)
        {
            IParcelAccountEntity account = accountRetriever.LookupAccountById(shipment.IParcel.IParcelAccountID);
            // A missing account stops rating before any package check or web call.
            if (account == null)
            {
                throw new ShippingException(Resources.BadSignatureMessage);
            }

            int packageNumber = 0;
            foreach (IParcelPackageEntity package in shipment.IParcel.Packages)
            {
                // Numbering starts at 1, so the first package without SKU data is reported as
                // package 1, and checking stops at the first such package.
                packageNumber++;
                if (string.IsNullOrWhiteSpace(package.SkuAndQuantities))
                {
                    throw new ShippingException(string.Format(Resources.SkuandQuantitiesRequired, packageNumber));
                }
            }

            // Order details are loaded onto the shipment before it is handed to the web client.
            orderRepository.PopulateOrderDetails(shipment);

            List<RateItem> rates = new List<RateItem>();
            IParcelSession session = new IParcelSession(account.Username, account.Password, true, webclient);
            try
            {
                DataSet results = webclient.GetRates(session, shipment);
                // When HasResults is false the list stays empty, and an empty RateResult is
                // returned rather than an error.
                if (HasResults(results))
                {
                    GenerateRateResults(shipment, results, rates);
                }
            }
            catch (iParcelException iParcelEc)
            {
                // Only iParcelException is wrapped; other exceptions pass through unchanged.
                throw new ShippingException(iParcelEc.Message, iParcelEc);
            }

            return new RateResult(rates);
        }

        /// <summary>
        /// Fills in the the rate results
        /// </summary>
        private void GenerateRateResults(ShipmentEntity shipmentEntity, DataSet results, List<RateItem> rates)
        {
            DataTable resultTable = results.Tables[TableName];

            // Rows with a negative amount are dropped and the rest are grouped by service. A
            // service is kept only if its row count equals the package count, so with two packages
            // a service with one valid row is skipped.
            IEnumerable<IParcelServiceType> returnServices = resultTable.AsEnumerable()
                .Where(x => decimal.Parse(x.Field<string>(RateAmountField)) >= decimal.Zero)
                .GroupBy(x => x[ServiceField])
                .Where(serviceGroup => serviceGroup.Count() == shipmentEntity.IParcel.Packages.Count)
                .Select(rg => rg.Key.ToString().ToEnum<IParcelServiceType>());

            IEnumerable<IParcelServiceType> excludedServices = shipmentType.GetExcludedServiceTypes(shippingSettings)
                .Select(x => (IParcelServiceType) x);

            // Excluded services are removed except the shipment's current service. With A and B
            // returned, B excluded and B already selected, both A and B still get rates.
            foreach (IParcelServiceType serviceType in returnServices.Except(excludedServices.Where(x => (int) x != shipmentEntity.IParcel.Service)))
            {
                List<DataRow> serviceRateRows = resultTable.AsEnumerable().Where(row => row[ServiceField].ToString().ToEnum<IParcelServiceType>() == serviceType).ToList();
                // Sums run over every row of the service. Basic 10 and 12 plus additional 1 and 0
                // give shipping 23, essential services 2 and 2 give handling 4, fuel 0.5 and 0.5
                // give 1, for a total of 28.
                decimal shippingChargeTotal = serviceRateRows.Sum(x => decimal.Parse(x[BasicRateField].ToString()) + decimal.Parse(x[AdditionalRateField].ToString()));
                decimal handlingAmountTotal = serviceRateRows.Sum(x => decimal.Parse(x[EssentialServicesField].ToString()));
                decimal fuelSurchargeAmountTotal = serviceRateRows.Sum(x => decimal.Parse(x[FuelSurchargeField].ToString()));
                decimal total = shippingChargeTotal + handlingAmountTotal + fuelSurchargeAmountTotal;

                RateItem serviceRate = new RateItem(EnumDescriptions.GetDescription(serviceType), string.Empty, total, new RateAmounts(new decimal?(handlingAmountTotal), new decimal?(fuelSurchargeAmountTotal), new decimal?(shippingChargeTotal)), new IParcelRateTag(serviceType))
                {
                    DisplayMode = RateDisplayMode.Default,
                    ShipmentType = ShipmentTypeCode.iParcel,
                    ProviderLogo = EnumDescriptions.GetImage(ShipmentTypeCode.iParcel)
                };

                rates.Add(serviceRate);
            }
        }

        /// <summary>
        /// Checks whether the data set holds any rate results
        /// </summary>
        private static bool HasResults(DataSet results)
        {
            return results != null &&
                results.Tables.Count != 0 &&
                results.Tables[0].Rows.Count != 0 &&
                results.Tables.Contains(TableName);
        }
    }
}
