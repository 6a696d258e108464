/*
 * Plugs one store platform into the store framework: it creates that platform's store, order and
 * wizard objects and builds order identifiers from order numbers. Several features (the shipment
 * uploader and the "View PDF" and "Change Invoice Account" commands) are offered only when the
 * store entity's AccountType is 2. Each menu command follows the same path: an On… handler starts
 * a BackgroundJob over the selected shipment keys, a per-shipment worker calls the platform, and
 * failures are gathered as issues that the ResultReady handler reports back. Every cast of Store
 * to MarketplaceAdvisorStoreEntity depends on the constructor's type check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Autofac;
using log4net;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor.AppDomainHelpers;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor.WizardPages;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor
{
    /// <summary>
    /// Store plugin for MarketplaceAdvisor
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(StoreRateResolver), StoreTypeCode.MarketplaceAdvisor)]
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class MarketplaceAdvisorStoreType : StoreRateResolver
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(MarketplaceAdvisorStoreType));

        /// <summary>
        /// Constructor
        /// </summary>
        public MarketplaceAdvisorStoreType(StoreEntity store)
            : base(store)
        {
            // A null store is accepted and only a non-null store of another entity type is
            // rejected, so the later casts of Store can fail only when the store is null.
            if (store != null && !(store is MarketplaceAdvisorStoreEntity))
            {
                throw new ArgumentException("Invalid Store instance passed to " + GetType().Name + " constructor.");
            }
        }

        /// <summary>
        /// Get the type code of the store.
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode => StoreTypeCode.MarketplaceAdvisor;

        /// <summary>
        /// Get an example of the ApiLogin
        /// </summary>
        protected override string GetUsername => ((MarketplaceAdvisorStoreEntity) Store).Username;

        /// <summary>
        /// Create the Entity used to represent the basic new account setup data.
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            MarketplaceAdvisorStoreEntity store = new MarketplaceAdvisorStoreEntity();
            // Defaults are applied first and the two fields are set after them, so a new store
            // always starts with AccountType 2 and DownloadFlags 0.
            InitializeNullsToDefault(store);

            // AccountType 2 is the value that enables the shipment uploader and the extra invoice
            // commands further down.
            store.AccountType = 2;
            store.DownloadFlags = 0;

            return store;
        }

        /// <summary>
        /// Create the wizard pages used to setup the store
        /// </summary>
        public override List<WizardPage> CreateWizardPages(Autofac.ILifetimeScope lifetimeScope)
        {
            return new List<WizardPage> { new AccountWizardPage(), new SettingsWizardPage() };
        }

        /// <summary>
        /// Create the control used to setup the account
        /// </summary>
        public override StorePageBase CreateShipmentUploadAction()
        {
            return new AccountSetupTask();
        }

        /// <summary>
        /// Create the order identifier that can be stored on a shipment.  It is used to uniquely identify an order, even across stores.
        /// </summary>
        public override ContentSource CreateOrderIdentifier(IOrderEntity order)
        {
            // With no dash in OrderNumberComplete the suffix stays 1; for example "1001" gives
            // suffix 1 while "1001-2" gives suffix 2.
            int orderSuffix = 1;
            if (order.OrderNumberComplete.Contains("-"))
            {
                // Takes the text after the first dash. int.Parse throws if that text is not a
                // whole integer.
                orderSuffix = int.Parse(order.OrderNumberComplete.Substring(order.OrderNumberComplete.IndexOf("-") + 1));
            }
            return new OrderNumberPostfixer(order.OrderNumber, orderSuffix);
        }

        /// <summary>
        /// Create the control for the store
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl()
        {
            return new MarketplaceAdvisorStoreControl();
        }

        /// <summary>
        /// Create the shipment uploader, if supported by the account.
        /// </summary>
        public override StoreCleanupTask CreateAdditionalSettingsControl()
        {
            // Accounts of any other type get no uploader, and callers receive null.
            if (((MarketplaceAdvisorStoreEntity)Store).AccountType != 2)
            {
                return null;
            }

            return new ShipmentUploader();
        }

        /// <summary>
        /// Create a blank OrderEntity appropriate for this store
        /// </summary>
        public override OrderEntity CreateOrderEntity()
        {
            return new MarketplaceAdvisorOrderEntity();
        }

        /// <summary>
        /// Gathers a list of all the identifiers that are valid to be used with an Xml button macro (or any other macro that needs identification)
        /// </summary>
        public override void RegisterOrderOutlines(ElementOutline element, Func<OrderEntity> loader)
        {
            // The loader runs at most once, and only when one of the properties is first read;
            // both outlines share the same Lazy, so they share a single loaded order.
            Lazy<MarketplaceAdvisorOrderEntity> marketplaceAdvisorOrder = new Lazy<MarketplaceAdvisorOrderEntity>(() => (MarketplaceAdvisorOrderEntity) loader());
            // The same three properties are registered under two element names, "OnlineCustomData"
            // and "MarketPlaceAdvisorOrder", and only the second element also gets AddDefaults.
            AddComputedProperties(element.AddChild("OnlineCustomData"), marketplaceAdvisorOrder);
            ElementOutline childElement = element.AddChild("MarketPlaceAdvisorOrder");
            childElement.AddDefaults();
            AddComputedProperties(childElement, marketplaceAdvisorOrder);
        }

        /// <summary>
        /// refactored helper method, to limit copy/paste
        /// </summary>
        static void AddComputedProperties(ElementOutline outline, Lazy<MarketplaceAdvisorOrderEntity> marketplaceAdvisorOrder)
        {
            // Each property is a closure over the shared Lazy, so the cast in the loader runs only
            // when a value is actually needed.
            outline.AddProperty("SellerOrderNumber", () => marketplaceAdvisorOrder.Value.SellerOrderNumber);
            outline.AddProperty("InvoiceNumber", () => marketplaceAdvisorOrder.Value.InvoiceNumber);
            outline.AddProperty("ParcelID", () => marketplaceAdvisorOrder.Value.ParcelID);
        }

        /// <summary>
        /// Get the menu commands that can be shown for the given selection
        /// </summary>
        public override IEnumerable<ICommand2> GetInteractions()
        {
            // "Void Shipping Invoice" is offered for every account type, with BreakAfter set on
            // it.
            List<InteractionMenuItem> invoiceMenuCommands = new List<InteractionMenuItem>
                {
                    new InteractionMenuItem("Void Shipping Invoice", OnVoidShipment)
                    {
                        BreakAfter = true
                    }
                };

                // The two commands added here are the same operations whose workers check
                // AccountType 2 again before calling the platform.
                if (((MarketplaceAdvisorStoreEntity)Store).AccountType == 2)
                {
                    invoiceMenuCommands.Add(new InteractionMenuItem("View PDF", OnCreatePdf));
                    invoiceMenuCommands.Add(new InteractionMenuItem("Change Invoice Account", OnChangeInvoiceAccount));
                }

            return invoiceMenuCommands;
        }

        /// <summary>
        /// Callback that allows the user to void a shipment
        /// </summary>
        private void OnVoidShipment(InteractionRequest context)
        {
            BackgroundJob<long> job = new BackgroundJob<long>(context.Owner(), "Voiding", "Voiding", "Void");
            // Issues that the worker collected with issueAdder are reported when the job finishes,
            // with InteractionResult.Declined.
            job.ResultReady += (sender, e) => context.Report<long>(e.GetIssues(), InteractionResult.Declined);
            // VoidShipments is called once for each selected key.
            job.Start(VoidShipments, context.SelectedKeys());
        }

        /// <summary>
        /// Callback to void a shipment
        /// </summary>
        private void VoidShipments(long shipmentID, object state, JobContext<long> issueAdder)
        {
            ShipmentEntity shipment = OrderTotalCalculator.GetLatestProcessedShipment(shipmentID, false);

            // A missing shipment is logged and skipped without adding an issue, so it does not
            // show up in the report.
            if (shipment == null)
            {
                log.InfoFormat("Ignoring missing shipment {0}", shipmentID);
                return;
            }

            try
            {
                // Only MarketplaceAdvisorException is caught and turned into an issue for this
                // shipment; any other exception leaves the method.
                ShipmentProcessor manager = new ShipmentProcessor((MarketplaceAdvisorStoreEntity) Store);
                manager.VoidShipment(shipment);
            }
            catch (MarketplaceAdvisorException ex)
            {
                log.ErrorFormat("Error voiding shipment {0}: {1}", shipmentID, ex.Message);
                issueAdder.Add(shipmentID, ex);
            }
        }

        /// <summary>
        /// Callback to create a PDF for a shipment
        /// </summary>
        private void OnCreatePdf(InteractionRequest context)
        {
            BackgroundJob<long> job = new BackgroundJob<long>(context.Owner(), "Create PDF", "Creating PDF", "PDF");
            job.ResultReady += (sender, e) => context.Report<long>(e.GetIssues(), InteractionResult.Declined);
            job.Start(CreatePdf, context.SelectedKeys());
        }

        /// <summary>
        /// Callback to create a PDF for a shipment
        /// </summary>
        private void CreatePdf(long shipmentId, object state, JobContext<long> issueAdder)
        {
            // The as-cast gives null both when no entity is found and when the entity belongs to
            // another order type, so both cases follow the warning path.
            MarketplaceAdvisorOrderEntity order = OrderLoader.GetEntity(shipmentId) as MarketplaceAdvisorOrderEntity;

            if (order == null)
            {
                log.WarnFormat("Shipment {0} does not reference a MarketplaceAdvisor order", shipmentId);
                return;
            }

            try
            {
                MarketplaceAdvisorStoreEntity storeEntity = (MarketplaceAdvisorStoreEntity) Store;
                // The account type is checked again for each shipment, and a mismatch is recorded
                // as an issue rather than thrown, so the remaining shipments still run.
                if (storeEntity.AccountType != 2)
                {
                    issueAdder.Add(shipmentId, new MarketplaceAdvisorException("The operation is not supported for this account type."));
                    return;
                }

                // A web client is created for each shipment, inside the app domain that
                // CreateInAppDomain sets up.
                MarketplaceAdvisorWebClient webClient = MarketplaceAdvisorWebClient.CreateInAppDomain(storeEntity);
                webClient.UpdateOrderPromotion(new MarketplaceAdvisorOrderReference(order));
            }
            catch (MarketplaceAdvisorException ex)
            {
                log.ErrorFormat("Error creating PDF for shipment {0}: {1}", shipmentId, ex.Message);
                issueAdder.Add(shipmentId, ex);
            }
        }

        /// <summary>
        /// Callback to change the invoice account
        /// </summary>
        private void OnChangeInvoiceAccount(InteractionRequest context)
        {
            ListingFieldFlags invoiceAccount = ListingFieldFlags.None;
            ListingFieldFlags removeAccount = ListingFieldFlags.None;
            using (var dialog = new MarketplaceAdvisorSelectionDialog((MarketplaceAdvisorStoreEntity)Store))
            {
                // If the dialog is not confirmed with OK, both selections stay None.
                if (dialog.ShowDialog(context.Owner()) == DialogResult.OK)
                {
                    invoiceAccount = dialog.TopSelection();
                    // The selections are copied into locals before the dialog is disposed at the
                    // end of the using block, so the job can still use them after the dialog is
                    // gone.
                    removeAccount = dialog.BottomSelection();
                }

                // A cancelled dialog and an OK with nothing selected are treated the same way: the
                // view is refreshed and no job is started.
                if (invoiceAccount == ListingFieldFlags.None && removeAccount == ListingFieldFlags.None)
                {
                    context.Refresh();
                    return;
                }
            }

            BackgroundJob<long> job = new BackgroundJob<long>(context.Owner(), "Change Invoice Account", "Account change", "Account change");
            job.ResultReady += (sender, e) => context.Report<long>(e.GetIssues(), InteractionResult.Declined);
            // Unlike the other commands, this job passes a state array. The order matters: index 0
            // is the top selection and index 1 is the bottom selection, which is how
            // ChangeInvoiceAccount reads them.
            job.ProcessItemsAsync(ChangeInvoiceAccount, context.SelectedKeys(), new[] { invoiceAccount, removeAccount });
        }

        /// <summary>
        /// Callback to change the invoice account for a given shipment
        /// </summary>
        private void ChangeInvoiceAccount(long shipmentId, object state, JobContext<long> issueAdder)
        {
            // The state is the two-element array built in OnChangeInvoiceAccount, and it is shared
            // unchanged by every shipment in the job.
            ListingFieldFlags[] accountsToChange = (ListingFieldFlags[]) state;
            MarketplaceAdvisorOrderEntity order = OrderLoader.GetEntity(shipmentId) as MarketplaceAdvisorOrderEntity;

            if (order == null)
            {
                log.WarnFormat("Shipment {0} does not reference a MarketplaceAdvisor order", shipmentId);
                return;
            }

            try
            {
                MarketplaceAdvisorStoreEntity storeEntity = (MarketplaceAdvisorStoreEntity) Store;
                // The account type is checked per shipment, the same way as in CreatePdf.
                if (storeEntity.AccountType != 2)
                {
                    issueAdder.Add(shipmentId, new MarketplaceAdvisorException("The operation is not supported for this account type."));
                    return;
                }

                MarketplaceAdvisorWebClient webClient = MarketplaceAdvisorWebClient.CreateInAppDomain(storeEntity);
                // Both flags are passed in array order; either one may be None, as long as both
                // are not None.
                webClient.UpdateOrderStatus(new MarketplaceAdvisorOrderReference(order), accountsToChange[0], accountsToChange[1]);
            }
            catch (MarketplaceAdvisorException ex)
            {
                log.ErrorFormat("Error changing invoice account for shipment {0}: {1}", shipmentId, ex.Message);
                issueAdder.Add(shipmentId, ex);
            }
        }
    }
}
