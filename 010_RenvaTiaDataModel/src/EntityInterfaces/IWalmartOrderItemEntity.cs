/*
 * Extends IOrderItemEntity with a line number and an online status, both strings.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IWalmartOrderItemEntity : IOrderItemEntity
    {
        string LineNumber {get;}
        string OnlineStatus {get;}
    }
}
