namespace RenvaTia.Stores.Platforms.Platform
{
    /// <summary>
    /// Exception thrown for a platform store
    /// </summary>
    public class PlatformStoreException : System.Exception
    {
        /// <summary>
        /// Keeps the underlying error as InnerException.
        /// </summary>
        public PlatformStoreException(string message, System.Exception exception) :
            base(message, exception)
        {

        }

        /// <summary>
        /// InnerException stays null.
        /// </summary>
        public PlatformStoreException(string message) :
            base(message)
        { }
    }
}
