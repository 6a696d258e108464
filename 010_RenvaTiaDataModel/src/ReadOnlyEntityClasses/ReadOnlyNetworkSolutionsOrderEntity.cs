/*
 * Extends the read-only order copy with two string values; the base order constructor copies all
 * shared order data, including items and charges, before these two are read from the source.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a NetworkSolutionsOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyNetworkSolutionsOrderEntity : ReadOnlyOrderEntity, INetworkSolutionsOrderEntity
	{
		internal protected ReadOnlyNetworkSolutionsOrderEntity(INetworkSolutionsOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// Stores the same instance the base constructor already registered; the indexer
			// replaces the existing entry, so the repeated key does not throw.
			objectMap[source] = this;
			NetworkSolutionsOrderID = source.NetworkSolutionsOrderID;
			CombinedOrderSequence = source.CombinedOrderSequence;
		}

		public string NetworkSolutionsOrderID { get; }
		public string CombinedOrderSequence { get; }

		public new INetworkSolutionsOrderEntity AsReadOnly() => this;
		public new INetworkSolutionsOrderEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
