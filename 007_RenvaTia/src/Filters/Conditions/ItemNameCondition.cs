using System.Xml;
using System.Xml.XPath;
using RenvaTia.Database.SqlSchema;
using RenvaTia.Stores;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
	/// Condition for applying to Order Items
	/// </summary>
	public class ItemNameCondition : StringCondition
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public ItemNameCondition() : base()
		{
		}

		/// <summary>
		/// Load the condition from the given DOM element
		/// </summary>
		public ItemNameCondition(XPathNavigator xpath) : base(xpath)
		{
		}

		/// <summary>
		/// Text representation
		/// </summary>
		internal override string Caption
		{
			get
			{
				return "Item Name";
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

                foreach (OrderItem orderItem in order.OrderItems())
                {
                    // The first item whose name matches ends the search. An order with no items
                    // contributes nothing.
                    if (EvaluateString(orderItem.Name))
                    {
                        // We found at least one item in the order whose name matched, so we are done
                        return true;
                    }
                }
			}

			return false;
		}

		/// <summary>
		/// Determine if this condition is valid for the given store type
		/// </summary>
        internal override bool IsCompatibleWithStore(StoreType storeType)
        {
            // Excluded for eBay, which uses eBayItemTitleCondition to match item names instead.
            return (storeType != StoreType.eBay);
        }

		/// <summary>
		/// Save this store in the given xml document
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			// Saved under the class name; renaming the class breaks filters that were already
			// saved.
			base.Save(xmlWriter, typeof(ItemNameCondition).Name);
		}

		/// <summary>
		/// Create a clone of this condition
		/// </summary>
		public override object Clone()
		{
			ItemNameCondition clone = new ItemNameCondition();

			CloneTo(clone);

			return clone;
		}
	}
}
