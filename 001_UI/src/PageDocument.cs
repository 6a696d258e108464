using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

/// <summary>
/// A control bound to a collection, with verbs to clear it and select it (ControlVerbDesigner)
/// </summary>
public interface IDesignedControl
{
	object BoundCollection { get; }

	void Clear();
}

/// <summary>
/// A control showing one of its pages at a time (designed with CustomDocumentDesigner)
/// </summary>
[Designer(typeof(CustomDocumentDesigner), typeof(IRootDesigner))]
public class PageDocument : UserControl
{
	private readonly IList pages;
	private int activePageIndex = -1;

	public PageDocument()
	{
		pages = new PageList(this);
	}

	/// <summary>
	/// The pages; adding one puts it in the document, filling it
	/// </summary>
	public IList Pages
	{
		get { return pages; }
	}

	public int ActivePageIndex
	{
		get { return activePageIndex; }
		set
		{
			activePageIndex = value;
			for (int i = 0; i < pages.Count; i++)
			{
				((PageControl)pages[i]).Visible = i == value;
			}
		}
	}

	/// <summary>
	/// The page shown, or null when there is none
	/// </summary>
	public PageControl ActivePage
	{
		get { return activePageIndex >= 0 && activePageIndex < pages.Count ? (PageControl)pages[activePageIndex] : null; }
	}

	public void NextPage()
	{
		if (activePageIndex + 1 < pages.Count)
			ActivePageIndex = activePageIndex + 1;
	}

	public void PreviousPage()
	{
		if (activePageIndex > 0)
			ActivePageIndex = activePageIndex - 1;
	}

	private class PageList : CollectionBase
	{
		private readonly PageDocument owner;

		public PageList(PageDocument owner)
		{
			this.owner = owner;
		}

		protected override void OnInsertComplete(int index, object value)
		{
			PageControl page = (PageControl)value;
			page.Dock = DockStyle.Fill;
			owner.Controls.Add(page);
			owner.ActivePageIndex = owner.activePageIndex < 0 ? 0 : owner.activePageIndex;
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			owner.Controls.Remove((PageControl)value);
			owner.ActivePageIndex = System.Math.Min(owner.activePageIndex, Count - 1);
		}
	}
}

/// <summary>
/// A page of a PageDocument (designed with GridDesigner)
/// </summary>
[Designer(typeof(GridDesigner))]
public class PageControl : Panel
{
	/// <summary>
	/// The document the page is in, or null
	/// </summary>
	public PageDocument RadicalSetup
	{
		get { return Parent as PageDocument; }
	}
}
