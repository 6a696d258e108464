using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorldShipPackage'.</summary>
	[Serializable]
	public partial class WorldShipPackageEntity : CommonEntityBase
	{
		public WorldShipPackageEntity() : base("WorldShipPackageEntity") { InitClassEmpty(null, null); }
		public WorldShipPackageEntity(IEntityFields2 fields) : base("WorldShipPackageEntity") { InitClassEmpty(null, fields); }
		public WorldShipPackageEntity(IValidator validator) : base("WorldShipPackageEntity") { InitClassEmpty(validator, null); }
		public WorldShipPackageEntity(long upsPackageID) : this(upsPackageID, null) { }
		public WorldShipPackageEntity(long upsPackageID, IValidator validator) : base("WorldShipPackageEntity") { InitClassEmpty(validator, null); this.UpsPackageID = upsPackageID; }

		/// <summary>Deserialization constructor.</summary>
		protected WorldShipPackageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.WorldShipPackageRelations Relations
		{
			get { return new RelationClasses.WorldShipPackageRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.WorldShipPackageRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorldShipPackageEntityFactory));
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
			get { return (int)EntityType.WorldShipPackageEntity; }
		}

		/// <summary>The UpsPackageID property of the entity WorldShipPackage.</summary>
		public virtual long UpsPackageID
		{
			get { return (long)GetValue((int)WorldShipPackageFieldIndex.UpsPackageID, true); } set { SetValue((int)WorldShipPackageFieldIndex.UpsPackageID, value); }
		}

		/// <summary>The ShipmentID property of the entity WorldShipPackage.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)WorldShipPackageFieldIndex.ShipmentID, true); } set { SetValue((int)WorldShipPackageFieldIndex.ShipmentID, value); }
		}

		/// <summary>The PackageType property of the entity WorldShipPackage.</summary>
		public virtual string PackageType
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.PackageType, true); } set { SetValue((int)WorldShipPackageFieldIndex.PackageType, value); }
		}

		/// <summary>The Weight property of the entity WorldShipPackage.</summary>
		public virtual double Weight
		{
			get { return (double)GetValue((int)WorldShipPackageFieldIndex.Weight, true); } set { SetValue((int)WorldShipPackageFieldIndex.Weight, value); }
		}

		/// <summary>The ReferenceNumber property of the entity WorldShipPackage.</summary>
		public virtual string ReferenceNumber
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.ReferenceNumber, true); } set { SetValue((int)WorldShipPackageFieldIndex.ReferenceNumber, value); }
		}

		/// <summary>The ReferenceNumber2 property of the entity WorldShipPackage.</summary>
		public virtual string ReferenceNumber2
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.ReferenceNumber2, true); } set { SetValue((int)WorldShipPackageFieldIndex.ReferenceNumber2, value); }
		}

		/// <summary>The CodOption property of the entity WorldShipPackage.</summary>
		public virtual string CodOption
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.CodOption, true); } set { SetValue((int)WorldShipPackageFieldIndex.CodOption, value); }
		}

		/// <summary>The CodAmount property of the entity WorldShipPackage.</summary>
		public virtual decimal CodAmount
		{
			get { return (decimal)GetValue((int)WorldShipPackageFieldIndex.CodAmount, true); } set { SetValue((int)WorldShipPackageFieldIndex.CodAmount, value); }
		}

		/// <summary>The CodCashOnly property of the entity WorldShipPackage.</summary>
		public virtual string CodCashOnly
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.CodCashOnly, true); } set { SetValue((int)WorldShipPackageFieldIndex.CodCashOnly, value); }
		}

		/// <summary>The DeliveryConfirmation property of the entity WorldShipPackage.</summary>
		public virtual string DeliveryConfirmation
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.DeliveryConfirmation, true); } set { SetValue((int)WorldShipPackageFieldIndex.DeliveryConfirmation, value); }
		}

		/// <summary>The DeliveryConfirmationSignature property of the entity WorldShipPackage.</summary>
		public virtual string DeliveryConfirmationSignature
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.DeliveryConfirmationSignature, true); } set { SetValue((int)WorldShipPackageFieldIndex.DeliveryConfirmationSignature, value); }
		}

		/// <summary>The DeliveryConfirmationAdult property of the entity WorldShipPackage.</summary>
		public virtual string DeliveryConfirmationAdult
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.DeliveryConfirmationAdult, true); } set { SetValue((int)WorldShipPackageFieldIndex.DeliveryConfirmationAdult, value); }
		}

		/// <summary>The Length property of the entity WorldShipPackage.</summary>
		public virtual int Length
		{
			get { return (int)GetValue((int)WorldShipPackageFieldIndex.Length, true); } set { SetValue((int)WorldShipPackageFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity WorldShipPackage.</summary>
		public virtual int Width
		{
			get { return (int)GetValue((int)WorldShipPackageFieldIndex.Width, true); } set { SetValue((int)WorldShipPackageFieldIndex.Width, value); }
		}

		/// <summary>The Height property of the entity WorldShipPackage.</summary>
		public virtual int Height
		{
			get { return (int)GetValue((int)WorldShipPackageFieldIndex.Height, true); } set { SetValue((int)WorldShipPackageFieldIndex.Height, value); }
		}

		/// <summary>The DeclaredValueAmount property of the entity WorldShipPackage.</summary>
		public virtual System.Nullable<double> DeclaredValueAmount
		{
			get { return (System.Nullable<double>)GetValue((int)WorldShipPackageFieldIndex.DeclaredValueAmount, true); } set { SetValue((int)WorldShipPackageFieldIndex.DeclaredValueAmount, value); }
		}

		/// <summary>The DeclaredValueOption property of the entity WorldShipPackage.</summary>
		public virtual string DeclaredValueOption
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.DeclaredValueOption, true); } set { SetValue((int)WorldShipPackageFieldIndex.DeclaredValueOption, value); }
		}

		/// <summary>The CN22GoodsType property of the entity WorldShipPackage.</summary>
		public virtual string CN22GoodsType
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.CN22GoodsType, true); } set { SetValue((int)WorldShipPackageFieldIndex.CN22GoodsType, value); }
		}

		/// <summary>The CN22Description property of the entity WorldShipPackage.</summary>
		public virtual string CN22Description
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.CN22Description, true); } set { SetValue((int)WorldShipPackageFieldIndex.CN22Description, value); }
		}

		/// <summary>The PostalSubClass property of the entity WorldShipPackage.</summary>
		public virtual string PostalSubClass
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.PostalSubClass, true); } set { SetValue((int)WorldShipPackageFieldIndex.PostalSubClass, value); }
		}

		/// <summary>The MIDeliveryConfirmation property of the entity WorldShipPackage.</summary>
		public virtual string MIDeliveryConfirmation
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.MIDeliveryConfirmation, true); } set { SetValue((int)WorldShipPackageFieldIndex.MIDeliveryConfirmation, value); }
		}

		/// <summary>The QvnOption property of the entity WorldShipPackage.</summary>
		public virtual string QvnOption
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.QvnOption, true); } set { SetValue((int)WorldShipPackageFieldIndex.QvnOption, value); }
		}

		/// <summary>The QvnFrom property of the entity WorldShipPackage.</summary>
		public virtual string QvnFrom
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.QvnFrom, true); } set { SetValue((int)WorldShipPackageFieldIndex.QvnFrom, value); }
		}

		/// <summary>The QvnSubjectLine property of the entity WorldShipPackage.</summary>
		public virtual string QvnSubjectLine
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.QvnSubjectLine, true); } set { SetValue((int)WorldShipPackageFieldIndex.QvnSubjectLine, value); }
		}

		/// <summary>The QvnMemo property of the entity WorldShipPackage.</summary>
		public virtual string QvnMemo
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.QvnMemo, true); } set { SetValue((int)WorldShipPackageFieldIndex.QvnMemo, value); }
		}

		/// <summary>The Qvn1ShipNotify property of the entity WorldShipPackage.</summary>
		public virtual string Qvn1ShipNotify
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.Qvn1ShipNotify, true); } set { SetValue((int)WorldShipPackageFieldIndex.Qvn1ShipNotify, value); }
		}

		/// <summary>The Qvn1ContactName property of the entity WorldShipPackage.</summary>
		public virtual string Qvn1ContactName
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.Qvn1ContactName, true); } set { SetValue((int)WorldShipPackageFieldIndex.Qvn1ContactName, value); }
		}

		/// <summary>The Qvn1Email property of the entity WorldShipPackage.</summary>
		public virtual string Qvn1Email
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.Qvn1Email, true); } set { SetValue((int)WorldShipPackageFieldIndex.Qvn1Email, value); }
		}

		/// <summary>The Qvn2ShipNotify property of the entity WorldShipPackage.</summary>
		public virtual string Qvn2ShipNotify
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.Qvn2ShipNotify, true); } set { SetValue((int)WorldShipPackageFieldIndex.Qvn2ShipNotify, value); }
		}

		/// <summary>The Qvn2ContactName property of the entity WorldShipPackage.</summary>
		public virtual string Qvn2ContactName
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.Qvn2ContactName, true); } set { SetValue((int)WorldShipPackageFieldIndex.Qvn2ContactName, value); }
		}

		/// <summary>The Qvn2Email property of the entity WorldShipPackage.</summary>
		public virtual string Qvn2Email
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.Qvn2Email, true); } set { SetValue((int)WorldShipPackageFieldIndex.Qvn2Email, value); }
		}

		/// <summary>The Qvn3ShipNotify property of the entity WorldShipPackage.</summary>
		public virtual string Qvn3ShipNotify
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.Qvn3ShipNotify, true); } set { SetValue((int)WorldShipPackageFieldIndex.Qvn3ShipNotify, value); }
		}

		/// <summary>The Qvn3ContactName property of the entity WorldShipPackage.</summary>
		public virtual string Qvn3ContactName
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.Qvn3ContactName, true); } set { SetValue((int)WorldShipPackageFieldIndex.Qvn3ContactName, value); }
		}

		/// <summary>The Qvn3Email property of the entity WorldShipPackage.</summary>
		public virtual string Qvn3Email
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.Qvn3Email, true); } set { SetValue((int)WorldShipPackageFieldIndex.Qvn3Email, value); }
		}

		/// <summary>The ShipperRelease property of the entity WorldShipPackage.</summary>
		public virtual string ShipperRelease
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.ShipperRelease, true); } set { SetValue((int)WorldShipPackageFieldIndex.ShipperRelease, value); }
		}

		/// <summary>The AdditionalHandlingEnabled property of the entity WorldShipPackage.</summary>
		public virtual string AdditionalHandlingEnabled
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.AdditionalHandlingEnabled, true); } set { SetValue((int)WorldShipPackageFieldIndex.AdditionalHandlingEnabled, value); }
		}

		/// <summary>The VerbalConfirmationOption property of the entity WorldShipPackage.</summary>
		public virtual string VerbalConfirmationOption
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.VerbalConfirmationOption, true); } set { SetValue((int)WorldShipPackageFieldIndex.VerbalConfirmationOption, value); }
		}

		/// <summary>The VerbalConfirmationContactName property of the entity WorldShipPackage.</summary>
		public virtual string VerbalConfirmationContactName
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.VerbalConfirmationContactName, true); } set { SetValue((int)WorldShipPackageFieldIndex.VerbalConfirmationContactName, value); }
		}

		/// <summary>The VerbalConfirmationTelephone property of the entity WorldShipPackage.</summary>
		public virtual string VerbalConfirmationTelephone
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.VerbalConfirmationTelephone, true); } set { SetValue((int)WorldShipPackageFieldIndex.VerbalConfirmationTelephone, value); }
		}

		/// <summary>The DryIceRegulationSet property of the entity WorldShipPackage.</summary>
		public virtual string DryIceRegulationSet
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.DryIceRegulationSet, true); } set { SetValue((int)WorldShipPackageFieldIndex.DryIceRegulationSet, value); }
		}

		/// <summary>The DryIceWeight property of the entity WorldShipPackage.</summary>
		public virtual System.Nullable<double> DryIceWeight
		{
			get { return (System.Nullable<double>)GetValue((int)WorldShipPackageFieldIndex.DryIceWeight, true); } set { SetValue((int)WorldShipPackageFieldIndex.DryIceWeight, value); }
		}

		/// <summary>The DryIceMedicalPurpose property of the entity WorldShipPackage.</summary>
		public virtual string DryIceMedicalPurpose
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.DryIceMedicalPurpose, true); } set { SetValue((int)WorldShipPackageFieldIndex.DryIceMedicalPurpose, value); }
		}

		/// <summary>The DryIceOption property of the entity WorldShipPackage.</summary>
		public virtual string DryIceOption
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.DryIceOption, true); } set { SetValue((int)WorldShipPackageFieldIndex.DryIceOption, value); }
		}

		/// <summary>The DryIceWeightUnitOfMeasure property of the entity WorldShipPackage.</summary>
		public virtual string DryIceWeightUnitOfMeasure
		{
			get { return (string)GetValue((int)WorldShipPackageFieldIndex.DryIceWeightUnitOfMeasure, true); } set { SetValue((int)WorldShipPackageFieldIndex.DryIceWeightUnitOfMeasure, value); }
		}

		/// <summary>The Insurance property of the entity WorldShipPackage.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)WorldShipPackageFieldIndex.Insurance, true); } set { SetValue((int)WorldShipPackageFieldIndex.Insurance, value); }
		}

	}
}
