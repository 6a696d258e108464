using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.OnTrac.Schemas.Zip
{
    /// <summary>
    /// Collection of zip codes
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot("OnTracZipResponse", Namespace = "", IsNullable = true)]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.0.30319.18020")]
    public class ZipCodeList
    {
        /// <summary>
        /// Collection of zip codes returned in the response
        /// </summary>
        [XmlArrayItem("Zip", IsNullable = false)]
        public ZipCode[] Zips { get; set; }

        /// <summary>
        /// Error if any occurred
        /// </summary>
        public string Error { get; set; }
    }

    /// <summary>
    /// Individual zip code and its options
    /// </summary>
    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.18020")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class ZipCode
    {
        /// <summary>
        /// The zip code
        /// </summary>
        public string zipCode { get; set; }

        /// <summary>
        /// Whether the zip code is serviced on Saturday
        /// </summary>
        public byte saturdayServiced { get; set; }

        /// <summary>
        /// Whether the zip code has pickup service
        /// </summary>
        public byte pickupServiced { get; set; }

        /// <summary>
        /// Whether the zip code is serviced with palletized delivery
        /// </summary>
        public byte palletizedServiced { get; set; }

        /// <summary>
        /// The sort code
        /// </summary>
        public string sortCode { get; set; }
    }
}
