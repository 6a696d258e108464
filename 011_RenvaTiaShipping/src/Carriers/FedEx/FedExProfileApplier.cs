/*
 * Applies a shipping profile to a FedEx shipment. Package values are copied position by position,
 * creating packages as needed. Packages beyond the profile's count are then removed and, if
 * already saved, deleted from the database. The shared profile values and the FedEx-specific
 * fields follow. The shipment type then updates the total weight only when a profile weight was
 * applied or a weighted package was removed, and it always refreshes the dynamic shipment data.
 */
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Applies FedEx shipping profiles to shipments
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.FedEx)]
    public class FedExProfileApplier : CarrierProfileApplier
    {
        /// <summary>
        /// Gives the fallback account used when the profile's FedEx account ID is zero.
        /// </summary>
        private readonly CarrierAccountRepository<FedExAccountEntity, IFedExAccountEntity> accounts;
        /// <summary>
        /// Creates a separate connection for each saved package that is deleted.
        /// </summary>
        private readonly ConnectionManager2 sqlAdapterFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExProfileApplier(ShipmentAdapterFactory shipmentTypeManager,
            CarrierAccountRepository<FedExAccountEntity, IFedExAccountEntity> accounts, ConnectionManager2 sqlAdapterFactory) :
            base(shipmentTypeManager)
        {
            this.accounts = accounts;
            this.sqlAdapterFactory = sqlAdapterFactory;
        }

        /// <summary>
        /// Apply the profile to the shipment
        /// </summary>
        public override void ApplyProfile(IShippingProfileEntity profile, ShipmentEntity shipment)
        {
            // The single | evaluates both sides, so extra packages are always cleaned up even when
            // the first call already returned true; with || the cleanup would be skipped in that
            // case. Packages are applied before the cleanup, so shipment packages up to the
            // profile's count are filled first.
            bool weightSet = ApplyProfilePackagesToShipment(profile, shipment.FedEx) |
                CleanupAnyExtraPackages(shipment.FedEx, profile.Packages.Count());

            // Apply the base shipment profile data
            base.ApplyProfile(profile, shipment);

            // Apply FedEx specific data
            ApplyProfileValue(profile.FedEx.ResidentialDetermination, shipment, ShipmentFields.ResidentialDetermination);

            // Runs after the base profile, so FedEx-specific values are applied last.
            LoadProfileData(profile.FedEx, shipment.FedEx);

            ShipmentType2 shipmentType = shipmentTypeManager.GetShipmentTypeDetailsFor(shipment);

            if (weightSet)
            {
                shipmentType.UpdateTotalWeight(shipment);
            }

            // Refreshed on every call, after any total-weight update.
            shipmentType.UpdateDynamicShipmentData(shipment);
        }

        /// <summary>
        /// Load the FedEx specific profile data into the FedEx shipment
        /// </summary>
        private void LoadProfileData(IFedExProfileEntity fedExProfile, FedExShipmentEntity fedEx)
        {
            // Use the first account if the profile's account is zero
            ApplyProfileValue(fedExProfile.FedExAccountID == 0 && accounts.LookupAccounts.Any() ? accounts.LookupAccounts.First().FedExAccountID : fedExProfile.FedExAccountID, fedEx, FedExShipmentFields.FedExAccountID);
            // Service and the fields below are copied from the profile into the FedEx shipment
            // field of the same name.
            ApplyProfileValue(fedExProfile.Service, fedEx, FedExShipmentFields.Service);
            ApplyProfileValue(fedExProfile.Signature, fedEx, FedExShipmentFields.Signature);
            ApplyProfileValue(fedExProfile.PackagingType, fedEx, FedExShipmentFields.PackagingType);
            ApplyProfileValue(fedExProfile.NonStandardContainer, fedEx, FedExShipmentFields.NonStandardContainer);
            ApplyProfileValue(fedExProfile.DropoffType, fedEx, FedExShipmentFields.DropoffType);
            ApplyProfileValue(fedExProfile.OriginResidentialDetermination, fedEx, FedExShipmentFields.OriginResidentialDetermination);
            ApplyProfileValue(fedExProfile.SaturdayDelivery, fedEx, FedExShipmentFields.SaturdayDelivery);

            ApplyProfileValue(fedExProfile.ReferenceCustomer, fedEx, FedExShipmentFields.ReferenceCustomer);
            ApplyProfileValue(fedExProfile.ReferenceInvoice, fedEx, FedExShipmentFields.ReferenceInvoice);
            ApplyProfileValue(fedExProfile.ReferencePO, fedEx, FedExShipmentFields.ReferencePO);
            ApplyProfileValue(fedExProfile.ReferenceShipmentIntegrity, fedEx, FedExShipmentFields.ReferenceShipmentIntegrity);
            ApplyProfileValue(fedExProfile.ReferenceFIMS, fedEx, FedExShipmentFields.ReferenceFIMS);

            ApplyProfileValue(fedExProfile.PayorTransportType, fedEx, FedExShipmentFields.PayorTransportType);
            ApplyProfileValue(fedExProfile.PayorTransportAccount, fedEx, FedExShipmentFields.PayorTransportAccount);
            ApplyProfileValue(fedExProfile.PayorTransportName, fedEx, FedExShipmentFields.PayorTransportName);
            ApplyProfileValue(fedExProfile.PayorDutiesType, fedEx, FedExShipmentFields.PayorDutiesType);
            ApplyProfileValue(fedExProfile.PayorDutiesAccount, fedEx, FedExShipmentFields.PayorDutiesAccount);
            ApplyProfileValue(fedExProfile.PayorCountryCode, fedEx, FedExShipmentFields.PayorCountryCode);
            ApplyProfileValue(fedExProfile.PayorPostalCode, fedEx, FedExShipmentFields.PayorPostalCode);

            ApplyProfileValue(fedExProfile.EmailNotifySender, fedEx, FedExShipmentFields.EmailNotifySender);
            ApplyProfileValue(fedExProfile.EmailNotifyRecipient, fedEx, FedExShipmentFields.EmailNotifyRecipient);
            ApplyProfileValue(fedExProfile.EmailNotifyBroker, fedEx, FedExShipmentFields.EmailNotifyBroker);
            ApplyProfileValue(fedExProfile.EmailNotifyOther, fedEx, FedExShipmentFields.EmailNotifyOther);
            ApplyProfileValue(fedExProfile.EmailNotifyOtherAddress, fedEx, FedExShipmentFields.EmailNotifyOtherAddress);
            ApplyProfileValue(fedExProfile.EmailNotifyMessage, fedEx, FedExShipmentFields.EmailNotifyMessage);

            ApplyProfileValue(fedExProfile.SmartPostIndicia, fedEx, FedExShipmentFields.SmartPostIndicia);
            ApplyProfileValue(fedExProfile.SmartPostEndorsement, fedEx, FedExShipmentFields.SmartPostEndorsement);
            ApplyProfileValue(fedExProfile.SmartPostConfirmation, fedEx, FedExShipmentFields.SmartPostConfirmation);
            ApplyProfileValue(fedExProfile.SmartPostCustomerManifest, fedEx, FedExShipmentFields.SmartPostCustomerManifest);
            ApplyProfileValue(fedExProfile.SmartPostHubID, fedEx, FedExShipmentFields.SmartPostHubID);

            ApplyProfileValue(fedExProfile.ReturnType, fedEx, FedExShipmentFields.ReturnType);
            ApplyProfileValue(fedExProfile.RmaNumber, fedEx, FedExShipmentFields.RmaNumber);
            ApplyProfileValue(fedExProfile.RmaReason, fedEx, FedExShipmentFields.RmaReason);
            ApplyProfileValue(fedExProfile.ReturnSaturdayPickup, fedEx, FedExShipmentFields.ReturnSaturdayPickup);
            ApplyProfileValue(fedExProfile.ReturnsClearance, fedEx, FedExShipmentFields.ReturnsClearance);
            ApplyProfileValue(fedExProfile.ThirdPartyConsignee, fedEx, FedExShipmentFields.ThirdPartyConsignee);

            // Here the names differ: CreateCommercialInvoice sets CommercialInvoice, and
            // FileElectronically sets CommercialInvoiceFileElectronically.
            ApplyProfileValue(fedExProfile.CreateCommercialInvoice, fedEx, FedExShipmentFields.CommercialInvoice);
            ApplyProfileValue(fedExProfile.FileElectronically, fedEx, FedExShipmentFields.CommercialInvoiceFileElectronically);
            ApplyProfileValue(fedExProfile.CustomsRecipientTIN, fedEx, FedExShipmentFields.CustomsRecipientTIN);
            ApplyProfileValue(fedExProfile.CustomsRecipientTINType, fedEx, FedExShipmentFields.CustomsRecipientTINType);
            ApplyProfileValue(fedExProfile.CustomsTinIssuingAuthority, fedEx, FedExShipmentFields.CustomsTinIssuingAuthority);
            ApplyProfileValue(fedExProfile.DeliveredDutyPaid, fedEx, FedExShipmentFields.DeliveredDutyPaid);
            ApplyProfileValue(fedExProfile.DeclarationStatement, fedEx, FedExShipmentFields.DeclarationStatement);
        }

        /// <summary>
        /// Apply the profile package data to the existing packages in the shipment
        /// </summary>
        /// <returns>True if any package weight was set.</returns>
        private static bool ApplyProfilePackagesToShipment(IShippingProfileEntity profile, FedExShipmentEntity fedEx)
        {
            // With no profile packages the loop does nothing and the method returns false.
            int count = profile.Packages.Count();
            bool weightSet = false;

            for (int i = 0; i < count; i++)
            {
                IPackageProfileEntity profilePackage = profile.Packages.ElementAt(i);

                // Find or create the package we are to update
                FedExPackageEntity package;
                // Missing positions are filled with a default package appended to the end. For
                // example, a 3-package profile on a 1-package shipment adds packages 2 and 3.
                if (fedEx.Packages.Count > i)
                {
                    package = fedEx.Packages[i];
                }
                else
                {
                    package = FedExRules.CreateDefaultPackage();
                    fedEx.Packages.Add(package);
                }

                ApplyProfileValue(profilePackage.Weight, package, FedExPackageFields.Weight);
                // Set whenever the profile supplies a weight, even one equal to the package's
                // current weight. The DHL Express applier differs here: it flags only a real
                // change.
                weightSet |= profilePackage.Weight != null;

                // dim values are only valid if a dim profile ID was provided
                ApplyProfileValue(profilePackage.DimsProfileID, package, FedExPackageFields.DimsProfileID);
                if (profilePackage.DimsProfileID != null)
                {
                    // A length of 0 means the dimensions profile's own value is kept
                    if (profilePackage.DimsLength.GetValueOrDefault() > 0) ApplyProfileValue(profilePackage.DimsLength, package, FedExPackageFields.DimsLength);
                    if (profilePackage.DimsWidth.GetValueOrDefault() > 0) ApplyProfileValue(profilePackage.DimsWidth, package, FedExPackageFields.DimsWidth);
                    if (profilePackage.DimsHeight.GetValueOrDefault() > 0) ApplyProfileValue(profilePackage.DimsHeight, package, FedExPackageFields.DimsHeight);

                    // Dims weight and add-weight are applied whenever a dimensions profile is
                    // named, without the positive check used for the sides.
                    ApplyProfileValue(profilePackage.DimsWeight, package, FedExPackageFields.DimsWeight);
                    ApplyProfileValue(profilePackage.DimsAddWeight, package, FedExPackageFields.DimsAddWeight);
                }
            }

            return weightSet;
        }

        /// <summary>
        /// Remove the shipment's packages beyond the profile's count, when the profile has packages
        /// </summary>
        private bool CleanupAnyExtraPackages(FedExShipmentEntity fedEx, int profileCount)
        {
            bool weightSet = false;

            // A profile count of 0 keeps every package, so a profile without packages never
            // removes any.
            if (profileCount > 0)
            {
                // ToList snapshots the extra packages so removing them does not alter the sequence
                // being walked. With 2 profile packages and 5 on the shipment, packages 3 to 5 are
                // removed.
                foreach (FedExPackageEntity extraPackage in fedEx.Packages.Skip(profileCount).ToList())
                {
                    // A removed package with nonzero weight changes the total. For example,
                    // removing a 1.2 package sets the flag, and removing a 0 package does not.
                    weightSet |= extraPackage.Weight != 0;

                    fedEx.Packages.Remove(extraPackage);

                    // The package was loaded from the database: delete it there for the change to take effect
                    if (!extraPackage.IsNew)
                    {
                        // Each deletion opens and disposes its own connection and takes effect at
                        // once, whenever the shipment itself is saved.
                        using (DataConnection adapter = sqlAdapterFactory.CreateAdapter())
                        {
                            adapter.DeleteEntity(extraPackage);
                        }
                    }
                }
            }

            // True when at least one removed package had weight.
            return weightSet;
        }
    }
}
