/*
 * Freezes a permission row holding the user ID, an integer permission type and an optional entity
 * ID, along with a read-only copy of the owning user. That user is built through the shared object
 * map.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a PermissionEntity.</summary>
	[Serializable]
	public partial class ReadOnlyPermissionEntity : IPermissionEntity
	{
		internal protected ReadOnlyPermissionEntity(IPermissionEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			PermissionID = source.PermissionID;
			UserID = source.UserID;
			PermissionType = source.PermissionType;
			EntityID = source.EntityID;
			// The user is converted after this object has been registered, so a nested conversion
			// that returns to source through the map finds this instance.
			User = source.User?.AsReadOnly(objectMap);
		}

		public long PermissionID { get; }
		public long UserID { get; }
		public int PermissionType { get; }
		/// <summary>
		/// Stays null when the source has no entity ID, because it is copied without any default.
		/// </summary>
		public System.Nullable<long> EntityID { get; }
		public IUserEntity User { get; }

		/// <summary>
		/// Returns this regardless of which overload is called.
		/// </summary>
		public IPermissionEntity AsReadOnly() => this;
		public IPermissionEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
