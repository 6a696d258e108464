/*
 * Records one FedEx end-of-day close as an immutable copy: the close ID, the owning account's ID
 * and number, the close date, and whether it was a SmartPost close. The values are read once in
 * the constructor. The map gains one entry keyed by the source and is not read.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Data.Model.ReadOnlyEntityClasses
{
	/// <summary>Read-only copy of a FedExEndOfDayCloseEntity.</summary>
	[Serializable]
	public partial class ReadOnlyFedExEndOfDayCloseEntity : IFedExEndOfDayCloseEntity
	{
		internal protected ReadOnlyFedExEndOfDayCloseEntity(IFedExEndOfDayCloseEntity source, IDictionary<object, object> objectMap)
		{
			objectMap[source] = this;
			FedExEndOfDayCloseID = source.FedExEndOfDayCloseID;
			FedExAccountID = source.FedExAccountID;
			AccountNumber = source.AccountNumber;
			CloseDate = source.CloseDate;
			IsSmartPost = source.IsSmartPost;
		}

		public long FedExEndOfDayCloseID { get; }
		public long FedExAccountID { get; }
		public string AccountNumber { get; }
		public DateTime CloseDate { get; }
		public bool IsSmartPost { get; }

		public IFedExEndOfDayCloseEntity AsReadOnly() => this;
		public IFedExEndOfDayCloseEntity AsReadOnly(IDictionary<object, object> objectMap) => this;
	}
}
