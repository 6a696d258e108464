/*
 * Represents one per-pound rate row as an LLBLGen adapter entity: a long key, the owning rate
 * table ID, a zone, an integer service and a decimal rate. Every constructor except the
 * deserialization one runs InitClassEmpty first, which installs the field set that each property
 * reads and writes by index. AsReadOnly builds a read-only wrapper and shares one identity map
 * across an object graph.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UpsPricePerPound'.</summary>
	[Serializable]
	public partial class UpsPricePerPoundEntity : CommonEntityBase, EntityInterfaces.IUpsPricePerPoundEntity
	{
		public UpsPricePerPoundEntity() : base("UpsPricePerPoundEntity") { InitClassEmpty(null, null); }
		public UpsPricePerPoundEntity(IEntityFields2 fields) : base("UpsPricePerPoundEntity") { InitClassEmpty(null, fields); }
		public UpsPricePerPoundEntity(IValidator validator) : base("UpsPricePerPoundEntity") { InitClassEmpty(validator, null); }
		public UpsPricePerPoundEntity(long upsPricePerPoundID) : this(upsPricePerPoundID, null) { }
		/// <summary>
		/// Example: the ID constructor called with 42 chains here with a null validator;
		/// InitClassEmpty creates the fields, and only then is the ID set to 42, because the setter
		/// writes into that field set.
		/// </summary>
		public UpsPricePerPoundEntity(long upsPricePerPoundID, IValidator validator) : base("UpsPricePerPoundEntity") { InitClassEmpty(validator, null); this.UpsPricePerPoundID = upsPricePerPoundID; }

		/// <summary>Deserialization constructor.</summary>
		protected UpsPricePerPoundEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Order matters: OnInitializing runs before any fields exist, a supplied field set is used
		/// as given while null gets a fresh one from CreateFields, and injection and the completion
		/// hooks run only once fields and validator are set.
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
		public static RelationClasses.UpsPricePerPoundRelations Relations
		{
			get { return new RelationClasses.UpsPricePerPoundRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UpsPricePerPoundRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up in EntityFactoryCache2 by factory type rather than built
			// for each entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(UpsPricePerPoundEntityFactory));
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
			get { return (int)EntityType.UpsPricePerPoundEntity; }
		}

		/// <summary>The UpsPricePerPoundID property of the entity UpsPricePerPound.</summary>
		public virtual long UpsPricePerPoundID
		{
			// The unboxing cast accepts only a boxed long; a null or another numeric type stored
			// in this field makes the getter throw rather than convert.
			get { return (long)GetValue((int)UpsPricePerPoundFieldIndex.UpsPricePerPoundID, true); } set { SetValue((int)UpsPricePerPoundFieldIndex.UpsPricePerPoundID, value); }
		}

		/// <summary>The UpsRateTableID property of the entity UpsPricePerPound.</summary>
		public virtual long UpsRateTableID
		{
			get { return (long)GetValue((int)UpsPricePerPoundFieldIndex.UpsRateTableID, true); } set { SetValue((int)UpsPricePerPoundFieldIndex.UpsRateTableID, value); }
		}

		/// <summary>The Zone property of the entity UpsPricePerPound.</summary>
		public virtual string Zone
		{
			get { return (string)GetValue((int)UpsPricePerPoundFieldIndex.Zone, true); } set { SetValue((int)UpsPricePerPoundFieldIndex.Zone, value); }
		}

		/// <summary>The Service property of the entity UpsPricePerPound.</summary>
		public virtual int Service
		{
			get { return (int)GetValue((int)UpsPricePerPoundFieldIndex.Service, true); } set { SetValue((int)UpsPricePerPoundFieldIndex.Service, value); }
		}

		/// <summary>The Rate property of the entity UpsPricePerPound.</summary>
		public virtual decimal Rate
		{
			get { return (decimal)GetValue((int)UpsPricePerPoundFieldIndex.Rate, true); } set { SetValue((int)UpsPricePerPoundFieldIndex.Rate, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IUpsPricePerPoundEntity AsReadOnly()
		{
			// Each call starts with an empty map, so two separate top-level calls never share
			// wrappers.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IUpsPricePerPoundEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IUpsPricePerPoundEntity)objectMap[this];
			}
			// The null placeholder goes in before the wrapper is built, so a re-entrant call for
			// this entity with the same map takes the early return instead of recursing. That call
			// receives null unless the entry was replaced in the meantime.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyUpsPricePerPoundEntity(this, objectMap);
		}
	}
}
