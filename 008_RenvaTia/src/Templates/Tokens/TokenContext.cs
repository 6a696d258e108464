/*
 * Kinds of value a token can produce, from Text to Address.
 */
namespace RenvaTia.Templates.Tokens
{
    public enum TokenContext
    {
        Text,

        Number,

        Date,

        Image,

        Barcode,

        Address
    }
}
