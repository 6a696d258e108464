using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenvaTia.UI.Wizard
{
    /// <summary>
    /// A page of a WizardForm: its title and description show in the wizard's header, and its events tell
    /// the page when the wizard enters and leaves it
    /// </summary>
    [Designer(typeof(Design.WizardPageDesigner))]
    public class WizardPage : UserControl
    {
        string description = string.Empty;

        /// <summary>
        /// Raised when Next (or Finish) is pressed on this page
        /// </summary>
        public event EventHandler<WizardSteppingEventArgs> StepNext;

        /// <summary>
        /// Raised once the wizard has left this page going forward (its StepNext handlers let it go)
        /// </summary>
        public event EventHandler<WizardSteppedEventArgs> SteppedNext;

        /// <summary>
        /// Raised when Back is pressed on this page
        /// </summary>
        public event EventHandler<WizardSteppingEventArgs> StepBack;

        /// <summary>
        /// Raised when the wizard is about to show this page (a handler may skip it)
        /// </summary>
        public event EventHandler<WizardSteppedEventArgs> SteppingInto;

        /// <summary>
        /// Raised once the page is shown
        /// </summary>
        public event EventHandler<WizardSteppedEventArgs> SteppedInto;

        /// <summary>
        /// Raised when the wizard is cancelled on this page (a handler may refuse)
        /// </summary>
        public event CancelEventHandler Cancelling;

        /// <summary>
        /// Awaited when Next (or Finish) is pressed on this page, after the StepNext handlers
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<object, WizardSteppingEventArgs, Task> StepNextAsync { get; set; }

        /// <summary>
        /// Awaited when the wizard is about to show this page, after the SteppingInto handlers
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Func<object, WizardSteppedEventArgs, Task> StepIntoAsync { get; set; }

        /// <summary>
        /// The page's title in the wizard's header
        /// </summary>
        [Category("Appearance")]
        [DefaultValue("")]
        public string Title { get; set; } = string.Empty;

        /// <summary>
        /// The page's description in the wizard's header
        /// </summary>
        [Category("Appearance")]
        [DefaultValue("")]
        public string Description
        {
            get => description;
            set => description = value ?? string.Empty;
        }

        /// <summary>
        /// The page's description in the wizard's header (the same as Description)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string StepDescription
        {
            get => Description;
            set => Description = value;
        }

        /// <summary>
        /// Whether pressing Next on this page needs administrator rights (the Next button shows the shield)
        /// </summary>
        [DefaultValue(false)]
        public bool NextRequiresElevation { get; set; }

        /// <summary>
        /// The wizard that holds the page
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WizardForm Wizard { get; internal set; }

        /// <summary>
        /// Run the handler when Next is pressed on this page
        /// </summary>
        public void AddNextPageCommitted(EventHandler<WizardMovingEventArgs> handler) => StepNext += (sender, e) => handler(sender, e);

        /// <summary>
        /// Run the handler when the wizard is about to show this page
        /// </summary>
        public void AddPageChanging(EventHandler<WizardCommitEventArgs> handler) => SteppingInto += (sender, e) => handler(sender, e);

        internal async Task RaiseStepNextAsync(WizardSteppingEventArgs e)
        {
            e.LeavingPage = this;
            StepNext?.Invoke(this, e);

            if (StepNextAsync != null)
            {
                await StepNextAsync(this, e).ConfigureAwait(true);
            }
        }

        internal void RaiseSteppedNext(WizardSteppedEventArgs e) => SteppedNext?.Invoke(this, e);

        internal void RaiseStepBack(WizardSteppingEventArgs e)
        {
            e.LeavingPage = this;
            StepBack?.Invoke(this, e);
        }

        internal async Task RaiseSteppingIntoAsync(WizardSteppedEventArgs e)
        {
            SteppingInto?.Invoke(this, e);

            if (StepIntoAsync != null)
            {
                await StepIntoAsync(this, e).ConfigureAwait(true);
            }
        }

        internal void RaiseSteppedInto(WizardSteppedEventArgs e) => SteppedInto?.Invoke(this, e);

        internal void RaiseCancelling(CancelEventArgs e) => Cancelling?.Invoke(this, e);
    }
}
