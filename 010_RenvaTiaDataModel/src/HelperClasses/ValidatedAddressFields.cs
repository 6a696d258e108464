using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ValidatedAddressEntity</summary>
	public class ValidatedAddressFields
	{
		#region Class Static Methods

		/// <summary>Creates a new ValidatedAddressFields.ValidatedAddressID field instance</summary>
		public static EntityField2 ValidatedAddressID { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.ValidatedAddressID);}}
		/// <summary>Creates a new ValidatedAddressFields.ConsumerID field instance</summary>
		public static EntityField2 ConsumerID { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.ConsumerID);}}
		/// <summary>Creates a new ValidatedAddressFields.AddressPrefix field instance</summary>
		public static EntityField2 AddressPrefix { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.AddressPrefix);}}
		/// <summary>Creates a new ValidatedAddressFields.IsOriginal field instance</summary>
		public static EntityField2 IsOriginal { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.IsOriginal);}}
		/// <summary>Creates a new ValidatedAddressFields.Street1 field instance</summary>
		public static EntityField2 Street1 { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.Street1);}}
		/// <summary>Creates a new ValidatedAddressFields.Street2 field instance</summary>
		public static EntityField2 Street2 { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.Street2);}}
		/// <summary>Creates a new ValidatedAddressFields.Street3 field instance</summary>
		public static EntityField2 Street3 { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.Street3);}}
		/// <summary>Creates a new ValidatedAddressFields.City field instance</summary>
		public static EntityField2 City { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.City);}}
		/// <summary>Creates a new ValidatedAddressFields.StateProvCode field instance</summary>
		public static EntityField2 StateProvCode { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.StateProvCode);}}
		/// <summary>Creates a new ValidatedAddressFields.PostalCode field instance</summary>
		public static EntityField2 PostalCode { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.PostalCode);}}
		/// <summary>Creates a new ValidatedAddressFields.CountryCode field instance</summary>
		public static EntityField2 CountryCode { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.CountryCode);}}
		/// <summary>Creates a new ValidatedAddressFields.ResidentialStatus field instance</summary>
		public static EntityField2 ResidentialStatus { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.ResidentialStatus);}}
		/// <summary>Creates a new ValidatedAddressFields.POBox field instance</summary>
		public static EntityField2 POBox { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.POBox);}}
		/// <summary>Creates a new ValidatedAddressFields.USTerritory field instance</summary>
		public static EntityField2 USTerritory { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.USTerritory);}}
		/// <summary>Creates a new ValidatedAddressFields.MilitaryAddress field instance</summary>
		public static EntityField2 MilitaryAddress { get { return (EntityField2)EntityFieldFactory.Create(ValidatedAddressFieldIndex.MilitaryAddress);}}

		#endregion
	}
}
