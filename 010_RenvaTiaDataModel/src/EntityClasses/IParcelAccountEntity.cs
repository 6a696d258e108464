using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IParcelAccount'.</summary>
	[Serializable]
	public partial class IParcelAccountEntity : CommonEntityBase, EntityInterfaces.IIParcelAccountEntity
	{
		public IParcelAccountEntity() : base("IParcelAccountEntity") { InitClassEmpty(null, null); }
		public IParcelAccountEntity(IEntityFields2 fields) : base("IParcelAccountEntity") { InitClassEmpty(null, fields); }
		public IParcelAccountEntity(IValidator validator) : base("IParcelAccountEntity") { InitClassEmpty(validator, null); }
		public IParcelAccountEntity(long accountID) : this(accountID, null) { }
		public IParcelAccountEntity(long accountID, IValidator validator) : base("IParcelAccountEntity") { InitClassEmpty(validator, null); this.AccountID = accountID; }

		/// <summary>Deserialization constructor.</summary>
		protected IParcelAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public long AccountId => IParcelAccountID;

		/// <inheritdoc />
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.iParcel;

		/// <inheritdoc />
		public string AccountDescription => Description;

		/// <inheritdoc />
		public string ShortAccountDescription => Username;

		/// <inheritdoc />
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.IParcel.IParcelAccountID = AccountId;
		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.IParcelAccountRelations Relations
		{
			get { return new RelationClasses.IParcelAccountRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.IParcelAccountRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(IParcelAccountEntityFactory));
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
			get { return (int)EntityType.IParcelAccountEntity; }
		}

		/// <summary>The IParcelAccountID property of the entity IParcelAccount: the account's key, the name callers and the shipment's IParcelAccountID know it by.</summary>
		public virtual long IParcelAccountID
		{
			get { return (long)GetValue((int)IParcelAccountFieldIndex.IParcelAccountID, true); } set { SetValue((int)IParcelAccountFieldIndex.IParcelAccountID, value); }
		}

		/// <summary>The RowVersion property of the entity IParcelAccount.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)IParcelAccountFieldIndex.RowVersion, true); }
		}

		/// <summary>The Username property of the entity IParcelAccount.</summary>
		public virtual string Username
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Username, true); } set { SetValue((int)IParcelAccountFieldIndex.Username, value); }
		}

		/// <summary>The Password property of the entity IParcelAccount.</summary>
		public virtual string Password
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Password, true); } set { SetValue((int)IParcelAccountFieldIndex.Password, value); }
		}

		/// <summary>The Description property of the entity IParcelAccount.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Description, true); } set { SetValue((int)IParcelAccountFieldIndex.Description, value); }
		}

		/// <summary>The FirstName property of the entity IParcelAccount.</summary>
		public virtual string FirstName
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.FirstName, true); } set { SetValue((int)IParcelAccountFieldIndex.FirstName, value); }
		}

		/// <summary>The MiddleName property of the entity IParcelAccount.</summary>
		public virtual string MiddleName
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.MiddleName, true); } set { SetValue((int)IParcelAccountFieldIndex.MiddleName, value); }
		}

		/// <summary>The LastName property of the entity IParcelAccount.</summary>
		public virtual string LastName
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.LastName, true); } set { SetValue((int)IParcelAccountFieldIndex.LastName, value); }
		}

		/// <summary>The Company property of the entity IParcelAccount.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Company, true); } set { SetValue((int)IParcelAccountFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity IParcelAccount.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Street1, true); } set { SetValue((int)IParcelAccountFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity IParcelAccount.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Street2, true); } set { SetValue((int)IParcelAccountFieldIndex.Street2, value); }
		}

		/// <summary>The City property of the entity IParcelAccount.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.City, true); } set { SetValue((int)IParcelAccountFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity IParcelAccount.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.StateProvCode, true); } set { SetValue((int)IParcelAccountFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity IParcelAccount.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.PostalCode, true); } set { SetValue((int)IParcelAccountFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity IParcelAccount.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.CountryCode, true); } set { SetValue((int)IParcelAccountFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity IParcelAccount.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Phone, true); } set { SetValue((int)IParcelAccountFieldIndex.Phone, value); }
		}

		/// <summary>The Email property of the entity IParcelAccount.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Email, true); } set { SetValue((int)IParcelAccountFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity IParcelAccount.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Website, true); } set { SetValue((int)IParcelAccountFieldIndex.Website, value); }
		}

		/// <summary>The AccountID property of the entity IParcelAccount.</summary>
		public virtual long AccountID
		{
			get { return (long)GetValue((int)IParcelAccountFieldIndex.AccountID, true); } set { SetValue((int)IParcelAccountFieldIndex.AccountID, value); }
		}

		/// <summary>The AccessKey property of the entity IParcelAccount.</summary>
		public virtual byte[] AccessKey
		{
			get { return (byte[])GetValue((int)IParcelAccountFieldIndex.AccessKey, true); } set { SetValue((int)IParcelAccountFieldIndex.AccessKey, value); }
		}

		/// <summary>The Street3 property of the entity IParcelAccount.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Street3, true); } set { SetValue((int)IParcelAccountFieldIndex.Street3, value); }
		}

		/// <summary>The Fax property of the entity IParcelAccount.</summary>
		public virtual string Fax
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Fax, true); } set { SetValue((int)IParcelAccountFieldIndex.Fax, value); }
		}

		/// <summary>The Account property of the entity IParcelAccount.</summary>
		public virtual string Account
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Account, true); } set { SetValue((int)IParcelAccountFieldIndex.Account, value); }
		}

		/// <summary>The Altref property of the entity IParcelAccount.</summary>
		public virtual string Altref
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Altref, true); } set { SetValue((int)IParcelAccountFieldIndex.Altref, value); }
		}

		/// <summary>The Billref property of the entity IParcelAccount.</summary>
		public virtual string Billref
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Billref, true); } set { SetValue((int)IParcelAccountFieldIndex.Billref, value); }
		}

		/// <summary>The Headerref property of the entity IParcelAccount.</summary>
		public virtual string Headerref
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.Headerref, true); } set { SetValue((int)IParcelAccountFieldIndex.Headerref, value); }
		}

		/// <summary>The EncryptedAuth property of the entity IParcelAccount.</summary>
		public virtual string EncryptedAuth
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.EncryptedAuth, true); } set { SetValue((int)IParcelAccountFieldIndex.EncryptedAuth, value); }
		}

		/// <summary>The AuthKey property of the entity IParcelAccount.</summary>
		public virtual string AuthKey
		{
			get { return (string)GetValue((int)IParcelAccountFieldIndex.AuthKey, true); } set { SetValue((int)IParcelAccountFieldIndex.AuthKey, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IIParcelAccountEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IIParcelAccountEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IIParcelAccountEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyIParcelAccountEntity(this, objectMap);
		}
	}
}
