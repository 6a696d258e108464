/*
 * Gives ActionFilterTriggerEntity the same five constructors. Each names the entity to the base
 * and runs InitClassMembers with the supplied validator or fields, and the key-taking pair then
 * sets ActionID, the single long key accepted here.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class ActionFilterTriggerEntity
	{
		public ActionFilterTriggerEntity() : base("ActionFilterTriggerEntity") { InitClassMembers(null, null); }
		public ActionFilterTriggerEntity(IEntityFields2 fields) : base("ActionFilterTriggerEntity") { InitClassMembers(null, fields); }
		public ActionFilterTriggerEntity(IValidator validator) : base("ActionFilterTriggerEntity") { InitClassMembers(validator, null); }
		public ActionFilterTriggerEntity(long actionID) : this(actionID, null) { }
		public ActionFilterTriggerEntity(long actionID, IValidator validator) : base("ActionFilterTriggerEntity") { InitClassMembers(validator, null); this.ActionID = actionID; }
	}
}
