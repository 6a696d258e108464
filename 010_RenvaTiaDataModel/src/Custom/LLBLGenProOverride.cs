namespace RenvaTia.Data.Model.LLBLGenProOverride
{
	/// <summary>The namespace NetworkSolutionsOrderFields imports; nothing of it is used.</summary>
	internal static class NamespaceMarker { }
}
