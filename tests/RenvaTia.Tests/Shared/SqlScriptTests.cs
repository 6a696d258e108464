/*
 * Checks the SQL script splitter and the retrying runner wrapper. SqlScript gets a script with
 * repeated, indented and semicolon-trailed GO separators, plus a GO inside a string literal and a
 * comment, and it must return only the three real batches. RetryingScriptRunner wraps a stub
 * runner that always fails. The package XML decides whether a SqlScriptException from a connection
 * run propagates, while any other exception must propagate every time.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Selteza.Shared.Data;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    public class SqlScriptTests
    {
        [Fact]
        public void ScriptSplitsIntoBatchesAtGoLines()
        {
            // Trace: the two adjacent GO lines yield no empty batch, and "  GO;;" still separates
            // despite its leading spaces and trailing semicolons. The last line stays a batch
            // because its GO sits inside quotes and a comment, not alone on the line.
            var script = new SqlScript("Update", "CREATE TABLE A (X int)\r\nGO\r\nGO\r\nINSERT INTO A VALUES (1)\r\n  GO;;\r\nSELECT 'GO' FROM A -- go on\r\n");

            Assert.Equal("Update", script.Name);
            // Expected batches carry no CRLF endings, so each one is trimmed of its line breaks.
            Assert.Equal(new[] { "CREATE TABLE A (X int)", "INSERT INTO A VALUES (1)", "SELECT 'GO' FROM A -- go on" }, script.GetBatches());
        }

        /// <summary>
        /// Connection runs fail with a script error naming batch 2, and command runs fail with a
        /// plain exception, so both error paths of the wrapper are exercised without a database.
        /// </summary>
        class FailingRunner : ISqlScriptRunner
        {
            public string GetName() => "inner";
            public IList<string> GetMessages() => new List<string>();
            public void AddListener(BatchExecutedEventHandler handler) { }
            public void RemoveListener(BatchExecutedEventHandler handler) { }
            public void RunOnConnection(DbConnection connection) => throw new SqlScriptException("Update", 2, new InvalidOperationException("bad batch"));
            public void RunOnCommand(DbCommand command) => throw new InvalidOperationException("not a script error");
        }

        /// <summary>
        /// Only the literal "false" in the behavior element lets the wrapper swallow the script
        /// error; "true", an unparseable value and a missing element all stop, so stopping is the
        /// default.
        /// </summary>
        [Theory]
        [InlineData("<package><behavior>false</behavior></package>", false)]
        [InlineData("<package><behavior>true</behavior></package>", true)]
        [InlineData("<package><behavior>maybe</behavior></package>", true)]
        [InlineData("<package />", true)]
        public void RetryingRunnerStopsOnScriptErrorsUnlessThePackageAllowsThem(string package, bool stops)
        {
            var runner = new RetryingScriptRunner(new FailingRunner(), package);

            if (stops)
            {
                // The null connection is harmless because the stub never touches its argument.
                Assert.Throws<SqlScriptException>(() => runner.RunOnConnection(null));
            }
            else
            {
                // Returning without an exception is the assertion for the swallowed case.
                runner.RunOnConnection(null);
            }

            // Other errors are never swallowed
            Assert.Throws<InvalidOperationException>(() => runner.RunOnCommand(null));
        }
    }
}
