/*
 * Maps one AmazonSWAProfile row onto an LLBLGen Pro entity: a long ProfileID, a ShippingProfileID,
 * and nullable account, store, service and policy columns. Constructors run InitClassEmpty to
 * build the field set before any property touches it, and properties then read and write by field
 * index. The override members give the library the relations, factory and entity-type number.
 * AsReadOnly builds a read-only copy through a shared object map. A ShippingProfile navigation
 * reference sits beside the columns but is held in an ordinary property, not in the field set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AmazonSWAProfile'.</summary>
	[Serializable]
	public partial class AmazonSWAProfileEntity : CommonEntityBase, EntityInterfaces.IAmazonSWAProfileEntity
	{
		public AmazonSWAProfileEntity() : base("AmazonSWAProfileEntity") { InitClassEmpty(null, null); }
		public AmazonSWAProfileEntity(IEntityFields2 fields) : base("AmazonSWAProfileEntity") { InitClassEmpty(null, fields); }
		public AmazonSWAProfileEntity(IValidator validator) : base("AmazonSWAProfileEntity") { InitClassEmpty(validator, null); }
		public AmazonSWAProfileEntity(long profileID) : this(profileID, null) { }
		/// <summary>
		/// The id constructor fills ProfileID, not ShippingProfileID, and does so after
		/// InitClassEmpty. So new AmazonSWAProfileEntity(5) has ProfileID 5, and ShippingProfileID
		/// stays as the new field set holds it.
		/// </summary>
		public AmazonSWAProfileEntity(long profileID, IValidator validator) : base("AmazonSWAProfileEntity") { InitClassEmpty(validator, null); this.ProfileID = profileID; }

		/// <summary>Deserialization constructor.</summary>
		protected AmazonSWAProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument yields a new set from CreateFields; a given set is adopted as
			// is.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Injection comes after both Fields and Validator are assigned, and the completion
			// hooks follow it.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.AmazonSWAProfileRelations Relations
		{
			// Each read constructs a fresh relations object rather than returning a shared one.
			get { return new RelationClasses.AmazonSWAProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AmazonSWAProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmazonSWAProfileEntityFactory));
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
			get { return (int)EntityType.AmazonSWAProfileEntity; }
		}

		/// <summary>The ShippingProfileID property of the entity AmazonSWAProfile.</summary>
		public virtual long ShippingProfileID
		{
			get { return (long)GetValue((int)AmazonSWAProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)AmazonSWAProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The AmazonSWAAccountID property of the entity AmazonSWAProfile.</summary>
		public virtual System.Nullable<long> AmazonSWAAccountID
		{
			// The nullable type lets a profile exist with no account; callers receive a
			// Nullable<long> and must handle the empty case.
			get { return (System.Nullable<long>)GetValue((int)AmazonSWAProfileFieldIndex.AmazonSWAAccountID, true); } set { SetValue((int)AmazonSWAProfileFieldIndex.AmazonSWAAccountID, value); }
		}

		/// <summary>The Service property of the entity AmazonSWAProfile.</summary>
		public virtual System.Nullable<int> Service
		{
			// Service is kept as a raw nullable int here, with no enum type applied.
			get { return (System.Nullable<int>)GetValue((int)AmazonSWAProfileFieldIndex.Service, true); } set { SetValue((int)AmazonSWAProfileFieldIndex.Service, value); }
		}

		/// <summary>The ProfileID property of the entity AmazonSWAProfile.</summary>
		public virtual long ProfileID
		{
			get { return (long)GetValue((int)AmazonSWAProfileFieldIndex.ProfileID, true); } set { SetValue((int)AmazonSWAProfileFieldIndex.ProfileID, value); }
		}

		/// <summary>The AmazonStoreID property of the entity AmazonSWAProfile.</summary>
		public virtual System.Nullable<long> AmazonStoreID
		{
			get { return (System.Nullable<long>)GetValue((int)AmazonSWAProfileFieldIndex.AmazonStoreID, true); } set { SetValue((int)AmazonSWAProfileFieldIndex.AmazonStoreID, value); }
		}

		/// <summary>The ShippingPolicies property of the entity AmazonSWAProfile.</summary>
		public virtual System.Nullable<int> ShippingPolicies
		{
			get { return (System.Nullable<int>)GetValue((int)AmazonSWAProfileFieldIndex.ShippingPolicies, true); } set { SetValue((int)AmazonSWAProfileFieldIndex.ShippingPolicies, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAmazonSWAProfileEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAmazonSWAProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// A copy already begun for this entity is reused, so shared or cyclic references map
			// to one entry instead of recursing without end.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAmazonSWAProfileEntity)objectMap[this];
			}
			// The null placeholder goes in before the copy is built. A visit back to this entity
			// during that build receives whatever the map then holds, which is null unless the
			// read-only constructor stores itself there.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAmazonSWAProfileEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ShippingProfileEntity'.</summary>
		public virtual ShippingProfileEntity ShippingProfile { get; set; }
		/// <summary>
		/// ShippingProfile is a plain auto-property, so setting it writes no field and leaves
		/// ShippingProfileID untouched. This explicit implementation exposes the same reference
		/// through the interface type.
		/// </summary>
		EntityInterfaces.IShippingProfileEntity EntityInterfaces.IAmazonSWAProfileEntity.ShippingProfile => ShippingProfile;
	}
}
