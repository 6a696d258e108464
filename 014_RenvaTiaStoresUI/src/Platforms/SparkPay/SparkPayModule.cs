/*
 * Registers the SparkPay UI types with Autofac. The wizard page, action panel, task editor and
 * store panel are keyed by StoreTypeCode.SparkPay, so a lookup of each base type by store type
 * yields the SparkPay variant. The view, status source and both tasks are registered as
 * themselves. ExternallyOwned stops the container from disposing those instances, which leaves
 * disposal to whoever resolves them.
 */
using Autofac;
using RenvaTia.Actions.Tasks;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.SparkPay;
using RenvaTia.Stores.Platforms.SparkPay.CoreExtensions.Actions;
using RenvaTia.Stores.UI.Platforms.SparkPay.WizardPages;
using RenvaTia.UI.Wizard;

namespace RenvaTia.Stores.UI.Platforms.SparkPay
{
    /// <summary>
    /// AutoFac wire up UI for SparkPay
    /// </summary>
    public class SparkPayModule : Module
    {
        /// <summary>
        /// Load SparkPay UI components
        /// </summary>
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterType<SparkPayWizardPage>()
                .Keyed<WizardPage>(StoreTypeCode.SparkPay)
                .ExternallyOwned();

            // This is the only registration without ExternallyOwned, so Autofac disposes any
            // disposable instance when its lifetime scope ends.
            builder.RegisterType<SparkPayWpfView>()
                .AsSelf();

            builder.RegisterType<SparkPayStatusSource>()
                .AsSelf()
                .ExternallyOwned();

            builder.RegisterType<SparkPayActionPanel>()
                .Keyed<StoreActionControlBase>(StoreTypeCode.SparkPay)
                .ExternallyOwned();

            builder.RegisterType<SparkPayOrderUpdateTask>()
                .AsSelf()
                .ExternallyOwned();

            builder.RegisterType<SparkPayShipmentUploadTask>()
                .AsSelf()
                .ExternallyOwned();

            builder.RegisterType<SparkPayOrderUpdateEditor>()
                .Keyed<TaskEditor>(StoreTypeCode.SparkPay)
                .ExternallyOwned();

            builder.RegisterType<SparkPayStorePanel>()
                .Keyed<StoreManagementControl>(StoreTypeCode.SparkPay)
                .ExternallyOwned();
        }
    }
}
