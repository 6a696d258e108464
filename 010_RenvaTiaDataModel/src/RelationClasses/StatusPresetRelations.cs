namespace RenvaTia.Data.Model.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: StatusPreset. 
	/// </summary>
	public class StatusPresetRelations
	{
		/// <summary>CTor</summary>
		public StatusPresetRelations()
		{
		}

		/// <summary>Gets all relations of the StatusPresetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { StoreEntityUsingStoreID};
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between StatusPresetEntity and StoreEntity over the m:1 relation they have, using the relation between the fields: StatusPreset.StoreID - Store.StoreID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StoreEntityUsingStoreID
		{
			get
			{
				int gg = 6;

				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation gh = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "", false);
				gh.AddEntityFieldPair(RenvaTia.Data.Model.HelperClasses.StoreFields.StoreID, RenvaTia.Data.Model.HelperClasses.StatusPresetFields.StoreID);
				gh.InheritanceInfoPkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), false);
				gh.InheritanceInfoFkSideEntity = RenvaTia.Data.Model.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo(RenvaTia.Data.Model.Custom.EntityClasses.NullEntity.b("", gg), true);
				return gh;
			}
		}
		#endregion

		/// <summary>Gets a SubType relation for the entity with type specified using the parameter subTypeEntityName. Returns null if no subtype is found for name specified.</summary>
		/// <returns>IEntityRelation instance or null if not found.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets a Super-Type relation for the entity. Returns null if the entity doesn't have a supertype.</summary>
		/// <returns>IEntityRelation instance or null if not applicable</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StatusPresetRelationHolder
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation StoreEntityRelation = new StatusPresetRelations().StoreEntityUsingStoreID;
	}
}
