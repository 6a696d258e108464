namespace Selteza.Shared.Net
{
    /// <summary>
    /// Error information
    /// </summary>
    public interface IErrorInfo
    {
        /// <summary>
        /// Message and Details are methods, so each call may build its text anew.
        /// </summary>
        string Message();

        string Details();
    }
}
