///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.8.1
// Code is generated on: 10/27/2020 4:17:35 PM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Visit http://www.llblgen.com/ for more information.
///////////////////////////////////////////////////////////////

using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ServerMessageEntity</summary>
	public class ServerMessageFields
	{
		/// <summary>Creates a new ServerMessageEntity.ServerMessageID field instance</summary>
		public static EntityField2 ServerMessageID { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.ServerMessageID);}}
		/// <summary>Creates a new ServerMessageEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.RowVersion);}}
		/// <summary>Creates a new ServerMessageEntity.Number field instance</summary>
		public static EntityField2 Number { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.Number);}}
		/// <summary>Creates a new ServerMessageEntity.Published field instance</summary>
		public static EntityField2 Published { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.Published);}}
		/// <summary>Creates a new ServerMessageEntity.Active field instance</summary>
		public static EntityField2 Active { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.Active);}}
		/// <summary>Creates a new ServerMessageEntity.Dismissable field instance</summary>
		public static EntityField2 Dismissable { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.Dismissable);}}
		/// <summary>Creates a new ServerMessageEntity.Expires field instance</summary>
		public static EntityField2 Expires { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.Expires);}}
		/// <summary>Creates a new ServerMessageEntity.ResponseTo field instance</summary>
		public static EntityField2 ResponseTo { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.ResponseTo);}}
		/// <summary>Creates a new ServerMessageEntity.ResponseAction field instance</summary>
		public static EntityField2 ResponseAction { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.ResponseAction);}}
		/// <summary>Creates a new ServerMessageEntity.EditTo field instance</summary>
		public static EntityField2 EditTo { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.EditTo);}}
		/// <summary>Creates a new ServerMessageEntity.Image field instance</summary>
		public static EntityField2 Image { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.Image);}}
		/// <summary>Creates a new ServerMessageEntity.PrimaryText field instance</summary>
		public static EntityField2 PrimaryText { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.PrimaryText);}}
		/// <summary>Creates a new ServerMessageEntity.SecondaryText field instance</summary>
		public static EntityField2 SecondaryText { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.SecondaryText);}}
		/// <summary>Creates a new ServerMessageEntity.Actions field instance</summary>
		public static EntityField2 Actions { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.Actions);}}
		/// <summary>Creates a new ServerMessageEntity.Stores field instance</summary>
		public static EntityField2 Stores { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.Stores);}}
		/// <summary>Creates a new ServerMessageEntity.Shippers field instance</summary>
		public static EntityField2 Shippers { get { return (EntityField2)EntityFieldFactory.Create(ServerMessageFieldIndex.Shippers);}}
	}
}
