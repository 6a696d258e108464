namespace RenvaTia.Data.Model.EntityClasses
{
    /// <summary>
    /// The built-in super user's constants (SuperUser creates its row and builds its entity from them)
    /// </summary>
    public partial class UserEntity
    {
        /// <summary>
        /// The built-in super user's key: negative, so the key sequence never hands it out, and ending in the
        /// user entity's key suffix (02)
        /// </summary>
        public const long SuperUserID = -1002;

        /// <summary>
        /// The username stored for the built-in super user
        /// </summary>
        public const string SuperUserInternalName = "superuser";

        /// <summary>
        /// The name shown for the built-in super user
        /// </summary>
        public const string SuperUserDisplayName = "Super User";
    }
}
