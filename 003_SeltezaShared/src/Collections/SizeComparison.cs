namespace Selteza.Shared.Collections
{
    /// <summary>
    /// How the size of a sequence compares to a count
    /// </summary>
    public enum SizeComparison
    {
        LessThan,
        Equal,
        BiggerThan
    }
}
