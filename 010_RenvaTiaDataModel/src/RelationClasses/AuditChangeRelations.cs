using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AuditChange.</summary>
	public partial class AuditChangeRelations
	{
		/// <summary>Gets all relations of the AuditChangeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.AuditEntityUsingAuditID, this.AuditChangeDetailEntityUsingAuditChangeID };
		}

		/// <summary>Returns a new IEntityRelation object, between AuditChangeEntity and AuditEntity over AuditID.</summary>
		public virtual IEntityRelation AuditEntityUsingAuditID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Audit", false);
				relation.AddEntityFieldPair(AuditFields.AuditID, AuditChangeFields.AuditID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AuditChangeEntity and AuditChangeDetailEntity over AuditChangeID.</summary>
		public virtual IEntityRelation AuditChangeDetailEntityUsingAuditChangeID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "AuditChangeDetail", true);
				relation.AddEntityFieldPair(AuditChangeFields.AuditChangeID, AuditChangeDetailFields.AuditChangeID);
				return relation;
			}
		}

	}
}
