/*
 * Snapshots a stored resource: its ID, raw bytes, checksum, compression flag and file name.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ResourceEntity.</summary>
	[Serializable]
	public partial class ReadOnlyResourceEntity : IResourceEntity
	{
		internal protected ReadOnlyResourceEntity(IResourceEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			ResourceID = source.ResourceID;
			// Data and Checksum hold the arrays the source getters returned. No copy is made here,
			// so their contents can still change through any other reference to them.
			Data = source.Data;
			Checksum = source.Checksum;
			Compressed = source.Compressed;
			Filename = source.Filename;
		}

		public long ResourceID { get; }
		public byte[] Data { get; }
		public byte[] Checksum { get; }
		public bool Compressed { get; }
		public string Filename { get; }

		public IResourceEntity AsReadOnly() => this;
		public IResourceEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
