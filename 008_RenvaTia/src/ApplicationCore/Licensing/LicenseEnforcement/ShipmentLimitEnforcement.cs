using System;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Editions;
using System.Windows;
using System.Windows.Forms;
using RenvaTia.UI;

namespace RenvaTia.ApplicationCore.Licensing.LicenseEnforcement
{
    /// <summary>
    /// License enforcement for Shipment Count details
    /// </summary>
    public class ShipmentLimitEnforcement : ILicenseRequirement
    {
        /// <summary>
        /// Reaction to apply when license capabilites are exceeded
        /// </summary>
        public LicenseAction RestrictionLevel => LicenseAction.NotifyUser;

        private const int remainingShipments = -1;
        private const string nudgeUrl = "http://www.notifications.example/shipment-limit/exceeded/nudge-shipment-limit-exceed.html";
        private const string nudgeTitle = "Shipment Limit Exceeded";
        private readonly RenvaTiaMessageWindow messageWindow;
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentLimitEnforcement(Func<Type, ILog> logFactory, RenvaTiaMessageWindow messageWindow)
        {
            this.messageWindow = messageWindow;
            log = logFactory(typeof(ShipmentLimitEnforcement));
        }

        /// <summary>
        /// Edition feature that this enforement applies to
        /// </summary>
        public EditionFeature RequiredEditionFeature => EditionFeature.ShipmentCount;

        /// <summary>
        /// Can no more shipments (FILO) be loaded.
        /// </summary>
        public bool IsRestricted(KeyValueEntry license)
        {
            return !license.FeatureStatus.IsAllowed;
        }

        /// <summary>
        /// Displays upgrade message if limit is exceeded
        /// </summary>
        public void ShowUpgradePrompt(KeyValueEntry license, EnforcementContext context, IWin32Window owner)
        {
            Result2<ComplianceStatus> statusResult = EvaluateRestriction(license, context);
            if (statusResult.Value == ComplianceStatus.NotCompliant)
            {
                try
                {
                    Size size = new Size(920, 500);
                    Uri url = new Uri(nudgeUrl);
                    messageWindow.DisplayWebPage(url, nudgeTitle, owner, size).ShowDialog();
                }
                catch (RenvaTiaLicenseException ex)
                {
                    log.Error(TrialConstants.MissingServiceTrialBanner, ex);
                }
            }
        }

        /// <summary>
        /// Determine how many shipments can be added on the license.
        /// </summary>
        public Result2<ComplianceStatus> EvaluateRestriction(KeyValueEntry license, EnforcementContext context)
        {
            if (context == EnforcementContext.ShipmentCreation || context == EnforcementContext.ShipmentProcessing)
            {
                if (license.Shipments != remainingShipments && license.ShipmentUsage >= license.Shipments)
                {
                    return new Result2<ComplianceStatus>(ComplianceStatus.NotCompliant, TrialConstants.UpgradeNudgeBanner);
                }
            }

            return new Result2<ComplianceStatus>(ComplianceStatus.Compliant, string.Empty);
        }
    }
}
