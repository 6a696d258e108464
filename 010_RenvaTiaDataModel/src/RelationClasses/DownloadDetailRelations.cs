using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DownloadDetail.</summary>
	public partial class DownloadDetailRelations
	{
		/// <summary>Gets all relations of the DownloadDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.DownloadEntityUsingDownloadID };
		}

		/// <summary>Returns a new IEntityRelation object, between DownloadDetailEntity and DownloadEntity over DownloadID.</summary>
		public virtual IEntityRelation DownloadEntityUsingDownloadID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Download", false);
				relation.AddEntityFieldPair(DownloadFields.DownloadID, DownloadDetailFields.DownloadID);
				return relation;
			}
		}
	}
}
