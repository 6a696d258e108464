using System.Xml;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
	/// <summary>
	/// Condition for OnlineLastModified dates
	/// </summary>
	public class eBayLastModifiedCondition : DateCondition
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public eBayLastModifiedCondition() : base()
		{
		}

        /// <summary>
        /// Load the condition from the given DOM element
        /// </summary>
		public eBayLastModifiedCondition(XPathNavigator xpath) : base(xpath)
		{
		}

		/// <summary>
		/// Text representation
		/// </summary>
		internal override string Caption
		{
			get
			{
				return "eBay last modified";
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

                // Get the last modified date of the order
                if (EvaluateDate(order.OnlineLastModified))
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
			// Saved under the class name; renaming the class orphans existing filters.
			base.Save(xmlWriter, typeof(eBayLastModifiedCondition).Name);
		}

		/// <summary>
		/// Create a clone of this condition
		/// </summary>
		public override object Clone()
		{
			eBayLastModifiedCondition clone = new eBayLastModifiedCondition();

			CloneTo(clone);

			return clone;
		}
	}
}
