using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Quartz;
using Selteza.Shared.Threading;
using RenvaTia.Actions.Scheduling.ActionSchedules;
using RenvaTia.Actions.Scheduling.QuartzNet.ActionScheduleAdapters;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Actions.Scheduling.QuartzNet
{
    /// <summary>
    /// Dispatches an action schedule to the handler for its schedule type
    /// </summary>
    public class ActionScheduleDispatcher : ScheduleHandlerBase
    {
        // Create a cache of all the handler instances and the type of schedule they handle
        readonly IDictionary<Type, ScheduleHandlerBase> jobFactories = new Dictionary<Type, ScheduleHandlerBase>();

        /// <summary>
        /// Construct a <see cref="QuartzTrigger"/> from <see cref="ActionSchedule"/>
        /// </summary>
        /// <exception cref="ArgumentNullException">ActionSchedule is null.</exception>
        /// <exception cref="ArgumentException">Unable to find the handler associated with the ActionScheduleType.</exception>
        public QuartzTrigger CreateTrigger(ActionSchedule actionSchedule)
        {
            if (actionSchedule == null)
            {
                throw new ArgumentNullException(nameof(actionSchedule));
            }

            var propertyData = new
            {
                JobFactoryType = actionSchedule.GetType()
            };

            if (!jobFactories.TryGetValue(propertyData.JobFactoryType, out var jobFactory))
            {
                var jobType = Assembly.GetExecutingAssembly()
                    .GetTypes()
                    .Where(x => x.IsSubclassOf(typeof(ActionScheduleAdapterBase<>).MakeGenericType(propertyData.JobFactoryType)))
                    .FirstOrDefault();

                if (jobType != null)
                {
                    jobFactory = (ScheduleHandlerBase) Activator.CreateInstance(jobType);
                }

                // Add it to the cache for the next time
                jobFactories.Add(propertyData.JobFactoryType, jobFactory);
            }

            if (jobFactory == null)
            {
                throw new ArgumentException($"Unable to find the EntityJob associated with the ActionScheduleType {propertyData.JobFactoryType}", nameof(actionSchedule));
            }

            return jobFactory.CreateTrigger(actionSchedule);
        }
    }
}
