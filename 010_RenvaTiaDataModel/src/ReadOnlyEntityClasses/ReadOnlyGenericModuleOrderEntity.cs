/*
 * Adds five module-specific order values on top of the read-only order snapshot. The
 * ReadOnlyOrderEntity base constructor receives the same source and objectMap and runs first.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a GenericModuleOrderEntity.</summary>
	[Serializable]
	public partial class ReadOnlyGenericModuleOrderEntity : ReadOnlyOrderEntity, IGenericModuleOrderEntity
	{
		internal protected ReadOnlyGenericModuleOrderEntity(IGenericModuleOrderEntity source, IDictionary<object, object> objectMap) : base(source, objectMap)
		{
			// Points the source's map entry at this instance after the base constructor has run,
			// replacing any entry already stored under that key.
			objectMap[source] = this;
			AmazonOrderID = source.AmazonOrderID;
			IsFBA = source.IsFBA;
			IsPrime = source.IsPrime;
			IsSameDay = source.IsSameDay;
			Marketplace = source.Marketplace;
		}

		public long AmazonOrderID { get; }
		public string IsFBA { get; }
		public bool IsPrime { get; }
		public Selteza.Shared.Enums.ModuleConfirmationType IsSameDay { get; }
		public bool Marketplace { get; }
	}
}
