using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using RenvaTia.Actions.Tasks;
using RenvaTia.Actions.Tasks.Common;
using RenvaTia.Actions.Triggers;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Actions
{
    /// <summary>
    /// The actions of the database (read once and kept until a change is signalled), their triggers and their tasks
    /// </summary>
    public static class ActionManager
    {
        // The actions as last read, by name, until a change is signalled
        static readonly CachedEntityList<ActionEntity> actions = new CachedEntityList<ActionEntity>(() => new SortExpression(ActionFields.Name | SortOperator.Ascending));

        /// <summary>
        /// Start the actions of the session: they are read again when next asked for
        /// </summary>
        public static void InitializeForCurrentSession() => CheckForChangesNeeded();

        /// <summary>
        /// Start the actions: they are read again when next asked for
        /// </summary>
        public static void Initialize() => CheckForChangesNeeded();

        /// <summary>
        /// End the session: forget the actions read
        /// </summary>
        public static void EndSession() => CheckForChangesNeeded();

        /// <summary>
        /// The actions changed: read them again when next asked for
        /// </summary>
        public static void CheckForChangesNeeded()
        {
            actions.Invalidate();
        }

        /// <summary>
        /// Every action, by name
        /// </summary>
        public static IList<ActionEntity> Actions
        {
            get
            {
                return actions.GetAll();
            }
        }

        /// <summary>
        /// Every action, by name
        /// </summary>
        public static IList<ActionEntity> GetActions() => Actions;

        /// <summary>
        /// The action of the given id, or null if there is none
        /// </summary>
        public static ActionEntity GetAction(long actionID) => Actions.FirstOrDefault(a => a.ActionID == actionID);

        /// <summary>
        /// The action's trigger, read from its settings
        /// </summary>
        public static ActionTrigger LoadTrigger(ActionEntity action) =>
            ActionTriggerFactory.CreateTrigger((ActionTriggerType) action.TriggerType, action.TriggerSettings);

        /// <summary>
        /// The tasks of the given action, in step order
        /// </summary>
        public static List<ActionTask> LoadTasks(ILifetimeScope lifetimeScope, ActionEntity action)
        {
            EntityCollection<ActionTaskEntity> taskEntities = new EntityCollection<ActionTaskEntity>();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(taskEntities, new RelationPredicateBucket(ActionTaskFields.ActionID == action.ActionID), 0,
                    new SortExpression(ActionTaskFields.StepIndex | SortOperator.Ascending));
            }

            return taskEntities.Select(t => CreateTask(lifetimeScope, t)).ToList();
        }

        /// <summary>
        /// The tasks of the given action, in step order
        /// </summary>
        public static List<ActionTask> CreateTasks(ILifetimeScope lifetimeScope, ActionEntity action) => LoadTasks(lifetimeScope, action);

        /// <summary>
        /// The task of the given stored step
        /// </summary>
        public static ActionTask CreateTask(ILifetimeScope lifetimeScope, ActionTaskEntity taskEntity)
        {
            ActionTask2 taskType = ActionTaskRegistry.GetTaskFromIdentifier(taskEntity.TaskIdentifier);
            if (taskType == null)
            {
                throw new ActionException($"There is no action task '{taskEntity.TaskIdentifier}'.");
            }

            ActionTask task = taskType.CreateTask(lifetimeScope);
            task.Initialize(taskEntity);

            return task;
        }

        /// <summary>
        /// The task of the given identifier with the given settings (as a queued step keeps them)
        /// </summary>
        public static ActionTask InstantiateTask(ILifetimeScope lifetimeScope, string taskIdentifier, string taskSettings) =>
            CreateTask(lifetimeScope, new ActionTaskEntity { TaskIdentifier = taskIdentifier, TaskSettings = taskSettings });

        /// <summary>
        /// The task summary of a list of tasks, in order
        /// </summary>
        public static string GetTaskSummary(List<ActionTask> tasks) =>
            string.Join(", ", tasks.Select(GetTaskReference));

        /// <summary>
        /// A task as the actions list reads it back (RegexHelper.GetGuidsFromParameters): its identifier, and the store type code or store ID of a store task in parentheses
        /// </summary>
        static string GetTaskReference(ActionTask task)
        {
            string identifier = ActionTaskRegistry.GetDescriptorType(task.GetType())?.Identifier ?? task.GetType().Name;

            if (task is StoreTypeTaskBase storeTypeTask)
            {
                return identifier + "(" + (int) storeTypeTask.StoreTypeCode + ")";
            }

            if (task is StoreInstanceTaskBase storeTask)
            {
                return identifier + "(" + storeTask.StoreID + ")";
            }

            return identifier;
        }

        /// <summary>
        /// The short description of a list of tasks
        /// </summary>
        public static string SerializeTasks(List<ActionTask> tasks) => GetTaskSummary(tasks);

        /// <summary>
        /// Save the action through the given connection; another user's change in between is an ActionConcurrencyException
        /// </summary>
        public static void SaveAction(ActionEntity action, DataConnection adapter)
        {
            try
            {
                adapter.SaveEntity(action, true);
            }
            catch (ORMConcurrencyException ex)
            {
                throw new ActionConcurrencyException("Another user has changed or deleted the action.", ex);
            }

            CheckForChangesNeeded();
        }

        /// <summary>
        /// Save the action through the given connection
        /// </summary>
        public static void ProcessAction(ActionEntity action, DataConnection adapter) => SaveAction(action, adapter);

        /// <summary>
        /// Delete the action, its tasks and what its trigger keeps outside it
        /// </summary>
        public static void DeleteAction(ActionEntity action)
        {
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                LoadTrigger(action).DeleteExtraState(action, adapter);

                adapter.DeleteEntitiesDirectly(typeof(ActionTaskEntity), new RelationPredicateBucket(ActionTaskFields.ActionID == action.ActionID));
                adapter.DeleteEntity(action);

                adapter.Commit();
            }

            CheckForChangesNeeded();
        }

        /// <summary>
        /// Delete the queues left behind after all their steps succeeded
        /// </summary>
        public static void DiscardFinishedActionQueues()
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.DeleteEntitiesDirectly(typeof(ActionQueueEntity), new RelationPredicateBucket(ActionQueueFields.Status == (int) ActionQueueStatus.Success));
            }
        }

        /// <summary>
        /// Take the store out of the stores that actions are limited to
        /// </summary>
        public static void RemoveStore(long storeID)
        {
            foreach (ActionEntity action in Actions.Where(a => a.StoreLimitedList.Contains(storeID)))
            {
                action.StoreLimitedList = action.StoreLimitedList.Where(id => id != storeID).ToList();

                using (DataConnection2 adapter = new DataConnection2())
                {
                    SaveAction(action, adapter);
                }
            }
        }
    }
}
