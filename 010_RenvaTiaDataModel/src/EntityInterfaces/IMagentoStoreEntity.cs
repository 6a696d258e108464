/*
 * Adds two bool flags and an int MagentoVersion to IGenericModuleStoreEntity, and declares no
 * AsReadOnly overload of its own.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IMagentoStoreEntity : IGenericModuleStoreEntity
    {
        bool MagentoTrackingEmails {get;}
        int MagentoVersion {get;}
        bool UpdateSplitOrderOnlineStatus {get;}
    }
}
