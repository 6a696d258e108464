/*
 * Supplies OverstockOrderSearchEntity's constructors, each naming the entity and then running
 * InitClassEmpty before any field is set.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class OverstockOrderSearchEntity
	{
		public OverstockOrderSearchEntity() : base("OverstockOrderSearchEntity") { InitClassEmpty(null, null); }
		public OverstockOrderSearchEntity(IEntityFields2 fields) : base("OverstockOrderSearchEntity") { InitClassEmpty(null, fields); }
		public OverstockOrderSearchEntity(IValidator validator) : base("OverstockOrderSearchEntity") { InitClassEmpty(validator, null); }
		public OverstockOrderSearchEntity(long overstockOrderSearchID) : this(overstockOrderSearchID, null) { }
		/// <summary>
		/// The ID is assigned only after InitClassEmpty has installed the field set; the
		/// one-argument form passes a null validator.
		/// </summary>
		public OverstockOrderSearchEntity(long overstockOrderSearchID, IValidator validator) : base("OverstockOrderSearchEntity") { InitClassEmpty(validator, null); this.OverstockOrderSearchID = overstockOrderSearchID; }
	}
}
