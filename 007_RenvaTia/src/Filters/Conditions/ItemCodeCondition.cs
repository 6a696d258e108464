using System.Xml;
using System.Xml.XPath;
using RenvaTia.Database.SqlSchema;
using RenvaTia.Stores;

namespace RenvaTia.Filters.Conditions
{
	/// <summary>
	/// Condition for evaluating order item code
	/// </summary>
	public class ItemCodeCondition : StringCondition
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public ItemCodeCondition() : base()
		{
		}

		/// <summary>
		/// Load the condition from the given DOM element
		/// </summary>
		public ItemCodeCondition(XPathNavigator xpath) : base(xpath)
		{
		}

		/// <summary>
		/// Text representation
		/// </summary>
		internal override string Caption
		{
			get
			{
				return "Item Code";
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
                    // The first item whose code matches ends the search. Orders with no items are
                    // skipped.
                    if (EvaluateString(orderItem.Code))
                    {
                        // We found at least one item in the order whose code matched, so we are done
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
            // Offered for every store type except eBay.
            return (storeType != StoreType.eBay);
        }

		/// <summary>
		/// Save this store in the given xml document
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			// Saved under the class name; renaming the class breaks filters that were already
			// saved.
			base.Save(xmlWriter, typeof(ItemCodeCondition).Name);
		}

		/// <summary>
		/// Create a clone of this condition
		/// </summary>
		public override object Clone()
		{
			ItemCodeCondition clone = new ItemCodeCondition();

			CloneTo(clone);

			return clone;
		}
	}
}
