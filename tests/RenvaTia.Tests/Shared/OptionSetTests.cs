/*
 * Drives NDesk.Options' OptionSet with mixed option styles, aliases and a "--" stop, then adds a
 * catch-all handler, and checks the errors for a missing or unwanted value.
 */
using System.Collections.Generic;
using NDesk.Options;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    public class OptionSetTests
    {
        [Fact]
        public void ParsesSwitchesValuesAndLeftovers()
        {
            int exceptions = 0;
            bool quiet = false;
            string action = null, logPath = null;
            var extra = new List<string>();

            // "=" marks an option that needs a value; "p|q|quiet" gives one switch three names;
            // the exceptions value goes through TryParse, so a non-number leaves 0.
            OptionSet options = new OptionSet
            {
                { "action=", x => action = x },
                { "logPath=", x => logPath = x },
            }
                .Add("exceptions=", x => int.TryParse(x, out exceptions))
                .Add("p|q|quiet", x => quiet = true);

            // Trace: "-" with "=", "/" with ":", and "--" with the value in the next argument all
            // set values; "-q" sets quiet; "service" is left over; after "--" even "-action=x" is
            // left over.
            List<string> rest = options.Parse(new[] { "-action=install", "/logPath:C:\\logs", "--exceptions", "3", "-q", "service", "--", "-action=x" });

            Assert.Equal("install", action);
            Assert.Equal("C:\\logs", logPath);
            Assert.Equal(3, exceptions);
            Assert.True(quiet);
            Assert.Equal(new[] { "service", "-action=x" }, rest);

            // "<>" takes what no option takes; empty prototypes name nothing
            options.Add("<>", x => extra.Add(x));
            // The test expects an empty prototype to name no option, so its handler never runs.
            options.Add("", x => extra.Add("never"));
            // "-unknown" matches no option, so the "<>" handler gets it along with "free".
            options.Parse(new[] { "-unknown", "free" });
            Assert.Equal(new[] { "-unknown", "free" }, extra);
        }

        [Fact]
        public void MissingOrUnwantedValuesAreErrors()
        {
            var options = new OptionSet().Add("crashcount=", x => { }).Add("h|help", x => { });

            // "crashcount=" requires a value, so giving none is an OptionException.
            Assert.Throws<OptionException>(() => options.Parse(new[] { "-crashcount" }));
            // "h|help" takes no value, so "=yes" is an OptionException too.
            Assert.Throws<OptionException>(() => options.Parse(new[] { "-help=yes" }));
            // This string comes back unchanged.
            Assert.Equal("unchanged", OptionValues.DecodeString("unchanged", 7));
        }
    }
}
