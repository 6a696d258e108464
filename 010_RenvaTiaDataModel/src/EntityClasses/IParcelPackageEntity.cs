using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IParcelPackage'.</summary>
	[Serializable]
	public partial class IParcelPackageEntity : CommonEntityBase, EntityInterfaces.IIParcelPackageEntity
	{
		public IParcelPackageEntity() : base("IParcelPackageEntity") { InitClassEmpty(null, null); }
		public IParcelPackageEntity(IEntityFields2 fields) : base("IParcelPackageEntity") { InitClassEmpty(null, fields); }
		public IParcelPackageEntity(IValidator validator) : base("IParcelPackageEntity") { InitClassEmpty(validator, null); }
		public IParcelPackageEntity(long parcelPackageID) : this(parcelPackageID, null) { }
		public IParcelPackageEntity(long parcelPackageID, IValidator validator) : base("IParcelPackageEntity") { InitClassEmpty(validator, null); this.ParcelPackageID = parcelPackageID; }

		/// <summary>Deserialization constructor.</summary>
		protected IParcelPackageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.IParcelPackageRelations Relations
		{
			get { return new RelationClasses.IParcelPackageRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.IParcelPackageRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IParcelPackageEntityFactory));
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
			get { return (int)EntityType.IParcelPackageEntity; }
		}

		/// <summary>The IParcelPackageID property of the entity IParcelPackage.</summary>
		public virtual long IParcelPackageID
		{
			get { return (long)GetValue((int)IParcelPackageFieldIndex.IParcelPackageID, true); } set { SetValue((int)IParcelPackageFieldIndex.IParcelPackageID, value); }
		}

		/// <summary>The ParcelPackageID property of the entity IParcelPackage.</summary>
		public virtual long ParcelPackageID
		{
			get { return (long)GetValue((int)IParcelPackageFieldIndex.ParcelPackageID, true); } set { SetValue((int)IParcelPackageFieldIndex.ParcelPackageID, value); }
		}

		/// <summary>The ShipmentID property of the entity IParcelPackage.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)IParcelPackageFieldIndex.ShipmentID, true); } set { SetValue((int)IParcelPackageFieldIndex.ShipmentID, value); }
		}

		/// <summary>The Weight property of the entity IParcelPackage.</summary>
		public virtual double Weight
		{
			get { return (double)GetValue((int)IParcelPackageFieldIndex.Weight, true); } set { SetValue((int)IParcelPackageFieldIndex.Weight, value); }
		}

		/// <summary>The DimsProfileID property of the entity IParcelPackage.</summary>
		public virtual long DimsProfileID
		{
			get { return (long)GetValue((int)IParcelPackageFieldIndex.DimsProfileID, true); } set { SetValue((int)IParcelPackageFieldIndex.DimsProfileID, value); }
		}

		/// <summary>The DimsLength property of the entity IParcelPackage.</summary>
		public virtual double DimsLength
		{
			get { return (double)GetValue((int)IParcelPackageFieldIndex.DimsLength, true); } set { SetValue((int)IParcelPackageFieldIndex.DimsLength, value); }
		}

		/// <summary>The DimsWidth property of the entity IParcelPackage.</summary>
		public virtual double DimsWidth
		{
			get { return (double)GetValue((int)IParcelPackageFieldIndex.DimsWidth, true); } set { SetValue((int)IParcelPackageFieldIndex.DimsWidth, value); }
		}

		/// <summary>The DimsHeight property of the entity IParcelPackage.</summary>
		public virtual double DimsHeight
		{
			get { return (double)GetValue((int)IParcelPackageFieldIndex.DimsHeight, true); } set { SetValue((int)IParcelPackageFieldIndex.DimsHeight, value); }
		}

		/// <summary>The DimsAddWeight property of the entity IParcelPackage.</summary>
		public virtual bool DimsAddWeight
		{
			get { return (bool)GetValue((int)IParcelPackageFieldIndex.DimsAddWeight, true); } set { SetValue((int)IParcelPackageFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The InsuranceValue property of the entity IParcelPackage.</summary>
		public virtual double InsuranceValue
		{
			get { return (double)GetValue((int)IParcelPackageFieldIndex.InsuranceValue, true); } set { SetValue((int)IParcelPackageFieldIndex.InsuranceValue, value); }
		}

		/// <summary>The InsurancePennyOne property of the entity IParcelPackage.</summary>
		public virtual bool InsurancePennyOne
		{
			get { return (bool)GetValue((int)IParcelPackageFieldIndex.InsurancePennyOne, true); } set { SetValue((int)IParcelPackageFieldIndex.InsurancePennyOne, value); }
		}

		/// <summary>The DeclaredValue property of the entity IParcelPackage.</summary>
		public virtual decimal DeclaredValue
		{
			get { return (decimal)GetValue((int)IParcelPackageFieldIndex.DeclaredValue, true); } set { SetValue((int)IParcelPackageFieldIndex.DeclaredValue, value); }
		}

		/// <summary>The TotalWeight property of the entity IParcelPackage.</summary>
		public virtual bool TotalWeight
		{
			get { return (bool)GetValue((int)IParcelPackageFieldIndex.TotalWeight, true); } set { SetValue((int)IParcelPackageFieldIndex.TotalWeight, value); }
		}

		/// <summary>The ConsolidatorDeclaredValue property of the entity IParcelPackage.</summary>
		public virtual decimal ConsolidatorDeclaredValue
		{
			get { return (decimal)GetValue((int)IParcelPackageFieldIndex.ConsolidatorDeclaredValue, true); } set { SetValue((int)IParcelPackageFieldIndex.ConsolidatorDeclaredValue, value); }
		}

		/// <summary>The InternalPackagingType property of the entity IParcelPackage.</summary>
		public virtual string InternalPackagingType
		{
			get { return (string)GetValue((int)IParcelPackageFieldIndex.InternalPackagingType, true); } set { SetValue((int)IParcelPackageFieldIndex.InternalPackagingType, value); }
		}

		/// <summary>The InternalProcessingMemo property of the entity IParcelPackage.</summary>
		public virtual string InternalProcessingMemo
		{
			get { return (string)GetValue((int)IParcelPackageFieldIndex.InternalProcessingMemo, true); } set { SetValue((int)IParcelPackageFieldIndex.InternalProcessingMemo, value); }
		}

		/// <summary>The InternalComponents property of the entity IParcelPackage.</summary>
		public virtual string InternalComponents
		{
			get { return (string)GetValue((int)IParcelPackageFieldIndex.InternalComponents, true); } set { SetValue((int)IParcelPackageFieldIndex.InternalComponents, value); }
		}

		/// <summary>The DimsWeight property of the entity IParcelPackage.</summary>
		public virtual double DimsWeight
		{
			get { return (double)GetValue((int)IParcelPackageFieldIndex.DimsWeight, true); } set { SetValue((int)IParcelPackageFieldIndex.DimsWeight, value); }
		}

		/// <summary>The Insurance property of the entity IParcelPackage.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)IParcelPackageFieldIndex.Insurance, true); } set { SetValue((int)IParcelPackageFieldIndex.Insurance, value); }
		}

		/// <summary>The TrackingNumber property of the entity IParcelPackage.</summary>
		public virtual string TrackingNumber
		{
			get { return (string)GetValue((int)IParcelPackageFieldIndex.TrackingNumber, true); } set { SetValue((int)IParcelPackageFieldIndex.TrackingNumber, value); }
		}

		/// <summary>The ParcelNumber property of the entity IParcelPackage.</summary>
		public virtual string ParcelNumber
		{
			get { return (string)GetValue((int)IParcelPackageFieldIndex.ParcelNumber, true); } set { SetValue((int)IParcelPackageFieldIndex.ParcelNumber, value); }
		}

		/// <summary>The SkuAndQuantities property of the entity IParcelPackage.</summary>
		public virtual string SkuAndQuantities
		{
			get { return (string)GetValue((int)IParcelPackageFieldIndex.SkuAndQuantities, true); } set { SetValue((int)IParcelPackageFieldIndex.SkuAndQuantities, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IIParcelPackageEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IIParcelPackageEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IIParcelPackageEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyIParcelPackageEntity(this, objectMap);
		}
	}
}
