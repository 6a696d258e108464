using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FilterNode.</summary>
	public partial class FilterNodeRelations
	{
		/// <summary>Gets all relations of the FilterNodeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.FilterLayoutEntityUsingFilterNodeID, this.FilterNodeColumnSettingsEntityUsingFilterNodeID, this.FilterNodeContentEntityUsingFilterNodeContentID, this.FilterSequenceEntityUsingFilterSequenceID };
		}

		/// <summary>Returns a new IEntityRelation object, between FilterNodeEntity and FilterLayoutEntity over FilterNodeID.</summary>
		public virtual IEntityRelation FilterLayoutEntityUsingFilterNodeID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "FilterLayout", true);
				relation.AddEntityFieldPair(FilterNodeFields.FilterNodeID, FilterLayoutFields.FilterNodeID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterNodeEntity and FilterNodeColumnSettingsEntity over FilterNodeID.</summary>
		public virtual IEntityRelation FilterNodeColumnSettingsEntityUsingFilterNodeID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "FilterNodeColumnSettings", true);
				relation.AddEntityFieldPair(FilterNodeFields.FilterNodeID, FilterNodeColumnSettingsFields.FilterNodeID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterNodeEntity and FilterNodeContentEntity over FilterNodeContentID.</summary>
		public virtual IEntityRelation FilterNodeContentEntityUsingFilterNodeContentID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FilterNodeContent", false);
				relation.AddEntityFieldPair(FilterNodeContentFields.FilterNodeContentID, FilterNodeFields.FilterNodeContentID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterNodeEntity and FilterSequenceEntity over FilterSequenceID.</summary>
		public virtual IEntityRelation FilterSequenceEntityUsingFilterSequenceID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FilterSequence", false);
				relation.AddEntityFieldPair(FilterSequenceFields.FilterSequenceID, FilterNodeFields.FilterSequenceID);
				return relation;
			}
		}

	}
}
