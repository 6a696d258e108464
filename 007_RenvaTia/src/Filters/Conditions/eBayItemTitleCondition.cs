using System.Xml;
using System.Xml.XPath;
using RenvaTia.Database.SqlSchema;
using RenvaTia.Users.Security;

namespace RenvaTia.Filters.Conditions
{
	/// <summary>
	/// Condition for ebay item titles
	/// </summary>
	public class eBayItemTitleCondition : StringCondition
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public eBayItemTitleCondition() : base()
		{
		}

		/// <summary>
		/// Load the condition from the given DOM element
		/// </summary>
		public eBayItemTitleCondition(XPathNavigator xpath) : base(xpath)
		{
		}

		/// <summary>
		/// Text representation
		/// </summary>
		internal override string Caption
		{
			get
			{
				// Unlike the other eBay conditions, this caption is a plain literal.
				return "eBay item title";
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

                // The condition matches if any order in the context matches.
                if (EvaluateOrder(order))
                {
                    return true;
                }
			}

			return false;
		}

        /// <summary>
        /// Determine if the given order would result in this condition evaluating to true
        /// </summary>
        private bool EvaluateOrder(Order order)
        {
            // Any single item whose name matches is enough. An order with no items never matches.
            foreach (OrderItem orderItem in order.OrderItems())
            {
                if (EvaluateString(orderItem.Name))
                {
                    // We found at least one item in the order whose name matched, so we are done
                    return true;
                }
            }

            return false;
        }
		
		/// <summary>
		/// Determine if this condition is valid for the given store type
		/// </summary>
        internal override bool IsCompatibleWithStore(Stores.StoreType storeType)
        {
            // This rule reads item names on eBay stores; ItemNameCondition covers all other store
            // types.
            return storeType == Stores.StoreType.eBay;
        }

		/// <summary>
		/// Save this store in the given xml document
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			// The saved type is the class name, so renaming the class breaks filters that were
			// already saved.
			base.Save(xmlWriter, typeof(eBayItemTitleCondition).Name);
		}

		/// <summary>
		/// Create a clone of this condition
		/// </summary>
		public override object Clone()
		{
			eBayItemTitleCondition clone = new eBayItemTitleCondition();

			CloneTo(clone);

			return clone;
		}
	}
}
