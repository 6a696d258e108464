/*
 * Read-only view of a user account: login name, email, and admin and deleted flags, with Password
 * held as a byte array rather than text.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IUserEntity
    {
        long UserID {get;}
        byte[] RowVersion {get;}
        string Username {get;}
        byte[] Password {get;}
        string Email {get;}
        bool IsAdmin {get;}
        bool IsDeleted {get;}

        IUserEntity AsReadOnly();

        IUserEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
