namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// The delayed operation the container registers (nothing asks it for a member)
    /// </summary>
    public class DelayedOperation
    {
    }
}
