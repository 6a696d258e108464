using System;
using System.Xml.Linq;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Actions.Triggers
{
    /// <summary>
    /// What starts an action, with its settings as stored in ActionEntity.TriggerSettings
    /// </summary>
    public abstract class ActionTrigger
    {
        /// <summary>
        /// Raised when the type of entity the trigger hands to the tasks changes
        /// </summary>
        public event EventHandler TriggeringEntityTypeChanged;

        /// <summary>
        /// Creates the trigger, reading its settings from the given xml (none: the defaults)
        /// </summary>
        protected ActionTrigger(string xmlSettings)
        {
            if (!string.IsNullOrEmpty(xmlSettings))
            {
                Load(XElement.Parse(xmlSettings));
            }
        }

        /// <summary>
        /// The kind of trigger
        /// </summary>
        public abstract ActionTriggerType TriggerType { get; }

        /// <summary>
        /// The type of entity the trigger fires for, if any
        /// </summary>
        public virtual EntityType? TriggeringEntityType => null;

        /// <summary>
        /// Creates the editor of the trigger's settings
        /// </summary>
        public virtual Editors.ActionTriggerEditor CreateEditor() => new Editors.ActionTriggerEditor();

        /// <summary>
        /// The type of the selected entities the trigger hands to the tasks, if any
        /// </summary>
        public virtual EntityType? SelectionEntityType => null;

        /// <summary>
        /// Throws when the settings can't be saved
        /// </summary>
        public virtual void Validate()
        {
        }

        /// <summary>
        /// Saves what the trigger keeps outside the action's settings
        /// </summary>
        public virtual void SaveExtraState(ActionEntity action, DataConnection2 adapter)
        {
        }

        /// <summary>
        /// Deletes what SaveExtraState saved
        /// </summary>
        public virtual void DeleteExtraState(ActionEntity action, DataConnection2 adapter)
        {
        }

        /// <summary>
        /// The settings as xml, to be stored in ActionEntity.TriggerSettings
        /// </summary>
        public string GetXml()
        {
            XElement settings = new XElement("Settings");
            Save(settings);
            return settings.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Reads the trigger's settings
        /// </summary>
        protected virtual void Load(XElement settings)
        {
        }

        /// <summary>
        /// Writes the trigger's settings
        /// </summary>
        protected virtual void Save(XElement settings)
        {
        }

        /// <summary>
        /// Raises TriggeringEntityTypeChanged
        /// </summary>
        protected void OnTriggeringEntityTypeChanged()
        {
            TriggeringEntityTypeChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
