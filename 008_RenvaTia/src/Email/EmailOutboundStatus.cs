namespace RenvaTia.Email
{
    /// <summary>
    /// Where an outbound email stands (stored in EmailOutbound.SendStatus; Pending and SendRetry wait in the queue)
    /// </summary>
    public enum EmailOutboundStatus
    {
        Pending = 0,
        Sent = 1,
        Failed = 2,
        SendRetry = 3
    }
}
