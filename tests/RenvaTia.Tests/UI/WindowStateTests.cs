/*
 * Checks that window layout survives closing a window: a managed form's bounds and splitter
 * position, or only its size, are written when it closes and put back on a new form of the same
 * kind, and a collapsible panel's collapsed state comes back under its settings key. Each test
 * first points the static state directory at a new empty folder, so nothing from another test or
 * run reaches the second window. The first form is always closed before the second is built, and
 * the second is checked only after it is shown.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RenvaTia.UI.Controls;
using Selteza.Shared.UI;
using Xunit;

namespace RenvaTia.Tests.UI
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, so the static state directories these
    /// tests set are never changed under a running test.
    /// </summary>
    [Collection("UI window state")]
    public class WindowStateTests
    {
        private class SplitForm : Form
        {
            public readonly SplitContainer Split = new SplitContainer { Dock = DockStyle.Fill };

            public SplitForm()
            {
                // A manual start position makes Location take effect, so the default place and
                // size here differ from the values the tests restore.
                StartPosition = FormStartPosition.Manual;
                Location = new Point(10, 10);
                Size = new Size(400, 300);
                Controls.Add(Split);
                // Manage is called inside the constructor, so every SplitForm, first and second,
                // is tracked the same way, splitter included.
                WindowStateSaver.Manage(this).WithSplitter(Split);
            }
        }

        private static string TempDirectory()
        {
            // A random name under the temporary folder gives each test an empty directory with no
            // saved state in it.
            string directory = Path.Combine(Path.GetTempPath(), "ui008-" + Path.GetRandomFileName());
            Directory.CreateDirectory(directory);
            return directory;
        }

        [Fact]
        public void WindowReopensWhereAndAsItWasClosed()
        {
            WindowStateSaver.ChildFormStateDirectory = TempDirectory();
            int distance;

            using (SplitForm first = new SplitForm())
            {
                first.Show();
                first.Bounds = new Rectangle(40, 50, 520, 360);
                first.Split.SplitterDistance = 123;
                // The distance is read back instead of assumed to be 123 because the split
                // container may adjust what it is given; the range check then bounds that value
                // and the reopened form must match it exactly.
                distance = first.Split.SplitterDistance;
                first.Close();
            }

            using (SplitForm second = new SplitForm())
            {
                second.Show();
                Assert.Equal(new Size(520, 360), second.Size);
                Assert.Equal(new Point(40, 50), second.Location);
                Assert.InRange(distance, 120, 126);
                Assert.Equal(distance, second.Split.SplitterDistance);
                second.Close();
            }
        }

        [Fact]
        public void SizeOnlyWindowKeepsItsSizeButNotItsPlace()
        {
            WindowStateSaver.ChildFormStateDirectory = TempDirectory();

            using (Form first = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(10, 10) })
            {
                // With only the size option, the position set before closing is not restored.
                WindowStateSaver.Manage(first, WindowStateSaverOptions.Size);
                first.Show();
                first.Bounds = new Rectangle(60, 70, 450, 320);
                first.Close();
            }

            using (Form second = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(10, 10) })
            {
                WindowStateSaver.Manage(second, WindowStateSaverOptions.Size);
                second.Show();
                Assert.Equal(new Size(450, 320), second.Size);
                // The second form keeps the place it was built with, not the 60, 70 the first form
                // closed at.
                Assert.Equal(new Point(10, 10), second.Location);
                second.Close();
            }
        }

        [Fact]
        public void CollapsedSectionStaysCollapsedAndReopensAtItsHeight()
        {
            CollapsiblePanel.SetStateDirectory(TempDirectory());

            CollapsiblePanel first = new CollapsiblePanel { ExpandedHeight = 150, SettingsKey = "shipping-options" };
            // The panel is never shown; setting Collapsed alone is expected both to shrink it and
            // to store the state under its key.
            first.Collapsed = true;
            Assert.True(first.Height < 150);

            // A new panel with the same key and expanded height must start collapsed, then expand
            // to exactly 150.
            CollapsiblePanel second = new CollapsiblePanel { ExpandedHeight = 150, SettingsKey = "shipping-options" };
            Assert.True(second.Collapsed);
            second.Collapsed = false;
            Assert.Equal(150, second.Height);
        }
    }
}
