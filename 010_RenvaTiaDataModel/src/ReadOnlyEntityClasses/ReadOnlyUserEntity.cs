/*
 * Takes an immutable snapshot of a user account record, including its row version, password bytes
 * and admin and deleted flags. The constructor copies each value once and registers the copy in
 * the object map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a UserEntity.</summary>
	[Serializable]
	public partial class ReadOnlyUserEntity : IUserEntity
	{
		internal protected ReadOnlyUserEntity(IUserEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			UserID = source.UserID;
			// RowVersion and Password are byte arrays assigned by reference, so this copy and the
			// source hold the same array instances.
			RowVersion = source.RowVersion;
			Username = source.Username;
			Password = source.Password;
			Email = source.Email;
			IsAdmin = source.IsAdmin;
			IsDeleted = source.IsDeleted;
		}

		public long UserID { get; }
		public byte[] RowVersion { get; }
		public string Username { get; }
		public byte[] Password { get; }
		public string Email { get; }
		public bool IsAdmin { get; }
		public bool IsDeleted { get; }

		/// <summary>
		/// Returns itself, because a read-only snapshot needs no further copy.
		/// </summary>
		public IUserEntity AsReadOnly() => this;
		public IUserEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
