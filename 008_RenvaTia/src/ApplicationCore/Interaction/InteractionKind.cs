/*
 * Lists eight interaction kinds numbered 0 to 7 by position, so reordering changes each member's
 * number.
 */
namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Kind of interaction.
    /// </summary>
    public enum InteractionKind
    {
        Pending,

        Approved,

        Rejected,

        Cancelled,

        Expired,

        Failed,

        Queued,

        Completed
    }
}
