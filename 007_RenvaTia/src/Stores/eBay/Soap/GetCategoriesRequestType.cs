/*
 * Request for categories of a site, with zero or more CategoryParent elements and optional
 * LevelLimit and ViewAllNodes guarded by Specified flags.
 */
namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:ebay:apis:eBLBaseComponents")]
    public class GetCategoriesRequestType : AbstractRequestType {
        public string CategorySiteID;

        /// <summary>
        /// Each array entry becomes its own CategoryParent element with no wrapper; a null or empty
        /// array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CategoryParent")]
        public string[] CategoryParent;

        public int LevelLimit;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LevelLimitSpecified;

        public bool ViewAllNodes;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ViewAllNodesSpecified;
    }
}
