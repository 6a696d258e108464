using System.Linq;
using System.Threading.Tasks;
using RenvaTia.UI.Controls;
using Xunit;

namespace RenvaTia.Tests.UI
{
    public class PageNavigatorTests
    {
        // A settings window built the way the designer builds it: pages added as controls, the first shown,
        // moving to another page shows only it and tells the window
        [Fact]
        public void DesignerBuiltPagesNavigate()
        {
            using (var navigator = new PageNavigator())
            {
                var general = new PagePanel("General");
                var carriers = new PagePanel("Carriers");
                navigator.Controls.Add(general);
                navigator.Controls.Add(carriers);
                navigator.SelectedIndex = 0;
                int changed = 0;
                navigator.SelectedPageChanged += (s, e) => changed++;

                navigator.SelectPage(carriers);

                Assert.Same(carriers, navigator.GetSelectedPage());
                Assert.Equal(1, navigator.SelectedIndex);
                Assert.Equal(1, changed);
                Assert.True(carriers.Visible);
                Assert.False(general.Visible);
            }
        }

        // The page being left can keep the selection: through SelectionChanging or the async callback
        [Fact]
        public void LeavingCanBeVetoed()
        {
            using (var navigator = new PageNavigator())
            {
                var connection = new PagePanel("Connection");
                var details = new PagePanel("Details");
                navigator.Pages.Add(connection);
                navigator.Pages.Add(details);

                PagePanel left = null;
                navigator.SelectionChanging += (s, e) => { left = e.Page; e.Cancel = true; };
                navigator.SelectedIndex = 1;
                Assert.Same(connection, left);
                Assert.Same(connection, navigator.GetSelectedPage());

                navigator.SelectionChanging += (s, e) => e.Cancel = false;
                navigator.PageChangingCallback = (page, index) => Task.FromResult(page == connection);
                navigator.SelectedIndex = 1;
                Assert.Same(connection, navigator.GetSelectedPage());
            }
        }

        // Removing the shown page (as the print setup does) shows the first remaining page; the list follows the pages
        [Fact]
        public void RemovingShownPageSelectsFirst()
        {
            using (var navigator = new PageNavigator())
            {
                var a = new PagePanel("A");
                var b = new PagePanel("B");
                var c = new PagePanel("C");
                navigator.Pages.Add(a);
                navigator.Pages.Add(b);
                navigator.Controls.Add(c);
                navigator.SelectPage(c);

                navigator.Pages.Remove(c);
                navigator.Controls.Remove(a);

                Assert.Equal(new[] { b }, navigator.Pages.ToArray());
                Assert.Same(b, navigator.GetSelectedPage());
                Assert.DoesNotContain(c, navigator.Controls.OfType<PagePanel>());
            }
        }
    }
}
