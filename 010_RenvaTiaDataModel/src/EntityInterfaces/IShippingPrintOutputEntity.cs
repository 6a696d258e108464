using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'ShippingPrintOutput' in code.<br/><br/>
    /// </summary>
    public interface IShippingPrintOutputEntity
    {
        long ShippingPrintOutputID {get;}
        byte[] RowVersion {get;}
        int ShipmentType {get;}
        string Name {get;}
        /// <summary>
        /// Rules exposes enumeration only; each rule links back through its ShippingPrintOutput
        /// property, and the set may be empty.
        /// </summary>
        IEnumerable<IShippingPrintOutputRuleEntity> Rules { get; }

        IShippingPrintOutputEntity AsReadOnly();

        IShippingPrintOutputEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
