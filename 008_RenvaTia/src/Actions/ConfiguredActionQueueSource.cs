using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Actions
{
	/// <summary>
	/// Source of action queue entries filtered by the configured queue types
	/// </summary>
	public class ConfiguredActionQueueSource : ActionQueueSourceBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ConfiguredActionQueueSource(SettingsProvider settings)
		{
			log = LogManager.GetLogger(typeof(ConfiguredActionQueueSource));

			if (!settings.GetConfiguration().UseParallelActionQueue && settings.GetActionRuntime() == ActionQueueType.UserInterface)
			{
				filter = ActionQueueFields.ActionQueueType == 2;
			}

			// the source's filter is an IPredicate: the type is joined with OR
			filter = new PredicateExpression(filter).AddWithOr(ActionQueueFields.ActionQueueType == (int) settings.GetActionRuntime());

			if (settings.IsInitialized())
			{
				filter = new PredicateExpression(filter).AddWithOr(ActionQueueFields.ActionQueueType == 0);
			}
		}

		/// <summary>
		/// The kind of the source
		/// </summary>
		public override ActionQueueSourceKind GetSourceKind()
		{
			return ActionQueueSourceKind.Configured;
		}
	}
}
