using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Four edge widths of a skin part (UiSkinParser)
/// </summary>
public class Margin
{
	public int Left;
	public int Top;
	public int Right;
	public int Bottom;
}

/// <summary>
/// The edges of a skin part's bounds rectangle (UiSkinParser)
/// </summary>
public class Bounds
{
	public int Left;
	public int Top;
	public int Right;
	public int Bottom;
}

/// <summary>
/// The colours and metrics of one button state of a skin
/// </summary>
public class ButtonColors
{
	public Color BackColor;
	public Color BackColorGradient;
	public Color BorderColor;
	public Color BoxBorder;
	public Color CheckmarkColor;
	public Color ForeColor;
	public Color StippleColor;
	public LinearGradientMode GradientMode;
	public Bounds ButtonBounds = new Bounds();
	public Margin ButtonMargin = new Margin();
	public Padding ButtonPadding;

	public void SetBackColor(Color value) { BackColor = value; }
	public void SetBackColorGradient(Color value) { BackColorGradient = value; }
	public void SetBorderColor(Color value) { BorderColor = value; }
	public void SetBoxBorder(Color value) { BoxBorder = value; }
	public void SetCheckmarkColor(Color value) { CheckmarkColor = value; }
	public void SetForeColor(Color value) { ForeColor = value; }
	public void SetStippleColor(Color value) { StippleColor = value; }
	public void SetGradientMode(LinearGradientMode value) { GradientMode = value; }
	public void SetButtonBounds(Bounds value) { ButtonBounds = value; }
	public void SetButtonMargin(Margin value) { ButtonMargin = value; }
	public void SetButtonPadding(Padding value) { ButtonPadding = value; }
}

/// <summary>
/// The text of a skin's buttons
/// </summary>
public class ButtonTextStyle
{
	public ContentAlignment Alignment = ContentAlignment.MiddleCenter;
	public float FontSize;
	public FontStyle FontStyle;
	public FontStyle OnFontStyle;
	/// <summary>Made by SkinStyle.Initialize from the size and style</summary>
	public Font Font;
	public Font OnFont;

	public void SetAlignment(ContentAlignment value) { Alignment = value; }
	public void SetFontSize(float value) { FontSize = value; }
	public void SetFontStyle(FontStyle value) { FontStyle = value; }
	public void SetOnFontStyle(FontStyle value) { OnFontStyle = value; }
}

/// <summary>
/// The shape of a skin's buttons, by name
/// </summary>
public class ButtonShapeStyle
{
	public string Shape;

	public void SetButtonShape(string value) { Shape = value; }
}

/// <summary>
/// The look of the skinned buttons, from a theme's ui file (UiSkinParser) or the defaults
/// (ThemeResourceLoader)
/// </summary>
public class SkinStyle
{
	public readonly ButtonColors ButtonRegularColor = new ButtonColors();
	public readonly ButtonColors ButtonFlatColor = new ButtonColors();
	public readonly ButtonColors ButtonOverlayColor = new ButtonColors();
	public readonly ButtonColors ButtonOnColor = new ButtonColors();
	public readonly ButtonColors ButtonDisabledColor = new ButtonColors();
	public readonly ButtonColors ButtonCheckBoxColor = new ButtonColors();
	public readonly ButtonTextStyle ButtonText = new ButtonTextStyle();
	public readonly ButtonTextStyle ButtonOnText = new ButtonTextStyle();
	public readonly ButtonShapeStyle ButtonShape = new ButtonShapeStyle();
	/// <summary>Bitmaps from the style library, by "control type:attribute" (UiSkinParser)</summary>
	public readonly System.Collections.Hashtable Bitmaps = new System.Collections.Hashtable();

	/// <summary>
	/// Sets the system colours and font, as used when no theme is in use.
	/// </summary>
	public void ApplyDefaults()
	{
		foreach (ButtonColors colors in new ButtonColors[] { ButtonRegularColor, ButtonFlatColor, ButtonOverlayColor, ButtonOnColor, ButtonCheckBoxColor })
		{
			colors.BackColor = SystemColors.Control;
			colors.BackColorGradient = SystemColors.ControlLight;
			colors.BorderColor = SystemColors.ControlDark;
			colors.BoxBorder = SystemColors.ControlDark;
			colors.CheckmarkColor = SystemColors.ControlText;
			colors.ForeColor = SystemColors.ControlText;
			colors.GradientMode = LinearGradientMode.Vertical;
		}
		ButtonOnColor.BackColor = SystemColors.ControlLight;
		ButtonDisabledColor.BackColor = SystemColors.Control;
		ButtonDisabledColor.BorderColor = SystemColors.ControlDark;
		ButtonDisabledColor.ForeColor = SystemColors.GrayText;
		ButtonDisabledColor.StippleColor = SystemColors.ControlDark;
		ButtonText.FontSize = SystemFonts.DefaultFont.Size;
		ButtonText.FontStyle = FontStyle.Regular;
		ButtonText.OnFontStyle = FontStyle.Regular;
	}

	/// <summary>
	/// Makes the fonts from the sizes and styles read.
	/// </summary>
	public void Initialize()
	{
		foreach (ButtonTextStyle text in new ButtonTextStyle[] { ButtonText, ButtonOnText })
		{
			float size = text.FontSize > 0 ? text.FontSize : SystemFonts.DefaultFont.Size;
			text.Font = new Font(SystemFonts.DefaultFont.FontFamily, size, text.FontStyle);
			text.OnFont = new Font(SystemFonts.DefaultFont.FontFamily, size, text.OnFontStyle);
		}
	}
}
