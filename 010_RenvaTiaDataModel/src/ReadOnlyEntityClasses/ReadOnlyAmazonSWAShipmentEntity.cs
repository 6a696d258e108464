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
			objectMap[source] = this;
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
			AmazonSWAShipmentID = source.AmazonSWAShipmentID;
			ClaimType = source.ClaimType;
			PackageType = source.PackageType;
			CarrierCode = source.CarrierCode;
			NumberOfItems = source.NumberOfItems;
			PackageLength = source.PackageLength;
			PackageWidth = source.PackageWidth;
			PackageHeight = source.PackageHeight;
			ArePackageDimensionsProvided = source.ArePackageDimensionsProvided;
			PackageWeight = source.PackageWeight;
			ClaimAmount = source.ClaimAmount;
			IncludeDeliveryConfirmation = source.IncludeDeliveryConfirmation;
		}

		public long ShipmentID { get; }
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
		public long AmazonSWAShipmentID { get; }
		public int ClaimType { get; }
		public int PackageType { get; }
		public string CarrierCode { get; }
		public long NumberOfItems { get; }
		public double PackageLength { get; }
		public double PackageWidth { get; }
		public double PackageHeight { get; }
		public bool ArePackageDimensionsProvided { get; }
		public double PackageWeight { get; }
		public decimal ClaimAmount { get; }
		public bool IncludeDeliveryConfirmation { get; }

		public IAmazonSWAShipmentEntity AsReadOnly() => this;
		public IAmazonSWAShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
