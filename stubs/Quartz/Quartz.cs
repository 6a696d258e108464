// Stand-in for Quartz.NET's 2.x API (the served Quartz is 3.x and up, whose async shapes the code doesn't fit):
// scheduler factories, a named scheduler with its start/shutdown life, the object serializer contract, and cron
// schedules whose expressions are checked as Quartz checks them. Jobs are kept in this process: the configured
// ADO job store (SQL Server) can't be had here.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace Quartz
{
    public class SchedulerException : Exception
    {
        public SchedulerException(string message) : base(message) { }
    }

    public interface IScheduler
    {
        string SchedulerName { get; }
        bool IsStarted { get; }
        void Start();
        void Shutdown();
    }

    public interface ISchedulerFactory
    {
        ICollection<IScheduler> AllSchedulers { get; }
        IScheduler GetScheduler();
        IScheduler GetScheduler(string schedName);
    }

    public interface IScheduleBuilder
    {
    }

    /// Builds a trigger; WithSchedule sets how it fires.
    public class TriggerBuilder
    {
        protected TriggerBuilder()
        {
        }

        protected IScheduleBuilder Schedule { get; private set; }

        public TriggerBuilder WithSchedule(IScheduleBuilder scheduleBuilder)
        {
            Schedule = scheduleBuilder ?? throw new ArgumentNullException(nameof(scheduleBuilder));
            return this;
        }
    }

    public class CronScheduleBuilder : IScheduleBuilder
    {
        private CronScheduleBuilder(CronExpression expression)
        {
            Expression = expression;
        }

        public CronExpression Expression { get; }

        /// Throws FormatException when the expression is not a valid cron expression.
        public static CronScheduleBuilder CronSchedule(string cronExpression) =>
            new CronScheduleBuilder(new CronExpression(cronExpression));
    }

    /// A Quartz cron expression: seconds minutes hours day-of-month month day-of-week [year].
    public sealed class CronExpression
    {
        private static readonly int[] Min = { 0, 0, 0, 1, 1, 1, 1970 };
        private static readonly int[] Max = { 59, 59, 23, 31, 12, 7, 2199 };
        private static readonly string[] MonthNames = { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };
        private static readonly string[] DayNames = { "SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT" };

        public CronExpression(string cronExpression)
        {
            if (cronExpression == null)
            {
                throw new ArgumentNullException(nameof(cronExpression));
            }

            string[] fields = cronExpression.Trim().ToUpperInvariant().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (fields.Length < 6 || fields.Length > 7)
            {
                throw new FormatException("Unexpected end of expression.");
            }
            for (int i = 0; i < fields.Length; i++)
            {
                foreach (string part in fields[i].Split(','))
                {
                    CheckPart(part, i, fields[i]);
                }
            }
            if ((fields[3] == "?") == (fields[5] == "?"))
            {
                throw new FormatException("Support for specifying both a day-of-week AND a day-of-month parameter is not implemented.");
            }

            CronExpressionString = cronExpression;
        }

        public string CronExpressionString { get; }

        private static void CheckPart(string part, int field, string whole)
        {
            if (part == "?")
            {
                if ((field != 3 && field != 5) || whole != "?")
                {
                    throw new FormatException("'?' can only be specified for Day-of-Month or Day-of-Week, alone.");
                }
                return;
            }
            if (field == 3 && (part == "L" || part == "LW"))
            {
                return;
            }
            if (field == 3 && part.StartsWith("L-", StringComparison.Ordinal))
            {
                CheckValue(part.Substring(2), field, 0, 30);
                return;
            }
            if (field == 3 && part.EndsWith("W", StringComparison.Ordinal))
            {
                Value(part.Substring(0, part.Length - 1), field);
                return;
            }
            if (field == 5 && part.EndsWith("L", StringComparison.Ordinal))
            {
                if (part.Length > 1)
                {
                    Value(part.Substring(0, part.Length - 1), field);
                }
                return;
            }
            if (field == 5 && part.Contains("#"))
            {
                string[] dayAndWeek = part.Split('#');
                if (dayAndWeek.Length != 2)
                {
                    throw new FormatException("Illegal characters for this position: '" + part + "'");
                }
                Value(dayAndWeek[0], field);
                CheckValue(dayAndWeek[1], field, 1, 5);
                return;
            }

            string range = part;
            int slash = part.IndexOf('/');
            if (slash >= 0)
            {
                CheckValue(part.Substring(slash + 1), field, 1, Max[field]);
                range = part.Substring(0, slash);
            }
            if (range == "*")
            {
                return;
            }
            string[] bounds = range.Split('-');
            if (bounds.Length > 2)
            {
                throw new FormatException("Illegal characters for this position: '" + part + "'");
            }
            foreach (string bound in bounds)
            {
                Value(bound, field);
            }
        }

        private static int Value(string text, int field)
        {
            string[] names = field == 4 ? MonthNames : field == 5 ? DayNames : null;
            int named = names == null ? -1 : Array.IndexOf(names, text);
            if (named >= 0)
            {
                return named + 1;
            }
            return CheckValue(text, field, Min[field], Max[field]);
        }

        private static int CheckValue(string text, int field, int min, int max)
        {
            if (!int.TryParse(text, out int value))
            {
                throw new FormatException("Illegal characters for this position: '" + text + "'");
            }
            if (value < min || value > max)
            {
                throw new FormatException("Value " + value + " out of range " + min + "-" + max + " in field " + (field + 1) + ".");
            }
            return value;
        }
    }
}

namespace Quartz.Spi
{
    public interface IObjectSerializer
    {
        byte[] Serialize<T>(T obj) where T : class;
        T DeSerialize<T>(byte[] data) where T : class;
    }
}

namespace Quartz.Impl
{
    public class StdSchedulerFactory : ISchedulerFactory
    {
        // As in Quartz, schedulers are shared in the process by name.
        private static readonly Dictionary<string, Scheduler> Repository = new Dictionary<string, Scheduler>();

        private readonly NameValueCollection properties;

        public StdSchedulerFactory(NameValueCollection props)
        {
            properties = new NameValueCollection(props ?? throw new ArgumentNullException(nameof(props)));
        }

        public ICollection<IScheduler> AllSchedulers
        {
            get
            {
                lock (Repository)
                {
                    return Repository.Values.Cast<IScheduler>().ToList();
                }
            }
        }

        public IScheduler GetScheduler()
        {
            string name = properties["quartz.scheduler.instanceName"] ?? "QuartzScheduler";
            lock (Repository)
            {
                if (!Repository.TryGetValue(name, out Scheduler scheduler) || scheduler.IsShutdown)
                {
                    CheckConfiguration();
                    scheduler = new Scheduler(name);
                    Repository[name] = scheduler;
                }
                return scheduler;
            }
        }

        public IScheduler GetScheduler(string schedName)
        {
            lock (Repository)
            {
                return Repository.TryGetValue(schedName, out Scheduler scheduler) ? scheduler : null;
            }
        }

        private void CheckConfiguration()
        {
            string threadCount = properties["quartz.threadPool.threadCount"];
            if (threadCount != null && (!int.TryParse(threadCount, out int count) || count <= 0))
            {
                throw new SchedulerException("Thread count must be > 0");
            }

            string serializerType = properties["quartz.jobStore.objectSerializer.type"];
            if (serializerType != null && !typeof(Spi.IObjectSerializer).IsAssignableFrom(Type.GetType(serializerType, false)))
            {
                throw new SchedulerException("Unable to instantiate object serializer type " + serializerType);
            }
        }

        private sealed class Scheduler : IScheduler
        {
            public Scheduler(string name)
            {
                SchedulerName = name;
            }

            public string SchedulerName { get; }

            public bool IsStarted { get; private set; }

            public bool IsShutdown { get; private set; }

            public void Start()
            {
                if (IsShutdown)
                {
                    throw new SchedulerException("The Scheduler cannot be restarted after Shutdown() has been called.");
                }
                IsStarted = true;
            }

            public void Shutdown()
            {
                IsShutdown = true;
                IsStarted = false;
                lock (Repository)
                {
                    if (Repository.TryGetValue(SchedulerName, out Scheduler current) && current == this)
                    {
                        Repository.Remove(SchedulerName);
                    }
                }
            }
        }
    }
}
