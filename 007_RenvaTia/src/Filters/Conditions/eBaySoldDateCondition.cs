using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
	/// <summary>
	/// Condition for OrderDate dates
	/// </summary>
	public class eBaySoldDateCondition : DateCondition
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public eBaySoldDateCondition() : base()
		{
		}

        /// <summary>
        /// Load the condition from the given DOM element
        /// </summary>
		public eBaySoldDateCondition(XPathNavigator xpath) : base(xpath)
		{
		}

		/// <summary>
		/// Text representation
		/// </summary>
		internal override string Caption
		{
			get
			{
				return "eBay sold date";
			}
		}

		/// <summary>
		/// Evaluate the condition against the given context
		/// </summary>
		internal override bool Evaluate(ConditionContext context)
		{
			for (int i=0; i<context.OrderRowsToEvaluate.Length; i++)
			{
                Database.SqlSchema.Order order = context.OrderRowsToEvaluate[i];

                // Uses the order date as the sold date; the comparison is done on local calendar
                // days.
                if (EvaluateDate(order.OrderDate))
                {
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
            return storeType == Stores.StoreType.eBay;
        }

		/// <summary>
		/// Save this store in the given xml document
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			// Saved under the class name, so a rename breaks filters that were already stored.
			base.Save(xmlWriter, typeof(eBaySoldDateCondition).Name);
		}

		/// <summary>
		/// Create a clone of this condition
		/// </summary>
		public override object Clone()
		{
			eBaySoldDateCondition clone = new eBaySoldDateCondition();

			CloneTo(clone);

			return clone;
		}
	}
}
