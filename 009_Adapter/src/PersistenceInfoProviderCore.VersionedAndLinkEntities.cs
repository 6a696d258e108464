/*
 * Registers with the LLBLGen Pro base provider how five entities map onto tables and columns. Each
 * Init method first calls AddElementMapping with the entity's field count. It then makes one
 * AddElementFieldMapping call per field, passing nullability, SQL type, length, scale, precision,
 * identity flag, sequence name, converter, .NET type and field index. Every name argument comes
 * from ThreeDCartOrderCollection.DecodeString, called with a key fixed locally in that method. The
 * methods touch no fields of this class, so all their effect goes through the base-class calls.
 */
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Adapter.Custom;

/// <summary>
/// Provides the persistence mapping of entities and their fields to tables and columns
/// </summary>
internal partial class PersistenceInfoProviderCore : PersistenceInfoProviderBase
{
    /// <summary>
    /// Mapping of an entity with identity key, row version, a nullable key and a short text column
    /// </summary>
    private void InitVersionedEntityMappings()
    {
        // Every DecodeString call in this method receives this key, while the other methods use
        // 12, 3, 12 and 6, so a line moved between methods picks up the new method's key.
        int key = 4;

        // The last argument, 4, declares the field count and must agree with the four field
        // mappings below, whose indexes run from 0 to 3.
        base.AddElementMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), 4);

        // Field 0 is the identity column: a non-nullable BigInt with precision 19 and the identity
        // flag set, mapped to long, and it is the only field here given a decoded sequence name
        // instead of an empty string.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.BigInt, 0, 0, 19, true, ThreeDCartOrderCollection.DecodeString("", key), null, typeof(long), 0);
        // A Timestamp column is a SQL Server rowversion, set by the database, so it carries no
        // length, scale or precision and is read as byte[].
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.Timestamp, 0, 0, 0, false, "", null, typeof(byte[]), 1);
        // This is the only nullable field in this entity; its .NET type stays long, and the true
        // flag alone records that the column may be null.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), true, (int) SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 2);
        // This text column is limited to 100 characters, and scale and precision are 0 because
        // they do not apply to NVarChar.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.NVarChar, 100, 0, 0, false, "", null, typeof(string), 3);
    }

    /// <summary>
    /// Mapping of an entity with identity key, several keys, a flag and text columns
    /// </summary>
    private void InitNineFieldEntityMappings()
    {
        // This key equals the one in InitFirstLinkEntityMappings, so both methods call
        // DecodeString with the same key.
        int key = 12;

        // Declares nine fields, which matches the indexes 0 through 8 below.
        base.AddElementMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), 9);

        // As in the other entities with an identity key, field 0 is the identity BigInt and the
        // only field with a sequence name.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.BigInt, 0, 0, 19, true, ThreeDCartOrderCollection.DecodeString("", key), null, typeof(long), 0);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 1);
        // Field 2 is the only nullable field in this entity.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), true, (int) SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 2);
        // This Bit column maps to bool, with precision 0 because Bit has no digit count.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.Bit, 0, 0, 0, false, "", null, typeof(bool), 3);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 4);
        // Fields 5 to 7 pass int.MaxValue as their length instead of a fixed size, while field 8
        // is capped at 500.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.NVarChar, int.MaxValue, 0, 0, false, "", null, typeof(string), 5);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.NVarChar, int.MaxValue, 0, 0, false, "", null, typeof(string), 6);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.NVarChar, int.MaxValue, 0, 0, false, "", null, typeof(string), 7);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.NVarChar, 500, 0, 0, false, "", null, typeof(string), 8);
    }

    /// <summary>
    /// Mapping of an entity with identity key, several keys, two numbers and a short text column
    /// </summary>
    private void InitSevenFieldEntityMappings()
    {
        int key = 3;

        // Declares seven fields, which matches the indexes 0 through 6 below.
        base.AddElementMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), 7);

        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.BigInt, 0, 0, 19, true, ThreeDCartOrderCollection.DecodeString("", key), null, typeof(long), 0);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 1);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 2);
        // Int columns get precision 10, the digit count of 2147483647, whereas BigInt columns get
        // 19, the digit count of 9223372036854775807.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 3);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.Int, 0, 0, 10, false, "", null, typeof(int), 4);
        // Field 5 is the only nullable field in this entity.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), true, (int) SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 5);
        // With a length of 10, this is the shortest text column in these mappings.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.NVarChar, 10, 0, 0, false, "", null, typeof(string), 6);
    }

    /// <summary>
    /// Mapping of an entity made of two keys
    /// </summary>
    private void InitFirstLinkEntityMappings()
    {
        int key = 12;

        // Declares two fields, and neither is flagged as identity, so nothing in this entity is
        // marked as database-generated.
        base.AddElementMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), 2);

        // Both fields are non-nullable BigInt columns mapped to long, with empty sequence names
        // and indexes 0 and 1.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 0);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 1);
    }

    /// <summary>
    /// Mapping of another entity made of two keys
    /// </summary>
    private void InitSecondLinkEntityMappings()
    {
        int key = 6;

        // This has the same shape as InitFirstLinkEntityMappings and differs only in the key 6
        // used for its DecodeString calls.
        base.AddElementMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), 2);

        // As in the first link entity, index 0 here is a plain BigInt key column rather than an
        // identity.
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 0);
        base.AddElementFieldMapping(ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), ThreeDCartOrderCollection.DecodeString("", key), false, (int) SqlDbType.BigInt, 0, 0, 19, false, "", null, typeof(long), 1);
    }
}
