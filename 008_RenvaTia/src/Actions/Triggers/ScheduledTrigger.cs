using System;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using RenvaTia.Actions.Scheduling;
using RenvaTia.Actions.Scheduling.ActionSchedules;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Actions.Triggers
{
    /// <summary>
    /// Starts an action when its schedule comes due; the schedule is kept in the trigger's settings
    /// </summary>
    public class ScheduledTrigger : ActionTrigger
    {
        /// <summary>
        /// Creates the trigger from its xml settings (none: no schedule yet)
        /// </summary>
        public ScheduledTrigger(string xmlSettings) : base(xmlSettings)
        {
        }

        /// <summary>
        /// The kind of trigger
        /// </summary>
        public override ActionTriggerType TriggerType => ActionTriggerType.Scheduled;

        /// <summary>
        /// When the action runs
        /// </summary>
        public ActionSchedule Schedule { get; set; }

        /// <summary>
        /// An enabled action must have a schedule that can be scheduled
        /// </summary>
        public override void SaveExtraState(ActionEntity action, DataConnection2 adapter)
        {
            if (!action.Enabled)
            {
                return;
            }

            if (Schedule == null)
            {
                throw new SchedulingException("The action has no schedule.");
            }

            Schedule.Validate();
        }

        /// <summary>
        /// Reads the schedule, of the kind its element names
        /// </summary>
        protected override void Load(XElement settings)
        {
            XElement schedule = settings.Element("Schedule");
            if (schedule?.FirstNode == null)
            {
                return;
            }

            Type scheduleType = typeof(ActionSchedule).Assembly.GetType(typeof(ActionSchedule).Namespace + "." + (string) schedule.Attribute("Type"));
            if (scheduleType == null || !typeof(ActionSchedule).IsAssignableFrom(scheduleType))
            {
                throw new ActionTriggerException($"The schedule kind '{(string) schedule.Attribute("Type")}' is unknown.");
            }

            using (var reader = ((XElement) schedule.FirstNode).CreateReader())
            {
                Schedule = (ActionSchedule) new XmlSerializer(scheduleType).Deserialize(reader);
            }
        }

        /// <summary>
        /// Writes the schedule with its kind
        /// </summary>
        protected override void Save(XElement settings)
        {
            if (Schedule == null)
            {
                return;
            }

            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(Schedule.GetType()).Serialize(writer, Schedule);
                settings.Add(new XElement("Schedule", new XAttribute("Type", Schedule.GetType().Name), XElement.Parse(writer.ToString())));
            }
        }
    }
}
