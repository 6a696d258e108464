/*
 * Represents one UpsLetterRate row, with rate table id, zone, service and rate all held as
 * strings, and can hand out a read-only view of itself through IUpsLetterRateEntity. Constructors
 * call InitClassEmpty, and properties go through GetValue and SetValue by UpsLetterRateFieldIndex.
 * AsReadOnly() starts a fresh object map and passes it to the overload. The overload checks and
 * records this entity in the map before building a ReadOnlyUpsLetterRateEntity, so with a shared
 * map each entity is converted only once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UpsLetterRate'.</summary>
	[Serializable]
	public partial class UpsLetterRateEntity : CommonEntityBase, EntityInterfaces.IUpsLetterRateEntity
	{
		public UpsLetterRateEntity() : base("UpsLetterRateEntity") { InitClassEmpty(null, null); }
		public UpsLetterRateEntity(IEntityFields2 fields) : base("UpsLetterRateEntity") { InitClassEmpty(null, fields); }
		public UpsLetterRateEntity(IValidator validator) : base("UpsLetterRateEntity") { InitClassEmpty(validator, null); }
		public UpsLetterRateEntity(long upsLetterRateID) : this(upsLetterRateID, null) { }
		public UpsLetterRateEntity(long upsLetterRateID, IValidator validator) : base("UpsLetterRateEntity") { InitClassEmpty(validator, null); this.UpsLetterRateID = upsLetterRateID; }

		/// <summary>Deserialization constructor.</summary>
		protected UpsLetterRateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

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
		public static RelationClasses.UpsLetterRateRelations Relations
		{
			get { return new RelationClasses.UpsLetterRateRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UpsLetterRateRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UpsLetterRateEntityFactory));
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
			get { return (int)EntityType.UpsLetterRateEntity; }
		}

		/// <summary>The UpsLetterRateID property of the entity UpsLetterRate.</summary>
		public virtual long UpsLetterRateID
		{
			get { return (long)GetValue((int)UpsLetterRateFieldIndex.UpsLetterRateID, true); } set { SetValue((int)UpsLetterRateFieldIndex.UpsLetterRateID, value); }
		}

		/// <summary>The UpsRateTableID property of the entity UpsLetterRate.</summary>
		public virtual string UpsRateTableID
		{
			get { return (string)GetValue((int)UpsLetterRateFieldIndex.UpsRateTableID, true); } set { SetValue((int)UpsLetterRateFieldIndex.UpsRateTableID, value); }
		}

		/// <summary>The Zone property of the entity UpsLetterRate.</summary>
		public virtual string Zone
		{
			get { return (string)GetValue((int)UpsLetterRateFieldIndex.Zone, true); } set { SetValue((int)UpsLetterRateFieldIndex.Zone, value); }
		}

		/// <summary>The Service property of the entity UpsLetterRate.</summary>
		public virtual string Service
		{
			get { return (string)GetValue((int)UpsLetterRateFieldIndex.Service, true); } set { SetValue((int)UpsLetterRateFieldIndex.Service, value); }
		}

		/// <summary>The Rate property of the entity UpsLetterRate.</summary>
		public virtual string Rate
		{
			// Rate is a string, so no numeric conversion or rounding happens on read or write.
			get { return (string)GetValue((int)UpsLetterRateFieldIndex.Rate, true); } set { SetValue((int)UpsLetterRateFieldIndex.Rate, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IUpsLetterRateEntity AsReadOnly()
		{
			// A new dictionary per call means two calls produce two independent read-only copies.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IUpsLetterRateEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// A hit means this entity was already converted, or is still being converted further
			// up the call chain, so the stored entry is returned instead of building another copy.
			// A null objectMap makes this call throw NullReferenceException.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IUpsLetterRateEntity)objectMap[this];
			}
			// The key is added with a null value before the wrapper is constructed. A re-entrant
			// AsReadOnly on this same entity during that construction therefore finds the key and
			// stops instead of recursing without end. The ContainsKey check above also keeps Add
			// from throwing on a duplicate key.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyUpsLetterRateEntity(this, objectMap);
		}
	}
}
