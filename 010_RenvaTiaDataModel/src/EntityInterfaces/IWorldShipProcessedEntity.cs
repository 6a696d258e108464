using System;
using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    public interface IWorldShipProcessedEntity
    {
        long WorldShipProcessedID {get;}
        string FormType {get;}
        byte[] FormGroupId {get;}
        double FormVersion {get;}
        double FormDisplayed {get;}
        string FormPrinted {get;}
        string PromptForFormCompletion {get;}
        string EmailFormToShipper {get;}
        string EmailFormToUPS {get;}
        string FaxFormToShipper {get;}
        System.Nullable<double> FaxFormToUPS {get;}
        string PostDataFormToUPS {get;}
        string ActualWeight {get;}
        string BilledWeight {get;}
        string TransactionId {get;}
        string ShipmentId {get;}
        System.Nullable<long> StatusMessage {get;}

        IWorldShipProcessedEntity AsReadOnly();

        IWorldShipProcessedEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
