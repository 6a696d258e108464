using System.Xml;
using System.Xml.XPath;
using RenvaTia.Database.SqlSchema;
using RenvaTia.Stores;
using System.Windows.Forms;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition to handle the ProStores status of an order
    /// </summary>
    public class ProStoresStatusCondition : StringCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ProStoresStatusCondition()
        {
            // A new condition starts as "equals empty" so that it is defined before the editor
            // sets a value.
            Operator = StringOperator.Equals;
            TargetValue = "";
        }

        /// <summary>
        /// Load the condition from the xml
        /// </summary>
        public ProStoresStatusCondition(XPathNavigator xpath)
            : base(xpath)
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "ProStores Status"; }
        }

        /// <summary>
        /// Indicates if this condition is allowed with the given store type
        /// </summary>
        internal override bool IsCompatibleWithStore(StoreType storeType)
        {
            // Offered only for ProStores stores.
            return storeType == StoreType.ProStores;
        }

        /// <summary>
        /// Indicates whether the condition is TRUE or FALSE, based on the context and the condition defintion.
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // Checking for "Any" orders
            for (int i=0; i < context.Orders.Length; i++)
            {
                Order order = context.Orders[i];

                // The ProStores status is compared as text; the first match ends the loop.
                if (EvaluateString(order.ProStoresStatus))
                {
                    return true;
                }
            }
            return false;
        }

        #region Save
        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "ProStoresStatusCondition");
        }

        #endregion

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            ProStoresStatusCondition clone
                = new ProStoresStatusCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion

        #region GetEditor
        /// <summary>
        /// Returns a UserControl strongly typed to this condition class that can be used to 
        /// edit instances of this condition.
        /// </summary>
        internal override UserControl GetEditor( ConditionTarget target)
        {
            // The target is not used; the same editor is returned for every target.
            return new FilterConditionProStoresStatus(this);
        }

        #endregion
    }
}
