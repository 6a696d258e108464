using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.OnTrac.Schemas.Tracking
{
    /// <summary>
    /// A shipment list returned from OnTrac
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot("OnTracTrackingResult", Namespace = "", IsNullable = true)]
    [GeneratedCode("xsd", "4.0.30319.18020")]
    public class TrackingShipmentList
    {
        /// <summary>
        /// Collection of OnTrac shipment information
        /// </summary>
        [XmlArrayItem("Shipment", IsNullable = false)]
        public TrackingShipment[] Shipments { get; set; }

        /// <summary>
        /// Note returned with the result
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// The OnTrac logo
        /// </summary>
        public string Logo { get; set; }

        /// <summary>
        /// Error if any occurred
        /// </summary>
        public string Error { get; set; }
    }
}
