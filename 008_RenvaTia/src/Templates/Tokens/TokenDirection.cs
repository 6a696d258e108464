/*
 * Whether a token is input or output, with Input as the default.
 */
namespace RenvaTia.Templates.Tokens
{
    public enum TokenDirection
    {
        Input,

        Output
    }
}
