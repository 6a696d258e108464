using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.Utility;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Actions.Tasks;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Data.Utility;
using RenvaTia.Filters;
using RenvaTia.Stores;
using RenvaTia.Users;
using RenvaTia.Users.Audit;

namespace RenvaTia.Actions
{
    /// <summary>
    /// Class responsible for running an action queue
    /// </summary>
    public class ActionQueueRunner : IDisposable
    {
        static readonly ILog log = LogManager.GetLogger(typeof(ActionQueueRunner));

        ActionQueueOrigin status;
        AppResourceLock sqlAppResourceLock;
        ActionExecutionScope context;

        readonly ActionQueueEntity queue;

        /// <summary>
        /// A step of an action queue completed successfully
        /// </summary>
        public static event EventHandler StepCompleted;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Does not put a lock on the action queue so a start cannot be called
        /// </remarks>
        public ActionQueueRunner(long actionQueueID, ActionExecutionScope context)
        {
            ArgumentChecker.EnsureNotNull(context, nameof(context));

            // be sure to always check if we are locked when we call start.
            try
            {
                sqlAppResourceLock = new AppResourceLock(actionQueueID, "ActionQueue");
                this.context = context;

                queue = LoadQueue(actionQueueID);
            }
            catch (SqlAppResourceLockException)
            {
                status = ActionQueueOrigin.Locked;

                log.InfoFormat("ActionQueue {0} is locked", actionQueueID);
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <remarks>
        /// Constructs an ActionQueueRunner from an already locked ActionQueueEntity.
        /// </remarks>
        public ActionQueueRunner(ActionQueueEntity queue, ActionExecutionScope context)
        {
            ArgumentChecker.EnsureNotNull(context, nameof(context));
            ArgumentChecker.EnsureNotNull(queue, nameof(queue));

            if (context.IsCanceling())
            {
                throw new InvalidOperationException("ActionContext must already be locked.");
            }

            if (queue.ContextLock != context.GetBatchId())
            {
                throw new InvalidOperationException("The context and queue Lock must be the same.");
            }

            // be sure to always check if we are locked when we call start.
            try
            {
                sqlAppResourceLock = new AppResourceLock(queue.ActionQueueID, "ActionQueue");
                this.context = context;

                this.queue = queue;
            }
            catch (SqlAppResourceLockException)
            {
                status = ActionQueueOrigin.Locked;

                log.InfoFormat("ActionQueue {0} is locked", queue.ActionQueueID);
            }
        }

        /// <summary>
        /// Dispose the runner
        /// </summary>
        public void Dispose()
        {
            if (sqlAppResourceLock != null)
            {
                sqlAppResourceLock.Dispose();
                sqlAppResourceLock = null;
            }
        }

        /// <summary>
        /// Get the ActionQueueEntity
        /// </summary>
        public ActionQueueEntity Queue
        {
            get { return queue; }
        }

        /// <summary>
        /// Load the queue
        /// </summary>
        private ActionQueueEntity LoadQueue(long actionQueueID)
        {
            // load the queue from the database
            ActionQueueEntity queue = new ActionQueueEntity(actionQueueID);
            DataConnection2.GetDefault().FetchEntity(queue);

            // Make sure it still exists, and wasn't concurrently deleted, otherwise cleanup.
            if (queue.Fields.State != SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched)
            {
                log.InfoFormat("ActionQueue {0} did not exist.", actionQueueID);

                status = ActionQueueOrigin.Stale;

                return null;
            }

            ComputerLimitedCollection computerLimitation = new ComputerLimitedCollection(queue.InternalComputerLimitedList);

            // make sure we can run on this computer
            if (!computerLimitation.IsComputerAuthorized(UserSession2.ComputerID))
            {
                status = ActionQueueOrigin.ComputerLimited;

                return null;
            }

            if (queue.Status == (int) ActionQueueStatus.Pending)
            {
                if (!ProcessPendingQueue(queue))
                {
                    using (DataConnection2 adapter = new DataConnection2())
                    {
                        adapter.DeleteEntity(queue);
                    }

                    return null;
                }
            }
            else
            {
                // load steps sorted by index
                ActionQueueStepCollection steps = ActionQueueStepCollection.Fetch(DataConnection2.GetDefault(),
                    ActionQueueStepFields.ActionQueueID == queue.ActionQueueID);
                steps.Sort(ActionQueueStepFields.StepIndex.FieldIndex, System.ComponentModel.ListSortDirection.Ascending);

                // put them in the queue
                queue.Steps.Clear();
                queue.Steps.AddRange(steps);
            }

            return queue;
        }

        /// <summary>
        /// Create the queue steps from a pending queue
        /// </summary>
        private bool ProcessPendingQueue(ActionQueueEntity queue)
        {
            // See if our action still exists
            ActionEntity action = ActionManager.GetAction(queue.ActionID);

            // Doesn't exist anymore
            if (action == null)
            {
                log.InfoFormat("Did not find action {0} {1} for ActionQueue {1}", queue.ActionQueueID, queue.ActionName);

                status = ActionQueueOrigin.Stale;

                return false;
            }

            // If it's a shipping auto print action, check the store limitations..if any
            if (action.TriggerType == (int) ActionTriggerType.ShippingAutoPrint &&
                action.StoreLimited)
            {
                if (queue.EntityID != null &&
                    OrderLoader
                        .GetRelatedKeys(queue.EntityID.Value, EntityType.StoreEntity).Intersect(action.StoreLimitedList).Count() == 0)
                {
                    log.InfoFormat("{0} is set to store limited and was filtered.", action.Name);
                    status = ActionQueueOrigin.Stale;
                    return false;
                }
            }

            return ProcessAction(queue, action);
        }

        /// <summary>
        /// Process an action into the queue
        /// </summary>
        private bool ProcessAction(ActionQueueEntity queue, ActionEntity action)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                List<ActionTask> tasks = ActionManager.LoadTasks(scope, action);
                if (tasks.Count == 0)
                {
                    log.InfoFormat("{0} has no tasks.", action.Name);
                    status = ActionQueueOrigin.NoTasks;
                    return false;
                }

                using (DataConnection2 adapter = new DataConnection2(true))
                {
                    // Set the name and version of the action
                    queue.ActionName = action.Name;
                    queue.ActionVersion = action.RowVersion;

                    // Now the steps are being created
                    queue.Status = (int) ActionQueueStatus.Queued;

                    foreach (ActionTask task in tasks)
                    {
                        AddTask(queue, task);
                    }

                    adapter.SaveAndRefetch(queue);
                    adapter.Commit();
                }
            }

            return true;
        }

        /// <summary>
        /// Add a step to the queue for the given task
        /// </summary>
        private static void AddTask(ActionQueueEntity queue, ActionTask task)
        {
            ActionQueueStepEntity step = new ActionQueueStepEntity();
            queue.Steps.Add(step);

            step.StepStatus = (int) ActionQueueStepStatus.Pending;
            step.StepIndex = task.Entity.StepIndex;
            step.StepName = ActionTaskRegistry.GetCreator(task).BaseName;
            step.TaskIdentifier = task.Entity.TaskIdentifier;
            step.TaskSettings = task.Entity.TaskSettings;
            step.InputSource = task.Entity.InputSource;
            step.InputFilterNodeID = task.Entity.InputFilterNodeID;
            step.FilterCondition = task.Entity.FilterCondition;
            step.FilterConditionNodeID = task.Entity.FilterConditionNodeID;
            step.FlowSuccess = task.Entity.FlowSuccess;
            step.FlowSkipped = task.Entity.FlowSkipped;
            step.FlowError = task.Entity.FlowError;
            step.AttemptDate = DateTime.UtcNow;
            step.AttemptError = "";
            step.AttemptCount = 0;
        }

        /// <summary>
        /// Run the queue from its next step and return the result
        /// </summary>
        [ActionTiming]
        public async Task<ActionQueueOrigin> RunAsync()
        {
            ActionQueueEntity queue = Queue;

            if (queue == null)
            {
                return status;
            }

            if (queue.Status == (int) ActionQueueStatus.Postponed)
            {
                return ActionQueueOrigin.Postponed;
            }

            // Is the queue locked to this context
            if (queue.ContextLock == null)
            {
                queue.ContextLock = this.context.GetBatchId();
            }
            else if (queue.ContextLock != this.context.GetBatchId())
            {
                queue = null;
                return ActionQueueOrigin.Locked;
            }

            log.InfoFormat("Started queue {0}, {1} seconds after trigger.", queue.ActionName, (DateTime.UtcNow - queue.TriggerDate).TotalSeconds);

            if (queue.NextStep == -1)
            {
                throw new InvalidOperationException("NextStep was -1 in Start.");
            }

            if (queue.Status == (int) ActionQueueStatus.Zombie)
            {
                // The current step was completed elsewhere, so finish it before continuing
                FinishStep();

                if (queue.Status == (int) ActionQueueStatus.Queued)
                {
                    await RunAllSteps().ConfigureAwait(false);
                }
            }
            else if (queue.Status == (int) ActionQueueStatus.Queued)
            {
                await RunAllSteps().ConfigureAwait(false);
            }
            else if (queue.Status == (int) ActionQueueStatus.Failure)
            {
                ActionQueueStepEntity step = queue.Steps[queue.NextStep];
                bool flowError = step.FlowError == (int) ActionTaskFlowOption.Suspend;

                // Error steps that do not repeat themselves
                IEnumerable<ActionQueueStepEntity> flowSteps = queue.Steps
                    .Where(s => s.StepStatus == (int) ActionQueueStepStatus.Error && !(s.FlowError == (int) ActionTaskFlowOption.Suspend));
                List<int> evaluationSteps = flowSteps.Select(s => s.StepIndex).ToList();

                queue.Status = (int) ActionQueueStatus.Queued;
                await RunAllSteps().ConfigureAwait(false);

                // If the failed step repeats itself and the queue ended up on one of the other error steps, run once more
                if (flowError && evaluationSteps.Contains(queue.NextStep))
                {
                    queue.Status = (int) ActionQueueStatus.Queued;
                    await RunAllSteps().ConfigureAwait(false);
                }

                evaluationSteps = null;
            }
            else
            {
                throw new InvalidOperationException("Invalid queue status " + queue.Status);
            }

            return ActionQueueOrigin.Completed;
        }

        /// <summary>
        /// Keep running steps as long as the queue is queued.
        /// </summary>
        private async Task RunAllSteps()
        {
            ActionQueueEntity queue = Queue;

            while (queue.Status == (int) ActionQueueStatus.Queued)
            {
                QueuedActionTask task = new QueuedActionTask(queue, queue.Steps[queue.NextStep], this.context);

                try
                {
                    using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                    {
                        await RunStep(scope, task).ConfigureAwait(false);
                    }

                    // Only notify when the step succeeded
                    if (task.GetActionQueueStep().StepStatus == (int) ActionQueueStepStatus.Success)
                    {
                        StepCompleted?.Invoke(this, EventArgs.Empty);
                    }

                    if (task.GetActionState() == ActionTaskState.Halted)
                    {
                        log.InfoFormat("Stopping action queue because the runner required an audit.");

                        break;
                    }
                }
                catch (ActionRunnerFilterUpdateException ex)
                {
                    log.WarnFormat("The ActionQueue step filter has been updated: {0}", ex.Message);

                    break;
                }
            }
        }

        /// <summary>
        /// Run a single step.
        /// </summary>
        [ActionTiming]
        private async Task RunStep(ILifetimeScope scope, QueuedActionTask task)
        {
            ActionQueueEntity queue = Queue;
            ActionQueueStepEntity stepEntity = task.GetActionQueueStep();

            // Show that it has started
            log.InfoFormat("Running {0}:{1} - {2}...", stepEntity.StepIndex, queue.ActionName, stepEntity.StepName);

            stepEntity.AttemptDate = DateTime.UtcNow;
            stepEntity.AttemptCount++;
            stepEntity.AttemptError = "";

            bool skip = !CheckUpdateFilter(stepEntity, queue.EntityID, out bool shouldRun);

            ActionTask actionTask = ActionManager.InstantiateTask(scope, stepEntity.TaskIdentifier, stepEntity.TaskSettings);

            using (AuditScope auditScope = new AuditScope(AuditCategory.Action, GetAuditReason(stepEntity)))
            {
                DataConnection2 adapter = null;

                try
                {
                    if (skip)
                    {
                        stepEntity.StepStatus = (int) ActionQueueStepStatus.Skipped;
                    }
                    else
                    {
                        try
                        {
                            log.InfoFormat("Loading task input...");

                            // Get the keys that we need to run on
                            List<long> inputKeys = GetInputKeys(stepEntity, actionTask, queue.EntityID);

                            if (stepEntity.InputSource != (int) ActionTaskMode.Unknown && inputKeys.Count == 0)
                            {
                                log.WarnFormat("No input keys were loaded for the task");
                            }
                            else
                            {
                                log.InfoFormat("Running task...");
                                if (actionTask.IsAsync)
                                {
                                    await actionTask.RunAsync(inputKeys, task).ConfigureAwait(false);
                                }
                                else
                                {
                                    actionTask.Run(inputKeys, task);
                                }

                                log.InfoFormat("Starting task commit...");
                                adapter = new DataConnection2(true);

                                log.InfoFormat("Running task commit...");
                                actionTask.Commit(inputKeys, task, adapter);
                                log.InfoFormat("Finished task commit.");
                            }

                            stepEntity.StepStatus = task.GetActionState() == ActionTaskState.Postponed ?
                                (int) ActionQueueStepStatus.Postponed :
                                (int) ActionQueueStepStatus.Success;

                            // No longer needed
                            inputKeys = null;
                        }
                        catch (ActionTaskRunException ex)
                        {
                            // Perform a rollback
                            adapter?.Dispose();
                            adapter = null;

                            stepEntity.StepStatus = (int) ActionQueueStepStatus.Error;
                            stepEntity.AttemptError = ex.Message;

                            log.Error("Running task failed and was rolled back.", ex);
                        }
                    }

                    if (adapter == null)
                    {
                        adapter = new DataConnection2(true);
                    }

                    // Steps of other queues for the same task get the outcome of this step
                    if (task.GetActionState() == ActionTaskState.Halted)
                    {
                        List<ActionStepContext> matchingContexts = context.GetActionContexts()
                            .Where(c => c.Identifier == task.GetIdentifier()).ToList();

                        foreach (ActionStepContext stepContext in matchingContexts)
                        {
                            context.GetActionContexts().Remove(stepContext);

                            stepContext.Step.StepStatus = stepEntity.StepStatus;
                            stepContext.Step.AttemptError = stepEntity.AttemptError;

                            stepContext.Queue.Status = (int) ActionQueueStatus.Zombie;

                            adapter.SaveEntity(stepContext.Step, false);
                            adapter.SaveEntity(stepContext.Queue, false);
                        }
                    }

                    FinishStep();

                    adapter.Commit();
                }
                finally
                {
                    adapter?.Dispose();
                }
            }
        }

        /// <summary>
        /// Complete the step
        /// </summary>
        [ActionTiming]
        private void FinishStep()
        {
            ActionQueueEntity queue = Queue;
            ActionQueueStepEntity step = queue.Steps[queue.NextStep];

            // Figure out where the next step will be
            queue.NextStep = LookupNextStepIndex(step);

            // OK - is the queue done now, or what?
            if (queue.NextStep == -1 || queue.NextStep == step.StepIndex)
            {
                bool hasPostponed = queue.Steps.Any(s => s.StepStatus == (int) ActionQueueStepStatus.Postponed);
                bool hasErrors = queue.Steps.Any(s => s.StepStatus == (int) ActionQueueStepStatus.Error);

                // We just ended...figure out how we ended
                if (hasPostponed)
                {
                    queue.Status = (int) ActionQueueStatus.Postponed;
                }
                else if (hasErrors)
                {
                    // When an error process ends, it's a failure
                    queue.Status = (int) ActionQueueStatus.Failure;
                }
                else
                {
                    queue.Status = (int) ActionQueueStatus.Success;
                }
            }
            else
            {
                // Leave it queued so we can pick it up from where we left off
                queue.Status = (int) ActionQueueStatus.Queued;
            }

            // Start saving
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                // If done, get rid of the queue
                if (queue.Status == (int) ActionQueueStatus.Success)
                {
                    adapter.DeleteEntity(new ActionQueueEntity(queue.ActionQueueID));
                }
                else
                {
                    if (queue.Status == (int) ActionQueueStatus.Failure && queue.NextStep == -1)
                    {
                        // Determine which steps are error steps
                        List<ActionQueueStepEntity> errorSteps = queue.Steps.Where(s => s.StepStatus == (int) ActionQueueStepStatus.Error).ToList();

                        // The queue resumes at the first error step, and the error steps are chained together
                        queue.NextStep = errorSteps[0].StepIndex;

                        for (int i = 0; i < errorSteps.Count; i++)
                        {
                            ActionQueueStepEntity errorStep = errorSteps[i];

                            // The last error step ends the queue
                            if (i == errorSteps.Count - 1)
                            {
                                errorStep.FlowSuccess = (int) ActionTaskFlowOption.Quit;
                            }
                            else
                            {
                                errorStep.FlowSuccess = -(errorSteps[i + 1].StepIndex + 1);
                            }

                            errorStep.FlowError = errorStep.FlowSuccess;
                            adapter.SaveEntity(errorStep, false);
                        }
                    }

                    adapter.SaveEntity(queue, false);
                    adapter.SaveEntity(step, false);
                }

                adapter.Commit();
            }
        }

        /// <summary>
        /// Determine the next step to run by evaluating the flow control of the step
        /// </summary>
        private static int LookupNextStepIndex(ActionQueueStepEntity step)
        {
            ActionQueueEntity queue = step.ActionQueue;

            int nextStepIndex;

            switch ((ActionQueueStepStatus) step.StepStatus)
            {
                case ActionQueueStepStatus.Success:
                    nextStepIndex = step.FlowSuccess;
                    break;
                case ActionQueueStepStatus.Skipped:
                    nextStepIndex = step.FlowSkipped;
                    break;
                case ActionQueueStepStatus.Error:
                    nextStepIndex = step.FlowError;
                    break;
                case ActionQueueStepStatus.Postponed:
                    nextStepIndex = (int) ActionTaskFlowOption.Suspend;
                    break;
                default:
                    throw new InvalidOperationException(string.Format("Invalid step state {0}", step.StepStatus));
            }

            // figure out the next step based on this current step's index
            if (nextStepIndex == (int) ActionTaskFlowOption.Suspend)
            {
                // This step
                return step.StepIndex;
            }
            else if (nextStepIndex == (int) ActionTaskFlowOption.Quit)
            {
                // Done with the queue
                return -1;
            }
            else if (nextStepIndex == 0)
            {
                // next step
                int index = queue.Steps.IndexOf(step);
                return index == queue.Steps.Count - 1 ? -1 : index + 1;
            }
            else
            {
                // specific step index
                return -(nextStepIndex + 1);
            }
        }

        /// <summary>
        /// Check whether the filter condition of the step allows it to run
        /// </summary>
        /// <param name="actionStep">The action step that may have a filter condition</param>
        /// <param name="relevantKey">The key from which the filter is applied</param>
        /// <param name="shouldRun">Indicates if the filter condition was evaluated</param>
        /// <returns>False if the step should be skipped</returns>
        private static bool CheckUpdateFilter(ActionQueueStepEntity actionStep, long? relevantKey, out bool shouldRun)
        {
            shouldRun = false;

            // OK - it only counts if the step has the condition enabled, and a key is available to compare with
            if (!actionStep.FilterCondition || relevantKey == null)
            {
                return true;
            }

            // Conditions based on "Any order/customer" always match
            if (!FilterIdGenerator.IsBuiltInNodeId(actionStep.FilterConditionNodeID))
            {
                // Get the node
                long? latestCount = FilterNodeFactory.FetchSingleNodeContentId(actionStep.FilterConditionNodeID);

                // It's gone
                if (latestCount == null)
                {
                    log.InfoFormat("The OrderPlaced filter for step {0} no longer exists.", actionStep.StepName);
                    return false;
                }

                // Mark that we DID end up evaluating the filter
                shouldRun = true;

                if (!FilterNodeFactory.IsFilterAccessible(relevantKey.Value, actionStep.FilterConditionNodeID))
                {
                    log.InfoFormat("The OrderPlaced filter for step {0} no longer matches.", actionStep.StepName);
                    return false;
                }
            }

            // It matches, so we're good
            return true;
        }

        /// <summary>
        /// Gets the input keys for the source of the task
        /// </summary>
        [Cacheable]
        [ActionTiming]
        private static List<long> GetInputKeys(ActionQueueStepEntity step, ActionTask task, long? selectedKey)
        {
            List<long> inputKeys = new List<long>();

            // We don't pass any keys.
            if (step.InputSource == (int) ActionTaskMode.Unknown)
            {
                return inputKeys;
            }

            // Input is the key that triggered the queue
            if (step.InputSource == (int) ActionTaskMode.None)
            {
                if (selectedKey == null)
                {
                    throw new InvalidOperationException("Task InputKey is PreviousKey but no selectedKey is available.");
                }

                if (OrderLoader.GetEntity(selectedKey.Value) == null)
                {
                    throw new ActionTaskRunException("The entity being processed was deleted.");
                }

                inputKeys.Add(selectedKey.Value);
            }

            // get the keys that were selected for the queue
            else if (step.InputSource == (int) ActionTaskMode.Secondary)
            {
                ResultsetFields fields = new ResultsetFields(1);
                fields.DefineField(ActionQueueSelectionFields.EntityID, 0, "EntityID", "");

                SortExpression sort = new SortExpression(ActionQueueSelectionFields.ActionQueueSelectionID | SortOperator.Ascending);

                RelationPredicateBucket bucket = new RelationPredicateBucket(ActionQueueSelectionFields.ActionQueueID == step.ActionQueue.ActionQueueID);

                // Load the keys
                using (IDataReader reader = DataConnection2.GetDefault().FetchDataReader(fields, bucket, CommandBehavior.CloseConnection, 0, sort, true))
                {
                    while (reader.Read())
                    {
                        inputKeys.Add(reader.GetInt64(0));
                    }
                }
            }
            else
            {
                long filterNodeID = step.InputFilterNodeID;

                ResultsetFields filterFields = new ResultsetFields(1);
                RelationPredicateBucket filterBucket = null;

                if (!FilterIdGenerator.IsBuiltInNodeId(filterNodeID))
                {
                    // This ensures the Filter has content.
                    long? latestCount = FilterNodeFactory.FetchSingleNodeContentId(filterNodeID);
                    if (latestCount == null)
                    {
                        throw new ActionTaskRunException("The input filter no longer exists.");
                    }

                    filterFields.DefineField(FilterNodeContentDetailFields.EntityID, 0, "EntityID", "");
                    filterBucket = new RelationPredicateBucket(FilterNodeContentDetailFields.FilterNodeContentID == latestCount);
                }
                else if (FilterIdGenerator.GetBuiltInNodeId(FilterTarget.Orders) == filterNodeID)
                {
                    filterFields.DefineField(OrderFields.OrderID, 0, "EntityID", "");
                    filterBucket = new RelationPredicateBucket();
                }
                else if (FilterIdGenerator.GetBuiltInNodeId(FilterTarget.Customers) == filterNodeID)
                {
                    filterFields.DefineField(CustomerFields.CustomerID, 0, "EntityID", "");
                    filterBucket = new RelationPredicateBucket();
                }

                if (filterBucket != null)
                {
                    // Load the keys
                    using (IDataReader reader = DataConnection2.GetDefault().FetchDataReader(filterFields, filterBucket, CommandBehavior.CloseConnection, 0, true))
                    {
                        while (reader.Read())
                        {
                            inputKeys.Add(reader.GetInt64(0));
                        }
                    }
                }
            }

            // Filter loaded keys by the entity type of the task (this is to be backwards compatable with 3.0 tasks that are order/customer based)
            if (task.InputEntityType != null)
            {
                inputKeys = OrderLoader.GetRelatedKeys(inputKeys, task.InputEntityType.Value, true, null);
            }

            ActionTaskCreator creator = ActionTaskRegistry.GetCreator(task);

            // If we don't have a store type code, or store ID, we don't need to filter our input keys by store. StoreID will
            // be set if the action was scoped to a specific store, and we'll want to honor that. (StoreType will not be set
            // in this scenario).
            if (creator.StoreTypeCode != null || creator.StoreID != null)
            {
                // Load up the list of store IDs that we want to filter by. We get them all, or just the one if the action was store scoped.
                List<long> relevantStoreIdsList = new List<long>();

                if (creator.StoreID != null)
                {
                    relevantStoreIdsList.Add(creator.StoreID.Value);
                }
                else
                {
                    relevantStoreIdsList.AddRange(StoreLookup.GetAllStores().Where(x => x.TypeCode == (int) creator.StoreTypeCode.Value).Select(x => x.StoreID));
                }

                List<long> filteredKeys = new List<long>();
                foreach (long relevantKey in inputKeys)
                {
                    IEnumerable<long> relevantKeyStoreIds = OrderLoader.GetRelatedKeys(relevantKey, EntityType.StoreEntity);

                    if (relevantKeyStoreIds.Intersect(relevantStoreIdsList).Count() > 0)
                    {
                        filteredKeys.Add(relevantKey);
                    }
                }

                inputKeys = filteredKeys;
            }

            return inputKeys;
        }

        /// <summary>
        /// Create the audit reason for an action queue step
        /// </summary>
        private AuditReason GetAuditReason(ActionQueueStepEntity step)
        {
            string reasonDetail = string.Format("{0} step {1} ({2})", this.Queue.ActionName, step.StepIndex + 1, step.StepName);

            return new AuditReason(AuditReasonType.Action, reasonDetail.Replace("(", ""));
        }
    }
}
