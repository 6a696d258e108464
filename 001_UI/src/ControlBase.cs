using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The colours and font a ControlBase draws its text and border with
/// </summary>
public class ControlRenderSettings
{
	public Font TextFont;
	public Color TextColor = SystemColors.ControlText;
	public Color TextHighlightColor = SystemColors.HighlightText;
	public Color BorderColor = SystemColors.ControlDark;
}

/// <summary>
/// Holds a ControlBase's render settings
/// </summary>
public class ControlStyleRenderer
{
	private readonly ControlRenderSettings renderer = new ControlRenderSettings();

	public ControlRenderSettings Renderer
	{
		get { return renderer; }
	}
}

/// <summary>
/// A control that paints its text and a one-pixel border with its VisualStyleRenderer's settings
/// (base of ThemedControl)
/// </summary>
public class ControlBase : Control
{
	private readonly ControlStyleRenderer visualStyleRenderer = new ControlStyleRenderer();

	public ControlStyleRenderer VisualStyleRenderer
	{
		get { return visualStyleRenderer; }
	}

	/// <summary>
	/// Double-buffered, redrawn on resize, and able to show through to its parent
	/// </summary>
	protected void InitializeBase()
	{
		SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
			| ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		ControlRenderSettings settings = visualStyleRenderer.Renderer;
		Rectangle bounds = ClientRectangle;
		bounds.Width -= 1;
		bounds.Height -= 1;
		using (Pen border = new Pen(settings.BorderColor))
		{
			e.Graphics.DrawRectangle(border, bounds);
		}
		TextRenderer.DrawText(e.Graphics, Text, settings.TextFont ?? Font, ClientRectangle,
			Focused ? settings.TextHighlightColor : settings.TextColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
		base.OnPaint(e);
	}
}
