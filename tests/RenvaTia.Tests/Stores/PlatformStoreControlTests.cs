/*
 * Builds the application container over the UI assembly with no extra registrations and resolves
 * the StoreManagementControl keyed by the MarketplaceAdvisor store type. After a store is
 * selected, the text of the control's only RichTextBox must end with that type's enum description
 * followed by a period.
 */
using System.Linq;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.UI.Platforms.Platform;
using Selteza.Shared.Utility;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    /// <summary>The setup control of platform-based stores, as the container keys it by store type.</summary>
    public class PlatformStoreControlTests
    {
        [Fact]
        public void PlatformStoreShowsWhereItsChannelIsManaged()
        {
            using (IContainer container = ApplicationContainer.BuildContainer(b => { }, typeof(PlatformStoreControl).Assembly))
            using (StoreManagementControl control = container.ResolveKeyed<StoreManagementControl>(StoreTypeCode.MarketplaceAdvisor))
            {
                Assert.IsType<PlatformStoreControl>(control);
                control.OnStoreSelected(new StoreEntity { StoreTypeCode = StoreTypeCode.MarketplaceAdvisor });
                // Controls holds only direct children, and Single throws unless exactly one of
                // them is a RichTextBox.
                Assert.EndsWith(EnumDescriptions.GetDescription(StoreTypeCode.MarketplaceAdvisor) + ".", control.Controls.OfType<RichTextBox>().Single().Text);
            }
        }
    }
}
