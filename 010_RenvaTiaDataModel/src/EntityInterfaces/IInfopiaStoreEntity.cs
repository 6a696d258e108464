/*
 * Store view adding an Infopia API token and an account number.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IInfopiaStoreEntity : IStoreEntity
    {
        string ApiToken {get;}
        string AccountNumber {get;}
    }
}
