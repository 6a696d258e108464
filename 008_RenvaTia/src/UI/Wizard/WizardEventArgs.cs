using System;
using System.Windows.Forms;

namespace RenvaTia.UI.Wizard
{
    /// <summary>
    /// Why the wizard is moving between pages
    /// </summary>
    public enum WizardStepReason
    {
        StepForward,
        StepBack
    }

    /// <summary>
    /// Raised on the page being left (Next or Back). A handler keeps the wizard on the page by
    /// setting NextPage to the page itself, or sends it to another page.
    /// (The pages' handlers take it under both names; the page events carry the derived WizardSteppingEventArgs.)
    /// </summary>
    public class WizardMovingEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WizardMovingEventArgs(WizardPage nextPage)
        {
            NextPage = nextPage;
        }

        /// <summary>
        /// The page the wizard goes to
        /// </summary>
        public WizardPage NextPage { get; set; }

        /// <summary>
        /// Set the page the wizard goes to
        /// </summary>
        public void SetPage(WizardPage page) => NextPage = page;

        /// <summary>
        /// The page the wizard goes to
        /// </summary>
        public WizardPage GetPage() => NextPage;

        /// <summary>
        /// The page being left (set as the page raises the event)
        /// </summary>
        internal WizardPage LeavingPage { get; set; }

        /// <summary>
        /// Cancel keeps the wizard on the page being left (unless a handler then sets another page); other results let the move go on
        /// </summary>
        public void SetDialogResult(DialogResult result)
        {
            if (result == DialogResult.Cancel)
            {
                NextPage = LeavingPage;
            }
        }
    }

    /// <summary>
    /// See WizardMovingEventArgs
    /// </summary>
    public class WizardSteppingEventArgs : WizardMovingEventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WizardSteppingEventArgs(WizardPage nextPage) : base(nextPage)
        {
        }
    }

    /// <summary>
    /// Raised on the page the wizard is entering. A handler skips the page by setting Skip.
    /// (The pages' handlers take it under both names; the page events carry the derived WizardSteppedEventArgs.)
    /// </summary>
    public class WizardCommitEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WizardCommitEventArgs(WizardStepReason reason)
        {
            StepReason = reason;
        }

        /// <summary>
        /// Why the page is being entered
        /// </summary>
        public WizardStepReason StepReason { get; }

        /// <summary>
        /// Skip the page, going on in the same direction
        /// </summary>
        public bool Skip { get; set; }

        /// <summary>
        /// Skip the page (the same flag as Skip)
        /// </summary>
        public bool Skipped
        {
            get => Skip;
            set => Skip = value;
        }

        /// <summary>
        /// When a page is skipped going forward, run its StepNext handlers as if Next were pressed on it
        /// </summary>
        public bool RaiseStepEventWhenSkipping { get; set; } = true;

        /// <summary>
        /// When a page is skipped going forward, leave it through its own StepNext (its default advance)
        /// </summary>
        public bool AdvanceDefault { get; set; } = true;

        /// <summary>
        /// Whether the skip also holds when the page is entered going back
        /// </summary>
        public bool AllowBackwardSkipping { get; set; } = true;

        /// <summary>
        /// The page to go to instead of this one (null: the next page in the direction of travel)
        /// </summary>
        public WizardPage TargetPage { get; set; }

        /// <summary>
        /// Why the page is being entered
        /// </summary>
        public WizardStepReason GetAction() => StepReason;

        /// <summary>
        /// True when the wizard is moving forward
        /// </summary>
        public bool IsNavigatingForward() => StepReason == WizardStepReason.StepForward;

        /// <summary>
        /// Skip the page or not
        /// </summary>
        public void SetCancelled(bool value) => Skip = value;

        /// <summary>
        /// A skipped page that is handled is left without running its StepNext handlers
        /// </summary>
        public void SetHandled(bool value) => RaiseStepEventWhenSkipping = !value;

        /// <summary>
        /// Go to the given page instead of this one
        /// </summary>
        public void SetTargetPage(WizardPage page) => TargetPage = page;
    }

    /// <summary>
    /// See WizardCommitEventArgs
    /// </summary>
    public class WizardSteppedEventArgs : WizardCommitEventArgs
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WizardSteppedEventArgs(WizardStepReason reason) : base(reason)
        {
        }
    }
}
