using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface INeweggOrderEntity : IOrderEntity
    {
        string InvoiceNumber {get;}
        string RefundAmount {get;}
        string IsAutoVoid {get;}
        System.Nullable<long> InstructionsCodeID {get;}
        System.Nullable<decimal> ReturnedPrepaidInFulFillment {get;}
        System.Nullable<bool> UseCmBilling {get;}

        new INeweggOrderEntity AsReadOnly();

        new INeweggOrderEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
