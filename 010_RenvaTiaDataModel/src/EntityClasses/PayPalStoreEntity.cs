using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PayPalStore'.</summary>
	[Serializable]
	public partial class PayPalStoreEntity : StoreEntity, EntityInterfaces.IPayPalStoreEntity
	{
		public PayPalStoreEntity() : base() { SetName("PayPalStoreEntity"); }
		public PayPalStoreEntity(IEntityFields2 fields) : base(fields) { SetName("PayPalStoreEntity"); }
		public PayPalStoreEntity(IValidator validator) : base(validator) { SetName("PayPalStoreEntity"); }
		public PayPalStoreEntity(long storeID) : base(storeID) { SetName("PayPalStoreEntity"); }
		public PayPalStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("PayPalStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected PayPalStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.PayPalStoreRelations Relations
		{
			get { return new RelationClasses.PayPalStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.PayPalStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PayPalStoreEntityFactory));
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
			get { return (int)EntityType.PayPalStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)PayPalStoreFieldIndex.StoreID, true); } set { SetValue((int)PayPalStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The ApiCredentialType property of the entity PayPalStore.</summary>
		public virtual short ApiCredentialType
		{
			get { return (short)GetValue((int)PayPalStoreFieldIndex.ApiCredentialType, true); } set { SetValue((int)PayPalStoreFieldIndex.ApiCredentialType, value); }
		}

		/// <summary>The ApiUserName property of the entity PayPalStore.</summary>
		public virtual string ApiUserName
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.ApiUserName, true); } set { SetValue((int)PayPalStoreFieldIndex.ApiUserName, value); }
		}

		/// <summary>The ApiPassword property of the entity PayPalStore.</summary>
		public virtual string ApiPassword
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.ApiPassword, true); } set { SetValue((int)PayPalStoreFieldIndex.ApiPassword, value); }
		}

		/// <summary>The ApiSignature property of the entity PayPalStore.</summary>
		public virtual string ApiSignature
		{
			get { return (string)GetValue((int)PayPalStoreFieldIndex.ApiSignature, true); } set { SetValue((int)PayPalStoreFieldIndex.ApiSignature, value); }
		}

		/// <summary>The ApiCertificate property of the entity PayPalStore.</summary>
		public virtual byte[] ApiCertificate
		{
			get { return (byte[])GetValue((int)PayPalStoreFieldIndex.ApiCertificate, true); } set { SetValue((int)PayPalStoreFieldIndex.ApiCertificate, value); }
		}

		/// <summary>The LastTransactionDate property of the entity PayPalStore.</summary>
		public virtual DateTime LastTransactionDate
		{
			get { return (DateTime)GetValue((int)PayPalStoreFieldIndex.LastTransactionDate, true); } set { SetValue((int)PayPalStoreFieldIndex.LastTransactionDate, value); }
		}

		/// <summary>The LastValidTransactionDate property of the entity PayPalStore.</summary>
		public virtual DateTime LastValidTransactionDate
		{
			get { return (DateTime)GetValue((int)PayPalStoreFieldIndex.LastValidTransactionDate, true); } set { SetValue((int)PayPalStoreFieldIndex.LastValidTransactionDate, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IPayPalStoreEntity AsReadOnlyPayPalStore()
		{
			return AsReadOnlyPayPalStore(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IPayPalStoreEntity AsReadOnlyPayPalStore(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IPayPalStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyPayPalStoreEntity(this, objectMap);
		}

	}
}
