using RenvaTia.Stores;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// A store the licence server lists as active for a licence
    /// </summary>
    public class StoreTypeDetails
    {
        public string Name { get; set; }

        public StoreTypeCode StoreTypeCode { get; private set; } = StoreTypeCode.Invalid;

        /// <summary>
        /// Sets the store type from the number the licence server sends (Invalid when it is no number)
        /// </summary>
        public void SetStoreTypeCodeText(string text)
        {
            StoreTypeCode = int.TryParse(text, out int code) ? (StoreTypeCode) code : StoreTypeCode.Invalid;
        }
    }
}
