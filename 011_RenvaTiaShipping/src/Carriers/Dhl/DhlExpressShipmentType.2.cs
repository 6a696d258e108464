/*
 * Supplies the DHL Express shipment type's package weights, default profile values, best-rate
 * handling and template outlines. Package weights come straight from the DHL Express packages.
 * Profile defaults are written after the base defaults, so they take precedence. Best rate returns
 * a DHL Express broker while at least one account is not excluded by the request, and a
 * NullBestRateBroker otherwise. The template outline adds a customs tab and an element whose
 * customs items are loaded lazily from a shipment's manifest pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using RenvaTia.Shipping.ShipSense;
using RenvaTia.Shipping.ShipSense.Packaging;
using RenvaTia.Shipping.Tracking;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// The DHL Express shipment type's package weights, profile defaults, best rate and template parts
    /// </summary>
    public partial class DhlExpressShipmentType
    {
        /// <summary>
        /// The working weights of the contained packages
        /// </summary>
        protected override IEnumerable<(double actualWeight, bool hasAdditionalWeight, double additionalWeight)> GetPackageWeights(IShipmentEntity shipment) =>
            shipment.DhlExpress?.Packages?.Select(p => (p.Weight, p.DimsAddWeight, p.DimsWeight));

        /// <summary>
        /// Configure the primary shipping profile for the given shipment type
        /// </summary>
        public override void ApplyProfileDefaults(ShippingProfileEntity profile)
        {
            // Base defaults are set first; the DHL Express values below overwrite any they
            // overlap.
            base.ApplyProfileDefaults(profile);

            // FirstOrDefault yields 0 when no accounts exist, so the profile then carries account
            // ID 0. The DHL Express profile applier treats that as a request to use the first
            // lookup account.
            long dhlExpressAccountID = accountRepository.AllAccounts.Select(a => a.DhlExpressAccountID).FirstOrDefault();

            profile.DhlExpress.DhlExpressAccountID = dhlExpressAccountID;

            profile.OriginID = 2;

            profile.DhlExpress.Service = (int) DhlExpressServiceType.DalvaVelDefault;
            profile.DhlExpress.DeliveryDutyPaid = false;
            profile.DhlExpress.NonMachinable = false;
            profile.DhlExpress.SaturdayDelivery = false;
            profile.DhlExpress.Contents = (int) DalvaVelContentsType.Merchandise;
            profile.DhlExpress.NonDelivery = (int) UndeliverableAction.ReturnToSender;
            profile.DhlExpress.CustomsTaxIdType = (int) CustomsTaxIdType.None;
            profile.DhlExpress.CustomsRecipientTin = string.Empty;
            profile.DhlExpress.CustomsTinIssuingAuthority = EnumDescriptions.GetDescription(CustomsTaxIdIssuingAuthority.Undefined);
        }

        /// <summary>
        /// Gets the best rate result for the given shipment entity
        /// </summary>
        public override BestRateResult GetBestRateResult(ShipmentEntity shipmentEntity, IBestRateStrategy bestRateRequest)
        {
            // These are the account IDs the request wants left out, compared below against each
            // account's AccountId.
            var deletedAccountIds = bestRateRequest.GetExcludedAccounts();

            // One non-excluded account is enough. If every account is excluded, or there are none,
            // the null broker is returned.
            if (DhlExpressAccountManager.DhlExpressAccountsReadOnly.Where(a => !deletedAccountIds.Contains(a.AccountId)).Any())
            {
                return new DhlExpressBestRateShipmentType(this, new DhlExpressAccountStore(), BestRateRateGroupFactory.Create());
            }

            return new NullBestRateBroker();
        }

        /// <summary>
        /// Add the template elements for the shipment type
        /// </summary>
        public override void AddElementOutlines(ElementOutlineGeneralSettings template, Func<ShipmentEntity> shipment, Func<ShipmentEntity> templateShipment)
        {
            const string customTabName = "Customs";
            const string customElementMissingName = "DhlExpress Customs Info";

            // The customs items are built at most once, on first use of the value and not when the
            // outline is added; the element shares this lazy instance.
            Lazy<List<CustomsItem>> customItems = new Lazy<List<CustomsItem>>(() => GetCustomsItems(shipment));

            template.AddTab(customTabName, () => templateShipment().DhlExpress.CustomsRecipientTin);
            // The condition is a lambda, so whether the shipment is processed is checked when the
            // template is evaluated, not when the element is added.
            template.AddElement(
                 customElementMissingName,
                 new ElementOutlineBuilder(template.Summary, shipment, customItems, () => ImageFormat.Png),
                 ElementOutlineGeneralSettings.If(() => shipment().Processed));
        }

        /// <summary>
        /// Create the label items of the shipment
        /// </summary>
        private static List<CustomsItem> GetCustomsItems(Func<ShipmentEntity> shipment)
        {
            // Throws when the shipment accessor itself is null, before any manifest pages are
            // loaded.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment, EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ProcessShipmentPackageRequired));

            // Keeps manifest pages whose UCC starts with either of two descriptions. Each item is
            // tagged Hts when it matches the first description and Eccn otherwise. The accessor is
            // called once here to get the shipment ID.
            return ManifestPageLoader.GetAll(shipment().ShipmentID)
                .Where(x => x.UCC.StartsWith(EnumDescriptions.GetDescription(DalvaVelResultErrorCode.DalvaVelUnknownException)) || x.UCC.StartsWith(EnumDescriptions.GetDescription(DalvaVelResultErrorCode.NonUnsupportedException)))
                .Select(x => new CustomsItem(
                    null,
                    EnumDescriptions.GetDescription(DalvaVelResultErrorCode.ShipmentAlreadyProcessed),
                    x.UCC.StartsWith(EnumDescriptions.GetDescription(DalvaVelResultErrorCode.DalvaVelUnknownException)) ? UtiCode.Hts : UtiCode.Eccn,
                    x))
                .ToList();
        }
    }
}
