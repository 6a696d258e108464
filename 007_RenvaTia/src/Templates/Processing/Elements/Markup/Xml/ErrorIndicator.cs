using ActiproSoftware.SyntaxEditor;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RenvaTia.Templates.Processing.Elements.Markup.Xml
{
	/// <summary>
	/// Span indicator drawn with a dotted border and a thistle background
	/// </summary>
	public class ErrorIndicator : SpanIndicator
	{
		// Border color
		Color borderColor;

		/// <summary>
		/// Constructor
		/// </summary>
		public ErrorIndicator()
			: this(Color.Red)
		{

		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ErrorIndicator(Color borderColor)
			: base("Thistle")
		{
			// The border color is used for the dotted outline only; the background and text colors
			// stay fixed.
			this.borderColor = borderColor;
		}

		protected override void ApplyHighlightingStyleAdornments(HighlightingStyleResolver resolver)
		{
			// A dotted, square-cornered border marks the span, so it stays visible over the
			// editor's other highlighting.
			resolver.ApplyBorder(borderColor, HighlightingStyleLineStyle.Dot, HighlightingStyleBorderCornerStyle.Square);
		}

		protected override void ApplyHighlightingStyleColors(HighlightingStyleResolver resolver)
		{
			// An alpha of 200 keeps the thistle fill partly transparent.
			resolver.SetBackColor(Color.FromArgb(200, Color.Thistle));
			resolver.SetForeColor(Color.DarkMagenta);
		}

		/// <summary>
		/// This indicator causes no change in the Font
		/// </summary>
		public override bool HasFontChange
		{
			get
			{
				return false;
			}
		}
	}
}
