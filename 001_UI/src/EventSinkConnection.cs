using System;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;

[ComVisible(false)]
public class EventSinkConnection
{
    /// <summary>
    /// Set only when Advise succeeds, and cleared together with the cookie, so the pair always
    /// describes one live connection or none.
    /// </summary>
    UCOMIConnectionPoint connectionPoint = null;
    int cookie = 0;

    /// <summary>
    /// Constructor to create a new instance of the EventSinkConnection class.
    /// </summary>
    /// <param name="source">The source object (which must be UCOMIConnectionPointContainer)</param>
    /// <param name="sink">The object containing the callback</param>
    /// <param name="eventInterface">The event type of the object</param>
    public EventSinkConnection(object source, object sink, Type eventInterface) :
        this(source, sink, eventInterface, true)
    {
    }

    /// <summary>
    /// Constructor to create a new instance of the EventSinkConnection class.
    /// </summary>
    /// <param name="source">The source object (which must be UCOMIConnectionPointContainer)</param>
    /// <param name="sink">The object containing the callback</param>
    /// <param name="eventInterface">The event type of the object</param>
    /// <param name="throwException">A boolean to indicate to throw advise exceptions or not</param>
    public EventSinkConnection(object source, object sink,
        Type eventInterface, bool throwException)
    {
        Exception exception = null;

        if (source is UCOMIConnectionPointContainer)
        {
            UCOMIConnectionPointContainer cpc = (UCOMIConnectionPointContainer)source;

            // Find the Connection Point
            try
            {
                Guid iidGuid = eventInterface.GUID;
                // The connection point is looked up by the event interface's GUID. Any failure
                // here is treated the same as "not found".
                cpc.FindConnectionPoint(ref iidGuid, out connectionPoint);
            }
            catch (Exception)
            {
                // The connection point could not be found
                connectionPoint = null;
            }

            // Checks run in order, so the exception describes the first step that failed.
            if (connectionPoint == null)
                exception = new ArgumentException("Connection point " + eventInterface.Name + " was not found.");
            else if (!eventInterface.IsInstanceOfType(sink))
                exception = new InvalidCastException("The container does not implement the event interface.");
            else
            {
                try
                {
                    connectionPoint.Advise(sink, out cookie);
                }
                catch
                {
                    // Both fields are cleared so that Disconnect and the finalizer never call
                    // Unadvise on a connection that was not made.
                    cookie = 0;
                    connectionPoint = null;
                    exception = new Exception("An advise was not established for the provided callback interface: " + eventInterface.Name + ".");
                }
            }
        }
        else
            exception = new InvalidCastException("The object does not implement the System.Runtime.InteropServices.UCOMIConnectionPointContainer interface.");

        // A zero cookie counts as failure even when a connection point was found. With
        // throwException false, the object is left unconnected and Disconnect does nothing.
        if (throwException && (connectionPoint == null || cookie == 0))
        {
            if (exception == null)
                throw new ArgumentException("There was no advise established with the " + eventInterface.Name + " callback interface.");
            else
                throw exception;
        }
    }

    /// <summary>
    /// Disconnects the connection between the source and the sink objects.
    /// </summary>
    public void Disconnect()
    {
        // This guard makes repeated calls no-ops, including the finalizer's call after an explicit
        // Disconnect.
        if (connectionPoint != null && cookie != 0)
        {
            connectionPoint.Unadvise(cookie);
            cookie = 0;
            connectionPoint = null;
        }
    }

    /// <summary>
    /// Destructor to terminate a connection from the source and sink objects.
    /// Once this destructor has been invoked, the connection between the 
    /// objects is dead.
    /// </summary>
    ~EventSinkConnection()
    {
        // Releases the advise if the owner never called Disconnect.
        Disconnect();
    }
}
