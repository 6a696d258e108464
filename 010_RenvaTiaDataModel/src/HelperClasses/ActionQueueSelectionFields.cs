namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ActionQueueSelectionEntity</summary>
	public partial class ActionQueueSelectionFields
	{
		/// <summary>Creates a new ActionQueueSelectionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionQueueSelectionID
		{
			// Each getter calls the factory with a member of ActionQueueSelectionFieldIndex. The
			// field object that is returned is not shared between reads.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueSelectionFieldIndex.ActionQueueSelectionID);}
		}

		/// <summary>Creates a new ActionQueueSelectionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionQueueID
		{
			// ActionQueueID here comes from the selection entity's enum. To match it with
			// ActionQueueFields.ActionQueueID, the caller has to relate the two tables explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueSelectionFieldIndex.ActionQueueID);}
		}

		/// <summary>Creates a new ActionQueueSelectionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EntityID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionQueueSelectionFieldIndex.EntityID);}
		}
		
	}
}
