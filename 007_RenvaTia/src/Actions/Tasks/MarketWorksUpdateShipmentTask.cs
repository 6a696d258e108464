using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using RenvaTia.Stores.Orders.Shipping;
using RenvaTia.Stores.Orders.Shipping.Online;

using RenvaTia.Database.SqlSchema;
using RenvaTia.ApplicationControls;
using RenvaTia.Stores;
using RenvaTia.Stores.Marketworks;

namespace RenvaTia.Actions.Tasks
{
	/// <summary>
	/// Task for updating the MarketWorks shipment status
	/// </summary>
	public class MarketWorksUpdateShipmentTask : ActionTask
	{
		public MarketWorksUpdateShipmentTask()
		{

		}

		/// <summary>
		/// Get the Caption of the task instance to use in the UI
		/// </summary>
		internal override string Caption
		{
			get { return "Update MarketWorks Shipment Status"; }
		}


		/// <summary>
		/// We only support Marketworks
		/// </summary>
		internal override bool SupportsStoreType(StoreTypeConfigurationElement storeType)
		{
			// Unlike the flag and promote tasks, every Marketworks account type is accepted here.
			return storeType.StoreType == StoreType.Marketworks;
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
			// A shipment without a shipping address cannot be updated online, so it raises an
			// exception.
			if (adapter.ShippingAddress == null)
			{
				throw new Exception("The context does not contain a valid shipping address for this task.");
			}


			// Passes the interactive flag so the updater knows whether a user is present.
			MarketWorksShipmentUpdater updater = new MarketWorksShipmentUpdater(context.IsInteractive);
			updater.UpdateOnlineStatus(adapter.ShippingAddress);
		}

		/// <summary>
		/// Get the config control for this action type
		/// </summary>
		internal override UserControl GetSettingsEditor()
		{
			return new MarketWorksUpdateShipmentTaskEditor(this);
		}

		/// <summary>
		/// Initialize the task from the specified xml data
		/// </summary>
		internal override void Load(XPathNavigator xpath)
		{

		}

		/// <summary>
		/// Serialize the task type to XML
		/// </summary>
		internal override void Save(XmlTextWriter xmlWriter)
		{
		}

		/// <summary>
		/// Clone the task
		/// </summary>
		internal override ActionTask Clone()
		{
			MarketWorksUpdateShipmentTask clone = new MarketWorksUpdateShipmentTask();

			return clone;
		}
	}
}
