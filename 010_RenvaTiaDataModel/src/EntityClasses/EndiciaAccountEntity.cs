using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'EndiciaAccount'.</summary>
	[Serializable]
	public partial class EndiciaAccountEntity : CommonEntityBase, EntityInterfaces.IEndiciaAccountEntity
	{
		public EndiciaAccountEntity() : base("EndiciaAccountEntity") { InitClassEmpty(null, null); }
		public EndiciaAccountEntity(IEntityFields2 fields) : base("EndiciaAccountEntity") { InitClassEmpty(null, fields); }
		public EndiciaAccountEntity(IValidator validator) : base("EndiciaAccountEntity") { InitClassEmpty(validator, null); }
		public EndiciaAccountEntity(long endiciaAccountID) : this(endiciaAccountID, null) { }
		public EndiciaAccountEntity(long endiciaAccountID, IValidator validator) : base("EndiciaAccountEntity") { InitClassEmpty(validator, null); this.EndiciaAccountID = endiciaAccountID; }

		/// <summary>Deserialization constructor.</summary>
		protected EndiciaAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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

		/// <inheritdoc />
		public Selteza.Shared.Business.AddressEntity Address => new Selteza.Shared.Business.AddressEntity(this, string.Empty);

		/// <inheritdoc />
		public long AccountId => EndiciaAccountID;

		/// <inheritdoc />
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.Endicia;

		/// <inheritdoc />
		public string AccountDescription => Description;

		/// <inheritdoc />
		public string ShortAccountDescription => AccountNumber;

		/// <inheritdoc />
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.Postal.Endicia.EndiciaAccountID = AccountId;

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.EndiciaAccountRelations Relations
		{
			get { return new RelationClasses.EndiciaAccountRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.EndiciaAccountRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EndiciaAccountEntityFactory));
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
			get { return (int)EntityType.EndiciaAccountEntity; }
		}

		/// <summary>The EndiciaAccountID property of the entity EndiciaAccount.</summary>
		public virtual long EndiciaAccountID
		{
			get { return (long)GetValue((int)EndiciaAccountFieldIndex.EndiciaAccountID, true); } set { SetValue((int)EndiciaAccountFieldIndex.EndiciaAccountID, value); }
		}

		/// <summary>The EndiciaReseller property of the entity EndiciaAccount.</summary>
		public virtual int EndiciaReseller
		{
			get { return (int)GetValue((int)EndiciaAccountFieldIndex.EndiciaReseller, true); } set { SetValue((int)EndiciaAccountFieldIndex.EndiciaReseller, value); }
		}

		/// <summary>The AccountNumber property of the entity EndiciaAccount.</summary>
		public virtual string AccountNumber
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.AccountNumber, true); } set { SetValue((int)EndiciaAccountFieldIndex.AccountNumber, value); }
		}

		/// <summary>The SignupConfirmation property of the entity EndiciaAccount.</summary>
		public virtual string SignupConfirmation
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.SignupConfirmation, true); } set { SetValue((int)EndiciaAccountFieldIndex.SignupConfirmation, value); }
		}

		/// <summary>The WebPassword property of the entity EndiciaAccount.</summary>
		public virtual string WebPassword
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.WebPassword, true); } set { SetValue((int)EndiciaAccountFieldIndex.WebPassword, value); }
		}

		/// <summary>The ApiInitialPassword property of the entity EndiciaAccount.</summary>
		public virtual string ApiInitialPassword
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.ApiInitialPassword, true); } set { SetValue((int)EndiciaAccountFieldIndex.ApiInitialPassword, value); }
		}

		/// <summary>The ApiUserPassword property of the entity EndiciaAccount.</summary>
		public virtual string ApiUserPassword
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.ApiUserPassword, true); } set { SetValue((int)EndiciaAccountFieldIndex.ApiUserPassword, value); }
		}

		/// <summary>The AccountType property of the entity EndiciaAccount.</summary>
		public virtual int AccountType
		{
			get { return (int)GetValue((int)EndiciaAccountFieldIndex.AccountType, true); } set { SetValue((int)EndiciaAccountFieldIndex.AccountType, value); }
		}

		/// <summary>The TestAccount property of the entity EndiciaAccount.</summary>
		public virtual bool TestAccount
		{
			get { return (bool)GetValue((int)EndiciaAccountFieldIndex.TestAccount, true); } set { SetValue((int)EndiciaAccountFieldIndex.TestAccount, value); }
		}

		/// <summary>The CreatedByRenvaTia property of the entity EndiciaAccount.</summary>
		public virtual bool CreatedByRenvaTia
		{
			get { return (bool)GetValue((int)EndiciaAccountFieldIndex.CreatedByRenvaTia, true); } set { SetValue((int)EndiciaAccountFieldIndex.CreatedByRenvaTia, value); }
		}

		/// <summary>The Description property of the entity EndiciaAccount.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.Description, true); } set { SetValue((int)EndiciaAccountFieldIndex.Description, value); }
		}

		/// <summary>The FirstName property of the entity EndiciaAccount.</summary>
		public virtual string FirstName
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.FirstName, true); } set { SetValue((int)EndiciaAccountFieldIndex.FirstName, value); }
		}

		/// <summary>The LastName property of the entity EndiciaAccount.</summary>
		public virtual string LastName
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.LastName, true); } set { SetValue((int)EndiciaAccountFieldIndex.LastName, value); }
		}

		/// <summary>The Company property of the entity EndiciaAccount.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.Company, true); } set { SetValue((int)EndiciaAccountFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity EndiciaAccount.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.Street1, true); } set { SetValue((int)EndiciaAccountFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity EndiciaAccount.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.Street2, true); } set { SetValue((int)EndiciaAccountFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity EndiciaAccount.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.Street3, true); } set { SetValue((int)EndiciaAccountFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity EndiciaAccount.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.City, true); } set { SetValue((int)EndiciaAccountFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity EndiciaAccount.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.StateProvCode, true); } set { SetValue((int)EndiciaAccountFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity EndiciaAccount.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.PostalCode, true); } set { SetValue((int)EndiciaAccountFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity EndiciaAccount.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.CountryCode, true); } set { SetValue((int)EndiciaAccountFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity EndiciaAccount.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.Phone, true); } set { SetValue((int)EndiciaAccountFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the entity EndiciaAccount.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.Fax, true); } set { SetValue((int)EndiciaAccountFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the entity EndiciaAccount.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.Email, true); } set { SetValue((int)EndiciaAccountFieldIndex.Email, value); }
		}

		/// <summary>The MailingPostalCode property of the entity EndiciaAccount.</summary>
		public virtual string MailingPostalCode
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.MailingPostalCode, true); } set { SetValue((int)EndiciaAccountFieldIndex.MailingPostalCode, value); }
		}

		/// <summary>The ScanFormAddressSource property of the entity EndiciaAccount.</summary>
		public virtual int ScanFormAddressSource
		{
			get { return (int)GetValue((int)EndiciaAccountFieldIndex.ScanFormAddressSource, true); } set { SetValue((int)EndiciaAccountFieldIndex.ScanFormAddressSource, value); }
		}

		/// <summary>The AcceptedFCMILetterWarning property of the entity EndiciaAccount.</summary>
		public virtual string AcceptedFCMILetterWarning
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.AcceptedFCMILetterWarning, true); } set { SetValue((int)EndiciaAccountFieldIndex.AcceptedFCMILetterWarning, value); }
		}

		/// <summary>The HubVersion property of the entity EndiciaAccount.</summary>
		public virtual string HubVersion
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.HubVersion, true); } set { SetValue((int)EndiciaAccountFieldIndex.HubVersion, value); }
		}

		/// <summary>The HubCarrierId property of the entity EndiciaAccount.</summary>
		public virtual string HubCarrierId
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.HubCarrierId, true); } set { SetValue((int)EndiciaAccountFieldIndex.HubCarrierId, value); }
		}

		/// <summary>The IsNewPasswordEncrypted property of the entity EndiciaAccount.</summary>
		public virtual bool IsNewPasswordEncrypted
		{
			get { return (bool)GetValue((int)EndiciaAccountFieldIndex.IsNewPasswordEncrypted, true); } set { SetValue((int)EndiciaAccountFieldIndex.IsNewPasswordEncrypted, value); }
		}

		/// <summary>The ContractType property of the entity EndiciaAccount.</summary>
		public virtual int ContractType
		{
			get { return (int)GetValue((int)EndiciaAccountFieldIndex.ContractType, true); } set { SetValue((int)EndiciaAccountFieldIndex.ContractType, value); }
		}

		/// <summary>The MiddleName property of the entity EndiciaAccount.</summary>
		public virtual string MiddleName
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.MiddleName, true); } set { SetValue((int)EndiciaAccountFieldIndex.MiddleName, value); }
		}

		/// <summary>The Suffix property of the entity EndiciaAccount.</summary>
		public virtual string Suffix
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.Suffix, true); } set { SetValue((int)EndiciaAccountFieldIndex.Suffix, value); }
		}

		/// <summary>The AutoRolloverStatus property of the entity EndiciaAccount.</summary>
		public virtual bool AutoRolloverStatus
		{
			get { return (bool)GetValue((int)EndiciaAccountFieldIndex.AutoRolloverStatus, true); } set { SetValue((int)EndiciaAccountFieldIndex.AutoRolloverStatus, value); }
		}

		/// <summary>The AutoRolloverEnabled property of the entity EndiciaAccount.</summary>
		public virtual bool AutoRolloverEnabled
		{
			get { return (bool)GetValue((int)EndiciaAccountFieldIndex.AutoRolloverEnabled, true); } set { SetValue((int)EndiciaAccountFieldIndex.AutoRolloverEnabled, value); }
		}

		/// <summary>The AutoRolloverName property of the entity EndiciaAccount.</summary>
		public virtual string AutoRolloverName
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.AutoRolloverName, true); } set { SetValue((int)EndiciaAccountFieldIndex.AutoRolloverName, value); }
		}

		/// <summary>The AutoRolloverCompany property of the entity EndiciaAccount.</summary>
		public virtual string AutoRolloverCompany
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.AutoRolloverCompany, true); } set { SetValue((int)EndiciaAccountFieldIndex.AutoRolloverCompany, value); }
		}

		/// <summary>The AutoRolloverAddress1 property of the entity EndiciaAccount.</summary>
		public virtual string AutoRolloverAddress1
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.AutoRolloverAddress1, true); } set { SetValue((int)EndiciaAccountFieldIndex.AutoRolloverAddress1, value); }
		}

		/// <summary>The AutoRolloverAddress2 property of the entity EndiciaAccount.</summary>
		public virtual string AutoRolloverAddress2
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.AutoRolloverAddress2, true); } set { SetValue((int)EndiciaAccountFieldIndex.AutoRolloverAddress2, value); }
		}

		/// <summary>The AutoRolloverCity property of the entity EndiciaAccount.</summary>
		public virtual string AutoRolloverCity
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.AutoRolloverCity, true); } set { SetValue((int)EndiciaAccountFieldIndex.AutoRolloverCity, value); }
		}

		/// <summary>The AutoRolloverStateProvince property of the entity EndiciaAccount.</summary>
		public virtual string AutoRolloverStateProvince
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.AutoRolloverStateProvince, true); } set { SetValue((int)EndiciaAccountFieldIndex.AutoRolloverStateProvince, value); }
		}

		/// <summary>The AutoRolloverPostalCode property of the entity EndiciaAccount.</summary>
		public virtual string AutoRolloverPostalCode
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.AutoRolloverPostalCode, true); } set { SetValue((int)EndiciaAccountFieldIndex.AutoRolloverPostalCode, value); }
		}

		/// <summary>The AutoRolloverCountryCode property of the entity EndiciaAccount.</summary>
		public virtual string AutoRolloverCountryCode
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.AutoRolloverCountryCode, true); } set { SetValue((int)EndiciaAccountFieldIndex.AutoRolloverCountryCode, value); }
		}

		/// <summary>The AutoRolloverPhone property of the entity EndiciaAccount.</summary>
		public virtual string AutoRolloverPhone
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.AutoRolloverPhone, true); } set { SetValue((int)EndiciaAccountFieldIndex.AutoRolloverPhone, value); }
		}

		/// <summary>The AutoRolloverFax property of the entity EndiciaAccount.</summary>
		public virtual string AutoRolloverFax
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.AutoRolloverFax, true); } set { SetValue((int)EndiciaAccountFieldIndex.AutoRolloverFax, value); }
		}

		/// <summary>The AutoRolloverEmail property of the entity EndiciaAccount.</summary>
		public virtual string AutoRolloverEmail
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.AutoRolloverEmail, true); } set { SetValue((int)EndiciaAccountFieldIndex.AutoRolloverEmail, value); }
		}

		/// <summary>The AutoRolloverWebsite property of the entity EndiciaAccount.</summary>
		public virtual string AutoRolloverWebsite
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.AutoRolloverWebsite, true); } set { SetValue((int)EndiciaAccountFieldIndex.AutoRolloverWebsite, value); }
		}

		/// <summary>The HomepageUrl property of the entity EndiciaAccount.</summary>
		public virtual string HomepageUrl
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.HomepageUrl, true); } set { SetValue((int)EndiciaAccountFieldIndex.HomepageUrl, value); }
		}

		/// <summary>The SignatureImagePath property of the entity EndiciaAccount.</summary>
		public virtual string SignatureImagePath
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.SignatureImagePath, true); } set { SetValue((int)EndiciaAccountFieldIndex.SignatureImagePath, value); }
		}

		/// <summary>The SignatureImageFormat property of the entity EndiciaAccount.</summary>
		public virtual string SignatureImageFormat
		{
			get { return (string)GetValue((int)EndiciaAccountFieldIndex.SignatureImageFormat, true); } set { SetValue((int)EndiciaAccountFieldIndex.SignatureImageFormat, value); }
		}

		/// <summary>The WebSettled property of the entity EndiciaAccount.</summary>
		public virtual int WebSettled
		{
			get { return (int)GetValue((int)EndiciaAccountFieldIndex.WebSettled, true); } set { SetValue((int)EndiciaAccountFieldIndex.WebSettled, value); }
		}

		/// <summary>The IsApproved property of the entity EndiciaAccount.</summary>
		public virtual bool IsApproved
		{
			get { return (bool)GetValue((int)EndiciaAccountFieldIndex.IsApproved, true); } set { SetValue((int)EndiciaAccountFieldIndex.IsApproved, value); }
		}

		/// <summary>The UseForInsurance property of the entity EndiciaAccount.</summary>
		public virtual System.Nullable<int> UseForInsurance
		{
			get { return (System.Nullable<int>)GetValue((int)EndiciaAccountFieldIndex.UseForInsurance, true); } set { SetValue((int)EndiciaAccountFieldIndex.UseForInsurance, value); }
		}

		/// <summary>The InsuranceTokenID property of the entity EndiciaAccount.</summary>
		public virtual System.Nullable<Guid> InsuranceTokenID
		{
			get { return (System.Nullable<Guid>)GetValue((int)EndiciaAccountFieldIndex.InsuranceTokenID, true); } set { SetValue((int)EndiciaAccountFieldIndex.InsuranceTokenID, value); }
		}

		/// <summary>The TermsAndConditionsVersion property of the entity EndiciaAccount.</summary>
		public virtual System.Nullable<bool> TermsAndConditionsVersion
		{
			get { return (System.Nullable<bool>)GetValue((int)EndiciaAccountFieldIndex.TermsAndConditionsVersion, true); } set { SetValue((int)EndiciaAccountFieldIndex.TermsAndConditionsVersion, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IEndiciaAccountEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IEndiciaAccountEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IEndiciaAccountEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyEndiciaAccountEntity(this, objectMap);
		}
	}
}
