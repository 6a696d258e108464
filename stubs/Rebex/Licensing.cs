// Stand-in for Rebex's licence key holder (Rebex is a paid library). The key is kept as set and grants nothing.
namespace Rebex
{
    public static class Licensing
    {
        public static string Key { get; set; }
    }
}
