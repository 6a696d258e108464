namespace RenvaTia.Stores.Platforms.DalvaVel.Apollo
{
    /// <summary>
    /// Kind of a note on an order source sales order
    /// </summary>
    public enum OrderSourceNoteType
    {
        GiftMessage,
        NotesToBuyer,
        NotesFromBuyer,
        InternalNotes,
        OrderInstructions,
    }
}
