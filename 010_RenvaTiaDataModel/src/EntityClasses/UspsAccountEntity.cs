using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UspsAccount'.</summary>
	[Serializable]
	public partial class UspsAccountEntity : CommonEntityBase, EntityInterfaces.IUspsAccountEntity
	{
		public UspsAccountEntity() : base("UspsAccountEntity") { InitClassEmpty(null, null); }
		public UspsAccountEntity(IEntityFields2 fields) : base("UspsAccountEntity") { InitClassEmpty(null, fields); }
		public UspsAccountEntity(IValidator validator) : base("UspsAccountEntity") { InitClassEmpty(validator, null); }
		public UspsAccountEntity(long uspsAccountID) : this(uspsAccountID, null) { }
		public UspsAccountEntity(long uspsAccountID, IValidator validator) : base("UspsAccountEntity") { InitClassEmpty(validator, null); this.UspsAccountID = uspsAccountID; }

		/// <summary>Deserialization constructor.</summary>
		protected UspsAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public long AccountId => UspsAccountID;

		/// <inheritdoc />
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.Usps;

		/// <inheritdoc />
		public string AccountDescription => Description;

		/// <inheritdoc />
		public string ShortAccountDescription => Username;

		/// <inheritdoc />
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.Postal.Usps.UspsAccountID = AccountId;

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.UspsAccountRelations Relations
		{
			get { return new RelationClasses.UspsAccountRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UspsAccountRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UspsAccountEntityFactory));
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
			get { return (int)EntityType.UspsAccountEntity; }
		}

		/// <summary>The UspsAccountID property of the entity UspsAccount.</summary>
		public virtual long UspsAccountID
		{
			get { return (long)GetValue((int)UspsAccountFieldIndex.UspsAccountID, true); } set { SetValue((int)UspsAccountFieldIndex.UspsAccountID, value); }
		}

		/// <summary>The RowVersion property of the entity UspsAccount.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)UspsAccountFieldIndex.RowVersion, true); }
		}

		/// <summary>The Description property of the entity UspsAccount.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.Description, true); } set { SetValue((int)UspsAccountFieldIndex.Description, value); }
		}

		/// <summary>The Username property of the entity UspsAccount.</summary>
		public virtual string Username
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.Username, true); } set { SetValue((int)UspsAccountFieldIndex.Username, value); }
		}

		/// <summary>The Password property of the entity UspsAccount.</summary>
		public virtual string Password
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.Password, true); } set { SetValue((int)UspsAccountFieldIndex.Password, value); }
		}

		/// <summary>The FirstName property of the entity UspsAccount.</summary>
		public virtual string FirstName
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.FirstName, true); } set { SetValue((int)UspsAccountFieldIndex.FirstName, value); }
		}

		/// <summary>The MiddleName property of the entity UspsAccount.</summary>
		public virtual string MiddleName
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.MiddleName, true); } set { SetValue((int)UspsAccountFieldIndex.MiddleName, value); }
		}

		/// <summary>The LastName property of the entity UspsAccount.</summary>
		public virtual string LastName
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.LastName, true); } set { SetValue((int)UspsAccountFieldIndex.LastName, value); }
		}

		/// <summary>The Company property of the entity UspsAccount.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.Company, true); } set { SetValue((int)UspsAccountFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity UspsAccount.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.Street1, true); } set { SetValue((int)UspsAccountFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity UspsAccount.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.Street2, true); } set { SetValue((int)UspsAccountFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity UspsAccount.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.Street3, true); } set { SetValue((int)UspsAccountFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity UspsAccount.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.City, true); } set { SetValue((int)UspsAccountFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity UspsAccount.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.StateProvCode, true); } set { SetValue((int)UspsAccountFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity UspsAccount.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.PostalCode, true); } set { SetValue((int)UspsAccountFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity UspsAccount.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.CountryCode, true); } set { SetValue((int)UspsAccountFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity UspsAccount.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.Phone, true); } set { SetValue((int)UspsAccountFieldIndex.Phone, value); }
		}

		/// <summary>The Email property of the entity UspsAccount.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.Email, true); } set { SetValue((int)UspsAccountFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity UspsAccount.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.Website, true); } set { SetValue((int)UspsAccountFieldIndex.Website, value); }
		}

		/// <summary>The MailingPostalCode property of the entity UspsAccount.</summary>
		public virtual string MailingPostalCode
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.MailingPostalCode, true); } set { SetValue((int)UspsAccountFieldIndex.MailingPostalCode, value); }
		}

		/// <summary>The UspsReseller property of the entity UspsAccount.</summary>
		public virtual int UspsReseller
		{
			get { return (int)GetValue((int)UspsAccountFieldIndex.UspsReseller, true); } set { SetValue((int)UspsAccountFieldIndex.UspsReseller, value); }
		}

		/// <summary>The ContractType property of the entity UspsAccount.</summary>
		public virtual int ContractType
		{
			get { return (int)GetValue((int)UspsAccountFieldIndex.ContractType, true); } set { SetValue((int)UspsAccountFieldIndex.ContractType, value); }
		}

		/// <summary>The CreatedDate property of the entity UspsAccount.</summary>
		public virtual DateTime CreatedDate
		{
			get { return (DateTime)GetValue((int)UspsAccountFieldIndex.CreatedDate, true); } set { SetValue((int)UspsAccountFieldIndex.CreatedDate, value); }
		}

		/// <summary>The PendingInitialAccount property of the entity UspsAccount.</summary>
		public virtual int PendingInitialAccount
		{
			get { return (int)GetValue((int)UspsAccountFieldIndex.PendingInitialAccount, true); } set { SetValue((int)UspsAccountFieldIndex.PendingInitialAccount, value); }
		}

		/// <summary>The GlobalPostAvailability property of the entity UspsAccount.</summary>
		public virtual int GlobalPostAvailability
		{
			get { return (int)GetValue((int)UspsAccountFieldIndex.GlobalPostAvailability, true); } set { SetValue((int)UspsAccountFieldIndex.GlobalPostAvailability, value); }
		}

		/// <summary>The AcceptedFCMILetterWarning property of the entity UspsAccount.</summary>
		public virtual bool AcceptedFCMILetterWarning
		{
			get { return (bool)GetValue((int)UspsAccountFieldIndex.AcceptedFCMILetterWarning, true); } set { SetValue((int)UspsAccountFieldIndex.AcceptedFCMILetterWarning, value); }
		}

		/// <summary>The DalvaVelCarrierId property of the entity UspsAccount.</summary>
		public virtual string DalvaVelCarrierId
		{
			get { return (string)GetValue((int)UspsAccountFieldIndex.DalvaVelCarrierId, true); } set { SetValue((int)UspsAccountFieldIndex.DalvaVelCarrierId, value); }
		}

		/// <summary>The HubVersion property of the entity UspsAccount.</summary>
		public virtual System.Nullable<int> HubVersion
		{
			get { return (System.Nullable<int>)GetValue((int)UspsAccountFieldIndex.HubVersion, true); } set { SetValue((int)UspsAccountFieldIndex.HubVersion, value); }
		}

		/// <summary>The HubCarrierId property of the entity UspsAccount.</summary>
		public virtual System.Nullable<Guid> HubCarrierId
		{
			get { return (System.Nullable<Guid>)GetValue((int)UspsAccountFieldIndex.HubCarrierId, true); } set { SetValue((int)UspsAccountFieldIndex.HubCarrierId, value); }
		}

		/// <summary>The IsNewPasswordEncrypted property of the entity UspsAccount.</summary>
		public virtual System.Nullable<bool> IsNewPasswordEncrypted
		{
			get { return (System.Nullable<bool>)GetValue((int)UspsAccountFieldIndex.IsNewPasswordEncrypted, true); } set { SetValue((int)UspsAccountFieldIndex.IsNewPasswordEncrypted, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IUspsAccountEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IUspsAccountEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IUspsAccountEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyUspsAccountEntity(this, objectMap);
		}
	}
}
