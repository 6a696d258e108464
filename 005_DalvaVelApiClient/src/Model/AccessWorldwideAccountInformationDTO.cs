namespace DalvaVel.ApiClient.Model
{
    /// <summary>
    /// Encapsulates the information that is required in order to login to the Access Worldwide (fka. Cerasis) API.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class AccessWorldwideAccountInformationDTO : System.IEquatable<AccessWorldwideAccountInformationDTO>, System.ComponentModel.DataAnnotations.IValidatableObject
    {
        /// <summary>
        /// A user-friendly name that will be used to identify this specific set of Access Worldwide account information.
        /// </summary>
        private string _nickname;

        /// <summary>
        /// The registered username to be used when communicating with the Access Worldwide API.
        /// </summary>
        private string _username;

        /// <summary>
        /// The password that is associated with the given username.
        /// </summary>
        private string _password;
        /// <summary>
        /// Initializes a new instance of the <see cref="AccessWorldwideAccountInformationDTO" />
        /// class.
        /// </summary>
        /// <param name="nickname">
        /// A user-friendly name that will be used to identify this specific set of Access Worldwide
        /// account information..
        /// </param>
        /// <param name="username">
        /// The registered username to be used when communicating with the Access Worldwide API..
        /// </param>
        /// <param name="password">
        /// The password that is associated with the given username..
        /// </param>
        public AccessWorldwideAccountInformationDTO(string nickname = null, string username = null, string password = null)
        {
            // Every argument is optional. An omitted one stays null, and null fields are left out
            // of the JSON.
            Nickname = nickname;
            Username = username;
            Password = password;
        }

        /// <summary>
        /// A user-friendly name that will be used to identify this specific set of Access Worldwide
        /// account information.
        /// </summary>
        /// <value>
        /// A user-friendly name that will be used to identify this specific set of Access Worldwide
        /// account information.
        /// </value>
        [System.Runtime.Serialization.DataMember(Name = "nickname", EmitDefaultValue = false)]
        public string Nickname { get => _nickname; set => _nickname = value; }

        /// <summary>
        /// The registered username to be used when communicating with the Access Worldwide API.
        /// </summary>
        /// <value>
        /// The registered username to be used when communicating with the Access Worldwide API.
        /// </value>
        [System.Runtime.Serialization.DataMember(Name = "username", EmitDefaultValue = false)]
        public string Username { get => _username; set => _username = value; }

        /// <summary>
        /// The password that is associated with the given username.
        /// </summary>
        /// <value>
        /// The password that is associated with the given username.
        /// </value>
        [System.Runtime.Serialization.DataMember(Name = "password", EmitDefaultValue = false)]
        public string Password { get => _password; set => _password = value; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Appending a null value adds nothing, so a null field shows as its label followed by
            // an empty value.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("class AccessWorldwideAccountInformationDTO {\n");
            sb.Append("  Nickname: ").Append(Nickname).Append("\n");
            sb.Append("  Username: ").Append(Username).Append("\n");
            sb.Append("  Password: ").Append(Password).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Because the class carries DataContract, Newtonsoft.Json writes only the DataMember
            // properties, under their lower-case names. EmitDefaultValue = false drops null fields
            // from the output entirely.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="input">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object input)
        {
            // A null or non-matching type becomes null through the cast, and the typed overload
            // then returns false.
            return Equals(input as AccessWorldwideAccountInformationDTO);
        }

        /// <summary>
        /// Returns true if AccessWorldwideAccountInformationDTO instances are equal
        /// </summary>
        /// <param name="input">Instance of AccessWorldwideAccountInformationDTO to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(AccessWorldwideAccountInformationDTO input)
        {
            if (input == null)
            {
                return false;
            }

            // Two instances are equal only when all three fields match, with a null field matching
            // only null. String comparison here is ordinal and case-sensitive.
            return
                (
                    Nickname == input.Nickname ||
                    (Nickname != null &&
                    Nickname.Equals(input.Nickname))
                    ) && (
                    Username == input.Username ||
                    (Username != null &&
                    Username.Equals(input.Username))
                    ) && (
                    Password == input.Password ||
                    (Password != null &&
                    Password.Equals(input.Password))
                    );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Null fields are skipped, so equal instances always hash alike. With only Nickname
            // set, the result is 41 * 59 + hash = 2419 + hash. Overflow wraps silently in the
            // default unchecked context. The properties are settable, so changing one after the
            // instance is used as a dictionary key or set member leaves it under a stale hash.
            int result = 41;

            if (Nickname != null)
            {
                result = (result * 59) + Nickname.GetHashCode();
            }

            if (Username != null)
            {
                result = (result * 59) + Username.GetHashCode();
            }

            if (Password != null)
            {
                result = (result * 59) + Password.GetHashCode();
            }

            return result;
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> System.ComponentModel.DataAnnotations.IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
        {
            // No results are ever produced, so validation always passes, including when every
            // field is null.
            yield break;
        }
    }
}
