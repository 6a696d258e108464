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
    }
}
