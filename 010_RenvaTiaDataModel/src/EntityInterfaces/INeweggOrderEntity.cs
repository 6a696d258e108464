/*
 * Order view whose added fields are nullable or string typed, so an absent value reads as null; it
 * declares no AsReadOnly overloads.
 */
using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface INeweggOrderEntity : IOrderEntity
    {
        long? InvoiceNumber {get;}
        decimal? RefundAmount {get;}
        bool? IsAutoVoid {get;}
        string InstructionsCodeID {get;}
        string ReturnedPrepaidInFulFillment {get;}
        string UseCmBilling {get;}
    }
}
