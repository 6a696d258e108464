/*
 * Takes a get-only snapshot of an IAmazonSFPShipmentEntity: carrier and service names, insurance
 * and declared values, the dims profile and its measurements, delivery options, references and
 * label identifiers. It registers itself in the object map before copying. It has no related
 * entities to convert, so the map is written only once.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AmazonSFPShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAmazonSFPShipmentEntity : IAmazonSFPShipmentEntity
	{
		internal protected ReadOnlyAmazonSFPShipmentEntity(IAmazonSFPShipmentEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ShipmentID = source.ShipmentID;
			CarrierName = source.CarrierName;
			ShippingServiceName = source.ShippingServiceName;
			ShippingServiceID = source.ShippingServiceID;
			InsuranceValue = source.InsuranceValue;
			DimsProfileID = source.DimsProfileID;
			// The four measurements are doubles copied as they are, with no unit conversion or
			// rounding here.
			DimsLength = source.DimsLength;
			DimsWidth = source.DimsWidth;
			DimsHeight = source.DimsHeight;
			DimsWeight = source.DimsWeight;
			DimsAddWeight = source.DimsAddWeight;
			DeliveryExperience = source.DeliveryExperience;
			DeclaredValue = source.DeclaredValue;
			AmazonUniqueShipmentID = source.AmazonUniqueShipmentID;
			Insurance = source.Insurance;
			Reference1 = source.Reference1;
			RequestedLabelFormat = source.RequestedLabelFormat;
			DalvaVelLabelID = source.DalvaVelLabelID;
		}

		public long ShipmentID { get; }
		public string CarrierName { get; }
		public string ShippingServiceName { get; }
		public string ShippingServiceID { get; }
		public decimal InsuranceValue { get; }
		public long DimsProfileID { get; }
		public double DimsLength { get; }
		public double DimsWidth { get; }
		public double DimsHeight { get; }
		public double DimsWeight { get; }
		public bool DimsAddWeight { get; }
		public int DeliveryExperience { get; }
		/// <summary>
		/// DeclaredValue is nullable while InsuranceValue above is a plain decimal, so only this
		/// one can be missing on the snapshot.
		/// </summary>
		public System.Nullable<decimal> DeclaredValue { get; }
		public string AmazonUniqueShipmentID { get; }
		public bool Insurance { get; }
		public string Reference1 { get; }
		public int RequestedLabelFormat { get; }
		public string DalvaVelLabelID { get; }

		public IAmazonSFPShipmentEntity AsReadOnly() => this;
		/// <summary>
		/// Hands back this snapshot without consulting objectMap.
		/// </summary>
		public IAmazonSFPShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
