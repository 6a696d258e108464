using System;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Policies
{
    /// <summary>
    /// Applies Amazon Prime policies
    /// </summary>
    public class AmazonSfpPolicy : IShipmentPolicy
    {
        private bool onlyPrime;
        private bool allOrders;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSfpPolicy()
        {
            SetAllOrders(false);
            SetOnlyPrime(false);
        }

        /// <summary>
        /// Should Apply to Prime orders
        /// </summary>
        public bool IsOnlyPrime()
        {
            return onlyPrime;
        }

        private void SetOnlyPrime(bool value)
        {
            onlyPrime = value;
        }

        /// <summary>
        /// Should Apply to All Orders (overrides prime status)
        /// </summary>
        public bool IsAllOrders()
        {
            return allOrders;
        }

        private void SetAllOrders(bool value)
        {
            allOrders = value;
        }

        /// <summary>
        /// Parse the restriction type.
        /// </summary>
        public virtual void SetValue(string value)
        {
            if (Enum.TryParse(value, out AmazonSFPShippingRestrictionType result))
            {
                SetOnlyPrime(result.HasFlag(AmazonSFPShippingRestrictionType.OnlyPrime));
                SetAllOrders(result.HasFlag(AmazonSFPShippingRestrictionType.AllOrders));

                return;
            }

            throw new ArgumentException(string.Empty);
        }

        /// <summary>
        /// We only apply prime settings to Amazon SFP shipments
        /// </summary>
        public virtual bool IsApplicable(object context)
        {
            ShipmentPolicyContext model = context as ShipmentPolicyContext;
            return model != null && model.GetShipmentType() == ShipmentTypeCode.AmazonSFP;
        }

        /// <summary>
        /// Apply the settings to the context if applicable.
        /// </summary>
        public virtual void Apply(object context)
        {
            ShipmentPolicyContext contextModel = context as ShipmentPolicyContext;
            ArgumentGuard.IsNotNull(contextModel, nameof(context));

            if (contextModel == null)
            {
                return;
            }

            if (IsApplicable(context))
            {
                if (contextModel.Shipment == null || contextModel.AmazonOrder == null)
                {
                    contextModel.Applies = false;
                    return;
                }
                else if (IsAllOrders() || (IsOnlyPrime() && contextModel.AmazonOrder.IsPrime()))
                {
                    contextModel.Applies = contextModel.AmazonDetails != null;
                }
            }
            else
            {
                contextModel.Applies = false;
            }
        }
    }
}
