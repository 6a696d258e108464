using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using RenvaTia.Stores.Orders.Shipping;
using RenvaTia.Stores.Orders.Shipping.Online;

using RenvaTia.Data;
using RenvaTia.UI;
using RenvaTia.Data.Import;
using RenvaTia.Database.SqlSchema;
using System.Data;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Task to set your order status in RenvaTia.
    /// </summary>
	public class SetOrderStatusTask : ActionTask
	{
		// Serialized data
		string statusXml = @"";

        /// <summary>
        /// Constructor
        /// </summary>
        public SetOrderStatusTask()
        {
            
        }

        /// <summary>
        /// Captions this instance.
        /// </summary>
        internal override string Caption
		{
			get
			{
				return "Set Order Status";
			}
		}

		/// <summary>
		/// Property for the state of ITask
		/// </summary>
		internal string StatusXml
		{
			get { return statusXml; }
			set { statusXml = value; }
		}

        /// <summary>
        /// Executes the task
        /// </summary>
		internal override void Execute(ActionContext context)
        {
            //Checks if the passed in entity is a order.
            Order order = context.Key as Order;

            // Accepts either an order or a shipment as the key; a shipment is resolved to its
            // order.
            if (order == null)
            {
                //Passed in entity is not a order so check if it is a shipment.
                Shipment shipment = context.Key as Shipment;
                
                //Get Order from Shipment 
                if (shipment != null)
                {
                    ShipmentAdapter adapter = new ShipmentAdapter(shipment);
                    order = adapter.Order;
                }
            }

            if (order == null)
            {
                context.Context(this, "The context does not include a valid shipping definition for this task.");
                return;
            }

			// The status is the template evaluated against the order, so it can depend on order
			// data.
			order.Status = TemplateEvaluator.EvaluateElement(statusXml, order);

			try
			{
				// On a concurrency conflict the local change is rolled back and pending actions
				// are cancelled, so the stored row stays as the other writer left it.
				DataProvider.UpdateEntity(order, false);
			}
			catch (DBConcurrencyException)
			{
				order.RejectChanges();
                DataProvider.CancelPendingActions(order);

                context.Context(this, "The order had been updated since the change, and the change was lost.");
			}
        }

		/// <summary>
		/// Get the config control for this action type
		/// </summary>
		internal override UserControl GetSettingsEditor()
		{
			return new SetOrderStatusTaskEditor(this);
		}

		/// <summary>
		/// Serialize the task type to XML
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			// Stored under the element name Status, which differs from the property name.
			xmlWriter.WriteElementString("Status", statusXml);
		}

		/// <summary>
		/// Clone the task
		/// </summary>
		internal override ActionTask Clone()
		{
			SetOrderStatusTask clone = new SetOrderStatusTask();
			clone.statusXml = statusXml;
			
			return clone;
		}
	}
}
