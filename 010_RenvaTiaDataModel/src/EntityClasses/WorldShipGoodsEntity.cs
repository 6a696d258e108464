/*
 * Represents one customs goods line of a shipment as an LLBLGen adapter entity. It holds a long
 * key, the shipment and customs item IDs, a description, a tariff code and a country of origin,
 * plus units with a unit of measure, a decimal unit price, a double weight and an invoice currency
 * code. Every constructor except the deserialization one runs InitClassEmpty, which installs the
 * field set that all properties use by index. The overrides tell the framework its relations, a
 * cached factory, its type number and that it has no inheritance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorldShipGoods'.</summary>
	[Serializable]
	public partial class WorldShipGoodsEntity : CommonEntityBase
	{
		public WorldShipGoodsEntity() : base("WorldShipGoodsEntity") { InitClassEmpty(null, null); }
		public WorldShipGoodsEntity(IEntityFields2 fields) : base("WorldShipGoodsEntity") { InitClassEmpty(null, fields); }
		public WorldShipGoodsEntity(IValidator validator) : base("WorldShipGoodsEntity") { InitClassEmpty(validator, null); }
		public WorldShipGoodsEntity(long worldShipGoodsID) : this(worldShipGoodsID, null) { }
		/// <summary>
		/// Called with 8, this constructor receives a null validator. InitClassEmpty runs first
		/// because the key setter writes into the field set it creates, and the key then becomes 8.
		/// </summary>
		public WorldShipGoodsEntity(long worldShipGoodsID, IValidator validator) : base("WorldShipGoodsEntity") { InitClassEmpty(validator, null); this.WorldShipGoodsID = worldShipGoodsID; }

		/// <summary>Deserialization constructor.</summary>
		protected WorldShipGoodsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The steps run in a fixed order: OnInitializing before any fields exist, then the
		/// supplied field set or a new one from CreateFields, then the validator (null is allowed),
		/// then injection, and finally the two completion hooks.
		/// </summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.WorldShipGoodsRelations Relations
		{
			// A new relations object is built on each read.
			get { return new RelationClasses.WorldShipGoodsRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.WorldShipGoodsRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is fetched from EntityFactoryCache2 by factory type instead of being
			// constructed for each entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(WorldShipGoodsEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.WorldShipGoodsEntity; }
		}

		/// <summary>The WorldShipGoodsID property of the entity WorldShipGoods.</summary>
		public virtual long WorldShipGoodsID
		{
			get { return (long)GetValue((int)WorldShipGoodsFieldIndex.WorldShipGoodsID, true); } set { SetValue((int)WorldShipGoodsFieldIndex.WorldShipGoodsID, value); }
		}

		/// <summary>The ShipmentID property of the entity WorldShipGoods.</summary>
		public virtual long ShipmentID
		{
			// ShipmentID and ShipmentCustomsItemID are non-nullable longs, so a null stored value
			// throws on unboxing.
			get { return (long)GetValue((int)WorldShipGoodsFieldIndex.ShipmentID, true); } set { SetValue((int)WorldShipGoodsFieldIndex.ShipmentID, value); }
		}

		/// <summary>The ShipmentCustomsItemID property of the entity WorldShipGoods.</summary>
		public virtual long ShipmentCustomsItemID
		{
			get { return (long)GetValue((int)WorldShipGoodsFieldIndex.ShipmentCustomsItemID, true); } set { SetValue((int)WorldShipGoodsFieldIndex.ShipmentCustomsItemID, value); }
		}

		/// <summary>The Description property of the entity WorldShipGoods.</summary>
		public virtual string Description
		{
			// The string properties pass null through, so Description and the other text fields
			// may read back null.
			get { return (string)GetValue((int)WorldShipGoodsFieldIndex.Description, true); } set { SetValue((int)WorldShipGoodsFieldIndex.Description, value); }
		}

		/// <summary>The TariffCode property of the entity WorldShipGoods.</summary>
		public virtual string TariffCode
		{
			get { return (string)GetValue((int)WorldShipGoodsFieldIndex.TariffCode, true); } set { SetValue((int)WorldShipGoodsFieldIndex.TariffCode, value); }
		}

		/// <summary>The CountryOfOrigin property of the entity WorldShipGoods.</summary>
		public virtual string CountryOfOrigin
		{
			get { return (string)GetValue((int)WorldShipGoodsFieldIndex.CountryOfOrigin, true); } set { SetValue((int)WorldShipGoodsFieldIndex.CountryOfOrigin, value); }
		}

		/// <summary>The Units property of the entity WorldShipGoods.</summary>
		public virtual int Units
		{
			// Units unboxes to int, so a stored long or decimal throws rather than converting.
			get { return (int)GetValue((int)WorldShipGoodsFieldIndex.Units, true); } set { SetValue((int)WorldShipGoodsFieldIndex.Units, value); }
		}

		/// <summary>The UnitOfMeasure property of the entity WorldShipGoods.</summary>
		public virtual string UnitOfMeasure
		{
			get { return (string)GetValue((int)WorldShipGoodsFieldIndex.UnitOfMeasure, true); } set { SetValue((int)WorldShipGoodsFieldIndex.UnitOfMeasure, value); }
		}

		/// <summary>The UnitPrice property of the entity WorldShipGoods.</summary>
		public virtual decimal UnitPrice
		{
			// UnitPrice is a decimal while Weight below is a double, and each cast demands exactly
			// that boxed type.
			get { return (decimal)GetValue((int)WorldShipGoodsFieldIndex.UnitPrice, true); } set { SetValue((int)WorldShipGoodsFieldIndex.UnitPrice, value); }
		}

		/// <summary>The Weight property of the entity WorldShipGoods.</summary>
		public virtual double Weight
		{
			get { return (double)GetValue((int)WorldShipGoodsFieldIndex.Weight, true); } set { SetValue((int)WorldShipGoodsFieldIndex.Weight, value); }
		}

		/// <summary>The InvoiceCurrencyCode property of the entity WorldShipGoods.</summary>
		public virtual string InvoiceCurrencyCode
		{
			// InvoiceCurrencyCode is plain text, and no code format is checked here.
			get { return (string)GetValue((int)WorldShipGoodsFieldIndex.InvoiceCurrencyCode, true); } set { SetValue((int)WorldShipGoodsFieldIndex.InvoiceCurrencyCode, value); }
		}

	}
}
