namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// The open-file dialog the container registers (nothing asks it for an interface or a member)
    /// </summary>
    public class RenvaTiaOpenFileDialog
    {
    }
}
