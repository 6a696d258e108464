namespace RenvaTia.Editions
{
    public partial class Edition
    {
        /// <summary>
        /// The shipment-type restrictions (policy XML) that came with the edition
        /// </summary>
        public EditionRestrictions SerialNumber { get; private set; }

        /// <summary>
        /// Take on the shipment-type restrictions that came with the edition
        /// </summary>
        public void Score(EditionRestrictions restrictions)
        {
            SerialNumber = restrictions;
        }
    }
}
