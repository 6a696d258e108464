/*
 * Represents a rate table row as an LLBLGen adapter entity, holding only a long key and an upload
 * date kept as text. Constructors run InitClassEmpty so the field set exists before the key is
 * assigned. The overrides supply relations, a cached factory and the entity-type number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UpsRateTable'.</summary>
	[Serializable]
	public partial class UpsRateTableEntity : CommonEntityBase
	{
		public UpsRateTableEntity() : base("UpsRateTableEntity") { InitClassEmpty(null, null); }
		public UpsRateTableEntity(IEntityFields2 fields) : base("UpsRateTableEntity") { InitClassEmpty(null, fields); }
		public UpsRateTableEntity(IValidator validator) : base("UpsRateTableEntity") { InitClassEmpty(validator, null); }
		public UpsRateTableEntity(long upsRateTableID) : this(upsRateTableID, null) { }
		/// <summary>
		/// The key is set after InitClassEmpty because the setter writes into the field set that
		/// call creates.
		/// </summary>
		public UpsRateTableEntity(long upsRateTableID, IValidator validator) : base("UpsRateTableEntity") { InitClassEmpty(validator, null); this.UpsRateTableID = upsRateTableID; }

		/// <summary>Deserialization constructor.</summary>
		protected UpsRateTableEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Null fields means a fresh set from CreateFields; a supplied set is used unchanged.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.UpsRateTableRelations Relations
		{
			get { return new RelationClasses.UpsRateTableRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// Builds a fresh relations object on each call and returns its full list.
			return new RelationClasses.UpsRateTableRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UpsRateTableEntityFactory));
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
			get { return (int)EntityType.UpsRateTableEntity; }
		}

		/// <summary>The UpsRateTableID property of the entity UpsRateTable.</summary>
		public virtual long UpsRateTableID
		{
			// This getter unboxes to long, so a null stored key throws instead of yielding zero.
			get { return (long)GetValue((int)UpsRateTableFieldIndex.UpsRateTableID, true); } set { SetValue((int)UpsRateTableFieldIndex.UpsRateTableID, value); }
		}

		/// <summary>The UploadDate property of the entity UpsRateTable.</summary>
		public virtual string UploadDate
		{
			// UploadDate is a string, so no parsing or date checking happens here; whatever text
			// was stored comes back unchanged.
			get { return (string)GetValue((int)UpsRateTableFieldIndex.UploadDate, true); } set { SetValue((int)UpsRateTableFieldIndex.UploadDate, value); }
		}

	}
}
