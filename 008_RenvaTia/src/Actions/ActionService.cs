using System.Collections.Generic;
using Autofac;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.ComponentRegistration.Ordering;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Actions.Tasks;
using RenvaTia.Actions.Triggers;

namespace RenvaTia.Actions
{
    /// <summary>
    /// Service that exposes action management to the rest of the application
    /// </summary>
    [ComponentOrder(typeof(IStartupComponent), 1)]
    [ComponentRegistration(ComponentLifetime.AutofacStartable, Service = typeof(IActionManager))]
    public class ActionService : IActionManager, IStartupComponent, IApplicationLifecycle
    {
        /// <summary>
        /// Initializes all Actions for the current session
        /// </summary>
        public void Initialize()
        {
            // Every member here forwards to the static ActionManager, so this service adds no
            // state of its own and the action state is shared by every caller in the process.
            ActionManager.InitializeForCurrentSession();
        }

        /// <summary>
        /// Start the actions when the process starts (as Initialize)
        /// </summary>
        public void Start() => Initialize();

        /// <summary>
        /// Unload actions when the application shuts down
        /// </summary>
        public void Shutdown()
        {
            // Runs when the application shuts down and ends the session that Initialize started,
            // so it should follow a matching Initialize call.
            ActionManager.EndSession();
        }

        /// <summary>
        /// Get the configured actions
        /// </summary>
        public IList<ActionEntity> GetActions()
        {
            return ActionManager.GetActions();
        }

        /// <summary>
        /// Create the ActionTasks needed to execute the given Action
        /// </summary>
        public List<ActionTask> CreateTasks(ILifetimeScope lifetimeScope, ActionEntity action)
        {
            // The lifetime scope passed in is handed to ActionManager to build the tasks, so the
            // tasks are created within the caller's scope.
            return ActionManager.CreateTasks(lifetimeScope, action);
        }

        /// <summary>
        /// Load the specified action's trigger
        /// </summary>
        public ActionTrigger LoadTrigger(ActionEntity action)
        {
            return ActionManager.LoadTrigger(action);
        }

        /// <summary>
        /// Process the given action using the given connection
        /// </summary>
        public void ProcessAction(ActionEntity action, DataConnection connection)
        {
            ActionManager.SaveAction(action, connection);
        }

        /// <summary>
        /// Creates a task based on its task type
        /// </summary>
        public ActionTask CreateTask(ILifetimeScope lifetimeScope, ActionTaskEntity taskEntity)
        {
            return ActionManager.CreateTask(lifetimeScope, taskEntity);
        }

        /// <summary>
        /// Serializes a set of tasks
        /// </summary>
        public string SerializeTasks(List<ActionTask> tasks)
        {
            return ActionManager.SerializeTasks(tasks);
        }
    }
}
