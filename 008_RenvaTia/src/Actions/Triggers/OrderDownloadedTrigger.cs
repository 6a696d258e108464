using System.Xml.Linq;
using RenvaTia.Data.Model;

namespace RenvaTia.Actions.Triggers
{
    /// <summary>
    /// Starts an action when an order is downloaded
    /// </summary>
    public class OrderDownloadedTrigger : ActionTrigger
    {
        /// <summary>
        /// Creates the trigger from its xml settings
        /// </summary>
        public OrderDownloadedTrigger(string xmlSettings) : base(xmlSettings)
        {
        }

        /// <summary>
        /// The kind of trigger
        /// </summary>
        public override ActionTriggerType TriggerType => ActionTriggerType.OrderDownloaded;

        /// <summary>
        /// The trigger fires for orders
        /// </summary>
        public override EntityType? TriggeringEntityType => EntityType.OrderEntity;

        /// <summary>
        /// Which downloads of an order fire the trigger
        /// </summary>
        public OrderDownloadedRestriction Restriction { get; set; }

        /// <summary>
        /// Reads the restriction
        /// </summary>
        protected override void Load(XElement settings)
        {
            Restriction = (OrderDownloadedRestriction) ((int?) settings.Element("Restriction") ?? 0);
        }

        /// <summary>
        /// Writes the restriction
        /// </summary>
        protected override void Save(XElement settings)
        {
            settings.Add(new XElement("Restriction", (int) Restriction));
        }
    }
}
