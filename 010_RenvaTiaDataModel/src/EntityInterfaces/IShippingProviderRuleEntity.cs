using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'ShippingProviderRule' in code.<br/><br/>
    /// </summary>
    public interface IShippingProviderRuleEntity
    {
        long ShippingProviderRuleID {get;}
        byte[] RowVersion {get;}
        /// <summary>
        /// Maps one filter node to one ShipmentType; ShipmentType is a plain int here.
        /// </summary>
        long FilterNodeID {get;}
        int ShipmentType {get;}

        IShippingProviderRuleEntity AsReadOnly();

        IShippingProviderRuleEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
