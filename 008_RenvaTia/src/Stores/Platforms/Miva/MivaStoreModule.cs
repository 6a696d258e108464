using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Stores.Management;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.UI;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.UI.Wizard;
using RenvaTia.Stores.Platforms.Miva.WizardPages;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Stores.Platforms.Miva
{
    /// <summary>
    /// Represents Miva API module support
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(MivaStoreType), StoreTypeCode.Miva)]
    [ComponentRegistration(ComponentLifetime.InstancePerDependency)]
    public class MivaStoreModule : GenericStoreModule
    {
        private readonly Func<MivaStoreEntity, MivaDownloader> mivaWebClientFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public MivaStoreModule(StoreEntity store,
                IMessageHelper messageHelper,
                Stores.Content.ContentLoader contentLoader,
                Func<MivaStoreEntity, MivaDownloader> mivaWebClientFactory) :
            base(store, messageHelper, contentLoader)
        {
            this.mivaWebClientFactory = mivaWebClientFactory;
        }

        /// <summary>
        /// Version over the wire
        /// </summary>
        public override Version GetVersion()
        {
            return new System.Version(RENVATIA_MODULE_VERSION);
        }

        /// <summary>
        /// The type of store this store type instance represents
        /// </summary>
        public override StoreTypeCode GetStoreTypeCode()
        {
            return StoreTypeCode.Miva;
        }

        /// <summary>
        /// Source used for logging interaction with the API
        /// </summary>
        public override ApiLogSource GetApiLogSource()
        {
            return ApiLogSource.Miva;
        }

        /// <summary>
        /// Creates and initializes a store entity with any defaults that must be set.
        /// </summary>
        /// <returns></returns>
        public override StoreEntity CreateStoreEntity()
        {
            MivaStoreEntity store = new MivaStoreEntity();
            InitializeStoreDefaults(store);

            store.ModuleResponseEncoding = (int) ResponseEncoding.Custom;

            // By Default, we Send the Addendum checkout data.
            store.AddendumCheckoutDataEnabled = true;

            return store;
        }

        /// <summary>
        /// Get an instance of OrderItemAttributeEntity for this store type
        /// </summary>
        public override OrderItemAttributeEntity CreateOrderItemAttribute()
        {
            return new MivaOrderItemAttributeEntity
            {
                MivaAttributeID = 0,
                MivaAttributeCode = "",
                MivaOptionCode = ""
            };
        }

        /// <summary>
        /// Retreive the wizard pages that should be displayed for creating the store
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope)
        {
            return new List<WizardPage>
            {
                new MivaAccountPage(),
                new MivaConnectionPage(),
                new MivaStorePage(),
                new MivaCredentialsPage(),
                new MivaFinishPage(),
                new MivaStoreSelectPage()
            };
        }

        /// <summary>
        /// Create a new instance of the module client.
        /// </summary>
        public override GenericModuleClient CreateModuleClient()
        {
            return mivaWebClientFactory((MivaStoreEntity) Store);
        }

        /// <summary>
        /// Configure the online status settings from the store
        /// </summary>
        protected override FieldTransformer ConfigureOnlineStatus(GenericModuleContext context)
        {
            FieldTransformer helper = base.ConfigureOnlineStatus(context);

            MivaStoreEntity typedStore = (MivaStoreEntity) Store;

            helper.SupportsOnlineStatus = (DuplicateStrategy) typedStore.ModuleOnlineStatusSupport;
            helper.OnlineStatusDataType = (OnlineStatusDataType) typedStore.ModuleOnlineStatusDataType;
            helper.IncludeUpdatedShipmentDetails = typedStore.ModuleOnlineShipmentDetails;

            return helper;
        }

        /// <summary>
        /// Configure the response settings, such as the response encoding
        /// </summary>
        protected override GenericResponseConfig ConfigureResponseSettings(GenericModuleContext context)
        {
            GenericResponseConfig helper = base.ConfigureResponseSettings(context);

            helper.ResponseEncoding = (ResponseEncoding) ((GenericModuleStoreEntity) Store).ModuleResponseEncoding;

            return helper;
        }

        /// <summary>
        /// Create the setup task for the store
        /// </summary>
        public override StoreManagementControl CreateStoreCommunicationControl()
        {
            return new MivaSetupTask();
        }

        /// <summary>
        /// Create the cleanup task for the store
        /// </summary>
        public override StoreCleanupTask CreateAdditionalSettingsControl()
        {
            return new MivaCleanupTask();
        }

        /// <summary>
        /// Create the maintenance task for the store
        /// </summary>
        public override StoreMaintenanceTask CreateMaintenanceTask()
        {
            return new MivaMaintenanceTask();
        }

        /// <summary>
        /// Apply the order number to a manually created order
        /// </summary>
        /// <param name="order"></param>
        public override void ApplyManualOrderNumber(OrderEntity order)
        {
            MivaStoreEntity mivaStore = (MivaStoreEntity) Store;

            try
            {
                if (mivaStore.LiveManualOrderNumbers)
                {
                    MivaDownloader client = mivaWebClientFactory(mivaStore);
                    order.OrderNumber = client.GetNextManualOrderNumber();
                }
                else
                {
                    base.ApplyManualOrderNumber(order);
                }
            }
            catch (GenericStoreException ex)
            {
                MessageBox.Show(Resources.GenericModuleStoreType_LogIntoMivaFailed + ex.Message);
                throw new NotSupportedException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Determines the store URL from the module URL and the online store code.
        /// </summary>
        protected override string GetStoreInstanceKey()
        {
            MivaStoreEntity mivaStore = (MivaStoreEntity) Store;
            string url = mivaStore.ModuleUrl.ToLower();

            int requestsPos = url.IndexOf("/api/");
            if (requestsPos == -1)
            {
                requestsPos = url.IndexOf("/mm5/");
            }

            if (requestsPos != -1)
            {
                url = url.Substring(0, requestsPos);
            }

            if (mivaStore.ModuleOnlineStoreCode != "")
            {
                url += "/mm5/merchant.mvc?Store_Code=" + mivaStore.ModuleOnlineStoreCode;
            }

            return url;
        }

        /// <summary>
        /// Get the element ouline representing OrderItemAttribuets
        /// </summary>
        public override void AddOrderItemAttributeElements(ElementOutline itemElement, Func<OrderItemAttributeEntity> getItemAttributeFunction)
        {
            Lazy<MivaOrderItemAttributeEntity> mivaOrderItemAttribute = new Lazy<MivaOrderItemAttributeEntity>(() => getItemAttributeFunction() as MivaOrderItemAttributeEntity);

            ElementOutline outline = itemElement.AddElement("Attribute");

            // Add all the Miva attribute properties
            outline.DynamicText("OptionCode", () => mivaOrderItemAttribute.Value.MivaOptionCode);
            outline.DynamicText("AttributeCode", () => mivaOrderItemAttribute.Value.MivaAttributeCode);
            outline.DynamicText("AttributeID", () => mivaOrderItemAttribute.Value.MivaAttributeID);
        }

        /// <summary>
        /// Get the element ouline representing Order
        /// </summary>
        public override void AddOrderNoteElements(ElementOutline orderElement, Func<OrderEntity> getOrderFunction)
        {
            Lazy<List<NoteEntity>> notes = new Lazy<List<NoteEntity>>(() => OrderLoader.GetRelatedEntities(getOrderFunction().OrderID, EntityType.NoteEntity).Cast<NoteEntity>().ToList());

            ElementOutline outline = orderElement.AddElement("Miva").AddElement("MerchantNotes");

            // Miva has three order notes fields, which we add here, trimming the header
            for (int i = 1; i <= 3; i++)
            {
                string header = string.Format("Merchant_{0}_", i);
                outline.DynamicText("Note" + i, () =>
                {
                    string text = "";

                    NoteEntity first = notes.Value.FirstOrDefault(n => n.Text.StartsWith(header));
                    if (first != null)
                    {
                        text = first.Text.Replace(header, "");
                    }

                    return text;
                });
            }
        }

        /// <summary>
        /// A short string the uniquely identifies this particular kind of store amongst all the store types.
        /// </summary>
        public override string GetStoreSettingsKey()
        {
            return "MIVA";
        }
    }
}
