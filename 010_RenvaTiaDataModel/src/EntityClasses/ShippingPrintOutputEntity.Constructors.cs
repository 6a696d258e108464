/*
 * Lets callers create a ShippingPrintOutputEntity. Every public form names the entity to the base,
 * then passes its optional validator or field set, or null, to InitClassEmpty.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.EntityClasses
{
	public partial class ShippingPrintOutputEntity
	{
		public ShippingPrintOutputEntity() : base("ShippingPrintOutputEntity") { InitClassEmpty(null, null); }
		public ShippingPrintOutputEntity(IEntityFields2 fields) : base("ShippingPrintOutputEntity") { InitClassEmpty(null, fields); }
		public ShippingPrintOutputEntity(IValidator validator) : base("ShippingPrintOutputEntity") { InitClassEmpty(validator, null); }
		/// <summary>
		/// Forwards with a null validator, so there is a single place where the ID gets assigned.
		/// </summary>
		public ShippingPrintOutputEntity(long shippingPrintOutputID) : this(shippingPrintOutputID, null) { }
		/// <summary>
		/// The key is set after InitClassEmpty returns, so initialization always comes before the
		/// first SetValue through ShippingPrintOutputID.
		/// </summary>
		public ShippingPrintOutputEntity(long shippingPrintOutputID, IValidator validator) : base("ShippingPrintOutputEntity") { InitClassEmpty(validator, null); this.ShippingPrintOutputID = shippingPrintOutputID; }
	}
}
