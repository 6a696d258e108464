using System;
using System.Runtime.InteropServices;

/// <summary>
/// COM visible object that holds two sets of event handlers
/// </summary>
[ComVisible(true)]
public class ComEventSource : ComCallableBase
{
    /// <summary>
    /// Two independent invocation lists; each add or remove replaces the field with a new delegate,
    /// and removing the last handler leaves null.
    /// </summary>
    ComEventHandler primaryHandler;
    ComEventHandler secondaryHandler;

    /// <summary>
    /// Adds a primary handler
    /// </summary>
    public void AddPrimaryHandler(ComEventHandler handler)
    {
        primaryHandler = (ComEventHandler) Delegate.Combine(primaryHandler, handler);
    }

    /// <summary>
    /// Removes a primary handler
    /// </summary>
    public void RemovePrimaryHandler(ComEventHandler handler)
    {
        primaryHandler = (ComEventHandler) Delegate.Remove(primaryHandler, handler);
    }

    /// <summary>
    /// Adds a secondary handler
    /// </summary>
    public void AddSecondaryHandler(ComEventHandler handler)
    {
        secondaryHandler = (ComEventHandler) Delegate.Combine(secondaryHandler, handler);
    }

    /// <summary>
    /// Removes a secondary handler
    /// </summary>
    public void RemoveSecondaryHandler(ComEventHandler handler)
    {
        secondaryHandler = (ComEventHandler) Delegate.Remove(secondaryHandler, handler);
    }
}
