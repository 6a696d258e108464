/*
 * Minimal product record with ID, creation date and three bool flags;
 * IProductVariantEntity.ProductID refers back to it.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IProductEntity
    {
        long ProductID {get;}
        DateTime CreatedDate {get;}
        bool IsActive {get;}
        bool IsBundle {get;}
        bool UploadToWarehouseNeeded {get;}

        IProductEntity AsReadOnly();

        IProductEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
