/*
 * Registers an ODBC data source through a subclass of OdbcRegistryBase whose root is a throwaway
 * key under HKEY_CURRENT_USER. It then reads the stored values back from the ODBC.INI subtree
 * beneath that key and deletes the whole tree.
 */
using System;
using Microsoft.Win32;
using Selteza.Shared.Data;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    public class OdbcRegistryTests
    {
        /// <summary>
        /// Points the base class's root key at the key passed in, so the DSN lands under the test
        /// key instead of the machine's ODBC settings.
        /// </summary>
        class TestRegistry : OdbcRegistryBase
        {
            readonly RegistryKey root;

            public TestRegistry(RegistryKey root)
            {
                this.root = root;
            }

            protected override RegistryKey GetRootKey() => root;
        }

        [Fact]
        public void RegisterDsnStoresTheTrustedConnectionSetting()
        {
            // The Guid makes each run's key unique, so runs never see each other's values.
            string baseKey = "Software\\RenvaTiaTests" + Guid.NewGuid().ToString("N");

            try
            {
                using (var registry = new TestRegistry(Registry.CurrentUser.CreateSubKey(baseKey)))
                {
                    // Passing true stores Trusted_Connection as "yes" and the current user name as
                    // UID.
                    registry.RegisterDsn("Orders", "renvatia", "127.0.0.1", "SQL Server", true, "Order database", "sqlsrv32.dll");
                }

                using (RegistryKey dsn = Registry.CurrentUser.OpenSubKey(baseKey + "\\SOFTWARE\\ODBC\\ODBC.INI\\Orders"))
                {
                    Assert.Equal("Order database", dsn.GetValue("Description"));
                    Assert.Equal("renvatia", dsn.GetValue("Database"));
                    Assert.Equal("127.0.0.1", dsn.GetValue("Server"));
                    Assert.Equal("yes", dsn.GetValue("Trusted_Connection"));
                    Assert.Equal(Environment.UserName, dsn.GetValue("UID"));
                }
            }
            finally
            {
                // With false, cleanup passes even if the key was never made.
                Registry.CurrentUser.DeleteSubKeyTree(baseKey, false);
            }
        }
    }
}
