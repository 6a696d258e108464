/*
 * Constructors for FedExEndOfDayCloseEntity. Each passes the entity name to the base and forwards
 * an optional validator or field set to InitClassEmpty. The key variants set FedExEndOfDayCloseID
 * after initialization.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class FedExEndOfDayCloseEntity
	{
		public FedExEndOfDayCloseEntity() : base("FedExEndOfDayCloseEntity") { InitClassEmpty(null, null); }
		public FedExEndOfDayCloseEntity(IEntityFields2 fields) : base("FedExEndOfDayCloseEntity") { InitClassEmpty(null, fields); }
		public FedExEndOfDayCloseEntity(IValidator validator) : base("FedExEndOfDayCloseEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Chains with a null validator. For ID 9, InitClassEmpty runs, then FedExEndOfDayCloseID
		/// is set to 9.
		/// </summary>
		public FedExEndOfDayCloseEntity(long fedExEndOfDayCloseID) : this(fedExEndOfDayCloseID, null) { }
		public FedExEndOfDayCloseEntity(long fedExEndOfDayCloseID, IValidator validator) : base("FedExEndOfDayCloseEntity") { InitClassEmpty(validator, null); this.FedExEndOfDayCloseID = fedExEndOfDayCloseID; }
	}
}
