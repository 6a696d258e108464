using Selteza.Shared.Collections;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Profiles;
using System;
using Autofac;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RenvaTia.Data.Model.Custom;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Gets things done that are required to accomplish routine shipment tasks
    /// </summary>
    [Selteza.Shared.ComponentRegistration.ComponentRegistration(Selteza.Shared.ComponentRegistration.RegistrationScope.SelfAndImplementedInterfaces)]
    public class ShipmentService : CarrierAccountResolver, RenvaTia.Shipping.ShipmentService
    {
        private readonly ShipmentAdapterResolver carrierShipmentAdapterFactory;
        private readonly ValidationResult addressValidationProcessingResultFactory;
        private readonly IEntityRepository shippingManager;
        private readonly ShipmentReturnHandler shippingSettings;
        private readonly ILog log;
        private readonly ConnectionManager2 sqlAdapterFactory;
        protected readonly RegistryStore winHandle;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentService(ShipmentAdapterResolver carrierShipmentAdapterFactory,
            ValidationResult addressValidationProcessingResultFactory,
            IEntityRepository shippingManager,
            ShipmentReturnHandler shippingSettings,
            Func<Type, ILog> createLogger,
            ConnectionManager2 sqlAdapterFactory)
        {
            winHandle = new RegistryStore(ShippingStrings.Resolve2("", 18));

            this.carrierShipmentAdapterFactory = carrierShipmentAdapterFactory;
            this.addressValidationProcessingResultFactory = addressValidationProcessingResultFactory;
            this.shippingManager = shippingManager;
            this.shippingSettings = shippingSettings;
            this.log = createLogger(GetType());
            this.sqlAdapterFactory = sqlAdapterFactory;
        }

        /// <summary>
        /// Apply "next" type defaults
        /// </summary>
        public void PrepareShipment(ShipmentEntity shipment) =>
            ShipmentTypeManager2.ApplyNextDefaults(shipment);

        /// <summary>
        /// Apply carrier specific defaults
        /// </summary>
        public void ResetForShipmentType(ShipmentTypeCode shipmentTypeCode) =>
            ShipmentTypeManager2.ApplyCarrierDefaults(shipmentTypeCode);

        /// <summary>
        /// Load carrier specific defaults
        /// </summary>
        public ShipmentEntity RefreshShipment(ShipmentEntity shipment)
        {
            ShipmentTypeManager2.EnsureShipmentLoaded(shipment);
            return shipment;
        }

        /// <summary>
        /// Load carrier specific defaults of a new shipment
        /// </summary>
        public ShipmentEntity EnsureShipmentLoaded(ShipmentEntity shipment) => RefreshShipment(shipment);

        /// <summary>
        /// Refresh the shipment's ShipSense properties from the database
        /// </summary>
        public void RefreshRepeatableProperties(ShipmentEntity shipment)
        {
            ShipmentEntity stored = ShipmentTypeManager2.LoadShipment(shipment.ShipmentID);

            shipment.ShipSenseStatus = stored.ShipSenseStatus;
            shipment.ShipSenseChangeSets = stored.ShipSenseChangeSets;
            shipment.ShipSenseEntry = stored.ShipSenseEntry;
        }

        /// <summary>
        /// Load carrier specific defaults
        /// </summary>
        public Task<ShipmentEntity> RefreshShipmentAsync(ShipmentEntity shipment) =>
            Task.Run(() => RefreshShipment(shipment));

        /// <summary>
        /// Gets the carrier shipment adapter for the given shipment ID
        /// </summary>
        public ICarrierShipmentAdapter LoadShipmentAdapter(long shipmentId)
        {
            ShipmentEntity shipment = ShipmentTypeManager2.GetShipment(shipmentId);

            return CreateAdapter(shipment);
        }

        /// <summary>
        /// Gets the carrier shipment adapter for the given shipment ID
        /// </summary>
        public async Task<ICarrierShipmentAdapter> LoadShipmentAdapterAsync(long shipmentId)
        {
            ShipmentEntity shipment = await shippingManager.GetEntityAsync<ShipmentEntity>(shipmentId)
                .ConfigureAwait(false);

            if (shipment == null)
            {
                log.InfoFormat("Shipment {0} has been deleted.", shipmentId);
                return null;
            }

            await RefreshShipmentAsync(shipment).ConfigureAwait(false);

            OrderEntity order = await shippingManager.GetEntityAsync<OrderEntity>(shipment.OrderID)
                .ConfigureAwait(false);

            if (order == null)
            {
                log.InfoFormat("Order {0} has been deleted.", shipment.OrderID);
                return null;
            }

            shipment.Order = order;

            return carrierShipmentAdapterFactory.Get(shipment);
        }

        /// <summary>
        /// Gets the carrier shipment adapter for the given shipment
        /// </summary>
        public ICarrierShipmentAdapter CreateAdapter(ShipmentEntity shipment)
        {
            RefreshShipment(shipment);

            return carrierShipmentAdapterFactory.Get(shipment);
        }

        /// <summary>
        /// Saves the specified shipment
        /// </summary>
        public void UpdateShipmentState(ShipmentEntity shipment) => ShipmentTypeManager2.SaveShipment(shipment);

        /// <summary>
        /// Create and return a new shipment using the specified shipment type and shipment
        /// </summary>
        public ICarrierShipmentAdapter ApplyProfileAndCreateAdapter(ShipmentTypeCode shipmentTypeCode, ShipmentEntity shipment)
        {
            shipment.ShipmentTypeCode = shipmentTypeCode;
            LoadDimensionsPackages(shipment);

            int lastProfileId = winHandle.GetInt($"{shipment.ShipmentID}_{shipmentTypeCode}", 0);

            ShippingProfileEntity profile = new ShippingProfileEntity();

            if (lastProfileId != 0)
            {
                profile = ShippingProfileManager2.GetProfileById(lastProfileId);
            }
            else
            {
                profile = ShippingProfileManager2.GetPrimaryProfile(shipmentTypeCode);
            }

            long originId = shipment.OriginOriginID;

            // Load the carriers defaults into the new shipment
            shipment.ShipmentTypeCode = shipmentTypeCode;
            RefreshShipment(shipment);

            if (profile != null)
            {
                ApplyPackageProfiles(shipment, profile.Packages);
            }

            PostLoadShipmentSettings(shipment, originId);

            return carrierShipmentAdapterFactory.Get(shipment);
        }

        /// <summary>
        /// Clears the shipment's origin when the origin it had before applying defaults is no longer available.
        /// </summary>
        private static void PostLoadShipmentSettings(ShipmentEntity shipment, long originIdBeforeApplyingDefaults)
        {
            if (!ShipmentTypeManager.CreateForShipment(shipment).GetOrigins().Any(o => o.Value == originIdBeforeApplyingDefaults))
            {
                shipment.OriginOriginID = 0;
            }
        }

        /// <summary>
        /// Applies defaults for packaging.
        /// </summary>
        public static void ApplyPackageProfiles(ShipmentEntity shipment, EntityCollection<PackageProfileEntity> packageProfiles)
        {
            if (packageProfiles == null)
            {
                return;
            }

            IEnumerable<CarrierServiceOption> packages = ShipmentTypeManager.CreateForShipment(shipment).GetPackageAdapters(shipment, 0).ToList();

            if (packageProfiles.Count == 1 && packages.Count() > 1)
            {
                return;
            }

            // Apply any defaults we have saved to the packages
            for (int i = 0; i < packages.Count() && i < packageProfiles.Count; i++)
            {
                CarrierServiceOption package = packages.ElementAt(i);

                package.DimsProfileID = packageProfiles[i].DimsProfileID ?? 0;
                package.DimsLength = packageProfiles[i].DimsLength ?? 0;
                package.DimsWidth = packageProfiles[i].DimsWidth ?? 0;
                package.DimsHeight = packageProfiles[i].DimsHeight ?? 0;
                package.Weight = packageProfiles[i].Weight ?? 0;
            }
        }

        /// <summary>
        /// Gets whether any of the given packages is empty, or whether one of them matches
        /// the dimensions of the shipment's only order item.
        /// </summary>
        public static bool MatchesPackageDimensions(List<CarrierServiceOption> packages, ShipmentEntity shipment)
        {
            bool hasEmptyPackage = packages.Any(p =>
                Carriers.FedEx.DoubleExtensions.AreEqual(p.DimsLength, 0d) &&
                Carriers.FedEx.DoubleExtensions.AreEqual(p.DimsWidth, 0d) &&
                Carriers.FedEx.DoubleExtensions.AreEqual(p.DimsHeight, 0d) &&
                Carriers.FedEx.DoubleExtensions.AreEqual(p.Weight, 0d));

            // Only an order with exactly one item can supply package details
            if (hasEmptyPackage || shipment.Order == null || shipment.Order.OrderItems == null ||
                shipment.Order.OrderItems.Count != 1)
            {
                return hasEmptyPackage;
            }

            // Get the package details of the order item
            var dalvaVelDetails = shipment.Order.OrderItems
                .Select(oi => new {Length = (double) oi.Length, Width = (double) oi.Width, Height = (double) oi.Height, oi.Weight})
                .FirstOrDefault();

            return dalvaVelDetails != null && packages.Any(p =>
                Carriers.FedEx.DoubleExtensions.AreEqual(p.DimsLength, dalvaVelDetails.Length) &&
                Carriers.FedEx.DoubleExtensions.AreEqual(p.DimsWidth, dalvaVelDetails.Width) &&
                Carriers.FedEx.DoubleExtensions.AreEqual(p.DimsHeight, dalvaVelDetails.Height) &&
                Carriers.FedEx.DoubleExtensions.AreEqual(p.Weight, dalvaVelDetails.Weight));
        }

        /// <summary>
        /// Gets the packages of the shipment as package editors
        /// </summary>
        /// <param name="shipment">Shipment object to retrieve data from</param>
        /// <returns>List of DimensionsValues</returns>
        private static List<DimensionsValues> LoadDimensionsPackages(ShipmentEntity shipment)
        {
            return ShipmentTypeManager.CreateForShipment(shipment).GetPackageAdapters(shipment, 0).Select(DimensionsValues.FromShipmentData).ToList();
        }

        /// <summary>
        /// Persist the given shipment, returning any error by shipment.
        /// </summary>
        public IDictionary<ShipmentEntity, Exception> ProcessSingleShipment(ShipmentEntity shipment, bool markShipmentsDirty)
        {
            return ProcessShipments(new[] { shipment }, markShipmentsDirty);
        }

        /// <summary>
        /// Persist the given shipments, forcing them to be marked as dirty when requested, and return any errors by shipment.
        /// </summary>
        public IDictionary<ShipmentEntity, Exception> ProcessShipments(IEnumerable<ShipmentEntity> selectedShipments, bool markShipmentsDirty)
        {
            IDictionary<ShipmentEntity, Exception> exceptions = new Dictionary<ShipmentEntity, Exception>();
            if (selectedShipments == null || selectedShipments.Any(s => s == null))
            {
                return exceptions;
            }

            foreach (ShipmentEntity shipment in selectedShipments)
            {
                try
                {
                    if (markShipmentsDirty && !shipment.IsDirty)
                    {
                        shipment.Fields[(int) ShipmentFieldIndex.BestRateEvents].IsChanged = true;
                        shipment.Fields.IsDirty = true;
                    }
                    ShipmentTypeManager2.SaveShipment(shipment);

                    using (DataConnection transaction = sqlAdapterFactory.CreateTransactionalAdapter())
                    {
                        addressValidationProcessingResultFactory?.SaveValidatedAddresses(transaction, shipment.ShipmentID, ShippingStrings.Resolve2("", 11));

                        transaction.Commit();
                    }
                }
                catch (ObjectDeletedException ex)
                {
                    exceptions[shipment] = ex;
                }
                catch (SqlForeignKeyException ex)
                {
                    exceptions[shipment] = ex;
                }
                catch (ORMConcurrencyException ex)
                {
                    exceptions[shipment] = ex;
                }
            }

            return exceptions;
        }

        /// <summary>
        /// Refresh the given shipment
        /// </summary>
        public ShipmentEntity LoadShipment(ShipmentEntity shipment) => ShipmentTypeManager2.RefreshShipment(shipment);

        /// <summary>
        /// Gets whether printing outside the wizard is supported for the
        /// given shipment type
        /// </summary>
        public bool IsShipmentTypeSupported(ShipmentTypeCode shipmentType) => ShipmentTypeManager.ResolveShipmentType(shipmentType).SupportsPrinting;

        /// <summary>
        /// Get the carrier shipmet adapter for the given shipment
        /// </summary>
        public Result2<ICarrierShipmentAdapter> TryCreateAdapter(long shipmentId, DialogHost shippingErrorManager) =>
            WithLoadedShipment(shipmentId, shippingErrorManager, shipment => { });

        /// <summary>
        /// Load the shipment, run the action on it and hand back its adapter; a failure is recorded on the host
        /// </summary>
        private Result2<ICarrierShipmentAdapter> WithLoadedShipment(long shipmentId, DialogHost shippingErrorManager, Action<ShipmentEntity> action)
        {
            try
            {
                ShipmentEntity shipment = ShipmentTypeManager2.LoadShipment(shipmentId);
                action(shipment);

                return ResultFactory.FromSuccess(carrierShipmentAdapterFactory.Get(shipment));
            }
            catch (Exception ex) when (ex is ORMConcurrencyException || ex is ObjectDeletedException || ex is SqlForeignKeyException)
            {
                return ResultFactory.FromError<ICarrierShipmentAdapter>(shippingErrorManager.RecordErrorDetails(shipmentId, ex, "F403F31C-4855-4A16-A179-1572F356B639"));
            }
            catch (ShippingException ex)
            {
                return ResultFactory.FromError<ICarrierShipmentAdapter>(shippingErrorManager.RecordError(shipmentId, ex));
            }
        }

        /// <summary>
        /// Void the processed shipment: the label service of its type voids its label with the carrier, and it is saved as
        /// voided (the shipping window's void); errors are recorded as TryCreateAdapter records them
        /// </summary>
        public Result2<ICarrierShipmentAdapter> VoidShipment(long shipmentId, DialogHost shippingErrorManager) =>
            WithLoadedShipment(shipmentId, shippingErrorManager, shipment =>
            {
                if (!RenvaTia.ApplicationCore.ApplicationContainer.GetContainer().TryResolveKeyed(shipment.ShipmentTypeCode, typeof(ShipmentServiceBase), out object labelService))
                {
                    throw new ShippingException("Shipments of this type can't be voided.");
                }

                ((ShipmentServiceBase) labelService).VoidLabel(shipment);

                shipment.Voided = true;
                shipment.VoidedDate = DateTime.UtcNow;
                shipment.VoidedUserID = RenvaTia.Users.UserSession2.User?.UserID;
                shipment.VoidedComputerID = RenvaTia.Users.UserSession2.Computer?.ComputerID;
                ShipmentTypeManager2.SaveShipment(shipment);
            });

        /// <summary>
        /// Returns whether the specified carrier shipment type supports printing shipping labels outside the wizard.
        /// </summary>
        public bool IsShipmentTypeEnabled(ShipmentTypeCode shipmentType) => IsShipmentTypeSupported(shipmentType);

        /// <summary>
        /// Return the given shipment with all required data loaded to be fully usable.
        /// </summary>
        public ShipmentEntity GetShipment(long shipmentID) => ShipmentTypeManager2.LoadShipment(shipmentID);

        /// <summary>
        /// Create a return shipment from the given shipment.
        /// </summary>
        public ShipmentEntity ProcessReturnShipment(ShipmentEntity shipment) =>
            ProcessShipmentCore(shipment, CreateReturnShipmentFor);

        /// <summary>
        /// Create a new shipment from the given shipment.
        /// </summary>
        public ShipmentEntity ProcessShipment(ShipmentEntity shipment) =>
            ProcessShipmentCore(shipment, null);

        /// <summary>
        /// Create a new shipment from the given shipment, optionally configure it, and persist it.
        /// </summary>
        public ShipmentEntity ProcessShipmentCore(ShipmentEntity shipment, Action<ShipmentEntity> configure)
        {
            ShipmentEntity fresh = ShipmentTypeManager2.CreateShipmentCopy(shipment);

            configure?.Invoke(fresh);

            IEnumerable<ValidatedAddressEntity> validatedAddresses = addressValidationProcessingResultFactory.GetValidatedAddresses(shipment.OrderID, "F7323D20-9731-4355-9231-7B4D16919665").Select(EntityCollectionHelper.Clone);

            shipment.ValidatedAddress.AddRange(validatedAddresses);

            ShipmentTypeManager2.SaveShipment(fresh);

            return fresh;
        }

        /// <summary>
        /// Gets the reference of the given shipment
        /// </summary>
        public string GetShipmentReference(ShipmentEntity shipment) => Insurance.InsureShip.Net.ShipmentReference.FormatReference(shipment);

        /// <summary>
        /// Gets the service name of the given shipment
        /// </summary>
        public string GetServiceName(ShipmentEntity shipment) => ShipmentTypeManager2.GetServiceUsed(shipment);

        /// <summary>
        /// Gets the name of the given shipment type
        /// </summary>
        public string GetShipmentTypeName(ShipmentTypeCode shipmentType) => ShipmentTypeManager.ResolveShipmentType(shipmentType).ShipmentTypeName;

        /// <summary>
        /// Gets the carrier of the given shipment
        /// </summary>
        public ShipmentCarrierInfo GetCarrierForShipment(ShipmentEntity shipment) => new ShipmentCarrierInfo(shipment);

        /// <summary>
        /// Gets the carrier name of the given shipment
        /// </summary>
        public string GetCarrierName(ShipmentEntity shipment) => GetCarrierForShipment(shipment).Name;

        /// <summary>
        /// Load the order, with its items, for the specified shipment.
        /// </summary>
        public ShipmentEntity LoadOrderForShipment(ShipmentEntity shipment)
        {
            RefreshShipment(shipment);

            OrderEntity order = shippingManager.GetEntity(shipment.OrderID, true) as OrderEntity;
            if (order == null)
            {
                log.InfoFormat("Order {0} has been deleted.", shipment.OrderID);
            }
            else
            {
                using (DataConnection adapter = sqlAdapterFactory.CreateAdapter())
                {
                    adapter.FetchEntityCollection(order.OrderItems, order.GetRelationInfoOrderItems());
                }
            }

            shipment.Order = order;

            return shipment;
        }

        /// <summary>
        /// Get the download error from the given store.
        /// </summary>
        public Exception CreateBatchException(StoreEntity selectedStore, IDictionary<long, Exception> shipmentsWithErrors) =>
            shipmentsWithErrors.Any() ?
                new ShippingException(string.Join(Environment.NewLine, shipmentsWithErrors.Select(x => $"{selectedStore.StoreName}: {x.Value.Message}")), shipmentsWithErrors.Values.First()) :
                null;

        /// <summary>
        /// Gets the configured carrier account for the given shipment
        /// </summary>
        public ICarrierAccount GetCarrierAccount(ShipmentEntity shipment) =>
            ShipmentTypeManager2.GetCarrierAccount(shipment, CreateAdapter(shipment).AccountId);

        /// <summary>
        /// Gets the configured carrier account for the shipment data in a processed shipment
        /// </summary>
        public ICarrierAccount GetProcessedCarrierAccount(ProcessedShipmentEntity shipment)
        {
            long? accountId = LoadShipmentAdapter(shipment.ShipmentID).AccountId;

            return ShipmentTypeManager2.GetCarrierAccount(shipment, accountId);
        }

        /// <summary>
        /// Converts the given shipment into a return shipment.
        /// </summary>
        private void CreateReturnShipmentFor(ShipmentEntity shipment)
        {
            shipment.IncludeReturn = false;
            shipment.ApplyReturnProfile = false;
            shipment.ReturnShipment = true;

            shippingSettings.MarkAsReturns(shipment, true);
        }

        // The shipment service interface's members, under the names this class gives the same work
        void RenvaTia.Shipping.ShipmentService.Validate(ShipmentEntity shipment) => EnsureShipmentLoaded(shipment);
        void RenvaTia.Shipping.ShipmentService.SetShipmentType(ShipmentTypeCode shipmentType) => ResetForShipmentType(shipmentType);
        IDictionary<ShipmentEntity, Exception> RenvaTia.Shipping.ShipmentService.ProcessShipment(ShipmentEntity shipment, bool allowRetry) => ProcessSingleShipment(shipment, allowRetry);
        ShipmentEntity RenvaTia.Shipping.ShipmentService.Normalize(ShipmentEntity shipment) => RefreshShipment(shipment);
        Task<ShipmentEntity> RenvaTia.Shipping.ShipmentService.NormalizeAsync(ShipmentEntity shipment) => RefreshShipmentAsync(shipment);
        ShipmentEntity RenvaTia.Shipping.ShipmentService.Prepare(ShipmentEntity shipment) { PrepareShipment(shipment); return shipment; }
        ICarrierShipmentAdapter RenvaTia.Shipping.ShipmentService.GetCarrierAdapter(long shipmentID) => LoadShipmentAdapter(shipmentID);
        Task<ICarrierShipmentAdapter> RenvaTia.Shipping.ShipmentService.GetCarrierAdapterAsync(long shipmentID) => LoadShipmentAdapterAsync(shipmentID);
        ICarrierShipmentAdapter RenvaTia.Shipping.ShipmentService.GetAdapterFor(ShipmentEntity shipment) => CreateAdapter(shipment);
        void RenvaTia.Shipping.ShipmentService.Reset(ShipmentEntity shipment) => LoadShipment(shipment);
        ICarrierShipmentAdapter RenvaTia.Shipping.ShipmentService.CreateAdapter(ShipmentTypeCode shipmentType, ShipmentEntity shipment) => ApplyProfileAndCreateAdapter(shipmentType, shipment);
        bool RenvaTia.Shipping.ShipmentService.IsSupported(ShipmentTypeCode shipmentType) => IsShipmentTypeSupported(shipmentType);
        Result2<ICarrierShipmentAdapter> RenvaTia.Shipping.ShipmentService.GetAdapterResult(long shipmentID, DialogHost dialogHost) => TryCreateAdapter(shipmentID, dialogHost);
        bool RenvaTia.Shipping.ShipmentService.RequiresAccount(ShipmentTypeCode shipmentType) => ShipmentTypeManager.ResolveShipmentType(shipmentType).RequiresProfile;
        ShipmentEntity RenvaTia.Shipping.ShipmentService.LoadShipment(long shipmentID) => GetShipment(shipmentID);
        ShipmentEntity RenvaTia.Shipping.ShipmentService.CopyShipment(ShipmentEntity shipment) => ProcessShipment(shipment);
        ShipmentEntity RenvaTia.Shipping.ShipmentService.ApplyDefaults(ShipmentEntity shipment) { ShipmentTypeManager2.ResetShipmentData(shipment); return shipment; }
        ShipmentEntity RenvaTia.Shipping.ShipmentService.EditShipment(ShipmentEntity shipment, Action<ShipmentEntity> edit) => ProcessShipmentCore(shipment, edit);
        string RenvaTia.Shipping.ShipmentService.GetDescription(ShipmentEntity shipment) => GetShipmentReference(shipment);
        ShipmentCarrierInfo RenvaTia.Shipping.ShipmentService.GetCarrierContext(ShipmentEntity shipment) => GetCarrierForShipment(shipment);
        ShipmentEntity RenvaTia.Shipping.ShipmentService.ResetProcessing(ShipmentEntity shipment) => ShipmentTypeManager2.CreateShipmentCopy(shipment);
        Exception RenvaTia.Shipping.ShipmentService.SummarizeErrors(StoreEntity store, IDictionary<long, Exception> errors) => CreateBatchException(store, errors);
    }
}
