namespace RenvaTia.Stores.Platforms.Newegg.Net
{
    /// <summary>
    /// Serializer for Newegg requests and responses
    /// </summary>
    public interface INeweggSerializer
    {
        /// <summary>
        /// Deserialize the given text
        /// </summary>
        object Deserialize(string text);

        /// <summary>
        /// Serialize the given value
        /// </summary>
        string Serialize(object value);
    }
}
