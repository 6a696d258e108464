/*
 * Adds the Jet merchant SKU, Jet item ID, order-for-MSKU and condition type strings to the
 * read-only order item snapshot made by the base constructor.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a JetOrderItemEntity.</summary>
	[Serializable]
	public partial class ReadOnlyJetOrderItemEntity : ReadOnlyOrderItemEntity, IJetOrderItemEntity
	{
		internal protected ReadOnlyJetOrderItemEntity(IJetOrderItemEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			objectMap[source] = this;
			MerchantSku = source.MerchantSku;
			JetOrderItemID = source.JetOrderItemID;
			OrderForMsku = source.OrderForMsku;
			ItemConditionType = source.ItemConditionType;
		}

		public string MerchantSku { get; }
		public string JetOrderItemID { get; }
		public string OrderForMsku { get; }
		public string ItemConditionType { get; }

		/// <summary>
		/// Hides the base overloads with ones typed as IJetOrderItemEntity. They return this and
		/// ignore the map.
		/// </summary>
		public new IJetOrderItemEntity AsReadOnly() => this;
		public new IJetOrderItemEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
