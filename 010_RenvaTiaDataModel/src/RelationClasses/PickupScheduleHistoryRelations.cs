using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PickupScheduleHistory (it has no relations to other entities).</summary>
	public class PickupScheduleHistoryRelations
	{
		/// <summary>Gets all relations of the PickupScheduleHistoryEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
		}

		/// <summary>Returns null, as PickupScheduleHistoryEntity doesn't have sub types.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns null, as PickupScheduleHistoryEntity doesn't have a super type.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
