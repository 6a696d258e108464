using RenvaTia.Data.Model.EntityClasses;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ObjectReference. </summary>
	public class ObjectReferenceRelations
	{
		/// <summary>CTor</summary>
		public ObjectReferenceRelations()
		{
		}

		/// <summary>Returns all relations of the entity as a collection</summary>
		/// <returns>Collection with all the relations that exist for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>();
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
}
