namespace RenvaTia.Data.Adapter.Custom
{
    /// <summary>The decoders of hidden names that the persistence infos call on this class: each hands its input back unchanged.</summary>
    public partial class ThreeDCartOrderCollection
    {
        public static string b(string value, object key) => value;
        public static string DecodeString(string value, object key) => value;
        public static string GetData(string value, object key) => value;
    }
}
