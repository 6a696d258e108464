/*
 * Supplies DHL Express service descriptions and applies shipping profiles to DHL Express
 * shipments. The catalog merges the service types reported by the shipment type with those already
 * set on the given shipments into a code-to-description map. The profile applier first copies
 * package values from the profile, adding packages as needed. It then trims packages beyond the
 * profile's count, deleting saved ones from the database. Next it applies the shared profile
 * values and then the DHL-specific fields. Weight changes seen in the package steps decide whether
 * dynamic shipment data is recalculated, while insurance is reapplied on every call.
 */
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Shipping.Settings;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// Service descriptions for DhlExpress
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentBuilder), ShipmentTypeCode.DhlExpress, SingleInstance = true)]
    public class DhlExpressServiceCatalog : ShipmentBuilder
    {
        private readonly DhlExpressShipmentType shipmentType;
        private readonly ShippingSettingsManager2 carrierSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlExpressServiceCatalog(DhlExpressShipmentType shipmentType, ShippingSettingsManager2 carrierSettings)
        {
            this.shipmentType = shipmentType;
            this.carrierSettings = carrierSettings;
        }

        /// <summary>
        /// Gets the service descriptions, keyed by service type, for the given shipments
        /// </summary>
        public Dictionary<int, string> GetServiceDescriptions(IEnumerable<ShipmentEntity> shipments)
        {
            // Starts from the service types the shipment type reports as excluded under default
            // settings.
            IEnumerable<DhlExpressServiceType> serviceTypes = shipmentType.GetExcludedServiceTypes(new DefaultShipmentSettingsContext()).Cast<DhlExpressServiceType>();

            // A null shipment list, or shipments with no DHL Express data, add nothing; the
            // null-conditional with ?? turns a null source into an empty sequence.
            IEnumerable<DhlExpressServiceType> shipmentServiceTypes = shipments?
                .Select(shipment => shipment.DhlExpress)
                .Where(dhlExpress => dhlExpress != null)
                .Select(dhlExpress => (DhlExpressServiceType) dhlExpress.Service) ?? Enumerable.Empty<DhlExpressServiceType>();

            // Union drops duplicates, so a service in both sets appears once and ToDictionary
            // cannot hit a duplicate key. For example, types {A, B} with shipments using B and C
            // give keys A, B and C.
            return serviceTypes.Union(shipmentServiceTypes)
                .ToDictionary(serviceType => (int) serviceType, serviceType => EnumDescriptions.GetDescription(serviceType));
        }
    }

    /// <summary>
    /// Profile applier for DhlExpress
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.DhlExpress)]
    public class DhlExpressProfileApplier : CarrierProfileApplier
    {
        private readonly CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity> accountRepository;
        private readonly ConnectionManager2 connectionFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlExpressProfileApplier(ShipmentAdapterFactory shipmentTypeManager, 
            CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity> accountRepository,
            ConnectionManager2 connectionFactory) :
            base(shipmentTypeManager)
        {
            this.accountRepository = accountRepository;
            this.connectionFactory = connectionFactory;
        }

        /// <summary>
        /// Apply the given shipping profile to the shipment
        /// </summary>
        public override void ApplyProfile(IShippingProfileEntity shippingProfile, ShipmentEntity shipment)
        {
            DhlExpressShipmentEntity dhlExpress = shipment.DhlExpress;
            ShipmentType2 shipmentType = shipmentTypeManager.GetShipmentTypeDetailsFor(shipment);

            // Runs before the trimming below, so shipment packages up to the profile's count are
            // filled or created first; its result seeds the dirty flag.
            bool isDirty = SetPackageProperties(dhlExpress, shippingProfile);

            // A profile with no packages leaves the shipment's package list untouched, however
            // many packages it has.
            int count = shippingProfile.Packages.Count();
            if (count > 0)
            {
                // ToList snapshots the extra packages so removing them does not change the
                // sequence being iterated. With 2 profile packages and 4 on the shipment, packages
                // 3 and 4 are removed.
                foreach (DhlExpressPackageEntity dhlPackageentity in dhlExpress.Packages.Skip(count).ToList())
                {
                    // Only removing a package that carried weight counts as a weight change;
                    // dropping a zero-weight package leaves the flag as it was.
                    if (!FedEx.DoubleExtensions.AreEqual(dhlPackageentity.Weight, 0))
                    {
                        isDirty = true;
                    }
                    dhlExpress.Packages.Remove(dhlPackageentity);

                    // New packages exist only in memory, so removing them from the collection is
                    // enough. Saved ones are deleted at once through their own connection, whether
                    // or not the shipment is saved later.
                    if (!dhlPackageentity.IsNew)
                    {
                        using (DataConnection adapter = connectionFactory.CreateAdapter())
                        {
                            adapter.DeleteEntity(dhlPackageentity);
                        }
                    }
                }
            }

            // Update shipment if necessary
            base.ApplyProfile(shippingProfile, shipment);

            // Runs after the base profile values, so the DHL-specific fields, the account
            // included, are set last.
            SetDhlExpressProperties(dhlExpress, shippingProfile);

            if (isDirty)
            {
                // Recalculates only when a package weight changed or a weighted package was
                // removed.
                shipmentType.UpdateDynamicShipmentData(shipment);
            }

            // Applied on every call, whether or not the weights changed.
            shipmentType.ApplyPackageInsurance(shipment);
        }

        /// <summary>
        /// Updates the package attributes with packaging settings from the shipping profile
        /// </summary>
        /// <remarks> returns a boolean indicating whether we determined the need to update the 
        /// weight in the shipment entity.</remarks>
        private bool SetPackageProperties(DhlExpressShipmentEntity dhlexpress, IShippingProfileEntity profile)
        {
            bool isDirty = false;
            int count = profile.Packages.Count();

            for (int i = 0; i < count; i++)
            {
                IPackageProfileEntity packageProfile = profile.Packages.ElementAt(i);
                DhlExpressPackageEntity dynamicPackage;

                // Profile package i updates shipment package i. A missing position gets a default
                // package appended, so after the loop the shipment has at least as many packages
                // as the profile.
                if (dhlexpress.Packages.Count > i)
                {
                    dynamicPackage = dhlexpress.Packages[i];
                }
                else
                {
                    dynamicPackage = DhlExpressShipmentType.CreateDefaultPackage();
                    dhlexpress.Packages.Add(dynamicPackage);
                }

                // The weight before and after applying the profile is compared, so the flag is set
                // only on a real change, such as 2.0 becoming 3.5, and not when the profile
                // repeats the current weight.
                double originalWeight = dynamicPackage.Weight;

                ApplyProfileValue(packageProfile.Weight, dynamicPackage, DhlExpressPackageFields.Weight);
                isDirty |= originalWeight != dynamicPackage.Weight;

                ApplyProfileValue(packageProfile.DimsProfileID, dynamicPackage, DhlExpressPackageFields.DimsProfileID);

                // Dimensions are applied only when the profile names a dimensions profile.
                if (packageProfile.DimsProfileID != null)
                {
                    // Null or zero sides are skipped, so only positive lengths, widths and heights
                    // from the profile overwrite the package.
                    if (packageProfile.DimsLength.GetValueOrDefault() > 0)
                    {
                        ApplyProfileValue(packageProfile.DimsLength, dynamicPackage, DhlExpressPackageFields.DimsLength);
                    }

                    if (packageProfile.DimsWidth.GetValueOrDefault() > 0)
                    {
                        ApplyProfileValue(packageProfile.DimsWidth, dynamicPackage, DhlExpressPackageFields.DimsWidth);
                    }

                    if (packageProfile.DimsHeight.GetValueOrDefault() > 0)
                    {
                        ApplyProfileValue(packageProfile.DimsHeight, dynamicPackage, DhlExpressPackageFields.DimsHeight);
                    }

                    // Unlike the sides, dims weight and the add-weight value are applied without a
                    // positive check.
                    ApplyProfileValue(packageProfile.DimsWeight, dynamicPackage, DhlExpressPackageFields.DimsWeight);
                    ApplyProfileValue(packageProfile.DimsAddWeight, dynamicPackage, DhlExpressPackageFields.DimsAddWeight);
                }
            }

            return isDirty;
        }

        /// <summary>
        /// Applies the DHL Express profile settings to the shipment.
        /// </summary>
        private void SetDhlExpressProperties(DhlExpressShipmentEntity dhlExpress, IShippingProfileEntity profile)
        {
            IDhlExpressProfileEntity dhl = profile.DhlExpress;

            // An account ID of 0 falls back to the first lookup account when one exists. With no
            // accounts, the 0 is applied as is.
            ApplyProfileValue((dhl.DhlExpressAccountID == 0 && accountRepository.LookupAccounts.Any()) ? accountRepository.LookupAccounts.First().DhlExpressAccountID : dhl.DhlExpressAccountID, dhlExpress, DhlExpressShipmentFields.DhlExpressAccountID);
            ApplyProfileValue(dhl.Service, dhlExpress, DhlExpressShipmentFields.Service);
            ApplyProfileValue(dhl.DeliveryDutyPaid, dhlExpress, DhlExpressShipmentFields.DeliveredDutyPaid);
            ApplyProfileValue(dhl.NonMachinable, dhlExpress, DhlExpressShipmentFields.NonMachinable);
            ApplyProfileValue(dhl.SaturdayDelivery, dhlExpress, DhlExpressShipmentFields.SaturdayDelivery);
            ApplyProfileValue(dhl.NonDelivery, dhlExpress, DhlExpressShipmentFields.NonDelivery);
            ApplyProfileValue(dhl.Contents, dhlExpress, DhlExpressShipmentFields.Contents);
            ApplyProfileValue(dhl.CustomsRecipientTin, dhlExpress, DhlExpressShipmentFields.CustomsRecipientTin);
            ApplyProfileValue(dhl.CustomsTaxIdType, dhlExpress, DhlExpressShipmentFields.CustomsTaxIdType);
            ApplyProfileValue(dhl.CustomsTinIssuingAuthority, dhlExpress, DhlExpressShipmentFields.CustomsTinIssuingAuthority);
        }
    }
}
