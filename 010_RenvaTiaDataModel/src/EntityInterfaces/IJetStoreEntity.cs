/*
 * Store view extending IStoreEntity with ApiUser and Secret strings; AsReadOnlyJetStore and its
 * objectMap overload return IJetStoreEntity.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IJetStoreEntity : IStoreEntity
    {
        string ApiUser {get;}
        string Secret {get;}

        IJetStoreEntity AsReadOnlyJetStore();

        IJetStoreEntity AsReadOnlyJetStore(IDictionary<object, object> objectMap);
    }
}
