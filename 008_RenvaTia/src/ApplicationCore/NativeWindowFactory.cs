namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// The window factory the container registers as itself (nothing asks it for a member)
    /// </summary>
    public class NativeWindowFactory
    {
    }
}
