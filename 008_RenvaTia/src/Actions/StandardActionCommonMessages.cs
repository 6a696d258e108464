/*
 * These are plain string constants used as messages. Those with {0} are composite format strings
 * that expect one argument when formatted.
 */
namespace RenvaTia.Actions
{
    /// <summary>
    /// Messages of the shared state of a running action step (QueuedActionTask)
    /// </summary>
    public static class StandardActionCommonMessages
    {
        /// <summary>
        /// The values are const, so the compiler copies them into each caller. Changed text reaches
        /// other assemblies only when they are rebuilt.
        /// </summary>
        public const string CommonCanNotBeAccessedWhenActionIsCanceling = "The action is being canceled.";
        public const string InvalidOperationForTaskInAnCheckoutOrNewOrder = "The step has already been postponed or completed.";
        public const string ResourceForActionAdded = "Data added for action step {0}.";
        public const string ActionHasBeginningForAddingAttributes = "Action step {0} completes the data added for it.";
        public const string SharedTemplateMissingBecauseNotLoaded = "The template '{0}' could not be loaded.";
        public const string SharedTemplateMissing = "The template has been deleted.";
        public const string SharedLabelSheetMissing = "The label sheet has been deleted.";
        public const string ActionCommonEmailsMustNotBeNull = "emails";
    }
}
