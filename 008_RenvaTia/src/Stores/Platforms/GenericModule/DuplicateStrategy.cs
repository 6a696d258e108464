/*
 * Four values named after data formats, numbered 0 (Csv) through 3 (Json).
 */
namespace RenvaTia.Stores.Platforms.GenericModule
{
    /// <summary>
    /// Duplicate strategy
    /// </summary>
    public enum DuplicateStrategy
    {
        Csv = 0,
        Tab = 1,
        Xml = 2,
        Json = 3
    }
}
