using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EmailOutbound.</summary>
	public partial class EmailOutboundRelations
	{
		/// <summary>Gets all relations of the EmailOutboundEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.EmailOutboundRelationEntityUsingEmailOutboundID };
		}

		/// <summary>Returns a new IEntityRelation object, between EmailOutboundEntity and EmailOutboundRelationEntity over EmailOutboundID.</summary>
		public virtual IEntityRelation EmailOutboundRelationEntityUsingEmailOutboundID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "EmailOutboundRelation", true);
				relation.AddEntityFieldPair(EmailOutboundFields.EmailOutboundID, EmailOutboundRelationFields.EmailOutboundID);
				return relation;
			}
		}

	}
}
