/*
 * Keeps two process-wide untyped hashtables in static fields.
 */
using System.Collections;

internal class ObjectRegistry
{
    internal static Hashtable ItemTable;
    internal static Hashtable KeyTable;
}
