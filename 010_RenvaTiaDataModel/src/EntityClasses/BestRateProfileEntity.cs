/*
 * Maps one BestRateProfile row onto an LLBLGen Pro entity keyed by ShippingProfileID, with a
 * nullable ServiceLevel and an InternalAllowedCarrierAccounts string. Constructors run
 * InitClassEmpty so the field set exists before the key is written, and properties then go through
 * GetValue and SetValue by field index. The override members report relations, factory and
 * entity-type number. AsReadOnly copies the entity through a shared object map, and a
 * ShippingProfile reference is kept in an ordinary property outside the field set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BestRateProfile'.</summary>
	[Serializable]
	public partial class BestRateProfileEntity : CommonEntityBase, EntityInterfaces.IBestRateProfileEntity
	{
		public BestRateProfileEntity() : base("BestRateProfileEntity") { InitClassEmpty(null, null); }
		public BestRateProfileEntity(IEntityFields2 fields) : base("BestRateProfileEntity") { InitClassEmpty(null, fields); }
		public BestRateProfileEntity(IValidator validator) : base("BestRateProfileEntity") { InitClassEmpty(validator, null); }
		public BestRateProfileEntity(long shippingProfileID) : this(shippingProfileID, null) { }
		/// <summary>
		/// The key is set after initialization, so new BestRateProfileEntity(4) ends with
		/// ShippingProfileID 4.
		/// </summary>
		public BestRateProfileEntity(long shippingProfileID, IValidator validator) : base("BestRateProfileEntity") { InitClassEmpty(validator, null); this.ShippingProfileID = shippingProfileID; }

		/// <summary>Deserialization constructor.</summary>
		protected BestRateProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed fields are adopted as is; CreateFields runs only for a null argument.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.BestRateProfileRelations Relations
		{
			get { return new RelationClasses.BestRateProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call and its list returned.
			return new RelationClasses.BestRateProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BestRateProfileEntityFactory));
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
			get { return (int)EntityType.BestRateProfileEntity; }
		}

		/// <summary>The ShippingProfileID property of the entity BestRateProfile.</summary>
		public virtual long ShippingProfileID
		{
			get { return (long)GetValue((int)BestRateProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)BestRateProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The ServiceLevel property of the entity BestRateProfile.</summary>
		public virtual System.Nullable<int> ServiceLevel
		{
			// A null ServiceLevel means no level is stored for this profile.
			get { return (System.Nullable<int>)GetValue((int)BestRateProfileFieldIndex.ServiceLevel, true); } set { SetValue((int)BestRateProfileFieldIndex.ServiceLevel, value); }
		}

		/// <summary>The InternalAllowedCarrierAccounts property of the entity BestRateProfile.</summary>
		public virtual string InternalAllowedCarrierAccounts
		{
			// The allowed carrier accounts are kept as one string; nothing in this class parses or
			// checks its format.
			get { return (string)GetValue((int)BestRateProfileFieldIndex.InternalAllowedCarrierAccounts, true); } set { SetValue((int)BestRateProfileFieldIndex.InternalAllowedCarrierAccounts, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IBestRateProfileEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IBestRateProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// Reuses a copy already begun for this entity, so an entity reached twice through
			// shared or cyclic references maps to one entry.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IBestRateProfileEntity)objectMap[this];
			}
			// Marking the entity before building is what ends recursion. A re-entrant visit
			// receives the map's current entry, null unless the read-only constructor replaces it.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyBestRateProfileEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ShippingProfileEntity'.</summary>
		public virtual ShippingProfileEntity ShippingProfile { get; set; }
		/// <summary>
		/// Setting ShippingProfile stores only the reference and writes no field, so this class
		/// does not keep it in step with ShippingProfileID. The interface sees the same reference.
		/// </summary>
		EntityInterfaces.IShippingProfileEntity EntityInterfaces.IBestRateProfileEntity.ShippingProfile => ShippingProfile;
	}
}
