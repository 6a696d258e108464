/*
 * Holds one private UserSession and returns it from GetCurrentUser; it is null until assigned.
 */
using RenvaTia.Users;

/// <summary>
/// Holds the current user session
/// </summary>
public static class SessionStore
{
    private static UserSession currentUser;
    public static UserSession GetCurrentUser()
    {
        return currentUser;
    }
}
