using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DhlExpressPackage'.</summary>
	[Serializable]
	public partial class DhlExpressPackageEntity : CommonEntityBase
	{
		public DhlExpressPackageEntity() : base("DhlExpressPackageEntity") { InitClassEmpty(null, null); }
		public DhlExpressPackageEntity(IEntityFields2 fields) : base("DhlExpressPackageEntity") { InitClassEmpty(null, fields); }
		public DhlExpressPackageEntity(IValidator validator) : base("DhlExpressPackageEntity") { InitClassEmpty(validator, null); }
		public DhlExpressPackageEntity(long dhlExpressPackageID) : this(dhlExpressPackageID, null) { }
		public DhlExpressPackageEntity(long dhlExpressPackageID, IValidator validator) : base("DhlExpressPackageEntity") { InitClassEmpty(validator, null); this.DhlExpressPackageID = dhlExpressPackageID; }

		/// <summary>Deserialization constructor.</summary>
		protected DhlExpressPackageEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.DhlExpressPackageRelations Relations
		{
			get { return new RelationClasses.DhlExpressPackageRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.DhlExpressPackageRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DhlExpressPackageEntityFactory));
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
			get { return (int)EntityType.DhlExpressPackageEntity; }
		}

		/// <summary>The DhlExpressPackageID property of the entity DhlExpressPackage.</summary>
		public virtual long DhlExpressPackageID
		{
			get { return (long)GetValue((int)DhlExpressPackageFieldIndex.DhlExpressPackageID, true); } set { SetValue((int)DhlExpressPackageFieldIndex.DhlExpressPackageID, value); }
		}

		/// <summary>The ShipmentID property of the entity DhlExpressPackage.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)DhlExpressPackageFieldIndex.ShipmentID, true); } set { SetValue((int)DhlExpressPackageFieldIndex.ShipmentID, value); }
		}

		/// <summary>The Weight property of the entity DhlExpressPackage.</summary>
		public virtual double Weight
		{
			get { return (double)GetValue((int)DhlExpressPackageFieldIndex.Weight, true); } set { SetValue((int)DhlExpressPackageFieldIndex.Weight, value); }
		}

		/// <summary>The DimsProfileID property of the entity DhlExpressPackage.</summary>
		public virtual long DimsProfileID
		{
			get { return (long)GetValue((int)DhlExpressPackageFieldIndex.DimsProfileID, true); } set { SetValue((int)DhlExpressPackageFieldIndex.DimsProfileID, value); }
		}

		/// <summary>The DimsLength property of the entity DhlExpressPackage.</summary>
		public virtual double DimsLength
		{
			get { return (double)GetValue((int)DhlExpressPackageFieldIndex.DimsLength, true); } set { SetValue((int)DhlExpressPackageFieldIndex.DimsLength, value); }
		}

		/// <summary>The DimsWidth property of the entity DhlExpressPackage.</summary>
		public virtual double DimsWidth
		{
			get { return (double)GetValue((int)DhlExpressPackageFieldIndex.DimsWidth, true); } set { SetValue((int)DhlExpressPackageFieldIndex.DimsWidth, value); }
		}

		/// <summary>The DimsHeight property of the entity DhlExpressPackage.</summary>
		public virtual double DimsHeight
		{
			get { return (double)GetValue((int)DhlExpressPackageFieldIndex.DimsHeight, true); } set { SetValue((int)DhlExpressPackageFieldIndex.DimsHeight, value); }
		}

		/// <summary>The DimsAddWeight property of the entity DhlExpressPackage.</summary>
		public virtual bool DimsAddWeight
		{
			get { return (bool)GetValue((int)DhlExpressPackageFieldIndex.DimsAddWeight, true); } set { SetValue((int)DhlExpressPackageFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The DimsWeight property of the entity DhlExpressPackage.</summary>
		public virtual double DimsWeight
		{
			get { return (double)GetValue((int)DhlExpressPackageFieldIndex.DimsWeight, true); } set { SetValue((int)DhlExpressPackageFieldIndex.DimsWeight, value); }
		}

		/// <summary>The TrackingNumber property of the entity DhlExpressPackage.</summary>
		public virtual string TrackingNumber
		{
			get { return (string)GetValue((int)DhlExpressPackageFieldIndex.TrackingNumber, true); } set { SetValue((int)DhlExpressPackageFieldIndex.TrackingNumber, value); }
		}

		/// <summary>The Insurance property of the entity DhlExpressPackage.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)DhlExpressPackageFieldIndex.Insurance, true); } set { SetValue((int)DhlExpressPackageFieldIndex.Insurance, value); }
		}

		/// <summary>The InsuranceValue property of the entity DhlExpressPackage.</summary>
		public virtual decimal InsuranceValue
		{
			get { return (decimal)GetValue((int)DhlExpressPackageFieldIndex.InsuranceValue, true); } set { SetValue((int)DhlExpressPackageFieldIndex.InsuranceValue, value); }
		}

		/// <summary>The DhlExpressShipmentID property of the entity DhlExpressPackage.</summary>
		public virtual string DhlExpressShipmentID
		{
			get { return (string)GetValue((int)DhlExpressPackageFieldIndex.DhlExpressShipmentID, true); } set { SetValue((int)DhlExpressPackageFieldIndex.DhlExpressShipmentID, value); }
		}

		/// <summary>The Length property of the entity DhlExpressPackage.</summary>
		public virtual string Length
		{
			get { return (string)GetValue((int)DhlExpressPackageFieldIndex.Length, true); } set { SetValue((int)DhlExpressPackageFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity DhlExpressPackage.</summary>
		public virtual string Width
		{
			get { return (string)GetValue((int)DhlExpressPackageFieldIndex.Width, true); } set { SetValue((int)DhlExpressPackageFieldIndex.Width, value); }
		}

		/// <summary>The Height property of the entity DhlExpressPackage.</summary>
		public virtual string Height
		{
			get { return (string)GetValue((int)DhlExpressPackageFieldIndex.Height, true); } set { SetValue((int)DhlExpressPackageFieldIndex.Height, value); }
		}

		/// <summary>The AdditionalWeight property of the entity DhlExpressPackage.</summary>
		public virtual string AdditionalWeight
		{
			get { return (string)GetValue((int)DhlExpressPackageFieldIndex.AdditionalWeight, true); } set { SetValue((int)DhlExpressPackageFieldIndex.AdditionalWeight, value); }
		}

		/// <summary>The DeclaredValue property of the entity DhlExpressPackage.</summary>
		public virtual string DeclaredValue
		{
			get { return (string)GetValue((int)DhlExpressPackageFieldIndex.DeclaredValue, true); } set { SetValue((int)DhlExpressPackageFieldIndex.DeclaredValue, value); }
		}

		/// <summary>The InsuranceSelected property of the entity DhlExpressPackage.</summary>
		public virtual string InsuranceSelected
		{
			get { return (string)GetValue((int)DhlExpressPackageFieldIndex.InsuranceSelected, true); } set { SetValue((int)DhlExpressPackageFieldIndex.InsuranceSelected, value); }
		}

		/// <summary>The DryIceWeight property of the entity DhlExpressPackage.</summary>
		public virtual string DryIceWeight
		{
			get { return (string)GetValue((int)DhlExpressPackageFieldIndex.DryIceWeight, true); } set { SetValue((int)DhlExpressPackageFieldIndex.DryIceWeight, value); }
		}

		/// <summary>The DryIceEnabled property of the entity DhlExpressPackage.</summary>
		public virtual string DryIceEnabled
		{
			get { return (string)GetValue((int)DhlExpressPackageFieldIndex.DryIceEnabled, true); } set { SetValue((int)DhlExpressPackageFieldIndex.DryIceEnabled, value); }
		}

		/// <summary>The DryIceTotalWeight property of the entity DhlExpressPackage.</summary>
		public virtual string DryIceTotalWeight
		{
			get { return (string)GetValue((int)DhlExpressPackageFieldIndex.DryIceTotalWeight, true); } set { SetValue((int)DhlExpressPackageFieldIndex.DryIceTotalWeight, value); }
		}

	}
}
