/*
 * Describes a window that hosts a grid: its visibility and focus, the grid's selection, the
 * caption and status text, and calls marshalled onto the window's thread.
 */
using System;
using RenvaTia.Data.Grid;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Window that hosts a grid
    /// </summary>
    public interface IGridWindow
    {
        /// <summary>
        /// Each of the four lifecycle members is an Action that takes an EventHandler, so a handler
        /// is passed in as an argument and not attached with +=.
        /// </summary>
        Action<EventHandler> Shown { get; }

        Action<EventHandler> Hidden { get; }

        Action<EventHandler> Resized { get; }

        Action<EventHandler> Closed { get; }

        bool Visible { get; set; }

        bool CanFocus { get; }

        /// <summary>
        /// Selection of the grid
        /// </summary>
        GridSelection Grid { get; }

        string Caption();

        void Refresh();

        void SetStatus(string status);

        /// <summary>
        /// Matches ISynchronizeInvoke.BeginInvoke: a delegate plus its arguments, returning an
        /// IAsyncResult.
        /// </summary>
        IAsyncResult BeginInvoke(Delegate method, params object[] args);

        void Reset();
    }
}
