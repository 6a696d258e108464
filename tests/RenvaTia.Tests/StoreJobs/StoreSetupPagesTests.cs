using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Actions;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Email.Accounts;
using RenvaTia.Stores;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.BuyDotCom.CoreExtensions.Actions;
using RenvaTia.Stores.Platforms.Yahoo.EmailIntegration.WizardPages;
using RenvaTia.UI.Wizard;
using RenvaTia.Users;
using Selteza.Shared;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace RenvaTia.Tests.StoreJobs
{
    /// <summary>The add-store wizard's pages of a platform (StoreSetupLauncher) and what its finish saves with the store, in
    /// PostgreSQL on 127.0.0.1. The finish first asks the store's licence (no key here), so a page added after the
    /// platform's keeps the wizard open and the test runs the finish behind that check (AddConfiguredStore).</summary>
    public class StoreSetupPagesTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        public StoreSetupPagesTests()
        {
            Download.StoreDownloadTests.LogOn("sp-");
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
        }

        private static T Field<T>(object owner, string name) =>
            (T) owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        private static StoreSetupLauncher Choose(StoreTypeCode typeCode)
        {
            StoreSetupLauncher wizard = new StoreSetupLauncher();
            wizard.Show();
            ListBox platforms = wizard.CurrentPage.Controls.OfType<ListBox>().Single();
            platforms.SelectedItem = platforms.Items.Cast<StoreRateResolver>().Single(t => t.TypeCode == typeCode);
            wizard.MoveNext();
            wizard.Pages.Add(new WizardPage { Title = "Done" });
            return wizard;
        }

        // Job: a Buy.com store added through the wizard (its FTP account, then its upload page, left checked) gets the upload
        // action its store type describes, run when a shipment of that store is processed, with its upload task
        [Fact]
        public void BuyDotComStoreAddedThroughTheWizardGetsItsUploadAction()
        {
            using (StoreSetupLauncher wizard = Choose(StoreTypeCode.BuyDotCom))
            {
                TextBox[] account = wizard.CurrentPage.Controls.OfType<TextBox>().ToArray();
                account[0].Text = "seller";
                account[1].Text = "secret";
                wizard.MoveNext();
                Assert.IsType<TaskDescriptor>(wizard.CurrentPage.Controls.OfType<StorePageBase>().Single());
                wizard.MoveNext();

                StoreEntity store = wizard.StoreBeingConfigured;
                store.StoreName = "sp-" + Guid.NewGuid().ToString("N");
                wizard.AddConfiguredStore();

                Assert.NotNull(StoreLookup.GetStore(store.StoreID));
                ActionEntity action = ActionManager.GetActions().Single(a => a.StoreLimitedList.Contains(store.StoreID));
                Assert.Equal((int) ActionTriggerType.ShippingAutoPrint, action.TriggerType);
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    Assert.IsType<BuyDotComShipmentUploadTask>(Assert.Single(ActionManager.LoadTasks(scope, action)));
                }
            }
        }

        // Job: a Yahoo! store's wizard page asks for its mailbox: Next without one stays on the page; Configure runs the
        // program's e-mail account wizard, whose save stops at encrypting the password (SecureText's key is not shipped)
        [Fact]
        public void YahooStoreWizardAsksForItsMailbox()
        {
            using (StoreSetupLauncher wizard = Choose(StoreTypeCode.Yahoo))
            using (Timer timer = new Timer { Interval = 200 })
            {
                WizardPage page = wizard.CurrentPage;
                Assert.IsType<YahooEmailAccountPage>(page);
                int messages = 0;
                timer.Tick += (s, e) => Application.OpenForms.OfType<Form>().Where(f => f.Modal && !(f is EmailAccountWizard)).ToList().ForEach(f => { messages++; f.Close(); });
                timer.Start();
                wizard.MoveNext();
                Assert.Same(page, wizard.CurrentPage);
                Assert.Equal(1, messages);

                int wizards = 0;
                timer.Tick += (s, e) =>
                {
                    EmailAccountWizard accounts = Application.OpenForms.OfType<EmailAccountWizard>().FirstOrDefault();
                    if (accounts == null || wizards++ > 0)
                    {
                        accounts?.Close();
                        return;
                    }

                    Field<RadioButton>(accounts, "radioManual").Checked = true;
                    accounts.MoveNext();
                    object editor = Field<object>(accounts, "groupBoxManual");
                    foreach (string field in new[] { "accountName", "displayName", "emailAddress", "server", "serverOutbound", "username" })
                    {
                        Field<TextBox>(editor, field).Text = "orders@example.com";
                    }
                    Exception stop = Record.Exception(() => accounts.MoveNext());
                    Assert.Contains("Key length", stop?.Message);
                };
                Field<Button>(page, "configureButton").PerformClick();
                timer.Stop();

                Assert.Equal(2, wizards);
                Assert.Equal(0, ((YahooStoreEntity) wizard.StoreBeingConfigured).YahooEmailAccountID);
            }
        }
    }
}
