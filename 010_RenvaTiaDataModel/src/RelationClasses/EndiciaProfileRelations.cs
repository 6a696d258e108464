using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Model.RelationClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EndiciaProfile. </summary>
	public class EndiciaProfileRelations
	{
		public EndiciaProfileRelations()
		{
		}

		/// <summary>Returns all IEntityRelation objects, which relate the target entity in some manner to another entity.</summary>
		/// <returns>List with all relations the target entity has with other entities.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>()
				{
					PostalProfileEntityUsingShippingProfileID
				};
		}
				
		/// <summary>Gets the relation object, mapped onto this entity's members, which represents the relation of type 1:1 with the Entity 'PostalProfile'. When targetSideIsPrimary = true, this method returns an instance of the EntityRelation object which represents the actual relation: PostalProfile.ShippingProfileID - EndiciaProfile.ShippingProfileID (one to one relation), where PostalProfile is the entity on the Pk side, and EndiciaProfile is the entity on the Fk side. When targetSideIsPrimary = false, this method returns an instance of the EntityRelation object which represents the  actual relation: EndiciaProfile.ShippingProfileID - PostalProfile.ShippingProfileID (one to one relation), where PostalProfile is the entity on the Pk side, and EndiciaProfile is the entity on the Fk side. targetSideisPrimary = false is used for walking the relation from entity EndiciaProfile to PostalProfile (from PK to FK side), while targetSideisPrimary = true is used to walk the relation from entity PostalProfile to EndiciaProfile (from FK to PK side)</summary>
		/// <returns>IEntityRelation instance which represents the relation PostalProfile.ShippingProfileID - EndiciaProfile.ShippingProfileID or EndiciaProfile.ShippingProfileID - PostalProfile.ShippingProfileID depending on the targetSideIsPrimary value</returns>
		public virtual IEntityRelation PostalProfileEntityUsingShippingProfileID
		{
			get
			{
				int numberOfRetries = 10;
				EntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetTrueEntity("", numberOfRetries), false);
				toReturn.AddEntityFieldPair(PostalProfileFields.ShippingProfileID, EndiciaProfileFields.ShippingProfileID);
				toReturn.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetTrueEntity("", numberOfRetries), false);
				toReturn.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.GetTrueEntity("", numberOfRetries), true);
				return toReturn;
			}
		}

		/// <summary>Gets all relations of the EndiciaProfileEntity as a list of IEntityRelation objects.</summary>
		/// <param name="subTypeEntityName">A subtype enum value which indicates for which subtype we have to produce the relations for. </param>
		/// <remarks>only subtypes have to be provided which have relations other than the supertype relations.</remarks>
		/// <returns>A list with IEntityRelation objects which represent all relations of the EndiciaProfileEntity</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets all relations of the EndiciaProfileEntity as a list of IEntityRelation objects, which apply to the super-type of this entity</summary>
		/// <returns>A list with IEntityRelation objects which represent all relations of the EndiciaProfileEntity</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{			
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class EndiciaProfileRelationCache
	{
		internal static readonly IEntityRelation PostalProfileRelation = new EndiciaProfileRelations().PostalProfileEntityUsingShippingProfileID;

		/// <summary>CTor</summary>
		static EndiciaProfileRelationCache()
		{
		}
	}
}
