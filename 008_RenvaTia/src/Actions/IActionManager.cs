using System.Collections.Generic;
using Autofac;
using RenvaTia.Actions.Tasks;
using RenvaTia.Actions.Triggers;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Actions
{
    /// <summary>
    /// The program's actions, their triggers and tasks, as a service (ActionService; the work is ActionManager's)
    /// </summary>
    public interface IActionManager
    {
        /// <summary>
        /// The configured actions
        /// </summary>
        IList<ActionEntity> GetActions();

        /// <summary>
        /// The tasks of the given action, in step order
        /// </summary>
        List<ActionTask> CreateTasks(ILifetimeScope lifetimeScope, ActionEntity action);

        /// <summary>
        /// The action's trigger, read from its settings
        /// </summary>
        ActionTrigger LoadTrigger(ActionEntity action);

        /// <summary>
        /// Save the given action through the given connection
        /// </summary>
        void ProcessAction(ActionEntity action, DataConnection connection);

        /// <summary>
        /// The task of the given stored step
        /// </summary>
        ActionTask CreateTask(ILifetimeScope lifetimeScope, ActionTaskEntity taskEntity);

        /// <summary>
        /// The short description of a list of tasks
        /// </summary>
        string SerializeTasks(List<ActionTask> tasks);
    }
}
