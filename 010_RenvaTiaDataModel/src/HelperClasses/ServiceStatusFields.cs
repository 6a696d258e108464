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
	/// <summary>Field Creation Class for entity ServiceStatusEntity</summary>
	public class ServiceStatusFields
	{
		/// <summary>Creates a new ServiceStatusEntity.ServiceStatusID field instance</summary>
		public static EntityField2 ServiceStatusID { get { return (EntityField2)EntityFieldFactory.Create(ServiceStatusFieldIndex.ServiceStatusID);}}
		/// <summary>Creates a new ServiceStatusEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ServiceStatusFieldIndex.RowVersion);}}
		/// <summary>Creates a new ServiceStatusEntity.ComputerID field instance</summary>
		public static EntityField2 ComputerID { get { return (EntityField2)EntityFieldFactory.Create(ServiceStatusFieldIndex.ComputerID);}}
		/// <summary>Creates a new ServiceStatusEntity.ServiceType field instance</summary>
		public static EntityField2 ServiceType { get { return (EntityField2)EntityFieldFactory.Create(ServiceStatusFieldIndex.ServiceType);}}
		/// <summary>Creates a new ServiceStatusEntity.LastStartDateTime field instance</summary>
		public static EntityField2 LastStartDateTime { get { return (EntityField2)EntityFieldFactory.Create(ServiceStatusFieldIndex.LastStartDateTime);}}
		/// <summary>Creates a new ServiceStatusEntity.LastStopDateTime field instance</summary>
		public static EntityField2 LastStopDateTime { get { return (EntityField2)EntityFieldFactory.Create(ServiceStatusFieldIndex.LastStopDateTime);}}
		/// <summary>Creates a new ServiceStatusEntity.LastCheckInDateTime field instance</summary>
		public static EntityField2 LastCheckInDateTime { get { return (EntityField2)EntityFieldFactory.Create(ServiceStatusFieldIndex.LastCheckInDateTime);}}
		/// <summary>Creates a new ServiceStatusEntity.ServiceFullName field instance</summary>
		public static EntityField2 ServiceFullName { get { return (EntityField2)EntityFieldFactory.Create(ServiceStatusFieldIndex.ServiceFullName);}}
		/// <summary>Creates a new ServiceStatusEntity.ServiceDisplayName field instance</summary>
		public static EntityField2 ServiceDisplayName { get { return (EntityField2)EntityFieldFactory.Create(ServiceStatusFieldIndex.ServiceDisplayName);}}
	}
}
