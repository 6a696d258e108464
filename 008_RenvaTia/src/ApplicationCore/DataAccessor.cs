namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// The shared data accessor the container registers (nothing asks it for a member)
    /// </summary>
    public class DataAccessor
    {
    }
}
