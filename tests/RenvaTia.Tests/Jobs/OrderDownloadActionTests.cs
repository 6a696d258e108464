/*
 * Checks that an action built in the action editor with the order-downloaded trigger and a store's
 * upload task is saved with that task, and that a later store download queues the action for the
 * new order. The constructor logs on and swaps in a freshly built container. The container in use
 * before that is kept in previous, so Dispose can put it back and reset the session. The test
 * drives the editor through its private controls by reflection. It then runs a download against a
 * PayPalServiceStandIn whose address is put into PayPalApiClient only while the download runs.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autofac;
using RenvaTia.Actions;
using RenvaTia.Actions.Tasks;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.BuyDotCom;
using RenvaTia.Stores.Platforms.BuyDotCom.CoreExtensions.Actions;
using RenvaTia.Stores.Platforms.PayPal;
using RenvaTia.UI.Controls;
using RenvaTia.Users;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared;
using Stubs.PayPalService;
using Xunit;
using MenuItem = Divelements.SandRibbon.MenuItem;

namespace RenvaTia.Tests.Jobs
{
    /// <summary>An action made in the action editor and queued by an order download (PostgreSQL on 127.0.0.1, the PayPal
    /// stand-in).</summary>
    public class OrderDownloadActionTests : IDisposable
    {
        /// <summary>
        /// Set by the field initializer, which runs before the constructor replaces the container,
        /// so this holds the container that was in use before the test.
        /// </summary>
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        public OrderDownloadActionTests()
        {
            Download.StoreDownloadTests.LogOn("oda-", true);
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null and the
        /// GetValue call throw, and a field of another type fails the cast.
        /// </summary>
        private static T Field<T>(object owner, string name) =>
            (T) owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        private static T Added<T>(T store) where T : StoreEntity
        {
            // The "N" format gives 32 hex digits with no hyphens, so each store gets a unique name
            // under the oda- prefix.
            store.StoreName = "oda-" + Guid.NewGuid().ToString("N");
            store.Enabled = true;
            StoreSetupLauncher.AddStore(store);
            return store;
        }

        // Job: an action made in the action editor (as the actions window makes a new one) with the order-downloaded trigger
        // and a task from its task menu (a Buy.com store's shipment upload) is saved with its task; a store's download
        // queues it for the downloaded order
        [Fact]
        public void OrderDownloadedActionIsSavedWithItsTaskAndQueuedByADownload()
        {
            StoreEntity buy = Added(new BuyDotComStoreType(null).CreateStoreEntity());
            string name = "on-download-" + Guid.NewGuid().ToString("N");
            // The action starts with an empty name, the only-list computer limit with no
            // computers, and no trigger. The editor steps below replace the name, the trigger and
            // the computer scope.
            ActionEntity action = new ActionEntity
            {
                Name = "", Enabled = true, ComputerLimitedType = (int) ActionComputerLimitedType.OnlyList, InternalComputerLimitedList = string.Empty,
                StoreLimited = false, StoreLimitedList = new long[0], TriggerType = (int) ActionTriggerType.None, TriggerSettings = "", TaskSummary = ""
            };

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            using (ActionEditorForm editor = new ActionEditorForm(scope, action))
            {
                // The form must be shown, because a button's PerformClick raises Click only when
                // the button can be selected, and that needs it visible.
                editor.Show();
                Field<TextBox>(editor, "nameBox").Text = name;
                Field<ComboBox>(editor, "triggerTypeCombo").SelectedValue = ActionTriggerType.OrderDownloaded;
                Field<RadioButton>(editor, "allComputersRadio").Checked = true;
                // The task menu holds a level of categories that contain the task items.
                // Flattening them and matching each Tag's StoreID finds the upload task for the
                // store added above. First throws if no item matches, and a Tag of another type
                // fails the cast.
                Field<HelpLink>(editor, "addTaskMenu").DropDownMenu.Items.OfType<MenuItem>().SelectMany(c => c.Items.OfType<MenuItem>())
                    .First(i => ((ActionTaskCreator) i.Tag).StoreID == buy.StoreID).PerformClick();
                Field<Button>(editor, "ok").PerformClick();
                Assert.Equal(DialogResult.OK, editor.DialogResult);
            }

            // Single finds the saved action by its unique name, and it also fails if the editor
            // saved the action more than once.
            ActionEntity saved = ActionManager.GetActions().Single(a => a.Name == name);
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                Assert.IsType<BuyDotComShipmentUploadTask>(Assert.Single(ActionManager.LoadTasks(scope, saved)));
            }

            string apiUrl = PayPalApiClient.ApiUrl;
            using (PayPalServiceStandIn service = new PayPalServiceStandIn("merchant", "secret"))
            {
                PayPalApiClient.ApiUrl = service.Url;
                // The transaction is dated one hour after the store's last transaction date, so it
                // lies between the last download and now. For example, if now is 12:00, then last
                // is 10:00 and the transaction is at 11:00.
                DateTime last = DateTime.UtcNow.AddHours(-2);
                service.AddTransaction("T-1", "Payment", last.AddHours(1));
                PayPalStoreEntity store = (PayPalStoreEntity) new PayPalStoreType(null).CreateStoreEntity();
                store.ApiCredentialType = (short) PayPalCredentialType.Signature;
                store.ApiUserName = "merchant";
                store.ApiPassword = "secret";
                store.ApiSignature = "sig";
                store.LastTransactionDate = last;

                // The finally restores the API address even when the download throws, so later
                // code uses the original address.
                try
                {
                    Download.StoreDownloadTests.Download(Added(store));
                }
                finally
                {
                    PayPalApiClient.ApiUrl = apiUrl;
                }

                EntityCollection<ActionQueueEntity> queues = new EntityCollection<ActionQueueEntity>();
                DataConnection2.GetDefault().FetchEntityCollection(queues, new RelationPredicateBucket(ActionQueueFields.ActionID == saved.ActionID));
                // The queue must hold exactly one entry for the action, pointing at the downloaded
                // order. Orders(store).Single() also fails if the download made no order or
                // several.
                Assert.Equal(new long?[] { Download.StoreDownloadTests.Orders(store).Single().OrderID }, queues.Select(q => q.EntityID));
            }
        }
    }
}
