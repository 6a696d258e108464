namespace RenvaTia.Stores.Platforms.GenericModule.LegacyAdapter
{
    /// <summary>
    /// Transformer that always produces no value.
    /// </summary>
    public class NullFieldTransformer : FieldTransformer
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public NullFieldTransformer() : base((string) null)
        {
        }

        /// <summary>
        /// Always returns null, whatever the value.
        /// </summary>
        protected override string TransformValue(string valueToConvert)
        {
            return null;
        }
    }
}
