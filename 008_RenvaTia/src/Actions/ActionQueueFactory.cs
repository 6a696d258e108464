using System.Collections.Generic;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data;
using RenvaTia.Data.Model.HelperClasses;
using Selteza.Shared.Utility;

namespace RenvaTia.Actions
{
    /// <summary>
    /// Used to create the correct ActionQueue based on the currently configured application settings
    /// </summary>
    // The IActionLookup the dispatcher resolves: its queues are ActionDispatchers over ActionQueueSourceBase sources
    [ComponentRegistration(ComponentLifetime.Default)]
    public class ActionQueueFactory : IActionLookup
    {
        readonly SettingsProvider settings;

        /// <summary>
        /// Constructor
        /// </summary>
        public ActionQueueFactory(SettingsProvider settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Returns back the actions queues needed for the current configuration
        /// </summary>
        public IEnumerable<ActionDispatcher> GetAvailableActions()
        {
            List<ActionDispatcher> actionQueues = new List<ActionDispatcher>();

            // The parallel sequential queue is added only when both the setting is on and the
            // queue type is UserInterface; for any other type, or with the setting off, only the
            // scanned-entity queue is returned.
            if (settings.GetConfiguration().UseParallelActionQueue && settings.GetActionRuntime() == ActionQueueType.UserInterface)
            {
                actionQueues.Add(new ActionDispatcher(new SequentialActionQueue()));
            }

            // This queue is always added last, so the result never holds fewer than one queue and
            // never more than two.
            actionQueues.Add(new ActionDispatcher(new ConfiguredActionQueueSource(settings)));

            return actionQueues;
        }

        /// <summary>
        /// Creates a queue for a specific set of orders provided (not the ones that need to be processed)
        /// </summary>
        public ActionDispatcher GetActionsById(List<long> processScopeKeys)
        {
            // Each call builds a fresh executor bound to the given keys.
            return new ActionDispatcher(new FixedActionQueueSource(processScopeKeys));
        }
    }
}
