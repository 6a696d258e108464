/*
 * Builds an immutable snapshot of an order. The base read-only order constructor first copies the
 * shared order fields using the same object map, and then this class registers itself and copies
 * its one extra ID.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ThreeDCartOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyThreeDCartOrderEntity : ReadOnlyOrderEntity, IThreeDCartOrderEntity
	{
		internal protected ReadOnlyThreeDCartOrderEntity(IThreeDCartOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// Base and derived code build one instance, so whatever entry the base constructor may
			// have left under this source now points at this same object.
			objectMap[source] = this;
			ThreeDCartOrderID = source.ThreeDCartOrderID;
		}

		public long ThreeDCartOrderID { get; }

		/// <summary>
		/// The object is already a snapshot, so both overloads return this instance and the map is
		/// ignored.
		/// </summary>
		public new IThreeDCartOrderEntity AsReadOnly() => this;
		public new IThreeDCartOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
