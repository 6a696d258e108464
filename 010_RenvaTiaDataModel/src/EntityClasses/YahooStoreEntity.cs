using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'YahooStore'.</summary>
	[Serializable]
	public partial class YahooStoreEntity : StoreEntity, EntityInterfaces.IYahooStoreEntity
	{
		public YahooStoreEntity() : base() { SetName("YahooStoreEntity"); }
		public YahooStoreEntity(IEntityFields2 fields) : base(fields) { SetName("YahooStoreEntity"); }
		public YahooStoreEntity(IValidator validator) : base(validator) { SetName("YahooStoreEntity"); }
		public YahooStoreEntity(long storeID) : base(storeID) { SetName("YahooStoreEntity"); }
		public YahooStoreEntity(long storeID, IValidator validator) : base(storeID, validator) { SetName("YahooStoreEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected YahooStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.YahooStoreRelations Relations
		{
			get { return new RelationClasses.YahooStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.YahooStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(YahooStoreEntityFactory));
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
			get { return (int)EntityType.YahooStoreEntity; }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long StoreID
		{
			get { return (long)GetValue((int)YahooStoreFieldIndex.StoreID, true); } set { SetValue((int)YahooStoreFieldIndex.StoreID, value); }
		}

		/// <summary>The YahooEmailAccountID property of the entity YahooStore.</summary>
		public virtual long YahooEmailAccountID
		{
			get { return (long)GetValue((int)YahooStoreFieldIndex.YahooEmailAccountID, true); } set { SetValue((int)YahooStoreFieldIndex.YahooEmailAccountID, value); }
		}

		/// <summary>The TrackingUpdatePassword property of the entity YahooStore.</summary>
		public virtual string TrackingUpdatePassword
		{
			get { return (string)GetValue((int)YahooStoreFieldIndex.TrackingUpdatePassword, true); } set { SetValue((int)YahooStoreFieldIndex.TrackingUpdatePassword, value); }
		}

		/// <summary>The YahooStoreID property of the entity YahooStore.</summary>
		public virtual string YahooStoreID
		{
			get { return (string)GetValue((int)YahooStoreFieldIndex.YahooStoreID, true); } set { SetValue((int)YahooStoreFieldIndex.YahooStoreID, value); }
		}

		/// <summary>The AccessToken property of the entity YahooStore.</summary>
		public virtual string AccessToken
		{
			get { return (string)GetValue((int)YahooStoreFieldIndex.AccessToken, true); } set { SetValue((int)YahooStoreFieldIndex.AccessToken, value); }
		}

		/// <summary>The BackupOrderNumber property of the entity YahooStore.</summary>
		public virtual string BackupOrderNumber
		{
			get { return (string)GetValue((int)YahooStoreFieldIndex.BackupOrderNumber, true); } set { SetValue((int)YahooStoreFieldIndex.BackupOrderNumber, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IYahooStoreEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IYahooStoreEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IYahooStoreEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyYahooStoreEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'EmailAccountEntity'.</summary>
		public virtual EmailAccountEntity YahooEmailAccount { get; set; }
	}
}
