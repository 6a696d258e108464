using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
 
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity WorldShipGoodsEntity</summary>
	public class WorldShipGoodsFields
	{
		/// <summary>Creates a new WorldShipGoodsEntity.WorldShipGoodsID field instance</summary>
		public static EntityField2 WorldShipGoodsID
		{
			// Each read builds a new field object from the factory, so callers can change one
			// instance without affecting other queries.
			get { return (EntityField2)EntityFieldFactory.Create(WorldShipGoodsFieldIndex.WorldShipGoodsID);}
		}

		/// <summary>Creates a new WorldShipGoodsEntity.ShipmentID field instance</summary>
		public static EntityField2 ShipmentID
		{
			// A filter on this field selects all goods lines that belong to one shipment. If the
			// shipment has none, the result is empty.
			get { return (EntityField2)EntityFieldFactory.Create(WorldShipGoodsFieldIndex.ShipmentID);}
		}

		/// <summary>Creates a new WorldShipGoodsEntity.ShipmentCustomsItemID field instance</summary>
		public static EntityField2 ShipmentCustomsItemID
		{
			// Links a goods line to a customs item by ID. A predicate on it matches only rows
			// whose stored value equals the given ID.
			get { return (EntityField2)EntityFieldFactory.Create(WorldShipGoodsFieldIndex.ShipmentCustomsItemID);}
		}

		/// <summary>Creates a new WorldShipGoodsEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorldShipGoodsFieldIndex.Description);}
		}

		/// <summary>Creates a new WorldShipGoodsEntity.TariffCode field instance</summary>
		public static EntityField2 TariffCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorldShipGoodsFieldIndex.TariffCode);}
		}

		/// <summary>Creates a new WorldShipGoodsEntity.CountryOfOrigin field instance</summary>
		public static EntityField2 CountryOfOrigin
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorldShipGoodsFieldIndex.CountryOfOrigin);}
		}

		/// <summary>Creates a new WorldShipGoodsEntity.Units field instance</summary>
		public static EntityField2 Units
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorldShipGoodsFieldIndex.Units);}
		}

		/// <summary>Creates a new WorldShipGoodsEntity.UnitOfMeasure field instance</summary>
		public static EntityField2 UnitOfMeasure
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorldShipGoodsFieldIndex.UnitOfMeasure);}
		}

		/// <summary>Creates a new WorldShipGoodsEntity.UnitPrice field instance</summary>
		public static EntityField2 UnitPrice
		{
			// Price and weight are separate columns. Any line total has to be worked out by the
			// caller or by an expression built from these fields.
			get { return (EntityField2)EntityFieldFactory.Create(WorldShipGoodsFieldIndex.UnitPrice);}
		}

		/// <summary>Creates a new WorldShipGoodsEntity.Weight field instance</summary>
		public static EntityField2 Weight
		{
			get { return (EntityField2)EntityFieldFactory.Create(WorldShipGoodsFieldIndex.Weight);}
		}

		/// <summary>Creates a new WorldShipGoodsEntity.InvoiceCurrencyCode field instance</summary>
		public static EntityField2 InvoiceCurrencyCode
		{
			// Only the column is exposed, and the currency code applies to whatever UnitPrice
			// holds on the same row.
			get { return (EntityField2)EntityFieldFactory.Create(WorldShipGoodsFieldIndex.InvoiceCurrencyCode);}
		}

	}
}
