using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OnTracProfile'.</summary>
	[Serializable]
	public partial class OnTracProfileEntity : CommonEntityBase, EntityInterfaces.IOnTracProfileEntity
	{
		public OnTracProfileEntity() : base("OnTracProfileEntity") { InitClassEmpty(null, null); }
		public OnTracProfileEntity(IEntityFields2 fields) : base("OnTracProfileEntity") { InitClassEmpty(null, fields); }
		public OnTracProfileEntity(IValidator validator) : base("OnTracProfileEntity") { InitClassEmpty(validator, null); }
		public OnTracProfileEntity(long profileID) : this(profileID, null) { }
		public OnTracProfileEntity(long profileID, IValidator validator) : base("OnTracProfileEntity") { InitClassEmpty(validator, null); this.ProfileID = profileID; }

		/// <summary>Deserialization constructor.</summary>
		protected OnTracProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.OnTracProfileRelations Relations
		{
			get { return new RelationClasses.OnTracProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OnTracProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OnTracProfileEntityFactory));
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
			get { return (int)EntityType.OnTracProfileEntity; }
		}

		/// <summary>The ShippingProfileID property of the entity OnTracProfile.</summary>
		public virtual long ShippingProfileID
		{
			get { return (long)GetValue((int)OnTracProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)OnTracProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The OnTracAccountID property of the entity OnTracProfile.</summary>
		public virtual System.Nullable<long> OnTracAccountID
		{
			get { return (System.Nullable<long>)GetValue((int)OnTracProfileFieldIndex.OnTracAccountID, true); } set { SetValue((int)OnTracProfileFieldIndex.OnTracAccountID, value); }
		}

		/// <summary>The ResidentialDetermination property of the entity OnTracProfile.</summary>
		public virtual string ResidentialDetermination
		{
			get { return (string)GetValue((int)OnTracProfileFieldIndex.ResidentialDetermination, true); } set { SetValue((int)OnTracProfileFieldIndex.ResidentialDetermination, value); }
		}

		/// <summary>The Service property of the entity OnTracProfile.</summary>
		public virtual string Service
		{
			get { return (string)GetValue((int)OnTracProfileFieldIndex.Service, true); } set { SetValue((int)OnTracProfileFieldIndex.Service, value); }
		}

		/// <summary>The SaturdayDelivery property of the entity OnTracProfile.</summary>
		public virtual string SaturdayDelivery
		{
			get { return (string)GetValue((int)OnTracProfileFieldIndex.SaturdayDelivery, true); } set { SetValue((int)OnTracProfileFieldIndex.SaturdayDelivery, value); }
		}

		/// <summary>The SignatureRequired property of the entity OnTracProfile.</summary>
		public virtual System.Nullable<bool> SignatureRequired
		{
			get { return (System.Nullable<bool>)GetValue((int)OnTracProfileFieldIndex.SignatureRequired, true); } set { SetValue((int)OnTracProfileFieldIndex.SignatureRequired, value); }
		}

		/// <summary>The PackagingType property of the entity OnTracProfile.</summary>
		public virtual string PackagingType
		{
			get { return (string)GetValue((int)OnTracProfileFieldIndex.PackagingType, true); } set { SetValue((int)OnTracProfileFieldIndex.PackagingType, value); }
		}

		/// <summary>The Reference1 property of the entity OnTracProfile.</summary>
		public virtual string Reference1
		{
			get { return (string)GetValue((int)OnTracProfileFieldIndex.Reference1, true); } set { SetValue((int)OnTracProfileFieldIndex.Reference1, value); }
		}

		/// <summary>The Reference2 property of the entity OnTracProfile.</summary>
		public virtual string Reference2
		{
			get { return (string)GetValue((int)OnTracProfileFieldIndex.Reference2, true); } set { SetValue((int)OnTracProfileFieldIndex.Reference2, value); }
		}

		/// <summary>The Instructions property of the entity OnTracProfile.</summary>
		public virtual string Instructions
		{
			get { return (string)GetValue((int)OnTracProfileFieldIndex.Instructions, true); } set { SetValue((int)OnTracProfileFieldIndex.Instructions, value); }
		}

		/// <summary>The ProfileID property of the entity OnTracProfile.</summary>
		public virtual long ProfileID
		{
			get { return (long)GetValue((int)OnTracProfileFieldIndex.ProfileID, true); } set { SetValue((int)OnTracProfileFieldIndex.ProfileID, value); }
		}

		/// <summary>The ShipmentID property of the entity OnTracProfile.</summary>
		public virtual System.Nullable<long> ShipmentID
		{
			get { return (System.Nullable<long>)GetValue((int)OnTracProfileFieldIndex.ShipmentID, true); } set { SetValue((int)OnTracProfileFieldIndex.ShipmentID, value); }
		}

		/// <summary>The PackageCount property of the entity OnTracProfile.</summary>
		public virtual System.Nullable<int> PackageCount
		{
			get { return (System.Nullable<int>)GetValue((int)OnTracProfileFieldIndex.PackageCount, true); } set { SetValue((int)OnTracProfileFieldIndex.PackageCount, value); }
		}

		/// <summary>The PackageTypeSetting property of the entity OnTracProfile.</summary>
		public virtual System.Nullable<int> PackageTypeSetting
		{
			get { return (System.Nullable<int>)GetValue((int)OnTracProfileFieldIndex.PackageTypeSetting, true); } set { SetValue((int)OnTracProfileFieldIndex.PackageTypeSetting, value); }
		}

		/// <summary>The SignatureSaturdayDelivery property of the entity OnTracProfile.</summary>
		public virtual System.Nullable<bool> SignatureSaturdayDelivery
		{
			get { return (System.Nullable<bool>)GetValue((int)OnTracProfileFieldIndex.SignatureSaturdayDelivery, true); } set { SetValue((int)OnTracProfileFieldIndex.SignatureSaturdayDelivery, value); }
		}

		/// <summary>The CarbonNeutral property of the entity OnTracProfile.</summary>
		public virtual System.Nullable<int> CarbonNeutral
		{
			get { return (System.Nullable<int>)GetValue((int)OnTracProfileFieldIndex.CarbonNeutral, true); } set { SetValue((int)OnTracProfileFieldIndex.CarbonNeutral, value); }
		}

		/// <summary>The Reference3 property of the entity OnTracProfile.</summary>
		public virtual string Reference3
		{
			get { return (string)GetValue((int)OnTracProfileFieldIndex.Reference3, true); } set { SetValue((int)OnTracProfileFieldIndex.Reference3, value); }
		}

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOnTracProfileEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOnTracProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOnTracProfileEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOnTracProfileEntity(this, objectMap);
		}

	}
}
