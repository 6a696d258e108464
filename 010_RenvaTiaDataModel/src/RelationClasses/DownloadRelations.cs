using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Download.</summary>
	public partial class DownloadRelations
	{
		/// <summary>Gets all relations of the DownloadEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.ComputerEntityUsingComputerID, this.DownloadDetailEntityUsingDownloadID, this.StoreEntityUsingStoreID, this.UserEntityUsingUserID };
		}

		/// <summary>Returns a new IEntityRelation object, between DownloadEntity and DownloadDetailEntity over DownloadID.</summary>
		public virtual IEntityRelation DownloadDetailEntityUsingDownloadID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "DownloadDetail", true);
				relation.AddEntityFieldPair(DownloadFields.DownloadID, DownloadDetailFields.DownloadID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DownloadEntity and StoreEntity over StoreID.</summary>
		public virtual IEntityRelation StoreEntityUsingStoreID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Store", false);
				relation.AddEntityFieldPair(StoreFields.StoreID, DownloadFields.StoreID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DownloadEntity and UserEntity over UserID.</summary>
		public virtual IEntityRelation UserEntityUsingUserID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(UserFields.UserID, DownloadFields.UserID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DownloadEntity and ComputerEntity over ComputerID.</summary>
		public virtual IEntityRelation ComputerEntityUsingComputerID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Computer", false);
				relation.AddEntityFieldPair(ComputerFields.ComputerID, DownloadFields.ComputerID);
				return relation;
			}
		}
	}
}
