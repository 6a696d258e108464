using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AuditChangeDetail.</summary>
	public partial class AuditChangeDetailRelations
	{
		/// <summary>Gets all relations of the AuditChangeDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.AuditEntityUsingAuditID, this.AuditChangeEntityUsingAuditChangeID };
		}

		/// <summary>Returns a new IEntityRelation object, between AuditChangeDetailEntity and AuditEntity over AuditID.</summary>
		public virtual IEntityRelation AuditEntityUsingAuditID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Audit", false);
				relation.AddEntityFieldPair(AuditFields.AuditID, AuditChangeDetailFields.AuditID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AuditChangeDetailEntity and AuditChangeEntity over AuditChangeID.</summary>
		public virtual IEntityRelation AuditChangeEntityUsingAuditChangeID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "AuditChange", false);
				relation.AddEntityFieldPair(AuditChangeFields.AuditChangeID, AuditChangeDetailFields.AuditChangeID);
				return relation;
			}
		}

	}
}
