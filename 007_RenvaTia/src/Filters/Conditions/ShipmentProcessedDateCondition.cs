using System.Xml;
using RenvaTia.Database.SqlSchema;
using System.Xml.XPath;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition to evaluate the processed date of an order's shipment
    /// </summary>
    public class ShipmentProcessedDateCondition : DateCondition
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ShipmentProcessedDateCondition()
        {
        }

        /// <summary>
        /// Load a shipment processed date condition from the xml
        /// </summary>
        public ShipmentProcessedDateCondition( XPathNavigator xpath)
            : base(xpath)
        {
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "Shipment Processed Date"; }
        }

        /// <summary>
        /// Evaluate an object context
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // With no shipments the condition is false.
            foreach (Shipment shipment in context.Shipments)
            {
                // Unprocessed shipments are skipped, so their processed date is never compared.
                if (shipment.Processed &&
                    EvaluateDate(shipment.ProcessedDate))
                {
                    return true;
                }
            }

            return false;
        }

        #region Save
        internal override void Save(XmlTextWriter xmlWriter)
        {
            Save(xmlWriter, "ShipmentProcessedDateCondition");
        }

        #endregion

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            ShipmentProcessedDateCondition clone =
                new ShipmentProcessedDateCondition();

            // Now let the base class do its clone
            CloneTo(clone);
            return clone;
        }
        #endregion
    }
}
