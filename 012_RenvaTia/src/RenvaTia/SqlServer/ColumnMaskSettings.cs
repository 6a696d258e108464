namespace RenvaTia.SqlServer
{
    /// <summary>
    /// Column and join masks
    /// </summary>
    public class ColumnMaskSettings
    {
        /// <summary>
        /// Masks of the columns
        /// </summary>
        public System.Collections.Generic.List<byte[]> ColumnMasks { get; set; }

        /// <summary>
        /// Mask for the join
        /// </summary>
        public int JoinMask { get; set; }
    }
}
