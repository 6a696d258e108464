/*
 * Checks carrier-account behaviour against the database and in memory. A parcel account's
 * read-only view, applied to a new shipment, stores the account's ID on the shipment's carrier
 * row, reports the matching shipment type and uses the user name as its short description. A
 * shipment's broker fields are read as a person, which follows later edits on the entity but stays
 * fixed in a read-only copy taken earlier.
 */
using System;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>Carrier accounts and the shipment fields they fill, against PostgreSQL on 127.0.0.1 (.ci/postgres starts it).</summary>
    public class CarrierAccountTests
    {
        [Fact]
        public void AnIParcelAccountAppliedToAShipmentIsSavedAsItsAccount()
        {
            DataConnection2.GetDefault().CreateSchema();
            long number = DateTime.UtcNow.Ticks;
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                IParcelAccountEntity account = Filled(new IParcelAccountEntity { Username = "user-" + number, Description = "iParcel " + number });
                adapter.SaveEntity(account);
                OrderEntity order = Filled(new OrderEntity { OrderNumber = number, OrderNumberComplete = number.ToString() });
                adapter.SaveEntity(order);

                ShipmentEntity shipment = Filled(new ShipmentEntity { OrderID = order.OrderID, ShipmentTypeCode = ShipmentTypeCode.iParcel });
                // The carrier row must be attached before ApplyTo, which sets the account on it.
                shipment.IParcel = Filled(new IParcelShipmentEntity { ParcelShipmentID = number });
                ICarrierAccount carrierAccount = account.AsReadOnly();
                carrierAccount.ApplyTo(shipment);
                Assert.True(adapter.SaveEntity(shipment));

                ShipmentEntity fetched = new ShipmentEntity(shipment.ShipmentID);
                // The prefetch path loads the carrier row with the shipment, so the stored account
                // ID can be read.
                Assert.True(adapter.FetchEntity(fetched, new PrefetchPath2(EntityType.ShipmentEntity) { ShipmentEntity.PrefetchPathIParcel }));
                Assert.Equal(account.IParcelAccountID, fetched.IParcel.IParcelAccountID);
                Assert.Equal(ShipmentTypeCode.iParcel, carrierAccount.ShipmentType);
                // The short description comes from the user name, not from Description.
                Assert.Equal("user-" + number, carrierAccount.ShortAccountDescription);
            }
        }

        [Fact]
        public void AFedExShipmentsBrokerIsReadFromItsBrokerFields()
        {
            FedExShipmentEntity fedEx = new FedExShipmentEntity { BrokerFirstName = "Ann", BrokerCity = "Memphis", BrokerCountryCode = "US" };
            // This read-only copy is taken before the broker city is edited.
            IFedExShipmentEntity readOnly = fedEx.AsReadOnly();
            fedEx.BrokerCity = "Dallas";

            Assert.Equal("Ann", fedEx.BrokerPerson.FirstName);
            Assert.Equal("Dallas", fedEx.BrokerPerson.City);
            // The read-only copy still shows Memphis after the entity changed to Dallas, so it
            // holds the values from the moment it was taken.
            Assert.Equal("Memphis", readOnly.BrokerPerson.City);
            Assert.Equal("US", readOnly.BrokerPerson.CountryCode);
        }
    }
}
