using Selteza.Shared.Data;
using log4net;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Actions.Tasks;
using RenvaTia.Data;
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

        readonly ActionProcessContext processContext;

        readonly string identifier;
        AddAttributes addAttributes;

        /// <summary>
        /// Constructor
        /// </summary>
        public QueuedActionTask(ActionQueueEntity actionQueue, ActionQueueStepEntity actionQueueStep, ActionProcessContext processContext)
        {
            this.actionQueue = actionQueue;
            this.actionQueueStep = actionQueueStep;
            this.processContext = processContext;

            identifier = string.Format(Selteza.Shared.Utility.EnumDescriptions.GetDescription(ConfigurationAction.StandardActionCommonIdentifier), SqlLogWriter.ConvertVersion(actionQueue.ActionVersion), actionQueueStep.StepIndex);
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
        public AddAttributes GetActionState() => addAttributes;

        /// <summary>
        /// The identifier of the action step this common belongs to
        /// </summary>
        public string GetIdentifier() => identifier;

        /// <summary>
        /// Get all file resources available
        /// </summary>
        public IEnumerable<object> GetPendingData() => processContext.ResourceStorage.Where(IsMyFileResource).Select(x => x.Data);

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

            if (addAttributes != AddAttributes.None)
            {
                throw new InvalidOperationException(StandardActionCommonMessages.InvalidOperationForTaskInAnCheckoutOrNewOrder);
            }

            addAttributes = AddAttributes.AddFileResource;

            processContext.ResourceStorage.Add(new SharedResourceStorageData(identifier, actionQueueStep, value));
            log.InfoFormat(StandardActionCommonMessages.ResourceForActionAdded, identifier);
        }

        /// <summary>
        /// Marks the common as completed when file resources are available for it.
        /// </summary>
        public void Complete()
        {
            if (addAttributes != AddAttributes.None)
            {
                throw new InvalidOperationException(StandardActionCommonMessages.InvalidOperationForTaskInAnCheckoutOrNewOrder);
            }

            if (!GetPendingData().Any())
            {
                return;
            }

            addAttributes = AddAttributes.Completed;
            log.InfoFormat(StandardActionCommonMessages.ActionHasBeginningForAddingAttributes, identifier);
        }

        /// <summary>
        /// Gets (and loads if necessary) the template with the given ID to be used throughout the action processing.  There is just one shared instance of any
        /// given template per action execution.
        /// </summary>
        public TemplateEntity LoadTemplate(long templateID)
        {
            if (!processContext.TemplateMapping.TryGetValue(templateID, out TemplateEntity template))
            {
                template = TemplateManager.Tree.GetTemplate(templateID);
                if (template == null)
                {
                    EntityDescriptor templateNode = EntityLookup.GetDescriptor(templateID, true);
                    if (templateNode != null)
                    {
                        throw new ActionTaskRunException(string.Format(StandardActionCommonMessages.SharedTemplateMissingBecauseNotLoaded, templateNode.Name));
                    }
                    else
                    {
                        throw new ActionTaskRunException(StandardActionCommonMessages.SharedTemplateMissing);
                    }
                }

                processContext.TemplateMapping[templateID] = template;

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
            if (!processContext.LabelMapping.TryGetValue(labelSheetID, out LabelSheetEntity labelSheet))
            {
                labelSheet = LabelSheetCatalog.GetLabelSheet(labelSheetID);
                if (labelSheet == null)
                {
                    throw new ActionTaskRunException(StandardActionCommonMessages.SharedLabelSheetMissing);
                }

                // make a copy so we can use our own reference to it in a unit of work
                labelSheet = new LabelSheetEntity((IEntityFields2) labelSheet.Fields.Clone());
                labelSheet.IsNew = false;

                processContext.LabelMapping[labelSheetID] = labelSheet;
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

            processContext.EmailCompletions.AddRange(emails);
        }

        /// <summary>
        /// Is the SharedResource for the current scope on this common
        /// </summary>
        bool IsMyFileResource(SharedResourceStorageData fileResourceCarrier) => fileResourceCarrier.Identifier == identifier;
    }
}
