///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8.1
// Code is generated on: 10/27/2020 4:17:36 PM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Visit http://www.llblgen.com/ for more information.
///////////////////////////////////////////////////////////////

using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ServerMessageSignoffEntity</summary>
	public class ServerMessageSignoffFields
	{
		/// <summary>Creates a new ServerMessageSignoffEntity.ServerMessageSignoffID field instance</summary>
		public static EntityField2 ServerMessageSignoffID { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageSignoffFieldIndex.ServerMessageSignoffID);}}
		/// <summary>Creates a new ServerMessageSignoffEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageSignoffFieldIndex.RowVersion);}}
		/// <summary>Creates a new ServerMessageSignoffEntity.ServerMessageID field instance</summary>
		public static EntityField2 ServerMessageID { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageSignoffFieldIndex.ServerMessageID);}}
		/// <summary>Creates a new ServerMessageSignoffEntity.UserID field instance</summary>
		public static EntityField2 UserID { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageSignoffFieldIndex.UserID);}}
		/// <summary>Creates a new ServerMessageSignoffEntity.ComputerID field instance</summary>
		public static EntityField2 ComputerID { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageSignoffFieldIndex.ComputerID);}}
		/// <summary>Creates a new ServerMessageSignoffEntity.Dismissed field instance</summary>
		public static EntityField2 Dismissed { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageSignoffFieldIndex.Dismissed);}}
	}
}
