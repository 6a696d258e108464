/*
 * Provides a control whose background is painted by ThemePaint.DrawBackground and whose renderer
 * gets fixed text and border colors when it is constructed. Its background color is pinned to
 * SystemColors.Control, and vertical scrolling forces a full repaint so the themed background
 * stays consistent.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Skybound.VisualStyles;

public class ThemedControl: ControlBase
{
	private System.ComponentModel.Container components = null;

	protected override void Dispose(bool disposing)
	{
		if(disposing)
		{
			if ( components != null )
				components.Dispose();
		}

		base.Dispose( disposing );
	}

	#region Initialization

	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
	}
	#endregion

	public ThemedControl()
	{
		// InitializeBase runs before Initialize, which reads VisualStyleRenderer.
		InitializeComponent();
		base.InitializeBase();
		base.BackColor = SystemColors.Control;

		Initialize();
	}
	#region Theme colors and stuff

	private void Initialize()
	{
		this.VisualStyleRenderer.Renderer.TextFont = this.Font;
		this.VisualStyleRenderer.Renderer.TextColor = Color.FromArgb(0,0,0);
		this.VisualStyleRenderer.Renderer.TextHighlightColor = Color.FromArgb(80,80,80);
		this.VisualStyleRenderer.Renderer.BorderColor = Color.FromArgb(193,193,193);
	}

	public override Color BackColor
	{
		get{return base.BackColor;}
		// Assignments are ignored, so BackColor stays SystemColors.Control as set in the
		// constructor.
		set{;}
	}

	#endregion

	#region Events ----------------------------------------------------------------------

	protected override void OnPaintBackground(PaintEventArgs pevent)
	{
		ThemePaint.DrawBackground(pevent.Graphics, this, pevent.ClipRectangle);
	}

	protected override void WndProc(ref Message m)
	{
		const int WM_VSCROLL = 0x0115;
		// Invalidating on each vertical scroll message makes the whole control repaint instead of
		// only the scrolled region.
		if ( m.Msg  == WM_VSCROLL )
			Invalidate();
		
		base.WndProc(ref m);
	}

	#endregion

}
