using System.Xml;
using System.Xml.XPath;
using RenvaTia.Database.SqlSchema;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition to evaluate the shipped date of an order's shipment
    /// </summary>
    public class ShipmentShippedDateCondition : DateCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ShipmentShippedDateCondition()
        {
        }


        /// <summary>
        /// Load the shipment shipped date condition out of the xml
        /// </summary>
        public ShipmentShippedDateCondition( XPathNavigator xpath)
            : base(xpath)
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "Shipment Shipped Date"; }
        }

        /// <summary>
        /// Evaluate an object context
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // An empty shipment list gives false.
            foreach (Shipment shipment in context.Shipments)
            {
                // Only processed shipments are checked, so an unshipped shipment's date is never
                // compared.
                if (shipment.Processed &&
                    EvaluateDate(shipment.ShippedDate))
                {
                    return true;
                }
            }

            return false;
        }

        #region Save

        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "ShipmentShippedDateCondition");
        }

        #endregion

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            ShipmentShippedDateCondition clone = new ShipmentShippedDateCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
