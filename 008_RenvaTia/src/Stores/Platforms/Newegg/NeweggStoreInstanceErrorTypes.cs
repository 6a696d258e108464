using System.ComponentModel;

namespace RenvaTia.Stores.Platforms.Newegg
{
    /// <summary>
    /// What keeps a Newegg store from being set up (NeweggStoreValidator shows the description)
    /// </summary>
    public enum NeweggStoreInstanceErrorTypes
    {
        /// <summary>
        /// The Seller ID is blank
        /// </summary>
        [Description("Please enter a Seller ID.")]
        RequiredSellerID,

        /// <summary>
        /// The Secret Key is blank
        /// </summary>
        [Description("Please enter a Secret Key.")]
        RequiredSecretKey,

        /// <summary>
        /// There is no store to validate
        /// </summary>
        [Description("There is no Newegg store to validate.")]
        NoStoreExist
    }
}
