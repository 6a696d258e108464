// Stand-in for Skybound.VisualStyles (an outside WinForms library that no registry serves): only
// what Selteza.UI calls, done with System.Windows.Forms' own visual style support.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Skybound.VisualStyles
{
	/// <summary>
	/// Whether the system draws with visual styles
	/// </summary>
	public static class ThemeInformation
	{
		public static bool VisualStylesEnabled
		{
			get { return Application.RenderWithVisualStyles; }
		}
	}

	/// <summary>
	/// Turns system-drawn (themed) rendering on and off for controls
	/// </summary>
	public class VisualStyleProvider : Component
	{
		/// <summary>
		/// Button-like controls are drawn by the system when support is on, and by WinForms otherwise.
		/// </summary>
		public void SetVisualStyleSupport(Control control, bool value)
		{
			ButtonBase button = control as ButtonBase;
			if (button != null)
			{
				button.FlatStyle = value ? FlatStyle.System : FlatStyle.Standard;
			}
			GroupBox group = control as GroupBox;
			if (group != null)
			{
				group.FlatStyle = value ? FlatStyle.System : FlatStyle.Standard;
			}
		}
	}

	/// <summary>
	/// Paints backgrounds as the theme does
	/// </summary>
	public static class ThemePaint
	{
		/// <summary>
		/// Paints the part of the parent's background that the control covers, or the control's
		/// back colour when it has no parent.
		/// </summary>
		public static void DrawBackground(Graphics graphics, Control control, Rectangle clip)
		{
			if (control.Parent != null)
			{
				ButtonRenderer.DrawParentBackground(graphics, clip, control);
			}
			else
			{
				using (Brush brush = new SolidBrush(control.BackColor))
				{
					graphics.FillRectangle(brush, clip);
				}
			}
		}
	}
}
