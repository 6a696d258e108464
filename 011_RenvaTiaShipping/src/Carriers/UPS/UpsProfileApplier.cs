/*
 * Copies a UPS shipping profile onto a shipment in a fixed order: package data, then base shipment
 * fields and residential determination, then UPS fields, and last a recalculation through the
 * shipment type. ApplyProfilePackagesToShipment pairs profile packages with shipment packages by
 * index and appends new ones as needed. CleanupAnyExtraPackages then drops shipment packages past
 * the profile's count and deletes the saved ones from the database. Both report whether any weight
 * changed, and that decides whether total weight is recomputed. The private helpers group the
 * per-field ApplyProfileValue calls for email notification, shipment charges, dimensions, dry ice
 * and verbal confirmation.
 */
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Profiles;

namespace RenvaTia.Shipping.Carriers.Ups
{
    /// <summary>
    /// Applies UPS shipping profiles to shipments
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.UpsOltEmail)]
    [ComponentRegistrationAttribute2(typeof(IProfileApplier), ShipmentTypeCode.UpsOnLine)]
    public class UpsProfileApplier : CarrierProfileApplier
    {
        /// <summary>
        /// Supplies the fallback account used when a profile's UPS account ID is 0.
        /// </summary>
        private readonly CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accounts;
        /// <summary>
        /// Opens a separate database connection for each saved package that CleanupAnyExtraPackages
        /// deletes.
        /// </summary>
        private readonly ConnectionManager2 sqlAdapterFactory;
        /// <summary>
        /// Gives the insured value seeded into the package created for a shipment that had no
        /// packages.
        /// </summary>
        private readonly InsuranceService insuranceCoverageCalculator;

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsProfileApplier(ShipmentAdapterFactory shipmentTypeManager,
            CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accounts, ConnectionManager2 sqlAdapterFactory,
            InsuranceService insuranceCoverageCalculator) :
            base(shipmentTypeManager)
        {
            this.accounts = accounts;
            this.sqlAdapterFactory = sqlAdapterFactory;
            this.insuranceCoverageCalculator = insuranceCoverageCalculator;
        }

        /// <summary>
        /// Apply the profile to the shipment
        /// </summary>
        public override void ApplyProfile(IShippingProfileEntity profile, ShipmentEntity shipment)
        {
            // The non-short-circuit | makes both calls run, whereas || would skip removing extra
            // packages whenever the package copy returned true. Example: a shipment with 4
            // packages and a 2-package profile gets its first 2 packages updated and its last 2
            // removed.
            bool weightSet = ApplyProfilePackagesToShipment(profile, shipment) |
                CleanupAnyExtraPackages(shipment.Ups, profile.Packages.Count());

            // Apply the base shipment profile data
            base.ApplyProfile(profile, shipment);

            // Apply Ups specific data
            ApplyProfileValue(profile.Ups.ResidentialDetermination, shipment, ShipmentFields.ResidentialDetermination);

            LoadProfileData(profile.Ups, shipment.Ups);

            // The shipment type is looked up after every profile value is written.
            // UpdateDynamicShipmentData runs on each call, while UpdateTotalWeight runs only when
            // a package weight was set or a weighted package was removed.
            ShipmentType2 shipmentType = shipmentTypeManager.GetShipmentTypeDetailsFor(shipment);

            if (weightSet)
            {
                shipmentType.UpdateTotalWeight(shipment);
            }

            shipmentType.UpdateDynamicShipmentData(shipment);
        }

        /// <summary>
        /// Load the UPS specific profile data into the UPS shipment
        /// </summary>
        private void LoadProfileData(IUpsProfileEntity upsProfile, UpsShipmentEntity ups)
        {
            // The account ID passes through GetAccountIdFromProfile, so a 0 in the profile becomes
            // the first listed account whenever one exists.
            ApplyProfileValue(GetAccountIdFromProfile(upsProfile), ups, UpsShipmentFields.UpsAccountID);
            // Each remaining UPS field is one ApplyProfileValue call pairing a profile property
            // with its UpsShipmentFields member, so a new profile field needs its own call here or
            // in one of the grouped helpers.
            ApplyProfileValue(upsProfile.DeliveryConfirmation, ups, UpsShipmentFields.DeliveryConfirmation);
            ApplyProfileValue(upsProfile.ReferenceNumber, ups, UpsShipmentFields.ReferenceNumber);
            ApplyProfileValue(upsProfile.ReferenceNumber2, ups, UpsShipmentFields.ReferenceNumber2);
            ApplyProfileValue(upsProfile.Service, ups, UpsShipmentFields.Service);
            ApplyProfileValue(upsProfile.SaturdayDelivery, ups, UpsShipmentFields.SaturdayDelivery);
            ApplyProfileValue(upsProfile.PayorType, ups, UpsShipmentFields.PayorType);
            ApplyProfileValue(upsProfile.PayorAccount, ups, UpsShipmentFields.PayorAccount);
            ApplyProfileValue(upsProfile.PayorPostalCode, ups, UpsShipmentFields.PayorPostalCode);
            ApplyProfileValue(upsProfile.PayorCountryCode, ups, UpsShipmentFields.PayorCountryCode);

            LoadEmailNotificationDetails(upsProfile, ups);

            ApplyProfileValue(upsProfile.ReturnService, ups, UpsShipmentFields.ReturnService);
            ApplyProfileValue(upsProfile.ReturnContents, ups, UpsShipmentFields.ReturnContents);
            ApplyProfileValue(upsProfile.ReturnUndeliverableEmail, ups, UpsShipmentFields.ReturnUndeliverableEmail);
            ApplyProfileValue(upsProfile.Subclassification, ups, UpsShipmentFields.Subclassification);
            ApplyProfileValue(upsProfile.Endorsement, ups, UpsShipmentFields.Endorsement);
            ApplyProfileValue(upsProfile.PaperlessAdditionalDocumentation, ups, UpsShipmentFields.PaperlessAdditionalDocumentation);
            ApplyProfileValue(upsProfile.CommercialPaperlessInvoice, ups, UpsShipmentFields.CommercialPaperlessInvoice);
            ApplyProfileValue(upsProfile.CommercialInvoiceTermsOfSale, ups, UpsShipmentFields.CommercialInvoiceTermsOfSale);
            ApplyProfileValue(upsProfile.CommercialInvoicePurpose, ups, UpsShipmentFields.CommercialInvoicePurpose);
            ApplyProfileValue(upsProfile.CommercialInvoiceComments, ups, UpsShipmentFields.CommercialInvoiceComments);
            ApplyProfileValue(upsProfile.CommercialInvoiceFreight, ups, UpsShipmentFields.CommercialInvoiceFreight);
            ApplyProfileValue(upsProfile.CommercialInvoiceInsurance, ups, UpsShipmentFields.CommercialInvoiceInsurance);
            ApplyProfileValue(upsProfile.CommercialInvoiceOther, ups, UpsShipmentFields.CommercialInvoiceOther);
            ApplyProfileValue(upsProfile.ShipperRelease, ups, UpsShipmentFields.ShipperRelease);
            ApplyProfileValue(upsProfile.CarbonNeutral, ups, UpsShipmentFields.CarbonNeutral);
            ApplyProfileValue(upsProfile.UspsPackageID, ups, UpsShipmentFields.UspsPackageID);
            ApplyProfileValue(upsProfile.CostCenter, ups, UpsShipmentFields.CostCenter);
            ApplyProfileValue(upsProfile.IrregularIndicator, ups, UpsShipmentFields.IrregularIndicator);
            ApplyProfileValue(upsProfile.Cn22Number, ups, UpsShipmentFields.Cn22Number);
            ApplyProfileValue(upsProfile.DeliveredDutyPaid, ups, UpsShipmentFields.DeliveredDutyPaid);

            LoadShipmentChargeDetails(upsProfile, ups);

            ApplyProfileValue(upsProfile.CustomsDescription, ups, UpsShipmentFields.CustomsDescription);
            ApplyProfileValue(upsProfile.CustomsRecipientTIN, ups, UpsShipmentFields.CustomsRecipientTIN);
            ApplyProfileValue(upsProfile.CustomsRecipientTINType, ups, UpsShipmentFields.CustomsRecipientTINType);
        }

        /// <summary>
        /// Load the email notification details from the profile into the UPS shipment
        /// </summary>
        private void LoadEmailNotificationDetails(IUpsProfileEntity upsProfile, UpsShipmentEntity ups)
        {
            ApplyProfileValue(upsProfile.EmailNotifySender, ups, UpsShipmentFields.EmailNotifySender);
            ApplyProfileValue(upsProfile.EmailNotifyRecipient, ups, UpsShipmentFields.EmailNotifyRecipient);
            ApplyProfileValue(upsProfile.EmailNotifyOther, ups, UpsShipmentFields.EmailNotifyOther);
            ApplyProfileValue(upsProfile.EmailNotifyOtherAddress, ups, UpsShipmentFields.EmailNotifyOtherAddress);
            ApplyProfileValue(upsProfile.EmailNotifyFrom, ups, UpsShipmentFields.EmailNotifyFrom);
            ApplyProfileValue(upsProfile.EmailNotifySubject, ups, UpsShipmentFields.EmailNotifySubject);
            ApplyProfileValue(upsProfile.EmailNotifyMessage, ups, UpsShipmentFields.EmailNotifyMessage);
        }

        /// <summary>
        /// Load the shipment charge details from the profile into the UPS shipment
        /// </summary>
        private void LoadShipmentChargeDetails(IUpsProfileEntity upsProfile, UpsShipmentEntity ups)
        {
            ApplyProfileValue(upsProfile.ShipmentChargeType, ups, UpsShipmentFields.ShipmentChargeType);
            ApplyProfileValue(upsProfile.ShipmentChargePostalCode, ups, UpsShipmentFields.ShipmentChargePostalCode);
            ApplyProfileValue(upsProfile.ShipmentChargeCountryCode, ups, UpsShipmentFields.ShipmentChargeCountryCode);
            ApplyProfileValue(upsProfile.ShipmentChargeAccount, ups, UpsShipmentFields.ShipmentChargeAccount);
        }

        /// <summary>
        /// Apply the profile package data to the existing packages in the shipment
        /// </summary>
        /// <returns>True if any package weight was set.</returns>
        private bool ApplyProfilePackagesToShipment(IShippingProfileEntity profile, ShipmentEntity shipment)
        {
            // The i-th profile package is always written onto the i-th shipment package, so the
            // package order in the profile decides which shipment package gets which values.
            UpsShipmentEntity ups = shipment.Ups;
            int count = profile.Packages.Count();
            bool weightSet = false;

            for (int i = 0; i < count; i++)
            {
                // Each profile package is read as a UPS profile package to reach its UPS-specific
                // fields.
                IUpsProfilePackageEntity profilePackage = profile.Packages.ElementAt(i) as IUpsProfilePackageEntity;

                // get the UPS package entity to standardize the logic
                UpsPackageEntity upsPackage;

                // Existing shipment packages are reused in place, and an index past the end gets a
                // default package appended. Example: with 1 existing package and a 3-package
                // profile, index 0 is reused and two defaults are appended.
                if (ups.Packages.Count > i)
                {
                    upsPackage = ups.Packages[i];
                }
                else
                {
                    upsPackage = UpsShipmentHelper.CreateDefaultPackage();
                    ups.Packages.Add(upsPackage);

                    // If this is the first package, it means the user didn't actually choose to add packages so populate it with the data from the shipment.
                    if (ups.Packages.Count == 1)
                    {
                        // This seeding happens only when the shipment had no packages and this is
                        // the first one appended. The package then takes the shipment's content
                        // weight and insured value, with a declared value of 0. In the example
                        // above the count reaches 2 and then 3, so no package is seeded.
                        upsPackage.Weight = shipment.ContentWeight;
                        weightSet = true;

                        upsPackage.InsuranceValue = insuranceCoverageCalculator.GetInsuredValue(shipment);
                        upsPackage.DeclaredValue = 0m;
                    }
                }

                // apply all the generic package data
                ApplyProfileValue(profilePackage.PackagingType, upsPackage, UpsPackageFields.PackagingType);
                ApplyProfileValue(profilePackage.Weight, upsPackage, UpsPackageFields.Weight);
                // Any non-null profile weight counts as a weight change, even if it equals the
                // current value. A null weight leaves the flag unchanged.
                weightSet |= profilePackage.Weight != null;

                // dims 
                ApplyProfileValue(profilePackage.DimsProfileID, upsPackage, UpsPackageFields.DimsProfileID);

                // dim values are only valid if a dim profile ID was provided
                if (profilePackage.DimsProfileID != null)
                {
                    // Dimension values are loaded only when the profile package names a dims
                    // profile.
                    LoadDimensions(profilePackage, upsPackage);
                }

                // additional handling
                ApplyProfileValue(profilePackage.AdditionalHandlingEnabled, upsPackage, UpsPackageFields.AdditionalHandlingEnabled);

                // Dry ice and verbal confirmation fields are applied to every matched package,
                // whether or not the dims branch ran.
                LoadDryIceDetails(profilePackage, upsPackage);
                LoadPackageVerbalConfirmationDetails(profilePackage, upsPackage);
            }

            // True if the first package was seeded from content weight or if any profile package
            // carried a weight.
            return weightSet;
        }

        /// <summary>
        /// Load verbal confirmation details from the given profile into the package
        /// </summary>
        private static void LoadPackageVerbalConfirmationDetails(IUpsProfilePackageEntity profilePackage, UpsPackageEntity upsPackage)
        {
            ApplyProfileValue(profilePackage.VerbalConfirmationEnabled, upsPackage, UpsPackageFields.VerbalConfirmationEnabled);
            ApplyProfileValue(profilePackage.VerbalConfirmationName, upsPackage, UpsPackageFields.VerbalConfirmationName);
            ApplyProfileValue(profilePackage.VerbalConfirmationPhone, upsPackage, UpsPackageFields.VerbalConfirmationPhone);
            ApplyProfileValue(profilePackage.VerbalConfirmationPhoneExtension, upsPackage, UpsPackageFields.VerbalConfirmationPhoneExtension);
        }

        /// <summary>
        /// Load dry ice details from the given profile into the package
        /// </summary>
        private static void LoadDryIceDetails(IUpsProfilePackageEntity profilePackage, UpsPackageEntity upsPackage)
        {
            ApplyProfileValue(profilePackage.DryIceEnabled, upsPackage, UpsPackageFields.DryIceEnabled);
            ApplyProfileValue(profilePackage.DryIceIsForMedicalUse, upsPackage, UpsPackageFields.DryIceIsForMedicalUse);
            ApplyProfileValue(profilePackage.DryIceRegulationSet, upsPackage, UpsPackageFields.DryIceRegulationSet);
            ApplyProfileValue(profilePackage.DryIceWeight, upsPackage, UpsPackageFields.DryIceWeight);
        }

        /// <summary>
        /// Load any dimensions details in the profile package into the package object
        /// </summary>
        private static void LoadDimensions(IUpsProfilePackageEntity profilePackage, UpsPackageEntity upsPackage)
        {
            // GetValueOrDefault turns a null length into 0, so a null, zero or negative profile
            // length leaves the package's current length. Width and height below follow the same
            // rule.
            if (profilePackage.DimsLength.GetValueOrDefault() > 0)
            {
                ApplyProfileValue(profilePackage.DimsLength, upsPackage, UpsPackageFields.DimsLength);
            }

            if (profilePackage.DimsWidth.GetValueOrDefault() > 0)
            {
                ApplyProfileValue(profilePackage.DimsWidth, upsPackage, UpsPackageFields.DimsWidth);
            }

            if (profilePackage.DimsHeight.GetValueOrDefault() > 0)
            {
                ApplyProfileValue(profilePackage.DimsHeight, upsPackage, UpsPackageFields.DimsHeight);
            }

            // The dims weight values are passed on without the positive check used for the three
            // sides.
            ApplyProfileValue(profilePackage.DimsWeight, upsPackage, UpsPackageFields.DimsWeight);
            ApplyProfileValue(profilePackage.DimsAddWeight, upsPackage, UpsPackageFields.DimsAddWeight);
        }

        /// <summary>
        /// Cleanup any extra packages in the shipment if the user used a profile with fewer packages in it.
        /// Also, if a user had an import profile with 7 packages and then loaded a new profile with 2 packages
        /// the 7 from the first need to be cleared
        /// </summary>
        private bool CleanupAnyExtraPackages(UpsShipmentEntity ups, int profileCount)
        {
            bool weightSet = false;

            // A profile with no packages removes nothing and leaves every existing shipment
            // package in place.
            if (profileCount > 0)
            {
                // Now we just have to look for remaining packages
                foreach (UpsPackageEntity extraPackage in ups.Packages.Skip(profileCount).ToList())
                {
                    // The loop walks a list copy of the packages past the profile count, so
                    // removing them from ups.Packages does not alter the sequence being
                    // enumerated. Example: 7 packages and a 2-package profile removes the five at
                    // indices 2 to 6, and a nonzero weight on any of them makes the result true.
                    if (extraPackage.Weight != 0)
                    {
                        weightSet = true;
                    }

                    // The package leaves the in-memory collection before any database delete is
                    // tried.
                    ups.Packages.Remove(extraPackage);

                    // Packages that were never saved only need removing from the collection. Saved
                    // ones are also deleted from the database, each through its own connection,
                    // which the using block disposes.
                    if (!extraPackage.IsNew)
                    {
                        using (DataConnection adapter = sqlAdapterFactory.CreateAdapter())
                        {
                            adapter.DeleteEntity(extraPackage);
                        }
                    }
                }
            }

            return weightSet;
        }

        /// <summary>
        /// Get the account ID from the profile and if the profile account is 0
        /// then use the default
        /// </summary>
        private long? GetAccountIdFromProfile(IUpsProfileEntity upsProfile)
        {
            // First() takes whichever account LookupAccounts lists first. When the profile ID is 0
            // and no accounts exist, the 0 is returned unchanged.
            if (upsProfile.UpsAccountID == 0 &&
                accounts.LookupAccounts.Any())
            {
                return accounts.LookupAccounts.First().UpsAccountID;
            }

            return upsProfile.UpsAccountID;
        }
    }
}
