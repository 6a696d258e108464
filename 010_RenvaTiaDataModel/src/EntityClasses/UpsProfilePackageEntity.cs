using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UpsProfilePackage'.</summary>
	[Serializable]
	public partial class UpsProfilePackageEntity : PackageProfileEntity, EntityInterfaces.IUpsProfilePackageEntity
	{
		public UpsProfilePackageEntity() : base() { SetName("UpsProfilePackageEntity"); }
		public UpsProfilePackageEntity(IEntityFields2 fields) : base(fields) { SetName("UpsProfilePackageEntity"); }
		public UpsProfilePackageEntity(IValidator validator) : base(validator) { SetName("UpsProfilePackageEntity"); }
		public UpsProfilePackageEntity(long packageProfileID) : base(packageProfileID) { SetName("UpsProfilePackageEntity"); }
		public UpsProfilePackageEntity(long packageProfileID, IValidator validator) : base(packageProfileID, validator) { SetName("UpsProfilePackageEntity"); }

		/// <summary>Deserialization constructor.</summary>
		protected UpsProfilePackageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static new RelationClasses.UpsProfilePackageRelations Relations
		{
			get { return new RelationClasses.UpsProfilePackageRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UpsProfilePackageRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UpsProfilePackageEntityFactory));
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
			get { return (int)EntityType.UpsProfilePackageEntity; }
		}

		/// <summary>The PackageProfileID_PackageProfile property of the entity UpsProfilePackage.</summary>
		public virtual System.Nullable<long> PackageProfileID_PackageProfile
		{
			get { return (System.Nullable<long>)GetValue((int)UpsProfilePackageFieldIndex.PackageProfileID_PackageProfile, true); } set { SetValue((int)UpsProfilePackageFieldIndex.PackageProfileID_PackageProfile, value); }
		}

		/// <summary>The ShippingProfileID property of the entity UpsProfilePackage, which its super type's ShippingProfileID maps to.</summary>
		public override long ShippingProfileID
		{
			get { return (long)GetValue((int)UpsProfilePackageFieldIndex.ShippingProfileID, true); } set { SetValue((int)UpsProfilePackageFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The Weight property of the entity UpsProfilePackage, which its super type's Weight maps to.</summary>
		public override System.Nullable<double> Weight
		{
			get { return (System.Nullable<double>)GetValue((int)UpsProfilePackageFieldIndex.Weight, true); } set { SetValue((int)UpsProfilePackageFieldIndex.Weight, value); }
		}

		/// <summary>The DimsProfileID property of the entity UpsProfilePackage, which its super type's DimsProfileID maps to.</summary>
		public override System.Nullable<long> DimsProfileID
		{
			get { return (System.Nullable<long>)GetValue((int)UpsProfilePackageFieldIndex.DimsProfileID, true); } set { SetValue((int)UpsProfilePackageFieldIndex.DimsProfileID, value); }
		}

		/// <summary>The DimsLength property of the entity UpsProfilePackage, which its super type's DimsLength maps to.</summary>
		public override System.Nullable<double> DimsLength
		{
			get { return (System.Nullable<double>)GetValue((int)UpsProfilePackageFieldIndex.DimsLength, true); } set { SetValue((int)UpsProfilePackageFieldIndex.DimsLength, value); }
		}

		/// <summary>The DimsWidth property of the entity UpsProfilePackage, which its super type's DimsWidth maps to.</summary>
		public override System.Nullable<double> DimsWidth
		{
			get { return (System.Nullable<double>)GetValue((int)UpsProfilePackageFieldIndex.DimsWidth, true); } set { SetValue((int)UpsProfilePackageFieldIndex.DimsWidth, value); }
		}

		/// <summary>The DimsHeight property of the entity UpsProfilePackage, which its super type's DimsHeight maps to.</summary>
		public override System.Nullable<double> DimsHeight
		{
			get { return (System.Nullable<double>)GetValue((int)UpsProfilePackageFieldIndex.DimsHeight, true); } set { SetValue((int)UpsProfilePackageFieldIndex.DimsHeight, value); }
		}

		/// <summary>The DimsWeight property of the entity UpsProfilePackage, which its super type's DimsWeight maps to.</summary>
		public override System.Nullable<double> DimsWeight
		{
			get { return (System.Nullable<double>)GetValue((int)UpsProfilePackageFieldIndex.DimsWeight, true); } set { SetValue((int)UpsProfilePackageFieldIndex.DimsWeight, value); }
		}

		/// <summary>The DimsAddWeight property of the entity UpsProfilePackage, which its super type's DimsAddWeight maps to.</summary>
		public override System.Nullable<double> DimsAddWeight
		{
			get { return (System.Nullable<double>)GetValue((int)UpsProfilePackageFieldIndex.DimsAddWeight, true); } set { SetValue((int)UpsProfilePackageFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The key of this entity's own table, which its super type's key maps to.</summary>
		public override long PackageProfileID
		{
			get { return (long)GetValue((int)UpsProfilePackageFieldIndex.PackageProfileID, true); } set { SetValue((int)UpsProfilePackageFieldIndex.PackageProfileID, value); }
		}

		/// <summary>The PackagingType property of the entity UpsProfilePackage.</summary>
		public virtual System.Nullable<int> PackagingType
		{
			get { return (System.Nullable<int>)GetValue((int)UpsProfilePackageFieldIndex.PackagingType, true); } set { SetValue((int)UpsProfilePackageFieldIndex.PackagingType, value); }
		}

		/// <summary>The AdditionalHandlingEnabled property of the entity UpsProfilePackage.</summary>
		public virtual System.Nullable<bool> AdditionalHandlingEnabled
		{
			get { return (System.Nullable<bool>)GetValue((int)UpsProfilePackageFieldIndex.AdditionalHandlingEnabled, true); } set { SetValue((int)UpsProfilePackageFieldIndex.AdditionalHandlingEnabled, value); }
		}

		/// <summary>The VerbalConfirmationEnabled property of the entity UpsProfilePackage.</summary>
		public virtual System.Nullable<bool> VerbalConfirmationEnabled
		{
			get { return (System.Nullable<bool>)GetValue((int)UpsProfilePackageFieldIndex.VerbalConfirmationEnabled, true); } set { SetValue((int)UpsProfilePackageFieldIndex.VerbalConfirmationEnabled, value); }
		}

		/// <summary>The VerbalConfirmationName property of the entity UpsProfilePackage.</summary>
		public virtual string VerbalConfirmationName
		{
			get { return (string)GetValue((int)UpsProfilePackageFieldIndex.VerbalConfirmationName, true); } set { SetValue((int)UpsProfilePackageFieldIndex.VerbalConfirmationName, value); }
		}

		/// <summary>The VerbalConfirmationPhone property of the entity UpsProfilePackage.</summary>
		public virtual string VerbalConfirmationPhone
		{
			get { return (string)GetValue((int)UpsProfilePackageFieldIndex.VerbalConfirmationPhone, true); } set { SetValue((int)UpsProfilePackageFieldIndex.VerbalConfirmationPhone, value); }
		}

		/// <summary>The VerbalConfirmationPhoneExtension property of the entity UpsProfilePackage.</summary>
		public virtual string VerbalConfirmationPhoneExtension
		{
			get { return (string)GetValue((int)UpsProfilePackageFieldIndex.VerbalConfirmationPhoneExtension, true); } set { SetValue((int)UpsProfilePackageFieldIndex.VerbalConfirmationPhoneExtension, value); }
		}

		/// <summary>The DryIceEnabled property of the entity UpsProfilePackage.</summary>
		public virtual System.Nullable<bool> DryIceEnabled
		{
			get { return (System.Nullable<bool>)GetValue((int)UpsProfilePackageFieldIndex.DryIceEnabled, true); } set { SetValue((int)UpsProfilePackageFieldIndex.DryIceEnabled, value); }
		}

		/// <summary>The DryIceRegulationSet property of the entity UpsProfilePackage.</summary>
		public virtual System.Nullable<bool> DryIceRegulationSet
		{
			get { return (System.Nullable<bool>)GetValue((int)UpsProfilePackageFieldIndex.DryIceRegulationSet, true); } set { SetValue((int)UpsProfilePackageFieldIndex.DryIceRegulationSet, value); }
		}

		/// <summary>The DryIceWeight property of the entity UpsProfilePackage.</summary>
		public virtual System.Nullable<double> DryIceWeight
		{
			get { return (System.Nullable<double>)GetValue((int)UpsProfilePackageFieldIndex.DryIceWeight, true); } set { SetValue((int)UpsProfilePackageFieldIndex.DryIceWeight, value); }
		}

		/// <summary>The DryIceIsForMedicalUse property of the entity UpsProfilePackage.</summary>
		public virtual System.Nullable<bool> DryIceIsForMedicalUse
		{
			get { return (System.Nullable<bool>)GetValue((int)UpsProfilePackageFieldIndex.DryIceIsForMedicalUse, true); } set { SetValue((int)UpsProfilePackageFieldIndex.DryIceIsForMedicalUse, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public new virtual EntityInterfaces.IUpsProfilePackageEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public new virtual EntityInterfaces.IUpsProfilePackageEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IUpsProfilePackageEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyUpsProfilePackageEntity(this, objectMap);
		}
	}
}
