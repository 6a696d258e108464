/*
 * Maps one AmazonSFPServiceType row, an int key and three string columns, onto an LLBLGen Pro
 * entity whose values live in a field set built during construction. Every constructor runs
 * InitClassEmpty first, so properties reach GetValue and SetValue only after Fields exists. The
 * override members give the library this type's relations, factory and entity-type number.
 * AsReadOnly builds a read-only copy and shares one object map across the whole copy so that
 * repeated references resolve to a single entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AmazonSFPServiceType'.</summary>
	[Serializable]
	public partial class AmazonSFPServiceTypeEntity : CommonEntityBase, EntityInterfaces.IAmazonSFPServiceTypeEntity
	{
		/// <summary>
		/// Each constructor passes the entity name to the base and then initializes. A null fields
		/// argument makes InitClassEmpty create a fresh field set, and a null validator leaves none
		/// attached.
		/// </summary>
		public AmazonSFPServiceTypeEntity() : base("AmazonSFPServiceTypeEntity") { InitClassEmpty(null, null); }
		public AmazonSFPServiceTypeEntity(IEntityFields2 fields) : base("AmazonSFPServiceTypeEntity") { InitClassEmpty(null, fields); }
		public AmazonSFPServiceTypeEntity(IValidator validator) : base("AmazonSFPServiceTypeEntity") { InitClassEmpty(validator, null); }
		public AmazonSFPServiceTypeEntity(int amazonSFPServiceTypeID) : this(amazonSFPServiceTypeID, null) { }
		/// <summary>
		/// The key is assigned only after InitClassEmpty, so SetValue writes into the field set
		/// already in place. For example, new AmazonSFPServiceTypeEntity(7) ends with
		/// AmazonSFPServiceTypeID equal to 7.
		/// </summary>
		public AmazonSFPServiceTypeEntity(int amazonSFPServiceTypeID, IValidator validator) : base("AmazonSFPServiceTypeEntity") { InitClassEmpty(validator, null); this.AmazonSFPServiceTypeID = amazonSFPServiceTypeID; }

		/// <summary>Deserialization constructor.</summary>
		protected AmazonSFPServiceTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A supplied field set is adopted as the entity's own; CreateFields runs only when the
			// argument is null.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Injection runs after Fields and Validator are set, and the two completion hooks fire
			// only after it.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			OnInitialized();
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.AmazonSFPServiceTypeRelations Relations
		{
			// A new relations object is built on every read; nothing is cached between calls.
			get { return new RelationClasses.AmazonSFPServiceTypeRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AmazonSFPServiceTypeRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmazonSFPServiceTypeEntityFactory));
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
			get { return (int)EntityType.AmazonSFPServiceTypeEntity; }
		}

		/// <summary>The AmazonSFPServiceTypeID property of the entity AmazonSFPServiceType.</summary>
		public virtual int AmazonSFPServiceTypeID
		{
			get { return (int)GetValue((int)AmazonSFPServiceTypeFieldIndex.AmazonSFPServiceTypeID, true); } set { SetValue((int)AmazonSFPServiceTypeFieldIndex.AmazonSFPServiceTypeID, value); }
		}

		/// <summary>The ApiValue property of the entity AmazonSFPServiceType.</summary>
		public virtual string ApiValue
		{
			get { return (string)GetValue((int)AmazonSFPServiceTypeFieldIndex.ApiValue, true); } set { SetValue((int)AmazonSFPServiceTypeFieldIndex.ApiValue, value); }
		}

		/// <summary>The Description property of the entity AmazonSFPServiceType.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)AmazonSFPServiceTypeFieldIndex.Description, true); } set { SetValue((int)AmazonSFPServiceTypeFieldIndex.Description, value); }
		}

		/// <summary>The PlatformApiCode property of the entity AmazonSFPServiceType.</summary>
		public virtual string PlatformApiCode
		{
			get { return (string)GetValue((int)AmazonSFPServiceTypeFieldIndex.PlatformApiCode, true); } set { SetValue((int)AmazonSFPServiceTypeFieldIndex.PlatformApiCode, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAmazonSFPServiceTypeEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAmazonSFPServiceTypeEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			// The map stops cycles. On a chain A to B and back to A, the second visit to A returns
			// the entry already stored for A instead of building another copy.
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAmazonSFPServiceTypeEntity)objectMap[this];
			}
			// The placeholder is added before the copy is built. A visit back to this entity
			// during that build gets whatever the map then holds for it, which is null unless the
			// read-only constructor stores itself there.
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAmazonSFPServiceTypeEntity(this, objectMap);
		}
	}
}
