using System;
using System.Collections.Generic;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;

namespace RenvaTia.Shipping.Policies
{
    /// <summary>
    /// This class implements logic for applying shipment policies to the UPS carrier.
    /// </summary>
    public class UpsPackageFilterPolicy : IShipmentPolicy
    {
        private bool isCheckPolicyReadyToApply = false;

        /// <summary>
        /// See base class
        /// </summary>
        public void SetValue(string value)
        {
            bool settingsChecked;

            if (bool.TryParse(value, out settingsChecked))
            {
                // We just need to know if the policy is even applying.
                if (settingsChecked)
                {
                    isCheckPolicyReadyToApply = true;
                }
            }
            else
            {
                throw new ArgumentException("Unable to parse '" + value + "' into UPSCheckPaymentTypeIsAllowed value.", "value");
            }
        }

        /// <summary>
        /// See base class
        /// </summary>
        public bool IsApplicable(object context)
        {
            return isCheckPolicyReadyToApply && context is List<UpsPackageKind>;
        }

        /// <summary>
        /// See base class
        /// </summary>
        public void Apply(object context)
        {
            if (!isCheckPolicyReadyToApply)
            {
                return;
            }

            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            if (!IsApplicable(context))
            {
                throw new ArgumentException("Invalid context given for UpsShipmentSettings! Value given: ", "context");
            }

            List<UpsPackageKind> contextList = (List<UpsPackageKind>)context;

            if (isCheckPolicyReadyToApply)
            {
                contextList.RemoveAll(paymentType => paymentType != UpsPackageKind.CertifiedFunds);
            }
        }
    }
}
