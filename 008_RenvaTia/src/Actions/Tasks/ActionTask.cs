using System.Collections.Generic;
using System.Threading.Tasks;
using RenvaTia.Actions.Triggers;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Base of the program's action tasks: one step of an action, run on the keys (orders, shipments ...) its input gives it.
    /// A task overrides Run, or RunAsync with IsAsync; what it takes as input comes from InputEntityType.
    /// </summary>
    public abstract class ActionTask
    {
        /// <summary>
        /// The stored step this task is (its input source, flow and settings)
        /// </summary>
        public ActionTaskEntity Entity { get; private set; }

        /// <summary>
        /// Tie the task to its stored step
        /// </summary>
        public void Initialize(ActionTaskEntity entity)
        {
            Entity = entity;
        }

        /// <summary>
        /// The kind of entity the task runs on; null if it takes no input
        /// </summary>
        public virtual EntityType? InputEntityType => null;

        /// <summary>
        /// What the editor calls the task's input
        /// </summary>
        public virtual string InputLabel => string.Empty;

        /// <summary>
        /// Whether the task needs input: a task with an input entity type requires it
        /// </summary>
        public virtual ActionTaskInputRequirement InputRequirement =>
            InputEntityType == null ? ActionTaskInputRequirement.None : ActionTaskInputRequirement.Required;

        /// <summary>
        /// Whether the task runs through RunAsync
        /// </summary>
        public virtual bool IsAsync => false;

        /// <summary>
        /// The editor of the task's settings
        /// </summary>
        public abstract TaskEditor CreateEditor();

        /// <summary>
        /// Whether the task may run for the given kind of trigger
        /// </summary>
        public virtual bool IsAllowedForTrigger(ActionTriggerType triggerType) => true;

        /// <summary>
        /// Save the task's row as a step of the given action
        /// </summary>
        public void Save(ActionEntity action, DataConnection2 adapter)
        {
            Entity.ActionID = action.ActionID;
            adapter.SaveAndRefetch(Entity);
        }

        /// <summary>
        /// Delete the task's row
        /// </summary>
        public void Delete(DataConnection2 adapter)
        {
            adapter.DeleteEntity(Entity);
        }

        /// <summary>
        /// Save what the run produced, in the step's transaction; a task that saves nothing does nothing
        /// </summary>
        public virtual void Commit(List<long> inputKeys, ActionContext context, DataConnection2 adapter)
        {
        }

        /// <summary>
        /// Run the task on the input keys, within the given action context
        /// </summary>
        public void Run(List<long> inputKeys, ActionContext context)
        {
            Run(inputKeys);
        }

        /// <summary>
        /// Run an asynchronous task on the input keys, within the given action context
        /// </summary>
        public Task RunAsync(List<long> inputKeys, ActionContext context)
        {
            return RunAsync(inputKeys);
        }

        /// <summary>
        /// The task's work on the input keys
        /// </summary>
        protected virtual void Run(List<long> inputKeys)
        {
        }

        /// <summary>
        /// The asynchronous task's work on the input keys
        /// </summary>
        protected virtual Task RunAsync(List<long> inputKeys)
        {
            Run(inputKeys);
            return Task.CompletedTask;
        }
    }
}
