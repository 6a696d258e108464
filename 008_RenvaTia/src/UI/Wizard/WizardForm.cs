using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenvaTia.UI.Wizard
{
    /// <summary>
    /// A dialog that leads through its pages with Back, Next (Finish on the last page) and Cancel.
    /// Leaving a page raises its StepNext or StepBack; entering one raises its SteppingInto, where the page may be skipped.
    /// </summary>
    public class WizardForm : Form
    {
        readonly Panel headerPanel = new Panel { Dock = DockStyle.Top, Height = 58, BackColor = Color.White };
        readonly Label titleLabel = new Label { Location = new Point(12, 8), AutoSize = true, Font = new Font("Tahoma", 9.75F, FontStyle.Bold) };
        readonly Label descriptionLabel = new Label { Location = new Point(24, 30), AutoSize = true };
        readonly Panel buttonPanel = new Panel { Dock = DockStyle.Bottom, Height = 44 };
        readonly Button back = new Button { Text = "< Back", Size = new Size(75, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right };
        readonly Button next = new Button { Text = "Next >", Size = new Size(75, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right };
        readonly Button cancel = new Button { Text = "Cancel", Size = new Size(75, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right };
        readonly Panel contentPanel = new Panel { Dock = DockStyle.Fill };
        readonly Stack<WizardPage> history = new Stack<WizardPage>();

        /// <summary>
        /// Constructor
        /// </summary>
        public WizardForm()
        {
            Pages = new WizardPageCollection(this);

            headerPanel.Controls.Add(titleLabel);
            headerPanel.Controls.Add(descriptionLabel);
            buttonPanel.Controls.AddRange(new Control[] { back, next, cancel });
            Controls.Add(contentPanel);
            Controls.Add(buttonPanel);
            Controls.Add(headerPanel);
            LayoutButtons();
            buttonPanel.Resize += (sender, e) => LayoutButtons();

            back.Click += (sender, e) => MoveBack();
            next.Click += (sender, e) => MoveNext();
            cancel.Click += (sender, e) => Cancel();
            AcceptButton = next;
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
        public bool NextEnabled { get => next.Enabled; set => next.Enabled = value; }

        /// <summary>
        /// Whether Back can be pressed
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool BackEnabled { get => back.Enabled; set => back.Enabled = value; }

        /// <summary>
        /// Whether Cancel can be pressed
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CancelEnabled { get => cancel.Enabled; set => cancel.Enabled = value; }

        /// <summary>
        /// Whether Next (Finish) shows
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool NextVisible { get => next.Visible; set => next.Visible = value; }

        /// <summary>
        /// Whether Back shows
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool BackVisible { get => back.Visible; set => back.Visible = value; }

        /// <summary>
        /// Enable or disable Next (Finish)
        /// </summary>
        public void EnableNext(bool enabled) => NextEnabled = enabled;

        /// <summary>
        /// Show or hide the Back, Next and Cancel buttons
        /// </summary>
        public void ShowWizardButtons(bool show) => buttonPanel.Visible = show;

        /// <summary>
        /// The first page of the given type
        /// </summary>
        public WizardPage FindPage(Type pageType) => Pages.FirstOrDefault(pageType.IsInstanceOfType);

        /// <summary>
        /// Press Next (Finish)
        /// </summary>
        public void PerformNext() => MoveNext();

        /// <summary>
        /// Press Next (Finish)
        /// </summary>
        public void AdvanceNext() => MoveNext();

        /// <summary>
        /// Show the first page
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (CurrentPage == null && Pages.Count > 0)
            {
                Enter(Pages[0], WizardStepReason.StepForward);
            }
        }

        /// <summary>
        /// Leave the current page for the one its StepNext handlers choose (by default the next one); past the last page the wizard finishes
        /// </summary>
        public void MoveNext()
        {
            WizardPage page = CurrentPage;
            if (page == null)
            {
                return;
            }

            WizardSteppingEventArgs args = new WizardSteppingEventArgs(PageAfter(page));
            page.RaiseStepNext(args);

            if (args.NextPage == page)
            {
                return;
            }

            history.Push(page);

            if (args.NextPage == null)
            {
                Finish();
                return;
            }

            Enter(args.NextPage, WizardStepReason.StepForward);
        }

        /// <summary>
        /// Go back to the page shown before the current one, unless its StepBack handlers keep the wizard here
        /// </summary>
        public void MoveBack()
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

            Enter(args.NextPage, WizardStepReason.StepBack);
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
        private void Enter(WizardPage target, WizardStepReason reason)
        {
            while (true)
            {
                WizardSteppedEventArgs args = new WizardSteppedEventArgs(reason);
                target.Wizard = this;
                target.RaiseSteppingInto(args);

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
                    target.RaiseStepNext(stepArgs);

                    if (stepArgs.NextPage == target)
                    {
                        Show(target, args);
                        return;
                    }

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
            contentPanel.SuspendLayout();
            contentPanel.Controls.Clear();
            page.Dock = DockStyle.Fill;
            contentPanel.Controls.Add(page);
            contentPanel.ResumeLayout();

            CurrentPage = page;
            titleLabel.Text = page.Title;
            descriptionLabel.Text = page.Description;
            back.Enabled = history.Count > 0;
            next.Text = PageAfter(page) == null ? "Finish" : "Next >";

            page.RaiseSteppedInto(args);
        }

        /// <summary>
        /// The wizard is done
        /// </summary>
        private void Finish()
        {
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
            int right = buttonPanel.ClientSize.Width - 12;
            cancel.Location = new Point(right - cancel.Width, 10);
            next.Location = new Point(cancel.Left - 12 - next.Width, 10);
            back.Location = new Point(next.Left - 2 - back.Width, 10);
        }
    }
}
