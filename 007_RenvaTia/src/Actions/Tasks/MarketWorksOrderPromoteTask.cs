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
using RenvaTia.Stores.Orders.Marketworks;

namespace RenvaTia.Actions.Tasks
{
	/// <summary>
	/// Action task controller for promoting MarketWorks Orders to Parcels
	/// </summary>
	public class MarketWorksOrderPromoteTask : ActionTask
	{
		public MarketWorksOrderPromoteTask()
		{

		}

		/// <summary>
		/// Get the Caption of the task instance to use in the UI
		/// </summary>
		internal override string Caption
		{
			get { return "Promote MarketWorks Orders to Parcels"; }
		}


		/// <summary>
		/// We only support Marketworks
		/// </summary>
		internal override bool SupportsStoreType(StoreTypeConfigurationElement storeType)
		{
			// Only Marketworks stores whose license account type equals 2 can use this task.
			return storeType.StoreType == StoreType.Marketworks &&
				storeType.LicenseElement.MarketWorksAccountType == 2;
		}
		
		/// <summary>
		/// Execute the task
		/// </summary>
		internal override void Execute(ActionContext context)
		{
			// Accepts either an order or a shipment as the key; a shipment is resolved to its
			// order.
			Order order = context.Key as Order;

			if (order == null)
			{
				Shipment shipment = context.Key as Shipment;
				if (shipment != null)
				{
					ShipmentAdapter adapter = new ShipmentAdapter(shipment);
					order = adapter.Order;
				}
			}

			// A missing order is reported through the context instead of raising an exception.
			if (order == null)
			{
				context.Context(this, "The context does not include a valid shipping definition for this task.");
				return;
			}

			// Passes the interactive flag so the updater knows whether a user is present.
			MarketWorksOrderFlagUpdater.PromoteOrderToParcel(order, context.IsInteractive);													
		}
	

		/// <summary>
		/// Get the config control for this action type
		/// </summary>
		internal override UserControl GetSettingsEditor()
		{
			return new MarketWorksOrderPromoteTaskEditor(this);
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
            MarketWorksOrderPromoteTask clone = new MarketWorksOrderPromoteTask();

		
			return clone;
		}
	}
}
