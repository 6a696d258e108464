using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Customer'.</summary>
	[Serializable]
	public partial class CustomerEntity : CommonEntityBase, EntityInterfaces.ICustomerEntity
	{
		public CustomerEntity() : base("CustomerEntity") { InitClassEmpty(null, null); }
		public CustomerEntity(IEntityFields2 fields) : base("CustomerEntity") { InitClassEmpty(null, fields); }
		public CustomerEntity(IValidator validator) : base("CustomerEntity") { InitClassEmpty(validator, null); }
		public CustomerEntity(long customerID) : this(customerID, null) { }
		public CustomerEntity(long customerID, IValidator validator) : base("CustomerEntity") { InitClassEmpty(validator, null); this.CustomerID = customerID; }

		/// <summary>Deserialization constructor.</summary>
		protected CustomerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.CustomerRelations Relations
		{
			get { return new RelationClasses.CustomerRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.CustomerRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CustomerEntityFactory));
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
			get { return (int)EntityType.CustomerEntity; }
		}

		/// <summary>The RollupNoteCount property of the entity Customer.</summary>
		public virtual int RollupNoteCount
		{
			get { return (int)GetValue((int)CustomerFieldIndex.RollupNoteCount, true); } set { SetValue((int)CustomerFieldIndex.RollupNoteCount, value); }
		}

		/// <summary>The CustomerID property of the entity Customer.</summary>
		public virtual long CustomerID
		{
			get { return (long)GetValue((int)CustomerFieldIndex.CustomerID, true); } set { SetValue((int)CustomerFieldIndex.CustomerID, value); }
		}

		/// <summary>The ShipAddressID property of the entity Customer.</summary>
		public virtual string ShipAddressID
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipAddressID, true); } set { SetValue((int)CustomerFieldIndex.ShipAddressID, value); }
		}

		/// <summary>The CreditHold property of the entity Customer.</summary>
		public virtual string CreditHold
		{
			get { return (string)GetValue((int)CustomerFieldIndex.CreditHold, true); } set { SetValue((int)CustomerFieldIndex.CreditHold, value); }
		}

		/// <summary>The BillAddressID property of the entity Customer.</summary>
		public virtual string BillAddressID
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillAddressID, true); } set { SetValue((int)CustomerFieldIndex.BillAddressID, value); }
		}

		/// <summary>The RowVersion property of the entity Customer.</summary>
		public virtual byte[] RowVersion
		{
			get { return (byte[])GetValue((int)CustomerFieldIndex.RowVersion, true); }
		}

		/// <summary>The BillFirstName property of the entity Customer.</summary>
		public virtual string BillFirstName
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillFirstName, true); } set { SetValue((int)CustomerFieldIndex.BillFirstName, value); }
		}

		/// <summary>The BillMiddleName property of the entity Customer.</summary>
		public virtual string BillMiddleName
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillMiddleName, true); } set { SetValue((int)CustomerFieldIndex.BillMiddleName, value); }
		}

		/// <summary>The BillLastName property of the entity Customer.</summary>
		public virtual string BillLastName
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillLastName, true); } set { SetValue((int)CustomerFieldIndex.BillLastName, value); }
		}

		/// <summary>The BillCompany property of the entity Customer.</summary>
		public virtual string BillCompany
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillCompany, true); } set { SetValue((int)CustomerFieldIndex.BillCompany, value); }
		}

		/// <summary>The BillStreet1 property of the entity Customer.</summary>
		public virtual string BillStreet1
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillStreet1, true); } set { SetValue((int)CustomerFieldIndex.BillStreet1, value); }
		}

		/// <summary>The BillStreet2 property of the entity Customer.</summary>
		public virtual string BillStreet2
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillStreet2, true); } set { SetValue((int)CustomerFieldIndex.BillStreet2, value); }
		}

		/// <summary>The BillStreet3 property of the entity Customer.</summary>
		public virtual string BillStreet3
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillStreet3, true); } set { SetValue((int)CustomerFieldIndex.BillStreet3, value); }
		}

		/// <summary>The BillCity property of the entity Customer.</summary>
		public virtual string BillCity
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillCity, true); } set { SetValue((int)CustomerFieldIndex.BillCity, value); }
		}

		/// <summary>The BillStateProvCode property of the entity Customer.</summary>
		public virtual string BillStateProvCode
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillStateProvCode, true); } set { SetValue((int)CustomerFieldIndex.BillStateProvCode, value); }
		}

		/// <summary>The BillPostalCode property of the entity Customer.</summary>
		public virtual string BillPostalCode
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillPostalCode, true); } set { SetValue((int)CustomerFieldIndex.BillPostalCode, value); }
		}

		/// <summary>The BillCountryCode property of the entity Customer.</summary>
		public virtual string BillCountryCode
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillCountryCode, true); } set { SetValue((int)CustomerFieldIndex.BillCountryCode, value); }
		}

		/// <summary>The BillPhone property of the entity Customer.</summary>
		public virtual string BillPhone
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillPhone, true); } set { SetValue((int)CustomerFieldIndex.BillPhone, value); }
		}

		/// <summary>The BillFax property of the entity Customer.</summary>
		public virtual string BillFax
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillFax, true); } set { SetValue((int)CustomerFieldIndex.BillFax, value); }
		}

		/// <summary>The BillEmail property of the entity Customer.</summary>
		public virtual string BillEmail
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillEmail, true); } set { SetValue((int)CustomerFieldIndex.BillEmail, value); }
		}

		/// <summary>The BillWebsite property of the entity Customer.</summary>
		public virtual string BillWebsite
		{
			get { return (string)GetValue((int)CustomerFieldIndex.BillWebsite, true); } set { SetValue((int)CustomerFieldIndex.BillWebsite, value); }
		}

		/// <summary>The ShipFirstName property of the entity Customer.</summary>
		public virtual string ShipFirstName
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipFirstName, true); } set { SetValue((int)CustomerFieldIndex.ShipFirstName, value); }
		}

		/// <summary>The ShipMiddleName property of the entity Customer.</summary>
		public virtual string ShipMiddleName
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipMiddleName, true); } set { SetValue((int)CustomerFieldIndex.ShipMiddleName, value); }
		}

		/// <summary>The ShipLastName property of the entity Customer.</summary>
		public virtual string ShipLastName
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipLastName, true); } set { SetValue((int)CustomerFieldIndex.ShipLastName, value); }
		}

		/// <summary>The ShipCompany property of the entity Customer.</summary>
		public virtual string ShipCompany
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipCompany, true); } set { SetValue((int)CustomerFieldIndex.ShipCompany, value); }
		}

		/// <summary>The ShipStreet1 property of the entity Customer.</summary>
		public virtual string ShipStreet1
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipStreet1, true); } set { SetValue((int)CustomerFieldIndex.ShipStreet1, value); }
		}

		/// <summary>The ShipStreet2 property of the entity Customer.</summary>
		public virtual string ShipStreet2
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipStreet2, true); } set { SetValue((int)CustomerFieldIndex.ShipStreet2, value); }
		}

		/// <summary>The ShipStreet3 property of the entity Customer.</summary>
		public virtual string ShipStreet3
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipStreet3, true); } set { SetValue((int)CustomerFieldIndex.ShipStreet3, value); }
		}

		/// <summary>The ShipCity property of the entity Customer.</summary>
		public virtual string ShipCity
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipCity, true); } set { SetValue((int)CustomerFieldIndex.ShipCity, value); }
		}

		/// <summary>The ShipStateProvCode property of the entity Customer.</summary>
		public virtual string ShipStateProvCode
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipStateProvCode, true); } set { SetValue((int)CustomerFieldIndex.ShipStateProvCode, value); }
		}

		/// <summary>The ShipPostalCode property of the entity Customer.</summary>
		public virtual string ShipPostalCode
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipPostalCode, true); } set { SetValue((int)CustomerFieldIndex.ShipPostalCode, value); }
		}

		/// <summary>The ShipCountryCode property of the entity Customer.</summary>
		public virtual string ShipCountryCode
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipCountryCode, true); } set { SetValue((int)CustomerFieldIndex.ShipCountryCode, value); }
		}

		/// <summary>The ShipPhone property of the entity Customer.</summary>
		public virtual string ShipPhone
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipPhone, true); } set { SetValue((int)CustomerFieldIndex.ShipPhone, value); }
		}

		/// <summary>The ShipFax property of the entity Customer.</summary>
		public virtual string ShipFax
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipFax, true); } set { SetValue((int)CustomerFieldIndex.ShipFax, value); }
		}

		/// <summary>The ShipEmail property of the entity Customer.</summary>
		public virtual string ShipEmail
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipEmail, true); } set { SetValue((int)CustomerFieldIndex.ShipEmail, value); }
		}

		/// <summary>The ShipWebsite property of the entity Customer.</summary>
		public virtual string ShipWebsite
		{
			get { return (string)GetValue((int)CustomerFieldIndex.ShipWebsite, true); } set { SetValue((int)CustomerFieldIndex.ShipWebsite, value); }
		}

		/// <summary>The RollupOrderCount property of the entity Customer.</summary>
		public virtual int RollupOrderCount
		{
			get { return (int)GetValue((int)CustomerFieldIndex.RollupOrderCount, true); } set { SetValue((int)CustomerFieldIndex.RollupOrderCount, value); }
		}

		/// <summary>The RollupOrderTotal property of the entity Customer.</summary>
		public virtual decimal RollupOrderTotal
		{
			get { return (decimal)GetValue((int)CustomerFieldIndex.RollupOrderTotal, true); } set { SetValue((int)CustomerFieldIndex.RollupOrderTotal, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.ICustomerEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.ICustomerEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.ICustomerEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyCustomerEntity(this, objectMap);
		}
	}
}
