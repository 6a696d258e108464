/*
 * Exposes one static property per field of the order-search entity. Each property passes a
 * ClickCartProOrderSearchFieldIndex value to EntityFieldFactory.Create and casts the result to
 * EntityField2. No field object is stored here, so every read calls the factory again.
 */
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ClickCartProOrderSearchEntity</summary>
	public class ClickCartProOrderSearchFields
	{
		/// <summary>Creates a new ClickCartProOrderSearchEntity.ClickCartProOrderSearchID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClickCartProOrderSearchID
		{
			// The explicit cast throws InvalidCastException at run time if the factory returns an
			// object that is not an EntityField2.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ClickCartProOrderSearchFieldIndex.ClickCartProOrderSearchID); }
		}

		/// <summary>Creates a new ClickCartProOrderSearchEntity.OrderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID
		{
			// The index member passed to the factory decides which field is built, so it must stay
			// paired with this property name.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ClickCartProOrderSearchFieldIndex.OrderID); }
		}

		/// <summary>Creates a new ClickCartProOrderSearchEntity.ClickCartProOrderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClickCartProOrderID
		{
			// Reads go through the same factory call as the other properties, with only the index
			// value differing.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ClickCartProOrderSearchFieldIndex.ClickCartProOrderID); }
		}

		/// <summary>Creates a new ClickCartProOrderSearchEntity.OriginalOrderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID
		{
			// This uses its own index member, separate from the one OrderID passes.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ClickCartProOrderSearchFieldIndex.OriginalOrderID); }
		}

	}
}
