/*
 * Builds an immutable snapshot of an order item and is the base for channel-specific item copies;
 * the constructor registers the copy in objectMap, then copies each scalar value once. The copy
 * holds no child entities, so nothing else is converted with the map here.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a OrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyOrderItemEntity : IOrderItemEntity
	{
		internal protected ReadOnlyOrderItemEntity(IOrderItemEntity source, IDictionary<object, object> objectMap)
		{
			// For a derived copy, this is the derived object, and its constructor registers the
			// same instance again after this body finishes.
			objectMap[source] = this;
			OrderItemID = source.OrderItemID;
			RowVersion = source.RowVersion;
			OrderID = source.OrderID;
			Name = source.Name;
			Code = source.Code;
			SKU = source.SKU;
			ISBN = source.ISBN;
			UPC = source.UPC;
			Description = source.Description;
			Location = source.Location;
			Image = source.Image;
			Thumbnail = source.Thumbnail;
			// UnitPrice and UnitCost stay decimal; Weight and Quantity are doubles, so a
			// fractional Quantity such as 1.5 is kept as is.
			UnitPrice = source.UnitPrice;
			UnitCost = source.UnitCost;
			Weight = source.Weight;
			Quantity = source.Quantity;
			LocalStatus = source.LocalStatus;
			IsManual = source.IsManual;
			HarmonizedCode = source.HarmonizedCode;
			// Copied alongside OrderID without checking how the two relate.
			OriginalOrderID = source.OriginalOrderID;
			// Length, Width and Height are decimals here, unlike the double dimensions on shipment
			// records, and are copied without unit conversion.
			Length = source.Length;
			Width = source.Width;
			Brand = source.Brand;
			Height = source.Height;
			Custom1 = source.Custom1;
			MPN = source.MPN;
			Custom2 = source.Custom2;
			Custom3 = source.Custom3;
			Custom4 = source.Custom4;
			Custom5 = source.Custom5;
			Custom6 = source.Custom6;
			HubItemID = source.HubItemID;
			Custom7 = source.Custom7;
			Custom8 = source.Custom8;
			Custom9 = source.Custom9;
			Custom10 = source.Custom10;
			StoreOrderItemID = source.StoreOrderItemID;
		}

		public long OrderItemID { get; }
		public byte[] RowVersion { get; }
		public long OrderID { get; }
		public string Name { get; }
		public string Code { get; }
		public string SKU { get; }
		public string ISBN { get; }
		public string UPC { get; }
		public string Description { get; }
		public string Location { get; }
		public string Image { get; }
		public string Thumbnail { get; }
		public decimal UnitPrice { get; }
		public decimal UnitCost { get; }
		public double Weight { get; }
		public double Quantity { get; }
		public string LocalStatus { get; }
		public bool IsManual { get; }
		public string HarmonizedCode { get; }
		public long OriginalOrderID { get; }
		public decimal Length { get; }
		public decimal Width { get; }
		public string Brand { get; }
		public decimal Height { get; }
		public string Custom1 { get; }
		public string MPN { get; }
		public string Custom2 { get; }
		public string Custom3 { get; }
		public string Custom4 { get; }
		public string Custom5 { get; }
		public string Custom6 { get; }
		public string HubItemID { get; }
		public string Custom7 { get; }
		public string Custom8 { get; }
		public string Custom9 { get; }
		public string Custom10 { get; }
		public string StoreOrderItemID { get; }

		/// <summary>
		/// Virtual and returning this; a derived item copy that declares no AsReadOnly of its own
		/// inherits these and gets itself back typed as IOrderItemEntity.
		/// </summary>
		public virtual IOrderItemEntity AsReadOnly() => this;
		public virtual IOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
