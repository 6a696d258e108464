using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Store.</summary>
	public partial class StoreRelations
	{
		/// <summary>Gets all relations of the StoreEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			return new List<IEntityRelation>() { this.DownloadEntityUsingStoreID, this.OrderEntityUsingStoreID, this.OrderSearchEntityUsingStoreID, this.StatusPresetEntityUsingStoreID };
		}

		/// <summary>Returns a new IEntityRelation object, between StoreEntity and DownloadEntity over StoreID.</summary>
		public virtual IEntityRelation DownloadEntityUsingStoreID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "Download", true);
				relation.AddEntityFieldPair(StoreFields.StoreID, DownloadFields.StoreID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between StoreEntity and OrderEntity over StoreID.</summary>
		public virtual IEntityRelation OrderEntityUsingStoreID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "Order", true);
				relation.AddEntityFieldPair(StoreFields.StoreID, OrderFields.StoreID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between StoreEntity and OrderSearchEntity over StoreID.</summary>
		public virtual IEntityRelation OrderSearchEntityUsingStoreID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderSearch", true);
				relation.AddEntityFieldPair(StoreFields.StoreID, OrderSearchFields.StoreID);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between StoreEntity and StatusPresetEntity over StoreID.</summary>
		public virtual IEntityRelation StatusPresetEntityUsingStoreID
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "StatusPreset", true);
				relation.AddEntityFieldPair(StoreFields.StoreID, StatusPresetFields.StoreID);
				return relation;
			}
		}

		/// <summary>The relation to a sub-type of the store, by the sub-type's entity name (none here: each store type keeps its own table).</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>The relation to the super type (the store has none).</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
}
