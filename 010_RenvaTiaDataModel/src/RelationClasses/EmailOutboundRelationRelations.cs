using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EmailOutboundRelation.</summary>
	public partial class EmailOutboundRelationRelations
	{
		/// <summary>Gets all relations of the EmailOutboundRelationEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.EmailOutboundEntityUsingEmailOutboundID };
		}

		/// <summary>Returns a new IEntityRelation object, between EmailOutboundRelationEntity and EmailOutboundEntity over EmailOutboundID.</summary>
		public virtual IEntityRelation EmailOutboundEntityUsingEmailOutboundID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "EmailOutbound", false);
				relation.AddEntityFieldPair(EmailOutboundFields.EmailOutboundID, EmailOutboundRelationFields.EmailOutboundID);
				return relation;
			}
		}

	}
}
