using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PostalProfile'.</summary>
	[Serializable]
	public partial class PostalProfileEntity : CommonEntityBase, EntityInterfaces.IPostalProfileEntity
	{
		public PostalProfileEntity() : base("PostalProfileEntity") { InitClassEmpty(null, null); }
		public PostalProfileEntity(IEntityFields2 fields) : base("PostalProfileEntity") { InitClassEmpty(null, fields); }
		public PostalProfileEntity(IValidator validator) : base("PostalProfileEntity") { InitClassEmpty(validator, null); }
		public PostalProfileEntity(long profileID) : this(profileID, null) { }
		public PostalProfileEntity(long profileID, IValidator validator) : base("PostalProfileEntity") { InitClassEmpty(validator, null); this.ProfileID = profileID; }

		/// <summary>Deserialization constructor.</summary>
		protected PostalProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.PostalProfileRelations Relations
		{
			get { return new RelationClasses.PostalProfileRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.PostalProfileRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PostalProfileEntityFactory));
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
			get { return (int)EntityType.PostalProfileEntity; }
		}

		/// <summary>The ShippingProfileID property of the entity PostalProfile.</summary>
		public virtual long ShippingProfileID
		{
			get { return (long)GetValue((int)PostalProfileFieldIndex.ShippingProfileID, true); } set { SetValue((int)PostalProfileFieldIndex.ShippingProfileID, value); }
		}

		/// <summary>The Service property of the entity PostalProfile.</summary>
		public virtual System.Nullable<int> Service
		{
			get { return (System.Nullable<int>)GetValue((int)PostalProfileFieldIndex.Service, true); } set { SetValue((int)PostalProfileFieldIndex.Service, value); }
		}

		/// <summary>The Confirmation property of the entity PostalProfile.</summary>
		public virtual string Confirmation
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.Confirmation, true); } set { SetValue((int)PostalProfileFieldIndex.Confirmation, value); }
		}

		/// <summary>The PackagingType property of the entity PostalProfile.</summary>
		public virtual System.Nullable<int> PackagingType
		{
			get { return (System.Nullable<int>)GetValue((int)PostalProfileFieldIndex.PackagingType, true); } set { SetValue((int)PostalProfileFieldIndex.PackagingType, value); }
		}

		/// <summary>The NonRectangular property of the entity PostalProfile.</summary>
		public virtual string NonRectangular
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.NonRectangular, true); } set { SetValue((int)PostalProfileFieldIndex.NonRectangular, value); }
		}

		/// <summary>The NonMachinable property of the entity PostalProfile.</summary>
		public virtual string NonMachinable
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.NonMachinable, true); } set { SetValue((int)PostalProfileFieldIndex.NonMachinable, value); }
		}

		/// <summary>The CustomsContentType property of the entity PostalProfile.</summary>
		public virtual System.Nullable<int> CustomsContentType
		{
			get { return (System.Nullable<int>)GetValue((int)PostalProfileFieldIndex.CustomsContentType, true); } set { SetValue((int)PostalProfileFieldIndex.CustomsContentType, value); }
		}

		/// <summary>The CustomsContentDescription property of the entity PostalProfile.</summary>
		public virtual string CustomsContentDescription
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.CustomsContentDescription, true); } set { SetValue((int)PostalProfileFieldIndex.CustomsContentDescription, value); }
		}

		/// <summary>The ExpressSignatureWaiver property of the entity PostalProfile.</summary>
		public virtual string ExpressSignatureWaiver
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.ExpressSignatureWaiver, true); } set { SetValue((int)PostalProfileFieldIndex.ExpressSignatureWaiver, value); }
		}

		/// <summary>The SortType property of the entity PostalProfile.</summary>
		public virtual System.Nullable<int> SortType
		{
			get { return (System.Nullable<int>)GetValue((int)PostalProfileFieldIndex.SortType, true); } set { SetValue((int)PostalProfileFieldIndex.SortType, value); }
		}

		/// <summary>The EntryFacility property of the entity PostalProfile.</summary>
		public virtual System.Nullable<int> EntryFacility
		{
			get { return (System.Nullable<int>)GetValue((int)PostalProfileFieldIndex.EntryFacility, true); } set { SetValue((int)PostalProfileFieldIndex.EntryFacility, value); }
		}

		/// <summary>The Memo1 property of the entity PostalProfile.</summary>
		public virtual string Memo1
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.Memo1, true); } set { SetValue((int)PostalProfileFieldIndex.Memo1, value); }
		}

		/// <summary>The Memo2 property of the entity PostalProfile.</summary>
		public virtual string Memo2
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.Memo2, true); } set { SetValue((int)PostalProfileFieldIndex.Memo2, value); }
		}

		/// <summary>The Memo3 property of the entity PostalProfile.</summary>
		public virtual string Memo3
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.Memo3, true); } set { SetValue((int)PostalProfileFieldIndex.Memo3, value); }
		}

		/// <summary>The NoPostage property of the entity PostalProfile.</summary>
		public virtual string NoPostage
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.NoPostage, true); } set { SetValue((int)PostalProfileFieldIndex.NoPostage, value); }
		}

		/// <summary>The CustomsRecipientTin property of the entity PostalProfile.</summary>
		public virtual string CustomsRecipientTin
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.CustomsRecipientTin, true); } set { SetValue((int)PostalProfileFieldIndex.CustomsRecipientTin, value); }
		}

		/// <summary>The InternalTransactionNumber property of the entity PostalProfile.</summary>
		public virtual string InternalTransactionNumber
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.InternalTransactionNumber, true); } set { SetValue((int)PostalProfileFieldIndex.InternalTransactionNumber, value); }
		}

		/// <summary>The HazMat property of the entity PostalProfile.</summary>
		public virtual string HazMat
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.HazMat, true); } set { SetValue((int)PostalProfileFieldIndex.HazMat, value); }
		}

		/// <summary>The NonStandard property of the entity PostalProfile.</summary>
		public virtual string NonStandard
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.NonStandard, true); } set { SetValue((int)PostalProfileFieldIndex.NonStandard, value); }
		}

		/// <summary>The ProfileID property of the entity PostalProfile.</summary>
		public virtual long ProfileID
		{
			get { return (long)GetValue((int)PostalProfileFieldIndex.ProfileID, true); } set { SetValue((int)PostalProfileFieldIndex.ProfileID, value); }
		}

		/// <summary>The WeightUnitOfMeasure property of the entity PostalProfile.</summary>
		public virtual System.Nullable<int> WeightUnitOfMeasure
		{
			get { return (System.Nullable<int>)GetValue((int)PostalProfileFieldIndex.WeightUnitOfMeasure, true); } set { SetValue((int)PostalProfileFieldIndex.WeightUnitOfMeasure, value); }
		}

		/// <summary>The DimsChangesPackageType property of the entity PostalProfile.</summary>
		public virtual System.Nullable<int> DimsChangesPackageType
		{
			get { return (System.Nullable<int>)GetValue((int)PostalProfileFieldIndex.DimsChangesPackageType, true); } set { SetValue((int)PostalProfileFieldIndex.DimsChangesPackageType, value); }
		}

		/// <summary>The ReturnShipment property of the entity PostalProfile.</summary>
		public virtual System.Nullable<bool> ReturnShipment
		{
			get { return (System.Nullable<bool>)GetValue((int)PostalProfileFieldIndex.ReturnShipment, true); } set { SetValue((int)PostalProfileFieldIndex.ReturnShipment, value); }
		}

		/// <summary>The InsuranceEnabled property of the entity PostalProfile.</summary>
		public virtual System.Nullable<bool> InsuranceEnabled
		{
			get { return (System.Nullable<bool>)GetValue((int)PostalProfileFieldIndex.InsuranceEnabled, true); } set { SetValue((int)PostalProfileFieldIndex.InsuranceEnabled, value); }
		}

		/// <summary>The InsuranceProvider property of the entity PostalProfile.</summary>
		public virtual System.Nullable<int> InsuranceProvider
		{
			get { return (System.Nullable<int>)GetValue((int)PostalProfileFieldIndex.InsuranceProvider, true); } set { SetValue((int)PostalProfileFieldIndex.InsuranceProvider, value); }
		}

		/// <summary>The InsurancePennyOne property of the entity PostalProfile.</summary>
		public virtual string InsurancePennyOne
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.InsurancePennyOne, true); } set { SetValue((int)PostalProfileFieldIndex.InsurancePennyOne, value); }
		}

		/// <summary>The CustomsAllDocumentsPaperless property of the entity PostalProfile.</summary>
		public virtual System.Nullable<bool> CustomsAllDocumentsPaperless
		{
			get { return (System.Nullable<bool>)GetValue((int)PostalProfileFieldIndex.CustomsAllDocumentsPaperless, true); } set { SetValue((int)PostalProfileFieldIndex.CustomsAllDocumentsPaperless, value); }
		}

		/// <summary>The CustomsContentTypeCode property of the entity PostalProfile.</summary>
		public virtual System.Nullable<int> CustomsContentTypeCode
		{
			get { return (System.Nullable<int>)GetValue((int)PostalProfileFieldIndex.CustomsContentTypeCode, true); } set { SetValue((int)PostalProfileFieldIndex.CustomsContentTypeCode, value); }
		}

		/// <summary>The CustomsTermsOfTradeCode property of the entity PostalProfile.</summary>
		public virtual string CustomsTermsOfTradeCode
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.CustomsTermsOfTradeCode, true); } set { SetValue((int)PostalProfileFieldIndex.CustomsTermsOfTradeCode, value); }
		}

		/// <summary>The CustomsOtherDescription property of the entity PostalProfile.</summary>
		public virtual string CustomsOtherDescription
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.CustomsOtherDescription, true); } set { SetValue((int)PostalProfileFieldIndex.CustomsOtherDescription, value); }
		}

		/// <summary>The DeliveryExperience property of the entity PostalProfile.</summary>
		public virtual System.Nullable<bool> DeliveryExperience
		{
			get { return (System.Nullable<bool>)GetValue((int)PostalProfileFieldIndex.DeliveryExperience, true); } set { SetValue((int)PostalProfileFieldIndex.DeliveryExperience, value); }
		}

		/// <summary>The PostalIntegratorVendor property of the entity PostalProfile.</summary>
		public virtual string PostalIntegratorVendor
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.PostalIntegratorVendor, true); } set { SetValue((int)PostalProfileFieldIndex.PostalIntegratorVendor, value); }
		}

		/// <summary>The EncompassIntegratorVendor property of the entity PostalProfile.</summary>
		public virtual string EncompassIntegratorVendor
		{
			get { return (string)GetValue((int)PostalProfileFieldIndex.EncompassIntegratorVendor, true); } set { SetValue((int)PostalProfileFieldIndex.EncompassIntegratorVendor, value); }
		}

		/// <summary>The EndiciaInsuranceEnabled property of the entity PostalProfile.</summary>
		public virtual System.Nullable<bool> EndiciaInsuranceEnabled
		{
			get { return (System.Nullable<bool>)GetValue((int)PostalProfileFieldIndex.EndiciaInsuranceEnabled, true); } set { SetValue((int)PostalProfileFieldIndex.EndiciaInsuranceEnabled, value); }
		}

		/// <summary>The EndiciaRequireFullAddressValidation property of the entity PostalProfile.</summary>
		public virtual System.Nullable<bool> EndiciaRequireFullAddressValidation
		{
			get { return (System.Nullable<bool>)GetValue((int)PostalProfileFieldIndex.EndiciaRequireFullAddressValidation, true); } set { SetValue((int)PostalProfileFieldIndex.EndiciaRequireFullAddressValidation, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IPostalProfileEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IPostalProfileEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IPostalProfileEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyPostalProfileEntity(this, objectMap);
		}
	}
}
