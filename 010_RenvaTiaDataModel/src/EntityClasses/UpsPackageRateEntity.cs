/*
 * Represents one UpsPackageRate row: a rate table id, zone, integer WeightInPounds and integer
 * Service, with a decimal Rate. It exposes a read-only view through IUpsPackageRateEntity.
 * Constructors go through InitClassEmpty, which assigns fields and validator before the framework
 * hooks complete, and the properties map onto slots of the field set by UpsPackageRateFieldIndex.
 * AsReadOnly() seeds an empty object map and delegates to the overload. The overload consults and
 * updates that map before building a ReadOnlyUpsPackageRateEntity, so converting related entities
 * with one map reuses each entity's entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UpsPackageRate'.</summary>
	[Serializable]
	public partial class UpsPackageRateEntity : CommonEntityBase, EntityInterfaces.IUpsPackageRateEntity
	{
		public UpsPackageRateEntity() : base("UpsPackageRateEntity") { InitClassEmpty(null, null); }
		public UpsPackageRateEntity(IEntityFields2 fields) : base("UpsPackageRateEntity") { InitClassEmpty(null, fields); }
		public UpsPackageRateEntity(IValidator validator) : base("UpsPackageRateEntity") { InitClassEmpty(validator, null); }
		public UpsPackageRateEntity(long upsPackageRateID) : this(upsPackageRateID, null) { }
		public UpsPackageRateEntity(long upsPackageRateID, IValidator validator) : base("UpsPackageRateEntity") { InitClassEmpty(validator, null); this.UpsPackageRateID = upsPackageRateID; }

		/// <summary>Deserialization constructor.</summary>
		protected UpsPackageRateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.UpsPackageRateRelations Relations
		{
			get { return new RelationClasses.UpsPackageRateRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UpsPackageRateRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UpsPackageRateEntityFactory));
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
			get { return (int)EntityType.UpsPackageRateEntity; }
		}

		/// <summary>The UpsPackageRateID property of the entity UpsPackageRate.</summary>
		public virtual long UpsPackageRateID
		{
			get { return (long)GetValue((int)UpsPackageRateFieldIndex.UpsPackageRateID, true); } set { SetValue((int)UpsPackageRateFieldIndex.UpsPackageRateID, value); }
		}

		/// <summary>The UpsRateTableID property of the entity UpsPackageRate.</summary>
		public virtual long UpsRateTableID
		{
			// UpsRateTableID is a long here but a string on UpsLetterRateEntity, so the two rate
			// entities cannot share one id value without conversion.
			get { return (long)GetValue((int)UpsPackageRateFieldIndex.UpsRateTableID, true); } set { SetValue((int)UpsPackageRateFieldIndex.UpsRateTableID, value); }
		}

		/// <summary>The Zone property of the entity UpsPackageRate.</summary>
		public virtual string Zone
		{
			get { return (string)GetValue((int)UpsPackageRateFieldIndex.Zone, true); } set { SetValue((int)UpsPackageRateFieldIndex.Zone, value); }
		}

		/// <summary>The WeightInPounds property of the entity UpsPackageRate.</summary>
		public virtual int WeightInPounds
		{
			// WeightInPounds is an int, so only whole numbers are stored; a weight like 2.5 must
			// be turned into an int before it is set.
			get { return (int)GetValue((int)UpsPackageRateFieldIndex.WeightInPounds, true); } set { SetValue((int)UpsPackageRateFieldIndex.WeightInPounds, value); }
		}

		/// <summary>The Service property of the entity UpsPackageRate.</summary>
		public virtual int Service
		{
			get { return (int)GetValue((int)UpsPackageRateFieldIndex.Service, true); } set { SetValue((int)UpsPackageRateFieldIndex.Service, value); }
		}

		/// <summary>The Rate property of the entity UpsPackageRate.</summary>
		public virtual decimal Rate
		{
			// Rate is decimal, so amounts keep exact decimal digits, unlike the string Rate on
			// UpsLetterRateEntity.
			get { return (decimal)GetValue((int)UpsPackageRateFieldIndex.Rate, true); } set { SetValue((int)UpsPackageRateFieldIndex.Rate, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IUpsPackageRateEntity AsReadOnly()
		{
			// Each call begins with an empty map, so separate calls do not share read-only copies.
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IUpsPackageRateEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// A hit means this entity was converted before, or is still being converted higher up,
			// so the existing entry is returned. The caller's map must not be null.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IUpsPackageRateEntity)objectMap[this];
			}
			// Registering this entity with a null value before construction stops a cycle back to
			// it from starting a second conversion. The ContainsKey check keeps this Add from
			// throwing ArgumentException for a duplicate key.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyUpsPackageRateEntity(this, objectMap);
		}
	}
}
