namespace Selteza.Shared.Threading
{
    /// <summary>
    /// Holder of the program's frozen (hidden) strings. Nothing is decoded (see <see cref="ResourceLookup"/>).
    /// </summary>
    public static class StringFreezer
    {
        /// <summary>
        /// A hidden string
        /// </summary>
        public static class Encrypted
        {
            /// <summary>
            /// The hidden string; with no input to hand back, the empty string
            /// </summary>
            public static string _() => string.Empty;
        }
    }
}
