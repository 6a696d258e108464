/*
 * Describes how EmailAccount rows link to OrderMotionStore and YahooStore rows for the LLBLGen Pro
 * runtime. Each relation property builds a new one-to-one EntityRelation every time it is read. It
 * pairs EmailAccountID with the store's foreign key and attaches inheritance info from
 * InheritanceInfoProviderSingleton. GetAllRelations gathers both relations, and the RelationSet
 * class reads each property once to keep shared copies.
 */
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom.EntityClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: EmailAccount. </summary>
	public class EmailAccountRelations
	{
		/// <summary>CTor</summary>
		public EmailAccountRelations()
		{
		}

		/// <summary>Returns all IEntityRelation objects, for all relations the entity in this factory has</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Reads both getters, so every call returns a new list holding two newly built
			// relation objects, and changing them has no effect on later calls.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { OrderMotionStoreEntityUsingOrderMotionEmailAccountID, YahooStoreEntityUsingYahooEmailAccountID };
		}
		
		/// <summary>Returns a new IEntityRelation object between EmailAccountEntity and OrderMotionStoreEntity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderMotionStoreEntityUsingOrderMotionEmailAccountID
		{
			get
			{
				int aliasIndex = 5;
			
				// The true flag makes EmailAccount the primary-key side, which matches the field
				// pair below, where EmailAccountID comes first and OrderMotionEmailAccountID is
				// the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ReturnGlobalAlias("EmailAccountEntity", aliasIndex), true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.EmailAccountFields.EmailAccountID, RenvaTia.Data.Model.HelperClasses.OrderMotionStoreFields.OrderMotionEmailAccountID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ReturnGlobalAlias("EmailAccountEntity", aliasIndex), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ReturnGlobalAlias("EmailAccountEntity", aliasIndex), false);
				return relation;
			}
		}

		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation YahooStoreEntityUsingYahooEmailAccountID
		{
			get
			{
				int aliasIndex = 15;
			
				// The start entity name here is the literal "EmailAccountEntity" rather than a
				// ReturnGlobalAlias result, so aliasIndex only feeds the two inheritance lookups
				// below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "EmailAccountEntity", true);
				relation.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.EmailAccountFields.EmailAccountID, RenvaTia.Data.Model.HelperClasses.YahooStoreFields.YahooEmailAccountID);
				relation.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ReturnGlobalAlias("EmailAccountEntity", aliasIndex), true);
				relation.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.ReturnGlobalAlias("EmailAccountEntity", aliasIndex), false);
				return relation;
			}
		}

		#region Included code

		/// <summary>
		/// Every subtype name, including null or unknown ones, yields null, so callers must treat a
		/// missing relation as the normal result for this entity.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{ 
			return null;
		}

		#endregion
	}
}
