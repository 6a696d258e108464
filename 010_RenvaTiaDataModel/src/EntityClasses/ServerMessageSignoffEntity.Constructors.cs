/*
 * Lets callers create a ServerMessageSignoffEntity in one of several ways: empty, from an existing
 * field set, with a validator, or with its ServerMessageSignoffID preset. Every form passes the
 * entity name to the base and then calls Initialize.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class ServerMessageSignoffEntity
	{
		public ServerMessageSignoffEntity() : base("ServerMessageSignoffEntity") { Initialize(null, null); }
		public ServerMessageSignoffEntity(IEntityFields2 fields) : base("ServerMessageSignoffEntity") { Initialize(null, fields); }
		public ServerMessageSignoffEntity(IValidator validator) : base("ServerMessageSignoffEntity") { Initialize(validator, null); }
		/// <summary>
		/// Chains with a null validator, so it behaves exactly like the two-argument form without
		/// one.
		/// </summary>
		public ServerMessageSignoffEntity(long serverMessageSignoffID) : this(serverMessageSignoffID, null) { }
		/// <summary>
		/// The ID is assigned only after Initialize has run, never before.
		/// </summary>
		public ServerMessageSignoffEntity(long serverMessageSignoffID, IValidator validator) : base("ServerMessageSignoffEntity") { Initialize(validator, null); this.ServerMessageSignoffID = serverMessageSignoffID; }
	}
}
