using System;
using System.ComponentModel;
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

        internal void RaiseStepNext(WizardSteppingEventArgs e) => StepNext?.Invoke(this, e);

        internal void RaiseStepBack(WizardSteppingEventArgs e) => StepBack?.Invoke(this, e);

        internal void RaiseSteppingInto(WizardSteppedEventArgs e) => SteppingInto?.Invoke(this, e);

        internal void RaiseSteppedInto(WizardSteppedEventArgs e) => SteppedInto?.Invoke(this, e);

        internal void RaiseCancelling(CancelEventArgs e) => Cancelling?.Invoke(this, e);
    }
}
