using System.Collections.Generic;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProductListItem. </summary>
	public class ProductListItemRelations
	{
		/// <summary>CTor</summary>
		public ProductListItemRelations()
		{
		}

		/// <summary>Gets all relations of the ProductListItemEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
		}

		/// <summary>Returns a new IEntityRelation object, between ProductListItemEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity from which the relation has to be gotten.</param>
		/// <returns>the relation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, where the related entity is a super type in a type hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class PlaceholderRelationLinks
	{
	}
}
