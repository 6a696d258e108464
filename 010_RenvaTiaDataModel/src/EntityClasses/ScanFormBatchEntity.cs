/*
 * Holds one scan-form batch row as an LLBLGen Pro adapter entity with an ID, an int ShipmentType,
 * a creation date and a shipment count, each read and written by index in the inherited field set.
 * Like the other entities, it creates that set in InitClassEmpty before any setter runs. It
 * implements no entity interface and offers no read-only copy or navigation property.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ScanFormBatch'.</summary>
	[Serializable]
	public partial class ScanFormBatchEntity : CommonEntityBase
	{
		public ScanFormBatchEntity() : base("ScanFormBatchEntity") { InitClassEmpty(null, null); }
		public ScanFormBatchEntity(IEntityFields2 fields) : base("ScanFormBatchEntity") { InitClassEmpty(null, fields); }
		public ScanFormBatchEntity(IValidator validator) : base("ScanFormBatchEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// For example, new ScanFormBatchEntity(9) initializes with a null validator and only then
		/// sets ScanFormBatchID to 9.
		/// </summary>
		public ScanFormBatchEntity(long scanFormBatchID) : this(scanFormBatchID, null) { }
		public ScanFormBatchEntity(long scanFormBatchID, IValidator validator) : base("ScanFormBatchEntity") { InitClassEmpty(validator, null); this.ScanFormBatchID = scanFormBatchID; }

		/// <summary>Deserialization constructor.</summary>
		protected ScanFormBatchEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// CreateFields runs only when the caller passes no field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.ScanFormBatchRelations Relations
		{
			// Every access returns a newly built relations object.
			get { return new RelationClasses.ScanFormBatchRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ScanFormBatchRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ScanFormBatchEntityFactory));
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
			// The int value of this EntityType member identifies the entity type to the framework;
			// the overrides above mark it as outside any inheritance hierarchy.
			get { return (int)EntityType.ScanFormBatchEntity; }
		}

		/// <summary>The ScanFormBatchID property of the entity ScanFormBatch.</summary>
		public virtual long ScanFormBatchID
		{
			get { return (long)GetValue((int)ScanFormBatchFieldIndex.ScanFormBatchID, true); } set { SetValue((int)ScanFormBatchFieldIndex.ScanFormBatchID, value); }
		}

		/// <summary>The ShipmentType property of the entity ScanFormBatch.</summary>
		public virtual int ShipmentType
		{
			// ShipmentType is stored and returned as a plain int; this class gives its values no
			// meaning or range check.
			get { return (int)GetValue((int)ScanFormBatchFieldIndex.ShipmentType, true); } set { SetValue((int)ScanFormBatchFieldIndex.ShipmentType, value); }
		}

		/// <summary>The CreatedDate property of the entity ScanFormBatch.</summary>
		public virtual DateTime CreatedDate
		{
			// The DateTime unboxing throws if the slot holds null or a value of another type.
			get { return (DateTime)GetValue((int)ScanFormBatchFieldIndex.CreatedDate, true); } set { SetValue((int)ScanFormBatchFieldIndex.CreatedDate, value); }
		}

		/// <summary>The ShipmentCount property of the entity ScanFormBatch.</summary>
		public virtual int ShipmentCount
		{
			// Nothing in this class keeps ShipmentCount in step with any set of shipments; it is
			// whatever was last stored.
			get { return (int)GetValue((int)ScanFormBatchFieldIndex.ShipmentCount, true); } set { SetValue((int)ScanFormBatchFieldIndex.ShipmentCount, value); }
		}

	}
}
