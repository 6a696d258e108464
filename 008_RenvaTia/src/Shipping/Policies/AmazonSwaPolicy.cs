using System;
using Selteza.Shared.Utility;
using RenvaTia.Stores.Platforms.Amazon;

namespace RenvaTia.Shipping.Policies
{
    /// <summary>
    /// Applies Amazon SWA policies
    /// </summary>
    public class AmazonSwaPolicy : IShipmentPolicy
    {
        private bool onlyAmazon;
        private bool allOrders;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSwaPolicy()
        {
            SetAllOrders(false);
            SetOnlyAmazon(false);
        }

        /// <summary>
        /// Whether the policy applies to all orders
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
        /// Whether the policy applies only to orders that came from Amazon
        /// </summary>
        public bool IsOnlyAmazon()
        {
            return onlyAmazon;
        }

        private void SetOnlyAmazon(bool value)
        {
            onlyAmazon = value;
        }

        /// <summary>
        /// Parse the restriction type.
        /// </summary>
        public virtual void SetValue(string value)
        {
            if (Enum.TryParse(value, out AmazonSWAShippingRestrictionType result))
            {
                SetOnlyAmazon(result.HasFlag(AmazonSWAShippingRestrictionType.OnlyAmazon));
                SetAllOrders(result.HasFlag(AmazonSWAShippingRestrictionType.AllOrders));

                return;
            }

            throw new ArgumentException(string.Empty);
        }

        /// <summary>
        /// We only apply these settings to Amazon SWA shipments
        /// </summary>
        public virtual bool IsApplicable(object context)
        {
            var model = context as ShipmentPolicyContext;
            return model != null && model.GetShipmentType() == ShipmentTypeCode.AmazonSWA;
        }

        /// <summary>
        /// Apply the settings to the context if applicable.
        /// </summary>
        public virtual void Apply(object context)
        {
            var ContextModel = context as ShipmentPolicyContext;

            ArgumentGuard.IsNotNull(ContextModel, nameof(context));

            if (ContextModel == null)
            {
                return;
            }

            if (IsApplicable(context))
            {
                if (IsAllOrders() || (IsOnlyAmazon() && !string.IsNullOrWhiteSpace(ContextModel?.AmazonOrder?.AmazonOrderID)))
                {
                    ContextModel.Applies = true;
                    return;
                }
            }
            ContextModel.Applies = false;

        }
    }
}
