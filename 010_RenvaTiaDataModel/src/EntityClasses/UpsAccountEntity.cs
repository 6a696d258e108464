using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UpsAccount'.</summary>
	[Serializable]
	public partial class UpsAccountEntity : CommonEntityBase, EntityInterfaces.IUpsAccountEntity, RenvaTia.Data.Model.Custom.ICarrierAccount
	{
		public UpsAccountEntity() : base("UpsAccountEntity") { InitClassEmpty(null, null); }
		public UpsAccountEntity(IEntityFields2 fields) : base("UpsAccountEntity") { InitClassEmpty(null, fields); }
		public UpsAccountEntity(IValidator validator) : base("UpsAccountEntity") { InitClassEmpty(validator, null); }
		public UpsAccountEntity(long upsAccountID) : this(upsAccountID, null) { }
		public UpsAccountEntity(long upsAccountID, IValidator validator) : base("UpsAccountEntity") { InitClassEmpty(validator, null); this.UpsAccountID = upsAccountID; }

		/// <summary>Deserialization constructor.</summary>
		protected UpsAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public long AccountId => UpsAccountID;

		/// <inheritdoc />
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.UpsOnLineTools;

		/// <inheritdoc />
		public Selteza.Shared.Business.AddressEntity Address => new Selteza.Shared.Business.AddressEntity(this, string.Empty);

		/// <inheritdoc />
		public string AccountDescription => Description;

		/// <inheritdoc />
		public string ShortAccountDescription => AccountNumber;

		/// <summary>Applies the account to the specified shipment</summary>
		public void ApplyTo(ShipmentEntity shipment) => shipment.Ups.UpsAccountID = AccountId;

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.UpsAccountRelations Relations
		{
			get { return new RelationClasses.UpsAccountRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.UpsAccountRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UpsAccountEntityFactory));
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
			get { return (int)EntityType.UpsAccountEntity; }
		}

		/// <summary>The UpsAccountID property of the entity UpsAccount.</summary>
		public virtual long UpsAccountID
		{
			get { return (long)GetValue((int)UpsAccountFieldIndex.UpsAccountID, true); } set { SetValue((int)UpsAccountFieldIndex.UpsAccountID, value); }
		}

		/// <summary>The RowVersion property of the entity UpsAccount.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)UpsAccountFieldIndex.RowVersion, true); }
		}

		/// <summary>The Description property of the entity UpsAccount.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.Description, true); } set { SetValue((int)UpsAccountFieldIndex.Description, value); }
		}

		/// <summary>The AccountNumber property of the entity UpsAccount.</summary>
		public virtual string AccountNumber
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.AccountNumber, true); } set { SetValue((int)UpsAccountFieldIndex.AccountNumber, value); }
		}

		/// <summary>The UserID property of the entity UpsAccount.</summary>
		public virtual string UserID
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.UserID, true); } set { SetValue((int)UpsAccountFieldIndex.UserID, value); }
		}

		/// <summary>The Password property of the entity UpsAccount.</summary>
		public virtual string Password
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.Password, true); } set { SetValue((int)UpsAccountFieldIndex.Password, value); }
		}

		/// <summary>The RateType property of the entity UpsAccount.</summary>
		public virtual int RateType
		{
			get { return (int)GetValue((int)UpsAccountFieldIndex.RateType, true); } set { SetValue((int)UpsAccountFieldIndex.RateType, value); }
		}

		/// <summary>The InvoiceAuth property of the entity UpsAccount.</summary>
		public virtual bool InvoiceAuth
		{
			get { return (bool)GetValue((int)UpsAccountFieldIndex.InvoiceAuth, true); } set { SetValue((int)UpsAccountFieldIndex.InvoiceAuth, value); }
		}

		/// <summary>The FirstName property of the entity UpsAccount.</summary>
		public virtual string FirstName
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.FirstName, true); } set { SetValue((int)UpsAccountFieldIndex.FirstName, value); }
		}

		/// <summary>The MiddleName property of the entity UpsAccount.</summary>
		public virtual string MiddleName
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.MiddleName, true); } set { SetValue((int)UpsAccountFieldIndex.MiddleName, value); }
		}

		/// <summary>The LastName property of the entity UpsAccount.</summary>
		public virtual string LastName
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.LastName, true); } set { SetValue((int)UpsAccountFieldIndex.LastName, value); }
		}

		/// <summary>The Company property of the entity UpsAccount.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.Company, true); } set { SetValue((int)UpsAccountFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity UpsAccount.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.Street1, true); } set { SetValue((int)UpsAccountFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity UpsAccount.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.Street2, true); } set { SetValue((int)UpsAccountFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity UpsAccount.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.Street3, true); } set { SetValue((int)UpsAccountFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity UpsAccount.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.City, true); } set { SetValue((int)UpsAccountFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity UpsAccount.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.StateProvCode, true); } set { SetValue((int)UpsAccountFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity UpsAccount.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.PostalCode, true); } set { SetValue((int)UpsAccountFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity UpsAccount.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.CountryCode, true); } set { SetValue((int)UpsAccountFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity UpsAccount.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.Phone, true); } set { SetValue((int)UpsAccountFieldIndex.Phone, value); }
		}

		/// <summary>The Email property of the entity UpsAccount.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.Email, true); } set { SetValue((int)UpsAccountFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity UpsAccount.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.Website, true); } set { SetValue((int)UpsAccountFieldIndex.Website, value); }
		}

		/// <summary>The PromoStatus property of the entity UpsAccount.</summary>
		public virtual int PromoStatus
		{
			get { return (int)GetValue((int)UpsAccountFieldIndex.PromoStatus, true); } set { SetValue((int)UpsAccountFieldIndex.PromoStatus, value); }
		}

		/// <summary>The LocalRatingEnabled property of the entity UpsAccount.</summary>
		public virtual bool LocalRatingEnabled
		{
			get { return (bool)GetValue((int)UpsAccountFieldIndex.LocalRatingEnabled, true); } set { SetValue((int)UpsAccountFieldIndex.LocalRatingEnabled, value); }
		}

		/// <summary>The UpsRateTableID property of the entity UpsAccount.</summary>
		public virtual string UpsRateTableID
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.UpsRateTableID, true); } set { SetValue((int)UpsAccountFieldIndex.UpsRateTableID, value); }
		}

		/// <summary>The DalvaVelCarrierId property of the entity UpsAccount.</summary>
		public virtual string DalvaVelCarrierId
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.DalvaVelCarrierId, true); } set { SetValue((int)UpsAccountFieldIndex.DalvaVelCarrierId, value); }
		}

		/// <summary>The HubVersion property of the entity UpsAccount.</summary>
		public virtual string HubVersion
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.HubVersion, true); } set { SetValue((int)UpsAccountFieldIndex.HubVersion, value); }
		}

		/// <summary>The HubCarrierId property of the entity UpsAccount.</summary>
		public virtual string HubCarrierId
		{
			get { return (string)GetValue((int)UpsAccountFieldIndex.HubCarrierId, true); } set { SetValue((int)UpsAccountFieldIndex.HubCarrierId, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IUpsAccountEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IUpsAccountEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IUpsAccountEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyUpsAccountEntity(this, objectMap);
		}
	}
}
