using System.ComponentModel;

namespace RenvaTia.Data.Grid.Columns
{
    /// <summary>
    /// The columns (and sample values) of the action queue, download, email and store grids: each one's description is its key and header
    /// </summary>
    public enum GridColumnDefinitionID
    {
        Account,
        Action,
        Bcc,
        Cc,
        Computer,
        Date,
        Duration,
        Ended,
        Entity,
        From,
        InitiatedBy,
        LimitedTo,
        New,
        Result,
        Sent,
        Source,
        Started,
        Status,
        Store,
        Subject,
        To,
        Total,
        Trigger,

        // The sample dates: the sample date the other column definitions parse
        [Description("1/1/2000 12:00 PM")]
        DateTimeIsoSampleValue,

        [Description("1/1/2000 12:00 PM")]
        StartedSampleValue,

        [Description("1/1/2000 12:00 PM")]
        EndedSampleValue,

        StoreSampleValue
    }

    /// <summary>
    /// The headers of columns shared by several grids, and the default sample text
    /// </summary>
    public enum GridColumnFormatType
    {
        Default,
        Attempts,
        DontSendBefore,
        Duration,
        Subject,
        Template
    }
}
