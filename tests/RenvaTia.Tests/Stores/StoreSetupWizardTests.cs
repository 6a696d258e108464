/*
 * Drives WizardForm navigation through handlers on WizardPage. StepNext or StepNextAsync can hold
 * a page by pointing NextPage at the page itself. SteppingInto can skip a page or redirect to
 * another with SetTargetPage. AddPageChanging and AddNextPageCommitted attach the older-style
 * handlers, and Cancelling can refuse a cancel. Each test shows the form, calls MoveNext, MoveBack
 * and Cancel, and checks CurrentPage, the handlers recorded in seen, BackEnabled and DialogResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenvaTia.UI.Wizard;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    public class StoreSetupWizardTests
    {
        [Fact]
        public void SetupWizardStaysOnARefusedPageSkipsPagesAndGoesBackPastSkippedOnes()
        {
            var account = new WizardPage { Title = "Account" };
            var settings = new WizardPage { Title = "Settings" };
            var actions = new WizardPage { Title = "Online Update" };
            var done = new WizardPage { Title = "Done" };
            var seen = new List<string>();
            // The handlers capture this flag, so flipping it changes the outcome of the next
            // MoveNext.
            bool credentialsGood = false;

            // the account page keeps the wizard until its credentials test passes (the pages' StepNext rule)
            account.StepNext += (s, e) => { if (!credentialsGood) e.NextPage = account; };
            // the older form of the same handlers
            settings.AddPageChanging((s, e) => e.SetCancelled(true));
            // Settings is both cancelled while changing and committed, and its committed handler
            // still records that it was left.
            settings.AddNextPageCommitted((s, e) => seen.Add("settings left"));
            // The page is skipped without its StepNext being raised, which is why "actions left"
            // never appears in seen.
            actions.SteppingInto += (s, e) => { e.Skip = true; e.RaiseStepEventWhenSkipping = false; };
            actions.StepNext += (s, e) => seen.Add("actions left");
            done.SteppedInto += (s, e) => seen.Add("done shown");

            using (var wizard = new WizardForm())
            {
                wizard.Pages.AddRange(new[] { account, settings, actions, done });
                wizard.Show();

                Assert.Same(account, wizard.CurrentPage);
                // Adding pages to Pages links each one to the form, the last page included.
                Assert.Same(wizard, done.Wizard);

                wizard.MoveNext();
                // The credentials haven't passed, so StepNext points NextPage back at account and
                // the wizard stays.
                Assert.Same(account, wizard.CurrentPage);

                credentialsGood = true;
                wizard.MoveNext();
                // One MoveNext passes settings and the skipped actions page and lands on done.
                Assert.Same(done, wizard.CurrentPage);
                Assert.Equal(new[] { "settings left", "done shown" }, seen);

                wizard.MoveBack();
                // Going back passes over the skipped pages to the first page, so Back is disabled
                // there.
                Assert.Same(account, wizard.CurrentPage);
                Assert.False(wizard.BackEnabled);

                wizard.MoveNext();
                wizard.MoveNext();
                // The first MoveNext reaches done again. The second, on the last page, closes with
                // OK.
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
            }
        }

        [Fact]
        public void SetupWizardAwaitsAsyncChecksRedirectsEnteredPagesAndLetsAPageRefuseCancel()
        {
            var connect = new WizardPage();
            var manual = new WizardPage();
            var detected = new WizardPage();
            bool connected = false;

            // The awaited task is already complete, and the later MoveNext that lands on detected
            // shows the wizard acts on the handler's choice.
            connect.StepNextAsync = async (s, e) => { await Task.FromResult(0); if (!connected) e.NextPage = connect; };
            // Once connected, entering manual redirects straight to detected.
            manual.SteppingInto += (s, e) => { if (connected) e.SetTargetPage(detected); };
            connect.Cancelling += (s, e) => e.Cancel = !connected;

            using (var wizard = new WizardForm())
            {
                wizard.Pages.AddRange(new[] { connect, manual, detected });
                wizard.Show();

                wizard.MoveNext();
                Assert.Same(connect, wizard.CurrentPage);

                wizard.Cancel();
                // Cancelling refused while the page isn't connected, so the form stays open.
                Assert.True(wizard.Visible);

                connected = true;
                wizard.MoveNext();
                Assert.Same(detected, wizard.CurrentPage);

                wizard.MoveBack();
                // Back from detected returns to connect and skips manual, which the redirect
                // passed over.
                Assert.Same(connect, wizard.CurrentPage);
                wizard.Cancel();
                // Now that connect is connected, cancelling is accepted and sets DialogResult to
                // Cancel.
                Assert.Equal(DialogResult.Cancel, wizard.DialogResult);
            }
        }
    }
}
