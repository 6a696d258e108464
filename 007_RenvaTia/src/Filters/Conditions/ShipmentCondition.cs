using System;
using System.Xml;
using System.Xml.XPath;
using RenvaTia;
using RenvaTia.Shipping;
using RenvaTia.Database.SqlSchema;
using System.Windows.Forms;
using RenvaTia.Stores;

namespace RenvaTia.Filters.Conditions
{
    /// <summary>
    /// Condition to evaluate the status of the shipment
    /// </summary>
    public class ShipmentCondition : Condition
    {
        /// <summary>
        /// Statuses that the shipment can be in
        /// </summary>
        public enum ShipmentStatus
        { 
            /// <summary>
            /// The values are the integers written to and read from XML, so changing them alters
            /// saved filters.
            /// </summary>
            NotProcessed = 1,
            Processed = 2,
            Voided = 4
        }

        // Private member for the shipment status
        private ShipmentStatus status = ShipmentStatus.Processed;

        // Private member for the shipment type
        private ShipmentType shipmentType = (ShipmentType)lastShipmentType;

        // Shipment type value that matches shipments of any type
        private static int lastShipmentType = -1;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ShipmentCondition()
        {
        }

        /// <summary>
        /// Load a shipment condition out of an xml file
        /// </summary>
        public ShipmentCondition(XPathNavigator xpath)
        {
            // A newer save has ShipmentStatus; without it the older boolean ShipmentIsProcessed is
            // read and mapped to Processed or NotProcessed.
            string value = (string)xpath.Evaluate("string(ShipmentStatus)");

            if (value != "")
            {
                status = (ShipmentStatus)Convert.ToInt32(value);
            }
            else 
            {
                bool isProcessed = Convert.ToBoolean(xpath.Evaluate("string(ShipmentIsProcessed)"));
                status = isProcessed ? ShipmentStatus.Processed : ShipmentStatus.NotProcessed;
            }

            // The shipment type is always read, and -1 stands for any type.
            shipmentType = (ShipmentType)Convert.ToInt32(xpath.Evaluate("string(ShipmentType)"));
        }

        /// <summary>
        /// Gets the caption of the condition.
        /// </summary>
        internal override string Caption
        {
            get { return "Shipment Status"; }
        }

        /// <summary>
        /// Gets the shipment status
        /// </summary>
        public ShipmentStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Gets the shipment type
        /// </summary>
        public ShipmentType ShipmentType
        {
            get { return shipmentType; }
            set { shipmentType = value; }
        }

        /// <summary>
        /// Indicates whether the condition is TRUE or FALSE, based on the context and the condition defintion.
        /// </summary>
        internal override bool Evaluate(ObjectContext context)
        {
            // The order must have a shipment of the selected type and match the specified status.

            foreach (Shipment shipment in context.Shipments)
            {
                // A shipment counts when its type equals the chosen type, or when the chosen type
                // is -1, meaning any type.
                if (shipment.ShipmentType == (int)shipmentType || lastShipmentType == (int)shipmentType)
                {
                    // Voided matches any voided shipment, processed or not.
                    if (status == ShipmentStatus.Voided)
                    {
                        if (shipment.Voided)
                        {
                            return true;
                        }
                    }
                    else if (status == ShipmentStatus.Processed)
                    {
                        // Processed requires not voided, so a voided shipment does not count as
                        // processed.
                        if (shipment.Processed && !shipment.Voided)
                        {
                            return true;
                        }
                    }
                    else if (status == ShipmentStatus.NotProcessed)
                    {
                        // NotProcessed fails as soon as a processed shipment of the type is found;
                        // a processed voided one also counts against it.
                        if (shipment.Processed)
                        {
                            return false;
                        }
                    }
                }
            }

            // There wasn't a shipment matched

            //
            //  If the user was to looking for one of these statuses, then nope its falase
            if (status == ShipmentStatus.Processed || status == ShipmentStatus.Voided)
            {
                // Processed and Voided need a matching shipment, so an order with no shipments is
                // false for them.
                return false;
            }
            else
            {
                // Otherwise its not processed which is TRUE, since the above loop found no processed shipment
                return true;
            }
        }

        internal override void Save(XmlTextWriter xmlWriter)
        {
            xmlWriter.WriteStartElement("Shipment");
            // The element keeps the type name OrderShipmentCondition, which is the name stored in
            // saved filters.
            xmlWriter.WriteElementString("Type", "OrderShipmentCondition");
            // The status and type are written as integers, matching what the XML constructor
            // reads.
            xmlWriter.WriteElementString("ShipmentStatus", ((int)status).ToString());
            xmlWriter.WriteElementString("ShipmentType", ((int)shipmentType).ToString());
            xmlWriter.WriteEndElement();
        }

        #region Clone
        /// <summary>
        /// Creates a clone of the Condition
        /// </summary>
        public override object Clone()
        {
            ShipmentCondition clone = new ShipmentCondition();

            // Save values to the copy
            clone.Status = Status;
            // The fields are copied directly because this class derives from Condition and does
            // not use CloneTo.
            clone.ShipmentType = ShipmentType;
            return clone;
        }
        #endregion

        #region GetEditor
        /// <summary>
        /// Returns a UserControl strongly typed to this condition class that can be used to 
        /// edit instances of this condition.
        /// </summary>
        internal override UserControl GetEditor()
        {
            return new FilterConditionShipment(this);
        }

        #endregion
    }
}
