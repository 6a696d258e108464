/*
 * Maps Infopia response names to fixed integer codes; with no access modifier, the enum is visible
 * only inside its assembly.
 */
namespace RenvaTia.Stores.Platforms.Infopia
{
    /// <summary>
    /// Infopia response codes
    /// </summary>
    enum InfopiaResponseCode
    {
        /// <summary>
        /// Rejected and Pending are the only negative codes.
        /// </summary>
        Rejected = -100,
        Accepted = 100,
        Pending = -1,
        Created = 201,
        Success = 200,
        Unavailable = 300,
        Error = 400,
        Retry = 101
    }
}
