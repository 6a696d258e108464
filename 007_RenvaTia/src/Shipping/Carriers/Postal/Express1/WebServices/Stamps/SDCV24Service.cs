namespace RenvaTia.Shipping.Carriers.Postal.Express1.WebServices.Stamps {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_ISDCV24Service", Namespace="http://www.express1.com/2011/08")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Capabilities))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class SDCV24Service : System.Web.Services.Protocols.SoapHttpClientProtocol { }

}
