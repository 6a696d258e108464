/*
 * Captures an unchangeable pair of IDs, FilterNodeContentID and EntityID, from an
 * IFilterNodeContentDetailEntity. It registers itself in the shared objectMap under its source
 * before copying, and both AsReadOnly overloads return the instance itself.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a FilterNodeContentDetailEntity.</summary>
	[Serializable]
	public partial class ReadOnlyFilterNodeContentDetailEntity : IFilterNodeContentDetailEntity
	{
		internal protected ReadOnlyFilterNodeContentDetailEntity(IFilterNodeContentDetailEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			FilterNodeContentID = source.FilterNodeContentID;
			EntityID = source.EntityID;
		}

		public global::System.Int64 FilterNodeContentID { get; }
		public global::System.Int64 EntityID { get; }

		public IFilterNodeContentDetailEntity AsReadOnly() => this;
		public IFilterNodeContentDetailEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
