namespace RenvaTia.Data.Model.FactoryClasses {
	/// <summary>Concrete factory for ActionQueueStepEntity instances.</summary>
	[global::System.Serializable]
	public class ActionQueueStepEntityFactory : EntityFactoryBase2<RenvaTia.Data.Model.EntityClasses.ActionQueueStepEntity>
	{
		/// <summary>
		/// Creates a new ActionQueueStepEntity object instance.
		/// </summary>
		/// <returns>A new ActionQueueStepEntity object instance.</returns>
		public override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			return new RenvaTia.Data.Model.EntityClasses.ActionQueueStepEntity(fields);
		}
	}
}
