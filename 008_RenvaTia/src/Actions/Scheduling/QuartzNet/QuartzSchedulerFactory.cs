/*
 * Wraps a Quartz.NET standard scheduler factory set up to keep jobs in SQL Server through the ADO
 * job store, clustered, with one worker thread and QuartzSerializer for stored objects. The
 * constructor calls CheckForMigration before it builds the connection string, then fixes every
 * setting once. GetScheduler passes through to the wrapped factory, while listing all schedulers
 * or looking one up by name throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Quartz;
using Quartz.Impl;
using RenvaTia.Data.Connection;

namespace RenvaTia.Actions.Scheduling.QuartzNet
{
    /// <summary>
    /// Scheduler factory implemented using Quartz.NET
    /// </summary>
    public class QuartzSchedulerFactory : ISchedulerFactory
    {
        private readonly ISchedulerFactory schedulerFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public QuartzSchedulerFactory()
        {
            var config = new ConnectionInfo();
            config.CheckForMigration();

            // A thread count of 1 lets this instance run only one job at a time. Clustered mode
            // lets instances that share the QRTZ_-prefixed tables coordinate, so that prefix must
            // match the table names in the database.
            var schedulerConfiguration = new NameValueCollection
            {
                { "quartz.scheduler.instanceName", "RenvaTiaScheduler" },

                // Job store
                {"quartz.jobStore.type","Quartz.Impl.AdoJobStore.JobStoreTX, Quartz"},
                {"quartz.jobStore.driverDelegateType","Quartz.Impl.AdoJobStore.SqlServerDelegate, Quartz"},
                {"quartz.jobStore.dataSource","default"},
                {"quartz.jobStore.tablePrefix","QRTZ_"},
                {
                    "quartz.jobStore.dataSource.default.connectionString",
                    config.CreateConnectionString()
                },
                {"quartz.jobStore.dataSource.default.provider","SqlServer-20"},
                {"quartz.jobStore.clustered","true"},
                { "quartz.threadPool.threadCount", "1" },

                // Object serializer
                {
                    "quartz.jobStore.objectSerializer.type",
                    typeof(QuartzSerializer).AssemblyQualifiedName
                }
            };

            // The standard factory builds its scheduler from these settings on the first
            // GetScheduler call and returns that same scheduler afterwards.
            schedulerFactory = new StdSchedulerFactory(schedulerConfiguration);
        }

        /// <summary>
        /// Gets the scheduler
        /// </summary>
        public IScheduler GetScheduler()
        {
            return schedulerFactory.GetScheduler();
        }

        /// <summary>
        /// All schedulers are not supported
        /// </summary>
        public ICollection<IScheduler> AllSchedulers
        {
            get
            {
                // Callers that enumerate schedulers must use GetScheduler() instead.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Getting a scheduler by name is not supported
        /// </summary>
        public IScheduler GetScheduler(string schedName)
        {
            throw new NotSupportedException();
        }
    }
}
