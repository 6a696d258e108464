using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using RenvaTia.Stores.Orders.Shipping;
using RenvaTia.Stores.Orders.Shipping.Online;

using RenvaTia.Database.SqlSchema;
using RenvaTia.ApplicationControls;
using RenvaTia.Stores;
using RenvaTia.Stores.eBay;
using RenvaTia.Stores.Orders.eBay;

namespace RenvaTia.Actions.Tasks
{
	/// <summary>
	/// ActionTask for handling eBay online updates
	/// </summary>
	public class eBayOnlineUpdateTask : ActionTask
	{
		/// <summary>
		/// Both updates default to on for a newly created task.
		/// </summary>
		bool updateFeedback = true;
		bool updatePayment = true;

		/// <summary>
		/// Constructor
		/// </summary>
		public eBayOnlineUpdateTask()
		{

		}

        /// <summary>
        /// Captions this instance.
        /// </summary>
        internal override string Caption
		{
			get { return "Update eBay Shipment Status"; }
		}

		internal bool UpdateFeedback
		{
			get { return updateFeedback; }
			set { updateFeedback = value; }
		}

		internal bool UpdatePayment
		{
			get { return updatePayment; }
			set { updatePayment = value; }
		}

		/// <summary>
		/// We only support eBay.
		/// </summary>
		internal override bool SupportsStoreType(StoreTypeConfigurationElement storeType)
		{
			return storeType.StoreType == StoreType.eBay;
		}

		/// <summary>
		/// Execute the task
		/// </summary>
		internal override void Execute(ActionContext context)
		{
			// This task works only for shipment events; an order or other key is rejected with an
			// exception.
			Shipment shipment = context.Key as Shipment;
			if (shipment == null)
			{
				throw new Exception("The context does not include a valid shipping definition for this task.");
			}

			ShipmentAdapter adapter = new ShipmentAdapter(shipment);
			if (adapter.ShippingAddress == null)
			{
				throw new Exception("The context does not contain a valid shipping address for this task.");
			}

			// An unchecked option is passed as null rather than false.
			EbayOnlineUpdater updater = new EbayOnlineUpdater( 
				updateFeedback ? (bool?)true : null,
				updatePayment ? (bool?)true : null );

			// The update is driven by the shipment's shipping address, not by the shipment itself.
			updater.UpdateOnlineStatus(adapter.ShippingAddress);
		}

		/// <summary>
		/// Get the config control for this action type
		/// </summary>
		internal override UserControl GetSettingsEditor()
		{
			return new EbayOnlineUpdateTaskEditor(this);
		}

		/// <summary>
		/// Serialize the task type to XML
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
			xmlWriter.WriteElementString("UpdateFeedback", updateFeedback.ToString());
			xmlWriter.WriteElementString("UpdatePayment", updatePayment.ToString());
		}

		/// <summary>
		/// Clone the task
		/// </summary>
		internal override ActionTask Clone()
		{
			eBayOnlineUpdateTask clone = new eBayOnlineUpdateTask();
			clone.updateFeedback = updateFeedback;
			clone.updatePayment = updatePayment;

			return clone;
		}
	}
}
