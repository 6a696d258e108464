using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using RenvaTia.Stores.Orders.Shipping;
using RenvaTia.Stores.Orders.Shipping.Online;

using RenvaTia.Stores.Orders.osCommerce;
using RenvaTia.Database.SqlSchema;
using RenvaTia.ApplicationControls;
using RenvaTia.Stores;

namespace RenvaTia.Actions.Tasks
{
	/// <summary>
	/// ActionTask for osCommerce shipment update
	/// </summary>
	public class oscShipmentUpdateTask : ActionTask
	{
		/// <summary>
		/// Defaults used for a new task until the editor changes them.
		/// </summary>
		int statusCode = 3;
		string comments = "You Update comments in the Action editor for osC.";

		/// <summary>
		/// Constructor
		/// </summary>
		public oscShipmentUpdateTask()
		{

		}

		/// <summary>
		/// Captions this instance.
		/// </summary>
		internal override string Caption
		{
			get { return "Update osCommerce Shipment Status"; }
		}

		internal int StatusCode
		{
			get { return statusCode; }
			set { statusCode = value; }
		}

		internal string Comments
		{
			get { return comments; }
			set { comments = value; }
		}

		/// <summary>
		/// We only support osCommerce
		/// </summary>
		internal override bool SupportsStoreType(StoreTypeConfigurationElement storeType)
		{
			return storeType.StoreType == StoreType.osCommerce;
		}

		/// <summary>
		/// Execute the task
		/// </summary>
		internal override void Execute(ActionContext context)
		{
			// Requires a shipment key; any other key raises an exception.
			Shipment shipment = context.Key as Shipment;
			if (shipment == null)
			{
				throw new Exception("The context does not include a valid shipping definition for this task.");
			}

			ShipmentAdapter adapter = new ShipmentAdapter(shipment);
			// The address is checked for presence only; the updater itself receives the shipment.
			if (adapter.ShippingAddress == null)
			{
				throw new Exception("The context does not contain a valid shipping address for this task.");
			}

			oscUpdater updater = new oscUpdater(context.IsInteractive, statusCode, comments);
			updater.UpdateOnlineStatus(shipment);
		}

		/// <summary>
		/// Get the config control for this action type
		/// </summary>
		internal override UserControl GetSettingsEditor()
		{
			return new oscShipmentUpdateTaskEditor(this);
		}

		/// <summary>
		/// Serialize the task type to XML
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			// The status code is stored as decimal text.
			xmlWriter.WriteElementString("StatusCode", statusCode.ToString());
			xmlWriter.WriteElementString("Comments", comments);
		}

		/// <summary>
		/// Clone the task
		/// </summary>
		internal override ActionTask Clone()
		{
			oscShipmentUpdateTask clone = new oscShipmentUpdateTask();

			clone.statusCode = statusCode;
			clone.comments = comments;

			return clone;
		}
	}
}
