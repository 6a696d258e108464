namespace RenvaTia.Data.Model.FactoryClasses {
	/// <summary>Concrete factory for ActionQueueSelectionEntity instances.</summary>
	[global::System.Serializable]
	public class ActionQueueSelectionEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.ActionQueueSelectionEntity>
	{
		/// <summary>
		/// Creates a new ActionQueueSelectionEntity object instance.
		/// </summary>
		/// <returns>A new ActionQueueSelectionEntity object instance.</returns>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.ActionQueueSelectionEntity(fields);
		}
	}
}
