/*
 * Asks the user to accept a warning before a postal shipment is processed, and records the
 * acceptance on the carrier accounts so NeedsWarning stops asking. EnsureFcmiWarningAccepted first
 * checks packaging (envelope or package), Express Mail service and Documents customs content, then
 * calls NeedsWarning, which reads the AcceptedFCMILetterWarning flags on USPS or Express1Endicia
 * accounts. If the dialog is refused, a ShippingException is thrown. If it is accepted,
 * UpdateFcmiLetterShown sets the flag on the same accounts that were checked and passes each one
 * to its repository's AddAccount.
 */
using System;
using System.Linq;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.UI.Carriers.Postal.Usps;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Checks for the FCMI warning
    /// </summary>
    [ComponentRegistration(RegistrationScope.ForwardingBase)]
    public class PostalShipmentType : PostalShipmentTypeBase
    {
        /// <summary>
        /// USPS account source: NeedsWarning reads its flags and SetAcceptedFcmiLetterWarning
        /// writes them back through AddAccount.
        /// </summary>
        readonly CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsFcmiLetterCheck;
        readonly CarrierAccountRepository<EndiciaAccountEntity, IEndiciaAccountEntity> endiciaFcmiLetterCheck;
        /// <summary>
        /// Dialog factory, invoked through CreateDialog each time the warning has to be shown.
        /// </summary>
        readonly Func<UspsFcmiWarningDialog> createPostalFcmiLetterDialog;
        readonly IMessageHelper messageHelper;

        /// <summary>
        /// Constructor
        /// </summary>
        public PostalShipmentType(CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsFcmiLetterCheck,
            CarrierAccountRepository<EndiciaAccountEntity, IEndiciaAccountEntity> endiciaFcmiLetterCheck,
            Func<UspsFcmiWarningDialog> createPostalFcmiLetterDialog,
            IMessageHelper messageHelper)
        {
            this.uspsFcmiLetterCheck = uspsFcmiLetterCheck;
            this.endiciaFcmiLetterCheck = endiciaFcmiLetterCheck;
            this.createPostalFcmiLetterDialog = createPostalFcmiLetterDialog;
            this.messageHelper = messageHelper;
        }

        /// <summary>
        /// Checks to see if a warning dialog should be shown and if so shows it
        /// </summary>
        public void EnsureFcmiWarningAccepted(IShipmentEntity shipment)
        {
            // The conditions short-circuit from left to right, so the account lookups in
            // NeedsWarning run only for envelope or package Express Mail shipments with Documents
            // content.
            if (PackagingTypeIsPostalEnvelopeOrPak(shipment) &&
                shipment.Postal.Service == (int) PostalServiceType.ExpressMail &&
                shipment.Postal.CustomsContentType == (int) PostalCustomsContentType.Documents &&
                NeedsWarning(shipment))
            {
                bool? dialogResult = messageHelper.ShowDialog(CreateDialog);

                // A null result is treated like false, so anything short of an explicit true
                // aborts processing.
                if (!dialogResult.HasValue || !dialogResult.Value)
                {
                    throw new ShippingException("The shipment was not processed because the warning was not accepted.");
                }

                // Reached only after acceptance, so a refusal leaves every account flag unchanged.
                UpdateFcmiLetterShown(shipment);
            }
        }

        /// <summary>
        /// Sets the "shown" flags on the account
        /// </summary>
        /// <param name="shipment"></param>
        private void UpdateFcmiLetterShown(IShipmentEntity shipment)
        {
            if (shipment.ShipmentTypeCode == ShipmentTypeCode.Usps)
            {
                if (shipment.Postal.Usps.RateShop)
                {
                    // Matches the rate-shop branch of NeedsWarning: each looked-up account gets
                    // the flag, and the call resolves to the UspsAccountEntity overload.
                    uspsFcmiLetterCheck.LookupAccounts.ForEach(SetAcceptedFcmiLetterWarning);
                }
                else
                {
                    UspsAccountEntity account = uspsFcmiLetterCheck.LookupAccountForShipment(shipment);
                    SetAcceptedFcmiLetterWarning(account);
                }
            }

            // Only Express1Endicia is handled here; NeedsWarning already returns false for any
            // other Endicia type, so no dialog is shown for those.
            if (shipment.ShipmentTypeCode == ShipmentTypeCode.Express1Endicia)
            {
                EndiciaAccountEntity account = endiciaFcmiLetterCheck.LookupAccountForShipment(shipment);
                SetAcceptedFcmiLetterWarning(account);
            }
        }

        /// <summary>
        /// Sets the AcceptedFcmiLetterWarning to true for the given account
        /// </summary>
        /// <param name="uspsAccount"></param>
        private void SetAcceptedFcmiLetterWarning(UspsAccountEntity uspsAccount)
        {
            uspsAccount.AcceptedFCMILetterWarning = true;

            // The changed account is handed back to the repository it came from.
            uspsFcmiLetterCheck.AddAccount(uspsAccount);
        }

        /// <summary>
        /// Sets the AcceptedFcmiLetterWarning to true for the given account
        /// </summary>
        /// <param name="endiciaAccount"></param>
        private void SetAcceptedFcmiLetterWarning(EndiciaAccountEntity endiciaAccount)
        {
            endiciaAccount.AcceptedFCMILetterWarning = true;

            endiciaFcmiLetterCheck.AddAccount(endiciaAccount);
        }

        /// <summary>
        /// Checks to see if the shipment's packaging type is postal envelope or pak
        /// </summary>
        private static bool PackagingTypeIsPostalEnvelopeOrPak(IShipmentEntity shipment)
        {
            // The stored int is cast to the enum; a value that matches neither case yields false.
            PostalPackagingType packagingType = (PostalPackagingType) shipment.Postal.PackagingType;
            return packagingType == PostalPackagingType.Envelope || packagingType == PostalPackagingType.Package;
        }

        /// <summary>
        /// Checks to see if the warning needs to be shown
        /// </summary>
        private bool NeedsWarning(IShipmentEntity shipment)
        {
            if (shipment.ShipmentTypeCode == ShipmentTypeCode.Usps)
            {
                if (shipment.Postal.Usps.RateShop)
                {
                    // Under rate shopping, one account without the flag is enough. If all accounts
                    // have it, control falls through to the single-account check below.
                    if (uspsFcmiLetterCheck.AllAccounts.Any(a => !a.AcceptedFCMILetterWarning))
                    {
                        return true;
                    }
                }

                // USPS shipments that are not rate shopping, and rate-shop shipments whose
                // accounts have all accepted, depend on the shipment's own account.
                if (!uspsFcmiLetterCheck.GetAccountForShipment(shipment).AcceptedFCMILetterWarning)
                {
                    return true;
                }
            }

            if (shipment.ShipmentTypeCode == ShipmentTypeCode.Express1Endicia)
            {
                IEndiciaAccountEntity account = endiciaFcmiLetterCheck.GetAccountForShipment(shipment);
                // Both parts are required. For example, flag false with reseller None returns
                // true, while any other reseller value never triggers the warning.
                if (!account.AcceptedFCMILetterWarning && account.EndiciaReseller == (int) EndiciaMode.None)
                {
                    return true;
                }
            }

            // Other shipment types, and accounts that already accepted, need no warning.
            return false;
        }

        /// <summary>
        /// Creates a new dialog object
        /// </summary>
        private IDialog CreateDialog() => createPostalFcmiLetterDialog();
    }
}
