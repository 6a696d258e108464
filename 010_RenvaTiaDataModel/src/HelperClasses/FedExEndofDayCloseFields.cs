using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	///<summary>
	/// Field Creation Class for entity FedExEndOfDayCloseEntity
	///</summary>
	public class FedExEndOfDayCloseFields
	{
		/// <summary>Creates a new FedExEndOfDayCloseEntity.FedExEndOfDayCloseID field instance</summary>
		public static EntityField2 FedExEndOfDayCloseID
		{
			// These getters have no state, so it does not matter in what order a query builder
			// reads them.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExEndOfDayCloseFieldIndex.FedExEndOfDayCloseID);}
		}
		/// <summary>Creates a new FedExEndOfDayCloseEntity.FedExAccountID field instance</summary>
		public static EntityField2 FedExAccountID
		{
			// The close record keeps both the account ID and the account number, so a filter can
			// match on either value.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExEndOfDayCloseFieldIndex.FedExAccountID);}
		}
		/// <summary>Creates a new FedExEndOfDayCloseEntity.AccountNumber field instance</summary>
		public static EntityField2 AccountNumber
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExEndOfDayCloseFieldIndex.AccountNumber);}
		}
		/// <summary>Creates a new FedExEndOfDayCloseEntity.CloseDate field instance</summary>
		public static EntityField2 CloseDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExEndOfDayCloseFieldIndex.CloseDate);}
		}
		/// <summary>Creates a new FedExEndOfDayCloseEntity.IsSmartPost field instance</summary>
		public static EntityField2 IsSmartPost
		{
			// A fresh field comes back on every read, so a predicate built on IsSmartPost does not
			// share an instance with the other fields.
			get	{ return (EntityField2)EntityFieldFactory.Create(FedExEndOfDayCloseFieldIndex.IsSmartPost);}
		}
	}
}
