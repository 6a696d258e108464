using System.Drawing;
using System.Windows.Forms;
using Divelements.SandGrid;
using Selteza.Shared.Win32;
using RenvaTia.Common.Threading;

namespace RenvaTia.UI.Controls.SandGrid
{
    /// <summary>
    /// Native window to have a grid report context menu requests made over its column headers.
    /// </summary>
    public class ContextMenuHook : NativeWindow
    {
        // Windows message sent when the user requests a context menu
        const int WM_CONTEXTMENU = 0x007B;

        Divelements.SandGrid.SandGrid grid;

        // Handlers that get called when a context menu is requested over the column headers
        GridEventHandler contextMenu;

        /// <summary>
        /// Add a handler that gets called when a context menu is requested over the column headers
        /// </summary>
        public void AddContextMenuHandler(GridEventHandler handler)
        {
            contextMenu += handler;
        }

        /// <summary>
        /// Remove a handler added by AddContextMenuHandler
        /// </summary>
        public void RemoveContextMenuHandler(GridEventHandler handler)
        {
            contextMenu -= handler;
        }

        /// <summary>
        /// Create a new handler for the specified grid
        /// </summary>
        public ContextMenuHook(Divelements.SandGrid.SandGrid grid)
        {
            this.grid = grid;

            // A grid that already has a handle is hooked now; otherwise HandleCreated attaches it.
            if (grid.IsHandleCreated)
            {
                AssignHandle(grid.Handle);
            }

            // Releasing on destroy and reattaching on create keeps the hook on the grid when its
            // handle is recreated.
            grid.HandleCreated += OnGridHandleCreated;
            grid.HandleDestroyed += OnGridHandleDestroyed;
        }

        /// <summary>
        /// The grid has been created
        /// </summary>
        void OnGridHandleCreated(object sender, System.EventArgs e)
        {
            AssignHandle(((Control) sender).Handle);
        }

        /// <summary>
        /// The grid has been destroyed
        /// </summary>
        void OnGridHandleDestroyed(object sender, System.EventArgs e)
        {
            ReleaseHandle();
        }

        /// <summary>
        /// Handle messages to the grid's window procedure
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_CONTEXTMENU)
            {
                // Returning without calling base suppresses the grid's own handling of this
                // message.
                if (HandleContextMenu(ref m))
                {
                    return;
                }
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// Handle a context menu message - return true if it was handled here
        /// </summary>
        bool HandleContextMenu(ref Message m)
        {
            // The mouse position in LParam is in screen coordinates.
            int xPos = NativeMethods.GetXLParam(m.LParam);
            int yPos = NativeMethods.GetYLParam(m.LParam);

            Point screenPoint;

            // When the menu is requested from the keyboard, LParam is -1 and there is no mouse position,
            // so use the middle of the grid.
            if ((int) (long) m.LParam == -1)
            {
                // Both branches leave screenPoint in client coordinates.
                screenPoint = new Point(grid.Width / 2, grid.Height / 2);
            }
            else
            {
                screenPoint = grid.PointToClient(new Point(xPos, yPos));
            }

            // Whether the request was made over the column headers
            bool allowed = false;

            if (grid.ClientRectangle.Contains(screenPoint))
            {
                // With no display columns, anywhere in the client area counts.
                if (grid.Columns.DisplayColumns.Length != 0)
                {
                    // Converts to the coordinates that the column bounds use.
                    Point gridPoint = ((SandGridBase)grid).PointToGrid(screenPoint);
                    
                    // It occurred in the column headers
                    if (grid.Columns.DisplayColumns[0].Bounds.Top < gridPoint.Y)
                    {
                        if (grid.Columns.DisplayColumns[0].Bounds.Bottom > gridPoint.Y)
                        {
                            allowed = true;
                        }
                    }
                }
                else
                {
                    // No columns, so anywhere in the grid counts
                    allowed = true;
                }
            }

            // Raise the event if anyone is listening
            if (allowed && contextMenu != null)
            {
                // Use BeginInvoke so the handlers run after this message has been processed
                grid.BeginInvoke((AsyncOperation<Point>) RaiseContextMenu, screenPoint);

                return true;
            }
                
            // Not over the headers, or nobody listening: the grid gets the message as usual.
            return false;
        }
        
        /// <summary>
        /// A context menu was requested over the column headers
        /// </summary>
        public void RaiseContextMenu(Point controlPoint)
        {
            // Checked again because handlers may be removed before the posted call runs.
            if (contextMenu != null)
            {
                contextMenu(this, new GridEventArgs(controlPoint));
            }
        }
    }
}
