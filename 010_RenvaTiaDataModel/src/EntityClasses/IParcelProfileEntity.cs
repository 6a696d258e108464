using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IParcelProfile'.</summary>
	[Serializable]
	public partial class IParcelProfileEntity : CommonEntityBase, EntityInterfaces.IIParcelProfileEntity
	{
		public IParcelProfileEntity() : base("IParcelProfileEntity") { InitClassEmpty(null, null); }
		public IParcelProfileEntity(IEntityFields2 fields) : base("IParcelProfileEntity") { InitClassEmpty(null, fields); }
		public IParcelProfileEntity(IValidator validator) : base("IParcelProfileEntity") { InitClassEmpty(validator, null); }
		public IParcelProfileEntity(long parcelProfileID) : this(parcelProfileID, null) { }
		public IParcelProfileEntity(long parcelProfileID, IValidator validator) : base("IParcelProfileEntity") { InitClassEmpty(validator, null); this.ParcelProfileID = parcelProfileID; }

		/// <summary>Deserialization constructor.</summary>
		protected IParcelProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.IParcelProfileRelations Relations
		{
			get { return new RelationClasses.IParcelProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.IParcelProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IParcelProfileEntityFactory));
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
			get { return (int)EntityType.IParcelProfileEntity; }
		}

		/// <summary>The ParcelProfileID property of the entity IParcelProfile.</summary>
		public virtual long ParcelProfileID
		{
			get { return (long)GetValue((int)IParcelProfileFieldIndex.ParcelProfileID, true); } set { SetValue((int)IParcelProfileFieldIndex.ParcelProfileID, value); }
		}

		/// <summary>The ProfileID property of the entity IParcelProfile.</summary>
		public virtual System.Nullable<long> ProfileID
		{
			get { return (System.Nullable<long>)GetValue((int)IParcelProfileFieldIndex.ProfileID, true); } set { SetValue((int)IParcelProfileFieldIndex.ProfileID, value); }
		}

		/// <summary>The NumPackages property of the entity IParcelProfile.</summary>
		public virtual System.Nullable<int> NumPackages
		{
			get { return (System.Nullable<int>)GetValue((int)IParcelProfileFieldIndex.NumPackages, true); } set { SetValue((int)IParcelProfileFieldIndex.NumPackages, value); }
		}

		/// <summary>The Description property of the entity IParcelProfile.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)IParcelProfileFieldIndex.Description, true); } set { SetValue((int)IParcelProfileFieldIndex.Description, value); }
		}

		/// <summary>The Weight property of the entity IParcelProfile.</summary>
		public virtual System.Nullable<bool> Weight
		{
			get { return (System.Nullable<bool>)GetValue((int)IParcelProfileFieldIndex.Weight, true); } set { SetValue((int)IParcelProfileFieldIndex.Weight, value); }
		}

		/// <summary>The Dimensions property of the entity IParcelProfile.</summary>
		public virtual System.Nullable<bool> Dimensions
		{
			get { return (System.Nullable<bool>)GetValue((int)IParcelProfileFieldIndex.Dimensions, true); } set { SetValue((int)IParcelProfileFieldIndex.Dimensions, value); }
		}

		/// <summary>The InsuranceValue property of the entity IParcelProfile.</summary>
		public virtual System.Nullable<bool> InsuranceValue
		{
			get { return (System.Nullable<bool>)GetValue((int)IParcelProfileFieldIndex.InsuranceValue, true); } set { SetValue((int)IParcelProfileFieldIndex.InsuranceValue, value); }
		}

		/// <summary>The DimensionsProfileName property of the entity IParcelProfile.</summary>
		public virtual string DimensionsProfileName
		{
			get { return (string)GetValue((int)IParcelProfileFieldIndex.DimensionsProfileName, true); } set { SetValue((int)IParcelProfileFieldIndex.DimensionsProfileName, value); }
		}

		/// <summary>The IParcelAccountID property of the entity IParcelProfile.</summary>
		public virtual System.Nullable<long> IParcelAccountID
		{
			get { return (System.Nullable<long>)GetValue((int)IParcelProfileFieldIndex.IParcelAccountID, true); } set { SetValue((int)IParcelProfileFieldIndex.IParcelAccountID, value); }
		}

		/// <summary>The Service property of the entity IParcelProfile.</summary>
		public virtual System.Nullable<int> Service
		{
			get { return (System.Nullable<int>)GetValue((int)IParcelProfileFieldIndex.Service, true); } set { SetValue((int)IParcelProfileFieldIndex.Service, value); }
		}

		/// <summary>The Reference property of the entity IParcelProfile.</summary>
		public virtual string Reference
		{
			get { return (string)GetValue((int)IParcelProfileFieldIndex.Reference, true); } set { SetValue((int)IParcelProfileFieldIndex.Reference, value); }
		}

		/// <summary>The TrackByEmail property of the entity IParcelProfile.</summary>
		public virtual System.Nullable<bool> TrackByEmail
		{
			get { return (System.Nullable<bool>)GetValue((int)IParcelProfileFieldIndex.TrackByEmail, true); } set { SetValue((int)IParcelProfileFieldIndex.TrackByEmail, value); }
		}

		/// <summary>The IsDeliveryDutyPaid property of the entity IParcelProfile.</summary>
		public virtual System.Nullable<bool> IsDeliveryDutyPaid
		{
			get { return (System.Nullable<bool>)GetValue((int)IParcelProfileFieldIndex.IsDeliveryDutyPaid, true); } set { SetValue((int)IParcelProfileFieldIndex.IsDeliveryDutyPaid, value); }
		}

		/// <summary>The SkuAndQuantities property of the entity IParcelProfile.</summary>
		public virtual string SkuAndQuantities
		{
			get { return (string)GetValue((int)IParcelProfileFieldIndex.SkuAndQuantities, true); } set { SetValue((int)IParcelProfileFieldIndex.SkuAndQuantities, value); }
		}


		/// <summary>The TrackBySMS property of the entity IParcelProfile.</summary>
		public virtual System.Nullable<bool> TrackBySMS
		{
			get { return (System.Nullable<bool>)GetValue((int)IParcelProfileFieldIndex.TrackBySMS, true); } set { SetValue((int)IParcelProfileFieldIndex.TrackBySMS, value); }
		}

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IIParcelProfileEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IIParcelProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IIParcelProfileEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyIParcelProfileEntity(this, objectMap);
		}
	}
}
