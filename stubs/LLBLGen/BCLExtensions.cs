// Stand-in for SD.Tools.BCLExtensions (the collection helpers shipped with LLBLGen; not served by any registry).
// The program imports SD.Tools.BCLExtensions.CollectionsRelated only for ToHashSet, which .NET Framework 4.8's
// Enumerable already has, so the namespace holds no members of its own.
namespace SD.Tools.BCLExtensions.CollectionsRelated
{
	public static class IEnumerableExtensionMethods
	{
	}
}
