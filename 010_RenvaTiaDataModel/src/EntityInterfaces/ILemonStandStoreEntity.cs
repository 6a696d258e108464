/*
 * Store view extending IStoreEntity with a numeric Token, a StoreURL string and a StatusCodes
 * string, with both AsReadOnly overloads narrowed to this type.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface ILemonStandStoreEntity : IStoreEntity
    {
        long Token {get;}
        string StoreURL {get;}
        string StatusCodes {get;}

        new ILemonStandStoreEntity AsReadOnly();

        new ILemonStandStoreEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
