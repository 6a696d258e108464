using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.DatabaseSpecific;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.RelationClasses;
namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity UserEntity</summary>
	public class UserFields
	{
		/// <summary>Creates a new UserEntity.UserID field instance</summary>
		public static EntityField2 UserID { get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.UserID);}}
		/// <summary>Creates a new UserEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.RowVersion);}}
		/// <summary>Creates a new UserEntity.Username field instance</summary>
		public static EntityField2 Username { get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.Username);}}
		/// <summary>Creates a new UserEntity.Password field instance</summary>
		public static EntityField2 Password { get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.Password);}}
		/// <summary>Creates a new UserEntity.Email field instance</summary>
		public static EntityField2 Email { get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.Email);}}
		/// <summary>Creates a new UserEntity.IsAdmin field instance</summary>
		public static EntityField2 IsAdmin { get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.IsAdmin);}}
		/// <summary>Creates a new UserEntity.IsDeleted field instance</summary>
		public static EntityField2 IsDeleted { get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.IsDeleted);}}
	}
}
