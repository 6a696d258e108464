/*
 * Snapshots an iParcel shipment record: its shipment ID, sort index, tracking number, confirmation
 * and handling options, and the iParcel account ID.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a IParcelShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyIParcelShipmentEntity : IIParcelShipmentEntity
	{
		internal protected ReadOnlyIParcelShipmentEntity(IIParcelShipmentEntity source, IDictionary<object, object> objectMap)
		{
			// Recording the source first means any later lookup in the same map for this source
			// finds this copy. This constructor holds no nested entities of its own.
			objectMap[source] = this;
			ParcelShipmentID = source.ParcelShipmentID;
			ShipmentID = source.ShipmentID;
			SortIndex = source.SortIndex;
			TrackingNumber = source.TrackingNumber;
			UpsDeliveryConfirmation = source.UpsDeliveryConfirmation;
			UpsVerbalConfirmation = source.UpsVerbalConfirmation;
			UpsAdditionalHandling = source.UpsAdditionalHandling;
			UpsM141Authorization = source.UpsM141Authorization;
			IParcelAccountID = source.IParcelAccountID;
		}

		public long ParcelShipmentID { get; }
		public long ShipmentID { get; }
		public int SortIndex { get; }
		public string TrackingNumber { get; }
		public bool UpsDeliveryConfirmation { get; }
		public bool UpsVerbalConfirmation { get; }
		public bool UpsAdditionalHandling { get; }
		public int UpsM141Authorization { get; }
		public long IParcelAccountID { get; }

		/// <summary>
		/// Both overloads return this. No copy is made and the map is not touched.
		/// </summary>
		public IIParcelShipmentEntity AsReadOnly() => this;
		public IIParcelShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
