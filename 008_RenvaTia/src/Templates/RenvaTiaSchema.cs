using System.Xml.Linq;

namespace RenvaTia.Templates
{
    /// <summary>
    /// Names of the program's own markup in template XSL: resource objects (images and files a template shows) and the attributes that tie them to stored resources
    /// </summary>
    public static class RenvaTiaSchema
    {
        /// <summary>
        /// The namespace of the program's markup
        /// </summary>
        public static readonly XNamespace Namespace = "urn:renvatia-template";

        /// <summary>A resource object; its plain "path" attribute names the file it shows</summary>
        public static readonly XName Object = Namespace + "object";

        /// <summary>The stored resource reference of an object</summary>
        public static readonly XName Reference = Namespace + "reference";

        /// <summary>The path the object's file was first taken from</summary>
        public static readonly XName Path = Namespace + "path";

        /// <summary>The label of the object's stored resource</summary>
        public static readonly XName ObjectLabel = Namespace + "label";
    }
}
