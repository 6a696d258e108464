// Stand-in for Skybound.VisualStyles (an outside theming library): the provider, painter and theme query the code calls,
// done with System.Windows.Forms.VisualStyles.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Skybound.VisualStyles
{
    /// <summary>Gives standard controls the system's themed look while it lives.</summary>
    public class VisualStyleProvider : Component
    {
        private readonly Dictionary<ButtonBase, FlatStyle> styled = new Dictionary<ButtonBase, FlatStyle>();

        public void SetVisualStyleSupport(Control control, bool value)
        {
            ButtonBase button = control as ButtonBase;
            if (button == null)
                return;
            if (value && !styled.ContainsKey(button) && button.FlatStyle == FlatStyle.Standard)
            {
                styled[button] = button.FlatStyle;
                button.FlatStyle = FlatStyle.System;
            }
            else if (!value && styled.ContainsKey(button))
            {
                button.FlatStyle = styled[button];
                styled.Remove(button);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (KeyValuePair<ButtonBase, FlatStyle> pair in styled)
                    if (!pair.Key.IsDisposed)
                        pair.Key.FlatStyle = pair.Value;
                styled.Clear();
            }
            base.Dispose(disposing);
        }
    }

    public static class ThemeInformation
    {
        public static bool VisualStylesEnabled
        {
            get { return Application.RenderWithVisualStyles; }
        }
    }

    public static class ThemePaint
    {
        /// <summary>Paints what lies behind a control: the themed tab body inside a tab page, else its back colour.</summary>
        public static void DrawBackground(Graphics graphics, Control control, Rectangle bounds)
        {
            if (ThemeInformation.VisualStylesEnabled && InTabPage(control) && VisualStyleRenderer.IsElementDefined(VisualStyleElement.Tab.Body.Normal))
            {
                new VisualStyleRenderer(VisualStyleElement.Tab.Body.Normal).DrawBackground(graphics, control.ClientRectangle, bounds);
                return;
            }
            using (SolidBrush brush = new SolidBrush(control.BackColor))
                graphics.FillRectangle(brush, bounds);
        }

        private static bool InTabPage(Control control)
        {
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage)
                    return true;
            return false;
        }
    }
}
