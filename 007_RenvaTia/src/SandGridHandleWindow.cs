using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Watches the window messages of a grid
/// </summary>
public partial class SandGridHandleWindow : NativeWindow
{
    /// <summary>
    /// Sent when a context menu is requested, by right click or by keyboard.
    /// </summary>
    const int WM_CONTEXTMENU = 0x007B;

    Divelements.SandGrid.SandGrid sandGrid;
    PointClickHandler pointClick;

    /// <summary>
    /// Adds a handler for when a point in the client is clicked
    /// </summary>
    public void AddPointClickHandler(PointClickHandler handler)
    {
        // Combine with a null list returns the handler itself; Remove of the last handler leaves
        // null.
        pointClick = (PointClickHandler) Delegate.Combine(pointClick, handler);
    }

    /// <summary>
    /// Removes a handler for when a point in the client is clicked
    /// </summary>
    public void RemovePointClickHandler(PointClickHandler handler)
    {
        pointClick = (PointClickHandler) Delegate.Remove(pointClick, handler);
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SandGridHandleWindow"/> class.
    /// </summary>
    /// <param name="sandGrid">The grid.</param>
    public SandGridHandleWindow(Divelements.SandGrid.SandGrid sandGrid)
    {
        this.sandGrid = sandGrid;

        // HandleCreated will not fire for a handle that already exists, so attach to it now.
        if (sandGrid.IsHandleCreated)
        {
            AssignHandle(sandGrid.Handle);
        }

        // Follows the grid through handle recreation and releases on destroy, so this window never
        // keeps a destroyed handle.
        sandGrid.HandleCreated += new EventHandler(OnGridHandleCreated);
        sandGrid.HandleDestroyed += new EventHandler(OnGridHandleDestroyed);
    }

    /// <summary>
    /// Grabs the handle for the control we are watching
    /// </summary>
    void OnGridHandleCreated(object sender, EventArgs e)
    {
        AssignHandle(((Control) sender).Handle);
    }

    /// <summary>
    /// Releases the handle when the control's handle is destroyed
    /// </summary>
    void OnGridHandleDestroyed(object sender, EventArgs e)
    {
        ReleaseHandle();
    }

    /// <summary>
    /// Process window messages
    /// </summary>
    protected override void WndProc(ref Message m)
    {
        // Is this the message we are looking for
        if (m.Msg == WM_CONTEXTMENU && ProcessContextMenuMessage(ref m))
        {
            return;
        }

        // Back to base
        base.WndProc(ref m);
    }

    /// <summary>
    /// Raises the point click event.
    /// </summary>
    public void RaisePointClick(Point clientPoint)
    {
        // With no subscribers nothing is raised.
        if (pointClick != null)
        {
            pointClick(this, new ClientPointEventArgs(clientPoint));
        }
    }
}
