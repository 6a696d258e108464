using Selteza.Shared.Utility;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// Reads values from a result
    /// </summary>
    public interface IRestResultSource
    {
        /// <summary>
        /// Reads return a Result2 instead of throwing.
        /// </summary>
        Result2<long> ReadLong(string name);

        Result2<string> ReadText(string name);
    }
}
