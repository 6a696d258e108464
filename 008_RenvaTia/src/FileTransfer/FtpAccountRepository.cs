using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Utility;
using System.ComponentModel;
using RenvaTia.Data;

namespace RenvaTia.FileTransfer
{
    /// <summary>
    /// Manages a cached list of available FTP accounts
    /// </summary>
    public static class FtpAccountRepository
    {
        /// <summary>
        /// Cached list of accounts available
        /// </summary>
        static EntityCache<FtpAccountEntity> ftpAccountList;
        static bool resortNeeded = false;

        /// <summary>
        /// Startup
        /// </summary>
        public static void Initialize()
        {
            // Start with a fresh cache
            ftpAccountList = new EntityCache<FtpAccountEntity>();

            // Sort what is loaded
            LoadCache();
        }

        /// <summary>
        /// Mark the cache, so it will be re-sorted next time
        /// </summary>
        public static void MarkStale()
        {
            lock (ftpAccountList)
            {
                resortNeeded = true;
            }
        }

        /// <summary>
        /// Sort the cached accounts if they have been loaded
        /// </summary>
        private static void LoadCache()
        {
            lock (ftpAccountList)
            {
                if (ftpAccountList.EntityCollection != null)
                {
                    ftpAccountList.EntityCollection.Sort(1, ListSortDirection.Ascending);
                }

                resortNeeded = false;
            }
        }
        /// <summary>
        /// Get the list of accounts
        /// </summary>
        public static IList<FtpAccountEntity> GetAccounts(bool includeInternalAccounts)
        {
            lock (ftpAccountList)
            {
                // See if we have to re-sort the cache now
                if (resortNeeded)
                {
                    LoadCache();
                }

                return EntityCollectionHelper.CloneList(ftpAccountList.EntityCollection.Where((a) => includeInternalAccounts ? true : (!a.InternalOwnerID.HasValue)));
            }
        }

        /// <summary>
        /// Get the list of accounts
        /// </summary>
        public static IList<FtpAccountEntity> GetAllAccounts()
        {
            return GetAccounts(false);
        }

        /// <summary>
        /// Gets an available account based on the primary key.
        /// </summary>
        /// <param name="ftpAccountID">The ID of the account to retrieve.</param>
        /// <returns>The FTP account if a match is found, null otherwise.</returns>
        public static FtpAccountEntity GetAccountById(long ftpAccountID)
        {
            return GetAccounts(true).SingleOrDefault(f => f.FtpAccountID == ftpAccountID);
        }
    }
}
