using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity MivaStoreEntity</summary>
	public partial class MivaStoreFields
	{
		/// <summary>Creates a new MivaStoreFields.MivaStoreID for use in a predicate or sort.</summary>
		public static EntityField2 MivaStoreID { get { return (EntityField2)EntityFieldFactory.Create(MivaStoreFieldIndex.MivaStoreID); } }

		/// <summary>Creates a new MivaStoreFields.StoreURL for use in a predicate or sort.</summary>
		public static EntityField2 StoreURL { get { return (EntityField2)EntityFieldFactory.Create(MivaStoreFieldIndex.StoreURL); } }

		/// <summary>Creates a new MivaStoreFields.UseHTTPS for use in a predicate or sort.</summary>
		public static EntityField2 UseHTTPS { get { return (EntityField2)EntityFieldFactory.Create(MivaStoreFieldIndex.UseHTTPS); } }

		/// <summary>Creates a new MivaStoreFields.RefreshAutomatically for use in a predicate or sort.</summary>
		public static EntityField2 RefreshAutomatically { get { return (EntityField2)EntityFieldFactory.Create(MivaStoreFieldIndex.RefreshAutomatically); } }

		/// <summary>Creates a new MivaStoreFields.RefreshMinutes for use in a predicate or sort.</summary>
		public static EntityField2 RefreshMinutes { get { return (EntityField2)EntityFieldFactory.Create(MivaStoreFieldIndex.RefreshMinutes); } }

		/// <summary>Creates a new MivaStoreFields.MapCustomerGroups for use in a predicate or sort.</summary>
		public static EntityField2 MapCustomerGroups { get { return (EntityField2)EntityFieldFactory.Create(MivaStoreFieldIndex.MapCustomerGroups); } }

		/// <summary>Creates a new MivaStoreFields.MapPaymentMethods for use in a predicate or sort.</summary>
		public static EntityField2 MapPaymentMethods { get { return (EntityField2)EntityFieldFactory.Create(MivaStoreFieldIndex.MapPaymentMethods); } }

	}
}
