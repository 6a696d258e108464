using RenvaTia.Data.Model.EntityClasses;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ActionFilterTrigger. </summary>
	public class ActionFilterTriggerRelations
	{
		/// <summary>CTor</summary>
		public ActionFilterTriggerRelations()
		{
		}

		/// <summary>Returns all relations of the entity as a collection</summary>
		/// <returns>Collection with all the relations that exist for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() {ActionEntityUsingActionID};
		}




		/// <summary>Returns a new IEntityRelation object, between ActionFilterTriggerEntity and ActionEntity over the m:1 relation they have, using the relation between the fields: ActionFilterTrigger.ActionID - Action.ActionID</summary>
		public virtual IEntityRelation ActionEntityUsingActionID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Action", false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ActionFields.ActionID, RenvaTia.Data.Model.HelperClasses.ActionFilterTriggerFields.ActionID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", false);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ActionEntity", true);

				return relation;
			}
		}

		/// <summary>Returns no relation, as this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns no relation, as this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
	}
	#region Class Property Declarations
		internal static class ActionFilterTriggerRelationSet {
		internal static readonly IEntityRelation ActionFilterTriggerActionEntityRelation = new ActionFilterTriggerRelations().ActionEntityUsingActionID;

		}
		#endregion
}
