///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;

using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity FtpAccountEntity</summary>
	public class FtpAccountFields
	{
		/// <summary>Creates a new FtpAccountEntity.FtpAccountID field instance</summary>
		public static EntityField2 FtpAccountID { get { return (EntityField2)EntityFieldFactory.Create(FtpAccountFieldIndex.FtpAccountID);}}		
		/// <summary>Creates a new FtpAccountEntity.Host field instance</summary>
		public static EntityField2 Host { get { return (EntityField2)EntityFieldFactory.Create(FtpAccountFieldIndex.Host);}}		
		/// <summary>Creates a new FtpAccountEntity.Username field instance</summary>
		public static EntityField2 Username { get { return (EntityField2)EntityFieldFactory.Create(FtpAccountFieldIndex.Username);}}		
		/// <summary>Creates a new FtpAccountEntity.Password field instance</summary>
		public static EntityField2 Password { get { return (EntityField2)EntityFieldFactory.Create(FtpAccountFieldIndex.Password);}}		
		/// <summary>Creates a new FtpAccountEntity.Port field instance</summary>
		public static EntityField2 Port { get { return (EntityField2)EntityFieldFactory.Create(FtpAccountFieldIndex.Port);}}		
		/// <summary>Creates a new FtpAccountEntity.SecurityType field instance</summary>
		public static EntityField2 SecurityType { get { return (EntityField2)EntityFieldFactory.Create(FtpAccountFieldIndex.SecurityType);}}		
		/// <summary>Creates a new FtpAccountEntity.Passive field instance</summary>
		public static EntityField2 Passive { get { return (EntityField2)EntityFieldFactory.Create(FtpAccountFieldIndex.Passive);}}		
		/// <summary>Creates a new FtpAccountEntity.InternalOwnerID field instance</summary>
		public static EntityField2 InternalOwnerID { get { return (EntityField2)EntityFieldFactory.Create(FtpAccountFieldIndex.InternalOwnerID);}}		
		/// <summary>Creates a new FtpAccountEntity.ReuseControlConnectionSession field instance</summary>
		public static EntityField2 ReuseControlConnectionSession { get { return (EntityField2)EntityFieldFactory.Create(FtpAccountFieldIndex.ReuseControlConnectionSession);}}
	}
}
