/*
 * Snapshots an Amazon SWA shipment. The constructor registers itself in the object map and
 * converts the owning shipment to read-only form. It then copies the account, service, label,
 * dimension and insurance values, which the get-only properties expose unchanged.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AmazonSWAShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAmazonSWAShipmentEntity : IAmazonSWAShipmentEntity
	{
		internal protected ReadOnlyAmazonSWAShipmentEntity(IAmazonSWAShipmentEntity source, IDictionary<object, object> objectMap)
		{
			// This entry is added before Shipment is converted, so a conversion that meets this
			// source again through the map can find this instance instead of building another.
			objectMap[source] = this;
			Shipment = source.Shipment?.AsReadOnly(objectMap);
			ShipmentID = source.ShipmentID;
			AmazonSWAAccountID = source.AmazonSWAAccountID;
			Service = source.Service;
			RequestedLabelFormat = source.RequestedLabelFormat;
			DalvaVelLabelID = source.DalvaVelLabelID;
			DimsProfileID = source.DimsProfileID;
			DimsLength = source.DimsLength;
			DimsWidth = source.DimsWidth;
			DimsHeight = source.DimsHeight;
			DimsAddWeight = source.DimsAddWeight;
			DimsWeight = source.DimsWeight;
			InsuranceValue = source.InsuranceValue;
			Insurance = source.Insurance;
		}

		public long ShipmentID { get; }
		/// <summary>
		/// These are non-nullable here, unlike the profile's AmazonSWAAccountID and Service, so the
		/// snapshot cannot hold null for either.
		/// </summary>
		public long AmazonSWAAccountID { get; }
		public int Service { get; }
		public int RequestedLabelFormat { get; }
		public string DalvaVelLabelID { get; }
		public long DimsProfileID { get; }
		public double DimsLength { get; }
		public double DimsWidth { get; }
		public double DimsHeight { get; }
		public bool DimsAddWeight { get; }
		public double DimsWeight { get; }
		public decimal InsuranceValue { get; }
		public bool Insurance { get; }

		public IShipmentEntity Shipment { get; }

		public IAmazonSWAShipmentEntity AsReadOnly() => this;
		public IAmazonSWAShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
