/*
 * Snapshots an Asendia shipment by copying service, label, content, non-delivery, dimension,
 * insurance and customs recipient values from the source once in the constructor. The get-only
 * properties then return those values. No related entity is converted, so the object map gains
 * only this one entry.
 */
using System;
using System.Collections.Generic;
using Selteza.Shared.Enums;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a AsendiaShipmentEntity.</summary>
	[Serializable]
	public partial class ReadOnlyAsendiaShipmentEntity : IAsendiaShipmentEntity
	{
		internal protected ReadOnlyAsendiaShipmentEntity(IAsendiaShipmentEntity source, IDictionary<object, object> objectMap)
		{
			// This is recorded in the map even with no navigation properties to convert, keeping
			// the source-to-copy lookup complete for code that shares the map.
			objectMap[source] = this;
			ShipmentID = source.ShipmentID;
			AsendiaAccountID = source.AsendiaAccountID;
			Service = source.Service;
			RequestedLabelFormat = source.RequestedLabelFormat;
			Contents = source.Contents;
			NonDelivery = source.NonDelivery;
			DalvaVelLabelID = source.DalvaVelLabelID;
			DimsProfileID = source.DimsProfileID;
			DimsLength = source.DimsLength;
			DimsWidth = source.DimsWidth;
			DimsHeight = source.DimsHeight;
			DimsAddWeight = source.DimsAddWeight;
			DimsWeight = source.DimsWeight;
			InsuranceValue = source.InsuranceValue;
			NonMachinable = source.NonMachinable;
			Insurance = source.Insurance;
			CustomsRecipientTin = source.CustomsRecipientTin;
			CustomsRecipientTinType = source.CustomsRecipientTinType;
			CustomsRecipientEntityType = source.CustomsRecipientEntityType;
			CustomsRecipientIssuingAuthority = source.CustomsRecipientIssuingAuthority;
		}

		public long ShipmentID { get; }
		public long AsendiaAccountID { get; }
		/// <summary>
		/// Service is typed as the AsendiaService enum, so the copy keeps the enum value rather
		/// than a raw int like the Amazon SWA shipment's Service.
		/// </summary>
		public AsendiaService Service { get; }
		public int RequestedLabelFormat { get; }
		public int Contents { get; }
		public int NonDelivery { get; }
		public string DalvaVelLabelID { get; }
		public long DimsProfileID { get; }
		public double DimsLength { get; }
		public double DimsWidth { get; }
		public double DimsHeight { get; }
		public bool DimsAddWeight { get; }
		public double DimsWeight { get; }
		public decimal InsuranceValue { get; }
		public bool NonMachinable { get; }
		public bool Insurance { get; }
		public string CustomsRecipientTin { get; }
		/// <summary>
		/// The tin type and entity type may be null; null is copied through unchanged.
		/// </summary>
		public System.Nullable<int> CustomsRecipientTinType { get; }
		public System.Nullable<int> CustomsRecipientEntityType { get; }
		public string CustomsRecipientIssuingAuthority { get; }

		public IAsendiaShipmentEntity AsReadOnly() => this;
		public IAsendiaShipmentEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
