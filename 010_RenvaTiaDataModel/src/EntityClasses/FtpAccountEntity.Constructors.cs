/*
 * Constructors for FtpAccountEntity that pass the entity name to the base and forward an optional
 * validator or field set to InitClassEmpty before any key is set.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class FtpAccountEntity
	{
		public FtpAccountEntity() : base("FtpAccountEntity") { InitClassEmpty(null, null); }
		public FtpAccountEntity(IEntityFields2 fields) : base("FtpAccountEntity") { InitClassEmpty(null, fields); }
		public FtpAccountEntity(IValidator validator) : base("FtpAccountEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator. For ID 2, InitClassEmpty runs, then FtpAccountID becomes
		/// 2.
		/// </summary>
		public FtpAccountEntity(long ftpAccountID) : this(ftpAccountID, null) { }
		public FtpAccountEntity(long ftpAccountID, IValidator validator) : base("FtpAccountEntity") { InitClassEmpty(validator, null); this.FtpAccountID = ftpAccountID; }
	}
}
