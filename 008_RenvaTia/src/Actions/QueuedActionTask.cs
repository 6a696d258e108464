using Selteza.Shared.Data;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Actions.Tasks;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates;
using RenvaTia.Templates.Media;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenvaTia.Actions
{
    /// <summary>
    /// Represents data that is shared (or accessable) by all parts of an action as it executes.
    /// </summary>
    public class QueuedActionTask : ActionContext
    {
        static readonly ILog log = LogManager.GetLogger(typeof(QueuedActionTask));

        readonly ActionQueueEntity actionQueue;
        readonly ActionQueueStepEntity actionQueueStep;

        readonly ManagedConnectionUnitOfWork2 unitOfWork = new ManagedConnectionUnitOfWork2();

        readonly ActionExecutionScope processContext;

        readonly string identifier;
        ActionTaskState addAttributes;

        /// <summary>
        /// Constructor
        /// </summary>
        public QueuedActionTask(ActionQueueEntity actionQueue, ActionQueueStepEntity actionQueueStep, ActionExecutionScope processContext)
        {
            this.actionQueue = actionQueue;
            this.actionQueueStep = actionQueueStep;
            this.processContext = processContext;

            identifier = string.Format(Selteza.Shared.Utility.EnumDescriptions.GetDescription(ConfigurationAction.StandardActionCommonIdentifier), DatabaseHelper.BytesToInt64(actionQueue.ActionVersion), actionQueueStep.StepIndex);
        }

        /// <summary>
        /// The action the common is being secured for
        /// </summary>
        public ActionQueueEntity GetActionQueue() => actionQueue;

        /// <summary>
        /// The step of the action the common is being secured for
        /// </summary>
        public ActionQueueStepEntity GetActionQueueStep() => actionQueueStep;

        /// <summary>
        /// Gets the UnitOfWork object that can be used to add and delete entities as you see fit.
        /// </summary>
        public UnitOfWork2 GetUnitOfWork()
        {
            return unitOfWork;
        }

        /// <summary>
        /// Indicates if the action is not being canceled
        /// </summary>
        public bool CanStart() => !processContext.IsCanceling();

        /// <summary>
        /// The state of the data added through this common
        /// </summary>
        public ActionTaskState GetActionState() => addAttributes;

        /// <summary>
        /// The identifier of the action step this common belongs to
        /// </summary>
        public string GetIdentifier() => identifier;

        /// <summary>
        /// Get all file resources available
        /// </summary>
        public IEnumerable<object> GetPendingData() => processContext.GetActionContexts().Where(IsMyFileResource).Select(x => x.Data);

        /// <summary>
        /// Adds a file resource that wasn't loaded during the main execution of the action.  The file resource will only be available
        /// until the action for is finsihed.
        /// </summary>
        public void SubmitData(object value)
        {
            if (!CanStart())
            {
                throw new InvalidOperationException(StandardActionCommonMessages.CommonCanNotBeAccessedWhenActionIsCanceling);
            }

            if (addAttributes != ActionTaskState.None)
            {
                throw new InvalidOperationException(StandardActionCommonMessages.InvalidOperationForTaskInAnCheckoutOrNewOrder);
            }

            addAttributes = ActionTaskState.Postponed;

            processContext.GetActionContexts().Add(new ActionStepContext(identifier, actionQueueStep, value));
            log.InfoFormat(StandardActionCommonMessages.ResourceForActionAdded, identifier);
        }

        /// <summary>
        /// Marks the common as completed when file resources are available for it.
        /// </summary>
        public void Complete()
        {
            if (addAttributes != ActionTaskState.None)
            {
                throw new InvalidOperationException(StandardActionCommonMessages.InvalidOperationForTaskInAnCheckoutOrNewOrder);
            }

            if (!GetPendingData().Any())
            {
                return;
            }

            addAttributes = ActionTaskState.Halted;
            log.InfoFormat(StandardActionCommonMessages.ActionHasBeginningForAddingAttributes, identifier);
        }

        /// <summary>
        /// Gets (and loads if necessary) the template with the given ID to be used throughout the action processing.  There is just one shared instance of any
        /// given template per action execution.
        /// </summary>
        public TemplateEntity LoadTemplate(long templateID)
        {
            if (!processContext.GetTemplateCache().TryGetValue(templateID, out TemplateEntity template))
            {
                template = TemplateManager.Tree.GetTemplateByID(templateID);
                if (template == null)
                {
                    EntityDescriptor templateNode = EntityLookup.LoadEntityLabel(templateID, true);
                    if (templateNode != null)
                    {
                        throw new ActionTaskRunException(string.Format(StandardActionCommonMessages.SharedTemplateMissingBecauseNotLoaded, templateNode.GetLabel()));
                    }
                    else
                    {
                        throw new ActionTaskRunException(StandardActionCommonMessages.SharedTemplateMissing);
                    }
                }

                processContext.GetTemplateCache()[templateID] = template;

                // If it's a label template, also load the label sheet
                if (template.Type == (int) TemplateType.Label)
                {
                    LoadLabelSheet(template.LabelSheetID);
                }
            }

            return template;
        }

        /// <summary>
        /// Gets (and loads if necessary) the labelsheet with the given ID to be used throughout the action processing.  There is just one shared instance of any
        /// given template per action execution.
        /// </summary>
        public LabelSheetEntity LoadLabelSheet(long labelSheetID)
        {
            if (!processContext.GetLabelSheetCache().TryGetValue(labelSheetID, out LabelSheetEntity labelSheet))
            {
                labelSheet = LabelSheetCatalog.GetLabelSheet(labelSheetID);
                if (labelSheet == null)
                {
                    throw new ActionTaskRunException(StandardActionCommonMessages.SharedLabelSheetMissing);
                }

                // make a copy so we can use our own reference to it in a unit of work
                labelSheet = new LabelSheetEntity((IEntityFields2) labelSheet.Fields.Clone());
                labelSheet.IsNew = false;

                processContext.GetLabelSheetCache()[labelSheetID] = labelSheet;
            }

            return labelSheet;
        }

        /// <summary>
        /// Adds an email to the list of email that will be sent when the action completes.  This can be safely called
        /// multiple times if more than one email is to be sent.
        /// </summary>
        public void AddEmailOutbound(EmailOutboundEntity email)
        {
            AddEmailOutboundRange(new EmailOutboundEntity[] {email});
        }

        /// <summary>
        /// Adds a collection of emails to the list of emails that will be sent when the action completes.  This can be safely called
        /// multiple times if more than one email is to be sent.
        /// </summary>
        public void AddEmailOutboundRange(IEnumerable<EmailOutboundEntity> emails)
        {
            if (emails == null)
            {
                throw new ArgumentNullException(StandardActionCommonMessages.ActionCommonEmailsMustNotBeNull);
            }

            processContext.GetPendingEmails().AddRange(emails);
        }

        /// <summary>
        /// Is the SharedResource for the current scope on this common
        /// </summary>
        bool IsMyFileResource(ActionStepContext fileResourceCarrier) => fileResourceCarrier.Identifier == identifier;

        bool ActionContext.IsRunning => CanStart();
        UnitOfWork2 ActionContext.UnitOfWork => GetUnitOfWork();
        IActionArgumentManager ActionContext.Scheduler => null;
        string ActionContext.QueueName => GetIdentifier();
        ActionQueueEntity ActionContext.ActionQueue => GetActionQueue();
        ActionQueueStepEntity ActionContext.ActionQueueStep => GetActionQueueStep();
        void ActionContext.QueueEmail(EmailOutboundEntity email) => AddEmailOutbound(email);
        void ActionContext.QueueEmails(IEnumerable<EmailOutboundEntity> emails) => AddEmailOutboundRange(emails);
        void ActionContext.ProcessQueue() => Complete();
        LabelSheetEntity ActionContext.GetLabelSheet(long labelSheetID) => LoadLabelSheet(labelSheetID);
        IEnumerable<object> ActionContext.GetPendingItems() => GetPendingData();
        TemplateEntity ActionContext.GetTemplate(long templateID) => LoadTemplate(templateID);
        void ActionContext.Attach(object field) => SubmitData(field);
    }
}
