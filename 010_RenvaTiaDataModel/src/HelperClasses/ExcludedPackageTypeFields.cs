/*
 * Gives the two columns of the ExcludedPackageTypeEntity static EntityField2 properties, each
 * built by EntityFieldFactory.Create.
 */
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ExcludedPackageTypeEntity</summary>
	public class ExcludedPackageTypeFields
	{
		/// <summary>
		/// ShipmentType and PackageType are separate indexes. Matching one specific pair needs a
		/// predicate on each field.
		/// </summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShipmentType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ExcludedPackageTypeFieldIndex.ShipmentType);}}
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PackageType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(ExcludedPackageTypeFieldIndex.PackageType);}}
	}
}
