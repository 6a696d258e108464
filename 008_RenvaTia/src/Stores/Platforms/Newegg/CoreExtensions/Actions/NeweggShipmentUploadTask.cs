using RenvaTia.Actions.Tasks;
using RenvaTia.Actions.Tasks.Common;
using RenvaTia.Actions.Tasks.Common.Editors;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Services;
using RenvaTia.Stores.Platforms.Newegg.OnlineUpdating;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace RenvaTia.Stores.Platforms.Newegg.CoreExtensions.Actions
{
	/// <summary>
	/// Represents the Task of "Upload Shipment Details" for Newegg Stores
	/// </summary>
	[ActionTask("Upload shipment details", "NeweggShipmentUploadTask", ActionTaskCategory.Online)]
	public class NeweggShipmentUploadTask : StoreInstanceTaskBase
	{
		private readonly NeweggOnlineUpdater updater;

		private readonly OrderSaver storeManager;

		private readonly ShipmentService shippingManager;

		/// <summary>
		/// Is the run executed Asynchronously on a different thread
		/// </summary>
		/// 
		/// <returns>
		/// True if it executes asynchronously; otherwise, false.
		/// </returns>
		public override bool IsAsync
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// The entity type used as input to the task
		/// </summary>
		public override EntityType? InputEntityType
		{
			get
			{
				return new EntityType?(EntityType.ShipmentEntity);
			}
		}

		/// <summary>
		/// Label for the input box
		/// </summary>
		public override string InputLabel
		{
			get
			{
				return "Shipments";
			}
		}

		/// <summary>
		/// Needed if a custom input editor UI is needed
		/// </summary>
		/// 
		/// <returns>
		/// The result returned.
		/// </returns>
		public override TaskEditor CreateEditor()
		{
			return new BasicShipmentUploadTaskEditor();
		}

		/// <summary>
		/// Used to limit the selection of actions task to those compatible with the given store.
		/// </summary>
		public override bool SupportsStore(StoreEntity store)
		{
			return store is NeweggStoreEntity;
		}

		/// <summary>
		/// Initializes the NeweggShipmentUploadTask with the given updater and store manager
		/// </summary>
		/// <param name="updater">Newegg Online Updater to upload tracking number</param>
		/// <param name="storeManager">Store manager to get Newegg Store</param>
		/// <param name="shippingManager">Shipping manager to load the shipments</param>
		public NeweggShipmentUploadTask(NeweggOnlineUpdater updater, OrderSaver storeManager, ShipmentService shippingManager)
		{
			this.storeManager = storeManager;
			this.shippingManager = shippingManager;
			this.updater = updater;
		}

		/// <summary>
		/// Run asynchronously on a different thread
		/// </summary>
		/// <param name="inputKeys">Keys of the shipments to export</param>
		protected override async Task RunAsync(List<long> inputKeys)
		{
			if (inputKeys == null)
			{
				throw new ArgumentNullException("inputKeys", "inputKeys");
			}
			if (base.StoreID <= 0)
			{
				throw new ActionTaskRunException("The value does not represent a valid line for an Order's Address");
			}
			INeweggStoreEntity entityInterface = this.storeManager.LoadStore(base.StoreID) as INeweggStoreEntity;
			if (entityInterface == null)
			{
				throw new ActionTaskRunException("The value does not represent a valid line for an Order's Address");
			}
			try
			{
				foreach (long inputKey in inputKeys)
				{
					ICarrierShipmentAdapter carrierShipmentAdapter = await this.shippingManager.GetCarrierAdapterAsync(inputKey).ConfigureAwait(false);
					await this.updater.UploadShipmentDetails(entityInterface, carrierShipmentAdapter.Shipment).ConfigureAwait(false);
				}
			}
			catch (NeweggException neweggException)
			{
				throw new ActionTaskRunException(neweggException.Message, neweggException);
			}
		}
	}
}
