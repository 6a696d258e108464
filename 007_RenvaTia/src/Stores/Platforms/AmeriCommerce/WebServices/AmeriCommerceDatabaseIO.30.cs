/*
 * Holds part of a SOAP client proxy built on SoapHttpClientProtocol. It exposes completion events
 * for asynchronous operations on analytic conditions, analytic rules, attributes and attribute
 * groups, and one web method that sends a StoreTrans and gets one back. Each event keeps its
 * subscribers in its own delegate field, which the accessors update by delegate combine and
 * remove. The synchronous method goes through the inherited Invoke, which blocks until the
 * response arrives and hands back the deserialized results.
 */
namespace RenvaTia.Stores.Platforms.AmeriCommerce.WebServices {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    public partial class AmeriCommerceDatabaseIO : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The add accessor combines the handler into lwr with +=. Adding null leaves the list
        /// unchanged, and adding the same handler twice makes it run twice on each raise.
        /// </summary>
        public event AnalyticCondition_SaveAndGetCompletedEventHandler AnalyticCondition_SaveAndGetCompleted {
            add { lwr += value; }
            // Remove takes out the last matching occurrence of the handler. Removing a handler
            // that was never added does nothing and throws nothing.
            remove { lwr -= value; }
        }
        
        public event AnalyticCondition_ValidateCompletedEventHandler AnalyticCondition_ValidateCompleted {
            add { lws += value; }
            remove { lws -= value; }
        }
        
        public event AnalyticRule_CloneCompletedEventHandler AnalyticRule_CloneCompleted {
            add { lwt += value; }
            remove { lwt -= value; }
        }
        
        public event AnalyticRule_DeleteCompletedEventHandler AnalyticRule_DeleteCompleted {
            add { lwu += value; }
            remove { lwu -= value; }
        }
        
        public event AnalyticRule_ExistsCompletedEventHandler AnalyticRule_ExistsCompleted {
            add { lwv += value; }
            remove { lwv -= value; }
        }
        
        public event AnalyticRule_GetByKeyCompletedEventHandler AnalyticRule_GetByKeyCompleted {
            add { lww += value; }
            remove { lww -= value; }
        }
        
        public event AnalyticRule_SaveCompletedEventHandler AnalyticRule_SaveCompleted {
            add { lwx += value; }
            remove { lwx -= value; }
        }
        
        public event AnalyticRule_SaveAndGetCompletedEventHandler AnalyticRule_SaveAndGetCompleted {
            add { lwy += value; }
            remove { lwy -= value; }
        }
        
        public event AnalyticRule_ValidateCompletedEventHandler AnalyticRule_ValidateCompleted {
            add { lwz += value; }
            remove { lwz -= value; }
        }
        
        /// <summary>
        /// Same accessor pattern as the events above, with lxa as the backing field. Subscribing to
        /// one event never affects another, because each event has its own field.
        /// </summary>
        public event AnalyticRule_FillAnalyticActionCollectionCompletedEventHandler AnalyticRule_FillAnalyticActionCollectionCompleted {
            add { lxa += value; }
            remove { lxa -= value; }
        }
        
        public event AnalyticRule_FillAnalyticConditionCollectionCompletedEventHandler AnalyticRule_FillAnalyticConditionCollectionCompleted {
            add { lxb += value; }
            remove { lxb -= value; }
        }
        
        public event Attribute_CloneCompletedEventHandler Attribute_CloneCompleted {
            add { lxc += value; }
            remove { lxc -= value; }
        }
        
        public event Attribute_DeleteCompletedEventHandler Attribute_DeleteCompleted {
            add { lxd += value; }
            remove { lxd -= value; }
        }
        
        public event Attribute_ExistsCompletedEventHandler Attribute_ExistsCompleted {
            add { lxe += value; }
            remove { lxe -= value; }
        }
        
        public event Attribute_GetByKeyCompletedEventHandler Attribute_GetByKeyCompleted {
            add { lxf += value; }
            remove { lxf -= value; }
        }
        
        public event Attribute_SaveCompletedEventHandler Attribute_SaveCompleted {
            add { lxg += value; }
            remove { lxg -= value; }
        }
        
        public event Attribute_SaveAndGetCompletedEventHandler Attribute_SaveAndGetCompleted {
            add { lxh += value; }
            remove { lxh -= value; }
        }
        
        public event Attribute_ValidateCompletedEventHandler Attribute_ValidateCompleted {
            add { lxi += value; }
            remove { lxi -= value; }
        }
        
        /// <summary>
        /// The attribute-group events use the fields lxj to lxo in declaration order, so
        /// subscribers here never share a list with the attribute events.
        /// </summary>
        public event AttributeGroup_CloneCompletedEventHandler AttributeGroup_CloneCompleted {
            add { lxj += value; }
            remove { lxj -= value; }
        }
        
        public event AttributeGroup_DeleteCompletedEventHandler AttributeGroup_DeleteCompleted {
            add { lxk += value; }
            remove { lxk -= value; }
        }
        
        public event AttributeGroup_ExistsCompletedEventHandler AttributeGroup_ExistsCompleted {
            add { lxl += value; }
            remove { lxl -= value; }
        }
        
        public event AttributeGroup_GetByKeyCompletedEventHandler AttributeGroup_GetByKeyCompleted {
            add { lxm += value; }
            remove { lxm -= value; }
        }
        
        public event AttributeGroup_SaveCompletedEventHandler AttributeGroup_SaveCompleted {
            add { lxn += value; }
            remove { lxn -= value; }
        }
        
        /// <summary>
        /// This is the last event in this part, and lxo is its backing field.
        /// </summary>
        public event AttributeGroup_SaveAndGetCompletedEventHandler AttributeGroup_SaveAndGetCompleted {
            add { lxo += value; }
            remove { lxo -= value; }
        }

        /// <summary>
        /// Document/literal with the Wrapped style means the parameters go inside a request element
        /// named for the operation in the given namespace. The action URI is sent as the
        /// SOAPAction. The SoapHeader attribute makes the member named AmeriCommerceHeaderInfoValue
        /// travel as a SOAP header on this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.americommerce.com/Store_FillCustomFields", RequestNamespace= "http://www.americommerce.com", ResponseNamespace= "http://www.americommerce.com", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("AmeriCommerceHeaderInfoValue")]
        public StoreTrans Store_FillCustomFields(StoreTrans poStoreTrans) {
            // The operation name given to Invoke is the value returned by aiv.a for the string
            // literal, rather than a plain literal. The single argument is wrapped in an object
            // array in the order the request expects.
            object[] results = this.Invoke(aiv.a("ᒼᓝᓘᓛᓎᓈᒯᓒᓕᓕᒬᓞᓜᓝᓘᓖᒯᓒᓎᓕᓍᓜ"), new object[] {
                        poStoreTrans});
            // Invoke returns the response parts in order, and the first one is the return value.
            // The cast throws if that value is not a StoreTrans.
            return ((StoreTrans)(results[0]));
        }
        
        /// <summary>
        /// This overload passes null as the second argument, so a caller that uses it has no state
        /// object to tell overlapping calls apart in the completion event.
        /// </summary>
        public void Store_FillCustomFieldsAsync(StoreTrans poStoreTrans) {
            this.Store_FillCustomFieldsAsync(poStoreTrans, null);
        }
    }
}
