/*
 * Order view adding Amazon-named fields: an Amazon order number, FBA text, Prime and marketplace
 * flags, and IsSameDay, typed as Selteza.Shared.Enums.ModuleConfirmationType.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IGenericModuleOrderEntity : IOrderEntity
    {
        long AmazonOrderID {get;}
        string IsFBA {get;}
        bool IsPrime {get;}
        Selteza.Shared.Enums.ModuleConfirmationType IsSameDay {get;}
        bool Marketplace {get;}
    }
}
