/*
 * String-match modes serialized by member name.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public enum StringMatchCodeType {
        
        /// <summary>
        /// Declared first here, so CustomCode is zero and the default.
        /// </summary>
        CustomCode,
        
        StartsWith,
        
        Contains,
    }
}
