using System.Drawing;
using System.ComponentModel;
using RenvaTia.UI.Controls.Html.Core.HtmlApi;

namespace RenvaTia.UI.Controls.Html
{
	/// <summary>
	/// Event arguments for an event that occurs on an html element
	/// </summary>
	public class HtmlElementEventArgs : System.EventArgs
	{
		private IHTMLElement element;
		private Rectangle offsetBounds;
		private Rectangle bounds;

		/// <summary>
		/// Constructor for the html element event arguments.
		/// </summary>
		/// <param name="element"></param>
		/// <param name="rect"></param>
		public HtmlElementEventArgs(IHTMLElement element, Selteza.Shared.Win32.NativeMethods.NativeRect rect)
		{
			this.element = element;
			// The native rectangle holds edges, so width and height are differences: left 10,
			// right 110 gives a width of 100. Equal edges give an empty rectangle.
			this.bounds = new Rectangle(rect.left, rect.top, rect.right - rect.left, rect.bottom - rect.top);
			// The element is dereferenced here, so a null element throws in the constructor.
			// Offsets are read once, so later layout changes are not reflected.
			this.offsetBounds = new Rectangle(element.OffsetLeft, element.OffsetTop, element.OffsetWidth, element.OffsetHeight);
		}

		/// <summary>
		/// The element that the event occurred on
		/// </summary>
		public IHTMLElement Element
		{
			get { return this.element; }
		}

		/// <summary>
		/// The bounding rectangle from the offsets of the element
		/// </summary>
		public Rectangle OffsetBounds
		{
			get { return this.offsetBounds; }
		}

		/// <summary>
		/// The Screen rectangle
		/// </summary>
		public Rectangle Bounds
		{
			get { return this.bounds; }
			// Only the screen bounds can be replaced by a handler. The element and offset bounds
			// stay fixed.
			set { this.bounds = value; }
		}
	}

	/// <summary>
	/// Holds a piece of text
	/// </summary>
	public class HtmlTextValue
	{
		private string text;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="text"></param>
		public HtmlTextValue(string text)
		{
			this.text = text;
		}

		/// <summary>
		/// The text
		/// </summary>
		public string Text
		{
			get { return this.text; }
		}
	}

	/// <summary>
	/// Event argument for a cancelable event on a piece of text.
	/// </summary>
	public class TextCancelEventArgs : CancelEventArgs
	{
		private string originalText;
		private string updatedText;

		/// <summary>
		/// Constructor for the event arguments
		/// </summary>
		/// <param name="text"></param>
		public TextCancelEventArgs(string text)
		{
			// Both fields start equal, so a handler that never sets UpdatedText leaves the text
			// unchanged. Cancel starts false, from CancelEventArgs.
			this.updatedText = this.originalText = text;
		}

		/// <summary>
		/// The original text.  The updated text can be different than
		/// the original text if an event handler changes it.
		/// </summary>
		public string OriginalText
		{
			get { return this.originalText; }
		}
	

		/// <summary>
		/// The updated text, which defaults to the original text
		/// </summary>
		public string UpdatedText
		{
			get { return this.updatedText; }
			// Any value is stored as given, including null.
			set { this.updatedText = value; }
		}
	}

	/// <summary>
	/// Event argument that carries the kind of html object the event came from
	/// </summary>
	public class HtmlObjectEventArgs : System.EventArgs
	{
		private HtmlElementKind source;

		/// <summary>
		/// Constructor for the HtmlObjectEventArgs which takes the kind of the source
		/// </summary>
		/// <param name="source"></param>
		public HtmlObjectEventArgs(HtmlElementKind source)
		{
			this.source = source;
		}

		/// <summary>
		/// The kind of the source of the event
		/// </summary>
		public HtmlElementKind Source
		{
			get { return this.source; }
		}
	}
}
