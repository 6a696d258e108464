/*
 * Store view extending IStoreEntity with an int AccountType, two separate credential pairs
 * (Username with Password, and AccountUsername with AccountPassword), int DownloadFlags and
 * ProductionMode, a store ID and an UnshippedExpirationDays count. Both AsReadOnly overloads are
 * narrowed to IMarketplaceAdvisorStoreEntity with new.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IMarketplaceAdvisorStoreEntity : IStoreEntity
    {
        int AccountType {get;}
        string Username {get;}
        string Password {get;}
        int DownloadFlags {get;}
        long MarketplaceAdvisorStoreID {get;}
        string AccountUsername {get;}
        string AccountPassword {get;}
        int ProductionMode {get;}
        int UnshippedExpirationDays {get;}

        new IMarketplaceAdvisorStoreEntity AsReadOnly();

        new IMarketplaceAdvisorStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
