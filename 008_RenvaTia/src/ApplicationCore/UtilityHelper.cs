namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// The utility helper the container registers (nothing asks it for a member)
    /// </summary>
    public class UtilityHelper
    {
    }
}
