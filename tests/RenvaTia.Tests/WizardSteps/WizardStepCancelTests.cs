using System.Windows.Forms;
using RenvaTia.UI.Wizard;
using Xunit;

namespace RenvaTia.Tests.WizardSteps
{
    public class WizardStepCancelTests
    {
        // The order creation wizard refuses a step (a duplicate order number the user does not want) through
        // SetDialogResult(Cancel), and from one page sends the wizard back to the order page instead
        [Fact]
        public void CancelledStepStaysOnThePageUnlessAHandlerThenSetsAnother()
        {
            var order = new WizardPage();
            var manual = new WizardPage();
            var items = new WizardPage();
            bool sendBack = false;

            manual.AddNextPageCommitted((s, e) =>
            {
                e.SetDialogResult(DialogResult.Cancel);
                if (sendBack)
                {
                    e.SetPage(order);
                }
            });

            using (var wizard = new WizardForm())
            {
                wizard.Pages.AddRange(new[] { order, manual, items });
                wizard.ShowPage(1);

                wizard.MoveNext();
                Assert.Same(manual, wizard.CurrentPage);

                sendBack = true;
                wizard.MoveNext();
                Assert.Same(order, wizard.CurrentPage);
            }
        }
    }
}
