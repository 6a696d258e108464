using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'JetStore'.</summary>
	[Serializable]
	public partial class JetStoreEntity : StoreEntity, EntityInterfaces.IJetStoreEntity
	{
		public JetStoreEntity() : base() { SetName("JetStoreEntity"); }
		public JetStoreEntity(IEntityFields2 fields) : base(fields) { SetName("JetStoreEntity"); }
		public JetStoreEntity(IValidator validator) : base(validator) { SetName("JetStoreEntity"); }
		public JetStoreEntity(long storeID) : base(storeID) { SetName("JetStoreEntity"); }
		public JetStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("JetStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected JetStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.JetStoreRelations Relations
		{
			get { return new RelationClasses.JetStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.JetStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(JetStoreEntityFactory));
		}

		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.TargetPerEntity; }
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return true; }
		}

		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.JetStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)JetStoreFieldIndex.StoreID, true); } set { SetValue((int)JetStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The ApiUser property of the entity JetStore.</summary>
		public virtual string ApiUser
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.ApiUser, true); } set { SetValue((int)JetStoreFieldIndex.ApiUser, value); }
		}

		/// <summary>The Secret property of the entity JetStore.</summary>
		public virtual string Secret
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.Secret, true); } set { SetValue((int)JetStoreFieldIndex.Secret, value); }
		}

		/// <summary>The MerchantID property of the entity JetStore.</summary>
		public virtual string MerchantID
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.MerchantID, true); } set { SetValue((int)JetStoreFieldIndex.MerchantID, value); }
		}

		/// <summary>The PrimaryFulfillmentNode property of the entity JetStore.</summary>
		public virtual string PrimaryFulfillmentNode
		{
			get { return (string)GetValue((int)JetStoreFieldIndex.PrimaryFulfillmentNode, true); } set { SetValue((int)JetStoreFieldIndex.PrimaryFulfillmentNode, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public override EntityInterfaces.IStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public override EntityInterfaces.IStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IJetStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyJetStoreEntity(this, objectMap);
		}


		/// <summary>Creates a read-only copy of this entity as a IJetStoreEntity.</summary>
		public virtual EntityInterfaces.IJetStoreEntity AsReadOnlyJetStore() => (EntityInterfaces.IJetStoreEntity)AsReadOnly();

		/// <summary>Creates a read-only copy of this entity as a IJetStoreEntity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IJetStoreEntity AsReadOnlyJetStore(IDictionary<object, object> objectMap) => (EntityInterfaces.IJetStoreEntity)AsReadOnly(objectMap);
	}
}
