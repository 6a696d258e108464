/*
 * Checks how CommandLineOptions2.Parse splits an argument array into a primary command, a
 * secondary command and free arguments. A -n switch carries its name attached, as in -nScheduler,
 * and becomes the primary command. A -c or --command switch takes the next token as the secondary
 * command. Tokens after either switch become that command's arguments, while tokens before a
 * switch stay free. A second switch of either kind, or a repeat of the same one, makes Parse throw
 * CommandLineCommandArgumentException.
 */
using RenvaTia.ApplicationCore;
using Xunit;

namespace RenvaTia.Tests.Start
{
    /// <summary>
    /// The command line of AppPaths.Main: the service switch (-n, as the background services are launched: -nScheduler),
    /// the command switch (-c), and the arguments that follow each
    /// </summary>
    public class CommandLineTests
    {
        [Fact]
        public void CommandLineSplitsIntoServiceCommandAndFreeArguments()
        {
            // Scheduler is read straight from -nScheduler with no space. The token after it,
            // /exceptions=2, becomes its argument, and the program path before the switch stays
            // free.
            CommandLineOptions2 service = CommandLineOptions2.Parse(new[] { "RenvaTia.exe", "-nScheduler", "/exceptions=2" });
            Assert.True(service.HasPrimaryCommand());
            Assert.False(service.HasSecondaryCommand());
            Assert.Equal("Scheduler", service.GetPrimaryCommand());
            Assert.Equal(new[] { "/exceptions=2" }, service.GetPrimaryArguments());
            Assert.Equal(new[] { "RenvaTia.exe" }, service.GetFreeArguments());

            // The long form --command takes the following token, apistart, as the name, and the
            // remaining 8081 and true become its arguments.
            CommandLineOptions2 command = CommandLineOptions2.Parse(new[] { "RenvaTia.exe", "--command", "apistart", "8081", "true" });
            Assert.False(command.HasPrimaryCommand());
            Assert.Equal("apistart", command.GetSecondaryCommand());
            Assert.Equal(new[] { "8081", "true" }, command.GetSecondaryArguments());

            // With no switch at all, every token is returned as free, including the program path.
            CommandLineOptions2 desktop = CommandLineOptions2.Parse(new[] { "RenvaTia.exe", "/crashcount=1" });
            Assert.False(desktop.HasPrimaryCommand() || desktop.HasSecondaryCommand());
            Assert.Equal(new[] { "RenvaTia.exe", "/crashcount=1" }, desktop.GetFreeArguments());
        }

        [Theory]
        [InlineData("-c", "woi", "-c", "woui")]
        [InlineData("-n", "Scheduler", "-n", "Scheduler")]
        [InlineData("-n", "Scheduler", "-c", "woi")]
        [InlineData("-c", "woi", "/service=Scheduler", "")]
        public void OnlyOneServiceOrCommandIsAccepted(string first, string firstValue, string second, string secondValue)
        {
            // The fourth case has only three tokens, so /service=Scheduler follows -c woi on its
            // own and must still be rejected as a second switch.
            string[] args = secondValue.Length == 0
                ? new[] { first, firstValue, second }
                : new[] { first, firstValue, second, secondValue };

            Assert.Throws<CommandLineCommandArgumentException>(() => CommandLineOptions2.Parse(args));
        }
    }
}
