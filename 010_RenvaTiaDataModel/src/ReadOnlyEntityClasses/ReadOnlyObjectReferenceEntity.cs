/*
 * Snapshots an object reference record: five scalar values are copied in the constructor and
 * exposed through get-only properties, with no base class and no child entities to convert.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ObjectReferenceEntity.</summary>
	[Serializable]
	public partial class ReadOnlyObjectReferenceEntity : IObjectReferenceEntity
	{
		internal protected ReadOnlyObjectReferenceEntity(IObjectReferenceEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ObjectReferenceID = source.ObjectReferenceID;
			ConsumerID = source.ConsumerID;
			ReferenceKey = source.ReferenceKey;
			EntityID = source.EntityID;
			Reason = source.Reason;
		}

		public long ObjectReferenceID { get; }
		public long ConsumerID { get; }
		public string ReferenceKey { get; }
		public long EntityID { get; }
		public string Reason { get; }

		/// <summary>
		/// Returns this because the object cannot change after construction; objectMap is not read.
		/// </summary>
		public IObjectReferenceEntity AsReadOnly() => this;
		public IObjectReferenceEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
