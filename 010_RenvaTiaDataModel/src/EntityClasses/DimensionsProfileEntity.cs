/*
 * Represents one DimensionsProfile row in an LLBLGen Pro adapter model: a key, a name, four double
 * measurements and a string AdditionalWeight. Every constructor except the deserialization one
 * runs InitClassEmpty first, so the field set exists before any property is touched. The key
 * constructors set DimensionsProfileID afterwards. Reads and writes go through the field set by
 * index, and AsReadOnly exposes the entity as an IDimensionsProfileEntity view, with a shared map
 * guarding against copying the same entity twice.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DimensionsProfile'.</summary>
	[Serializable]
	public partial class DimensionsProfileEntity : CommonEntityBase, EntityInterfaces.IDimensionsProfileEntity
	{
		/// <summary>
		/// The first three constructors differ only in which of validator or fields they forward,
		/// with null for the other.
		/// </summary>
		public DimensionsProfileEntity() : base("DimensionsProfileEntity") { InitClassEmpty(null, null); }
		public DimensionsProfileEntity(IEntityFields2 fields) : base("DimensionsProfileEntity") { InitClassEmpty(null, fields); }
		public DimensionsProfileEntity(IValidator validator) : base("DimensionsProfileEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator. For ID 3, the entity gets a fresh field set and then
		/// DimensionsProfileID becomes 3 via the setter.
		/// </summary>
		public DimensionsProfileEntity(long dimensionsProfileID) : this(dimensionsProfileID, null) { }
		public DimensionsProfileEntity(long dimensionsProfileID, IValidator validator) : base("DimensionsProfileEntity") { InitClassEmpty(validator, null); this.DimensionsProfileID = dimensionsProfileID; }

		/// <summary>Deserialization constructor.</summary>
		protected DimensionsProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// OnInitializing runs before any field set exists. A non-null fields argument replaces
		/// CreateFields. The validator is set before PerformDependencyInjection, so the final two
		/// hooks run on a complete entity.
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
		public static RelationClasses.DimensionsProfileRelations Relations
		{
			// Each access constructs a new relations object.
			get { return new RelationClasses.DimensionsProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// A fresh relations object supplies the list on every call.
			return new RelationClasses.DimensionsProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from EntityFactoryCache2, keyed by type.
			return EntityFactoryCache2.GetEntityFactory(typeof(DimensionsProfileEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// With LLBLGenProIsSubType returning false, the entity stands outside any inheritance
			// hierarchy.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			// Exposes the entity's EntityType member as an int.
			get { return (int)EntityType.DimensionsProfileEntity; }
		}

		/// <summary>The DimensionsProfileID property of the entity DimensionsProfile.</summary>
		public virtual long DimensionsProfileID
		{
			// Unboxes the stored key as long; a value boxed as a different numeric type throws
			// InvalidCastException.
			get { return (long)GetValue((int)DimensionsProfileFieldIndex.DimensionsProfileID, true); } set { SetValue((int)DimensionsProfileFieldIndex.DimensionsProfileID, value); }
		}

		/// <summary>The Name property of the entity DimensionsProfile.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)DimensionsProfileFieldIndex.Name, true); } set { SetValue((int)DimensionsProfileFieldIndex.Name, value); }
		}

		/// <summary>The Length property of the entity DimensionsProfile.</summary>
		public virtual double Length
		{
			// Length, Width, Height and Weight are unboxed as double. Nothing here checks for
			// negative or zero values or combines them.
			get { return (double)GetValue((int)DimensionsProfileFieldIndex.Length, true); } set { SetValue((int)DimensionsProfileFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity DimensionsProfile.</summary>
		public virtual double Width
		{
			get { return (double)GetValue((int)DimensionsProfileFieldIndex.Width, true); } set { SetValue((int)DimensionsProfileFieldIndex.Width, value); }
		}

		/// <summary>The Height property of the entity DimensionsProfile.</summary>
		public virtual double Height
		{
			get { return (double)GetValue((int)DimensionsProfileFieldIndex.Height, true); } set { SetValue((int)DimensionsProfileFieldIndex.Height, value); }
		}

		/// <summary>The Weight property of the entity DimensionsProfile.</summary>
		public virtual double Weight
		{
			get { return (double)GetValue((int)DimensionsProfileFieldIndex.Weight, true); } set { SetValue((int)DimensionsProfileFieldIndex.Weight, value); }
		}

		/// <summary>The AdditionalWeight property of the entity DimensionsProfile.</summary>
		public virtual string AdditionalWeight
		{
			// AdditionalWeight is a string, not a number. It is not added to Weight anywhere in
			// this class.
			get { return (string)GetValue((int)DimensionsProfileFieldIndex.AdditionalWeight, true); } set { SetValue((int)DimensionsProfileFieldIndex.AdditionalWeight, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IDimensionsProfileEntity AsReadOnly()
		{
			// Each call starts a new map, so separate calls yield unrelated copies.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IDimensionsProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// This entity is added with a null value before its read-only copy is built. A nested
			// call for it during construction returns the map's current value rather than
			// recursing. A null map throws NullReferenceException here.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IDimensionsProfileEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			// The read-only wrapper receives the same map, so entities it reaches through it are
			// copied at most once.
			return new ReadOnlyEntityClasses.ReadOnlyDimensionsProfileEntity(this, objectMap);
		}
	}
}
