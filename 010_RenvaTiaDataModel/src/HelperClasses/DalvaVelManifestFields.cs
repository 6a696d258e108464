///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8.1
// Code is generated on: 10/27/2020 4:17:37 PM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Visit http://www.llblgen.com/ for more information.
///////////////////////////////////////////////////////////////

using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity DalvaVelManifestEntity</summary>
	public class DalvaVelManifestFields
	{
		/// <summary>Creates a new DalvaVelManifestEntity.DalvaVelManifestID field instance</summary>
		public static EntityField2 DalvaVelManifestID { get { return (EntityField2)EntityFieldFactory.Create(DalvaVelManifestFieldIndex.DalvaVelManifestID);}}
		/// <summary>Creates a new DalvaVelManifestEntity.CarrierAccountID field instance</summary>
		public static EntityField2 CarrierAccountID { get { return (EntityField2)EntityFieldFactory.Create(DalvaVelManifestFieldIndex.CarrierAccountID);}}
		/// <summary>Creates a new DalvaVelManifestEntity.ShipmentTypeCode field instance</summary>
		public static EntityField2 ShipmentTypeCode { get { return (EntityField2)EntityFieldFactory.Create(DalvaVelManifestFieldIndex.ShipmentTypeCode);}}
		/// <summary>Creates a new DalvaVelManifestEntity.ManifestID field instance</summary>
		public static EntityField2 ManifestID { get { return (EntityField2)EntityFieldFactory.Create(DalvaVelManifestFieldIndex.ManifestID);}}
		/// <summary>Creates a new DalvaVelManifestEntity.FormID field instance</summary>
		public static EntityField2 FormID { get { return (EntityField2)EntityFieldFactory.Create(DalvaVelManifestFieldIndex.FormID);}}
		/// <summary>Creates a new DalvaVelManifestEntity.CreatedAt field instance</summary>
		public static EntityField2 CreatedAt { get { return (EntityField2)EntityFieldFactory.Create(DalvaVelManifestFieldIndex.CreatedAt);}}
		/// <summary>Creates a new DalvaVelManifestEntity.ShipDate field instance</summary>
		public static EntityField2 ShipDate { get { return (EntityField2)EntityFieldFactory.Create(DalvaVelManifestFieldIndex.ShipDate);}}
		/// <summary>Creates a new DalvaVelManifestEntity.ShipmentCount field instance</summary>
		public static EntityField2 ShipmentCount { get { return (EntityField2)EntityFieldFactory.Create(DalvaVelManifestFieldIndex.ShipmentCount);}}
		/// <summary>Creates a new DalvaVelManifestEntity.PlatformWarehouseID field instance</summary>
		public static EntityField2 PlatformWarehouseID { get { return (EntityField2)EntityFieldFactory.Create(DalvaVelManifestFieldIndex.PlatformWarehouseID);}}
		/// <summary>Creates a new DalvaVelManifestEntity.SubmissionID field instance</summary>
		public static EntityField2 SubmissionID { get { return (EntityField2)EntityFieldFactory.Create(DalvaVelManifestFieldIndex.SubmissionID);}}
		/// <summary>Creates a new DalvaVelManifestEntity.CarrierID field instance</summary>
		public static EntityField2 CarrierID { get { return (EntityField2)EntityFieldFactory.Create(DalvaVelManifestFieldIndex.CarrierID);}}
		/// <summary>Creates a new DalvaVelManifestEntity.ManifestUrl field instance</summary>
		public static EntityField2 ManifestUrl { get { return (EntityField2)EntityFieldFactory.Create(DalvaVelManifestFieldIndex.ManifestUrl);}}
	}
}
