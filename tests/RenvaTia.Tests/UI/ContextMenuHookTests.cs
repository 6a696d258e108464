using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RenvaTia.UI.Controls.SandGrid;
using Xunit;

namespace RenvaTia.Tests.UI
{
    public class ContextMenuHookTests
    {
        static void Send(ContextMenuHook hook, IntPtr lParam)
        {
            Message m = Message.Create(IntPtr.Zero, 0x007B, IntPtr.Zero, lParam);
            typeof(ContextMenuHook).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(hook, new object[] { m });
            Application.DoEvents();
        }

        // A context menu asked for from the keyboard over a grid without columns goes to the grid's handlers, at the
        // grid's middle, once the message has been handled; with no handler the grid keeps the message
        [Fact]
        public void KeyboardContextMenuReachesHandlersAtGridMiddle()
        {
            using (Form form = new Form())
            using (Divelements.SandGrid.SandGrid grid = new Divelements.SandGrid.SandGrid { Size = new Size(200, 100) })
            {
                form.Controls.Add(grid);
                Assert.NotEqual(IntPtr.Zero, grid.Handle);
                ContextMenuHook hook = new ContextMenuHook(grid);

                Point? raised = null;
                Send(hook, new IntPtr(-1));
                Assert.Null(raised);

                hook.AddContextMenuHandler((s, e) => raised = e.GetPoint());
                Send(hook, new IntPtr(-1));
                Assert.Equal(new Point(100, 50), raised);
                hook.ReleaseHandle();
            }
        }
    }
}
