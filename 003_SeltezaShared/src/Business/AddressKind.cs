namespace Selteza.Shared.Business
{
    /// <summary>
    /// How a person's name was split into first, middle and last name (the NameParseStatus field of an address)
    /// </summary>
    public enum AddressKind
    {
        /// <summary>
        /// The name came as its parts (the spreadsheet import stores 1 for this case)
        /// </summary>
        Simple = 1,

        /// <summary>
        /// The name was split from one text (its stored number is not shipped: the next free one)
        /// </summary>
        Parsed = 2
    }
}
