/*
 * Adds the constructors of AsendiaAccountEntity. Each names the entity to the base and runs
 * InitClassEmpty with any given validator or fields, and the long overloads store their argument
 * in AsendiaAccountID only after initialization.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class AsendiaAccountEntity
	{
		public AsendiaAccountEntity() : base("AsendiaAccountEntity") { InitClassEmpty(null, null); }
		public AsendiaAccountEntity(IEntityFields2 fields) : base("AsendiaAccountEntity") { InitClassEmpty(null, fields); }
		public AsendiaAccountEntity(IValidator validator) : base("AsendiaAccountEntity") { InitClassEmpty(validator, null); }
		public AsendiaAccountEntity(long asendiaAccountID) : this(asendiaAccountID, null) { }
		public AsendiaAccountEntity(long asendiaAccountID, IValidator validator) : base("AsendiaAccountEntity") { InitClassEmpty(validator, null); this.AsendiaAccountID = asendiaAccountID; }
	}
}
