using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RenvaTia.Shipping.Carriers.OnTrac.Schemas.RateResponse
{
    /// <summary>
    /// OnTrac's rate response, as the account check reads it: the check looks only at whether the request fails
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot("OnTracRateResponse", Namespace = "", IsNullable = true)]
    public class OnTracRateResponse
    {
    }
}
