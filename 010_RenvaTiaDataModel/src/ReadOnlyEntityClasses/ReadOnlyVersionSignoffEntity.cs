/*
 * Builds an immutable snapshot of a version signoff. The constructor first records the new copy in
 * the shared object map under its source, then copies the four scalar values into get-only
 * properties. AsReadOnly hands back the same instance, because nothing on it can change after
 * construction.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a VersionSignoffEntity.</summary>
	[Serializable]
	public partial class ReadOnlyVersionSignoffEntity : IVersionSignoffEntity
	{
		internal ReadOnlyVersionSignoffEntity(IVersionSignoffEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			VersionSignoffID = source.VersionSignoffID;
			Version = source.Version;
			UserID = source.UserID;
			ComputerID = source.ComputerID;
		}

		public long VersionSignoffID { get; }
		public string Version { get; }
		public long UserID { get; }
		public long ComputerID { get; }

		public IVersionSignoffEntity AsReadOnly() => this;
		public IVersionSignoffEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
