using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UpsLocalRatingZone.</summary>
	public partial class UpsLocalRatingZoneRelations
	{
		/// <summary>Gets all relations of the UpsLocalRatingZoneEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.UpsLocalRatingZoneFileEntityUsingZoneFileID };
		}

		/// <summary>Returns a new IEntityRelation object, between UpsLocalRatingZoneEntity and UpsLocalRatingZoneFileEntity over ZoneFileID.</summary>
		public virtual IEntityRelation UpsLocalRatingZoneFileEntityUsingZoneFileID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UpsLocalRatingZoneFile", false);
				relation.AddEntityFieldPair(UpsLocalRatingZoneFileFields.ZoneFileID, UpsLocalRatingZoneFields.ZoneFileID);
				return relation;
			}
		}

	}
}
