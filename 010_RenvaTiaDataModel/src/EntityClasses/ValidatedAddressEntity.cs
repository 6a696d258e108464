using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ValidatedAddress'.</summary>
	[Serializable]
	public partial class ValidatedAddressEntity : CommonEntityBase, EntityInterfaces.IValidatedAddressEntity
	{
		public ValidatedAddressEntity() : base("ValidatedAddressEntity") { InitClassEmpty(null, null); }
		public ValidatedAddressEntity(IEntityFields2 fields) : base("ValidatedAddressEntity") { InitClassEmpty(null, fields); }
		public ValidatedAddressEntity(IValidator validator) : base("ValidatedAddressEntity") { InitClassEmpty(validator, null); }
		public ValidatedAddressEntity(long validatedAddressID) : this(validatedAddressID, null) { }
		public ValidatedAddressEntity(long validatedAddressID, IValidator validator) : base("ValidatedAddressEntity") { InitClassEmpty(validator, null); this.ValidatedAddressID = validatedAddressID; }

		/// <summary>Deserialization constructor.</summary>
		protected ValidatedAddressEntity(SerializationInfo info, StreamingContext context) : base(info, context)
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
		public static RelationClasses.ValidatedAddressRelations Relations
		{
			get { return new RelationClasses.ValidatedAddressRelations(); }
		}

		protected override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ValidatedAddressRelations().GetAllRelations();
		}

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ValidatedAddressEntityFactory));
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
			get { return (int)EntityType.ValidatedAddressEntity; }
		}

		/// <summary>The ValidatedAddressID property of the entity ValidatedAddress.</summary>
		public virtual long ValidatedAddressID
		{
			get { return (long)GetValue((int)ValidatedAddressFieldIndex.ValidatedAddressID, true); } set { SetValue((int)ValidatedAddressFieldIndex.ValidatedAddressID, value); }
		}

		/// <summary>The ConsumerID property of the entity ValidatedAddress.</summary>
		public virtual long ConsumerID
		{
			get { return (long)GetValue((int)ValidatedAddressFieldIndex.ConsumerID, true); } set { SetValue((int)ValidatedAddressFieldIndex.ConsumerID, value); }
		}

		/// <summary>The AddressPrefix property of the entity ValidatedAddress.</summary>
		public virtual string AddressPrefix
		{
			get { return (string)GetValue((int)ValidatedAddressFieldIndex.AddressPrefix, true); } set { SetValue((int)ValidatedAddressFieldIndex.AddressPrefix, value); }
		}

		/// <summary>The IsOriginal property of the entity ValidatedAddress.</summary>
		public virtual bool IsOriginal
		{
			get { return (bool)GetValue((int)ValidatedAddressFieldIndex.IsOriginal, true); } set { SetValue((int)ValidatedAddressFieldIndex.IsOriginal, value); }
		}

		/// <summary>The Street1 property of the entity ValidatedAddress.</summary>
		public virtual string Street1
		{
			get { return (string)GetValue((int)ValidatedAddressFieldIndex.Street1, true); } set { SetValue((int)ValidatedAddressFieldIndex.Street1, value); }
		}

		/// <summary>The Street2 property of the entity ValidatedAddress.</summary>
		public virtual string Street2
		{
			get { return (string)GetValue((int)ValidatedAddressFieldIndex.Street2, true); } set { SetValue((int)ValidatedAddressFieldIndex.Street2, value); }
		}

		/// <summary>The Street3 property of the entity ValidatedAddress.</summary>
		public virtual string Street3
		{
			get { return (string)GetValue((int)ValidatedAddressFieldIndex.Street3, true); } set { SetValue((int)ValidatedAddressFieldIndex.Street3, value); }
		}

		/// <summary>The City property of the entity ValidatedAddress.</summary>
		public virtual string City
		{
			get { return (string)GetValue((int)ValidatedAddressFieldIndex.City, true); } set { SetValue((int)ValidatedAddressFieldIndex.City, value); }
		}

		/// <summary>The StateProvCode property of the entity ValidatedAddress.</summary>
		public virtual string StateProvCode
		{
			get { return (string)GetValue((int)ValidatedAddressFieldIndex.StateProvCode, true); } set { SetValue((int)ValidatedAddressFieldIndex.StateProvCode, value); }
		}

		/// <summary>The PostalCode property of the entity ValidatedAddress.</summary>
		public virtual string PostalCode
		{
			get { return (string)GetValue((int)ValidatedAddressFieldIndex.PostalCode, true); } set { SetValue((int)ValidatedAddressFieldIndex.PostalCode, value); }
		}

		/// <summary>The CountryCode property of the entity ValidatedAddress.</summary>
		public virtual string CountryCode
		{
			get { return (string)GetValue((int)ValidatedAddressFieldIndex.CountryCode, true); } set { SetValue((int)ValidatedAddressFieldIndex.CountryCode, value); }
		}

		/// <summary>The ResidentialStatus property of the entity ValidatedAddress.</summary>
		public virtual int ResidentialStatus
		{
			get { return (int)GetValue((int)ValidatedAddressFieldIndex.ResidentialStatus, true); } set { SetValue((int)ValidatedAddressFieldIndex.ResidentialStatus, value); }
		}

		/// <summary>The POBox property of the entity ValidatedAddress.</summary>
		public virtual int POBox
		{
			get { return (int)GetValue((int)ValidatedAddressFieldIndex.POBox, true); } set { SetValue((int)ValidatedAddressFieldIndex.POBox, value); }
		}

		/// <summary>The USTerritory property of the entity ValidatedAddress.</summary>
		public virtual int USTerritory
		{
			get { return (int)GetValue((int)ValidatedAddressFieldIndex.USTerritory, true); } set { SetValue((int)ValidatedAddressFieldIndex.USTerritory, value); }
		}

		/// <summary>The MilitaryAddress property of the entity ValidatedAddress.</summary>
		public virtual int MilitaryAddress
		{
			get { return (int)GetValue((int)ValidatedAddressFieldIndex.MilitaryAddress, true); } set { SetValue((int)ValidatedAddressFieldIndex.MilitaryAddress, value); }
		}


		/// <summary>Creates a read-only copy of this entity.</summary>
		public virtual EntityInterfaces.IValidatedAddressEntity AsReadOnly()
		{
			return AsReadOnly(new Dictionary<object, object>());
		}

		/// <summary>Creates a read-only copy of this entity, re-using the copies in the map.</summary>
		public virtual EntityInterfaces.IValidatedAddressEntity AsReadOnly(IDictionary<object, object> objectMap)
		{
			if(objectMap.ContainsKey(this))
			{
				return (EntityInterfaces.IValidatedAddressEntity)objectMap[this];
			}
			objectMap.Add(this, null);
			return new ReadOnlyEntityClasses.ReadOnlyValidatedAddressEntity(this, objectMap);
		}
	}
}
