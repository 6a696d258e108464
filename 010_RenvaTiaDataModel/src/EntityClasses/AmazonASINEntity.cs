using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'AmazonASIN'.</summary>
	[Serializable]
	public partial class AmazonASINEntity : CommonEntityBase, EntityInterfaces.IAmazonASINEntity
	{
		public AmazonASINEntity() : base("AmazonASINEntity") { InitClassEmpty(null, null); }
		public AmazonASINEntity(IEntityFields2 fields) : base("AmazonASINEntity") { InitClassEmpty(null, fields); }
		public AmazonASINEntity(IValidator validator) : base("AmazonASINEntity") { InitClassEmpty(validator, null); }

		/// <summary>Deserialization constructor.</summary>
		protected AmazonASINEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.AmazonASINRelations Relations
		{
			get { return new RelationClasses.AmazonASINRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.AmazonASINRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AmazonASINEntityFactory));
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
			get { return (int)EntityType.AmazonASINEntity; }
		}

		/// <summary>The StoreID property of the entity AmazonASIN.</summary>
		public virtual long StoreID
		{
			get { return (long)GetValue((int)AmazonASINFieldIndex.StoreID, true); } set { SetValue((int)AmazonASINFieldIndex.StoreID, value); }
		}

		/// <summary>The SKU property of the entity AmazonASIN.</summary>
		public virtual string SKU
		{
			get { return (string)GetValue((int)AmazonASINFieldIndex.SKU, true); } set { SetValue((int)AmazonASINFieldIndex.SKU, value); }
		}

		/// <summary>The AmazonASIN property of the entity AmazonASIN.</summary>
		public virtual string AmazonASIN
		{
			get { return (string)GetValue((int)AmazonASINFieldIndex.AmazonASIN, true); } set { SetValue((int)AmazonASINFieldIndex.AmazonASIN, value); }
		}

		/// <summary>The AmazonASINID property of the entity AmazonASIN.</summary>
		public virtual long AmazonASINID
		{
			get { return (long)GetValue((int)AmazonASINFieldIndex.AmazonASINID, true); } set { SetValue((int)AmazonASINFieldIndex.AmazonASINID, value); }
		}

		/// <summary>The Marketplace property of the entity AmazonASIN.</summary>
		public virtual string Marketplace
		{
			get { return (string)GetValue((int)AmazonASINFieldIndex.Marketplace, true); } set { SetValue((int)AmazonASINFieldIndex.Marketplace, value); }
		}

		/// <summary>The ASIN property of the entity AmazonASIN.</summary>
		public virtual string ASIN
		{
			get { return (string)GetValue((int)AmazonASINFieldIndex.ASIN, true); } set { SetValue((int)AmazonASINFieldIndex.ASIN, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IAmazonASINEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IAmazonASINEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IAmazonASINEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyAmazonASINEntity(this, objectMap);
		}
	}
}
