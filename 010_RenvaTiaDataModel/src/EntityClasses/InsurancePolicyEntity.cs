using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InsurancePolicy'.</summary>
	[Serializable]
	public partial class InsurancePolicyEntity : CommonEntityBase, EntityInterfaces.IInsurancePolicyEntity
	{
		public InsurancePolicyEntity() : base("InsurancePolicyEntity") { InitClassEmpty(null, null); }
		public InsurancePolicyEntity(IEntityFields2 fields) : base("InsurancePolicyEntity") { InitClassEmpty(null, fields); }
		public InsurancePolicyEntity(IValidator validator) : base("InsurancePolicyEntity") { InitClassEmpty(validator, null); }
		public InsurancePolicyEntity(long insurancePolicyID) : this(insurancePolicyID, null) { }
		public InsurancePolicyEntity(long insurancePolicyID, IValidator validator) : base("InsurancePolicyEntity") { InitClassEmpty(validator, null); this.InsurancePolicyID = insurancePolicyID; }

		/// <summary>Deserialization constructor.</summary>
		protected InsurancePolicyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.InsurancePolicyRelations Relations
		{
			get { return new RelationClasses.InsurancePolicyRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.InsurancePolicyRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(InsurancePolicyEntityFactory));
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
			get { return (int)EntityType.InsurancePolicyEntity; }
		}

		/// <summary>The ShipmentID property of the entity InsurancePolicy.</summary>
		public virtual string ShipmentID
		{
			get { return (string)GetValue((int)InsurancePolicyFieldIndex.ShipmentID, true); } set { SetValue((int)InsurancePolicyFieldIndex.ShipmentID, value); }
		}

		/// <summary>The InsureShipStoreName property of the entity InsurancePolicy.</summary>
		public virtual string InsureShipStoreName
		{
			get { return (string)GetValue((int)InsurancePolicyFieldIndex.InsureShipStoreName, true); } set { SetValue((int)InsurancePolicyFieldIndex.InsureShipStoreName, value); }
		}

		/// <summary>The CreatedWithApi property of the entity InsurancePolicy.</summary>
		public virtual bool CreatedWithApi
		{
			get { return (bool)GetValue((int)InsurancePolicyFieldIndex.CreatedWithApi, true); } set { SetValue((int)InsurancePolicyFieldIndex.CreatedWithApi, value); }
		}

		/// <summary>The ItemName property of the entity InsurancePolicy.</summary>
		public virtual string ItemName
		{
			get { return (string)GetValue((int)InsurancePolicyFieldIndex.ItemName, true); } set { SetValue((int)InsurancePolicyFieldIndex.ItemName, value); }
		}

		/// <summary>The Description property of the entity InsurancePolicy.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)InsurancePolicyFieldIndex.Description, true); } set { SetValue((int)InsurancePolicyFieldIndex.Description, value); }
		}

		/// <summary>The ClaimType property of the entity InsurancePolicy.</summary>
		public virtual System.Nullable<int> ClaimType
		{
			get { return (System.Nullable<int>)GetValue((int)InsurancePolicyFieldIndex.ClaimType, true); } set { SetValue((int)InsurancePolicyFieldIndex.ClaimType, value); }
		}

		/// <summary>The DamageValue property of the entity InsurancePolicy.</summary>
		public virtual System.Nullable<decimal> DamageValue
		{
			get { return (System.Nullable<decimal>)GetValue((int)InsurancePolicyFieldIndex.DamageValue, true); } set { SetValue((int)InsurancePolicyFieldIndex.DamageValue, value); }
		}

		/// <summary>The SubmissionDate property of the entity InsurancePolicy.</summary>
		public virtual System.Nullable<DateTime> SubmissionDate
		{
			get { return (System.Nullable<DateTime>)GetValue((int)InsurancePolicyFieldIndex.SubmissionDate, true); } set { SetValue((int)InsurancePolicyFieldIndex.SubmissionDate, value); }
		}

		/// <summary>The ClaimID property of the entity InsurancePolicy.</summary>
		public virtual System.Nullable<long> ClaimID
		{
			get { return (System.Nullable<long>)GetValue((int)InsurancePolicyFieldIndex.ClaimID, true); } set { SetValue((int)InsurancePolicyFieldIndex.ClaimID, value); }
		}

		/// <summary>The EmailAddress property of the entity InsurancePolicy.</summary>
		public virtual string EmailAddress
		{
			get { return (string)GetValue((int)InsurancePolicyFieldIndex.EmailAddress, true); } set { SetValue((int)InsurancePolicyFieldIndex.EmailAddress, value); }
		}

		/// <summary>The InsureShipPolicyID property of the entity InsurancePolicy.</summary>
		public virtual System.Nullable<long> InsureShipPolicyID
		{
			get { return (System.Nullable<long>)GetValue((int)InsurancePolicyFieldIndex.InsureShipPolicyID, true); } set { SetValue((int)InsurancePolicyFieldIndex.InsureShipPolicyID, value); }
		}

		/// <summary>The DateOfIssue property of the entity InsurancePolicy.</summary>
		public virtual System.Nullable<DateTime> DateOfIssue
		{
			get { return (System.Nullable<DateTime>)GetValue((int)InsurancePolicyFieldIndex.DateOfIssue, true); } set { SetValue((int)InsurancePolicyFieldIndex.DateOfIssue, value); }
		}

		/// <summary>The InsureShipStatus property of the entity InsurancePolicy.</summary>
		public virtual string InsureShipStatus
		{
			get { return (string)GetValue((int)InsurancePolicyFieldIndex.InsureShipStatus, true); } set { SetValue((int)InsurancePolicyFieldIndex.InsureShipStatus, value); }
		}

		/// <summary>The InsurancePolicyID property of the entity InsurancePolicy.</summary>
		public virtual long InsurancePolicyID
		{
			get { return (long)GetValue((int)InsurancePolicyFieldIndex.InsurancePolicyID, true); } set { SetValue((int)InsurancePolicyFieldIndex.InsurancePolicyID, value); }
		}

		/// <summary>The Value property of the entity InsurancePolicy.</summary>
		public virtual string Value
		{
			get { return (string)GetValue((int)InsurancePolicyFieldIndex.Value, true); } set { SetValue((int)InsurancePolicyFieldIndex.Value, value); }
		}

		/// <summary>The WasUpdatedFromProvider property of the entity InsurancePolicy.</summary>
		public virtual bool WasUpdatedFromProvider
		{
			get { return (bool)GetValue((int)InsurancePolicyFieldIndex.WasUpdatedFromProvider, true); } set { SetValue((int)InsurancePolicyFieldIndex.WasUpdatedFromProvider, value); }
		}

		/// <summary>The ProviderReference property of the entity InsurancePolicy.</summary>
		public virtual string ProviderReference
		{
			get { return (string)GetValue((int)InsurancePolicyFieldIndex.ProviderReference, true); } set { SetValue((int)InsurancePolicyFieldIndex.ProviderReference, value); }
		}

		/// <summary>The ProviderAccountReference property of the entity InsurancePolicy.</summary>
		public virtual string ProviderAccountReference
		{
			get { return (string)GetValue((int)InsurancePolicyFieldIndex.ProviderAccountReference, true); } set { SetValue((int)InsurancePolicyFieldIndex.ProviderAccountReference, value); }
		}

		/// <summary>The StatusCode property of the entity InsurancePolicy.</summary>
		public virtual System.Nullable<int> StatusCode
		{
			get { return (System.Nullable<int>)GetValue((int)InsurancePolicyFieldIndex.StatusCode, true); } set { SetValue((int)InsurancePolicyFieldIndex.StatusCode, value); }
		}

		/// <summary>The MoneyInTransitInsurance property of the entity InsurancePolicy.</summary>
		public virtual System.Nullable<decimal> MoneyInTransitInsurance
		{
			get { return (System.Nullable<decimal>)GetValue((int)InsurancePolicyFieldIndex.MoneyInTransitInsurance, true); } set { SetValue((int)InsurancePolicyFieldIndex.MoneyInTransitInsurance, value); }
		}

		/// <summary>The MoneyInTransitInsuranceSetUtc property of the entity InsurancePolicy.</summary>
		public virtual System.Nullable<DateTime> MoneyInTransitInsuranceSetUtc
		{
			get { return (System.Nullable<DateTime>)GetValue((int)InsurancePolicyFieldIndex.MoneyInTransitInsuranceSetUtc, true); } set { SetValue((int)InsurancePolicyFieldIndex.MoneyInTransitInsuranceSetUtc, value); }
		}

		/// <summary>The ServiceLevelInsurance property of the entity InsurancePolicy.</summary>
		public virtual System.Nullable<long> ServiceLevelInsurance
		{
			get { return (System.Nullable<long>)GetValue((int)InsurancePolicyFieldIndex.ServiceLevelInsurance, true); } set { SetValue((int)InsurancePolicyFieldIndex.ServiceLevelInsurance, value); }
		}

		/// <summary>The ServiceLevelInsuranceName property of the entity InsurancePolicy.</summary>
		public virtual string ServiceLevelInsuranceName
		{
			get { return (string)GetValue((int)InsurancePolicyFieldIndex.ServiceLevelInsuranceName, true); } set { SetValue((int)InsurancePolicyFieldIndex.ServiceLevelInsuranceName, value); }
		}

		/// <summary>The MoneyBackGuarantee property of the entity InsurancePolicy.</summary>
		public virtual System.Nullable<long> MoneyBackGuarantee
		{
			get { return (System.Nullable<long>)GetValue((int)InsurancePolicyFieldIndex.MoneyBackGuarantee, true); } set { SetValue((int)InsurancePolicyFieldIndex.MoneyBackGuarantee, value); }
		}

		/// <summary>The MoneyBackGuaranteeSetUtc property of the entity InsurancePolicy.</summary>
		public virtual System.Nullable<DateTime> MoneyBackGuaranteeSetUtc
		{
			get { return (System.Nullable<DateTime>)GetValue((int)InsurancePolicyFieldIndex.MoneyBackGuaranteeSetUtc, true); } set { SetValue((int)InsurancePolicyFieldIndex.MoneyBackGuaranteeSetUtc, value); }
		}

		/// <summary>The MoneyBackGuaranteeName property of the entity InsurancePolicy.</summary>
		public virtual string MoneyBackGuaranteeName
		{
			get { return (string)GetValue((int)InsurancePolicyFieldIndex.MoneyBackGuaranteeName, true); } set { SetValue((int)InsurancePolicyFieldIndex.MoneyBackGuaranteeName, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IInsurancePolicyEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IInsurancePolicyEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IInsurancePolicyEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyInsurancePolicyEntity(this, objectMap);
		}
	}
}
