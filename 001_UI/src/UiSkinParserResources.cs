internal partial class UiSkinParser {
	/// <summary>
	/// Handling resource bitmap node: the next token is the id of a bitmap in the style library,
	/// kept in the style for the current control type and attribute
	/// </summary>
	private void Resource_Node() {
		string id = m_Attr_Parser.Next();
		m_Msi_Control.Bitmaps[m_Control_Type + ":" + m_Attribute_Node] = ThemeResourceLoader.LoadBitmap(id);
	}
}
