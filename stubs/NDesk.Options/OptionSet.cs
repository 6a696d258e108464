// Stand-in for NDesk.Options' OptionSet, the outside command-line parser (Selteza.Shared holds only its OptionValues and
// OptionContext).  Prototypes "a|name" (flag), "name=" (value required), "name:" (value optional) and "<>" (every argument
// that is no known option); arguments -name, --name, /name, with the value after = or :, in the next argument, or bundled
// after a one-letter name (-nValue).  "--" ends the options.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace NDesk.Options
{
    public class OptionSet : Collection<OptionSet.Option>
    {
        public class Option
        {
            public Option(string prototype, Action<string> action)
            {
                if (string.IsNullOrEmpty(prototype))
                {
                    throw new ArgumentException("Cannot be the empty string.", nameof(prototype));
                }

                Prototype = prototype;
                Action = action ?? throw new ArgumentNullException(nameof(action));

                char last = prototype[prototype.Length - 1];
                ValueType = last == '=' ? OptionValueType.Required : last == ':' ? OptionValueType.Optional : OptionValueType.None;
                Names = (ValueType == OptionValueType.None ? prototype : prototype.Substring(0, prototype.Length - 1)).Split('|');
            }

            public string Prototype { get; }
            public string[] Names { get; }
            public OptionValueType ValueType { get; }
            internal Action<string> Action { get; }
        }

        public enum OptionValueType { None, Optional, Required }

        readonly Dictionary<string, Option> byName = new Dictionary<string, Option>();

        public OptionSet Add(string prototype, Action<string> action)
        {
            Add(new Option(prototype, action));
            return this;
        }

        protected override void InsertItem(int index, Option item)
        {
            foreach (string name in item.Names)
            {
                if (byName.ContainsKey(name))
                {
                    throw new ArgumentException($"Option '{name}' is already defined.", nameof(item));
                }
            }

            base.InsertItem(index, item);
            foreach (string name in item.Names)
            {
                byName.Add(name, item);
            }
        }

        /// <summary>
        /// Run the actions of the options found; returns the arguments nothing took
        /// </summary>
        public List<string> Parse(IEnumerable<string> arguments)
        {
            List<string> unprocessed = new List<string>();
            byName.TryGetValue("<>", out Option defaultOption);
            List<string> args = (arguments ?? Enumerable.Empty<string>()).ToList();
            bool optionsEnded = false;

            for (int i = 0; i < args.Count; i++)
            {
                string arg = args[i];

                if (!optionsEnded && arg == "--")
                {
                    optionsEnded = true;
                    continue;
                }

                if (optionsEnded || !TryParseOption(args, ref i))
                {
                    if (defaultOption != null)
                    {
                        defaultOption.Action(arg);
                    }
                    else
                    {
                        unprocessed.Add(arg);
                    }
                }
            }

            return unprocessed;
        }

        /// <summary>
        /// Handle args[i] if it is a known option, taking the next argument as its value where one is required
        /// </summary>
        bool TryParseOption(List<string> args, ref int i)
        {
            string arg = args[i];
            string body;

            if (arg.StartsWith("--"))
            {
                body = arg.Substring(2);
            }
            else if (arg.StartsWith("-") || arg.StartsWith("/"))
            {
                body = arg.Substring(1);
            }
            else
            {
                return false;
            }

            if (body.Length == 0)
            {
                return false;
            }

            string name = body;
            string value = null;
            int separator = body.IndexOfAny(new[] { '=', ':' });
            if (separator > 0)
            {
                name = body.Substring(0, separator);
                value = body.Substring(separator + 1);
            }

            if (!byName.TryGetValue(name, out Option option))
            {
                // A one-letter option with its value bundled: -nValue
                if (value == null && body.Length > 1 && byName.TryGetValue(body.Substring(0, 1), out option) && option.ValueType != OptionValueType.None)
                {
                    option.Action(body.Substring(1));
                    return true;
                }

                return false;
            }

            switch (option.ValueType)
            {
                case OptionValueType.None:
                    if (value != null)
                    {
                        return false;
                    }

                    option.Action(name);
                    return true;

                case OptionValueType.Optional:
                    option.Action(value);
                    return true;

                default:
                    if (value == null)
                    {
                        if (i + 1 >= args.Count)
                        {
                            throw new OptionException($"Missing required value for option '{arg}'.", name);
                        }

                        value = args[++i];
                    }

                    option.Action(value);
                    return true;
            }
        }
    }

    public class OptionException : Exception
    {
        public OptionException(string message, string optionName) : base(message)
        {
            OptionName = optionName;
        }

        public string OptionName { get; }
    }
}
