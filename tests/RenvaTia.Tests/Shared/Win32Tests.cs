/*
 * Exercises the registry settings store against a throwaway key under HKEY_CURRENT_USER. Values
 * written at the base key and in a subkey must read back with their types, and a missing value or
 * subkey must return the caller's default. The finally block deletes the whole tree whether or not
 * the asserts pass.
 */
using System;
using Microsoft.Win32;
using Selteza.Shared.Win32;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    public class Win32Tests
    {
        [Fact]
        public void RegistryStoreKeepsSettingsAndFallsBackToDefaults()
        {
            // The "N" form of a new GUID (32 hex digits, no dashes) keeps repeated or parallel
            // runs from sharing settings.
            string baseKey = "Software\\RenvaTiaTests" + Guid.NewGuid().ToString("N");
            var store = new RegistryStore(baseKey);

            try
            {
                store.SetValueInSubKey("Scale", "Port", 5);
                store.SetValueInSubKey("Scale", "Host", "127.0.0.1");
                store.SetValue("Enabled", "True");

                Assert.Equal(5, store.GetIntInSubKey("Scale", "Port", 0));
                Assert.Equal("127.0.0.1", store.GetStringInSubKey("Scale", "Host", null));
                // The string "True" stored above is read back as a boolean.
                Assert.True(store.GetBool("Enabled", false));

                Assert.Equal(7, store.GetIntInSubKey("Scale", "Missing", 7));
                // A subkey that was never created falls back to the default just as a missing
                // value does.
                Assert.Equal("none", store.GetStringInSubKey("NoSuchKey", "Host", "none"));
            }
            finally
            {
                // false means no exception if the key was never created.
                Registry.CurrentUser.DeleteSubKeyTree(baseKey, false);
            }
        }
    }
}
