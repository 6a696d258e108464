/*
 * Registers five LemonStand types with Autofac, each keyed by StoreTypeCode.LemonStand under the
 * base type that callers resolve, so code holding only a store type code can get the LemonStand
 * store factory, editor, wizard page, action control or task editor. ExternallyOwned tells the
 * container not to dispose these instances; whoever resolves them owns their lifetime, which
 * matters because most of them are WinForms controls.
 */
using Autofac;
using RenvaTia.Actions.Tasks;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.LemonStand;
using RenvaTia.Stores.UI.Platforms.LemonStand.WizardPages;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.UI.Platforms.LemonStand
{
    /// <summary>
    /// Autofac dependency injection module for LemonStandStore
    /// </summary>
    public class LemonStandModule : Module
    {
        /// <summary>
        /// Load the support services for dependency injection
        /// </summary>
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<LemonStandStoreFactory>()
                .Keyed<StoreOptionsSource>(StoreTypeCode.LemonStand)
                .ExternallyOwned();

            builder.RegisterType<LemonStandStoreEditor>()
                .Keyed<StoreManagementControl>(StoreTypeCode.LemonStand)
                .ExternallyOwned();

            builder.RegisterType<LemonStandWizardPage>()
                .Keyed<WizardPage>(StoreTypeCode.LemonStand)
                .ExternallyOwned();

            builder.RegisterType<LemonStandStoreActionControl>()
                .Keyed<StoreActionControlBase>(StoreTypeCode.LemonStand)
                .ExternallyOwned();

            // Keying by the same type code as the other registrations is what lets a task editor
            // lookup for a LemonStand store land here; a different key would leave it unresolved.
            builder.RegisterType<LemonStandActionTaskEditor>()
                .Keyed<TaskEditor>(StoreTypeCode.LemonStand)
                .ExternallyOwned();
        }
    }
}
