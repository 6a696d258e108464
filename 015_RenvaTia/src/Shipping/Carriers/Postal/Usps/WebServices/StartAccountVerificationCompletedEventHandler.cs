namespace RenvaTia.Shipping.Carriers.Postal.Usps.WebServices {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void StartAccountVerificationCompletedEventHandler(object sender, StartAccountVerificationCompletedEventArgs e);
}
