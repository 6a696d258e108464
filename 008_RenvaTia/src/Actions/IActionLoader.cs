using System.Collections.Generic;
using Autofac;
using RenvaTia.Actions.Tasks;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Actions
{
    /// <summary>
    /// Repository for accessing the various actions
    /// </summary>
    public interface IActionLoader
    {
        /// <summary>
        /// All available actions
        /// </summary>
        IList<ActionEntity> Actions { get; }

        /// <summary>
        /// Loads the entire task hierarchy.
        /// Manages Task relations
        /// </summary>
        List<ActionTask> CreateTasks(ILifetimeScope childLifetimeScope, ActionEntity action);

        /// <summary>
        /// Workaround to fix deadlocks: http://stackoverflow.com/questions/2962408/deadlock-in-distributed-transaction-while-there-is-only-a-single-sql-server-conn
        /// Problem: Deadlock when there is single connection and we open it again (in close code, passing in a sqlAdapter is a workaround),
        /// because they look like they create separate connections, but really, the transaction is enlisted in the first connection, therefore causes deadlock.
        /// http://stackoverflow.com/a/2983070
        /// Solution: Open new connection so that transaction gets escalated to distributed
        /// If ActionPreProcessor does CreateEntityCollection() and ConnectionMonitor is open when ActionProcessor wants to create transaction to execute SQL
        /// (Note that if only 1 connection is created by the ActionProcessData, then its not a problem)
        /// </summary>
        void SaveAction(ActionEntity action, DataConnection sqlAdapter);

        /// <summary>
        /// Load a single action task and its settings
        /// </summary>
        ActionTask CreateTask(ILifetimeScope childLifetimeScope, ActionTaskEntity actionTaskEntity);

        /// <summary>
        /// Load the action's trigger from JSON
        /// </summary>
        Triggers.ActionTrigger LoadTrigger(ActionEntity action);

        /// <summary>
        /// Reset the loaded actions
        /// </summary>
        void Reset();

        /// <summary>
        /// Get a description abbreviated version for an actions list of tasks.
        /// </summary>
        string SerializeTasks(List<ActionTask> tasks);
    }
}
