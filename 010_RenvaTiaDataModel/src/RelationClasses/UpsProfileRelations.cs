namespace RenvaTia.Data.Model.RelationClasses
{
	using System.Collections.Generic;
	using RenvaTia.Data;
	
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: UpsProfile. </summary>
	public class UpsProfileRelations
	{
		/// <summary>CTor</summary>
		public UpsProfileRelations()
		{
		}

		/// <summary>Gets all relations of the UpsProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ShippingProfileEntityUsingShippingProfileID);
			return toReturn;
		}


		/// <summary>Returns the IEntityRelation object which relates the UpsProfileEntity to the ShippingProfileEntity over the 1:1 relation they have, using the relation between the fields: 
		/// UpsProfile.ShippingProfileID - ShippingProfile.ShippingProfileID
		/// </summary>
		public virtual IEntityRelation ShippingProfileEntityUsingShippingProfileID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "", false);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.ShippingProfileFields.ShippingProfileID, RenvaTia.Data.Model.HelperClasses.UpsProfileFields.ShippingProfileID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UpsProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UpsProfileEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the IEntityRelation to the supertype, if this entity is a subtype in an inheritance structure.</summary>
		/// <returns>the IEntityRelation to the supertype or null, if IEntityRelation is used in an one-on-one structure or if this entity isn't a subtype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		/// <summary>Gets the IEntityRelation to an entity of the type specified with the parameter subTypeEntityName, if this entity is a super-type in an inheritance structure.</summary>
		/// <param name="subTypeEntityName">Name of the entity of which type should be used as a filter.</param>
		/// <returns>the IEntityRelation to the subtype</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class UpsProfileRelationCache
	{
		internal static readonly IEntityRelation ShippingProfileRelation = new UpsProfileRelations().ShippingProfileEntityUsingShippingProfileID;

		/// <summary>CTor</summary>
		static UpsProfileRelationCache()
		{
		}
	}
}
