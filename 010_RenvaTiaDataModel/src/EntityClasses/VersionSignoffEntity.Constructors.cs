/*
 * Gives VersionSignoffEntity its constructors. Each passes the entity name to the base and runs
 * InitClassEmpty with the supplied validator or field set, or with null.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class VersionSignoffEntity
	{
		public VersionSignoffEntity() : base("VersionSignoffEntity") { InitClassEmpty(null, null); }
		public VersionSignoffEntity(IEntityFields2 fields) : base("VersionSignoffEntity") { InitClassEmpty(null, fields); }
		public VersionSignoffEntity(IValidator validator) : base("VersionSignoffEntity") { InitClassEmpty(validator, null); }
		public VersionSignoffEntity(System.Int64 versionSignoffID) : this(versionSignoffID, null) { }
		public VersionSignoffEntity(System.Int64 versionSignoffID, IValidator validator) : base("VersionSignoffEntity")
		{
			InitClassEmpty(validator, null);
			// The ID is set after InitClassEmpty, because the setter writes into the field set
			// that call installs.
			this.VersionSignoffID = versionSignoffID;
		}
	}
}
