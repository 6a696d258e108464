namespace RenvaTia.Data.Model.HelperClasses
{
	/// <summary>Field Creation Class for entity ActionEntity</summary>
	public partial class ActionFields
	{
		/// <summary>Creates a new ActionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActionID
		{
			// Every read calls the factory again, because nothing is cached in this class, so two
			// reads of ActionID give two separate field objects. A caller that changes one (for
			// example by setting an alias) does not affect the other. The cast throws
			// InvalidCastException if the factory returns an object that is not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFieldIndex.ActionID);}
		}

		/// <summary>Creates a new ActionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// The index comes from ActionFieldIndex, the enum for this entity. If an index from
			// another entity's enum were passed here, the field would point at a column of the
			// wrong table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new ActionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFieldIndex.Name);}
		}

		/// <summary>Creates a new ActionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Enabled
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFieldIndex.Enabled);}
		}

		/// <summary>Creates a new ActionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComputerLimitedType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFieldIndex.ComputerLimitedType);}
		}

		/// <summary>Creates a new ActionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternalComputerLimitedList
		{
			// InternalComputerLimitedList, InternalStoreLimitedList and InternalOwner are handed
			// out like any other column. Nothing in this class limits which callers can filter on
			// them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFieldIndex.InternalComputerLimitedList);}
		}

		/// <summary>Creates a new ActionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StoreLimited
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFieldIndex.StoreLimited);}
		}

		/// <summary>Creates a new ActionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternalStoreLimitedList
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFieldIndex.InternalStoreLimitedList);}
		}

		/// <summary>Creates a new ActionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriggerType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFieldIndex.TriggerType);}
		}

		/// <summary>Creates a new ActionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TriggerSettings
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFieldIndex.TriggerSettings);}
		}

		/// <summary>Creates a new ActionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskSummary
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFieldIndex.TaskSummary);}
		}

		/// <summary>Creates a new ActionFields for use with an PredicateExpression.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternalOwner
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)RenvaTia.Data.Model.FactoryClasses.EntityFieldFactory.Create(RenvaTia.Data.Model.ActionFieldIndex.InternalOwner);}
		}
		
	}
}
