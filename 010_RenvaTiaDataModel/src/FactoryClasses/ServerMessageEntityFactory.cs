/*
 * Lets the LLBLGen runtime build a ServerMessageEntity from an existing entity fields collection.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.FactoryClasses
{
	/// <summary>Factory class for the creation of ServerMessageEntity objects.</summary>
	[Serializable]
	public partial class ServerMessageEntityFactory : EntityFactoryBase2<ServerMessageEntity>
	{
		/// <summary>
		/// The argument is passed straight to the constructor, so a null is not handled here.
		/// </summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			return new ServerMessageEntity(fields);
		}
	}
}
