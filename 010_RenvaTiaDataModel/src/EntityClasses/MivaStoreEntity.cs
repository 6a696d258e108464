using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MivaStore'.</summary>
	[Serializable]
	public partial class MivaStoreEntity : CommonEntityBase
	{
		public MivaStoreEntity() : base("MivaStoreEntity") { InitClassEmpty(null, null); }
		public MivaStoreEntity(IEntityFields2 fields) : base("MivaStoreEntity") { InitClassEmpty(null, fields); }
		public MivaStoreEntity(IValidator validator) : base("MivaStoreEntity") { InitClassEmpty(validator, null); }
		public MivaStoreEntity(long mivaStoreID) : this(mivaStoreID, null) { }
		public MivaStoreEntity(long mivaStoreID, IValidator validator) : base("MivaStoreEntity") { InitClassEmpty(validator, null); this.MivaStoreID = mivaStoreID; }

		/// <summary>Deserialization constructor.</summary>
		protected MivaStoreEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.MivaStoreRelations Relations
		{
			get { return new RelationClasses.MivaStoreRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.MivaStoreRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MivaStoreEntityFactory));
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
			get { return (int)EntityType.MivaStoreEntity; }
		}

		/// <summary>The MivaStoreID property of the entity MivaStore.</summary>
		public virtual long MivaStoreID
		{
			get { return (long)GetValue((int)MivaStoreFieldIndex.MivaStoreID, true); } set { SetValue((int)MivaStoreFieldIndex.MivaStoreID, value); }
		}

		/// <summary>The StoreURL property of the entity MivaStore.</summary>
		public virtual string StoreURL
		{
			get { return (string)GetValue((int)MivaStoreFieldIndex.StoreURL, true); } set { SetValue((int)MivaStoreFieldIndex.StoreURL, value); }
		}

		/// <summary>The UseHTTPS property of the entity MivaStore.</summary>
		public virtual bool UseHTTPS
		{
			get { return (bool)GetValue((int)MivaStoreFieldIndex.UseHTTPS, true); } set { SetValue((int)MivaStoreFieldIndex.UseHTTPS, value); }
		}

		/// <summary>The RefreshAutomatically property of the entity MivaStore.</summary>
		public virtual bool RefreshAutomatically
		{
			get { return (bool)GetValue((int)MivaStoreFieldIndex.RefreshAutomatically, true); } set { SetValue((int)MivaStoreFieldIndex.RefreshAutomatically, value); }
		}

		/// <summary>The RefreshMinutes property of the entity MivaStore.</summary>
		public virtual int RefreshMinutes
		{
			get { return (int)GetValue((int)MivaStoreFieldIndex.RefreshMinutes, true); } set { SetValue((int)MivaStoreFieldIndex.RefreshMinutes, value); }
		}

		/// <summary>The MapCustomerGroups property of the entity MivaStore.</summary>
		public virtual bool MapCustomerGroups
		{
			get { return (bool)GetValue((int)MivaStoreFieldIndex.MapCustomerGroups, true); } set { SetValue((int)MivaStoreFieldIndex.MapCustomerGroups, value); }
		}

		/// <summary>The MapPaymentMethods property of the entity MivaStore.</summary>
		public virtual bool MapPaymentMethods
		{
			get { return (bool)GetValue((int)MivaStoreFieldIndex.MapPaymentMethods, true); } set { SetValue((int)MivaStoreFieldIndex.MapPaymentMethods, value); }
		}

	}
}
