internal partial class PersistenceInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.PersistenceInfoProviderBase
{
        /// <summary>
        /// Registers the column mappings for the "InternalStore" element: one element mapping, then
        /// one field mapping per column. The fourth argument is false and the type-converter
        /// argument is null on every field, so no column here is nullable and no value goes through
        /// a converter.
        /// </summary>
        private void InitThreeDCartStoreMappings() {
            // The final 34 is the field count. It equals the number of field mappings below, whose
            // indices run from 0 to 33. A new column needs this count raised by one and must take
            // the next free index, or the indices and the count fall out of step.
            this.AddElementMapping("InternalStore", "Store", "ThreeDCartOrder", "OrderID", 34);
            // StoreID is the only field with true in the ninth position and a sequence name
            // ("InternalStore"). Every other field passes false and an empty string there.
            this.AddElementFieldMapping("InternalStore", "StoreID", "StoreID", false, 0, 0, 0, 19, true, "InternalStore", null, typeof(long), 0);
            this.AddElementFieldMapping("InternalStore", "ModifiedBy", "ModifiedBy", false, 0, 0, 0, 19, false, "", null, typeof(long), 1);
            // Each double field passes the same type code 6 with precision 38 and scale 0. Each
            // long field passes 0 with precision 19. Columns of one .NET type share a code, so a
            // new double column should copy this pattern.
            this.AddElementFieldMapping("InternalStore", "WeightThreshold", "WeightThreshold", false, 6, 0, 0, 38, false, "", null, typeof(double), 2);
            this.AddElementFieldMapping("InternalStore", "BlockBackupPolling", "BlockBackupPolling", false, 0, 0, 0, 19, false, "", null, typeof(long), 3);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartMaximumWeightMismatch", "ThreeDCartMaximumWeightMismatch", false, 6, 0, 0, 38, false, "", null, typeof(double), 4);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartWeightTolerance", "ThreeDCartWeightTolerance", false, 6, 0, 0, 38, false, "", null, typeof(double), 5);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartDefaultWeight", "ThreeDCartDefaultWeight", false, 6, 0, 0, 38, false, "", null, typeof(double), 6);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartWeightOffset", "ThreeDCartWeightOffset", false, 6, 0, 0, 38, false, "", null, typeof(double), 7);
            // Bool fields pass type code 2 with zero length, scale and precision.
            this.AddElementFieldMapping("InternalStore", "Enabled", "Enabled", false, 2, 0, 0, 0, false, "", null, typeof(bool), 8);
            this.AddElementFieldMapping("InternalStore", "LocalStatus", "LocalStatus", false, 8, 0, 0, 10, false, "", null, typeof(int), 9);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartCheckWeight", "ThreeDCartCheckWeight", false, 2, 0, 0, 0, false, "", null, typeof(bool), 10);
            // The two decimal fields, MaximumDelay and UnshippedNotifyOwner, pass code 9 with
            // scale 4 and precision 19.
            this.AddElementFieldMapping("InternalStore", "MaximumDelay", "MaximumDelay", false, 9, 0, 4, 19, false, "", null, typeof(decimal), 11);
            this.AddElementFieldMapping("InternalStore", "MaximumDelayNotified", "MaximumDelayNotified", false, 2, 0, 0, 0, false, "", null, typeof(bool), 12);
            this.AddElementFieldMapping("InternalStore", "UnshippedNotifyOwner", "UnshippedNotifyOwner", false, 9, 0, 4, 19, false, "", null, typeof(decimal), 13);
            // This is the only string field that passes code 22 instead of 12. Its length limit is
            // 50.
            this.AddElementFieldMapping("InternalStore", "ThreeDCartStoreApiUserKey", "ThreeDCartStoreApiUserKey", false, 22, 50, 0, 0, false, "", null, typeof(string), 14);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartRestUser", "ThreeDCartRestUser", false, 2, 0, 0, 0, false, "", null, typeof(bool), 15);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartApiVersion", "ThreeDCartApiVersion", false, 8, 0, 0, 10, false, "", null, typeof(int), 16);
            // The fifth argument on string fields is the maximum length. It is 1024 here, the
            // largest of all the string columns.
            this.AddElementFieldMapping("InternalStore", "ThreeDCartWebServiceUrl", "ThreeDCartWebServiceUrl", false, 12, 1024, 0, 0, false, "", null, typeof(string), 17);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartCheckoutStatusDate", "ThreeDCartCheckoutStatusDate", false, 6, 0, 0, 38, false, "", null, typeof(double), 18);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartCheckoutStatusNotify", "ThreeDCartCheckoutStatusNotify", false, 2, 0, 0, 0, false, "", null, typeof(bool), 19);
            this.AddElementFieldMapping("InternalStore", "LeaveOrdersOnServer", "LeaveOrdersOnServer", false, 2, 0, 0, 0, false, "", null, typeof(bool), 20);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartProcessedStatusID", "ThreeDCartProcessedStatusID", false, 8, 0, 0, 10, false, "", null, typeof(int), 21);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartShippedStatusID", "ThreeDCartShippedStatusID", false, 8, 0, 0, 10, false, "", null, typeof(int), 22);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartForceStoreVersion", "ThreeDCartForceStoreVersion", false, 2, 0, 0, 0, false, "", null, typeof(bool), 23);
            // The string length limits differ from column to column: 16 here and for the private
            // key, 128 for the token, 8 for the secure URL and 64 for the online store URL. A new
            // string column needs its own value.
            this.AddElementFieldMapping("InternalStore", "ThreeDCartRestUsername", "ThreeDCartRestUsername", false, 12, 16, 0, 0, false, "", null, typeof(string), 24);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartRestToken", "ThreeDCartRestToken", false, 12, 128, 0, 0, false, "", null, typeof(string), 25);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartRestVersion", "ThreeDCartRestVersion", false, 8, 0, 0, 10, false, "", null, typeof(int), 26);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartRestPrivateKey", "ThreeDCartRestPrivateKey", false, 12, 16, 0, 0, false, "", null, typeof(string), 27);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartRestSecureUrl", "ThreeDCartRestSecureUrl", false, 12, 8, 0, 0, false, "", null, typeof(string), 28);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartRestOnlineStoreUrl", "ThreeDCartRestOnlineStoreUrl", false, 12, 64, 0, 0, false, "", null, typeof(string), 29);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartRestResultSize", "ThreeDCartRestResultSize", false, 8, 0, 0, 10, false, "", null, typeof(int), 30);
            // The Utc checkout status date is a separate double column at index 31. It is mapped
            // apart from ThreeDCartCheckoutStatusDate at index 18.
            this.AddElementFieldMapping("InternalStore", "ThreeDCartCheckoutStatusDateUtc", "ThreeDCartCheckoutStatusDateUtc", false, 6, 0, 0, 38, false, "", null, typeof(double), 31);
            this.AddElementFieldMapping("InternalStore", "ThreeDCartRestRetryCount", "ThreeDCartRestRetryCount", false, 8, 0, 0, 10, false, "", null, typeof(int), 32);
            // Index 33 is the last one. It must stay one below the field count of 34 passed to
            // AddElementMapping.
            this.AddElementFieldMapping("InternalStore", "ThreeDCartEncryptionKey", "ThreeDCartEncryptionKey", false, 12, 64, 0, 0, false, "", null, typeof(string), 33);
        }
}
