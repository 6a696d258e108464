using System.Xml;
using System.Xml.XPath;
using RenvaTia.Database.SqlSchema;
using RenvaTia.Stores;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
	/// Condition that applies against a CoolCart or Miva order item custom status
	/// </summary>
	public class ItemStatusCondition : StringCondition
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ItemStatusCondition() : base()
		{
		}

        /// <summary>
        /// Load the condition from the given DOM element
        /// </summary>
		public ItemStatusCondition(XPathNavigator xpath) : base(xpath)
		{
		}

		/// <summary>
		/// Text representation
		/// </summary>
		internal override string Caption
		{
			get
			{
				return "Item status";
			}
		}

		/// <summary>
		/// Evaluate the condition against the given context
		/// </summary>
		internal override bool Evaluate(ConditionContext context)
		{
			for (int i=0; i<context.OrderRowsToEvaluate.Length; i++)
			{
                Order order = context.OrderRowsToEvaluate[i];

                if (EvaluateOrder(order))
                {
                    return true;
                }
			}

			return false;
		}

        /// <summary>
        /// Evaluate the order item to determine if it matches this condition
        /// </summary>
        private bool EvaluateOrder(Order order)
        {
            OrderItem[] orderItems = order.OrderItems();

            for (int i = 0; i < orderItems.Length; i++)
            {
                // Reads the MivaCustomStatus field of each item, whatever the store type.
                if (EvaluateString(orderItems[i].MivaCustomStatus))
                {
                    return true;
                }
            }

            return false;
        }

		/// <summary>
		/// Determine if this condition is valid for the given store type
		/// </summary>
        internal override bool IsCompatibleWithStore(StoreType storeType)
        {
            // Offered for all store types except eBay.
            return (storeType != StoreType.eBay);
        }

		/// <summary>
		/// Save this store in the given xml document
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			// Saved under the class name; renaming the class breaks filters that were already
			// saved.
			base.Save(xmlWriter, typeof(ItemStatusCondition).Name);
		}

		/// <summary>
		/// Create a clone of this condition
		/// </summary>
		public override object Clone()
		{
			ItemStatusCondition clone = new ItemStatusCondition();

			CloneTo(clone);

			return clone;
		}
	}
}
