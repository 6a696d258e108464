using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DhlEcommerceProfile'.</summary>
	[Serializable]
	public partial class DhlEcommerceProfileEntity : CommonEntityBase, EntityInterfaces.IDhlEcommerceProfileEntity
	{
		public DhlEcommerceProfileEntity() : base("DhlEcommerceProfileEntity") { InitClassEmpty(null, null); }
		public DhlEcommerceProfileEntity(IEntityFields2 fields) : base("DhlEcommerceProfileEntity") { InitClassEmpty(null, fields); }
		public DhlEcommerceProfileEntity(IValidator validator) : base("DhlEcommerceProfileEntity") { InitClassEmpty(validator, null); }
		public DhlEcommerceProfileEntity(long entityID) : this(entityID, null) { }
		public DhlEcommerceProfileEntity(long entityID, IValidator validator) : base("DhlEcommerceProfileEntity") { InitClassEmpty(validator, null); this.EntityID = entityID; }

		/// <summary>Deserialization constructor.</summary>
		protected DhlEcommerceProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.DhlEcommerceProfileRelations Relations
		{
			get { return new RelationClasses.DhlEcommerceProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.DhlEcommerceProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DhlEcommerceProfileEntityFactory));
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
			get { return (int)EntityType.DhlEcommerceProfileEntity; }
		}

		/// <summary>The ShippingProfileID property of the entity DhlEcommerceProfile.</summary>
		public virtual long ShippingProfileID
		{
			get { return (long)GetValue((int)DhlEcommerceProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The DhlEcommerceAccountID property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<long> DhlEcommerceAccountID
		{
			get { return (System.Nullable<long>)GetValue((int)DhlEcommerceProfileFieldIndex.DhlEcommerceAccountID, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.DhlEcommerceAccountID, value); }
		}

		/// <summary>The Service property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<int> Service
		{
			get { return (System.Nullable<int>)GetValue((int)DhlEcommerceProfileFieldIndex.Service, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.Service, value); }
		}

		/// <summary>The DeliveryDutyPaid property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<bool> DeliveryDutyPaid
		{
			get { return (System.Nullable<bool>)GetValue((int)DhlEcommerceProfileFieldIndex.DeliveryDutyPaid, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.DeliveryDutyPaid, value); }
		}

		/// <summary>The NonMachinable property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<bool> NonMachinable
		{
			get { return (System.Nullable<bool>)GetValue((int)DhlEcommerceProfileFieldIndex.NonMachinable, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.NonMachinable, value); }
		}

		/// <summary>The SaturdayDelivery property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<bool> SaturdayDelivery
		{
			get { return (System.Nullable<bool>)GetValue((int)DhlEcommerceProfileFieldIndex.SaturdayDelivery, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.SaturdayDelivery, value); }
		}

		/// <summary>The Contents property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<int> Contents
		{
			get { return (System.Nullable<int>)GetValue((int)DhlEcommerceProfileFieldIndex.Contents, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.Contents, value); }
		}

		/// <summary>The NonDelivery property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<int> NonDelivery
		{
			get { return (System.Nullable<int>)GetValue((int)DhlEcommerceProfileFieldIndex.NonDelivery, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.NonDelivery, value); }
		}

		/// <summary>The ResidentialDelivery property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<bool> ResidentialDelivery
		{
			get { return (System.Nullable<bool>)GetValue((int)DhlEcommerceProfileFieldIndex.ResidentialDelivery, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.ResidentialDelivery, value); }
		}

		/// <summary>The CustomsRecipientTin property of the entity DhlEcommerceProfile.</summary>
		public virtual string CustomsRecipientTin
		{
			get { return (string)GetValue((int)DhlEcommerceProfileFieldIndex.CustomsRecipientTin, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.CustomsRecipientTin, value); }
		}

		/// <summary>The CustomsTaxIdType property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<int> CustomsTaxIdType
		{
			get { return (System.Nullable<int>)GetValue((int)DhlEcommerceProfileFieldIndex.CustomsTaxIdType, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.CustomsTaxIdType, value); }
		}

		/// <summary>The CustomsTinIssuingAuthority property of the entity DhlEcommerceProfile.</summary>
		public virtual string CustomsTinIssuingAuthority
		{
			get { return (string)GetValue((int)DhlEcommerceProfileFieldIndex.CustomsTinIssuingAuthority, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.CustomsTinIssuingAuthority, value); }
		}

		/// <summary>The PackagingType property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<int> PackagingType
		{
			get { return (System.Nullable<int>)GetValue((int)DhlEcommerceProfileFieldIndex.PackagingType, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.PackagingType, value); }
		}

		/// <summary>The Reference1 property of the entity DhlEcommerceProfile.</summary>
		public virtual string Reference1
		{
			get { return (string)GetValue((int)DhlEcommerceProfileFieldIndex.Reference1, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.Reference1, value); }
		}

		/// <summary>The AncillaryEndorsement property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<int> AncillaryEndorsement
		{
			get { return (System.Nullable<int>)GetValue((int)DhlEcommerceProfileFieldIndex.AncillaryEndorsement, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.AncillaryEndorsement, value); }
		}

		/// <summary>The EntityID property of the entity DhlEcommerceProfile.</summary>
		public virtual long EntityID
		{
			get { return (long)GetValue((int)DhlEcommerceProfileFieldIndex.EntityID, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.EntityID, value); }
		}

		/// <summary>The ContentType property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<long> ContentType
		{
			get { return (System.Nullable<long>)GetValue((int)DhlEcommerceProfileFieldIndex.ContentType, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.ContentType, value); }
		}

		/// <summary>The ContentTypeCode property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<int> ContentTypeCode
		{
			get { return (System.Nullable<int>)GetValue((int)DhlEcommerceProfileFieldIndex.ContentTypeCode, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.ContentTypeCode, value); }
		}

		/// <summary>The CustomsDescription property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<bool> CustomsDescription
		{
			get { return (System.Nullable<bool>)GetValue((int)DhlEcommerceProfileFieldIndex.CustomsDescription, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.CustomsDescription, value); }
		}

		/// <summary>The DimsAlwaysUseDefaults property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<bool> DimsAlwaysUseDefaults
		{
			get { return (System.Nullable<bool>)GetValue((int)DhlEcommerceProfileFieldIndex.DimsAlwaysUseDefaults, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.DimsAlwaysUseDefaults, value); }
		}

		/// <summary>The DryIceEnabled property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<bool> DryIceEnabled
		{
			get { return (System.Nullable<bool>)GetValue((int)DhlEcommerceProfileFieldIndex.DryIceEnabled, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.DryIceEnabled, value); }
		}

		/// <summary>The DryIceWeight property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<int> DryIceWeight
		{
			get { return (System.Nullable<int>)GetValue((int)DhlEcommerceProfileFieldIndex.DryIceWeight, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.DryIceWeight, value); }
		}

		/// <summary>The PrintCustomerReturn property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<bool> PrintCustomerReturn
		{
			get { return (System.Nullable<bool>)GetValue((int)DhlEcommerceProfileFieldIndex.PrintCustomerReturn, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.PrintCustomerReturn, value); }
		}

		/// <summary>The PackageContentDescription property of the entity DhlEcommerceProfile.</summary>
		public virtual string PackageContentDescription
		{
			get { return (string)GetValue((int)DhlEcommerceProfileFieldIndex.PackageContentDescription, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.PackageContentDescription, value); }
		}

		/// <summary>The PackageTypeCode property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<int> PackageTypeCode
		{
			get { return (System.Nullable<int>)GetValue((int)DhlEcommerceProfileFieldIndex.PackageTypeCode, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.PackageTypeCode, value); }
		}

		/// <summary>The SortCode property of the entity DhlEcommerceProfile.</summary>
		public virtual string SortCode
		{
			get { return (string)GetValue((int)DhlEcommerceProfileFieldIndex.SortCode, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.SortCode, value); }
		}

		/// <summary>The SignatureRequired property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<int> SignatureRequired
		{
			get { return (System.Nullable<int>)GetValue((int)DhlEcommerceProfileFieldIndex.SignatureRequired, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.SignatureRequired, value); }
		}

		/// <summary>The Reference property of the entity DhlEcommerceProfile.</summary>
		public virtual string Reference
		{
			get { return (string)GetValue((int)DhlEcommerceProfileFieldIndex.Reference, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.Reference, value); }
		}

		/// <summary>The SortPlanCode property of the entity DhlEcommerceProfile.</summary>
		public virtual System.Nullable<int> SortPlanCode
		{
			get { return (System.Nullable<int>)GetValue((int)DhlEcommerceProfileFieldIndex.SortPlanCode, true); } set { SetValue((int)DhlEcommerceProfileFieldIndex.SortPlanCode, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IDhlEcommerceProfileEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IDhlEcommerceProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IDhlEcommerceProfileEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyDhlEcommerceProfileEntity(this, objectMap);
		}

		/// <summary>The related entity of type 'ShippingProfileEntity'.</summary>
		public virtual ShippingProfileEntity ShippingProfile { get; set; }
		EntityInterfaces.IShippingProfileEntity EntityInterfaces.IDhlEcommerceProfileEntity.ShippingProfile => ShippingProfile;
	}
}
