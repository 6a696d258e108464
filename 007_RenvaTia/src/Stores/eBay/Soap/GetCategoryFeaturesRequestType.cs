/*
 * Holds query options for category features. The optional int and bool fields use Specified flags,
 * and FeatureID holds feature codes.
 */
using System.Xml.Serialization;

namespace RenvaTia.Stores.Platforms.Ebay.WebServices {
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:ebay:apis:eBLBaseComponents")]
	public class GetCategoryFeaturesRequestType : AbstractRequestType {
		
		public string CategoryID;
		
		public int LevelLimit;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool LevelLimitSpecified;
		
		public bool ViewAllNodes;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ViewAllNodesSpecified;
		
		/// <summary>
		/// Each entry is written as a repeated FeatureID element without a wrapper, and a null
		/// array writes no elements.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("FeatureID")]
		public FeatureIDCodeType[] FeatureID;
	}
}
