using System.Collections.Generic;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Wrapper around NDesk options so that we can easily mock the command line arguments
    /// </summary>
    public class CommandLineOptions2
    {
        string singleScanParameter;
        string additionalSubscriptionInstructionsParameter;

        /// <summary>
        /// build a wrapper for the parsing of command line commands
        /// </summary>
        public static CommandLineOptions2 Parse(IEnumerable<string> args) => new CommandLineOptions2(args);

        private readonly List<string> autoLoginAssociationSwitches = new List<string>();
        private readonly List<string> storePlatformParameter = new List<string>();
        private readonly List<string> additionalSubscriptionInstructions = new List<string>();

        private CommandLineOptions2(IEnumerable<string> args)
        {
            NDesk.Options.OptionSet optionSet = new NDesk.Options.OptionSet();

            optionSet.Add("n|" + RenvaTiaCommandLine.SingleScanOptionLongName + "=", this.HandleSingleScan);
            optionSet.Add("c|" + RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName + "=", this.HandleAdditionalSubscriptionInstructions);
            optionSet.Add("<>", this.HandleNonSwitchParameter);

            optionSet.Parse(args);
        }

        /// <summary>
        /// Empty instance of the CommandLineOptions2
        /// </summary>
        public static readonly CommandLineOptions2 Empty = new CommandLineOptions2(new string[0]);

        /// <summary>
        /// Returns true if the primary command was specified on the command line.
        /// </summary>
        public bool HasPrimaryCommand() => !string.IsNullOrEmpty(singleScanParameter);

        /// <summary>
        /// Primary command passed on the command line.
        /// </summary>
        public string GetPrimaryCommand() => singleScanParameter;

        /// <summary>
        /// Arguments following the primary command.
        /// </summary>
        public List<string> GetPrimaryArguments() => storePlatformParameter;

        /// <summary>
        /// Returns true if the secondary command was specified on the command line.
        /// </summary>
        public bool HasSecondaryCommand() => !string.IsNullOrEmpty(additionalSubscriptionInstructionsParameter);

        /// <summary>
        /// Secondary command passed on the command line.
        /// </summary>
        public string GetSecondaryCommand() => additionalSubscriptionInstructionsParameter;

        /// <summary>
        /// Arguments following the secondary command.
        /// </summary>
        public List<string> GetSecondaryArguments() => additionalSubscriptionInstructions;

        /// <summary>
        /// Arguments not belonging to any command.
        /// </summary>
        public List<string> GetFreeArguments() => autoLoginAssociationSwitches;

        private void HandleSingleScan(string p)
        {
            if (HasPrimaryCommand())
            {
                throw new CommandLineCommandArgumentException(
                    $"Only one {RenvaTiaCommandLine.SingleScanOptionLongName} command can be supplied to RenvaTia",
                    RenvaTiaCommandLine.SingleScanOptionLongName,
                    RenvaTiaCommandLine.SingleScanOptionLongName);
            }

            if (HasSecondaryCommand())
            {
                throw new CommandLineCommandArgumentException(
                    $"The {RenvaTiaCommandLine.SingleScanOptionLongName} switch cannot be combined with the {RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName} command",
                    RenvaTiaCommandLine.SingleScanOptionLongName,
                    RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName);
            }

            singleScanParameter = p;
        }

        private void HandleAdditionalSubscriptionInstructions(string p)
        {
            if (HasSecondaryCommand())
            {
                throw new CommandLineCommandArgumentException(
                    $"Only one {RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName} command can be supplied to RenvaTia",
                    RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName,
                    RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName);
            }

            if (HasPrimaryCommand())
            {
                throw new CommandLineCommandArgumentException(
                    $"The {RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName} command cannot be combine with the {RenvaTiaCommandLine.SingleScanOptionLongName} switch",
                    RenvaTiaCommandLine.AdditionalSubscriptionInstructionsOptionLongName,
                    RenvaTiaCommandLine.SingleScanOptionLongName);
            }

            additionalSubscriptionInstructionsParameter = p;
        }

        private void HandleNonSwitchParameter(string paramValue)
        {
            if (HasPrimaryCommand())
            {
                storePlatformParameter.Add(paramValue);
            }
            else if (HasSecondaryCommand())
            {
                additionalSubscriptionInstructions.Add(paramValue);
            }
            else
            {
                this.autoLoginAssociationSwitches.Add(paramValue);
            }
        }
    }
}
