/*
 * Wraps a navigator over an XmlDocument so XPath queries can use namespace prefixes. The caller
 * registers prefixes on NamespaceManager, and Select and Evaluate attach that manager to each
 * compiled expression before running it on the inner navigator. Every other override forwards to
 * the same inner navigator, so Move calls change the position that later queries start from.
 */
using System.Xml;
using System.Xml.XPath;

/// <summary>
/// Wrapper around a standard XPathNavigator that provides access to easier selection mechanisms
/// </summary>
public class NamespacedXPathNavigator : XPathNavigator
{
	/// <summary>
	/// Built on its own NameTable rather than the document's, so it starts with no prefixes of its
	/// own; any prefix used in a query must be added here first.
	/// </summary>
	XmlNamespaceManager namespaceMgr = null;
	/// <summary>
	/// The only navigator that moves; this wrapper holds no position of its own.
	/// </summary>
	XPathNavigator xmlNav = null;

	public NamespacedXPathNavigator( XmlDocument xmlDocument )
	{
		xmlNav = xmlDocument.CreateNavigator();
		// Prefixes can be added after construction, since each query reads the manager when it
		// runs.
		namespaceMgr = new XmlNamespaceManager( new NameTable() );
	}

	public XmlNamespaceManager NamespaceManager
	{
		get { return namespaceMgr; }	
	}

	/// <summary>
	/// Compiling and calling SetContext on every call lets prefixes added since the last query take
	/// effect; a prefix missing from the manager makes the query throw.
	/// </summary>
	public override XPathNodeIterator Select( string xpath )
	{
		XPathExpression expression = Compile(xpath);
		expression.SetContext( namespaceMgr );
		return xmlNav.Select(expression );
	}

	public override object Evaluate( string xpath )
	{
		XPathExpression expression = Compile( xpath );
		expression.SetContext( namespaceMgr );
		return xmlNav.Evaluate(expression );
	}

	/// <summary>
	/// Returns a plain clone of the inner navigator, so Select or Evaluate with prefixes on the
	/// clone does not see NamespaceManager.
	/// </summary>
	public override XPathNavigator Clone()
	{
		return xmlNav.Clone();
	}

	public override string GetAttribute( string localName, string namespaceURI )
	{
		return xmlNav.GetAttribute(localName, namespaceURI );
	}

	public override string GetNamespace( string name )
	{
		return xmlNav.GetNamespace(name );
	}

	public override bool IsSamePosition( XPathNavigator other )
	{
		return xmlNav.IsSamePosition(other);
	}

	public override bool MoveTo( XPathNavigator other )
	{
		return xmlNav.MoveTo(other);
	}

	public override bool MoveToAttribute( string localName, string namespaceURI )
	{
		return xmlNav.MoveToAttribute(localName,namespaceURI);
	}

	public override bool MoveToFirst()
	{
		return xmlNav.MoveToFirst();
	}

	public override bool MoveToFirstAttribute()
	{
		return xmlNav.MoveToFirstAttribute();
	}

	public override bool MoveToFirstChild()
	{
		return xmlNav.MoveToFirstChild();
	}

	public override bool MoveToFirstNamespace( XPathNamespaceScope namespaceScope )
	{
		return xmlNav.MoveToFirstNamespace(namespaceScope);
	}

	public override bool MoveToId( string id )
	{
		return xmlNav.MoveToId(id);
	}

	public override bool MoveToNamespace( string name )
	{
		return xmlNav.MoveToNamespace(name);
	}

	public override bool MoveToNext()
	{
		return xmlNav.MoveToNext();
	}

	public override bool MoveToNextAttribute()
	{
		return xmlNav.MoveToNextAttribute();
	}
	
	public override bool MoveToNextNamespace( XPathNamespaceScope namespaceScope )
	{
		return xmlNav.MoveToNextNamespace(namespaceScope);
	}

	public override bool MoveToParent()
	{
		return xmlNav.MoveToParent();
	}

	public override bool MoveToPrevious()
	{
		return xmlNav.MoveToPrevious();
	}

	public override void MoveToRoot()
	{
		xmlNav.MoveToRoot();
	}

	#region Interface properties

	public override string BaseURI
	{
		get { return xmlNav.BaseURI; }
	}

	public override bool HasAttributes
	{
		get { return xmlNav.HasAttributes; }
	}

	public override bool HasChildren
	{
		get { return xmlNav.HasChildren; }
	}

	public override bool IsEmptyElement
	{
		get { return xmlNav.IsEmptyElement; }
	}

	public override string LocalName
	{
		get { return xmlNav.LocalName; }
	}

	public override string Name
	{
		get { return xmlNav.Name; }
	}

	public override string NamespaceURI
	{
		get { return xmlNav.NamespaceURI; }
	}

	public override XmlNameTable NameTable
	{
		get { return xmlNav.NameTable; }
	}

	public override XPathNodeType NodeType
	{
		get { return xmlNav.NodeType; }
	}

	public override string Prefix
	{
		get { return xmlNav.Prefix; }
	}

	public override string Value
	{
		get { return xmlNav.Value; }
	}

	public override string XmlLang
	{
		get { return xmlNav.XmlLang; }
	}
	#endregion
}
