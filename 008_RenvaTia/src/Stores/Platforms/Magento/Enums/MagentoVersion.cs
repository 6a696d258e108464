using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.Magento.Enums
{
    /// <summary>
    /// Magento version, PHP File or MagentoConnect, or MagentoTwo, or MagentoTwo using the REST API
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum MagentoVersion
    {
        /// <summary>
        /// Magento RenvaTia via PHP File
        /// </summary>
        [Description("PHP File")]
        PhpFile = 0,
        
        /// <summary>
        /// Magento RenvaTia via extension, Version One, Legacy extension
        /// </summary>
        [Description("Magento Version One using MagentoConnect")]
        MagentoConnect = 1,

        /// <summary>
        /// Magento RenvaTia via extension.
        /// Built on Version One PHP version, but named MagentoTwo by Magento
        /// </summary>
        [Description("Magento Version Two")]
        MagentoTwo = 2,

        /// <summary>
        /// Magento Version Two via the Magento 2 REST API
        /// </summary>
        [Description("Magento Version Two using Magento 2 REST API")]
        MagentoTwoREST = 3
    }
}
