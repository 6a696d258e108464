/*
 * Holds the fields of a token reply, read through XML serialization as the type named
 * TokenResponse, with each public property kept in a private backing field.
 */
using System.Xml.Serialization;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    ///     Returned from Tango after a token request
    /// </summary>
    [XmlType(TypeName = "TokenResponse")]
    public class TokenResponse
    {
        string tokenValue;
        /// <summary>
        /// With no element attributes, XmlSerializer uses each property's name, lower-case here, as
        /// its XML element name.
        /// </summary>
        public string token { get => tokenValue; set => tokenValue = value; }

        string refreshTokenValue;
        public string refreshToken { get => refreshTokenValue; set => refreshTokenValue = value; }

        string redirectTokenValue;
        public string redirectToken { get => redirectTokenValue; set => redirectTokenValue = value; }

        string error;
        public string Error { get => error; set => error = value; }

        int result;
        public int Result { get => result; set => result = value; }
    }
}
