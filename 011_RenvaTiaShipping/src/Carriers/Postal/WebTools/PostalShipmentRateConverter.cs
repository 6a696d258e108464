using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Services;
using RenvaTia.Stores;

namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// Postal web tools implementation of the profile applier
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.PostalWebTools)]
    class PostalWebToolsRateCalculator : PostalProfileApplier
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PostalWebToolsRateCalculator(ShipmentAdapterFactory shipmentTypeManager) : base(shipmentTypeManager)
        {

        }
    }

    /// <summary>
    /// Adapter for a postal web tools shipment
    /// </summary>
    public class PostalWebToolsShipmentAdapter : CarrierShipmentAdapterBase
    {
        /// <summary>
        /// Create clone
        /// </summary>
        private PostalWebToolsShipmentAdapter(PostalWebToolsShipmentAdapter source) : base(source)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public PostalWebToolsShipmentAdapter(ShipmentEntity shipment, ShipmentAdapterFactory shipmentTypeManager,
            ShipmentAdapterContext adapterContext, OrderSaver storeRepository)
            : base(shipment, shipmentTypeManager, adapterContext, storeRepository)
        {
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment.Postal, nameof(shipment.Postal));
            Selteza.Shared.ArgumentChecker.EnsureNotNull(adapterContext, nameof(adapterContext));
        }

        /// <summary>
        /// The selected account ID
        /// </summary>
        public override long? AccountId
        {
            get { return null; }
            set
            { }
        }

        /// <summary>
        /// Determines if the service supports accounts
        /// </summary>
        public override bool SupportsAccounts => false;

        /// <summary>
        /// Determines if the service supports package types
        /// </summary>
        public override bool SupportsPackageTypes => true;

        /// <summary>
        /// The service type of the shipment
        /// </summary>
        public override int ServiceType
        {
            get
            {
                return Shipment.Postal.Service;
            }
            set
            {
                Shipment.Postal.Service = value;
            }
        }

        /// <summary>
        /// The name of the currently selected service
        /// </summary>
        public override string ServiceTypeName
        {
            get
            {
                return EnumDescriptions.GetDescription((PostalServiceType)ServiceType);
            }
        }

        /// <summary>
        /// Determines if the rate's postal details match the service we're supposed to be using
        /// </summary>
        public override bool DoesRateMatchSelectedService(RateItem rate)
        {
            if (ShipmentTypeCode != rate.ShipmentType)
            {
                return false;
            }

            PostalRate selection = rate.Tag as PostalRate;
            return selection != null && (int)selection.Service == ServiceType;
        }

        /// <summary>
        /// Get a child rate result, adapted for the service inside the parent
        /// </summary>
        public override RateItem GetChildRateForRate(RateItem parentRate, IEnumerable<RateItem> rates)
        {
            RateItem selectedRate = parentRate;

            PostalRate parentRateSelection = parentRate.Tag as PostalRate;
            if (!parentRate.IsCounterRate && parentRateSelection != null)
            {
                selectedRate = rates.FirstOrDefault(r => r.IsCounterRate && ((PostalRate) r.Tag).Service == parentRateSelection.Service);
            }
            return selectedRate;
        }

        /// <summary>
        /// Update insurance fields on the shipment per the shipping settings
        /// </summary>
        public override void UpdateInsuranceFields(ShippingSettingsEntity shippingSettings)
        {
            Shipment.InsuranceProvider = shippingSettings.UspsInsuranceProvider;
        }

        /// <summary>
        /// Updates the service type to be the selected service type of the rate
        /// </summary>
        protected override void UpdateServiceFromRate(RateItem rate)
        {
            PostalRate shipmentDialogSelection = rate.Tag as PostalRate;
            if (shipmentDialogSelection != null)
            {
                Shipment.Postal.Service = (int) shipmentDialogSelection.Service;
            }
        }

        /// <summary>
        /// Clone the adapter
        /// </summary>
        public override ICarrierShipmentAdapter Clone()
        {
            return new PostalWebToolsShipmentAdapter(this);
        }

        /// <summary>
        /// Notify, when disposed, if the confirmation changed
        /// </summary>
        public override IDisposable NotifyIfServiceRelatedPropertiesChange(Action<string> raisePropertyChanged)
        {
            int originalConfirmation = Shipment.Postal.Confirmation;

            void RaisePropertyChangedIfChanged()
            {
                if (originalConfirmation != Shipment.Postal.Confirmation)
                {
                    raisePropertyChanged(nameof(ShipmentAdapterExtensions.Details));
                }
            }

            return Disposable.Create(RaisePropertyChangedIfChanged);
        }
    }

    /// <summary>
    /// Label processing for postal web tools shipments
    /// </summary>
    public class PostalShipmentProcessor : ShipmentServiceBase
    {
        protected readonly Func<WebToolsRequest, WebToolsResponse> carrierFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public PostalShipmentProcessor(Func<WebToolsRequest, WebToolsResponse> carrierFactory)
        {
            this.carrierFactory = carrierFactory;
        }

        /// <summary>
        /// Create the label for the shipment
        /// </summary>
        public Task<ServiceResult<ShipmentLabel>> ProcessShipmentAsync(ShipmentEntity shipment)
        {
            if (PostalUtility.RequiresConfirmation(shipment.ShipPerson) &&
                shipment.Postal.Confirmation == (int) PostalCategory.None)
            {
                PostalPackagingType packagingType = (PostalPackagingType) shipment.Postal.PackagingType;

                if (shipment.Postal.Service != (int) PostalServiceType.FirstClass &&
                    (shipment.Postal.Service != (int) PostalServiceType.ExpressMail ||
                     packagingType != PostalPackagingType.Envelope && packagingType != PostalPackagingType.LargeEnvelope))
                {
                    throw new ShippingException($"{EnumDescriptions.GetDescription((PostalServiceType)shipment.Postal.Service)} is not a valid service for postal insurance.");
                }
            }

            if (shipment.Postal.Service == (int) PostalServiceType.FirstClass &&
                IsConfirmationUnsupported((PostalCategory) shipment.Postal.Confirmation))
            {
                throw new ShippingException("The selected confirmation type is not supported for this service.");
            }

            ServiceResult<ShipmentLabel> result = new ServiceResult<ShipmentLabel>("00");

            WebToolsRequest request = WebToolsRequestFactory.Create(shipment.Postal, result);
            result.SetValue(carrierFactory(request));

            return Task.FromResult(result);
        }

        /// <summary>
        /// Prepare the shipment for processing
        /// </summary>
        public void PrepareShipment(ShipmentEntity shipment)
        {
        }

        /// <summary>
        /// Is the confirmation type not supported
        /// </summary>
        private static bool IsConfirmationUnsupported(PostalCategory confirmation)
        {
            switch (confirmation)
            {
                case PostalCategory.None:
                case PostalCategory.AdultSignatureRestricted:
                    return false;
            }

            return confirmation != PostalCategory.AdultSignatureRequired;
        }
    }
}
