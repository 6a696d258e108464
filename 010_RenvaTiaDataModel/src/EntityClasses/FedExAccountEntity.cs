using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FedExAccount'.</summary>
	[Serializable]
	public partial class FedExAccountEntity : CommonEntityBase, EntityInterfaces.IFedExAccountEntity
	{
		public FedExAccountEntity() : base("FedExAccountEntity") { InitClassEmpty(null, null); }
		public FedExAccountEntity(IEntityFields2 fields) : base("FedExAccountEntity") { InitClassEmpty(null, fields); }
		public FedExAccountEntity(IValidator validator) : base("FedExAccountEntity") { InitClassEmpty(validator, null); }
		public FedExAccountEntity(long fedExAccountID) : this(fedExAccountID, null) { }
		public FedExAccountEntity(long fedExAccountID, IValidator validator) : base("FedExAccountEntity") { InitClassEmpty(validator, null); this.FedExAccountID = fedExAccountID; }

		/// <summary>Deserialization constructor.</summary>
		protected FedExAccountEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public long AccountId => FedExAccountID;

		/// <inheritdoc />
		public RenvaTia.Shipping.ShipmentTypeCode ShipmentType => RenvaTia.Shipping.ShipmentTypeCode.FedEx;

		/// <inheritdoc />
		public Selteza.Shared.Business.AddressEntity Address => new Selteza.Shared.Business.AddressEntity(this, string.Empty);

		/// <inheritdoc />
		public string AccountDescription => Description;

		/// <inheritdoc />
		public string ShortAccountDescription => AccountNumber;

		/// <summary>Applies the account to the specified shipment</summary>
		public void ApplyTo(ShipmentEntity shipment) => shipment.FedEx.FedExAccountID = AccountId;

		/// <summary>The relations of this entity with other entities.</summary>
		public static RelationClasses.FedExAccountRelations Relations
		{
			get { return new RelationClasses.FedExAccountRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.FedExAccountRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FedExAccountEntityFactory));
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
			get { return (int)EntityType.FedExAccountEntity; }
		}

		/// <summary>The FedExAccountID property of the entity FedExAccount.</summary>
		public virtual long FedExAccountID
		{
			get { return (long)GetValue((int)FedExAccountFieldIndex.FedExAccountID, true); } set { SetValue((int)FedExAccountFieldIndex.FedExAccountID, value); }
		}

		/// <summary>The RowVersion property of the entity FedExAccount.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)FedExAccountFieldIndex.RowVersion, true); }
		}

		/// <summary>The Description property of the entity FedExAccount.</summary>
		public virtual string Description
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.Description, true); } set { SetValue((int)FedExAccountFieldIndex.Description, value); }
		}

		/// <summary>The AccountNumber property of the entity FedExAccount.</summary>
		public virtual string AccountNumber
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.AccountNumber, true); } set { SetValue((int)FedExAccountFieldIndex.AccountNumber, value); }
		}

		/// <summary>The SignatureRelease property of the entity FedExAccount.</summary>
		public virtual string SignatureRelease
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.SignatureRelease, true); } set { SetValue((int)FedExAccountFieldIndex.SignatureRelease, value); }
		}

		/// <summary>The MeterNumber property of the entity FedExAccount.</summary>
		public virtual string MeterNumber
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.MeterNumber, true); } set { SetValue((int)FedExAccountFieldIndex.MeterNumber, value); }
		}

		/// <summary>The SmartPostHubList property of the entity FedExAccount.</summary>
		public virtual string SmartPostHubList
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.SmartPostHubList, true); } set { SetValue((int)FedExAccountFieldIndex.SmartPostHubList, value); }
		}

		/// <summary>The FirstName property of the entity FedExAccount.</summary>
		public virtual string FirstName
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.FirstName, true); } set { SetValue((int)FedExAccountFieldIndex.FirstName, value); }
		}

		/// <summary>The MiddleName property of the entity FedExAccount.</summary>
		public virtual string MiddleName
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.MiddleName, true); } set { SetValue((int)FedExAccountFieldIndex.MiddleName, value); }
		}

		/// <summary>The LastName property of the entity FedExAccount.</summary>
		public virtual string LastName
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.LastName, true); } set { SetValue((int)FedExAccountFieldIndex.LastName, value); }
		}

		/// <summary>The Company property of the entity FedExAccount.</summary>
		public virtual string Company
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.Company, true); } set { SetValue((int)FedExAccountFieldIndex.Company, value); }
		}

		/// <summary>The Street1 property of the entity FedExAccount.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.Street1, true); } set { SetValue((int)FedExAccountFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity FedExAccount.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.Street2, true); } set { SetValue((int)FedExAccountFieldIndex.Street2, value); }
		}

		/// <summary>The City property of the entity FedExAccount.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.City, true); } set { SetValue((int)FedExAccountFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity FedExAccount.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.StateProvCode, true); } set { SetValue((int)FedExAccountFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity FedExAccount.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.PostalCode, true); } set { SetValue((int)FedExAccountFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity FedExAccount.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.CountryCode, true); } set { SetValue((int)FedExAccountFieldIndex.CountryCode, value); }
		}

		/// <summary>The Phone property of the entity FedExAccount.</summary>
		public virtual string Phone
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.Phone, true); } set { SetValue((int)FedExAccountFieldIndex.Phone, value); }
		}

		/// <summary>The Email property of the entity FedExAccount.</summary>
		public virtual string Email
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.Email, true); } set { SetValue((int)FedExAccountFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the entity FedExAccount.</summary>
		public virtual string Website
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.Website, true); } set { SetValue((int)FedExAccountFieldIndex.Website, value); }
		}

		/// <summary>The Letterhead property of the entity FedExAccount.</summary>
		public virtual string Letterhead
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.Letterhead, true); } set { SetValue((int)FedExAccountFieldIndex.Letterhead, value); }
		}

		/// <summary>The Signature property of the entity FedExAccount.</summary>
		public virtual string Signature
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.Signature, true); } set { SetValue((int)FedExAccountFieldIndex.Signature, value); }
		}

		/// <summary>The HubVersion property of the entity FedExAccount.</summary>
		public virtual System.Nullable<int> HubVersion
		{
			get { return (System.Nullable<int>)GetValue((int)FedExAccountFieldIndex.HubVersion, true); } set { SetValue((int)FedExAccountFieldIndex.HubVersion, value); }
		}

		/// <summary>The HubCarrierId property of the entity FedExAccount.</summary>
		public virtual System.Nullable<Guid> HubCarrierId
		{
			get { return (System.Nullable<Guid>)GetValue((int)FedExAccountFieldIndex.HubCarrierId, true); } set { SetValue((int)FedExAccountFieldIndex.HubCarrierId, value); }
		}

		/// <summary>The DalvaVelCarrierID property of the entity FedExAccount.</summary>
		public virtual string DalvaVelCarrierID
		{
			get { return (string)GetValue((int)FedExAccountFieldIndex.DalvaVelCarrierID, true); } set { SetValue((int)FedExAccountFieldIndex.DalvaVelCarrierID, value); }
		}

		/// <summary>The SmartPostHub property of the entity FedExAccount.</summary>
		public virtual int SmartPostHub
		{
			get { return (int)GetValue((int)FedExAccountFieldIndex.SmartPostHub, true); } set { SetValue((int)FedExAccountFieldIndex.SmartPostHub, value); }
		}

		/// <summary>The PickupType property of the entity FedExAccount.</summary>
		public virtual int PickupType
		{
			get { return (int)GetValue((int)FedExAccountFieldIndex.PickupType, true); } set { SetValue((int)FedExAccountFieldIndex.PickupType, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IFedExAccountEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IFedExAccountEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IFedExAccountEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyFedExAccountEntity(this, objectMap);
		}
	}
}
