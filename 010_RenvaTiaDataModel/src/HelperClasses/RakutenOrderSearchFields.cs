namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity RakutenOrderSearchEntity</summary>
	public class RakutenOrderSearchFields
	{
		/// <summary>Creates a new RakutenOrderSearchEntity.RakutenOrderSearchID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RakutenOrderSearchID
		{
			// Each read calls the factory again and returns a new field object, so a filter or
			// sort can change its own copy without affecting another query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderSearchFieldIndex.RakutenOrderSearchID);}
		}
		/// <summary>Creates a new RakutenOrderSearchEntity.OrderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID
		{
			// The cast to EntityField2 only succeeds if the factory builds that type for this
			// index; the same holds for every getter here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderSearchFieldIndex.OrderID);}
		}
		/// <summary>Creates a new RakutenOrderSearchEntity.OriginalOrderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID
		{
			// Queries need the right one of OrderID and OriginalOrderID, since the two are
			// separate columns and swapping them gives no compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderSearchFieldIndex.OriginalOrderID);}
		}
		/// <summary>Creates a new RakutenOrderSearchEntity.RakutenPackageID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RakutenPackageID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RakutenOrderSearchFieldIndex.RakutenPackageID);}
		}
	}
}
