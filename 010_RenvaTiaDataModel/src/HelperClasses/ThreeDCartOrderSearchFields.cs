/*
 * Gives four static EntityField2 properties for the ThreeDCartOrderSearch entity, each obtained
 * from EntityFieldFactory.Create with its ThreeDCartOrderSearchFieldIndex member on every read,
 * with no state kept between reads.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ThreeDCartOrderSearchEntity</summary>
	public class ThreeDCartOrderSearchFields
	{
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThreeDCartOrderSearchID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderSearchFieldIndex.ThreeDCartOrderSearchID); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderSearchFieldIndex.OrderID); }}
		/// <summary>
		/// ThreeDCartOrderID and OrderID resolve through different members of the same index enum,
		/// so they describe separate columns of this entity despite their similar names.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThreeDCartOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderSearchFieldIndex.ThreeDCartOrderID); }}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OriginalOrderID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ThreeDCartOrderSearchFieldIndex.OriginalOrderID); }}

	}
}
