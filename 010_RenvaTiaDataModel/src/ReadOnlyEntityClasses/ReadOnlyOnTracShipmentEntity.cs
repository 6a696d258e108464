/*
 * Snapshots one shipment's carrier-specific data: the constructor registers the copy in objectMap,
 * then copies forty values one by one without conversion, and get-only properties expose them. No
 * child entity is converted, so the map is only written, never read, in this class.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OnTracShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOnTracShipmentEntity : IOnTracShipmentEntity
	{
		internal protected ReadOnlyOnTracShipmentEntity(IOnTracShipmentEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			// ShipmentID and the account ID are plain longs; no account or shipment object is
			// resolved, so the copy carries IDs only.
			ShipmentID = source.ShipmentID;
			OnTracAccountID = source.OnTracAccountID;
			Service = source.Service;
			IsCod = source.IsCod;
			CodType = source.CodType;
			CodAmount = source.CodAmount;
			SaturdayDelivery = source.SaturdayDelivery;
			SignatureRequired = source.SignatureRequired;
			PackagingType = source.PackagingType;
			Instructions = source.Instructions;
			DimsProfileID = source.DimsProfileID;
			// The Dims values are strings and are copied without parsing; the separate Length,
			// Width and Height are doubles.
			DimsLength = source.DimsLength;
			DimsWidth = source.DimsWidth;
			DimsHeight = source.DimsHeight;
			DimsWeight = source.DimsWeight;
			DimsAddWeight = source.DimsAddWeight;
			Reference1 = source.Reference1;
			Reference2 = source.Reference2;
			InsuranceValue = source.InsuranceValue;
			InsurancePennyOne = source.InsurancePennyOne;
			DeclaredValue = source.DeclaredValue;
			RequestedLabelFormat = source.RequestedLabelFormat;
			Insurance = source.Insurance;
			RequestedShipper = source.RequestedShipper;
			PackageCount = source.PackageCount;
			GuaranteedDelivery = source.GuaranteedDelivery;
			// An int copied as stored; no unit conversion happens in this class.
			WeightInTenths = source.WeightInTenths;
			// ChargeAmount keeps decimal precision, while DeclaredValue is a double; neither is
			// rounded by the copy.
			ChargeAmount = source.ChargeAmount;
			Void = source.Void;
			ServiceType = source.ServiceType;
			TrackingNumber = source.TrackingNumber;
			OriginalShipmentId = source.OriginalShipmentId;
			Length = source.Length;
			Width = source.Width;
			Height = source.Height;
			Residential = source.Residential;
			Reference3 = source.Reference3;
			Reference4 = source.Reference4;
			Reference5 = source.Reference5;
			PackageType = source.PackageType;
		}

		public long ShipmentID { get; }
		public long OnTracAccountID { get; }
		public string Service { get; }
		public string IsCod { get; }
		public string CodType { get; }
		public string CodAmount { get; }
		public bool SaturdayDelivery { get; }
		public int SignatureRequired { get; }
		public string PackagingType { get; }
		public string Instructions { get; }
		public string DimsProfileID { get; }
		public string DimsLength { get; }
		public string DimsWidth { get; }
		public string DimsHeight { get; }
		public string DimsWeight { get; }
		public string DimsAddWeight { get; }
		public string Reference1 { get; }
		public string Reference2 { get; }
		public string InsuranceValue { get; }
		public string InsurancePennyOne { get; }
		public double DeclaredValue { get; }
		public string RequestedLabelFormat { get; }
		public string Insurance { get; }
		public long RequestedShipper { get; }
		public int PackageCount { get; }
		public bool GuaranteedDelivery { get; }
		public int WeightInTenths { get; }
		public decimal ChargeAmount { get; }
		public bool Void { get; }
		/// <summary>
		/// ServiceType, Reference4 and the other bool values are copied as is; Reference3 and
		/// Reference5 keep their decimal type.
		/// </summary>
		public bool ServiceType { get; }
		public string TrackingNumber { get; }
		public long OriginalShipmentId { get; }
		public double Length { get; }
		public double Width { get; }
		public double Height { get; }
		public bool Residential { get; }
		public decimal Reference3 { get; }
		public bool Reference4 { get; }
		public decimal Reference5 { get; }
		public int PackageType { get; }

		/// <summary>
		/// Both return this with no copy, since all values were fixed at construction; objectMap is
		/// not read.
		/// </summary>
		public IOnTracShipmentEntity AsReadOnly() => this;
		public IOnTracShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
