using System;
using System.Xml;
using System.Xml.XPath;
using RenvaTia.Stores;
using RenvaTia.Database.SqlSchema;

namespace RenvaTia.Filters.Conditions
{
	/// <summary>
	/// Condition that applies against Item Number
	/// </summary>
	public class ItemsOrderedCondition : AggregateValueCondition
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public ItemsOrderedCondition() : base()
		{
		}
		
		/// <summary>
		/// Load the condition from the given DOM element
		/// </summary>
		public ItemsOrderedCondition(XPathNavigator xpath) : base(xpath)
		{
		}

		/// <summary>
		/// Text representation
		/// </summary>
		internal override string Caption
		{
			get
			{
				return "Items Ordered";
			}
		}

        /// <summary>
        /// Caption to use for the the default aggregate items 
        /// </summary>
        internal override string AggregateText
        {
            get { return "Sum of all item quantities"; }
        }

        /// <summary>
        /// Caption to use for the the default individual items 
        /// </summary>
        internal override string IndividualText
        {
            get { return "Quantity of a single item"; }
        }

		/// <summary>
		/// Save this store in the given xml document
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			base.Save(xmlWriter, typeof(ItemsOrderedCondition).Name);
		}

		/// <summary>
		/// Evaluate the condition against the given context
		/// </summary>
		internal override bool Evaluate(ConditionContext context)
		{
			// One total per order, in the same order as the context rows; the aggregate base then
			// applies the sum-of-all or single-item rule.
			decimal[] values = new decimal[context.OrderRowsToEvaluate.Length];

			// Loop over each row to evaluate
			for (int i=0; i<context.OrderRowsToEvaluate.Length; i++)
			{
                Order order = context.OrderRowsToEvaluate[i];

				// Quantities are summed as doubles, then converted to decimal. Example: items of 2
				// and 1.5 give 3.5. An order with no items gives 0.
				double quantity = 0;

                foreach (OrderItem orderItem in order.OrderItems())
                {
                    quantity += orderItem.Quantity;
                }

				// Convert.ToDecimal throws OverflowException if the total is out of decimal range.
				values[i] = Convert.ToDecimal(quantity);
			}

			return EvaluateAggregate(values);
		}

		/// <summary>
		/// Create a clone of this condition
		/// </summary>
		public override object Clone()
		{
			ItemsOrderedCondition clone = new ItemsOrderedCondition();

			CloneTo(clone);

			return clone;
		}
	}
}
