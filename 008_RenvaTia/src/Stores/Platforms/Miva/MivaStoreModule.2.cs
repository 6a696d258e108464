using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.ApplicationCore.Logging;
using RenvaTia.Data.Grid.DetailViews;
using RenvaTia.Data;
using RenvaTia.Data.Model;
using RenvaTia.Data.Connection;
using RenvaTia.ApplicationCore.Licensing;
using System.Windows.Forms;
using RenvaTia.Data.Controls;
using RenvaTia.Stores.Platforms.GenericModule;
using RenvaTia.Stores.Platforms.Miva.WizardPages;
using RenvaTia.UI.Wizard;
using Selteza.Shared.ComponentRegistration;
using Autofac;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Management;
using Selteza.Shared.UI;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;
using Selteza.Shared.Business;

namespace RenvaTia.Stores.Platforms.Miva
{
    /// <summary>
    /// StoreType for Miva
    /// </summary>
    [Component]
    [KeyedComponent(typeof(StoreType), StoreTypeCode.Miva)]
    public class MivaStoreModule : GenericStoreModule
    {
        // Delegate that creates the client for the current Miva store
        private readonly Func<MivaStoreEntity, MivaDownloaderFactoryResult> clientFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public MivaStoreModule(StoreEntity store, IMessageHelper messageHelper, ContentProvider contentProvider, Func<MivaStoreEntity, MivaDownloaderFactoryResult> clientFactory) :
            base(store, messageHelper, contentProvider)
        {
            this.clientFactory = clientFactory;
        }
        /// <summary>
        /// Returns the latest version of the store module required to communicate
        /// </summary>
        public override Version GetVersion() => new Version("1.7.4");

        /// <summary>
        /// The TypeCode of the current store
        /// </summary>
        public override StoreTypeCode TypeCode => StoreTypeCode.Miva;

        /// <summary>
        /// The API Log Source for the current store
        /// </summary>
        public override ApiLogSource LogSource => ApiLogSource.Miva;

        /// <summary>
        /// Create the "empty" default version of the generic module store entity
        /// </summary>
        public override StoreEntity CreateStoreEntity()
        {
            MivaStoreEntity entity = new MivaStoreEntity();
            InitializeEmptyStore(entity);

            entity.ModuleResponseEncoding = 1;
            entity.AddendumCheckoutDataEnabled = true;

            return entity;
        }

        /// <summary>
        /// Create an OrderItemAttribute for the correct store type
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
        /// Get the list of setup wizard pages for the current store setup
        /// </summary>
        public override List<WizardPage> CreateWizardPages(ILifetimeScope scope)
        {
            return new List<WizardPage>
            {
                new MivaCredentialsPage(),
                new MivaAccountPage(),
                new MivaStorePage(),
                new MivaConnectionPage(),
                new MivaFinishPage(),
                new MivaOptionsPage()
            };
        }

        /// <summary>
        /// Create an instance of the store client for the current StoreEntity
        /// </summary>
        public override OnlineUpdater CreateStoreClient() => clientFactory((MivaStoreEntity) Store);

        /// <summary>
        /// Applies custom Miva settings to the platformSettings
        /// </summary>
        protected override OnlineStatusCapabilities ConfigureOnlineStatus(StoreModuleSettings source)
        {
            OnlineStatusCapabilities settings = base.ConfigureOnlineStatus(source);

            MivaStoreEntity mivaStore = (MivaStoreEntity) Store;
            settings.ModuleOnlineStatusSupport = (GenericOnlineStatusSupport) mivaStore.ModuleOnlineStatusSupport;
            settings.ModuleOnlineStatusDataType = (GenericOnlineStatusDataType) mivaStore.ModuleOnlineStatusDataType;
            settings.ModuleShippingDetails = mivaStore.ModuleOnlineShipmentDetails;

            return settings;
        }

        /// <summary>
        /// Apply custom Miva settings to the webSettings
        /// </summary>
        protected override ResponseCapabilities ConfigureResponseEncoding(StoreModuleSettings source)
        {
            ResponseCapabilities settings = base.ConfigureResponseEncoding(source);

            settings.ResponseEncoding = (GenericStoreWebResponseEncoding) ((MivaStoreEntity) Store).ModuleResponseEncoding;

            return settings;
        }

        /// <summary>
        /// Create the control that should be used for setup for a store of this type
        /// </summary>
        public override StoreSetupProvider CreateSetupProvider() => new MivaSetupControl();

        /// <summary>
        /// Create the validator used for a store of this type
        /// </summary>
        public override StoreValidator CreateStoreValidator() => new MivaEditorControl();

        /// <summary>
        /// Create the connection tester used for a store of this type
        /// </summary>
        public override StoreConnectionTester CreateConnectionTester()
        {
            return new MivaOrderLookupControl();
        }

        /// <summary>
        /// Assign the order number of the specified order
        /// </summary>
        public override void AssignOrderNumber(OrderEntity order)
        {
            MivaStoreEntity mivaStore = (MivaStoreEntity) Store;
            try
            {
                if (mivaStore.LiveManualOrderNumbers)
                {
                    MivaDownloaderFactoryResult client = clientFactory.Invoke(mivaStore);
                    order.OrderNumber = client.GetNextOrderNumber();
                }
                else
                {
                    base.AssignOrderNumber(order);
                }
            }
            catch (GenericStoreException ex)
            {
                MessageBox.Show("Order Number Error:\n" + ex.Message);
                throw new NotSupportedException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Get the root url for the miva store, used to guarantee store uniqueness
        /// </summary>
        protected override string GetStoreIdentifier
        {
            get
            {
                MivaStoreEntity modStore = (MivaStoreEntity) Store;

                string rootUri = modStore.ModuleUrl.ToLower();
                int index = rootUri.IndexOf("mm5/");

                if (index == -1)
                {
                    index = rootUri.IndexOf("mm5.pl");
                }

                if (index != -1)
                {
                    rootUri = rootUri.Substring(0, index);
                }

                if (modStore.ModuleOnlineStoreCode != "")
                {
                    rootUri += "/" + modStore.ModuleOnlineStoreCode;
                }

                return rootUri;
            }
        }

        /// <summary>
        /// Updates the template XML for building dynamic templates
        /// </summary>
        public override void AddItemAttributeElements(ElementOutline order, Func<OrderItemAttributeEntity> attributeGetter)
        {
            var orderItemAttributeEntity = new Lazy<MivaOrderItemAttributeEntity>(() => attributeGetter() as MivaOrderItemAttributeEntity);

            var attributes = order
                .AddElement("Attribute");

            attributes.AddDynamicText("Option Code", () => orderItemAttributeEntity.Value.MivaOptionCode);
            attributes.AddDynamicText("Attribute Code", () => orderItemAttributeEntity.Value.MivaAttributeCode);
            attributes.AddDynamicText("Attribute ID", () => orderItemAttributeEntity.Value.MivaAttributeID);
        }

        /// <summary>
        /// Updates the template XML for building dynamic templates
        /// </summary>
        public override void AddOrderNoteElements(ElementOutline order, Func<OrderEntity> orderGetter)
        {
            Lazy<List<NoteEntity>> orderNotes = new Lazy<List<NoteEntity>>(() =>
                DataProvider.GetRelatedEntities(orderGetter().OrderID, EntityType.NoteEntity).Cast<NoteEntity>().ToList());

            var ordersElement = order
                .AddElement("Order")
                .AddElement("OrderNotes");

            for (int i = 1; i <= 3; i++)
            {
                string noteToCheck = $"@SW:{i}@";
                ordersElement.AddDynamicText($"Notes {i}", () =>
                {
                    string noteText = "";

                    NoteEntity note = orderNotes.Value.FirstOrDefault(n => n.Text.StartsWith(noteToCheck));
                    if (note != null)
                    {
                        noteText = note.Text.Replace(noteToCheck, "");
                    }

                    return noteText;
                });
            }
        }

        /// <summary>
        /// The name of the StoreType as it appears to users.
        /// </summary>
        public override string GetStoreTypeName => "Miva";
    }
}
