using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.FactoryClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AmazonSFPProfile. </summary>
	public class AmazonSFPProfileRelations
	{
		/// <summary>Gets all relations of the AmazonSFPProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>{ ShippingProfileEntityUsingShippingProfileID};
		}

		/// <summary>Returns a new IEntityRelation object, between AmazonSFPProfileEntity and ShippingProfileEntity over the m:1 relation they have, using the relation between the fields:
		/// AmazonSFPProfile.ShippingProfileID - ShippingProfile.ShippingProfileID</summary>
		public virtual IEntityRelation ShippingProfileEntityUsingShippingProfileID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create(RenvaTia.Data.Model.EntityType.ShippingProfileEntity), false);
				relation.AddEntityFieldPair(ShippingProfileFields.ShippingProfileID, AmazonSFPProfileFields.ShippingProfileID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create(RenvaTia.Data.Model.EntityType.ShippingProfileEntity), false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.Create(RenvaTia.Data.Model.EntityType.ShippingProfileEntity), true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AmazonSFPProfileEntity and the specified entity name.</summary>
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
	internal static class AmazonSFPProfileRelationLinks
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AmazonSFPProfileShippingRelation = new AmazonSFPProfileRelations().ShippingProfileEntityUsingShippingProfileID;
	}
}
