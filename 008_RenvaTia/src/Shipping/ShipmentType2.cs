using Autofac;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// The base of every shipment type (carrier): ShipmentTypeManager resolves one by its ShipmentTypeCode,
    /// and the container holds each keyed by its code.
    /// </summary>
    public abstract partial class ShipmentType2
    {
        /// <summary>
        /// The code of this shipment type
        /// </summary>
        public abstract ShipmentTypeCode ShipmentTypeCode { get; }

        /// <summary>
        /// The name of this shipment type as the user sees it
        /// </summary>
        public virtual string ShipmentTypeName => EnumDescriptions.GetDescription(ShipmentTypeCode);

        /// <summary>
        /// Whether rates can be had for the shipments of this type: a rating service is registered for it
        /// </summary>
        public virtual bool SupportsGetRates =>
            ApplicationCore.ApplicationContainer.GetContainer().IsRegisteredWithKey<CarrierRatingBase>(ShipmentTypeCode);

        /// <summary>
        /// Whether return shipments can be made with this type
        /// </summary>
        public virtual bool SupportsReturns => false;

        /// <summary>
        /// Whether a shipment of this type can have more than one package
        /// </summary>
        public virtual bool SupportsMultiplePackages => false;

        /// <summary>
        /// Whether the carrier insures shipments of this type
        /// </summary>
        public virtual bool SupportsInsurance => false;

        /// <summary>
        /// Whether shipments of this type can be tracked
        /// </summary>
        public virtual bool SupportsTracking => false;

        /// <summary>
        /// Whether this type has any carrier account set up
        /// </summary>
        public virtual bool HasAccounts => false;

        /// <summary>
        /// Whether the shipment needs a customs declaration: it goes to another country than it leaves from
        /// </summary>
        public virtual bool IsCustomsRequired(Data.Model.EntityClasses.ShipmentEntity shipment) =>
            !string.Equals(shipment.OriginCountryCode, shipment.ShipCountryCode, System.StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Whether the shipment's residential status must be determined before its label is made; the base type asks for none
        /// </summary>
        public virtual bool IsResidentialStatusRequired(Data.Model.EntityClasses.ShipmentEntity shipment) => false;

        /// <summary>
        /// Whether the shipment stays in the country it leaves from
        /// </summary>
        public virtual bool IsDomesticAddress(Data.Model.EntityInterfaces.IShipmentEntity shipment) =>
            string.Equals(shipment.OriginCountryCode, shipment.ShipCountryCode, System.StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Whether the shipment is of a shipment type the shipping settings exclude
        /// </summary>
        public static bool IsExcludedShipment(Data.Model.EntityClasses.ShipmentEntity shipment) =>
            System.Linq.Enumerable.Contains(Settings.ShippingSettingsManager.Fetch().ExcludedTypes, shipment.ShipmentTypeCode);

        /// <summary>
        /// Whether the shipment leaves from or goes to the given country
        /// </summary>
        public static bool IsShipmentBetween(Data.Model.EntityClasses.ShipmentEntity shipment, string countryCode) =>
            string.Equals(shipment.OriginCountryCode, countryCode, System.StringComparison.OrdinalIgnoreCase) ||
            string.Equals(shipment.ShipCountryCode, countryCode, System.StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Point the carrier's own address copies of the shipment at its addresses; the base type keeps none
        /// </summary>
        public virtual void RemapShippingAddresses(Data.Model.EntityClasses.ShipmentEntity shipment)
        {
        }

        /// <summary>
        /// The package of the shipment at the given index, with its insurance and dimensions; only carriers that ship packages have them
        /// </summary>
        public virtual ShipmentParcel GetParcelDetail(Data.Model.EntityClasses.ShipmentEntity shipment, int parcelIndex) =>
            throw new System.NotSupportedException(ShipmentTypeName);

        /// <summary>
        /// The packages of the shipment as the carrier rates and ships them (at least the given number, when above zero)
        /// </summary>
        public abstract System.Collections.Generic.IEnumerable<CarrierServiceOption> GetPackageAdapters(Data.Model.EntityClasses.ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0);

        /// <summary>
        /// The description of the service the shipment uses
        /// </summary>
        public abstract string GetServiceDescription(Data.Model.EntityClasses.ShipmentEntity shipment);

        /// <summary>
        /// The description of the service stored as the given text (a processed shipment's service)
        /// </summary>
        public abstract string ParseServiceName(string service);

        /// <summary>
        /// The numbers the shipment can be tracked by: its tracking number once processed
        /// </summary>
        public virtual System.Collections.Generic.List<string> GetTrackingNumbers(Data.Model.EntityClasses.ShipmentEntity shipment) =>
            shipment.Processed ? new System.Collections.Generic.List<string> { shipment.TrackingNumber } : new System.Collections.Generic.List<string>();

        /// <summary>
        /// Set the label format the carrier is asked for on the shipment
        /// </summary>
        public abstract void SetLabelFormat(Common.IO.Hardware.Printers.ThermalLanguage labelFormat, Data.Model.EntityClasses.ShipmentEntity shipment);

        /// <summary>
        /// Create the editor of the shipment's rates
        /// </summary>
        protected abstract Editing.ShipmentEditor2 CreateRatingEditor(Editing.Rating.RateGrid rateGrid);

        /// <summary>
        /// Load the carrier's data of the shipment (its carrier entity and packages), refreshing what is already loaded if asked
        /// </summary>
        public abstract void LoadShipmentData(Data.Model.EntityClasses.ShipmentEntity shipment, bool refreshIfPresent);

        /// <summary>
        /// The number of packages of the shipment: one, unless the carrier ships several
        /// </summary>
        public virtual int GetPackageCount(Data.Model.EntityClasses.ShipmentEntity shipment) => 1;

        /// <summary>
        /// The carrier's summary of the shipment for the licence server's shipment log; the base type's is empty
        /// </summary>
        public virtual RateQuoteOptions GetTangoSettingsForShipment(Data.Model.EntityClasses.ShipmentEntity shipment) => new RateQuoteOptions();

        /// <summary>
        /// Clear the carrier's tracking data of the shipment (its labels' numbers); the base type holds none
        /// </summary>
        public virtual void ResetTracking(Data.Model.EntityClasses.ShipmentEntity shipment)
        {
        }

        /// <summary>
        /// Clear the carrier's data that must not carry over to a copy of the shipment; the base type holds none
        /// </summary>
        public virtual void ClearData(Data.Model.EntityClasses.ShipmentEntity shipment)
        {
        }
    }
}
