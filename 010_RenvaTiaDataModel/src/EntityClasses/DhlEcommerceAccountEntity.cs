using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DhlEcommerceAccount'.</summary>
	[Serializable]
	public partial class DhlEcommerceAccountEntity : CommonEntityBase, EntityInterfaces.IDhlEcommerceAccountEntity
	{
		public DhlEcommerceAccountEntity() : base("DhlEcommerceAccountEntity") { InitClassEmpty(null, null); }
		public DhlEcommerceAccountEntity(IEntityFields2 fields) : base("DhlEcommerceAccountEntity") { InitClassEmpty(null, fields); }
		public DhlEcommerceAccountEntity(IValidator validator) : base("DhlEcommerceAccountEntity") { InitClassEmpty(validator, null); }
		public DhlEcommerceAccountEntity(long dhlEcommerceAccountID) : this(dhlEcommerceAccountID, null) { }
		public DhlEcommerceAccountEntity(long dhlEcommerceAccountID, IValidator validator) : base("DhlEcommerceAccountEntity") { InitClassEmpty(validator, null); this.DhlEcommerceAccountID = dhlEcommerceAccountID; }

		/// <summary>Deserialization constructor.</summary>
		protected DhlEcommerceAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.DhlEcommerceAccountRelations Relations
		{
			get { return new RelationClasses.DhlEcommerceAccountRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.DhlEcommerceAccountRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DhlEcommerceAccountEntityFactory));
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
			get { return (int)EntityType.DhlEcommerceAccountEntity; }
		}

		/// <summary>The DhlEcommerceAccountID property of the entity DhlEcommerceAccount.</summary>
		public virtual long DhlEcommerceAccountID
		{
			get { return (long)GetValue((int)DhlEcommerceAccountFieldIndex.DhlEcommerceAccountID, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.DhlEcommerceAccountID, value); }
		}

		/// <summary>The RowVersion property of the entity DhlEcommerceAccount.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)DhlEcommerceAccountFieldIndex.RowVersion, true); }
		}

		/// <summary>The DalvaVelCarrierId property of the entity DhlEcommerceAccount.</summary>
		public virtual string DalvaVelCarrierId
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.DalvaVelCarrierId, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.DalvaVelCarrierId, value); }
		}

		/// <summary>The ClientId property of the entity DhlEcommerceAccount.</summary>
		public virtual string ClientId
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.ClientId, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.ClientId, value); }
		}

		/// <summary>The ApiSecret property of the entity DhlEcommerceAccount.</summary>
		public virtual string ApiSecret
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.ApiSecret, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.ApiSecret, value); }
		}

		/// <summary>The PickupNumber property of the entity DhlEcommerceAccount.</summary>
		public virtual string PickupNumber
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.PickupNumber, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.PickupNumber, value); }
		}

		/// <summary>The DistributionCenter property of the entity DhlEcommerceAccount.</summary>
		public virtual string DistributionCenter
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.DistributionCenter, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.DistributionCenter, value); }
		}

		/// <summary>The SoldTo property of the entity DhlEcommerceAccount.</summary>
		public virtual string SoldTo
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.SoldTo, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.SoldTo, value); }
		}

		/// <summary>The Description property of the entity DhlEcommerceAccount.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.Description, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.Description, value); }
		}

		/// <summary>The FirstName property of the entity DhlEcommerceAccount.</summary>
		public virtual string FirstName
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.FirstName, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.FirstName, value); }
		}

		/// <summary>The MiddleName property of the entity DhlEcommerceAccount.</summary>
		public virtual string MiddleName
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.MiddleName, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.MiddleName, value); }
		}

		/// <summary>The LastName property of the entity DhlEcommerceAccount.</summary>
		public virtual string LastName
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.LastName, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.LastName, value); }
		}

		/// <summary>The Company property of the entity DhlEcommerceAccount.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.Company, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity DhlEcommerceAccount.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.Street1, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.Street1, value); }
		}

		/// <summary>The City property of the entity DhlEcommerceAccount.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.City, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity DhlEcommerceAccount.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.StateProvCode, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity DhlEcommerceAccount.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.PostalCode, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity DhlEcommerceAccount.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.CountryCode, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity DhlEcommerceAccount.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.Phone, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.Phone, value); }
		}

		/// <summary>The Email property of the entity DhlEcommerceAccount.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.Email, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.Email, value); }
		}

		/// <summary>The CreatedDate property of the entity DhlEcommerceAccount.</summary>
		public virtual DateTime CreatedDate
		{
			get { return (DateTime)GetValue((int)DhlEcommerceAccountFieldIndex.CreatedDate, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.CreatedDate, value); }
		}

		/// <summary>The Street2 property of the entity DhlEcommerceAccount.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.Street2, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity DhlEcommerceAccount.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)DhlEcommerceAccountFieldIndex.Street3, true); } set { SetValue((int)DhlEcommerceAccountFieldIndex.Street3, value); }
		}


		/// <inheritdoc />
		public long AccountId => DhlEcommerceAccountID;

		/// <inheritdoc />
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.DhlEcommerce;

		/// <inheritdoc />
		public Selteza.Shared.Business.AddressEntity Address => new Selteza.Shared.Business.AddressEntity(this, string.Empty);

		/// <inheritdoc />
		public string AccountDescription => Description;

		/// <inheritdoc />
		public string ShortAccountDescription => Description;

		/// <summary>Applies the account to the specified shipment</summary>
		public void ApplyTo(ShipmentEntity shipment) => shipment.DhlEcommerce.DhlEcommerceAccountId = AccountId;

		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IDhlEcommerceAccountEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IDhlEcommerceAccountEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IDhlEcommerceAccountEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyDhlEcommerceAccountEntity(this, objectMap);
		}
	}
}
