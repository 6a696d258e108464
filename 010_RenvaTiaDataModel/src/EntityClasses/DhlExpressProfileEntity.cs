using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DhlExpressProfile'.</summary>
	[Serializable]
	public partial class DhlExpressProfileEntity : CommonEntityBase, EntityInterfaces.IDhlExpressProfileEntity
	{
		public DhlExpressProfileEntity() : base("DhlExpressProfileEntity") { InitClassEmpty(null, null); }
		public DhlExpressProfileEntity(IEntityFields2 fields) : base("DhlExpressProfileEntity") { InitClassEmpty(null, fields); }
		public DhlExpressProfileEntity(IValidator validator) : base("DhlExpressProfileEntity") { InitClassEmpty(validator, null); }
		public DhlExpressProfileEntity(long shippingProfileID) : this(shippingProfileID, null) { }
		public DhlExpressProfileEntity(long shippingProfileID, IValidator validator) : base("DhlExpressProfileEntity") { InitClassEmpty(validator, null); this.ShippingProfileID = shippingProfileID; }

		/// <summary>Deserialization constructor.</summary>
		protected DhlExpressProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.DhlExpressProfileRelations Relations
		{
			get { return new RelationClasses.DhlExpressProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.DhlExpressProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DhlExpressProfileEntityFactory));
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
			get { return (int)EntityType.DhlExpressProfileEntity; }
		}

		/// <summary>The ShippingProfileID property of the entity DhlExpressProfile.</summary>
		public virtual long ShippingProfileID
		{
			get { return (long)GetValue((int)DhlExpressProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)DhlExpressProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The DhlExpressAccountID property of the entity DhlExpressProfile.</summary>
		public virtual System.Nullable<long> DhlExpressAccountID
		{
			get { return (System.Nullable<long>)GetValue((int)DhlExpressProfileFieldIndex.DhlExpressAccountID, true); } set { SetValue((int)DhlExpressProfileFieldIndex.DhlExpressAccountID, value); }
		}

		/// <summary>The Service property of the entity DhlExpressProfile.</summary>
		public virtual System.Nullable<int> Service
		{
			get { return (System.Nullable<int>)GetValue((int)DhlExpressProfileFieldIndex.Service, true); } set { SetValue((int)DhlExpressProfileFieldIndex.Service, value); }
		}

		/// <summary>The DeliveryDutyPaid property of the entity DhlExpressProfile.</summary>
		public virtual System.Nullable<bool> DeliveryDutyPaid
		{
			get { return (System.Nullable<bool>)GetValue((int)DhlExpressProfileFieldIndex.DeliveryDutyPaid, true); } set { SetValue((int)DhlExpressProfileFieldIndex.DeliveryDutyPaid, value); }
		}

		/// <summary>The NonMachinable property of the entity DhlExpressProfile.</summary>
		public virtual System.Nullable<bool> NonMachinable
		{
			get { return (System.Nullable<bool>)GetValue((int)DhlExpressProfileFieldIndex.NonMachinable, true); } set { SetValue((int)DhlExpressProfileFieldIndex.NonMachinable, value); }
		}

		/// <summary>The SaturdayDelivery property of the entity DhlExpressProfile.</summary>
		public virtual System.Nullable<bool> SaturdayDelivery
		{
			get { return (System.Nullable<bool>)GetValue((int)DhlExpressProfileFieldIndex.SaturdayDelivery, true); } set { SetValue((int)DhlExpressProfileFieldIndex.SaturdayDelivery, value); }
		}

		/// <summary>The Contents property of the entity DhlExpressProfile.</summary>
		public virtual System.Nullable<int> Contents
		{
			get { return (System.Nullable<int>)GetValue((int)DhlExpressProfileFieldIndex.Contents, true); } set { SetValue((int)DhlExpressProfileFieldIndex.Contents, value); }
		}

		/// <summary>The NonDelivery property of the entity DhlExpressProfile.</summary>
		public virtual System.Nullable<int> NonDelivery
		{
			get { return (System.Nullable<int>)GetValue((int)DhlExpressProfileFieldIndex.NonDelivery, true); } set { SetValue((int)DhlExpressProfileFieldIndex.NonDelivery, value); }
		}

		/// <summary>The ResidentialDelivery property of the entity DhlExpressProfile.</summary>
		public virtual System.Nullable<bool> ResidentialDelivery
		{
			get { return (System.Nullable<bool>)GetValue((int)DhlExpressProfileFieldIndex.ResidentialDelivery, true); } set { SetValue((int)DhlExpressProfileFieldIndex.ResidentialDelivery, value); }
		}

		/// <summary>The CustomsRecipientTin property of the entity DhlExpressProfile.</summary>
		public virtual string CustomsRecipientTin
		{
			get { return (string)GetValue((int)DhlExpressProfileFieldIndex.CustomsRecipientTin, true); } set { SetValue((int)DhlExpressProfileFieldIndex.CustomsRecipientTin, value); }
		}

		/// <summary>The CustomsTaxIdType property of the entity DhlExpressProfile.</summary>
		public virtual System.Nullable<int> CustomsTaxIdType
		{
			get { return (System.Nullable<int>)GetValue((int)DhlExpressProfileFieldIndex.CustomsTaxIdType, true); } set { SetValue((int)DhlExpressProfileFieldIndex.CustomsTaxIdType, value); }
		}

		/// <summary>The CustomsTinIssuingAuthority property of the entity DhlExpressProfile.</summary>
		public virtual string CustomsTinIssuingAuthority
		{
			get { return (string)GetValue((int)DhlExpressProfileFieldIndex.CustomsTinIssuingAuthority, true); } set { SetValue((int)DhlExpressProfileFieldIndex.CustomsTinIssuingAuthority, value); }
		}

		/// <summary>The DhlExpressProfileID property of the entity DhlExpressProfile.</summary>
		public virtual string DhlExpressProfileID
		{
			get { return (string)GetValue((int)DhlExpressProfileFieldIndex.DhlExpressProfileID, true); } set { SetValue((int)DhlExpressProfileFieldIndex.DhlExpressProfileID, value); }
		}

		/// <summary>The ProfileID property of the entity DhlExpressProfile.</summary>
		public virtual string ProfileID
		{
			get { return (string)GetValue((int)DhlExpressProfileFieldIndex.ProfileID, true); } set { SetValue((int)DhlExpressProfileFieldIndex.ProfileID, value); }
		}

		/// <summary>The ServiceType property of the entity DhlExpressProfile.</summary>
		public virtual string ServiceType
		{
			get { return (string)GetValue((int)DhlExpressProfileFieldIndex.ServiceType, true); } set { SetValue((int)DhlExpressProfileFieldIndex.ServiceType, value); }
		}

		/// <summary>The DryIce property of the entity DhlExpressProfile.</summary>
		public virtual string DryIce
		{
			get { return (string)GetValue((int)DhlExpressProfileFieldIndex.DryIce, true); } set { SetValue((int)DhlExpressProfileFieldIndex.DryIce, value); }
		}

		/// <summary>The DimsAddWeight property of the entity DhlExpressProfile.</summary>
		public virtual string DimsAddWeight
		{
			get { return (string)GetValue((int)DhlExpressProfileFieldIndex.DimsAddWeight, true); } set { SetValue((int)DhlExpressProfileFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The DimsWeight property of the entity DhlExpressProfile.</summary>
		public virtual string DimsWeight
		{
			get { return (string)GetValue((int)DhlExpressProfileFieldIndex.DimsWeight, true); } set { SetValue((int)DhlExpressProfileFieldIndex.DimsWeight, value); }
		}

		/// <summary>The DryIceEnabled property of the entity DhlExpressProfile.</summary>
		public virtual string DryIceEnabled
		{
			get { return (string)GetValue((int)DhlExpressProfileFieldIndex.DryIceEnabled, true); } set { SetValue((int)DhlExpressProfileFieldIndex.DryIceEnabled, value); }
		}

		/// <summary>The DryIceWeight property of the entity DhlExpressProfile.</summary>
		public virtual string DryIceWeight
		{
			get { return (string)GetValue((int)DhlExpressProfileFieldIndex.DryIceWeight, true); } set { SetValue((int)DhlExpressProfileFieldIndex.DryIceWeight, value); }
		}

		/// <summary>The DryIceRegulationSet property of the entity DhlExpressProfile.</summary>
		public virtual string DryIceRegulationSet
		{
			get { return (string)GetValue((int)DhlExpressProfileFieldIndex.DryIceRegulationSet, true); } set { SetValue((int)DhlExpressProfileFieldIndex.DryIceRegulationSet, value); }
		}

		/// <summary>The DryIceWeightUnitOfMeasure property of the entity DhlExpressProfile.</summary>
		public virtual string DryIceWeightUnitOfMeasure
		{
			get { return (string)GetValue((int)DhlExpressProfileFieldIndex.DryIceWeightUnitOfMeasure, true); } set { SetValue((int)DhlExpressProfileFieldIndex.DryIceWeightUnitOfMeasure, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IDhlExpressProfileEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IDhlExpressProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IDhlExpressProfileEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyDhlExpressProfileEntity(this, objectMap);
		}
	}
}
