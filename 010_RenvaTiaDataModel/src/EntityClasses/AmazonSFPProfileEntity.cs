/*
 * Represents one AmazonSFPProfile row, keyed by ShippingProfileID, as an LLBLGen Pro entity whose
 * properties go through Fields by AmazonSFPProfileFieldIndex. The constructors build Fields and
 * the validator in InitClassEmpty, and the ID overloads assign the key afterwards. The
 * deserialization constructor hands everything to the base and runs none of the init hooks.
 * AsReadOnly produces a read-only copy, and the linked ShippingProfile is kept in a separate
 * property outside Fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AmazonSFPProfile'.</summary>
	[Serializable]
	public partial class AmazonSFPProfileEntity : CommonEntityBase, EntityInterfaces.IAmazonSFPProfileEntity
	{
		public AmazonSFPProfileEntity() : base("AmazonSFPProfileEntity") { InitClassEmpty(null, null); }
		public AmazonSFPProfileEntity(IEntityFields2 fields) : base("AmazonSFPProfileEntity") { InitClassEmpty(null, fields); }
		public AmazonSFPProfileEntity(IValidator validator) : base("AmazonSFPProfileEntity") { InitClassEmpty(validator, null); }
		public AmazonSFPProfileEntity(long shippingProfileID) : this(shippingProfileID, null) { }
		public AmazonSFPProfileEntity(long shippingProfileID, IValidator validator) : base("AmazonSFPProfileEntity") { InitClassEmpty(validator, null); this.ShippingProfileID = shippingProfileID; }

		/// <summary>Deserialization constructor.</summary>
		protected AmazonSFPProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields exists, while OnInitClassMembersComplete and
			// OnInitialized run only after the fields, validator and dependency injection are set.
			// Hooks that read fields therefore belong in the later two.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.AmazonSFPProfileRelations Relations
		{
			get { return new RelationClasses.AmazonSFPProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AmazonSFPProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up by its type in EntityFactoryCache2 rather than created
			// here.
			return EntityFactoryCache2.GetEntityFactory(typeof(AmazonSFPProfileEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// None, together with the false subtype flag below, places this entity outside any
			// inheritance hierarchy.
			get { return InheritanceHierarchyType.None; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.AmazonSFPProfileEntity; }
		}

		/// <summary>The ShippingProfileID property of the entity AmazonSFPProfile.</summary>
		public virtual long ShippingProfileID
		{
			get { return (long)GetValue((int)AmazonSFPProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)AmazonSFPProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The DeliveryExperience property of the entity AmazonSFPProfile.</summary>
		public virtual System.Nullable<int> DeliveryExperience
		{
			// Unboxing into int? turns a null stored value into null, so DeliveryExperience does
			// not throw when empty, unlike ShippingProfileID.
			get { return (System.Nullable<int>)GetValue((int)AmazonSFPProfileFieldIndex.DeliveryExperience, true); } set { SetValue((int)AmazonSFPProfileFieldIndex.DeliveryExperience, value); }
		}

		/// <summary>The ShippingServiceID property of the entity AmazonSFPProfile.</summary>
		public virtual string ShippingServiceID
		{
			get { return (string)GetValue((int)AmazonSFPProfileFieldIndex.ShippingServiceID, true); } set { SetValue((int)AmazonSFPProfileFieldIndex.ShippingServiceID, value); }
		}

		/// <summary>The Reference1 property of the entity AmazonSFPProfile.</summary>
		public virtual string Reference1
		{
			get { return (string)GetValue((int)AmazonSFPProfileFieldIndex.Reference1, true); } set { SetValue((int)AmazonSFPProfileFieldIndex.Reference1, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAmazonSFPProfileEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAmazonSFPProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// With a shared map, a repeat visit to this entity returns the recorded entry instead
			// of building a second copy. The null stored first stands in while the copy is still
			// being built.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAmazonSFPProfileEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAmazonSFPProfileEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ShippingProfileEntity'.</summary>
		public virtual ShippingProfileEntity ShippingProfile { get; set; }
		EntityInterfaces.IShippingProfileEntity EntityInterfaces.IAmazonSFPProfileEntity.ShippingProfile => ShippingProfile;
	}
}
