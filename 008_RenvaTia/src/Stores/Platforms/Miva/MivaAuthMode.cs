namespace RenvaTia.Stores.Platforms.Miva
{
    /// <summary>
    /// Miva authentication mode
    /// </summary>
    public enum MivaAuthMode
    {
        /// <summary>
        /// Disabled
        /// </summary>
        Disabled = 0,

        /// <summary>
        /// Basic
        /// </summary>
        Basic = 1,

        /// <summary>
        /// Token
        /// </summary>
        Token = 2
    }
}
