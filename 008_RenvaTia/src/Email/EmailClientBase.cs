namespace RenvaTia.Email
{
    /// <summary>
    /// The base of the email clients the container registers (EmailOutboundProcessor); nothing asks it for a member
    /// </summary>
    public abstract class EmailClientBase
    {
    }
}
