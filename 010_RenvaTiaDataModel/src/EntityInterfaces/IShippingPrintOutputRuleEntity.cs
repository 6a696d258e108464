using System.Collections.Generic;

namespace RenvaTia.Data.Model.EntityInterfaces
{
    /// <summary>
    /// Interface to expose public members of entity 'ShippingPrintOutputRule' in code.<br/><br/>
    /// </summary>
    public interface IShippingPrintOutputRuleEntity
    {
        long ShippingPrintOutputRuleID {get;}
        /// <summary>
        /// Carries the parent key beside the ShippingPrintOutput reference, and pairs one
        /// FilterNodeID with one TemplateID.
        /// </summary>
        long ShippingPrintOutputID {get;}
        long FilterNodeID {get;}
        long TemplateID {get;}
        IShippingPrintOutputEntity ShippingPrintOutput { get; }

        IShippingPrintOutputRuleEntity AsReadOnly();

        IShippingPrintOutputRuleEntity AsReadOnly(IDictionary<object, object> objectMap);
    }
}
