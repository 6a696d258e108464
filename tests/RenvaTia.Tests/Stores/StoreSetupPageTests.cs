using System.Linq;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.Amazon.WizardPages;
using RenvaTia.Stores.UI.Platforms.ChannelAdvisor;
using RenvaTia.UI.Wizard;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    /// <summary>A store's setup pages show the edited store's settings and write the user's choice back when the wizard moves on.</summary>
    public class StoreSetupPageTests
    {
        // the program's add-store wizard is not in the build: a wizard that edits one store, as it does
        class StoreWizard : WizardForm, IStoreSetupWizard
        {
            readonly StoreEntity store;
            public StoreWizard(StoreEntity store, WizardPage page)
            {
                this.store = store;
                Pages.AddRange(new[] { page, new WizardPage { Title = "Done" } });
            }
            public StoreEntity GetEditedStore() => store;
        }

        static void SetUp(StoreEntity store, WizardPage page, bool shown, bool chosen)
        {
            using (StoreWizard wizard = new StoreWizard(store, page))
            {
                wizard.Show();
                CheckBox box = page.Controls.OfType<CheckBox>().Single();
                Assert.Equal(shown, box.Checked);
                box.Checked = chosen;
                wizard.MoveNext();
            }
        }

        [Fact]
        public void ChannelAdvisorSetupSavesTheFbaChoiceIntoTheStore()
        {
            ChannelAdvisorStoreEntity store = new ChannelAdvisorStoreEntity { ExcludeFBA = true };
            SetUp(store, new ChannelAdvisorWizardPage(), true, false);
            Assert.False(store.ExcludeFBA);
        }

        [Fact]
        public void AmazonSetupSavesTheFbaChoiceIntoTheStore()
        {
            AmazonStoreEntity store = new AmazonStoreEntity { ExcludeFBA = true };
            SetUp(store, new AmazonFbaOptionsWizardPage(), true, false);
            Assert.False(store.ExcludeFBA);
        }
    }
}
