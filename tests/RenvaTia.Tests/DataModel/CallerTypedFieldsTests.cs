/*
 * Checks that entity fields come back from the database with the types their callers use. The
 * cases are a server message's publish time and dismissable flag together with its sign-off row, a
 * keyboard shortcut's command, combined modifier flags and related profile ID, and a user's grid
 * layout reached through a relation together with the user's column formats. A further case
 * applies a carrier account to a shipment. Every test works inside a transactional adapter that
 * never commits, so its rows are rolled back on dispose, as the connection tests show for
 * uncommitted work. Tick-based values pick out each run's rows.
 */
using System;
using System.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.IO.KeyboardShortcuts;
using RenvaTia.Shipping;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>Entity fields typed as their callers use them, saved and read back against PostgreSQL on 127.0.0.1.</summary>
    public class CallerTypedFieldsTests
    {
        [Fact]
        public void ADismissedServerMessageIsSignedOffUnderItsID()
        {
            DataConnection2.GetDefault().CreateSchema();
            // Ticks serve as the message's own key here, and the fetch below looks it up by that
            // value.
            long number = DateTime.UtcNow.Ticks;
            // The publish time has no fractional seconds, so it can be compared exactly after the
            // round trip.
            DateTime published = new DateTime(2026, 12, 1, 8, 30, 0);
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                ServerMessageEntity message = Filled(new ServerMessageEntity { ServerMessageID = number, Published = published, Dismissable = true, PrimaryText = "Maintenance" });
                adapter.SaveEntity(message);
                // Only the number of sign-offs is checked later, so the user, computer and
                // dismissal time merely need to be valid.
                ServerMessageSignoffEntity signoff = Filled(new ServerMessageSignoffEntity { ServerMessageID = message.ServerMessageID, UserID = 1, ComputerID = 1, Dismissed = DateTime.UtcNow });
                adapter.SaveEntity(signoff);

                // FetchNewEntity returns the ORM's base entity type for the single row that
                // matches the predicate, hence the cast.
                ServerMessageEntity fetched = (ServerMessageEntity)adapter.FetchNewEntity(new RenvaTia.Data.Model.FactoryClasses.ServerMessageEntityFactory(), new RelationPredicateBucket(ServerMessageFields.ServerMessageID == number));
                Assert.Equal(published, fetched.Published);
                Assert.True(fetched.Dismissable);
                EntityCollection<ServerMessageSignoffEntity> signoffs = new EntityCollection<ServerMessageSignoffEntity>();
                // Filtering by the fetched message's ID finds the sign-off only if its foreign key
                // was stored as that ID.
                adapter.FetchEntityCollection(signoffs, new RelationPredicateBucket(ServerMessageSignoffFields.ServerMessageID == fetched.ServerMessageID));
                Assert.Single(signoffs);
            }
        }

        [Fact]
        public void AProfileShortcutKeepsItsCommandModifiersAndProfile()
        {
            DataConnection2.GetDefault().CreateSchema();
            // The tick value stands in as the related profile ID, and the shortcut is found again
            // by it.
            long profileID = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                // Two modifier flags are combined to check that a flags value survives storage as
                // a whole.
                ShortcutEntity shortcut = Filled(new ShortcutEntity { Action = KeyboardShortcutCommand.ApplyProfile, ModifierKeys = KeyboardShortcutModifiers.Control | KeyboardShortcutModifiers.Shift, RelatedObjectID = profileID, Barcode = "" });
                adapter.SaveEntity(shortcut);

                ShortcutEntity fetched = (ShortcutEntity)adapter.FetchNewEntity(new RenvaTia.Data.Model.FactoryClasses.ShortcutEntityFactory(), new RelationPredicateBucket(ShortcutFields.RelatedObjectID == profileID));
                Assert.Equal(KeyboardShortcutCommand.ApplyProfile, fetched.Action);
                Assert.Equal(KeyboardShortcutModifiers.Control | KeyboardShortcutModifiers.Shift, fetched.ModifierKeys);
                // The related ID is read through the read-only view as well, so both ways of
                // reading it must agree.
                Assert.Equal(profileID, fetched.AsReadOnly().RelatedObjectID);
            }
        }

        [Fact]
        public void AUsersColumnSettingsPointAtTheirLayoutAndFormats()
        {
            DataConnection2.GetDefault().CreateSchema();
            // Ticks act as a user ID that matches no other rows, and no user row is saved for it.
            long userID = DateTime.UtcNow.Ticks;
            Guid column = Guid.NewGuid();
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                GridColumnLayoutEntity layout = Filled(new GridColumnLayoutEntity { DefinitionSet = 1, DetailViewSettings = string.Empty });
                adapter.SaveEntity(layout);
                adapter.SaveEntity(Filled(new UserColumnSettingsEntity { SettingsKey = "orders", UserID = userID, GridColumnLayoutID = layout.GridColumnLayoutID }));
                adapter.SaveEntity(Filled(new GridColumnFormatEntity { UserID = userID, ColumnGuid = column, Settings = "<Format />" }));

                EntityCollection<GridColumnLayoutEntity> layouts = new EntityCollection<GridColumnLayoutEntity>();
                RelationPredicateBucket byUser = new RelationPredicateBucket(UserColumnSettingsFields.UserID == userID);
                // The relation joins the layouts to the column settings, so the filter on the
                // settings' user ID selects layouts.
                byUser.Relations.Add(GridColumnLayoutEntity.Relations.UserColumnSettingsEntityUsingGridColumnLayoutID);
                adapter.FetchEntityCollection(layouts, byUser);
                // Assert.Single returns the only element, so its key can be compared in the same
                // line.
                Assert.Equal(layout.GridColumnLayoutID, Assert.Single(layouts).GridColumnLayoutID);

                // The typed collection fetches through the given adapter using a predicate on the
                // format's user ID.
                GridColumnFormatCollection formats = GridColumnFormatCollection.Fetch(adapter, GridColumnFormatFields.UserID == userID);
                Assert.Equal(column, Assert.Single(formats).ColumnGuid);
            }
        }

        [Fact]
        public void ADhlExpressAccountAppliedToAShipmentIsSavedAsItsAccount()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                DhlExpressAccountEntity account = Filled(new DhlExpressAccountEntity { AccountNumber = "dhl-" + number, Description = "DHL " + number, Street1 = "1 Main St", City = "Reno" });
                adapter.SaveEntity(account);
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                adapter.SaveEntity(order);
                ShipmentEntity shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentTypeCode = ShipmentTypeCode.DhlExpress });
                // The carrier row must be attached before ApplyTo, which stores the account's ID
                // on it.
                shipment.DhlExpress = Filled(new DhlExpressShipmentEntity());

                ICarrierAccount carrierAccount = account.AsReadOnly();
                carrierAccount.ApplyTo(shipment);
                // Saving the shipment also saves the attached carrier row, which is then fetched
                // back through the prefetch path.
                Assert.True(adapter.SaveEntity(shipment));

                ShipmentEntity fetched = new ShipmentEntity(shipment.ShipmentID);
                // The prefetch path loads the carrier row together with the shipment, so
                // DhlExpress is filled in on the fetched copy.
                Assert.True(adapter.FetchEntity(fetched, new PrefetchPath2(EntityType.ShipmentEntity) { ShipmentEntity.PrefetchPathDhlExpress }));
                Assert.Equal(account.DhlExpressAccountID, fetched.DhlExpress.DhlExpressAccountID);
                Assert.Equal("1 Main St", carrierAccount.Address.Street1);
                // The short description is the account number, not the Description field.
                Assert.Equal("dhl-" + number, carrierAccount.ShortAccountDescription);
            }
        }
    }
}
