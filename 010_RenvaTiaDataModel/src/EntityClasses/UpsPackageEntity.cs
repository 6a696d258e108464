using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UpsPackage'.</summary>
	[Serializable]
	public partial class UpsPackageEntity : CommonEntityBase, EntityInterfaces.IUpsPackageEntity
	{
		public UpsPackageEntity() : base("UpsPackageEntity") { InitClassEmpty(null, null); }
		public UpsPackageEntity(IEntityFields2 fields) : base("UpsPackageEntity") { InitClassEmpty(null, fields); }
		public UpsPackageEntity(IValidator validator) : base("UpsPackageEntity") { InitClassEmpty(validator, null); }
		public UpsPackageEntity(long upsPackageID) : this(upsPackageID, null) { }
		public UpsPackageEntity(long upsPackageID, IValidator validator) : base("UpsPackageEntity") { InitClassEmpty(validator, null); this.UpsPackageID = upsPackageID; }

		/// <summary>Deserialization constructor.</summary>
		protected UpsPackageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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

		/// <summary>The related entity of type 'UpsShipmentEntity'.</summary>
		public virtual UpsShipmentEntity UpsShipment { get; set; }

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.UpsPackageRelations Relations
		{
			get { return new RelationClasses.UpsPackageRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UpsPackageRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UpsPackageEntityFactory));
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
			get { return (int)EntityType.UpsPackageEntity; }
		}

		/// <summary>The UpsPackageID property of the entity UpsPackage.</summary>
		public virtual long UpsPackageID
		{
			get { return (long)GetValue((int)UpsPackageFieldIndex.UpsPackageID, true); } set { SetValue((int)UpsPackageFieldIndex.UpsPackageID, value); }
		}

		/// <summary>The ShipmentID property of the entity UpsPackage.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)UpsPackageFieldIndex.ShipmentID, true); } set { SetValue((int)UpsPackageFieldIndex.ShipmentID, value); }
		}

		/// <summary>The PackagingType property of the entity UpsPackage.</summary>
		public virtual int PackagingType
		{
			get { return (int)GetValue((int)UpsPackageFieldIndex.PackagingType, true); } set { SetValue((int)UpsPackageFieldIndex.PackagingType, value); }
		}

		/// <summary>The Weight property of the entity UpsPackage.</summary>
		public virtual double Weight
		{
			get { return (double)GetValue((int)UpsPackageFieldIndex.Weight, true); } set { SetValue((int)UpsPackageFieldIndex.Weight, value); }
		}

		/// <summary>The DimsProfileID property of the entity UpsPackage.</summary>
		public virtual long DimsProfileID
		{
			get { return (long)GetValue((int)UpsPackageFieldIndex.DimsProfileID, true); } set { SetValue((int)UpsPackageFieldIndex.DimsProfileID, value); }
		}

		/// <summary>The DimsLength property of the entity UpsPackage.</summary>
		public virtual double DimsLength
		{
			get { return (double)GetValue((int)UpsPackageFieldIndex.DimsLength, true); } set { SetValue((int)UpsPackageFieldIndex.DimsLength, value); }
		}

		/// <summary>The DimsWidth property of the entity UpsPackage.</summary>
		public virtual double DimsWidth
		{
			get { return (double)GetValue((int)UpsPackageFieldIndex.DimsWidth, true); } set { SetValue((int)UpsPackageFieldIndex.DimsWidth, value); }
		}

		/// <summary>The DimsHeight property of the entity UpsPackage.</summary>
		public virtual double DimsHeight
		{
			get { return (double)GetValue((int)UpsPackageFieldIndex.DimsHeight, true); } set { SetValue((int)UpsPackageFieldIndex.DimsHeight, value); }
		}

		/// <summary>The DimsWeight property of the entity UpsPackage.</summary>
		public virtual double DimsWeight
		{
			get { return (double)GetValue((int)UpsPackageFieldIndex.DimsWeight, true); } set { SetValue((int)UpsPackageFieldIndex.DimsWeight, value); }
		}

		/// <summary>The DimsAddWeight property of the entity UpsPackage.</summary>
		public virtual bool DimsAddWeight
		{
			get { return (bool)GetValue((int)UpsPackageFieldIndex.DimsAddWeight, true); } set { SetValue((int)UpsPackageFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The Insurance property of the entity UpsPackage.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)UpsPackageFieldIndex.Insurance, true); } set { SetValue((int)UpsPackageFieldIndex.Insurance, value); }
		}

		/// <summary>The InsuranceValue property of the entity UpsPackage.</summary>
		public virtual decimal InsuranceValue
		{
			get { return (decimal)GetValue((int)UpsPackageFieldIndex.InsuranceValue, true); } set { SetValue((int)UpsPackageFieldIndex.InsuranceValue, value); }
		}

		/// <summary>The InsurancePennyOne property of the entity UpsPackage.</summary>
		public virtual bool InsurancePennyOne
		{
			get { return (bool)GetValue((int)UpsPackageFieldIndex.InsurancePennyOne, true); } set { SetValue((int)UpsPackageFieldIndex.InsurancePennyOne, value); }
		}

		/// <summary>The DeclaredValue property of the entity UpsPackage.</summary>
		public virtual decimal DeclaredValue
		{
			get { return (decimal)GetValue((int)UpsPackageFieldIndex.DeclaredValue, true); } set { SetValue((int)UpsPackageFieldIndex.DeclaredValue, value); }
		}

		/// <summary>The TrackingNumber property of the entity UpsPackage.</summary>
		public virtual string TrackingNumber
		{
			get { return (string)GetValue((int)UpsPackageFieldIndex.TrackingNumber, true); } set { SetValue((int)UpsPackageFieldIndex.TrackingNumber, value); }
		}

		/// <summary>The UspsTrackingNumber property of the entity UpsPackage.</summary>
		public virtual string UspsTrackingNumber
		{
			get { return (string)GetValue((int)UpsPackageFieldIndex.UspsTrackingNumber, true); } set { SetValue((int)UpsPackageFieldIndex.UspsTrackingNumber, value); }
		}

		/// <summary>The AdditionalHandlingEnabled property of the entity UpsPackage.</summary>
		public virtual bool AdditionalHandlingEnabled
		{
			get { return (bool)GetValue((int)UpsPackageFieldIndex.AdditionalHandlingEnabled, true); } set { SetValue((int)UpsPackageFieldIndex.AdditionalHandlingEnabled, value); }
		}

		/// <summary>The VerbalConfirmationEnabled property of the entity UpsPackage.</summary>
		public virtual bool VerbalConfirmationEnabled
		{
			get { return (bool)GetValue((int)UpsPackageFieldIndex.VerbalConfirmationEnabled, true); } set { SetValue((int)UpsPackageFieldIndex.VerbalConfirmationEnabled, value); }
		}

		/// <summary>The VerbalConfirmationName property of the entity UpsPackage.</summary>
		public virtual string VerbalConfirmationName
		{
			get { return (string)GetValue((int)UpsPackageFieldIndex.VerbalConfirmationName, true); } set { SetValue((int)UpsPackageFieldIndex.VerbalConfirmationName, value); }
		}

		/// <summary>The VerbalConfirmationPhone property of the entity UpsPackage.</summary>
		public virtual string VerbalConfirmationPhone
		{
			get { return (string)GetValue((int)UpsPackageFieldIndex.VerbalConfirmationPhone, true); } set { SetValue((int)UpsPackageFieldIndex.VerbalConfirmationPhone, value); }
		}

		/// <summary>The VerbalConfirmationPhoneExtension property of the entity UpsPackage.</summary>
		public virtual string VerbalConfirmationPhoneExtension
		{
			get { return (string)GetValue((int)UpsPackageFieldIndex.VerbalConfirmationPhoneExtension, true); } set { SetValue((int)UpsPackageFieldIndex.VerbalConfirmationPhoneExtension, value); }
		}

		/// <summary>The DryIceEnabled property of the entity UpsPackage.</summary>
		public virtual bool DryIceEnabled
		{
			get { return (bool)GetValue((int)UpsPackageFieldIndex.DryIceEnabled, true); } set { SetValue((int)UpsPackageFieldIndex.DryIceEnabled, value); }
		}

		/// <summary>The DryIceRegulationSet property of the entity UpsPackage.</summary>
		public virtual int DryIceRegulationSet
		{
			get { return (int)GetValue((int)UpsPackageFieldIndex.DryIceRegulationSet, true); } set { SetValue((int)UpsPackageFieldIndex.DryIceRegulationSet, value); }
		}

		/// <summary>The DryIceWeight property of the entity UpsPackage.</summary>
		public virtual double DryIceWeight
		{
			get { return (double)GetValue((int)UpsPackageFieldIndex.DryIceWeight, true); } set { SetValue((int)UpsPackageFieldIndex.DryIceWeight, value); }
		}

		/// <summary>The DryIceIsForMedicalUse property of the entity UpsPackage.</summary>
		public virtual bool DryIceIsForMedicalUse
		{
			get { return (bool)GetValue((int)UpsPackageFieldIndex.DryIceIsForMedicalUse, true); } set { SetValue((int)UpsPackageFieldIndex.DryIceIsForMedicalUse, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IUpsPackageEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IUpsPackageEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IUpsPackageEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyUpsPackageEntity(this, objectMap);
		}
	}
}
