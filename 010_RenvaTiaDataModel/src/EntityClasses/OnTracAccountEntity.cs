using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OnTracAccount'.</summary>
	[Serializable]
	public partial class OnTracAccountEntity : CommonEntityBase, EntityInterfaces.IOnTracAccountEntity
	{
		public OnTracAccountEntity() : base("OnTracAccountEntity") { InitClassEmpty(null, null); }
		public OnTracAccountEntity(IEntityFields2 fields) : base("OnTracAccountEntity") { InitClassEmpty(null, fields); }
		public OnTracAccountEntity(IValidator validator) : base("OnTracAccountEntity") { InitClassEmpty(validator, null); }
		public OnTracAccountEntity(long onTracAccountID) : this(onTracAccountID, null) { }
		public OnTracAccountEntity(long onTracAccountID, IValidator validator) : base("OnTracAccountEntity") { InitClassEmpty(validator, null); this.OnTracAccountID = onTracAccountID; }

		/// <summary>Deserialization constructor.</summary>
		protected OnTracAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public long AccountId => OnTracAccountID;

		/// <inheritdoc />
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.OnTrac;

		/// <inheritdoc />
		public string AccountDescription => Description;

		/// <inheritdoc />
		public string ShortAccountDescription => AccountNumber.ToString();

		/// <inheritdoc />
		public void ApplyTo(RenvaTia.Data.Model.EntityClasses.ShipmentEntity shipment) => shipment.OnTrac.OnTracAccountID = AccountId;

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.OnTracAccountRelations Relations
		{
			get { return new RelationClasses.OnTracAccountRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.OnTracAccountRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OnTracAccountEntityFactory));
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
			get { return (int)EntityType.OnTracAccountEntity; }
		}

		/// <summary>The OnTracAccountID property of the entity OnTracAccount.</summary>
		public virtual long OnTracAccountID
		{
			get { return (long)GetValue((int)OnTracAccountFieldIndex.OnTracAccountID, true); } set { SetValue((int)OnTracAccountFieldIndex.OnTracAccountID, value); }
		}

		/// <summary>The RowVersion property of the entity OnTracAccount.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)OnTracAccountFieldIndex.RowVersion, true); }
		}

		/// <summary>The AccountNumber property of the entity OnTracAccount.</summary>
		public virtual int AccountNumber
		{
			get { return (int)GetValue((int)OnTracAccountFieldIndex.AccountNumber, true); } set { SetValue((int)OnTracAccountFieldIndex.AccountNumber, value); }
		}

		/// <summary>The Password property of the entity OnTracAccount.</summary>
		public virtual string Password
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.Password, true); } set { SetValue((int)OnTracAccountFieldIndex.Password, value); }
		}

		/// <summary>The Description property of the entity OnTracAccount.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.Description, true); } set { SetValue((int)OnTracAccountFieldIndex.Description, value); }
		}

		/// <summary>The FirstName property of the entity OnTracAccount.</summary>
		public virtual string FirstName
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.FirstName, true); } set { SetValue((int)OnTracAccountFieldIndex.FirstName, value); }
		}

		/// <summary>The MiddleName property of the entity OnTracAccount.</summary>
		public virtual string MiddleName
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.MiddleName, true); } set { SetValue((int)OnTracAccountFieldIndex.MiddleName, value); }
		}

		/// <summary>The LastName property of the entity OnTracAccount.</summary>
		public virtual string LastName
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.LastName, true); } set { SetValue((int)OnTracAccountFieldIndex.LastName, value); }
		}

		/// <summary>The Company property of the entity OnTracAccount.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.Company, true); } set { SetValue((int)OnTracAccountFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity OnTracAccount.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.Street1, true); } set { SetValue((int)OnTracAccountFieldIndex.Street1, value); }
		}

		/// <summary>The City property of the entity OnTracAccount.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.City, true); } set { SetValue((int)OnTracAccountFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity OnTracAccount.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.StateProvCode, true); } set { SetValue((int)OnTracAccountFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity OnTracAccount.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.PostalCode, true); } set { SetValue((int)OnTracAccountFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity OnTracAccount.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.CountryCode, true); } set { SetValue((int)OnTracAccountFieldIndex.CountryCode, value); }
		}

		/// <summary>The Email property of the entity OnTracAccount.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.Email, true); } set { SetValue((int)OnTracAccountFieldIndex.Email, value); }
		}

		/// <summary>The Phone property of the entity OnTracAccount.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.Phone, true); } set { SetValue((int)OnTracAccountFieldIndex.Phone, value); }
		}

		/// <summary>The HubVersion property of the entity OnTracAccount.</summary>
		public virtual string HubVersion
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.HubVersion, true); } set { SetValue((int)OnTracAccountFieldIndex.HubVersion, value); }
		}

		/// <summary>The HubCarrierId property of the entity OnTracAccount.</summary>
		public virtual string HubCarrierId
		{
			get { return (string)GetValue((int)OnTracAccountFieldIndex.HubCarrierId, true); } set { SetValue((int)OnTracAccountFieldIndex.HubCarrierId, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IOnTracAccountEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IOnTracAccountEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IOnTracAccountEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyOnTracAccountEntity(this, objectMap);
		}
	}
}
