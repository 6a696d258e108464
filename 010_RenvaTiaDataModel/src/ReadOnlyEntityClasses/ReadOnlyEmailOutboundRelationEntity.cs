/*
 * Copies a row that links an outbound email to another entity by ID and relation type. When the
 * outbound email is present it is copied too, using the shared map, so one pass can build both
 * copies.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a EmailOutboundRelationEntity.</summary>
	[Serializable]
	public partial class ReadOnlyEmailOutboundRelationEntity : IEmailOutboundRelationEntity
	{
		internal protected ReadOnlyEmailOutboundRelationEntity(IEmailOutboundRelationEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			EmailOutboundRelationID = source.EmailOutboundRelationID;
			EmailOutboundID = source.EmailOutboundID;
			EntityID = source.EntityID;
			RelationType = source.RelationType;
			// This uses the null-conditional operator. A relation without an EmailOutbound keeps
			// null; otherwise the email is converted using the map in which this relation was just
			// registered.
			EmailOutbound = source.EmailOutbound?.AsReadOnly(objectMap);
		}

		public long EmailOutboundRelationID { get; }
		public long EmailOutboundID { get; }
		public long EntityID { get; }
		public int RelationType { get; }

		public IEmailOutboundRelationEntity AsReadOnly() => this;
		public IEmailOutboundRelationEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
		public IEmailOutboundEntity EmailOutbound { get; }
	}
}
