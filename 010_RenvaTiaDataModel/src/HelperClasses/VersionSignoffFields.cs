using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.RelationClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity VersionSignoffEntity</summary>
	public class VersionSignoffFields
	{
		#region Class Static Methods

		/// <summary>Creates a new VersionSignoffFields.VersionSignoffID field instance</summary>
		public static EntityField2 VersionSignoffID { get { return (EntityField2)EntityFieldFactory.Create(VersionSignoffFieldIndex.VersionSignoffID);}}
		/// <summary>Creates a new VersionSignoffFields.Version field instance</summary>
		public static EntityField2 Version { get { return (EntityField2)EntityFieldFactory.Create(VersionSignoffFieldIndex.Version);}}
		/// <summary>Creates a new VersionSignoffFields.UserID field instance</summary>
		public static EntityField2 UserID { get { return (EntityField2)EntityFieldFactory.Create(VersionSignoffFieldIndex.UserID);}}
		/// <summary>Creates a new VersionSignoffFields.ComputerID field instance</summary>
		public static EntityField2 ComputerID { get { return (EntityField2)EntityFieldFactory.Create(VersionSignoffFieldIndex.ComputerID);}}

		#endregion
	}
}
