using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.Custom.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AsendiaProfile. </summary>
	public class AsendiaProfileRelations
	{
		/// <summary>CTor</summary>
		public AsendiaProfileRelations()
		{
		}

		/// <summary>Gets all relations of the AsendiaProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ShippingProfileEntityUsingShippingProfileID);
			return relations;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between AsendiaProfileEntity and ShippingProfileEntity over the 1:1 relation they have, using the relation between the fields:
		/// AsendiaProfile.ShippingProfileID - ShippingProfile.ShippingProfileID
		/// </summary>
		public virtual IEntityRelation ShippingProfileEntityUsingShippingProfileID
		{
			get
			{
				int targetEntityType = 4;
				EntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, NullEntity.GetNameForType("", targetEntityType), false);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, AsendiaProfileFields.ShippingProfileID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.GetNameForType("", targetEntityType), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(NullEntity.GetNameForType("", targetEntityType), true);
				return relation;
			}
		}

		/// <summary>Returns the relation between AsendiaProfileEntity and the given subtype, or null as AsendiaProfileEntity has no subtypes</summary>
		/// <param name="subTypeEntityName">EntityName of the subType entity of the generated relation</param>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the relation to the super type, or null as AsendiaProfileEntity has no super type</summary>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class AsendiaProfileRelationSet
	{
		internal static readonly IEntityRelation ShippingProfileRelation = new AsendiaProfileRelations().ShippingProfileEntityUsingShippingProfileID;

		/// <summary>CTor</summary>
		static AsendiaProfileRelationSet()
		{
		}
	}
}
