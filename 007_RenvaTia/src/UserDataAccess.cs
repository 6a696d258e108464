/*
 * Runs parameterized SQL queries to check credentials, count users, and look up a user ID, with a
 * new connection for each call. Each query that matches a password first passes it through
 * HashPassword, so the stored column must hold that same Base64 text. Commands are built and their
 * scalar results read through CommandFactory. Count queries unbox the scalar to int, and the ID
 * lookup unboxes it to long.
 */
using log4net;
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Class for reading the user information stored in the database
/// </summary>
public static class UserDataAccess
{
    // Logger
    static ILog log = LogManager.GetLogger(typeof(UserDataAccess));

    /// <summary>
    /// Determines if the database holds matching user records
    /// </summary>
    public static bool UserRecordExists()
    {
        // The using block closes the connection even when the query throws.
        using (SqlConnection connection = AppEnvironment.a().adxl())
        {
            SqlCommand command = CommandFactory.a(connection);

            command.CommandText = LookupTable.a("ᒼᒮᒵᒮᒬᒽᒉᒬᒸᒾᒷᒽᒑᒓᒒᒉᒯᒻᒸᒶᒉᓄᒾᓜᓎᓛᓆᒉᓀᒱᒮᒻᒮᒉᒲᓜᒪᓍᓖᓒᓗᒉᒦᒉᒚᒉᓊᓗᓍᒉᒲᓜᒭᓎᓕᓎᓝᓎᓍᒉᒦᒉᒙᒉᓊᓗᓍᒉᒾᓜᓎᓛᒲᒭᒉᒊᒦᒉᒩᓜᓞᓙᓎᓛᒲᒭ");
            command.Parameters.AddWithValue(LookupTable.a("ᒩᓜᓞᓙᓎᓛᒲᒭ"), SessionStore.a());

            // The scalar arrives as an object and is unboxed to int, so the query must yield an
            // int count. Any matching row makes the result true.
            return (int)CommandFactory.a(command) > 0;
        }
    }

    /// <summary>
    /// Get the settings for the given user.
    /// </summary>
    public static UserSettings GetSettingsForUser(long userId)
    {
        UserSettings settings = new UserSettings();

        // Four setting keys are loaded for the same user into a fresh UserSettings object.
        settings.aeeu(SettingKey.t, userId);
        settings.aeeu(SettingKey.s, userId);
        settings.aeeu(SettingKey.u, userId);
        settings.aeeu(SettingKey.z, userId);

        return settings;
    }

    /// <summary>
    /// Get the user ID for the specified credentials.  If they are not valid, -1 is returned.
    /// </summary>
    public static long GetOrCreateUserId(string userName, string password)
    {
        using (SqlConnection connection = AppEnvironment.a().adxl())
        {
            SqlCommand command = CommandFactory.a(connection);

            command.CommandText = LookupTable.a("ᒼᒮᒵᒮᒬᒽᒉᒾᓜᓎᓛᒲᒭᒉᒯᒻᒸᒶᒉᓄᒾᓜᓎᓛᓆᒉᓀᒱᒮᒻᒮᒉᒾᓜᓎᓛᓗᓊᓖᓎᒉᒦᒉᒩᒾᓜᓎᓛᓗᓊᓖᓎᒉᓊᓗᓍᒉᒹᓊᓜᓜᓠᓘᓛᓍᒉᒦᒉᒩᒹᓊᓜᓜᓠᓘᓛᓍᒉᓊᓗᓍᒉᒲᓜᒭᓎᓕᓎᓝᓎᓍᒉᒦᒉᒙ");
            command.Parameters.AddWithValue(LookupTable.a("ᒩᒾᓜᓎᓛᓗᓊᓖᓎ"), userName);
            command.Parameters.AddWithValue(LookupTable.a("ᒩᒹᓊᓜᓜᓠᓘᓛᓍ"), HashPassword(password));
            object result = CommandFactory.a(command);
            // A null or DBNull scalar means no usable ID, and both map to -1.
            if (result == null || result is DBNull)
            {
                return -1;
            }
            else
            {
                // Unboxing to long requires the returned value to be a 64-bit integer; any other
                // numeric type throws InvalidCastException.
                return (long)result;
            }
        }
    }

    /// <summary>
    /// Check the given credentials against the stored users
    /// </summary>
    public static bool CheckCredentials(string userName, string password)
    {
        using (SqlConnection connection = AppEnvironment.a().adxl())
        {
            SqlCommand command = CommandFactory.a(connection);

            command.CommandText = LookupTable.a("ᓜᓎᓕᓎᓌᓝᒉᓌᓘᓞᓗᓝᒑᒓᒒᒉᓊᓜᒉᒐᒲᓜᒪᓍᓖᓒᓗᒐᒉᓏᓛᓘᓖᒉᓞᓜᓎᓛᓜᒉᓠᓑᓎᓛᓎᒉᒾᓜᓎᓛᓗᓊᓖᓎᒉᒦᒉᒩᒾᓜᓎᓛᓗᓊᓖᓎᒉᓊᓗᓍᒉᒹᓊᓜᓜᓠᓘᓛᓍᒉᒦᒉᒩᒹᓊᓜᓜᓠᓘᓛᓍᒉᓊᓗᓍᒉᒲᓜᒪᓍᓖᓒᓗᒉᒦᒉᒚᒉᓊᓗᓍᒉᒭᓎᓕᓎᓝᓎᓍᒉᒦᒉᒙ");
            command.Parameters.AddWithValue(LookupTable.a("ᒩᒾᓜᓎᓛᓗᓊᓖᓎ"), userName);
            command.Parameters.AddWithValue(LookupTable.a("ᒩᒹᓊᓜᓜᓠᓘᓛᓍ"), HashPassword(password));
            // A count above zero means at least one row matched both the user name and the hashed
            // password.
            bool result = (int)CommandFactory.a(command) > 0;

            log.DebugFormat(LookupTable.a("ᒲᓜᒼᓑᓒᓙᓀᓘᓛᓔᓜᒛᓡᒪᓍᓖᓒᓗᒣᒉᓤᒙᓦ"), result);
            return result;
        }
    }

    /// <summary>
    /// Determine if the database has any users defined who have administrative privileges
    /// </summary>
    public static bool HasAnyUsers()
    {
        using (SqlConnection connection = AppEnvironment.a().adxl())
        {
            SqlCommand command = CommandFactory.a(connection);

            // No parameters are passed, so the query text alone decides which rows are counted.
            command.CommandText = LookupTable.a("ᓜᓎᓕᓎᓌᓝᒉᓌᓘᓞᓗᓝᒑᒓᒒᒉᓊᓜᒉᒪᓍᓖᓒᓗᒬᓘᓞᓗᓝᒉᓏᓛᓘᓖᒉᓞᓜᓎᓛᓜᒉᓠᓑᓎᓛᓎᒉᒲᓜᒪᓍᓖᓒᓗᒉᒦᒉᒚᒉᓊᓗᓍᒉᒭᓎᓕᓎᓝᓎᓍᒉᒦᒉᒙ");
            bool result = (int)CommandFactory.a(command) > 0;

            log.DebugFormat(LookupTable.a("ᒱᓊᓜᒛᓡᒪᓍᓖᓒᓗᒾᓜᓎᓛᓜᒣᒉᓤᒙᓦ"), result);
            return result;
        }
    }

    /// <summary>
    /// Create an MD5 hash of the given string
    /// </summary>
    public static string HashPassword(string value)
    {
        // A null value throws here, because UTF8.GetBytes rejects null.
        byte[] bytes = Encoding.UTF8.GetBytes(value);
        MD5 md5 = new MD5CryptoServiceProvider();
        // MD5 yields 16 bytes, which Base64 turns into 24 characters: 22 data characters plus two
        // padding signs.
        string hash = Convert.ToBase64String(md5.ComputeHash(bytes));

        // With a 24-character hash, Math.Min(32, 24) is 24, so the whole string is kept unchanged.
        return hash.Substring(0, Math.Min(32, hash.Length));
    }
}
