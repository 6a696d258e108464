/*
 * Checks that the settings panel for ShipmentTypeCode.UpsOnLineTools lists an account saved just
 * before the panel is created. The constructor captures the current application container and
 * Dispose puts it back, because the test replaces it with a freshly built one.
 */
using System;
using System.Linq;
using Autofac;
using Divelements.SandGrid;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.UPS;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using static RenvaTia.Tests.Screens.Screen;

namespace RenvaTia.Tests.CarrierSetup
{
    /// <summary>The UPS page of the shipping settings (PostgreSQL on 127.0.0.1).</summary>
    public class UpsSettingsPageTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        /// <summary>
        /// The captured scope is cast back to IContainer, the type SetContainer is given here.
        /// </summary>
        public void Dispose() => ApplicationContainer.SetContainer((IContainer) previous);

        // The UPS accounts list of the settings page shows the saved accounts
        [Fact]
        public void LoadedPageListsTheSavedUpsAccounts()
        {
            DataConnection2.GetDefault().CreateSchema();
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
            UpsAccountEntity account = Filled(new UpsAccountEntity { Description = "UPS " + Guid.NewGuid().ToString("N"), AccountNumber = "A1B2C3" });
            UpsAccountFilters.SaveAccount(account);
            // Refreshes after the save so the account filters include the new account when the
            // panel reads them.
            UpsAccountFilters.RefreshAccounts();

            using (DalvaVelPanel panel = new DalvaVelPanel())
            {
                panel.SetShipmentType(ShipmentTypeCode.UpsOnLineTools);

                // The grid is a private field of the panel, read through the Screen.Field helper.
                SandGrid grid = Field<SandGrid>(panel, "upsAccountsGrid");
                Assert.Contains(grid.Rows.Cast<GridRow>(), r => ((UpsAccountEntity) r.Tag).Description == account.Description);
            }
        }
    }
}
