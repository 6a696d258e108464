using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.UI.Wizard;
using Xunit;

namespace RenvaTia.Tests.UI
{
    public class WizardCloseTests
    {
        // A setup wizard like the database setup: its close handler refuses while CanCancel is false
        class GuardedWizard : WizardForm
        {
            public int Refused;

            public GuardedWizard()
            {
                FormClosing += (s, e) =>
                {
                    if (!CanCancel)
                    {
                        Refused++;
                        e.Cancel = true;
                    }
                };
            }
        }

        [Fact]
        public void GuardedWizardRefusesToCloseWhileCancelIsOffButFinishes()
        {
            var install = new WizardPage { NextRequiresElevation = true };
            var done = new WizardPage();

            using (var wizard = new GuardedWizard())
            {
                wizard.Pages.AddRange(new[] { install, done });
                wizard.Show();

                // a page at work turns Cancel off: closing is refused
                wizard.CancelEnabled = false;
                wizard.Close();
                Assert.Equal(1, wizard.Refused);
                Assert.False(wizard.IsFinishingOrDone);

                // its work done, the page moves the wizard on; Finish on the last page (Cancel off there) closes it
                wizard.SkipNextMoveForward();
                Assert.Same(done, wizard.CurrentPage);
                wizard.MoveNext();
                Assert.True(wizard.IsFinishingOrDone);
                Assert.Equal(1, wizard.Refused);
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
            }
        }

        [Fact]
        public void ShowPageEntersThePageAfterPagesAreRemovedAndTheWizardButtonsAreItsOwnChildren()
        {
            var skip = new WizardPage();
            var first = new WizardPage();
            var last = new WizardPage();
            bool entered = false;
            first.SteppingInto += (s, e) => entered = true;

            using (var wizard = new WizardForm())
            {
                wizard.Pages.AddRange(new[] { skip, first, last });
                wizard.Pages.Remove(skip);
                wizard.ShowPage(0);

                Assert.Same(first, wizard.CurrentPage);
                Assert.True(entered);

                // designers of derived wizards order the buttons among the form's own controls
                Button next = (Button) wizard.AcceptButton;
                wizard.Controls.SetChildIndex(next, 0);
                Assert.Same(next, wizard.Controls[0]);
            }
        }
    }
}
