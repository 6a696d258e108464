using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenvaTia.UI.Controls;

namespace RenvaTia.UI.Wizard
{
    /// <summary>
    /// A dialog that leads through its pages with Back, Next (Finish on the last page) and Cancel.
    /// Leaving a page raises its StepNext or StepBack; entering one raises its SteppingInto, where the page may be skipped.
    /// </summary>
    public class WizardForm : Form
    {
        readonly Label titleLabel = new Label { Location = new Point(12, 8), AutoSize = true, Font = new Font("Tahoma", 9.75F, FontStyle.Bold) };
        readonly Label descriptionLabel = new Label { Location = new Point(24, 30), AutoSize = true };

        /// <summary>The header that shows the page's title and description</summary>
        protected Panel topPanel = new Panel { Dock = DockStyle.Top, Height = 58, BackColor = Color.White };

        /// <summary>The header's image</summary>
        protected PictureBox topPanelImage = new PictureBox { Size = new Size(48, 48), Anchor = AnchorStyles.Top | AnchorStyles.Right };

        /// <summary>The line above the buttons</summary>
        protected Label etchedLine = new Label { Dock = DockStyle.Bottom, Height = 2, BorderStyle = BorderStyle.Fixed3D };

        /// <summary>The panel that holds the page showing</summary>
        protected Panel mainPanel = new Panel { Dock = DockStyle.Fill };

        /// <summary>The Back button</summary>
        protected Button backButton = new Button { Text = "< Back", Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

        /// <summary>The Next (Finish) button</summary>
        protected ShieldButton nextButton = new ShieldButton { Text = "Next >", Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

        /// <summary>The Cancel button</summary>
        protected Button cancelButton = new Button { Text = "Cancel", Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

        readonly Stack<WizardPage> history = new Stack<WizardPage>();

        /// <summary>
        /// Constructor
        /// </summary>
        public WizardForm()
        {
            Pages = new WizardPageCollection(this);

            topPanel.Controls.Add(titleLabel);
            topPanel.Controls.Add(descriptionLabel);
            topPanel.Controls.Add(topPanelImage);
            nextButton.SetShieldShown(false);
            Padding = new Padding(0, 0, 0, 44);
            Controls.Add(mainPanel);
            Controls.Add(etchedLine);
            Controls.AddRange(new Control[] { backButton, nextButton, cancelButton });
            Controls.Add(topPanel);
            LayoutButtons();
            Resize += (sender, e) => LayoutButtons();

            backButton.Click += (sender, e) => MoveBack();
            nextButton.Click += (sender, e) => MoveNext();
            cancelButton.Click += (sender, e) => Cancel();
            AcceptButton = nextButton;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }

        /// <summary>
        /// The wizard's pages, in order
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WizardPageCollection Pages { get; }

        /// <summary>
        /// The page showing
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WizardPage CurrentPage { get; private set; }

        /// <summary>
        /// Whether Next (Finish) can be pressed
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool NextEnabled { get => nextButton.Enabled; set => nextButton.Enabled = value; }

        /// <summary>
        /// Whether Back can be pressed
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool BackEnabled { get => backButton.Enabled; set => backButton.Enabled = value; }

        /// <summary>
        /// Whether Cancel can be pressed
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CancelEnabled { get => cancelButton.Enabled; set => cancelButton.Enabled = value; }

        /// <summary>
        /// Whether Next (Finish) shows
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool NextVisible { get => nextButton.Visible; set => nextButton.Visible = value; }

        /// <summary>
        /// Whether Back shows
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool BackVisible { get => backButton.Visible; set => backButton.Visible = value; }

        /// <summary>
        /// Whether Cancel stays enabled on the last page
        /// </summary>
        [DefaultValue(false)]
        public bool LastPageCancelable { get; set; }

        /// <summary>
        /// Whether Back hides on the last page
        /// </summary>
        [DefaultValue(false)]
        public bool HideNavigationOnLastPage { get; set; }

        /// <summary>
        /// Set whether Cancel stays enabled on the last page
        /// </summary>
        public void SetLastPageCancelable(bool value) => LastPageCancelable = value;

        /// <summary>
        /// Enable or disable Next (Finish)
        /// </summary>
        public void EnableNext(bool enabled) => NextEnabled = enabled;

        /// <summary>
        /// Show or hide the Back, Next and Cancel buttons
        /// </summary>
        public void ShowWizardButtons(bool show) => backButton.Visible = nextButton.Visible = cancelButton.Visible = show;

        /// <summary>
        /// The first page of the given type
        /// </summary>
        public WizardPage FindPage(Type pageType) => Pages.FirstOrDefault(pageType.IsInstanceOfType);

        /// <summary>
        /// Forget the pages shown so far, so that Back has nowhere to go from the current page
        /// </summary>
        public void ResetPageHistory()
        {
            history.Clear();
            backButton.Enabled = false;
        }

        /// <summary>
        /// Press Next (Finish)
        /// </summary>
        public void PerformNext() => MoveNext();

        /// <summary>
        /// Press Next (Finish)
        /// </summary>
        public void AdvanceNext() => MoveNext();

        /// <summary>
        /// Press Next (Finish) for the page, as when its work is done and the wizard moves on past it
        /// </summary>
        public void SkipNextMoveForward() => MoveNext();

        /// <summary>
        /// Whether the wizard may be closed now: Cancel is enabled, or the wizard is finishing
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CanCancel => IsFinishingOrDone || cancelButton.Enabled;

        /// <summary>
        /// Whether the wizard has finished (Finish was pressed on the last page)
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsFinishingOrDone { get; private set; }

        /// <summary>
        /// Show the page at the index (entering it as when going forward)
        /// </summary>
        public void ShowPage(int index) => Run(EnterAsync(Pages[index], WizardStepReason.StepForward));

        /// <summary>
        /// Show the first page
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (CurrentPage == null && Pages.Count > 0)
            {
                Run(EnterAsync(Pages[0], WizardStepReason.StepForward));
            }
        }

        /// <summary>
        /// Leave the current page for the one its StepNext handlers choose (by default the next one); past the last page the wizard finishes
        /// </summary>
        public void MoveNext() => Run(MoveNextAsync());

        /// <summary>
        /// Leave the current page for the one its StepNext handlers choose (see MoveNext)
        /// </summary>
        public async Task MoveNextAsync()
        {
            WizardPage page = CurrentPage;
            if (page == null)
            {
                return;
            }

            WizardSteppingEventArgs args = new WizardSteppingEventArgs(PageAfter(page));
            await page.RaiseStepNextAsync(args).ConfigureAwait(true);

            if (args.NextPage == page)
            {
                return;
            }

            page.RaiseSteppedNext(new WizardSteppedEventArgs(WizardStepReason.StepForward));
            history.Push(page);

            if (args.NextPage == null)
            {
                Finish();
                return;
            }

            await EnterAsync(args.NextPage, WizardStepReason.StepForward).ConfigureAwait(true);
        }

        /// <summary>
        /// Go back to the page shown before the current one, unless its StepBack handlers keep the wizard here
        /// </summary>
        public void MoveBack() => Run(MoveBackAsync());

        /// <summary>
        /// Go back to the page shown before the current one (see MoveBack)
        /// </summary>
        public async Task MoveBackAsync()
        {
            WizardPage page = CurrentPage;
            if (page == null || history.Count == 0)
            {
                return;
            }

            WizardSteppingEventArgs args = new WizardSteppingEventArgs(history.Peek());
            page.RaiseStepBack(args);

            if (args.NextPage == page || args.NextPage == null)
            {
                return;
            }

            if (args.NextPage == history.Peek())
            {
                history.Pop();
            }

            await EnterAsync(args.NextPage, WizardStepReason.StepBack).ConfigureAwait(true);
        }

        /// <summary>
        /// Cancel the wizard, unless the current page's Cancelling handlers refuse
        /// </summary>
        public void Cancel()
        {
            CancelEventArgs args = new CancelEventArgs();
            CurrentPage?.RaiseCancelling(args);

            if (!args.Cancel)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Enter the page, going on past it in the same direction while its SteppingInto handlers skip it
        /// </summary>
        private async Task EnterAsync(WizardPage target, WizardStepReason reason)
        {
            while (true)
            {
                WizardSteppedEventArgs args = new WizardSteppedEventArgs(reason);
                target.Wizard = this;
                await target.RaiseSteppingIntoAsync(args).ConfigureAwait(true);

                if (args.TargetPage != null && args.TargetPage != target)
                {
                    target = args.TargetPage;
                    continue;
                }

                bool skip = args.Skip && (reason == WizardStepReason.StepForward || args.AllowBackwardSkipping);
                if (!skip)
                {
                    Show(target, args);
                    return;
                }

                if (reason == WizardStepReason.StepBack)
                {
                    if (history.Count == 0)
                    {
                        Show(target, args);
                        return;
                    }

                    target = history.Pop();
                    continue;
                }

                WizardPage nextPage = PageAfter(target);
                if (args.RaiseStepEventWhenSkipping && args.AdvanceDefault)
                {
                    WizardSteppingEventArgs stepArgs = new WizardSteppingEventArgs(nextPage);
                    await target.RaiseStepNextAsync(stepArgs).ConfigureAwait(true);

                    if (stepArgs.NextPage == target)
                    {
                        Show(target, args);
                        return;
                    }

                    target.RaiseSteppedNext(new WizardSteppedEventArgs(WizardStepReason.StepForward));

                    nextPage = stepArgs.NextPage;
                }

                if (nextPage == null)
                {
                    Finish();
                    return;
                }

                target = nextPage;
            }
        }

        /// <summary>
        /// Show the page in the wizard
        /// </summary>
        private void Show(WizardPage page, WizardSteppedEventArgs args)
        {
            mainPanel.SuspendLayout();
            mainPanel.Controls.Clear();
            page.Dock = DockStyle.Fill;
            mainPanel.Controls.Add(page);
            mainPanel.ResumeLayout();

            CurrentPage = page;
            titleLabel.Text = page.Title;
            descriptionLabel.Text = page.Description;
            bool last = PageAfter(page) == null;
            backButton.Enabled = history.Count > 0;
            backButton.Visible = !(last && HideNavigationOnLastPage);
            cancelButton.Enabled = !last || LastPageCancelable;
            nextButton.Text = last ? "Finish" : "Next >";
            nextButton.SetShieldShown(page.NextRequiresElevation);

            page.RaiseSteppedInto(args);
        }

        /// <summary>
        /// A move whose handlers all ran at once has finished here, and its faults surface to the caller;
        /// one that awaits an async handler goes on when that handler is done
        /// </summary>
        private static void Run(Task move)
        {
            if (move.IsCompleted)
            {
                move.GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// The wizard is done
        /// </summary>
        protected void Finish()
        {
            IsFinishingOrDone = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The page after the given one, if any
        /// </summary>
        private WizardPage PageAfter(WizardPage page)
        {
            int index = Pages.IndexOf(page);
            return index >= 0 && index + 1 < Pages.Count ? Pages[index + 1] : null;
        }

        /// <summary>
        /// Right-align the buttons
        /// </summary>
        private void LayoutButtons()
        {
            int right = ClientSize.Width - 12;
            int top = ClientSize.Height - 34;
            cancelButton.Location = new Point(right - cancelButton.Width, top);
            nextButton.Location = new Point(cancelButton.Left - 12 - nextButton.Width, top);
            backButton.Location = new Point(nextButton.Left - 2 - backButton.Width, top);
            topPanelImage.Location = new Point(topPanel.ClientSize.Width - topPanelImage.Width - 4, 4);
        }
    }
}
