using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	///<summary>
	/// Field Creation Class for entity FedExAccountEntity
	///</summary>
	public class FedExAccountFields
	{
		/// <summary>Creates a new FedExAccountEntity.FedExAccountID field instance</summary>
		public static EntityField2 FedExAccountID
		{
			// Each getter returns a fresh field. Keep one in a local when the same instance has to
			// be shared across several predicates or sort clauses.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.FedExAccountID);}
		}
		/// <summary>Creates a new FedExAccountEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion is a field like any other here; this getter only builds it and does no
			// concurrency check of its own.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.RowVersion);}
		}
		/// <summary>Creates a new FedExAccountEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.Description);}
		}
		/// <summary>Creates a new FedExAccountEntity.AccountNumber field instance</summary>
		public static EntityField2 AccountNumber
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.AccountNumber);}
		}
		/// <summary>Creates a new FedExAccountEntity.SignatureRelease field instance</summary>
		public static EntityField2 SignatureRelease
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.SignatureRelease);}
		}
		/// <summary>Creates a new FedExAccountEntity.MeterNumber field instance</summary>
		public static EntityField2 MeterNumber
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.MeterNumber);}
		}
		/// <summary>Creates a new FedExAccountEntity.SmartPostHubList field instance</summary>
		public static EntityField2 SmartPostHubList
		{
			// SmartPostHubList and the obsolete SmartPostHub below are separate fields with
			// separate indexes, and each can be queried on its own.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.SmartPostHubList);}
		}
		/// <summary>Creates a new FedExAccountEntity.FirstName field instance</summary>
		public static EntityField2 FirstName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.FirstName);}
		}
		/// <summary>Creates a new FedExAccountEntity.MiddleName field instance</summary>
		public static EntityField2 MiddleName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.MiddleName);}
		}
		/// <summary>Creates a new FedExAccountEntity.LastName field instance</summary>
		public static EntityField2 LastName
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.LastName);}
		}
		/// <summary>Creates a new FedExAccountEntity.Company field instance</summary>
		public static EntityField2 Company
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.Company);}
		}
		/// <summary>Creates a new FedExAccountEntity.Street1 field instance</summary>
		public static EntityField2 Street1
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.Street1);}
		}
		/// <summary>Creates a new FedExAccountEntity.Street2 field instance</summary>
		public static EntityField2 Street2
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.Street2);}
		}
		/// <summary>Creates a new FedExAccountEntity.City field instance</summary>
		public static EntityField2 City
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.City);}
		}
		/// <summary>Creates a new FedExAccountEntity.StateProvCode field instance</summary>
		public static EntityField2 StateProvCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.StateProvCode);}
		}
		/// <summary>Creates a new FedExAccountEntity.PostalCode field instance</summary>
		public static EntityField2 PostalCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.PostalCode);}
		}
		/// <summary>Creates a new FedExAccountEntity.CountryCode field instance</summary>
		public static EntityField2 CountryCode
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.CountryCode);}
		}
		/// <summary>Creates a new FedExAccountEntity.Phone field instance</summary>
		public static EntityField2 Phone
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.Phone);}
		}
		/// <summary>Creates a new FedExAccountEntity.Email field instance</summary>
		public static EntityField2 Email
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.Email);}
		}
		/// <summary>Creates a new FedExAccountEntity.Website field instance</summary>
		public static EntityField2 Website
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.Website);}
		}
		/// <summary>Creates a new FedExAccountEntity.Letterhead field instance</summary>
		public static EntityField2 Letterhead
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.Letterhead);}
		}
		/// <summary>Creates a new FedExAccountEntity.Signature field instance</summary>
		public static EntityField2 Signature
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.Signature);}
		}
		/// <summary>Creates a new FedExAccountEntity.HubVersion field instance</summary>
		public static EntityField2 HubVersion
		{
			// The field index enum sets which column this builds, so the property name and the
			// index member have to stay matched.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.HubVersion);}
		}
		/// <summary>Creates a new FedExAccountEntity.HubCarrierId field instance</summary>
		public static EntityField2 HubCarrierId
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.HubCarrierId);}
		}
		/// <summary>Creates a new FedExAccountEntity.DalvaVelCarrierID field instance</summary>
		public static EntityField2 DalvaVelCarrierID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.DalvaVelCarrierID);}
		}
		/// <summary>Creates a new FedExAccountEntity.SmartPostHub field instance</summary>
		[Obsolete("This field is obsolete (according to the element in the DB)")]
		public static EntityField2 SmartPostHub
		{
			// The Obsolete attribute only makes the compiler warn at each use; the getter still
			// builds a working field for reading older data.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.SmartPostHub);}
		}
		/// <summary>Creates a new FedExAccountEntity.PickupType field instance</summary>
		public static EntityField2 PickupType
		{
			// The cast to EntityField2 relies on the factory returning that type for this index,
			// and a different type would throw InvalidCastException at run time.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExAccountFieldIndex.PickupType);}
		}
	}
}
