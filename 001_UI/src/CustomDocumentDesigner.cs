using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.ComponentModel.Design;
using System.Drawing.Design;

/// <summary>
/// Provides a root designer for PageDocument controls.
/// </summary>
public class CustomDocumentDesigner : DocumentDesigner
{
	#region Members

	DesignerVerbCollection verbs;

	#endregion

	#region Overrides

    /// <summary>
    /// Gets the verbs to make available.
    /// </summary>
	public override DesignerVerbCollection Verbs
	{
		get
		{
			// Built once and cached, so every call returns the same collection and the same verb
			// instances.
			if (this.verbs == null)
			{
				this.verbs = new DesignerVerbCollection();
				this.verbs.Add(new DesignerVerb("Next Page", new EventHandler(OnNextPageClick)));
				this.verbs.Add(new DesignerVerb("Previous Page", new EventHandler(OnPreviousPageClick)));
                this.verbs.Add(new DesignerVerb("Add Page", new EventHandler(OnCreatePage)));
                this.verbs.Add(new DesignerVerb("Remove Page", new EventHandler(OnRemovePage)));
			}

			return this.verbs;
		}
	}

	#endregion

	#region Event Handlers

    /// <summary>
    /// Shows the next page in the document.
    /// </summary>
	private void OnNextPageClick(object sender, EventArgs e)
	{
		// If the root control is not a PageDocument, every verb silently does nothing.
		PageDocument setup = this.Control as PageDocument;

		if (setup != null)
		{
			setup.NextPage();
		}
	}

    /// <summary>
	/// Shows the previous page in the document.
    /// </summary>
	private void OnPreviousPageClick(object sender, EventArgs e)
	{
		PageDocument setup = this.Control as PageDocument;

		if (setup != null)
		{
			setup.PreviousPage();
		}
	}

    /// <summary>
    /// Adds a new page to the document.
    /// </summary>
    private void OnCreatePage(object sender, EventArgs e)
    {
        PageDocument setup = this.Control as PageDocument;

        if (setup != null)
        {   
            PageControl page = new PageControl();

            // Add returns the new page's index, which makes the new page the visible one.
            int newIndex = setup.Pages.Add(page);
            setup.ActivePageIndex = newIndex;
            
            IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
            if (host != null)
            {
                // Adding the page to the host container sites it as a design-time component.
                // Without a host, the page exists only in the document's page list.
                host.Container.Add(page);
            }
        }
    }

    /// <summary>
    /// Removes the current page from the document.
    /// </summary>
    private void OnRemovePage(object sender, EventArgs e)
    {
        PageDocument setup = this.Control as PageDocument;

        // With no active page, for example when the document has no pages, Remove Page does
        // nothing.
        if (setup != null && setup.ActivePage != null)
        {
            setup.Pages.Remove(setup.ActivePage);
        }
    }

    #endregion
}
