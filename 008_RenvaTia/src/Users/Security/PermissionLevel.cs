namespace RenvaTia.Users.Security
{
    /// <summary>
    /// What a permission is granted for. None, Regular and Global are one level (not tied to a store
    /// or entity) under the three names the code uses.
    /// </summary>
    public enum PermissionLevel
    {
        None = 0,
        Regular = None,
        Global = None,
        Store2 = 2,
        Entity2 = 3,
        RelatedObject = 4
    }

    /// <summary>
    /// How far a permission is granted. Allowed and Granted are one value under the two names the code uses.
    /// </summary>
    public enum AccessResult
    {
        Denied = 0,
        Partial = 1,
        Allowed = 2,
        Granted = Allowed
    }
}
