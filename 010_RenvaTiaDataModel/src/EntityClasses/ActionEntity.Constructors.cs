/*
 * Builds an ActionEntity under the base entity name "ActionEntity" and passes any given validator
 * or field set to InitClassMembers, with null otherwise. The two ID overloads then store the key
 * in ActionID.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class ActionEntity
	{
		public ActionEntity() : base("ActionEntity") { InitClassMembers(null, null); }
		public ActionEntity(IEntityFields2 fields) : base("ActionEntity") { InitClassMembers(null, fields); }
		public ActionEntity(IValidator validator) : base("ActionEntity") { InitClassMembers(validator, null); }
		public ActionEntity(long actionID) : this(actionID, null) { }
		public ActionEntity(long actionID, IValidator validator) : base("ActionEntity") { InitClassMembers(validator, null); this.ActionID = actionID; }
	}
}
