using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityInterfaces
{
	/// <summary>
	/// Represents a RenvaTia object that a sent email is associated with.
	/// </summary>
	public interface IEmailOutboundRelationEntity
	{
		/// <summary>
		/// Identifies the outbound email associated with this relation
		/// </summary>
		long EmailOutboundID { get; }
		/// <summary>
		/// Primary key
		/// </summary>
		long EmailOutboundRelationID { get; }
		/// <summary>
		/// Identifies the object in RenvaTia that the email is associated with
		/// </summary>
		long EntityID { get; }
		/// <summary>
		/// Identifies the object type (Order, Customer, etc) to which the email was related.
		/// </summary>
		int RelationType { get; }
		/// <summary>
		/// Many to one relation to EmailOutboundEntity
		/// </summary>
		IEmailOutboundEntity EmailOutbound { get; }
		/// <summary>
		/// Create a read-only clone of this entity
		/// </summary>
		/// <returns></returns>
		IEmailOutboundRelationEntity AsReadOnly();
		/// <summary>
		/// Create a read-only clone of this entity.  All child entities are also cloned into read-only entities.
		/// </summary>
		/// <param name="objectMap">Stores the mappings from real to cloned entity instances.  Can be used to supply a pre-existing map, and to get the map afterwards, for re-use or examination.</param>
		/// <returns></returns>
		IEmailOutboundRelationEntity AsReadOnly(IDictionary<object, object> objectMap);
	}
}
