using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IOdbcStoreEntity : IStoreEntity
    {
        string ImportConnectionString {get;}
        string ImportMap {get;}
        string ImportStrategy {get;}
        string ImportColumnSourceType {get;}
        string ImportColumnSource {get;}
        string UploadStrategy {get;}
        string UploadMap {get;}
        string UploadColumnSourceType {get;}
        string UploadColumnSource {get;}
        string UploadConnectionString {get;}
        string ImportOrderItemStrategy {get;}
        int WarehouseLastModified {get;}

        new IOdbcStoreEntity AsReadOnly();

        new IOdbcStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
