using System.Reflection;
using System.Windows.Forms;
using Selteza.Shared.Threading;

namespace RenvaTia.UI.Controls
{
    /// <summary>
    /// ComboBox that properly handles mouse wheel scrolling in a ScrollableControl
    /// </summary>
    public class WheelForwardingComboBox : ComboBox
    {
        // Needed for ever more gross hacks we have to do to make the mouse wheel work properly.
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // If the combo box is focused, just use normal behaviors
            if (Focused)
            {
                base.OnMouseWheel(e);
            }
            else
            {
                // Find the containing scrollable control
                Control parent = Parent;
                int lookupKey = 10;
                HandledMouseEventArgs handledArgs = (HandledMouseEventArgs)e;
                while (parent != null)
                {
                    // scrollable
                    if (parent is ScrollableControl)
                    {
                        // Try and find a private method in the scrollable control
                        MethodInfo method = parent.GetType().GetMethod(ResourceLookup.b("", lookupKey), BindingFlags.NonPublic | BindingFlags.Instance);
                        if (method != null)
                        {
                            // invoke it directly, don't worry about arguments, etc
                            method.Invoke(parent, new object[] { e });

                            // If they parent handled the mouse wheel, we are done
                            if (handledArgs.Handled)
                            {
                                return;
                            }
                        }
                    }

                    parent = parent.Parent;
                }

                handledArgs.Handled = true;
            }
        }
    }
}
