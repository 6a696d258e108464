/// <summary>
/// How OwnerDrawContextMenu draws its items
/// </summary>
public enum MenuDrawStyle
{
	/// <summary>The classic Windows look</summary>
	Classic,
	/// <summary>The flat Office XP look</summary>
	Office
}
