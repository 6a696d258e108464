using System;
using System.Windows.Forms;

/// <summary>
/// Replacement for the .net ListView that fixes some of the underlying intrisic bugs of ListView
/// </summary>
public class SelectionListView : ListView
{
    /// <summary>
    /// True from a mouse down on an item that was anything other than a control-click on the only
    /// selected item until the following mouse up.
    /// </summary>
    bool selectByDrag = false;

    /// <summary>
    /// Selection change handlers
    /// </summary>
    EventHandler selectionChanged;

    /// <summary>
    /// Constructor
    /// </summary>
    public SelectionListView()
    {
        // SelectedIndexChanged is filtered through selectByDrag before it is passed on as the
        // selectionChanged event.
        this.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged);
        this.MouseDown += new MouseEventHandler(OnMouseDown);
        this.MouseUp += delegate { selectByDrag = false; };
    }

    /// <summary>
    /// Add a handler for when the selection changes
    /// </summary>
    public void AddSelectionChanged(EventHandler handler)
    {
        selectionChanged += handler;
    }

    /// <summary>
    /// Remove a handler for when the selection changes
    /// </summary>
    public void RemoveSelectionChanged(EventHandler handler)
    {
        selectionChanged -= handler;
    }

    /// <summary>
    /// Raise the SelectionChanged event
    /// </summary>
    protected virtual void OnSelectionChanged()
    {
        if (selectionChanged != null)
        {
            selectionChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The standard winforms listview fails on the following scenario:
    /// 
    /// Start state - EntityGrid with a single order selected
    /// mousedown on selected item with control key
    /// -- Do nothing, wait for mouse release event.  
    ///    If we get a mousemove event before the mouseup event it means they are trying to drag the selected items somewhere.
    ///    This would cancel the control key processing that we do below
    /// mouseup win the control key down
    ///          
    /// --> winforms gives a SelectIndexChanged event with no items selected.  This is a bug.
    ///  
    /// This workaround allows us to do a proper de-select
    /// </summary>
    void OnSelectedIndexChanged(object sender, EventArgs e)
    {
        // If the mouse down was has selectByDrag, and the process to cause the item to be de-selected came back
        // with nothing selected, abort.
        if (selectByDrag && this.SelectedItems.Count == 0)
        {
            // This empty-selection notice is swallowed. Subscribers never see the transient empty
            // selection that can arrive during a click or drag on items.
            return;
        }

        // All other changes, including an empty selection after a control-click de-select, are
        // passed on.
        OnSelectionChanged();
    }

    /// <summary>
    /// See explanation in OnSelectedIndexChanged
    /// </summary>
    void OnMouseDown(object sender, MouseEventArgs e)
    {
        ListViewItem clickItem = GetItemAt(e.X, e.Y);

        // Didn't click on an item
        if (clickItem == null)
        {
            // A click on empty space clears the flag, so the resulting deselect-all is reported.
            selectByDrag = false;
            return;
        }

        // Clicking on a single selected item with the control key down. 
        // We should NOT do selection by drag - this will mean we dont get the winform unique selection event bug.
        if (SelectedItems.Count == 1 && clickItem.Selected && ((Control.ModifierKeys & Keys.Control) == Keys.Control))
        {
            // Control-clicking the sole selected item is a real de-select. The flag is cleared so
            // its empty selection gets through.
            selectByDrag = false;
            return;
        }

        // We should go the format way, and attempt to catch the win forms bug that in this scenario gives up the selected
        // items from the SelectionChanged event
        selectByDrag = true;
    }
}
