using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: WalmartOrderSearch. 
	/// </summary>
	public class WalmartOrderSearchRelations
	{
		/// <summary>CTor</summary>
		public WalmartOrderSearchRelations()
		{
		}

		/// <summary>Gets all relations of the WalmartOrderSearchEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list if there are no relations.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.WalmartOrderEntityUsingOrderID);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between WalmartOrderSearchEntity and WalmartOrderEntity over the m:1 relation they have, using the relation between the fields: WalmartOrderSearch.OrderID - WalmartOrder.OrderID</summary>
		public virtual IEntityRelation WalmartOrderEntityUsingOrderID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, new Custom.EntityClasses.NullEntity(Custom.EntityClasses.WalmartOrderEntity.Relations.WalmartOrderSearchEntityUsingOrderID.SetContext("")), false)
				{
					InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo((new Custom.EntityClasses.NullEntity(Custom.EntityClasses.WalmartOrderEntity.Relations.WalmartOrderSearchEntityUsingOrderID.SetContext(""), false)).LLBLGenProEntityName, false),
					InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo((new Custom.EntityClasses.NullEntity(Custom.EntityClasses.WalmartOrderEntity.Relations.WalmartOrderSearchEntityUsingOrderID.SetContext(""), true)).LLBLGenProEntityName, true)
				};
				relation.AddEntityFieldPair(HelperClasses.WalmartOrderFields.OrderID, HelperClasses.WalmartOrderSearchFields.OrderID);

				return relation;
			}
		}
		
		/// <summary>Retrieves for a given SubType the IEntityRelation objects an inheritance structure in which the parameter entityName has the role of supertype. </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Retrieves the IEntityRelation object an inheritance structure in which entity WalmartOrderSearchEntity has the role of subtype. </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>
	/// Static class to force initialization of type initializer, with some .NET's this is done too lazily, this is a workaround for this.<br/><br/>
	/// Generated code.
	/// </summary>
	internal static class WalmartOrderRelationHolder
	{
		internal static readonly IEntityRelation WalmartOrderEntityUsingOrderID = new WalmartOrderSearchRelations().WalmartOrderEntityUsingOrderID;
	}
}
