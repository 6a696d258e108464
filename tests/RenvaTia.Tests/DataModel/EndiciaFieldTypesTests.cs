/*
 * Saves an Endicia account and reads its flags and scan-form source back with the types the
 * carrier code expects. It then reaches that account's key through a postal shipment viewed as its
 * read-only interface.
 */
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DataModel
{
    /// <summary>The Endicia account and shipment fields typed as the Endicia carrier uses them, against PostgreSQL on 127.0.0.1.</summary>
    public class EndiciaFieldTypesTests
    {
        [Fact]
        public void AnEndiciaAccountKeepsItsFlagsAndItsShipmentsReadItsKey()
        {
            DataConnection2.GetDefault().CreateSchema();
            using (DataConnection2 adapter = DataConnection2.Create(true))
            {
                EndiciaAccountEntity account = Filled(new EndiciaAccountEntity { TestAccount = true, CreatedByRenvaTia = true, ScanFormAddressSource = 1 });
                adapter.SaveEntity(account, true);
                EndiciaAccountEntity fetched = new EndiciaAccountEntity(account.EndiciaAccountID, null);
                Assert.True(adapter.FetchEntity(fetched));
                // Assert.Equal on object arrays compares boxed values, so this passes only if the
                // flags read back as bool and ScanFormAddressSource as int; a long 1 would not
                // equal the int 1.
                Assert.Equal(new object[] { true, true, 1 }, new object[] { fetched.TestAccount, fetched.CreatedByRenvaTia, fetched.ScanFormAddressSource });

                // the account manager reads a shipment's account through the postal shipment's interface
                EndiciaShipmentEntity endicia = new EndiciaShipmentEntity { EndiciaAccountID = account.EndiciaAccountID, OriginalEndiciaAccountID = account.EndiciaAccountID, StealthPostage = true };
                // AsReadOnly exposes the postal shipment through IPostalShipmentEntity, and its
                // Endicia member still reaches the account key set on the Endicia shipment.
                IPostalShipmentEntity postal = new PostalShipmentEntity { SortType = 2, Endicia = endicia }.AsReadOnly();
                Assert.Equal(new object[] { account.EndiciaAccountID, 2 }, new object[] { postal.Endicia.EndiciaAccountID, postal.SortType });
            }
        }
    }
}
