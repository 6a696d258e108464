using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Profiles;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// Applies profile information to an iParcel shipment loaded from the database
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.iParcel)]
    public class IParcelProfileApplier : CarrierProfileApplier
    {
        private readonly CarrierAccountRepository<IParcelAccountEntity, IIParcelAccountEntity> accountRepository;
        private readonly ConnectionManager2 sqlAdapterFactory;
        private bool isTotalWeightSpecified = false;
        private readonly ShipmentType2 manager;

        /// <summary>
        /// Constructor
        /// </summary>
        public IParcelProfileApplier(ShipmentAdapterFactory shipmentTypeManager, CarrierAccountRepository<IParcelAccountEntity, IIParcelAccountEntity> accountRepository, ConnectionManager2 sqlAdapterFactory):
            base(shipmentTypeManager)
        {
            manager = shipmentTypeManager.GetShipmentTypeDetailsByCode(ShipmentTypeCode.iParcel);
            this.accountRepository = accountRepository;
            this.sqlAdapterFactory = sqlAdapterFactory;
        }

        /// <summary>
        /// Apply the given profile to the shipment
        /// </summary>
        public override void ApplyProfile(IShippingProfileEntity profile, ShipmentEntity shipment)
        {
            IParcelShipmentEntity iParcelShipment = shipment.IParcel;
            IIParcelProfileEntity iParcelProfile = profile.IParcel;

            // Reset the used flag
            isTotalWeightSpecified = false;

            // How many packages are currently applied to the profile
            int packageCount = profile.Packages.Count();

            // iParcel shipment packages
            UpdatePackages(profile, packageCount, iParcelShipment);

            RemoveExtraPackages(packageCount, iParcelShipment);

            UpdateShipment(profile, shipment, iParcelShipment, iParcelProfile);

            if (isTotalWeightSpecified)
            {
                // Update the total weight of the shipment
                manager.UpdateTotalWeight(shipment);
            }

            // Update any data that depends on the applied settings
            manager.UpdateDynamicShipmentData(shipment);
        }

        /// <summary>
        /// Update the shipment based on the profile
        /// </summary>
        private void UpdateShipment(IShippingProfileEntity profile, ShipmentEntity shipment, IParcelShipmentEntity iParcelShipment,
            IIParcelProfileEntity iParcelProfile)
        {
            foreach (IParcelPackageEntity package in iParcelShipment.Packages)
            {
                ApplyProfileValue(profile.IParcel.SkuAndQuantities, package, IParcelPackageFields.SkuAndQuantities);
            }

            base.ApplyProfile(profile, shipment);
            // Use the first account if the profile's account is zero
            ApplyProfileValue(iParcelProfile.IParcelAccountID == 0 && accountRepository.LookupAccounts.Any() ? accountRepository.LookupAccounts.First().IParcelAccountID : iParcelProfile.IParcelAccountID, iParcelShipment, IParcelShipmentFields.IParcelAccountID);
            ApplyProfileValue(iParcelProfile.Service, iParcelShipment, IParcelShipmentFields.Service);
            ApplyProfileValue(iParcelProfile.Reference, iParcelShipment, IParcelShipmentFields.Reference);
            ApplyProfileValue(iParcelProfile.TrackByEmail, iParcelShipment, IParcelShipmentFields.TrackByEmail);
            ApplyProfileValue(iParcelProfile.TrackBySMS, iParcelShipment, IParcelShipmentFields.TrackBySMS);
            ApplyProfileValue(iParcelProfile.IsDeliveryDutyPaid, iParcelShipment, IParcelShipmentFields.IsDeliveryDutyPaid);
        }

        /// <summary>
        /// Update the packages based on the current profile.
        /// </summary>
        private void UpdatePackages(IShippingProfileEntity profile, int packageCount, IParcelShipmentEntity iParcelShipment)
        {
            for (int i = 0; i < packageCount; i++)
            {
                IPackageProfileEntity profilePackage = profile.Packages.ElementAt(i);

                // Find or create the package we are to update
                IParcelPackageEntity package;
                if (iParcelShipment.Packages.Count > i)
                {
                    package = iParcelShipment.Packages[i];
                }
                else
                {
                    package = IParcelCarrier.CreateDefaultPackage();
                    iParcelShipment.Packages.Add(package);
                }

                // Apply relevant values
                ApplyProfileValue(profilePackage.Weight, package, IParcelPackageFields.Weight);
                isTotalWeightSpecified |= profilePackage.Weight != null;

                ApplyProfileValue(profilePackage.DimsProfileID, package, IParcelPackageFields.DimsProfileID);
                if (profilePackage.DimsProfileID != null)
                {
                    // If the length is 0 that means it means to use the profile's value, so we have to check for this
                    if (profilePackage.DimsLength.GetValueOrDefault(0) > 0) ApplyProfileValue(profilePackage.DimsLength, package, IParcelPackageFields.DimsLength);
                    if (profilePackage.DimsWidth.GetValueOrDefault(0) > 0) ApplyProfileValue(profilePackage.DimsWidth, package, IParcelPackageFields.DimsWidth);
                    if (profilePackage.DimsHeight.GetValueOrDefault(0) > 0) ApplyProfileValue(profilePackage.DimsHeight, package, IParcelPackageFields.DimsHeight);

                    ApplyProfileValue(profilePackage.DimsWeight, package, IParcelPackageFields.DimsWeight);
                    ApplyProfileValue(profilePackage.DimsAddWeight, package, IParcelPackageFields.DimsAddWeight);
                }
            }
        }

        /// <summary>Removes the extra packages.</summary>
        private void RemoveExtraPackages(int packageCount, IParcelShipmentEntity iParcelShipment)
        {
            // Get rid of any extra packages that we currently have
            if (packageCount > 0)
            {
                List<IParcelPackageEntity> extras = iParcelShipment.Packages.Skip(packageCount).ToList();
                foreach (IParcelPackageEntity package in extras)
                {
                    // Flag the profile as having a total weight
                    if (package.Weight != 0)
                    {
                        isTotalWeightSpecified = true;
                    }

                    iParcelShipment.Packages.Remove(package);

                    // The package was actually loaded from the DB, we have to delete it if we want the change to take effect
                    if (!package.IsNew)
                    {
                        using (DataConnection adapter = sqlAdapterFactory.CreateAdapter())
                        {
                            adapter.DeleteEntity(package);
                        }
                    }
                }
            }
        }
    }
}
