using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using System;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ShippingProfile'.</summary>
	[Serializable]
	public partial class ShippingProfileEntity : CommonEntityBase, EntityInterfaces.IShippingProfileEntity
	{
		public ShippingProfileEntity() : base("ShippingProfileEntity") { InitClassEmpty(null, null); }
		public ShippingProfileEntity(IEntityFields2 fields) : base("ShippingProfileEntity") { InitClassEmpty(null, fields); }
		public ShippingProfileEntity(IValidator validator) : base("ShippingProfileEntity") { InitClassEmpty(validator, null); }
		public ShippingProfileEntity(long shippingProfileID) : this(shippingProfileID, null) { }
		public ShippingProfileEntity(long shippingProfileID, IValidator validator) : base("ShippingProfileEntity") { InitClassEmpty(validator, null); this.ShippingProfileID = shippingProfileID; }

		/// <summary>Deserialization constructor.</summary>
		protected ShippingProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.ShippingProfileRelations Relations
		{
			get { return new RelationClasses.ShippingProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ShippingProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ShippingProfileEntityFactory));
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
			get { return (int)EntityType.ShippingProfileEntity; }
		}

		/// <summary>The ShippingProfileID property of the entity ShippingProfile.</summary>
		public virtual long ShippingProfileID
		{
			get { return (long)GetValue((int)ShippingProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)ShippingProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The RowVersion property of the entity ShippingProfile.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)ShippingProfileFieldIndex.RowVersion, true); }
		}

		/// <summary>The Name property of the entity ShippingProfile.</summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)ShippingProfileFieldIndex.Name, true); } set { SetValue((int)ShippingProfileFieldIndex.Name, value); }
		}

		/// <summary>The ShipmentType property of the entity ShippingProfile.</summary>
		public virtual System.Nullable<RenvaTia.Shipping.ShipmentTypeCode> ShipmentType
		{
			get { return (System.Nullable<RenvaTia.Shipping.ShipmentTypeCode>)GetValue((int)ShippingProfileFieldIndex.ShipmentType, true); } set { SetValue((int)ShippingProfileFieldIndex.ShipmentType, value); }
		}

		/// <summary>The ShipmentTypePrimary property of the entity ShippingProfile.</summary>
		public virtual bool ShipmentTypePrimary
		{
			get { return (bool)GetValue((int)ShippingProfileFieldIndex.ShipmentTypePrimary, true); } set { SetValue((int)ShippingProfileFieldIndex.ShipmentTypePrimary, value); }
		}

		/// <summary>The OriginID property of the entity ShippingProfile.</summary>
		public virtual System.Nullable<long> OriginID
		{
			get { return (System.Nullable<long>)GetValue((int)ShippingProfileFieldIndex.OriginID, true); } set { SetValue((int)ShippingProfileFieldIndex.OriginID, value); }
		}

		/// <summary>The Insurance property of the entity ShippingProfile.</summary>
		public virtual string Insurance
		{
			get { return (string)GetValue((int)ShippingProfileFieldIndex.Insurance, true); } set { SetValue((int)ShippingProfileFieldIndex.Insurance, value); }
		}

		/// <summary>The InsuranceInitialValueSource property of the entity ShippingProfile.</summary>
		public virtual string InsuranceInitialValueSource
		{
			get { return (string)GetValue((int)ShippingProfileFieldIndex.InsuranceInitialValueSource, true); } set { SetValue((int)ShippingProfileFieldIndex.InsuranceInitialValueSource, value); }
		}

		/// <summary>The InsuranceInitialValueAmount property of the entity ShippingProfile.</summary>
		public virtual string InsuranceInitialValueAmount
		{
			get { return (string)GetValue((int)ShippingProfileFieldIndex.InsuranceInitialValueAmount, true); } set { SetValue((int)ShippingProfileFieldIndex.InsuranceInitialValueAmount, value); }
		}

		/// <summary>The ReturnShipment property of the entity ShippingProfile.</summary>
		public virtual System.Nullable<int> ReturnShipment
		{
			get { return (System.Nullable<int>)GetValue((int)ShippingProfileFieldIndex.ReturnShipment, true); } set { SetValue((int)ShippingProfileFieldIndex.ReturnShipment, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity ShippingProfile.</summary>
		public virtual System.Nullable<int> RequestedLabelFormat
		{
			get { return (System.Nullable<int>)GetValue((int)ShippingProfileFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)ShippingProfileFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary>The IncludeReturn property of the entity ShippingProfile.</summary>
		public virtual string IncludeReturn
		{
			get { return (string)GetValue((int)ShippingProfileFieldIndex.IncludeReturn, true); } set { SetValue((int)ShippingProfileFieldIndex.IncludeReturn, value); }
		}

		/// <summary>The ApplyReturnProfile property of the entity ShippingProfile.</summary>
		public virtual string ApplyReturnProfile
		{
			get { return (string)GetValue((int)ShippingProfileFieldIndex.ApplyReturnProfile, true); } set { SetValue((int)ShippingProfileFieldIndex.ApplyReturnProfile, value); }
		}

		/// <summary>The ReturnProfileID property of the entity ShippingProfile.</summary>
		public virtual string ReturnProfileID
		{
			get { return (string)GetValue((int)ShippingProfileFieldIndex.ReturnProfileID, true); } set { SetValue((int)ShippingProfileFieldIndex.ReturnProfileID, value); }
		}

		/// <summary>The MovementIndicator property of the entity ShippingProfile.</summary>
		public virtual string MovementIndicator
		{
			get { return (string)GetValue((int)ShippingProfileFieldIndex.MovementIndicator, true); } set { SetValue((int)ShippingProfileFieldIndex.MovementIndicator, value); }
		}

		/// <summary>The Settings property of the entity ShippingProfile.</summary>
		public virtual byte[] Settings
		{
			get { return (byte[])GetValue((int)ShippingProfileFieldIndex.Settings, true); } set { SetValue((int)ShippingProfileFieldIndex.Settings, value); }
		}

		/// <summary>The ShipSense property of the entity ShippingProfile.</summary>
		public virtual bool ShipSense
		{
			get { return (bool)GetValue((int)ShippingProfileFieldIndex.ShipSense, true); } set { SetValue((int)ShippingProfileFieldIndex.ShipSense, value); }
		}

		/// <summary>The ShipmentTypeSettingsProfileID property of the entity ShippingProfile.</summary>
		public virtual System.Nullable<long> ShipmentTypeSettingsProfileID
		{
			get { return (System.Nullable<long>)GetValue((int)ShippingProfileFieldIndex.ShipmentTypeSettingsProfileID, true); } set { SetValue((int)ShippingProfileFieldIndex.ShipmentTypeSettingsProfileID, value); }
		}

		/// <summary>The Weight property of the entity ShippingProfile.</summary>
		public virtual System.Nullable<decimal> Weight
		{
			get { return (System.Nullable<decimal>)GetValue((int)ShippingProfileFieldIndex.Weight, true); } set { SetValue((int)ShippingProfileFieldIndex.Weight, value); }
		}

		/// <summary>The ShipBillFirstName property of the entity ShippingProfile.</summary>
		public virtual System.Nullable<bool> ShipBillFirstName
		{
			get { return (System.Nullable<bool>)GetValue((int)ShippingProfileFieldIndex.ShipBillFirstName, true); } set { SetValue((int)ShippingProfileFieldIndex.ShipBillFirstName, value); }
		}

		/// <summary>The PackageCount property of the entity ShippingProfile.</summary>
		public virtual System.Nullable<int> PackageCount
		{
			get { return (System.Nullable<int>)GetValue((int)ShippingProfileFieldIndex.PackageCount, true); } set { SetValue((int)ShippingProfileFieldIndex.PackageCount, value); }
		}

		/// <summary>The ShipBillLastName property of the entity ShippingProfile.</summary>
		public virtual System.Nullable<bool> ShipBillLastName
		{
			get { return (System.Nullable<bool>)GetValue((int)ShippingProfileFieldIndex.ShipBillLastName, true); } set { SetValue((int)ShippingProfileFieldIndex.ShipBillLastName, value); }
		}

		/// <summary>The ShipBillCompany property of the entity ShippingProfile.</summary>
		public virtual System.Nullable<bool> ShipBillCompany
		{
			get { return (System.Nullable<bool>)GetValue((int)ShippingProfileFieldIndex.ShipBillCompany, true); } set { SetValue((int)ShippingProfileFieldIndex.ShipBillCompany, value); }
		}

		/// <summary>The PrintOutputRuleID property of the entity ShippingProfile.</summary>
		public virtual System.Nullable<long> PrintOutputRuleID
		{
			get { return (System.Nullable<long>)GetValue((int)ShippingProfileFieldIndex.PrintOutputRuleID, true); } set { SetValue((int)ShippingProfileFieldIndex.PrintOutputRuleID, value); }
		}

		/// <summary>The related entity of type 'PostalProfileEntity'.</summary>
		public virtual PostalProfileEntity Postal { get; set; }
		EntityInterfaces.IPostalProfileEntity EntityInterfaces.IShippingProfileEntity.Postal => Postal;

		/// <summary>The related entity of type 'FedExProfileEntity'.</summary>
		public virtual FedExProfileEntity FedEx { get; set; }
		EntityInterfaces.IFedExProfileEntity EntityInterfaces.IShippingProfileEntity.FedEx => FedEx;

		/// <summary>The related entity of type 'UpsProfileEntity'.</summary>
		public virtual UpsProfileEntity Ups { get; set; }
		EntityInterfaces.IUpsProfileEntity EntityInterfaces.IShippingProfileEntity.Ups => Ups;

		/// <summary>The related entity of type 'BestRateProfileEntity'.</summary>
		public virtual BestRateProfileEntity BestRate { get; set; }

		/// <summary>The related entity of type 'IParcelProfileEntity'.</summary>
		public virtual IParcelProfileEntity IParcel { get; set; }
		EntityInterfaces.IIParcelProfileEntity EntityInterfaces.IShippingProfileEntity.IParcel => IParcel;

		/// <summary>The related entity of type 'OnTracProfileEntity'.</summary>
		public virtual OnTracProfileEntity OnTrac { get; set; }
		EntityInterfaces.IOnTracProfileEntity EntityInterfaces.IShippingProfileEntity.OnTrac => OnTrac;

		/// <summary>The related entity of type 'DhlExpressProfileEntity'.</summary>
		public virtual DhlExpressProfileEntity DhlExpress { get; set; }
		EntityInterfaces.IDhlExpressProfileEntity EntityInterfaces.IShippingProfileEntity.DhlExpress => DhlExpress;

		/// <summary>The related entity of type 'OtherProfileEntity'.</summary>
		public virtual OtherProfileEntity Other { get; set; }

		/// <summary>The package profiles of the profile.</summary>
		IEnumerable<EntityInterfaces.IPackageProfileEntity> EntityInterfaces.IShippingProfileEntity.Packages => Packages;


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IShippingProfileEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IShippingProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IShippingProfileEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyShippingProfileEntity(this, objectMap);
		}
	}
}
