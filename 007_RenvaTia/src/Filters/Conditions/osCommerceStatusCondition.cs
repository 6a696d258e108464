using System.Xml;
using System.Xml.XPath;
using RenvaTia.Database.SqlSchema;
using System.Windows.Forms;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition that handles the osCommerce Status
    /// </summary>
    public class osCommerceStatusCondition : NameValueCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public osCommerceStatusCondition()
        {

        }

        /// <summary>
        /// Load the osCommerce status from the xml
        /// </summary>
        public osCommerceStatusCondition( XPathNavigator xpath )
            : base( xpath )
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "osCommerce Status"; }
        }

        /// <summary>
        /// Gets the names and values that can be chosen in the condition
        /// </summary>
        public override NameValuePair[] NameValuePairs
        {
            get
            {
                // The choices are rebuilt from the status manager on every read, so they follow
                // its current codes.
                System.Collections.ICollection keys = os.osCommerceStatusManager.GetStatusCodes();
                NameValuePair[] pairs = new NameValuePair[keys.Count];

                // Re sample everything into the name/value pairs
                int i = 0;
                // Each key is treated as an int status code and paired with its display name in
                // the collection's order.
                foreach (int key in keys)
                {
                    pairs[i] = new NameValuePair(os.osCommerceStatusManager.GetStatusName(key), key);
                    i++;
                }

                return pairs;
            }
        }

        /// <summary>
        /// Indicates whether the condition is TRUE or FALSE, based on the context and the condition defintion.
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // Checking for "Any" orders
            for (int i=0; i < context.Orders.Length; i++)
            {
                // The first order with the status makes the context match; no orders gives false.
                Order order = context.Orders[i];

                // The chosen value is compared as an int code with the order's status code.
                if (order.osCommerceStatusCode == (int)TargetValue)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Indicates if this condition is allowed with the given store type
        /// </summary>
        internal override bool IsCompatibleWithStore(RenvaTia.Stores.StoreType storeType)
        {
            // Offered only for osCommerce stores.
            return (storeType == RenvaTia.Stores.StoreType.osCommerce);
        }

        #region Save

        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "osCommerceStatusCondition");
        }

        #endregion

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            osCommerceStatusCondition clone
                = new osCommerceStatusCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
