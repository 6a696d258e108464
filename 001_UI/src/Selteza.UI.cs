/*
 * Relays window messages from a hosted window to an HtmlEditor: default processing runs first,
 * then keyboard and most mouse messages go through ForwardWndProc and the rest become specific
 * editor calls. Also declares a COM-visible event sink and event arguments that carry an element's
 * bounds.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal class HtmlWindowMessageHandler : NativeWindow
{
	private HtmlEditor editor;

	public HtmlWindowMessageHandler(HtmlEditor htmlControl)
	{
		this.editor = htmlControl;
	}

	protected override void WndProc(ref Message message)
	{
		base.WndProc(ref message);

		// Messages 512–522 other than the five that the switch handles go to ForwardWndProc; 514
		// falls in that range, so it reaches both ForwardWndProc and ForwardClick below.
		bool isKeyMessage = message.Msg >= 256 && message.Msg <= 264;
		bool isForwardedMouseMessage = message.Msg >= 512 && message.Msg <= 522
			&& message.Msg != 513 && message.Msg != 516 && message.Msg != 515
			&& message.Msg != 521 && message.Msg != 518;

		if (isKeyMessage || isForwardedMouseMessage)
		{
			this.editor.ForwardWndProc(ref message);
		}
		else
		{
			switch (message.Msg)
			{
				case 513:
					this.editor.ForwardMouseDown(CreateMouseEventArgs(MouseButtons.Left, message.LParam));
					break;

				case 516:
					this.editor.ForwardMouseDown(CreateMouseEventArgs(MouseButtons.Right, message.LParam));
					break;

				case 515:
				case 518:
				case 521:
					this.editor.ForwardDoubleClick();
					break;

				case 673:
				case 675:
					Application.DoEvents();
					break;
			}
		}

		if (message.Msg == 514)
		{
			this.editor.ForwardClick();
		}
	}

	private static MouseEventArgs CreateMouseEventArgs(MouseButtons button, IntPtr lParam)
	{
		// x is the low 16 bits of lParam and y the high 16 bits; for 327683, x = 3 and y = 5.
		int x = lParam.ToInt32() & 65535;
		int y = Convert.ToInt32((lParam.ToInt32() & 4294901760L) >> 16);
		return new MouseEventArgs(button, 1, x, y, 0);
	}
}

[ComVisible(true)]
public class HtmlEventSink : HtmlDom.HostObjectBase
{
	public event DocumentMouseEventHandler Loaded;

	public event DocumentMouseEventHandler Error;

	public HtmlEventSink()
	{
	}
}

public class ElementBoundsEventArgs : EventArgs
{
	private HtmlDom.HtmlElement element;
	private Rectangle bounds;
	private Rectangle clientBounds;

	public HtmlDom.HtmlElement Element
	{
		get { return element; }
	}

	public Rectangle Bounds
	{
		get { return bounds; }
	}

	/// <summary>
	/// ClientBounds is the only settable property, so a handler can write a value back to the code
	/// that raised the event.
	/// </summary>
	public Rectangle ClientBounds
	{
		get { return clientBounds; }
		set { clientBounds = value; }
	}
}
