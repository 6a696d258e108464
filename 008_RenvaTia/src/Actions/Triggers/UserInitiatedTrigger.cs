using System;
using System.Drawing;
using System.Xml.Linq;
using RenvaTia.Data.Model;

namespace RenvaTia.Actions.Triggers
{
    /// <summary>
    /// Starts an action when the user runs it (from its ribbon button), on the selected entities if any
    /// </summary>
    public class UserInitiatedTrigger : ActionTrigger
    {
        EntityType? selectionEntityType;

        /// <summary>
        /// Creates the trigger from its xml settings; a new trigger gets a new Guid
        /// </summary>
        public UserInitiatedTrigger(string xmlSettings) : base(xmlSettings)
        {
            if (Guid == Guid.Empty)
            {
                Guid = Guid.NewGuid();
            }
        }

        /// <summary>
        /// The kind of trigger
        /// </summary>
        public override ActionTriggerType TriggerType => ActionTriggerType.UserInitiated;

        /// <summary>
        /// Identifies the action's ribbon button
        /// </summary>
        public Guid Guid { get; private set; }

        /// <summary>
        /// The type of the selected entities the action runs on (none: it needs no selection)
        /// </summary>
        public override EntityType? SelectionEntityType => selectionEntityType;

        /// <summary>
        /// What must be selected for the action's button to be enabled (from the selection type)
        /// </summary>
        public UserInitiatedSelectionRequirement SelectionRequirement =>
            selectionEntityType == EntityType.OrderEntity ? UserInitiatedSelectionRequirement.Orders :
            selectionEntityType == EntityType.CustomerEntity ? UserInitiatedSelectionRequirement.Customers :
            UserInitiatedSelectionRequirement.None;

        /// <summary>
        /// The image of the action's button (the art was not shipped: a blank placeholder)
        /// </summary>
        public Image LoadImage() => new Bitmap(32, 32);

        /// <summary>
        /// Reads the button's Guid and the selection type
        /// </summary>
        protected override void Load(XElement settings)
        {
            Guid = (Guid?) settings.Element("Guid") ?? Guid.Empty;
            selectionEntityType = (EntityType?) (int?) settings.Element("Selection");
        }

        /// <summary>
        /// Writes the button's Guid and the selection type
        /// </summary>
        protected override void Save(XElement settings)
        {
            settings.Add(new XElement("Guid", Guid));
            if (selectionEntityType != null)
            {
                settings.Add(new XElement("Selection", (int) selectionEntityType.Value));
            }
        }
    }
}
