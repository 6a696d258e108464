using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DhlExpressAccount'.</summary>
	[Serializable]
	public partial class DhlExpressAccountEntity : CommonEntityBase, EntityInterfaces.IDhlExpressAccountEntity
	{
		public DhlExpressAccountEntity() : base("DhlExpressAccountEntity") { InitClassEmpty(null, null); }
		public DhlExpressAccountEntity(IEntityFields2 fields) : base("DhlExpressAccountEntity") { InitClassEmpty(null, fields); }
		public DhlExpressAccountEntity(IValidator validator) : base("DhlExpressAccountEntity") { InitClassEmpty(validator, null); }
		public DhlExpressAccountEntity(long accountId) : this(accountId, null) { }
		public DhlExpressAccountEntity(long accountId, IValidator validator) : base("DhlExpressAccountEntity") { InitClassEmpty(validator, null); this.AccountId = accountId; }

		/// <summary>Deserialization constructor.</summary>
		protected DhlExpressAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.DhlExpressAccountRelations Relations
		{
			get { return new RelationClasses.DhlExpressAccountRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.DhlExpressAccountRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DhlExpressAccountEntityFactory));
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
			get { return (int)EntityType.DhlExpressAccountEntity; }
		}

		/// <summary>The DhlExpressAccountID property of the entity DhlExpressAccount: the account's key (AccountId), the name callers and the shipment's DhlExpressAccountID know it by.</summary>
		public virtual long DhlExpressAccountID
		{
			get { return AccountId; } set { AccountId = value; }
		}

		/// <summary>The RowVersion property of the entity DhlExpressAccount.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)DhlExpressAccountFieldIndex.RowVersion, true); }
		}

		/// <summary>The AccountNumber property of the entity DhlExpressAccount.</summary>
		public virtual string AccountNumber
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.AccountNumber, true); } set { SetValue((int)DhlExpressAccountFieldIndex.AccountNumber, value); }
		}

		/// <summary>The DalvaVelCarrierId property of the entity DhlExpressAccount.</summary>
		public virtual string DalvaVelCarrierId
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.DalvaVelCarrierId, true); } set { SetValue((int)DhlExpressAccountFieldIndex.DalvaVelCarrierId, value); }
		}

		/// <summary>The Description property of the entity DhlExpressAccount.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.Description, true); } set { SetValue((int)DhlExpressAccountFieldIndex.Description, value); }
		}

		/// <summary>The FirstName property of the entity DhlExpressAccount.</summary>
		public virtual string FirstName
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.FirstName, true); } set { SetValue((int)DhlExpressAccountFieldIndex.FirstName, value); }
		}

		/// <summary>The MiddleName property of the entity DhlExpressAccount.</summary>
		public virtual string MiddleName
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.MiddleName, true); } set { SetValue((int)DhlExpressAccountFieldIndex.MiddleName, value); }
		}

		/// <summary>The LastName property of the entity DhlExpressAccount.</summary>
		public virtual string LastName
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.LastName, true); } set { SetValue((int)DhlExpressAccountFieldIndex.LastName, value); }
		}

		/// <summary>The Company property of the entity DhlExpressAccount.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.Company, true); } set { SetValue((int)DhlExpressAccountFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity DhlExpressAccount.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.Street1, true); } set { SetValue((int)DhlExpressAccountFieldIndex.Street1, value); }
		}

		/// <summary>The City property of the entity DhlExpressAccount.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.City, true); } set { SetValue((int)DhlExpressAccountFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity DhlExpressAccount.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.StateProvCode, true); } set { SetValue((int)DhlExpressAccountFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity DhlExpressAccount.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.PostalCode, true); } set { SetValue((int)DhlExpressAccountFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity DhlExpressAccount.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.CountryCode, true); } set { SetValue((int)DhlExpressAccountFieldIndex.CountryCode, value); }
		}

		/// <summary>The Email property of the entity DhlExpressAccount.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.Email, true); } set { SetValue((int)DhlExpressAccountFieldIndex.Email, value); }
		}

		/// <summary>The Phone property of the entity DhlExpressAccount.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.Phone, true); } set { SetValue((int)DhlExpressAccountFieldIndex.Phone, value); }
		}

		/// <summary>The UspsAccountId property of the entity DhlExpressAccount.</summary>
		public virtual string UspsAccountId
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.UspsAccountId, true); } set { SetValue((int)DhlExpressAccountFieldIndex.UspsAccountId, value); }
		}

		/// <summary>The HubVersion property of the entity DhlExpressAccount.</summary>
		public virtual string HubVersion
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.HubVersion, true); } set { SetValue((int)DhlExpressAccountFieldIndex.HubVersion, value); }
		}

		/// <summary>The HubCarrierId property of the entity DhlExpressAccount.</summary>
		public virtual string HubCarrierId
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.HubCarrierId, true); } set { SetValue((int)DhlExpressAccountFieldIndex.HubCarrierId, value); }
		}

		/// <summary>The AccountId property of the entity DhlExpressAccount.</summary>
		public virtual long AccountId
		{
			get { return (long)GetValue((int)DhlExpressAccountFieldIndex.AccountId, true); } set { SetValue((int)DhlExpressAccountFieldIndex.AccountId, value); }
		}

		/// <summary>The ApiCredentials property of the entity DhlExpressAccount.</summary>
		public virtual byte[] ApiCredentials
		{
			get { return (byte[])GetValue((int)DhlExpressAccountFieldIndex.ApiCredentials, true); } set { SetValue((int)DhlExpressAccountFieldIndex.ApiCredentials, value); }
		}

		/// <summary>The ApiUserId property of the entity DhlExpressAccount.</summary>
		public virtual long ApiUserId
		{
			get { return (long)GetValue((int)DhlExpressAccountFieldIndex.ApiUserId, true); } set { SetValue((int)DhlExpressAccountFieldIndex.ApiUserId, value); }
		}

		/// <summary>The ApiUserName property of the entity DhlExpressAccount.</summary>
		public virtual string ApiUserName
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.ApiUserName, true); } set { SetValue((int)DhlExpressAccountFieldIndex.ApiUserName, value); }
		}

		/// <summary>The CompanyName property of the entity DhlExpressAccount.</summary>
		public virtual string CompanyName
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.CompanyName, true); } set { SetValue((int)DhlExpressAccountFieldIndex.CompanyName, value); }
		}

		/// <summary>The ContentDescription property of the entity DhlExpressAccount.</summary>
		public virtual string ContentDescription
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.ContentDescription, true); } set { SetValue((int)DhlExpressAccountFieldIndex.ContentDescription, value); }
		}

		/// <summary>The ContentId property of the entity DhlExpressAccount.</summary>
		public virtual string ContentId
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.ContentId, true); } set { SetValue((int)DhlExpressAccountFieldIndex.ContentId, value); }
		}

		/// <summary>The Country property of the entity DhlExpressAccount.</summary>
		public virtual string Country
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.Country, true); } set { SetValue((int)DhlExpressAccountFieldIndex.Country, value); }
		}

		/// <summary>The Fax property of the entity DhlExpressAccount.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.Fax, true); } set { SetValue((int)DhlExpressAccountFieldIndex.Fax, value); }
		}

		/// <summary>The Rate property of the entity DhlExpressAccount.</summary>
		public virtual string Rate
		{
			get { return (string)GetValue((int)DhlExpressAccountFieldIndex.Rate, true); } set { SetValue((int)DhlExpressAccountFieldIndex.Rate, value); }
		}

		/// <summary>The ShipperId property of the entity DhlExpressAccount.</summary>
		public virtual System.Nullable<long> ShipperId
		{
			get { return (System.Nullable<long>)GetValue((int)DhlExpressAccountFieldIndex.ShipperId, true); } set { SetValue((int)DhlExpressAccountFieldIndex.ShipperId, value); }
		}

		/// <summary>The State property of the entity DhlExpressAccount.</summary>
		public virtual System.Nullable<int> State
		{
			get { return (System.Nullable<int>)GetValue((int)DhlExpressAccountFieldIndex.State, true); } set { SetValue((int)DhlExpressAccountFieldIndex.State, value); }
		}


		/// <inheritdoc />
		public Selteza.Shared.Business.AddressEntity Address => new Selteza.Shared.Business.AddressEntity(this, string.Empty);

		/// <inheritdoc />
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.DhlExpress;

		/// <inheritdoc />
		public string AccountDescription => Description;

		/// <inheritdoc />
		public string ShortAccountDescription => AccountNumber;

		/// <inheritdoc />
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.DhlExpress.DhlExpressAccountID = AccountId;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IDhlExpressAccountEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IDhlExpressAccountEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IDhlExpressAccountEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyDhlExpressAccountEntity(this, objectMap);
		}
	}
}
