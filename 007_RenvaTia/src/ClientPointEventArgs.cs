using System;
using System.Drawing;

/// <summary>
/// Event Args carrying a point in client coordinates
/// </summary>
public class ClientPointEventArgs: EventArgs
{
    /// <summary>
    /// Client coordinates of the control, not screen coordinates; set once at construction.
    /// </summary>
    Point clientPoint;

    /// <summary>
    /// Constructor
    /// </summary>
    public ClientPointEventArgs(Point clientPoint)
    {
        this.clientPoint = clientPoint;
    }

    /// <summary>
    /// The client point location
    /// </summary>
    public Point GetClientPoint()
    {
        return clientPoint;
    }
}
