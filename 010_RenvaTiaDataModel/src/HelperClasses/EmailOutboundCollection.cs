using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Typed collection of EmailOutboundEntity, with the count the program calls on it.</summary>
	[Serializable]
	public class EmailOutboundCollection : EntityCollection<EmailOutboundEntity>
	{
		/// <summary>The number of outbound emails matching the filter.</summary>
		public static int GetCount(DataAccessAdapterBase adapter, IPredicate filter) => adapter.GetDbCount(new EmailOutboundEntity().Fields, new RelationPredicateBucket(filter));
	}
}
