namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Compares byte arrays such as row versions
    /// </summary>
    public static class BinaryComparer
    {
        /// <summary>
        /// Whether both are null, or hold the same bytes
        /// </summary>
        public static bool AreEqual(byte[] first, byte[] second) => ByteArrayExtensions.BytesEqual(first, second);

        /// <summary>
        /// The row version as text: 0x and its bytes in hex (the JSON converters write it so), or null when there is none
        /// </summary>
        public static string GetTimestampStringRepresentation(byte[] timestamp) =>
            timestamp == null ? null : "0x" + System.BitConverter.ToString(timestamp).Replace("-", string.Empty);
    }
}
