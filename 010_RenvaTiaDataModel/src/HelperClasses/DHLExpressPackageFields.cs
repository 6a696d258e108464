using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity DhlExpressPackageEntity</summary>
	public class DhlExpressPackageFields
	{ 
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the DhlExpressPackageEntity.DhlExpressPackageID field.</summary>
		public static EntityField2 DhlExpressPackageID { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressPackageFieldIndex.DhlExpressPackageID);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressPackageEntity.ShipmentID field.</summary>
		public static EntityField2 ShipmentID { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressPackageFieldIndex.ShipmentID);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressPackageEntity.Weight field.</summary>
		public static EntityField2 Weight { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressPackageFieldIndex.Weight);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressPackageEntity.DimsProfileID field.</summary>
		public static EntityField2 DimsProfileID { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressPackageFieldIndex.DimsProfileID);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressPackageEntity.DimsLength field.</summary>
		public static EntityField2 DimsLength { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressPackageFieldIndex.DimsLength);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressPackageEntity.DimsWidth field.</summary>
		public static EntityField2 DimsWidth { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressPackageFieldIndex.DimsWidth);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressPackageEntity.DimsHeight field.</summary>
		public static EntityField2 DimsHeight { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressPackageFieldIndex.DimsHeight);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressPackageEntity.DimsAddWeight field.</summary>
		public static EntityField2 DimsAddWeight { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressPackageFieldIndex.DimsAddWeight);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressPackageEntity.DimsWeight field.</summary>
		public static EntityField2 DimsWeight { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressPackageFieldIndex.DimsWeight);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressPackageEntity.TrackingNumber field.</summary>
		public static EntityField2 TrackingNumber { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressPackageFieldIndex.TrackingNumber);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressPackageEntity.Insurance field.</summary>
		public static EntityField2 Insurance { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressPackageFieldIndex.Insurance);}}
		/// <summary>Returns a new IEntityField object which represents the DhlExpressPackageEntity.InsuranceValue field.</summary>
		public static EntityField2 InsuranceValue { get { return (EntityField2)EntityFieldFactory.Create(DhlExpressPackageFieldIndex.InsuranceValue);}}
		#endregion
	}
}
