/*
 * Adds the constructors of AmazonSWAAccountEntity. Each names the entity to the base and runs
 * InitClassEmpty with any given validator or fields, and the long overloads then store their
 * argument in AmazonSWAProfileID once fields exist.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class AmazonSWAAccountEntity
	{
		public AmazonSWAAccountEntity() : base("AmazonSWAAccountEntity") { InitClassEmpty(null, null); }
		public AmazonSWAAccountEntity(IEntityFields2 fields) : base("AmazonSWAAccountEntity") { InitClassEmpty(null, fields); }
		public AmazonSWAAccountEntity(IValidator validator) : base("AmazonSWAAccountEntity") { InitClassEmpty(validator, null); }
		public AmazonSWAAccountEntity(long amazonSWAProfileID) : this(amazonSWAProfileID, null) { }
		public AmazonSWAAccountEntity(long amazonSWAProfileID, IValidator validator) : base("AmazonSWAAccountEntity") { InitClassEmpty(validator, null); this.AmazonSWAProfileID = amazonSWAProfileID; }
	}
}
