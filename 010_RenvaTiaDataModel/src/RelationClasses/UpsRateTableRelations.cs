using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UpsRateTable.</summary>
	public partial class UpsRateTableRelations
	{
		/// <summary>Gets all relations of the UpsRateTableEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.UpsAccountEntityUsingUpsRateTableID, this.UpsLetterRateEntityUsingUpsRateTableID, this.UpsPackageRateEntityUsingUpsRateTableID, this.UpsPricePerPoundEntityUsingUpsRateTableID, this.UpsRateSurchargeEntityUsingUpsRateTableID };
		}

		/// <summary>Returns a new IEntityRelation object, between UpsRateTableEntity and UpsAccountEntity over UpsRateTableID.</summary>
		public virtual IEntityRelation UpsAccountEntityUsingUpsRateTableID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "UpsAccount", true);
				relation.AddEntityFieldPair(UpsRateTableFields.UpsRateTableID, UpsAccountFields.UpsRateTableID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UpsRateTableEntity and UpsLetterRateEntity over UpsRateTableID.</summary>
		public virtual IEntityRelation UpsLetterRateEntityUsingUpsRateTableID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "UpsLetterRate", true);
				relation.AddEntityFieldPair(UpsRateTableFields.UpsRateTableID, UpsLetterRateFields.UpsRateTableID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UpsRateTableEntity and UpsPackageRateEntity over UpsRateTableID.</summary>
		public virtual IEntityRelation UpsPackageRateEntityUsingUpsRateTableID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "UpsPackageRate", true);
				relation.AddEntityFieldPair(UpsRateTableFields.UpsRateTableID, UpsPackageRateFields.UpsRateTableID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UpsRateTableEntity and UpsPricePerPoundEntity over UpsRateTableID.</summary>
		public virtual IEntityRelation UpsPricePerPoundEntityUsingUpsRateTableID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "UpsPricePerPound", true);
				relation.AddEntityFieldPair(UpsRateTableFields.UpsRateTableID, UpsPricePerPoundFields.UpsRateTableID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UpsRateTableEntity and UpsRateSurchargeEntity over UpsRateTableID.</summary>
		public virtual IEntityRelation UpsRateSurchargeEntityUsingUpsRateTableID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "UpsRateSurcharge", true);
				relation.AddEntityFieldPair(UpsRateTableFields.UpsRateTableID, UpsRateSurchargeFields.UpsRateTableID);
				return relation;
			}
		}

	}
}
