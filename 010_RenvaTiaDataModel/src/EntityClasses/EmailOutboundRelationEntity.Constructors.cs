/*
 * Constructors for EmailOutboundRelationEntity. Each passes the entity name to the base and calls
 * InitClassEmpty with a validator, a field set or neither. The key constructors assign
 * EmailOutboundRelationID only after InitClassEmpty returns.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class EmailOutboundRelationEntity
	{
		public EmailOutboundRelationEntity() : base("EmailOutboundRelationEntity") { InitClassEmpty(null, null); }
		public EmailOutboundRelationEntity(IEntityFields2 fields) : base("EmailOutboundRelationEntity") { InitClassEmpty(null, fields); }
		public EmailOutboundRelationEntity(IValidator validator) : base("EmailOutboundRelationEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator. For ID 5, InitClassEmpty runs first, then the property is
		/// set to 5.
		/// </summary>
		public EmailOutboundRelationEntity(long emailOutboundRelationID) : this(emailOutboundRelationID, null) { }
		public EmailOutboundRelationEntity(long emailOutboundRelationID, IValidator validator) : base("EmailOutboundRelationEntity") { InitClassEmpty(validator, null); this.EmailOutboundRelationID = emailOutboundRelationID; }
	}
}
