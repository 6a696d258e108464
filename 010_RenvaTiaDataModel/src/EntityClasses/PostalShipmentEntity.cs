using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PostalShipment'.</summary>
	[Serializable]
	public partial class PostalShipmentEntity : CommonEntityBase, EntityInterfaces.IPostalShipmentEntity
	{
		public PostalShipmentEntity() : base("PostalShipmentEntity") { InitClassEmpty(null, null); }
		public PostalShipmentEntity(IEntityFields2 fields) : base("PostalShipmentEntity") { InitClassEmpty(null, fields); }
		public PostalShipmentEntity(IValidator validator) : base("PostalShipmentEntity") { InitClassEmpty(validator, null); }
		public PostalShipmentEntity(long parentPostalPackage) : this(parentPostalPackage, null) { }
		// the key is the shipment's ShipmentID, which every caller hands (the loader fetches the postal part by it)
		public PostalShipmentEntity(long parentPostalPackage, IValidator validator) : base("PostalShipmentEntity") { InitClassEmpty(validator, null); this.ShipmentID = parentPostalPackage; }

		/// <summary>Deserialization constructor.</summary>
		protected PostalShipmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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

		public static IPrefetchPathElement2 PrefetchPathUsps { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<UspsShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UspsShipmentEntityFactory))), PostalShipmentEntity.Relations.UspsShipmentEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.PostalShipmentEntity, (int)RenvaTia.Data.Model.EntityType.UspsShipmentEntity, 0, null, null, null, null, "Usps", RelationType.OneToOne); } }
		public static IPrefetchPathElement2 PrefetchPathEndicia { get { return new PrefetchPathElement2(new HelperClasses.EntityCollection<EndiciaShipmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EndiciaShipmentEntityFactory))), PostalShipmentEntity.Relations.EndiciaShipmentEntityUsingShipmentID, (int)RenvaTia.Data.Model.EntityType.PostalShipmentEntity, (int)RenvaTia.Data.Model.EntityType.EndiciaShipmentEntity, 0, null, null, null, null, "Endicia", RelationType.OneToOne); } }

		/// <summary>The related entity of type 'UspsShipmentEntity'.</summary>
		public virtual UspsShipmentEntity Usps { get; set; }
		EntityInterfaces.IUspsShipmentEntity EntityInterfaces.IPostalShipmentEntity.Usps => Usps;

		/// <summary>The related entity of type 'EndiciaShipmentEntity'.</summary>
		public virtual EndiciaShipmentEntity Endicia { get; set; }
		EntityInterfaces.IEndiciaShipmentEntity EntityInterfaces.IPostalShipmentEntity.Endicia => Endicia;

		/// <summary>The postal carrier entities of this shipment (one to one over ShipmentID), saved after it with its key.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			foreach (IEntity2 carrier in new IEntity2[] { Usps, Endicia })
			{
				if (carrier == null) continue;
				if (!Equals(carrier.Fields["ShipmentID"].CurrentValue, ShipmentID)) carrier.SetNewFieldValue("ShipmentID", ShipmentID);
				toReturn.Add(carrier);
			}
			return toReturn;
		}

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.PostalShipmentRelations Relations
		{
			get { return new RelationClasses.PostalShipmentRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.PostalShipmentRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PostalShipmentEntityFactory));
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
			get { return (int)EntityType.PostalShipmentEntity; }
		}

		/// <summary>The ShipmentID property of the entity PostalShipment.</summary>
		public virtual long ShipmentID
		{
			get { return (long)GetValue((int)PostalShipmentFieldIndex.ShipmentID, true); } set { SetValue((int)PostalShipmentFieldIndex.ShipmentID, value); }
		}

		/// <summary>The Service property of the entity PostalShipment.</summary>
		public virtual int Service
		{
			get { return (int)GetValue((int)PostalShipmentFieldIndex.Service, true); } set { SetValue((int)PostalShipmentFieldIndex.Service, value); }
		}

		/// <summary>The Confirmation property of the entity PostalShipment.</summary>
		public virtual int Confirmation
		{
			get { return (int)GetValue((int)PostalShipmentFieldIndex.Confirmation, true); } set { SetValue((int)PostalShipmentFieldIndex.Confirmation, value); }
		}

		/// <summary>The PackagingType property of the entity PostalShipment.</summary>
		public virtual int PackagingType
		{
			get { return (int)GetValue((int)PostalShipmentFieldIndex.PackagingType, true); } set { SetValue((int)PostalShipmentFieldIndex.PackagingType, value); }
		}

		/// <summary>The DimsProfileID property of the entity PostalShipment.</summary>
		public virtual long DimsProfileID
		{
			get { return (long)GetValue((int)PostalShipmentFieldIndex.DimsProfileID, true); } set { SetValue((int)PostalShipmentFieldIndex.DimsProfileID, value); }
		}

		/// <summary>The DimsLength property of the entity PostalShipment.</summary>
		public virtual double DimsLength
		{
			get { return (double)GetValue((int)PostalShipmentFieldIndex.DimsLength, true); } set { SetValue((int)PostalShipmentFieldIndex.DimsLength, value); }
		}

		/// <summary>The DimsWidth property of the entity PostalShipment.</summary>
		public virtual double DimsWidth
		{
			get { return (double)GetValue((int)PostalShipmentFieldIndex.DimsWidth, true); } set { SetValue((int)PostalShipmentFieldIndex.DimsWidth, value); }
		}

		/// <summary>The DimsHeight property of the entity PostalShipment.</summary>
		public virtual double DimsHeight
		{
			get { return (double)GetValue((int)PostalShipmentFieldIndex.DimsHeight, true); } set { SetValue((int)PostalShipmentFieldIndex.DimsHeight, value); }
		}

		/// <summary>The DimsWeight property of the entity PostalShipment.</summary>
		public virtual double DimsWeight
		{
			get { return (double)GetValue((int)PostalShipmentFieldIndex.DimsWeight, true); } set { SetValue((int)PostalShipmentFieldIndex.DimsWeight, value); }
		}

		/// <summary>The DimsAddWeight property of the entity PostalShipment.</summary>
		public virtual System.Nullable<bool> DimsAddWeight
		{
			get { return (System.Nullable<bool>)GetValue((int)PostalShipmentFieldIndex.DimsAddWeight, true); } set { SetValue((int)PostalShipmentFieldIndex.DimsAddWeight, value); }
		}

		/// <summary>The NonRectangular property of the entity PostalShipment.</summary>
		public virtual bool NonRectangular
		{
			get { return (bool)GetValue((int)PostalShipmentFieldIndex.NonRectangular, true); } set { SetValue((int)PostalShipmentFieldIndex.NonRectangular, value); }
		}

		/// <summary>The NonMachinable property of the entity PostalShipment.</summary>
		public virtual bool NonMachinable
		{
			get { return (bool)GetValue((int)PostalShipmentFieldIndex.NonMachinable, true); } set { SetValue((int)PostalShipmentFieldIndex.NonMachinable, value); }
		}

		/// <summary>The CustomsContentType property of the entity PostalShipment.</summary>
		public virtual int CustomsContentType
		{
			get { return (int)GetValue((int)PostalShipmentFieldIndex.CustomsContentType, true); } set { SetValue((int)PostalShipmentFieldIndex.CustomsContentType, value); }
		}

		/// <summary>The CustomsContentDescription property of the entity PostalShipment.</summary>
		public virtual string CustomsContentDescription
		{
			get { return (string)GetValue((int)PostalShipmentFieldIndex.CustomsContentDescription, true); } set { SetValue((int)PostalShipmentFieldIndex.CustomsContentDescription, value); }
		}

		/// <summary>The InsuranceValue property of the entity PostalShipment.</summary>
		public virtual decimal InsuranceValue
		{
			get { return (decimal)GetValue((int)PostalShipmentFieldIndex.InsuranceValue, true); } set { SetValue((int)PostalShipmentFieldIndex.InsuranceValue, value); }
		}

		/// <summary>The ExpressSignatureWaiver property of the entity PostalShipment.</summary>
		public virtual bool ExpressSignatureWaiver
		{
			get { return (bool)GetValue((int)PostalShipmentFieldIndex.ExpressSignatureWaiver, true); } set { SetValue((int)PostalShipmentFieldIndex.ExpressSignatureWaiver, value); }
		}

		/// <summary>The SortType property of the entity PostalShipment.</summary>
		public virtual int SortType
		{
			get { return (int)GetValue((int)PostalShipmentFieldIndex.SortType, true); } set { SetValue((int)PostalShipmentFieldIndex.SortType, value); }
		}

		/// <summary>The EntryFacility property of the entity PostalShipment.</summary>
		public virtual int EntryFacility
		{
			get { return (int)GetValue((int)PostalShipmentFieldIndex.EntryFacility, true); } set { SetValue((int)PostalShipmentFieldIndex.EntryFacility, value); }
		}

		/// <summary>The Memo1 property of the entity PostalShipment.</summary>
		public virtual string Memo1
		{
			get { return (string)GetValue((int)PostalShipmentFieldIndex.Memo1, true); } set { SetValue((int)PostalShipmentFieldIndex.Memo1, value); }
		}

		/// <summary>The Memo2 property of the entity PostalShipment.</summary>
		public virtual string Memo2
		{
			get { return (string)GetValue((int)PostalShipmentFieldIndex.Memo2, true); } set { SetValue((int)PostalShipmentFieldIndex.Memo2, value); }
		}

		/// <summary>The Memo3 property of the entity PostalShipment.</summary>
		public virtual string Memo3
		{
			get { return (string)GetValue((int)PostalShipmentFieldIndex.Memo3, true); } set { SetValue((int)PostalShipmentFieldIndex.Memo3, value); }
		}

		/// <summary>The NoPostage property of the entity PostalShipment.</summary>
		public virtual bool NoPostage
		{
			get { return (bool)GetValue((int)PostalShipmentFieldIndex.NoPostage, true); } set { SetValue((int)PostalShipmentFieldIndex.NoPostage, value); }
		}

		/// <summary>The Insurance property of the entity PostalShipment.</summary>
		public virtual bool Insurance
		{
			get { return (bool)GetValue((int)PostalShipmentFieldIndex.Insurance, true); } set { SetValue((int)PostalShipmentFieldIndex.Insurance, value); }
		}

		/// <summary>The CustomsRecipientTin property of the entity PostalShipment.</summary>
		public virtual string CustomsRecipientTin
		{
			get { return (string)GetValue((int)PostalShipmentFieldIndex.CustomsRecipientTin, true); } set { SetValue((int)PostalShipmentFieldIndex.CustomsRecipientTin, value); }
		}

		/// <summary>The InternalTransactionNumber property of the entity PostalShipment.</summary>
		public virtual string InternalTransactionNumber
		{
			get { return (string)GetValue((int)PostalShipmentFieldIndex.InternalTransactionNumber, true); } set { SetValue((int)PostalShipmentFieldIndex.InternalTransactionNumber, value); }
		}

		/// <summary>The HazMat property of the entity PostalShipment.</summary>
		public virtual bool HazMat
		{
			get { return (bool)GetValue((int)PostalShipmentFieldIndex.HazMat, true); } set { SetValue((int)PostalShipmentFieldIndex.HazMat, value); }
		}

		/// <summary>The NonStandard property of the entity PostalShipment.</summary>
		public virtual bool NonStandard
		{
			get { return (bool)GetValue((int)PostalShipmentFieldIndex.NonStandard, true); } set { SetValue((int)PostalShipmentFieldIndex.NonStandard, value); }
		}

		/// <summary>The ParentPostalPackage property of the entity PostalShipment.</summary>
		public virtual long ParentPostalPackage
		{
			get { return (long)GetValue((int)PostalShipmentFieldIndex.ParentPostalPackage, true); } set { SetValue((int)PostalShipmentFieldIndex.ParentPostalPackage, value); }
		}

		/// <summary>The PostalWindowType property of the entity PostalShipment.</summary>
		public virtual int PostalWindowType
		{
			get { return (int)GetValue((int)PostalShipmentFieldIndex.PostalWindowType, true); } set { SetValue((int)PostalShipmentFieldIndex.PostalWindowType, value); }
		}

		/// <summary>The Resi property of the entity PostalShipment.</summary>
		public virtual int Resi
		{
			get { return (int)GetValue((int)PostalShipmentFieldIndex.Resi, true); } set { SetValue((int)PostalShipmentFieldIndex.Resi, value); }
		}

		/// <summary>The CommercialMailInductFormat property of the entity PostalShipment.</summary>
		public virtual int CommercialMailInductFormat
		{
			get { return (int)GetValue((int)PostalShipmentFieldIndex.CommercialMailInductFormat, true); } set { SetValue((int)PostalShipmentFieldIndex.CommercialMailInductFormat, value); }
		}

		/// <summary>The RequestedLabelFormat property of the entity PostalShipment.</summary>
		public virtual long RequestedLabelFormat
		{
			get { return (long)GetValue((int)PostalShipmentFieldIndex.RequestedLabelFormat, true); } set { SetValue((int)PostalShipmentFieldIndex.RequestedLabelFormat, value); }
		}

		/// <summary>The Length property of the entity PostalShipment.</summary>
		public virtual double Length
		{
			get { return (double)GetValue((int)PostalShipmentFieldIndex.Length, true); } set { SetValue((int)PostalShipmentFieldIndex.Length, value); }
		}

		/// <summary>The Width property of the entity PostalShipment.</summary>
		public virtual double Width
		{
			get { return (double)GetValue((int)PostalShipmentFieldIndex.Width, true); } set { SetValue((int)PostalShipmentFieldIndex.Width, value); }
		}

		/// <summary>The Height property of the entity PostalShipment.</summary>
		public virtual double Height
		{
			get { return (double)GetValue((int)PostalShipmentFieldIndex.Height, true); } set { SetValue((int)PostalShipmentFieldIndex.Height, value); }
		}

		/// <summary>The Cost property of the entity PostalShipment.</summary>
		public virtual double Cost
		{
			get { return (double)GetValue((int)PostalShipmentFieldIndex.Cost, true); } set { SetValue((int)PostalShipmentFieldIndex.Cost, value); }
		}

		/// <summary>The IntegratorVoided property of the entity PostalShipment.</summary>
		public virtual bool IntegratorVoided
		{
			get { return (bool)GetValue((int)PostalShipmentFieldIndex.IntegratorVoided, true); } set { SetValue((int)PostalShipmentFieldIndex.IntegratorVoided, value); }
		}

		/// <summary>The NonMachinableReason property of the entity PostalShipment.</summary>
		public virtual int NonMachinableReason
		{
			get { return (int)GetValue((int)PostalShipmentFieldIndex.NonMachinableReason, true); } set { SetValue((int)PostalShipmentFieldIndex.NonMachinableReason, value); }
		}

		/// <summary>The OriginalDimsProfileName property of the entity PostalShipment.</summary>
		public virtual string OriginalDimsProfileName
		{
			get { return (string)GetValue((int)PostalShipmentFieldIndex.OriginalDimsProfileName, true); } set { SetValue((int)PostalShipmentFieldIndex.OriginalDimsProfileName, value); }
		}

		/// <summary>The DimsCostBasis property of the entity PostalShipment.</summary>
		public virtual decimal DimsCostBasis
		{
			get { return (decimal)GetValue((int)PostalShipmentFieldIndex.DimsCostBasis, true); } set { SetValue((int)PostalShipmentFieldIndex.DimsCostBasis, value); }
		}

		/// <summary>The DimsReferenceWeight property of the entity PostalShipment.</summary>
		public virtual bool DimsReferenceWeight
		{
			get { return (bool)GetValue((int)PostalShipmentFieldIndex.DimsReferenceWeight, true); } set { SetValue((int)PostalShipmentFieldIndex.DimsReferenceWeight, value); }
		}

		/// <summary>The DimsPriority property of the entity PostalShipment.</summary>
		public virtual int DimsPriority
		{
			get { return (int)GetValue((int)PostalShipmentFieldIndex.DimsPriority, true); } set { SetValue((int)PostalShipmentFieldIndex.DimsPriority, value); }
		}

		/// <summary>The CustomsContentTypePostal property of the entity PostalShipment.</summary>
		public virtual int CustomsContentTypePostal
		{
			get { return (int)GetValue((int)PostalShipmentFieldIndex.CustomsContentTypePostal, true); } set { SetValue((int)PostalShipmentFieldIndex.CustomsContentTypePostal, value); }
		}

		/// <summary>The CustomsContentExplanation property of the entity PostalShipment.</summary>
		public virtual string CustomsContentExplanation
		{
			get { return (string)GetValue((int)PostalShipmentFieldIndex.CustomsContentExplanation, true); } set { SetValue((int)PostalShipmentFieldIndex.CustomsContentExplanation, value); }
		}

		/// <summary>The CustomsContentRestrictionComments property of the entity PostalShipment.</summary>
		public virtual string CustomsContentRestrictionComments
		{
			get { return (string)GetValue((int)PostalShipmentFieldIndex.CustomsContentRestrictionComments, true); } set { SetValue((int)PostalShipmentFieldIndex.CustomsContentRestrictionComments, value); }
		}

		/// <summary>The CustomsContentOtherRestrictions property of the entity PostalShipment.</summary>
		public virtual string CustomsContentOtherRestrictions
		{
			get { return (string)GetValue((int)PostalShipmentFieldIndex.CustomsContentOtherRestrictions, true); } set { SetValue((int)PostalShipmentFieldIndex.CustomsContentOtherRestrictions, value); }
		}

		/// <summary>The CustomsContentNonDeliveryOptionPostal property of the entity PostalShipment.</summary>
		public virtual bool CustomsContentNonDeliveryOptionPostal
		{
			get { return (bool)GetValue((int)PostalShipmentFieldIndex.CustomsContentNonDeliveryOptionPostal, true); } set { SetValue((int)PostalShipmentFieldIndex.CustomsContentNonDeliveryOptionPostal, value); }
		}

		/// <summary>The CustomsContentCertify property of the entity PostalShipment.</summary>
		public virtual bool CustomsContentCertify
		{
			get { return (bool)GetValue((int)PostalShipmentFieldIndex.CustomsContentCertify, true); } set { SetValue((int)PostalShipmentFieldIndex.CustomsContentCertify, value); }
		}

		/// <summary>The CustomsContentNonDeliveryOption property of the entity PostalShipment.</summary>
		public virtual string CustomsContentNonDeliveryOption
		{
			get { return (string)GetValue((int)PostalShipmentFieldIndex.CustomsContentNonDeliveryOption, true); } set { SetValue((int)PostalShipmentFieldIndex.CustomsContentNonDeliveryOption, value); }
		}

		/// <summary>The CustomsContentLicenseNumber property of the entity PostalShipment.</summary>
		public virtual string CustomsContentLicenseNumber
		{
			get { return (string)GetValue((int)PostalShipmentFieldIndex.CustomsContentLicenseNumber, true); } set { SetValue((int)PostalShipmentFieldIndex.CustomsContentLicenseNumber, value); }
		}

		/// <summary>The CustomsContentEelPfc property of the entity PostalShipment.</summary>
		public virtual bool CustomsContentEelPfc
		{
			get { return (bool)GetValue((int)PostalShipmentFieldIndex.CustomsContentEelPfc, true); } set { SetValue((int)PostalShipmentFieldIndex.CustomsContentEelPfc, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IPostalShipmentEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IPostalShipmentEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IPostalShipmentEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyPostalShipmentEntity(this, objectMap);
		}
	}
}
