using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.Collections;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ShippingSettings'.</summary>
	[Serializable]
	public partial class ShippingSettingsEntity : CommonEntityBase, EntityInterfaces.IShippingSettingsEntity
	{
		public ShippingSettingsEntity() : base("ShippingSettingsEntity") { InitClassEmpty(null, null); }
		public ShippingSettingsEntity(IEntityFields2 fields) : base("ShippingSettingsEntity") { InitClassEmpty(null, fields); }
		public ShippingSettingsEntity(IValidator validator) : base("ShippingSettingsEntity") { InitClassEmpty(validator, null); }
		public ShippingSettingsEntity(bool shippingSettingsID) : this(shippingSettingsID, null) { }
		public ShippingSettingsEntity(bool shippingSettingsID, IValidator validator) : base("ShippingSettingsEntity") { InitClassEmpty(validator, null); this.ShippingSettingsID = shippingSettingsID; }

		/// <summary>Deserialization constructor.</summary>
		protected ShippingSettingsEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.ShippingSettingsRelations Relations
		{
			get { return new RelationClasses.ShippingSettingsRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ShippingSettingsRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ShippingSettingsEntityFactory));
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
			get { return (int)EntityType.ShippingSettingsEntity; }
		}

		/// <summary>Gets/Sets the shipment types activated, from and to the InternalActivated field</summary>
		public IEnumerable<RenvaTia.Shipping.ShipmentTypeCode> ActivatedTypes
		{
			get { return InternalActivated.ParseDelimitedList<int>().Select(x => (RenvaTia.Shipping.ShipmentTypeCode)x); }
			set { InternalActivated = value.Select(x => (int)x).ToDelimitedString(); }
		}

		/// <summary>Gets/Sets the shipment types configured, from and to the InternalConfigured field</summary>
		public IEnumerable<RenvaTia.Shipping.ShipmentTypeCode> ConfiguredTypes
		{
			get { return InternalConfigured.ParseDelimitedList<int>().Select(x => (RenvaTia.Shipping.ShipmentTypeCode)x); }
			set { InternalConfigured = value.Select(x => (int)x).ToDelimitedString(); }
		}

		/// <summary>Gets/Sets the shipment types excluded, from and to the InternalExcluded field</summary>
		public IEnumerable<RenvaTia.Shipping.ShipmentTypeCode> ExcludedTypes
		{
			get { return InternalExcluded.ParseDelimitedList<int>().Select(x => (RenvaTia.Shipping.ShipmentTypeCode)x); }
			set { InternalExcluded = value.Select(x => (int)x).ToDelimitedString(); }
		}

		/// <summary>The ShippingSettingsID property of the entity ShippingSettings.</summary>
		public virtual bool ShippingSettingsID
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.ShippingSettingsID, true); } set { SetValue((int)ShippingSettingsFieldIndex.ShippingSettingsID, value); }
		}

		/// <summary>The InternalActivated property of the entity ShippingSettings.</summary>
		public virtual string InternalActivated
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.InternalActivated, true); } set { SetValue((int)ShippingSettingsFieldIndex.InternalActivated, value); }
		}

		/// <summary>The InternalConfigured property of the entity ShippingSettings.</summary>
		public virtual string InternalConfigured
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.InternalConfigured, true); } set { SetValue((int)ShippingSettingsFieldIndex.InternalConfigured, value); }
		}

		/// <summary>The InternalExcluded property of the entity ShippingSettings.</summary>
		public virtual string InternalExcluded
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.InternalExcluded, true); } set { SetValue((int)ShippingSettingsFieldIndex.InternalExcluded, value); }
		}

		/// <summary>The DefaultType property of the entity ShippingSettings.</summary>
		public virtual int DefaultType
		{
			get { return (int)GetValue((int)ShippingSettingsFieldIndex.DefaultType, true); } set { SetValue((int)ShippingSettingsFieldIndex.DefaultType, value); }
		}

		/// <summary>The BlankPhoneOption property of the entity ShippingSettings.</summary>
		public virtual int BlankPhoneOption
		{
			get { return (int)GetValue((int)ShippingSettingsFieldIndex.BlankPhoneOption, true); } set { SetValue((int)ShippingSettingsFieldIndex.BlankPhoneOption, value); }
		}

		/// <summary>The BlankPhoneNumber property of the entity ShippingSettings.</summary>
		public virtual string BlankPhoneNumber
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.BlankPhoneNumber, true); } set { SetValue((int)ShippingSettingsFieldIndex.BlankPhoneNumber, value); }
		}

		/// <summary>The InsurancePolicy property of the entity ShippingSettings.</summary>
		public virtual string InsurancePolicy
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.InsurancePolicy, true); } set { SetValue((int)ShippingSettingsFieldIndex.InsurancePolicy, value); }
		}

		/// <summary>The InsuranceLastAgreed property of the entity ShippingSettings.</summary>
		public virtual System.Nullable<DateTime> InsuranceLastAgreed
		{
			get { return (System.Nullable<DateTime>)GetValue((int)ShippingSettingsFieldIndex.InsuranceLastAgreed, true); } set { SetValue((int)ShippingSettingsFieldIndex.InsuranceLastAgreed, value); }
		}

		/// <summary>The FedExUsername property of the entity ShippingSettings.</summary>
		public virtual string FedExUsername
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.FedExUsername, true); } set { SetValue((int)ShippingSettingsFieldIndex.FedExUsername, value); }
		}

		/// <summary>The FedExPassword property of the entity ShippingSettings.</summary>
		public virtual string FedExPassword
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.FedExPassword, true); } set { SetValue((int)ShippingSettingsFieldIndex.FedExPassword, value); }
		}

		/// <summary>The FedExMaskAccount property of the entity ShippingSettings.</summary>
		public virtual bool FedExMaskAccount
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.FedExMaskAccount, true); } set { SetValue((int)ShippingSettingsFieldIndex.FedExMaskAccount, value); }
		}

		/// <summary>The FedExThermalDocTab property of the entity ShippingSettings.</summary>
		public virtual bool FedExThermalDocTab
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.FedExThermalDocTab, true); } set { SetValue((int)ShippingSettingsFieldIndex.FedExThermalDocTab, value); }
		}

		/// <summary>The FedExThermalDocTabType property of the entity ShippingSettings.</summary>
		public virtual int FedExThermalDocTabType
		{
			get { return (int)GetValue((int)ShippingSettingsFieldIndex.FedExThermalDocTabType, true); } set { SetValue((int)ShippingSettingsFieldIndex.FedExThermalDocTabType, value); }
		}

		/// <summary>The FedExInsuranceProvider property of the entity ShippingSettings.</summary>
		public virtual int FedExInsuranceProvider
		{
			get { return (int)GetValue((int)ShippingSettingsFieldIndex.FedExInsuranceProvider, true); } set { SetValue((int)ShippingSettingsFieldIndex.FedExInsuranceProvider, value); }
		}

		/// <summary>The FedExInsurancePennyOne property of the entity ShippingSettings.</summary>
		public virtual bool FedExInsurancePennyOne
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.FedExInsurancePennyOne, true); } set { SetValue((int)ShippingSettingsFieldIndex.FedExInsurancePennyOne, value); }
		}

		/// <summary>The UpsAccessKey property of the entity ShippingSettings.</summary>
		public virtual string UpsAccessKey
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.UpsAccessKey, true); } set { SetValue((int)ShippingSettingsFieldIndex.UpsAccessKey, value); }
		}

		/// <summary>The UpsInsuranceProvider property of the entity ShippingSettings.</summary>
		public virtual int UpsInsuranceProvider
		{
			get { return (int)GetValue((int)ShippingSettingsFieldIndex.UpsInsuranceProvider, true); } set { SetValue((int)ShippingSettingsFieldIndex.UpsInsuranceProvider, value); }
		}

		/// <summary>The UpsInsurancePennyOne property of the entity ShippingSettings.</summary>
		public virtual bool UpsInsurancePennyOne
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.UpsInsurancePennyOne, true); } set { SetValue((int)ShippingSettingsFieldIndex.UpsInsurancePennyOne, value); }
		}

		/// <summary>The EndiciaCustomsCertify property of the entity ShippingSettings.</summary>
		public virtual bool EndiciaCustomsCertify
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.EndiciaCustomsCertify, true); } set { SetValue((int)ShippingSettingsFieldIndex.EndiciaCustomsCertify, value); }
		}

		/// <summary>The EndiciaCustomsSigner property of the entity ShippingSettings.</summary>
		public virtual string EndiciaCustomsSigner
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.EndiciaCustomsSigner, true); } set { SetValue((int)ShippingSettingsFieldIndex.EndiciaCustomsSigner, value); }
		}

		/// <summary>The EndiciaThermalDocTab property of the entity ShippingSettings.</summary>
		public virtual bool EndiciaThermalDocTab
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.EndiciaThermalDocTab, true); } set { SetValue((int)ShippingSettingsFieldIndex.EndiciaThermalDocTab, value); }
		}

		/// <summary>The EndiciaThermalDocTabType property of the entity ShippingSettings.</summary>
		public virtual int EndiciaThermalDocTabType
		{
			get { return (int)GetValue((int)ShippingSettingsFieldIndex.EndiciaThermalDocTabType, true); } set { SetValue((int)ShippingSettingsFieldIndex.EndiciaThermalDocTabType, value); }
		}

		/// <summary>The EndiciaAutomaticExpress1 property of the entity ShippingSettings.</summary>
		public virtual bool EndiciaAutomaticExpress1
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.EndiciaAutomaticExpress1, true); } set { SetValue((int)ShippingSettingsFieldIndex.EndiciaAutomaticExpress1, value); }
		}

		/// <summary>The EndiciaAutomaticExpress1Account property of the entity ShippingSettings.</summary>
		public virtual long EndiciaAutomaticExpress1Account
		{
			get { return (long)GetValue((int)ShippingSettingsFieldIndex.EndiciaAutomaticExpress1Account, true); } set { SetValue((int)ShippingSettingsFieldIndex.EndiciaAutomaticExpress1Account, value); }
		}

		/// <summary>The EndiciaInsuranceProvider property of the entity ShippingSettings.</summary>
		public virtual int EndiciaInsuranceProvider
		{
			get { return (int)GetValue((int)ShippingSettingsFieldIndex.EndiciaInsuranceProvider, true); } set { SetValue((int)ShippingSettingsFieldIndex.EndiciaInsuranceProvider, value); }
		}

		/// <summary>The WorldShipLaunch property of the entity ShippingSettings.</summary>
		public virtual bool WorldShipLaunch
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.WorldShipLaunch, true); } set { SetValue((int)ShippingSettingsFieldIndex.WorldShipLaunch, value); }
		}

		/// <summary>The UspsAutomaticExpress1 property of the entity ShippingSettings.</summary>
		public virtual bool UspsAutomaticExpress1
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.UspsAutomaticExpress1, true); } set { SetValue((int)ShippingSettingsFieldIndex.UspsAutomaticExpress1, value); }
		}

		/// <summary>The UspsAutomaticExpress1Account property of the entity ShippingSettings.</summary>
		public virtual long UspsAutomaticExpress1Account
		{
			get { return (long)GetValue((int)ShippingSettingsFieldIndex.UspsAutomaticExpress1Account, true); } set { SetValue((int)ShippingSettingsFieldIndex.UspsAutomaticExpress1Account, value); }
		}

		/// <summary>The UspsInsuranceProvider property of the entity ShippingSettings.</summary>
		public virtual int UspsInsuranceProvider
		{
			get { return (int)GetValue((int)ShippingSettingsFieldIndex.UspsInsuranceProvider, true); } set { SetValue((int)ShippingSettingsFieldIndex.UspsInsuranceProvider, value); }
		}

		/// <summary>The Express1EndiciaCustomsCertify property of the entity ShippingSettings.</summary>
		public virtual bool Express1EndiciaCustomsCertify
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.Express1EndiciaCustomsCertify, true); } set { SetValue((int)ShippingSettingsFieldIndex.Express1EndiciaCustomsCertify, value); }
		}

		/// <summary>The Express1EndiciaCustomsSigner property of the entity ShippingSettings.</summary>
		public virtual string Express1EndiciaCustomsSigner
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.Express1EndiciaCustomsSigner, true); } set { SetValue((int)ShippingSettingsFieldIndex.Express1EndiciaCustomsSigner, value); }
		}

		/// <summary>The Express1EndiciaThermalDocTab property of the entity ShippingSettings.</summary>
		public virtual bool Express1EndiciaThermalDocTab
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.Express1EndiciaThermalDocTab, true); } set { SetValue((int)ShippingSettingsFieldIndex.Express1EndiciaThermalDocTab, value); }
		}

		/// <summary>The Express1EndiciaThermalDocTabType property of the entity ShippingSettings.</summary>
		public virtual int Express1EndiciaThermalDocTabType
		{
			get { return (int)GetValue((int)ShippingSettingsFieldIndex.Express1EndiciaThermalDocTabType, true); } set { SetValue((int)ShippingSettingsFieldIndex.Express1EndiciaThermalDocTabType, value); }
		}

		/// <summary>The Express1EndiciaSingleSource property of the entity ShippingSettings.</summary>
		public virtual bool Express1EndiciaSingleSource
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.Express1EndiciaSingleSource, true); } set { SetValue((int)ShippingSettingsFieldIndex.Express1EndiciaSingleSource, value); }
		}

		/// <summary>The OnTracInsuranceProvider property of the entity ShippingSettings.</summary>
		public virtual int OnTracInsuranceProvider
		{
			get { return (int)GetValue((int)ShippingSettingsFieldIndex.OnTracInsuranceProvider, true); } set { SetValue((int)ShippingSettingsFieldIndex.OnTracInsuranceProvider, value); }
		}

		/// <summary>The OnTracInsurancePennyOne property of the entity ShippingSettings.</summary>
		public virtual bool OnTracInsurancePennyOne
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.OnTracInsurancePennyOne, true); } set { SetValue((int)ShippingSettingsFieldIndex.OnTracInsurancePennyOne, value); }
		}

		/// <summary>The IParcelInsuranceProvider property of the entity ShippingSettings.</summary>
		public virtual int IParcelInsuranceProvider
		{
			get { return (int)GetValue((int)ShippingSettingsFieldIndex.IParcelInsuranceProvider, true); } set { SetValue((int)ShippingSettingsFieldIndex.IParcelInsuranceProvider, value); }
		}

		/// <summary>The IParcelInsurancePennyOne property of the entity ShippingSettings.</summary>
		public virtual bool IParcelInsurancePennyOne
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.IParcelInsurancePennyOne, true); } set { SetValue((int)ShippingSettingsFieldIndex.IParcelInsurancePennyOne, value); }
		}

		/// <summary>The Express1UspsSingleSource property of the entity ShippingSettings.</summary>
		public virtual bool Express1UspsSingleSource
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.Express1UspsSingleSource, true); } set { SetValue((int)ShippingSettingsFieldIndex.Express1UspsSingleSource, value); }
		}

		/// <summary>The UpsMailInnovationsEnabled property of the entity ShippingSettings.</summary>
		public virtual bool UpsMailInnovationsEnabled
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.UpsMailInnovationsEnabled, true); } set { SetValue((int)ShippingSettingsFieldIndex.UpsMailInnovationsEnabled, value); }
		}

		/// <summary>The WorldShipMailInnovationsEnabled property of the entity ShippingSettings.</summary>
		public virtual bool WorldShipMailInnovationsEnabled
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.WorldShipMailInnovationsEnabled, true); } set { SetValue((int)ShippingSettingsFieldIndex.WorldShipMailInnovationsEnabled, value); }
		}

		/// <summary>The InternalBestRateExcludedShipmentTypes property of the entity ShippingSettings.</summary>
		public virtual string InternalBestRateExcludedShipmentTypes
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.InternalBestRateExcludedShipmentTypes, true); } set { SetValue((int)ShippingSettingsFieldIndex.InternalBestRateExcludedShipmentTypes, value); }
		}

		/// <summary>The ShipSenseEnabled property of the entity ShippingSettings.</summary>
		public virtual bool ShipSenseEnabled
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.ShipSenseEnabled, true); } set { SetValue((int)ShippingSettingsFieldIndex.ShipSenseEnabled, value); }
		}

		/// <summary>The ShipSenseUniquenessXml property of the entity ShippingSettings.</summary>
		public virtual string ShipSenseUniquenessXml
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.ShipSenseUniquenessXml, true); } set { SetValue((int)ShippingSettingsFieldIndex.ShipSenseUniquenessXml, value); }
		}

		/// <summary>The ShipSenseProcessedShipmentID property of the entity ShippingSettings.</summary>
		public virtual long ShipSenseProcessedShipmentID
		{
			get { return (long)GetValue((int)ShippingSettingsFieldIndex.ShipSenseProcessedShipmentID, true); } set { SetValue((int)ShippingSettingsFieldIndex.ShipSenseProcessedShipmentID, value); }
		}

		/// <summary>The ShipSenseEndShipmentID property of the entity ShippingSettings.</summary>
		public virtual long ShipSenseEndShipmentID
		{
			get { return (long)GetValue((int)ShippingSettingsFieldIndex.ShipSenseEndShipmentID, true); } set { SetValue((int)ShippingSettingsFieldIndex.ShipSenseEndShipmentID, value); }
		}

		/// <summary>The AutoCreateShipments property of the entity ShippingSettings.</summary>
		public virtual bool AutoCreateShipments
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.AutoCreateShipments, true); } set { SetValue((int)ShippingSettingsFieldIndex.AutoCreateShipments, value); }
		}

		/// <summary>The FedExFimsEnabled property of the entity ShippingSettings.</summary>
		public virtual bool FedExFimsEnabled
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.FedExFimsEnabled, true); } set { SetValue((int)ShippingSettingsFieldIndex.FedExFimsEnabled, value); }
		}

		/// <summary>The FedExFimsUsername property of the entity ShippingSettings.</summary>
		public virtual string FedExFimsUsername
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.FedExFimsUsername, true); } set { SetValue((int)ShippingSettingsFieldIndex.FedExFimsUsername, value); }
		}

		/// <summary>The FedExFimsPassword property of the entity ShippingSettings.</summary>
		public virtual string FedExFimsPassword
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.FedExFimsPassword, true); } set { SetValue((int)ShippingSettingsFieldIndex.FedExFimsPassword, value); }
		}

		/// <summary>The ShipmentEditLimit property of the entity ShippingSettings.</summary>
		public virtual int ShipmentEditLimit
		{
			get { return (int)GetValue((int)ShippingSettingsFieldIndex.ShipmentEditLimit, true); } set { SetValue((int)ShippingSettingsFieldIndex.ShipmentEditLimit, value); }
		}

		/// <summary>The ShipmentsLoaderEnsureFiltersLoadedTimeout property of the entity ShippingSettings.</summary>
		public virtual int ShipmentsLoaderEnsureFiltersLoadedTimeout
		{
			get { return (int)GetValue((int)ShippingSettingsFieldIndex.ShipmentsLoaderEnsureFiltersLoadedTimeout, true); } set { SetValue((int)ShippingSettingsFieldIndex.ShipmentsLoaderEnsureFiltersLoadedTimeout, value); }
		}

		/// <summary>The DalvaVelApiKey property of the entity ShippingSettings.</summary>
		public virtual string DalvaVelApiKey
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.DalvaVelApiKey, true); } set { SetValue((int)ShippingSettingsFieldIndex.DalvaVelApiKey, value); }
		}

		/// <summary>The ShipmentDateCutoffJson property of the entity ShippingSettings.</summary>
		public virtual string ShipmentDateCutoffJson
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.ShipmentDateCutoffJson, true); } set { SetValue((int)ShippingSettingsFieldIndex.ShipmentDateCutoffJson, value); }
		}

		/// <summary>The OrderLookupFieldLayout property of the entity ShippingSettings.</summary>
		public virtual string OrderLookupFieldLayout
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.OrderLookupFieldLayout, true); } set { SetValue((int)ShippingSettingsFieldIndex.OrderLookupFieldLayout, value); }
		}

		/// <summary>The UpsAllowNoDims property of the entity ShippingSettings.</summary>
		public virtual bool UpsAllowNoDims
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.UpsAllowNoDims, true); } set { SetValue((int)ShippingSettingsFieldIndex.UpsAllowNoDims, value); }
		}

		/// <summary>The DalvaVelAccountID property of the entity ShippingSettings.</summary>
		public virtual string DalvaVelAccountID
		{
			get { return (string)GetValue((int)ShippingSettingsFieldIndex.DalvaVelAccountID, true); } set { SetValue((int)ShippingSettingsFieldIndex.DalvaVelAccountID, value); }
		}

		/// <summary>The DhlEcommerceInsuranceProvider property of the entity ShippingSettings.</summary>
		public virtual int DhlEcommerceInsuranceProvider
		{
			get { return (int)GetValue((int)ShippingSettingsFieldIndex.DhlEcommerceInsuranceProvider, true); } set { SetValue((int)ShippingSettingsFieldIndex.DhlEcommerceInsuranceProvider, value); }
		}

		/// <summary>The DhlEcommerceInsurancePennyOne property of the entity ShippingSettings.</summary>
		public virtual bool DhlEcommerceInsurancePennyOne
		{
			get { return (bool)GetValue((int)ShippingSettingsFieldIndex.DhlEcommerceInsurancePennyOne, true); } set { SetValue((int)ShippingSettingsFieldIndex.DhlEcommerceInsurancePennyOne, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IShippingSettingsEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IShippingSettingsEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IShippingSettingsEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyShippingSettingsEntity(this, objectMap);
		}
	}
}
