using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'ShippingDefaultsRule' in code.<br/><br/>
    /// </summary>
    public interface IShippingDefaultsRuleEntity
    {
        long ShippingDefaultsRuleID {get;}
        byte[] RowVersion {get;}
        int ShipmentType {get;}
        /// <summary>
        /// Links one filter node to one shipping profile for the given ShipmentType, each by ID.
        /// </summary>
        long FilterNodeID {get;}
        long ShippingProfileID {get;}
        int Position {get;}

        IShippingDefaultsRuleEntity AsReadOnly();

        IShippingDefaultsRuleEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
