/*
 * Tests CompoundUndoUnit, which groups edits under one description and replays them as a single
 * undo step. EditUnit writes to a shared log each time it is done and each time it is told that
 * another unit follows it, so the log records the order of calls.
 */
using System.Collections.Generic;
using mshtml;
using Xunit;

namespace RenvaTia.Tests.UI
{
    public class HtmlEditorUndoTests
    {
        private class EditUnit : IOleUndoUnit
        {
            private readonly List<string> log;
            private readonly string name;
            /// <summary>
            /// The value Do returns, which lets a unit be made to fail.
            /// </summary>
            private readonly int result;

            public EditUnit(List<string> log, string name, int result = 0)
            {
                this.log = log;
                this.name = name;
                this.result = result;
            }

            public int Do(IOleUndoManager undoManager) { log.Add(name); return result; }
            public int GetDescription(out string description) { description = name; return 0; }
            public int GetUnitType(out int clsid, out int id) { clsid = 0; id = 0; return 0; }
            public int OnNextAdd() { log.Add("next after " + name); return 0; }
        }

        [Fact]
        public void CompoundUndoUnitReplaysItsEditsLastFirstAsOneStep()
        {
            var log = new List<string>();
            var unit = new CompoundUndoUnit("Insert table");

            unit.Add(new EditUnit(log, "row"));
            unit.Add(new EditUnit(log, "cell"));
            string description;
            unit.GetDescription(out description);

            Assert.Equal(0, unit.Do(null));
            Assert.Equal("Insert table", description);
            // Adding cell tells row that a unit follows it. Do then runs cell before row, the
            // reverse of the order they were added.
            Assert.Equal(new[] { "next after row", "cell", "row" }, log);
        }

        [Fact]
        public void CompoundUndoUnitStopsAtTheFirstFailingEditAndNestsOpenUnits()
        {
            var log = new List<string>();
            var unit = new CompoundUndoUnit("Merge cells");
            unit.Add(new EditUnit(log, "first"));
            unit.Add(new EditUnit(log, "second", unchecked((int)0x80004005)));

            Assert.Equal(unchecked((int)0x80004005), unit.Do(null));
            // The failing second unit is done first and stops the replay, so first never runs.
            Assert.DoesNotContain("first", log);

            // units added while a nested unit is open go to that unit; closing with commit keeps it
            var nested = new CompoundUndoUnit("Nested");
            Assert.Equal(0, unit.Open(nested));
            var inner = new EditUnit(log, "inner");
            unit.Add(inner);
            // A zero result means inner was found, even though it went into the open nested unit.
            Assert.Equal(0, unit.FindUnit(inner));
            Assert.Equal(0, unit.Close(nested, true));
            // Opening with no unit returns a nonzero code and opens nothing.
            Assert.Equal(unchecked((int)0x80004003), unit.Open(null));
        }
    }
}
