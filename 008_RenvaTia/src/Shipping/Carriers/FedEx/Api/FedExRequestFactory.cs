/*
 * Builds FedEx carrier requests and resolves FedEx client objects. Each Create method for a
 * request puts together a fixed list of manipulators for one operation and passes it, with the
 * account and often a shipment, to the matching request type. Most request types also receive a
 * log factory from requestFactory and the shared shippingClerk. The client methods ask the Autofac
 * lifetime scope for an instance and supply the stored FedExEnvironment as a typed constructor
 * argument. The class is registered as a single instance, so every caller shares the five injected
 * fields, and no method writes to them after construction.
 */
using System;
using System.Collections.Generic;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Net;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Close.Request;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress;
using RenvaTia.Shipping.Carriers.FedEx.Api.PackageMovement.Request;
using RenvaTia.Shipping.Carriers.FedEx.Api.Rate;
using RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Request;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Request;
using RenvaTia.Shipping.Carriers.FedEx.Api.UploadDocuments.Request;
using RenvaTia.Shipping.Carriers.FedEx.Api.Void.Request;
using CloseManipulators = RenvaTia.Shipping.Carriers.FedEx.Api.Close.Request.Manipulators;
using PackageMovementManipulators = RenvaTia.Shipping.Carriers.FedEx.Api.PackageMovement.Request.Manipulators;
using RegistrationManipulators = RenvaTia.Shipping.Carriers.FedEx.Api.Registration.Request.Manipulators;
using TrackingManipulators = RenvaTia.Shipping.Carriers.FedEx.Api.Tracking.Request.Manipulators;
using UploadDocumentsManipulators = RenvaTia.Shipping.Carriers.FedEx.Api.UploadDocuments.Request.Manipulators;
using VoidManipulators = RenvaTia.Shipping.Carriers.FedEx.Api.Void.Request.Manipulators;

namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Creates configured FedEx requests and clients.
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class FedExRequestFactory : CarrierApiBase
    {
        /// <summary>
        /// Produces the log factories handed to each request; every request method calls it once
        /// per request, always passing environmentFactory.
        /// </summary>
        private readonly FedExCredentialFactory requestFactory;
        /// <summary>
        /// The one environment object used everywhere: passed to log factory creation, to some
        /// manipulators, to the endpoint URL builder and to every client resolved from the scope.
        /// </summary>
        private readonly FedExEnvironment environmentFactory;
        private readonly FedExSettingsProvider settingsRepository;
        /// <summary>
        /// Passed unchanged to every request type except ShipmentRegistrationRequest and
        /// PackageMovementRequest.
        /// </summary>
        private readonly FedExApiBase shippingClerk;
        /// <summary>
        /// Used by the client methods to resolve types at call time, so this singleton does not
        /// need those client types as constructor dependencies.
        /// </summary>
        private readonly ILifetimeScope lifetimeScope;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExRequestFactory(
            FedExCredentialFactory requestFactory,
            FedExEnvironment environmentFactory,
            FedExSettingsProvider settingsRepository,
            FedExApiBase shippingClerk,
            ILifetimeScope lifetimeScope)
        {
            // Arguments are stored as given with no null checks, so a null dependency only fails
            // later, when a method uses it.
            this.lifetimeScope = lifetimeScope;
            this.requestFactory = requestFactory;
            this.shippingClerk = shippingClerk;
            this.environmentFactory = environmentFactory;
            this.settingsRepository = settingsRepository;
        }

        /// <summary>
        /// Creates a FedEx shipping client.
        /// </summary>
        public FedExShippingClient CreateShippingClient()
        {
            // TypedParameter.From matches the constructor parameter of type FedExEnvironment and
            // fills it with the stored environment, and the container supplies any other
            // dependencies. Resolve throws if FedExShippingClient is not registered in the scope.
            return lifetimeScope.Resolve<FedExShippingClient>(TypedParameter.From(environmentFactory));
        }

        /// <summary>
        /// Creates a FedEx shipment registration request.
        /// </summary>
        public CarrierRequest CreateShipmentRegistrationRequest(ShipmentEntity shipment, string uri, FedExAccountEntity account)
        {
            // This ClientDetailManipulator overload takes the environment, unlike the no-argument
            // one in CreateAccountRegistrationRequest, so the two registration requests build
            // their client detail differently.
            var manipulators = new List<CarrierManipulator>
            {
                new RegistrationManipulators.ClientDetailManipulator(environmentFactory),
                new RegistrationManipulators.VersionManipulator(),
                new RegistrationManipulators.TransactionDetailManipulator()
            };

            // Argument order differs from the other request types: the caller's uri comes before
            // the log factory, and no shippingClerk is passed.
            return new ShipmentRegistrationRequest(manipulators, shipment, uri, requestFactory.CreateLogFactory(environmentFactory), account);
        }

        /// <summary>
        /// Creates a FedEx request for uploading documents.
        /// </summary>
        public CarrierRequest CreateUploadDocumentsRequest(FedExAccountEntity account)
        {
            // Five manipulators, the most of any request here; the list keeps this order when it
            // is passed to UploadDocumentsRequest.
            var manipulators = new List<CarrierManipulator>
            {
                new UploadDocumentsManipulators.ClientDetailManipulator(),
                new UploadDocumentsManipulators.FedExClientDetailManipulator(),
                new UploadDocumentsManipulators.FedExTransactionDetailManipulator(),
                new UploadDocumentsManipulators.FedExVersionManipulator(),
                new UploadDocumentsManipulators.FedExUploadImagesManipulator()
            };

            return new UploadDocumentsRequest(manipulators, requestFactory.CreateLogFactory(environmentFactory), shippingClerk, account);
        }

        /// <summary>
        /// Creates a FedEx request for closing ground shipments.
        /// </summary>
        public CarrierRequest CreateCloseRequest(FedExAccountEntity account)
        {
            // Differs from the SmartPost list in CreateCloseAlternateRequest only in the last
            // entry, which selects a ground close.
            var manipulators = new List<CarrierManipulator>
            {
                new CloseManipulators.ClientDetailManipulator(),
                new CloseManipulators.AccountNumberManipulator(),
                new CloseManipulators.VersionManipulator(),
                new CloseManipulators.GroundCloseRequestManipulator()
            };

            // No shipment is available here, so null is passed as the second argument, the
            // position where VoidRequest and TrackingRequest take a shipment.
            return new CloseRequest(manipulators, null, requestFactory.CreateLogFactory(environmentFactory), shippingClerk, account);
        }

        /// <summary>
        /// Creates a FedEx request for closing SmartPost shipments.
        /// </summary>
        public CarrierRequest CreateCloseAlternateRequest(FedExAccountEntity account)
        {
            // Same first three manipulators as the ground close; only
            // SmartPostCloseRequestManipulator changes what this close covers.
            var manipulators = new List<CarrierManipulator>
            {
                new CloseManipulators.ClientDetailManipulator(),
                new CloseManipulators.AccountNumberManipulator(),
                new CloseManipulators.VersionManipulator(),
                new CloseManipulators.SmartPostCloseRequestManipulator()
            };

            // As with the ground close, null fills the second argument because the request is
            // built from the account alone.
            return new CloseAlternateRequest(manipulators, null, requestFactory.CreateLogFactory(environmentFactory), shippingClerk, account);
        }

        /// <summary>
        /// Creates a FedEx request for voiding a shipment.
        /// </summary>
        public CarrierRequest CreateVoidRequest(FedExAccountEntity account, ShipmentEntity shipment)
        {
            // Both ClientDetailManipulator2 and ClientDetailManipulator are listed, with
            // ClientDetailManipulator2 first.
            var manipulators = new List<CarrierManipulator>
            {
                new VoidManipulators.ClientDetailManipulator2(),
                new VoidManipulators.ClientDetailManipulator(),
                new VoidManipulators.VersionManipulator(),
                new VoidManipulators.TrackingIdManipulator()
            };

            // The only request here whose log factory comes from CreateShipmentLogFactory, which
            // also receives the shipment; tracking takes a shipment too but uses the plain
            // CreateLogFactory.
            return new VoidRequest(manipulators, shipment, requestFactory.CreateShipmentLogFactory(shipment, environmentFactory), shippingClerk, account);
        }

        /// <summary>
        /// Creates a FedEx account registration request.
        /// </summary>
        public CarrierRequest CreateAccountRegistrationRequest(FedExAccountEntity account)
        {
            // Shares its first three manipulators with CreateAccountRegistrationUpdateRequest;
            // only the fourth differs, ShipmentDetailManipulator here and AccountDetailManipulator
            // there.
            var manipulators = new List<CarrierManipulator>
            {
                new RegistrationManipulators.ClientDetailManipulator(),
                new RegistrationManipulators.VersionManipulator(),
                new RegistrationManipulators.TransactionDetailManipulator(),
                new RegistrationManipulators.ShipmentDetailManipulator()
            };

            return new AccountRegistrationRequest(manipulators, requestFactory.CreateLogFactory(environmentFactory), shippingClerk, account);
        }

        /// <summary>
        /// Creates a FedEx account registration update request.
        /// </summary>
        public CarrierRequest CreateAccountRegistrationUpdateRequest(FedExAccountEntity account)
        {
            // The update request differs from a new registration only in the last manipulator and
            // in the request type built from the list.
            var manipulators = new List<CarrierManipulator>
            {
                new RegistrationManipulators.ClientDetailManipulator(),
                new RegistrationManipulators.VersionManipulator(),
                new RegistrationManipulators.TransactionDetailManipulator(),
                new RegistrationManipulators.AccountDetailManipulator()
            };

            return new AccountRegistrationUpdateRequest(manipulators, requestFactory.CreateLogFactory(environmentFactory), shippingClerk, account);
        }

        /// <summary>
        /// Create a new FedEx GlobalShipAddress client
        /// </summary>
        public GlobalShipAddressClient CreateGlobalShipAddressClient()
        {
            // Resolved the same way as the shipping client: the environment goes in as a typed
            // parameter and resolution fails if the type is not registered.
            return lifetimeScope.Resolve<GlobalShipAddressClient>(TypedParameter.From(environmentFactory));
        }

        /// <summary>
        /// Create a new FedEx Rate Client
        /// </summary>
        public FedExRateClient CreateRateClient()
        {
            // Same resolution pattern as CreateShippingClient and CreateGlobalShipAddressClient,
            // so all three clients share the same FedExEnvironment instance.
            return lifetimeScope.Resolve<FedExRateClient>(TypedParameter.From(environmentFactory));
        }

        /// <summary>
        /// Creates a FedEx tracking request.
        /// </summary>
        public CarrierRequest CreateTrackingRequest(FedExAccountEntity account, ShipmentEntity shipment)
        {
            // Mirrors the upload documents pairing of a plain ClientDetailManipulator with a
            // FedExClientDetailManipulator, and ends with the tracking selection.
            var manipulators = new List<CarrierManipulator>
            {
                new TrackingManipulators.ClientDetailManipulator(),
                new TrackingManipulators.FedExClientDetailManipulator(),
                new TrackingManipulators.VersionManipulator(),
                new TrackingManipulators.TrackingSelectionManipulator()
            };

            // Unlike the void request, tracking logs through CreateLogFactory and not a factory
            // built for the shipment.
            return new TrackingRequest(manipulators, shipment, requestFactory.CreateLogFactory(environmentFactory), shippingClerk, account);
        }

        /// <summary>
        /// Creates a web request submitter for uploading FedEx documents
        /// </summary>
        /// <param name="type"></param>
        public IHttpRequestSubmitter CreateWebRequest(HttpVerb type)
        {
            // The upload endpoint string is looked up again on each call from a new
            // FedExEndpointUrl for the stored environment. The Uri constructor throws if that
            // string is null or not a valid absolute URI, and the HttpVerb given by the caller is
            // passed through unchanged.
            return new HttpRequestWrapper(new Uri(new FedExEndpointUrl(environmentFactory).GetFedExDocumentUploadEndpoint()), type);
        }

        /// <summary>
        /// Creates a FedEx package movement request.
        /// </summary>
        public CarrierRequest CreatePackageMovementRequest(ShipmentEntity shipment, FedExAccountEntity account)
        {
            // Two of the three manipulators receive the environment, the most of any list here.
            var manipulators = new List<CarrierManipulator>
            {
                new PackageMovementManipulators.ClientDetailManipulator(environmentFactory),
                new PackageMovementManipulators.AddressManipulator(environmentFactory),
                new PackageMovementManipulators.VersionManipulator()
            };

            // This request takes the account before the log factory and receives no shippingClerk,
            // an argument order that callers must not assume matches the other request types.
            return new PackageMovementRequest(manipulators, shipment, account, requestFactory.CreateLogFactory(environmentFactory));
        }
    }
}
