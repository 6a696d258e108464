/*
 * Snapshots a knowledgebase entry keyed by its Hash string, with the entry's content held as
 * bytes.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a ShipSenseKnowledgebaseEntity.</summary>
	[Serializable]
	public partial class ReadOnlyShipSenseKnowledgebaseEntity : IShipSenseKnowledgebaseEntity
	{
		internal protected ReadOnlyShipSenseKnowledgebaseEntity(IShipSenseKnowledgebaseEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			Hash = source.Hash;
			Entry = source.Entry;
		}

		public string Hash { get; }
		/// <summary>
		/// Entry keeps the array the source returned, and no copy of its contents is made here.
		/// </summary>
		public byte[] Entry { get; }

		public IShipSenseKnowledgebaseEntity AsReadOnly() => this;
		public IShipSenseKnowledgebaseEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
