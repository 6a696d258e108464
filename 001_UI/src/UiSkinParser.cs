/*
 * Builds a SkinStyle from the text of a ui skin file by walking a token stream and setting style
 * values as tokens arrive. The constructor rewrites a few sequences in the text and hands it to a
 * TokenReader. Parse then runs a small state machine: a control-type token sets m_Control_Type, an
 * attribute token sets m_Attribute_Node, and a value token picks a handler through Change_Layout.
 * Most handlers read their own arguments from the same shared reader with Next, Peek and Advance,
 * so the main loop resumes after whatever they consumed. Where a value ends up on the SkinStyle
 * depends on the current control type and attribute node together.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

/// <summary>
/// Parses the contents of a ui skin file into a SkinStyle object.
/// </summary>
internal partial class UiSkinParser {
	// Constants
	private const int ATTRSTATE_NODE = 1;
	/// <summary>
	/// The values 1 to 12 are what Attribute_Value returns and what Change_Layout switches on; 0
	/// means no handler.
	/// </summary>
	private const int ATTRVALUE_NODE = 2;
	private const int SHAPE_NODE = 3;
	private const int FONTSIZE_NODE = 4;
	private const int FONTSTYLE_NODE = 5;
	private const int FONTEFFECT_NODE = 6;
	private const int BACKCOLOR_NODE = 7;
	private const int BORDERCOLOR_NODE = 8;
	private const int BOUNDS_RECTF_NODE = 9;
	private const int FORECOLOR_NODE = 10;
	private const int MARGIN_RECTF_NODE = 11;
	private const int PADDING_RECTF_NODE = 12;
	// Class members
	private int m_Control_Type;
	/// <summary>
	/// Code from Node_Value. Single values such as 1, 8 and 16 are combined with 256, 512 or 1024
	/// when a qualifier token follows, so the handlers compare against sums like 520 or 784.
	/// </summary>
	private int m_Attribute_Node;
	/// <summary>
	/// Handler selector from Attribute_Value; it is overwritten for every value token and read only
	/// by Change_Layout.
	/// </summary>
	private int m_Attribute_Value;
	/// <summary>
	/// Created by Parse and filled in place by every handler; Parse returns it.
	/// </summary>
	private SkinStyle m_Msi_Control;
	/// <summary>
	/// Shared cursor over all tokens. Parse and every handler advance the same position, so the
	/// order of reads matters.
	/// </summary>
	private TokenReader m_Attr_Parser;
	/// <summary>
	/// class constructor to initialize values
	/// </summary>
	/// <param name="uifile">ui file contents</param>

	public UiSkinParser(string uifile) {
		// Each of these five replacements swaps a sequence for the same encoded text that
		// TokenReader uses as its default delimiter, before any tokenising happens.
		uifile = uifile.Replace(StringDecoder.Decode("ᓛᓙ"), StringDecoder.Decode("ᒉ"));
		uifile = uifile.Replace(StringDecoder.Decode("ᓛᓌᓜᓝᓛ"), StringDecoder.Decode("ᒉ"));
		uifile = uifile.Replace(StringDecoder.Decode("ᓛᓌᓒᓗᓝ"), StringDecoder.Decode("ᒉ"));
		uifile = uifile.Replace(StringDecoder.Decode("ᓙᓝ"), StringDecoder.Decode("ᒉ"));
		uifile = uifile.Replace(StringDecoder.Decode("ᓛᓎᓌᓝ"), StringDecoder.Decode("ᒉ"));
		// The constructor only tokenises; nothing is applied until Parse is called.
		m_Attr_Parser = new TokenReader(uifile, StringDecoder.Decode("ᒉᑲᑳᑶᑵᒥᒧᒦᒑᒒᓄᓆᓤᓦᒣᒤᒕᓅ"));
		// All three state values start at 0, so attribute and value tokens are ignored until a
		// control-type token is seen.
		m_Control_Type = 0;
		m_Attribute_Node = 0;
		m_Attribute_Value = 0;
	}

	/// <summary>
	/// Initializing a SkinStyle object and filling it using the ui file
	/// </summary>
	/// <returns>SkinStyle object</returns>
	public SkinStyle Parse() {
		// A new SkinStyle is made on each call, but the reader is not rewound. A second call
		// starts at the end of the tokens and returns an object with nothing applied.
		m_Msi_Control = new SkinStyle();

		string token = null;
		// Handlers called from here also consume tokens, so a single pass of this loop may read
		// several of them.
		while (m_Attr_Parser.HasMore()) {
			token = m_Attr_Parser.Next();
			// An opening token makes Control_Type_Value read the type name that follows. If that
			// name is not recognised, the type is 0 and the whole block is skipped.
			if(token.Equals(StringDecoder.Decode("ᓜᓝᓢᓕᓎ"))) {
				m_Control_Type = Control_Type_Value(token);
			} else if(token.Equals(StringDecoder.Decode("ᒘᓜᓝᓢᓕᓎ"))) {
				// Only the control type is cleared here. m_Attribute_Node keeps its value into the
				// next block until another attribute token is read.
				m_Control_Type = 0;
			} else if(m_Control_Type != 0 && Is_Attribute_Node(token)) {
				// Node_Value may also consume a qualifier token after this one.
				m_Attribute_Node = Node_Value(token);
			} else if(m_Control_Type != 0 && m_Attribute_Node != 0 && Is_Attribute_Value_Node(token)) {
				// The attribute node stays set, so several value tokens in a row are all applied
				// to the same node.
				m_Attribute_Value = Attribute_Value(token);
				Change_Layout();
			}
		}
		// return object
		return m_Msi_Control;
	}

	/// <summary>
	/// Getting the control type from the tokens that follow the current token
	/// </summary>
	/// <param name="token">token value string</param>
	/// <returns>control type integer value</returns>
	private int Control_Type_Value(string token) {
		// Expects one particular token right after the opening token. If it is missing, nothing is
		// consumed and the type is 0.
		if(!m_Attr_Parser.Peek().Equals(StringDecoder.Decode("ᓛᓎᓜᓒᓍ"))) {
			return 0;
		}

		// next token
		m_Attr_Parser.Advance();
		// The token after that is the type name. It maps to 1 to 5 below, and any other name gives
		// 0.
		string control_type = m_Attr_Parser.Next();
		if(control_type == null) {
			return 0;
		}
		if(control_type.Equals(StringDecoder.Decode("ᓖᓊᓒᓗᓜᓎᓌᓝᓒᓘᓗᓜᓜ"))) {
			return 1;
		}
		if(control_type.Equals(StringDecoder.Decode("ᓖᓊᓒᓗᓜᓎᓌᓝᓒᓘᓗᓝᓊᓜᓔᓜᓜ"))) {
			return 2;
		}
		if(control_type.Equals(StringDecoder.Decode("ᓜᓎᓌᓝᓒᓘᓗᓜᓜ"))) {
			return 3;
		}
		if(control_type.Equals(StringDecoder.Decode("ᓜᓎᓌᓝᓒᓘᓗᓝᓊᓜᓔᓜᓜ"))) {
			return 4;
		}
		if(control_type.Equals(StringDecoder.Decode("ᓝᓊᓜᓔᓙᓊᓗᓎ"))) {
			return 5;
		}
		return 0;
	}

	/// <summary>
	/// Getting current token integer value from the current token string
	/// </summary>
	/// <param name="token">token value string</param>
	/// <returns>token integer value</returns>
	private int Node_Value(string token) {
		// Codes are bit-like values. With a qualifier token the base code is raised, for example 8
		// becomes 520 (8 + 512) and 1 becomes 1025 (1 + 1024).
		if(token == null) {
			return 0;
		}
		if(token.Equals(StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗ"))) {
			if(m_Attr_Parser.Peek().Equals(StringDecoder.Decode("ᓔᓎᓢᓏᓘᓌᓞᓜᓎᓍ"))) {
				// The qualifier is consumed here, so the main loop never sees it.
				m_Attr_Parser.Advance();
				return 1025;
			}
			return 1;
		}
		if(token.Equals(StringDecoder.Decode("ᓍᓎᓜᓝᓒᓗᓊᓝᓒᓘᓗᓝᓊᓜᓔ"))) {
			return 2;
		}
		if(token.Equals(StringDecoder.Decode("ᓊᓌᓝᓒᓘᓗᓝᓊᓜᓔ"))) {
			return 4;
		}
		if(token.Equals(StringDecoder.Decode("ᓝᓒᓝᓕᓎ"))) {
			if(m_Attr_Parser.Peek().Equals(StringDecoder.Decode("ᓖᓘᓞᓜᓎᓏᓘᓌᓞᓜᓎᓍ"))) {
				m_Attr_Parser.Advance();
				return 520;
			}
			return 8;
		}
		if(token.Equals(StringDecoder.Decode("ᓊᓛᓛᓘᓠ"))) {
			// Two qualifiers can follow this token in a fixed order. The first adds 256 (16 to
			// 272), and the second adds a further 512 (272 to 784). With only the second qualifier
			// the code is 528.
			if(m_Attr_Parser.Peek().Equals(StringDecoder.Decode("ᓜᓎᓕᓎᓌᓝᓎᓍ"))) {
				m_Attr_Parser.Advance();
				if(m_Attr_Parser.Peek().Equals(StringDecoder.Decode("ᓖᓘᓞᓜᓎᓏᓘᓌᓞᓜᓎᓍ"))) {
					m_Attr_Parser.Advance();
					return 784;
				}
				return 272;
			}
			if(m_Attr_Parser.Peek().Equals(StringDecoder.Decode("ᓖᓘᓞᓜᓎᓏᓘᓌᓞᓜᓎᓍ"))) {
				m_Attr_Parser.Advance();
				return 528;
			}
			return 16;
		}
		if(token.Equals(StringDecoder.Decode("ᓠᓊᓝᓎᓛᓖᓊᓛᓔ"))) {
			return 32;
		}
		if(token.Equals(StringDecoder.Decode("ᓝᓊᓜᓔᓕᓒᓜᓝ"))) {
			return 64;
		}
		if(token.Equals(StringDecoder.Decode("ᓜᓎᓌᓝᓒᓘᓗᓕᓒᓜᓝ"))) {
			return 128;
		}
		if(token.Equals(StringDecoder.Decode("ᓎᓡᓙᓊᓗᓍᓘ"))) {
			return 2048;
		}
		if(token.Equals(StringDecoder.Decode("ᓋᓊᓌᓔᓍᓛᓘᓙ"))) {
			return 4096;
		}
		if(token.Equals(StringDecoder.Decode("ᓑᓎᓊᓍᓎᓛ"))) {
			return 8192;
		}
		return 0;
	}

	/// <summary>
	/// checking attribute node
	/// </summary>
	/// <param name="token">string</param>
	/// <returns>true or false</returns>
	private bool Is_Attribute_Node(string token) {
		// The set of literals here must stay the same as the set Node_Value recognises. A token
		// accepted here but not mapped there would set the node to 0.
		return (token.Equals(StringDecoder.Decode("ᓋᓞᓝᓝᓘᓗ")) || token.Equals(StringDecoder.Decode("ᓍᓎᓜᓝᓒᓗᓊᓝᓒᓘᓗᓝᓊᓜᓔ")) || token.Equals(StringDecoder.Decode("ᓊᓌᓝᓒᓘᓗᓝᓊᓜᓔ")) || token.Equals(StringDecoder.Decode("ᓝᓒᓝᓕᓎ")) || token.Equals(StringDecoder.Decode("ᓊᓛᓛᓘᓠ")) || token.Equals(StringDecoder.Decode("ᓠᓊᓝᓎᓛᓖᓊᓛᓔ")) || token.Equals(StringDecoder.Decode("ᓝᓊᓜᓔᓕᓒᓜᓝ")) || token.Equals(StringDecoder.Decode("ᓜᓎᓌᓝᓒᓘᓗᓕᓒᓜᓝ")) || token.Equals(StringDecoder.Decode("ᓋᓊᓌᓔᓍᓛᓘᓙ")) || token.Equals(StringDecoder.Decode("ᓎᓡᓙᓊᓗᓍᓘ")) || token.Equals(StringDecoder.Decode("ᓑᓎᓊᓍᓎᓛ")));
	}

	/// <summary>
	/// checking attribute value node
	/// </summary>
	/// <param name="token">string</param>
	/// <returns>true or false</returns>
	private bool Is_Attribute_Value_Node(string token) {
		// Holds the twelve literals that Attribute_Value maps plus one more. That last one passes
		// this check but maps to 0, so Change_Layout does nothing for it.
		return (token.Equals(StringDecoder.Decode("ᓌᓘᓗᓝᓎᓗᓝ")) || token.Equals(StringDecoder.Decode("ᓌᓘᓗᓝᓎᓗᓝᓊᓕᓒᓐᓗ")) || token.Equals(StringDecoder.Decode("ᓏᓘᓗᓝᓏᓊᓌᓎ")) || token.Equals(StringDecoder.Decode("ᓏᓘᓗᓝᓜᓒᓣᓎ")) || token.Equals(StringDecoder.Decode("ᓏᓘᓗᓝᓠᓎᓒᓐᓑᓝ")) || token.Equals(StringDecoder.Decode("ᓏᓘᓗᓝᓜᓝᓢᓕᓎ")) || token.Equals(StringDecoder.Decode("ᓋᓊᓌᓔᓐᓛᓘᓞᓗᓍ")) || token.Equals(StringDecoder.Decode("ᓏᓘᓛᓎᓐᓛᓘᓞᓗᓍ")) || token.Equals(StringDecoder.Decode("ᓋᓘᓛᓍᓎᓛᓝᓑᓒᓌᓔᓗᓎᓜᓜ")) || token.Equals(StringDecoder.Decode("ᓋᓘᓛᓍᓎᓛᓌᓘᓕᓘᓛ")) || token.Equals(StringDecoder.Decode("ᓙᓊᓍᓍᓒᓗᓐ")) || token.Equals(StringDecoder.Decode("ᓖᓊᓛᓐᓒᓗ")) || token.Equals(StringDecoder.Decode("ᓌᓞᓛᓜᓘᓛ")));
	}

	/// <summary>
	/// Getting attribute value kind from the current token string
	/// </summary>
	/// <param name="token">token value string</param>
	/// <returns>attribute value kind</returns>
	private int Attribute_Value(string token) {
		// Each literal maps to one handler constant. The order of the checks does not matter
		// because the comparisons are exact.
		if(token == null) {
			return 0;
		}
		if(token.Equals(StringDecoder.Decode("ᓌᓘᓗᓝᓎᓗᓝ"))) {
			return ATTRSTATE_NODE;
		}
		if(token.Equals(StringDecoder.Decode("ᓌᓘᓗᓝᓎᓗᓝᓊᓕᓒᓐᓗ"))) {
			return ATTRVALUE_NODE;
		}
		if(token.Equals(StringDecoder.Decode("ᓏᓘᓗᓝᓏᓊᓌᓎ"))) {
			return SHAPE_NODE;
		}
		if(token.Equals(StringDecoder.Decode("ᓏᓘᓗᓝᓜᓒᓣᓎ"))) {
			return FONTSIZE_NODE;
		}
		if(token.Equals(StringDecoder.Decode("ᓏᓘᓗᓝᓠᓎᓒᓐᓑᓝ"))) {
			return FONTSTYLE_NODE;
		}
		if(token.Equals(StringDecoder.Decode("ᓏᓘᓗᓝᓜᓝᓢᓕᓎ"))) {
			return FONTEFFECT_NODE;
		}
		if(token.Equals(StringDecoder.Decode("ᓋᓊᓌᓔᓐᓛᓘᓞᓗᓍ"))) {
			return BACKCOLOR_NODE;
		}
		if(token.Equals(StringDecoder.Decode("ᓏᓘᓛᓎᓐᓛᓘᓞᓗᓍ"))) {
			return BORDERCOLOR_NODE;
		}
		if(token.Equals(StringDecoder.Decode("ᓋᓘᓛᓍᓎᓛᓝᓑᓒᓌᓔᓗᓎᓜᓜ"))) {
			return BOUNDS_RECTF_NODE;
		}
		if(token.Equals(StringDecoder.Decode("ᓋᓘᓛᓍᓎᓛᓌᓘᓕᓘᓛ"))) {
			return FORECOLOR_NODE;
		}
		if(token.Equals(StringDecoder.Decode("ᓙᓊᓍᓍᓒᓗᓐ"))) {
			return MARGIN_RECTF_NODE;
		}
		if(token.Equals(StringDecoder.Decode("ᓖᓊᓛᓐᓒᓗ"))) {
			return PADDING_RECTF_NODE;
		}
		return 0;
	}

	/// <summary>
	/// Change Values according to token value string
	/// </summary>
	private void Change_Layout() {
		// Values outside 1 to 12, including the 0 produced by an unmapped token, match no case and
		// nothing happens.
		switch(m_Attribute_Value) {
			case ATTRSTATE_NODE:
				Attr_State_Node();
				break;
			case ATTRVALUE_NODE:
				Attr_Value_Node();
				break;
			case SHAPE_NODE:
				Shape_Node();
				break;
			case FONTSIZE_NODE:
				Font_Size();
				break;
			case FONTSTYLE_NODE:
				Font_Style_Node();
				break;
			case FONTEFFECT_NODE:
				Font_Effect_Node();
				break;
			case BACKCOLOR_NODE:
				Back_Color_Node();
				break;
			case BORDERCOLOR_NODE:
				Border_Color_Node();
				break;
			case BOUNDS_RECTF_NODE:
				Bounds_RectF();
				break;
			case FORECOLOR_NODE:
				Fore_Color_Node();
				break;
			case MARGIN_RECTF_NODE:
				Margin_RectF();
				break;
			case PADDING_RECTF_NODE:
				Padding_RectF();
				break;
		}
	}

	/// <summary>
	/// Handling attribute state node
	/// </summary>
	private void Attr_State_Node() {
		// Only peeks. If the next token is not the expected keyword, nothing is consumed, and the
		// main loop reads that token itself.
		string token = m_Attr_Parser.Peek();
		if(token.Equals(StringDecoder.Decode("ᓛᓌᓋᓖᓙ"))) {
			m_Attr_Parser.Advance();
			Resource_Node();
		}
	}

	/// <summary>
	/// Handling attribute value node
	/// </summary>
	private void Attr_Value_Node() {
		// token value string
		string token = m_Attr_Parser.Next();
		// alignment sets to token attribute button text
		ContentAlignment info_alignment = Node_Alignment(token);
		// setting label info
		if (m_Control_Type == 1) {
			// Control type 1 sends the alignment to ButtonText for nodes 8 and 32. Control type 3
			// sends node 8 to ButtonOnText instead.
			if (m_Attribute_Node == 8) {
				m_Msi_Control.ButtonText.SetAlignment(info_alignment);
				return;
			}
			if (m_Attribute_Node == 32) {
				m_Msi_Control.ButtonText.SetAlignment(info_alignment);
				return;
			}
			// setting text info
		} else if (m_Control_Type == 3) {
			if (m_Attribute_Node == 8) {
				m_Msi_Control.ButtonOnText.SetAlignment(info_alignment);
				return;
			}
			if(m_Attribute_Node == 32) {
				m_Msi_Control.ButtonText.SetAlignment(info_alignment);
				return;
			}
			// setting text info
		} else if (m_Control_Type == 5 && m_Attribute_Node == 4096) {
			m_Msi_Control.ButtonText.SetAlignment(info_alignment);
		}
	}

	/// <summary>
	/// Checks for the String value of the token and return token value
	/// </summary>
	/// <param name="token"></param>
	/// <returns></returns>
	private ContentAlignment Node_Alignment(string token) {
		ContentAlignment info_alignment;

		// A substring search picks the vertical part first in a fixed order, then the horizontal
		// part in the order left, center, right. When no horizontal word is found, the result
		// falls back to the Left variant.
		if(token.IndexOf(StringDecoder.Decode("ᓝᓘᓙ")) != -1) {
			if(token.IndexOf(StringDecoder.Decode("ᓕᓎᓏᓝ")) != -1) {
				info_alignment = ContentAlignment.TopLeft;
			} else if(token.IndexOf(StringDecoder.Decode("ᓌᓎᓗᓝᓎᓛ")) != -1) {
				info_alignment = ContentAlignment.TopCenter;
			} else if(token.IndexOf(StringDecoder.Decode("ᓛᓒᓐᓑᓝ")) != -1) {
				info_alignment = ContentAlignment.TopRight;
			} else {
				info_alignment = ContentAlignment.TopLeft;
			}
		} else if(token.IndexOf(StringDecoder.Decode("ᓖᓒᓍᓍᓕᓎ")) != -1) {
			if (token.IndexOf(StringDecoder.Decode("ᓕᓎᓏᓝ")) != -1) {
				info_alignment = ContentAlignment.MiddleLeft;
			} else if(token.IndexOf(StringDecoder.Decode("ᓌᓎᓗᓝᓎᓛ")) != -1) {
				info_alignment = ContentAlignment.MiddleCenter;
			} else if(token.IndexOf(StringDecoder.Decode("ᓛᓒᓐᓑᓝ")) != -1) {
				info_alignment = ContentAlignment.MiddleRight;
			} else {
				info_alignment = ContentAlignment.MiddleLeft;
			}
		} else if(token.IndexOf(StringDecoder.Decode("ᓋᓘᓝᓝᓘᓖ")) != -1) {
			if(token.IndexOf(StringDecoder.Decode("ᓕᓎᓏᓝ")) != -1) {
				info_alignment = ContentAlignment.BottomLeft;
			} else if(token.IndexOf(StringDecoder.Decode("ᓌᓎᓗᓝᓎᓛ")) != -1) {
				info_alignment = ContentAlignment.BottomCenter;
			} else if(token.IndexOf(StringDecoder.Decode("ᓛᓒᓐᓑᓝ")) != -1) {
				info_alignment = ContentAlignment.BottomRight;
			} else {
				info_alignment = ContentAlignment.BottomLeft;
			}
		} else {
			// With no vertical word the token must match one of three literals exactly. Any other
			// token yields MiddleLeft.
			if(token.Equals(StringDecoder.Decode("ᓠᓛᓊᓙᓕᓎᓏᓝ"))) {
				info_alignment = ContentAlignment.MiddleLeft;
			} else if (token.Equals(StringDecoder.Decode("ᓠᓛᓊᓙᓌᓎᓗᓝᓎᓛ"))) {
				info_alignment = ContentAlignment.MiddleCenter;
			} else if(token.Equals(StringDecoder.Decode("ᓠᓛᓊᓙᓛᓒᓐᓑᓝ"))) {
				info_alignment = ContentAlignment.MiddleRight;
			} else {
				info_alignment = ContentAlignment.MiddleLeft;
			}
		}
		return info_alignment;
	}

	/// <summary>
	///  Handling shape node
	/// </summary>
	private void Shape_Node() {
		// The next token must be an integer resource id. A non-numeric token makes Int32.Parse
		// throw FormatException. The id is looked up through ThemeResourceLoader.
		int Node_Shape = Int32.Parse(m_Attr_Parser.Next());
		string token = ThemeResourceLoader.GetStringResource(Node_Shape);
		if(m_Control_Type == 1 || m_Control_Type == 3) {
			// The shape is applied only for control types 1 or 3 under node 2048, and only when
			// the resource text is not empty.
			if(m_Attribute_Node == 2048 && token != null && token.Length > 0) {
				m_Msi_Control.ButtonShape.SetButtonShape(token);
			}
		}
	}

	/// <summary>
	/// Handling font size node
	/// </summary>
	private void Font_Size() {
		int Selected_Value = Int32.Parse(m_Attr_Parser.Next());
		string token = ThemeResourceLoader.GetStringResource(Selected_Value);
		// checking if token value not empty
		if(m_Control_Type == 1 || m_Control_Type == 3) {
			if(m_Attribute_Node == 2048 && token != null && token.Length > 0) {
				// The resource text is parsed as a float. For example, a resource holding 9 gives
				// SetFontSize(9.0f).
				m_Msi_Control.ButtonText.SetFontSize(Single.Parse(token));
			}
		}
	}

	/// <summary>
	/// Handling font weight node
	/// </summary>
	private void Font_Style_Node() {
		// The weight defaults to 400 when the resource is missing or empty. That default, and any
		// value except exactly 700, gives Regular; 700 gives Bold.
		int font_weight = 400;
		int Selected_Value = Int32.Parse(m_Attr_Parser.Next());
		string token = ThemeResourceLoader.GetStringResource(Selected_Value);
		// taking the weight if token value is not empty
		if(token != null && token.Length > 0) {
			font_weight = Int32.Parse(token);
		}
		// setting font weight to bold text
		FontStyle font_style;
		if(font_weight == 700)  {
			font_style = FontStyle.Bold;
		} else {
			font_style = FontStyle.Regular;
		}
		if (m_Control_Type == 1) {
			// Only nodes 1 and 8192 under control types 1 or 3 take the style, and both cases
			// write to ButtonText.
			if (m_Attribute_Node == 1 || m_Attribute_Node == 8192) {
				m_Msi_Control.ButtonText.SetFontStyle(font_style);
				return;
			}
		} else if (m_Control_Type == 3) {
			if (m_Attribute_Node == 1 || m_Attribute_Node == 8192) {
				m_Msi_Control.ButtonText.SetFontStyle(font_style);
			}
		}
	}

	/// <summary>
	/// Handling font effect node
	/// </summary>
	private void Font_Effect_Node() {
		string token = m_Attr_Parser.Next();
		FontStyle font_style;
		// The effect word is consumed with Next. Any word other than the three recognised ones
		// maps to Regular.
		if(token.Equals(StringDecoder.Decode("ᓞᓗᓍᓎᓛᓕᓒᓗᓎ"))) {
			font_style = FontStyle.Underline;
		} else if(token.Equals(StringDecoder.Decode("ᓒᓝᓊᓕᓒᓌ"))) {
			font_style = FontStyle.Italic;
		} else if(token.Equals(StringDecoder.Decode("ᓜᓝᓛᓒᓔᓎᓘᓞᓝ"))) {
			font_style = FontStyle.Strikeout;
		} else {
			font_style = FontStyle.Regular;
		}
		if (m_Control_Type == 1 || m_Control_Type == 3) {
			// For control types 1 and 3 the effect goes to SetOnFontStyle under node 8. Types 2
			// and 4 use SetFontStyle under code 513 (512 + 1).
			if (m_Attribute_Node == 8) {
				m_Msi_Control.ButtonText.SetOnFontStyle(font_style);
				return;
			}
		} else if (m_Control_Type == 2) {
			if (m_Attribute_Node - 512 == 1) {
				m_Msi_Control.ButtonText.SetFontStyle(font_style);
				return;
			}
		} else if (m_Control_Type == 4 && m_Attribute_Node - 512 == 1) {
			m_Msi_Control.ButtonText.SetFontStyle(font_style);
		}
	}

	/// <summary>
	/// handling back color node
	/// </summary>
	private void Back_Color_Node() {
		string token = m_Attr_Parser.Peek();
		// A resource keyword hands off to Resource_Node and skips all colour handling below.
		if(token.Equals(StringDecoder.Decode("ᓛᓌᓋᓖᓙ"))) {
			m_Attr_Parser.Advance();
			Resource_Node();
			return;
		}
		// gradient: start color, end color and gradient mode
		if(token.Equals(StringDecoder.Decode("ᓐᓛᓊᓍᓒᓎᓗᓝ"))) {
			m_Attr_Parser.Advance();
			// This branch writes to ButtonRegularColor whatever the current control type is.
			m_Msi_Control.ButtonRegularColor.SetBackColor(Gradient_Node_Color());
			m_Msi_Control.ButtonRegularColor.SetBackColorGradient(Gradient_Node_Color());
			m_Msi_Control.ButtonRegularColor.SetGradientMode((LinearGradientMode)Int32.Parse(m_Attr_Parser.Next()));
			return;
		}
		Color back_color = Node_Color();
		// An all-zero ARGB colour is skipped. That is what Color.FromName returns for an unknown
		// name, and also what an argb entry of 0 0 0 0 gives.
		if(back_color.A == 0 && back_color.R == 0 && back_color.G == 0 && back_color.B == 0) {
			return;
		}

		if(m_Control_Type == 1) {
			if(m_Attribute_Node == 32 || m_Attribute_Node == 64) {
				m_Msi_Control.ButtonRegularColor.SetBackColor(back_color);
				return;
			}
			// Under node 2048 both the start and end colour are set to the same value, which gives
			// a flat fill. Node 8192 then sets only the end colour.
			if (m_Attribute_Node == 2048) {
				m_Msi_Control.ButtonRegularColor.SetBackColor(back_color);
				m_Msi_Control.ButtonRegularColor.SetBackColorGradient(back_color);
				return;
			}
			if (m_Attribute_Node == 8192) {
				m_Msi_Control.ButtonRegularColor.SetBackColorGradient(back_color);
				return;
			}
		} else if(m_Control_Type == 3) {
			if(m_Attribute_Node == 64) {
				m_Msi_Control.ButtonOnColor.SetBackColor(back_color);
				return;
			}
			if (m_Attribute_Node == 2048) {
				m_Msi_Control.ButtonOnColor.SetBackColor(back_color);
				m_Msi_Control.ButtonOnColor.SetBackColorGradient(back_color);
				return;
			}
			if (m_Attribute_Node == 8192) {
				m_Msi_Control.ButtonOnColor.SetBackColorGradient(back_color);
				return;
			}
		} else if(m_Control_Type == 5) {
			// Checkbox colours always get a vertical gradient mode, with both ends set to the same
			// colour.
			if(m_Attribute_Node == 4096 || m_Attribute_Node == 128) {
				m_Msi_Control.ButtonCheckBoxColor.SetBackColor(back_color);
				m_Msi_Control.ButtonCheckBoxColor.SetBackColorGradient(back_color);
				m_Msi_Control.ButtonCheckBoxColor.SetGradientMode(LinearGradientMode.Vertical);
			}
		}
	}

	/// <summary>
	/// Handling border color node
	/// </summary>
	private void Border_Color_Node() {
		// Unlike Back_Color_Node, there is no all-zero check here, so an unknown name still writes
		// a zero colour.
		Color border_color = Node_Color();
		// setting regular color border
		if(m_Control_Type == 1) {
			if (m_Attribute_Node == 1 || m_Attribute_Node == 8192) {
				m_Msi_Control.ButtonRegularColor.SetBorderColor(border_color);
				return;
			}
			// setting flat color border 
			if (m_Attribute_Node == 8) {
				m_Msi_Control.ButtonFlatColor.SetBorderColor(border_color);
				return;
			}
			// setting checkbox background border
			if (m_Attribute_Node - 512 == 8) {
				m_Msi_Control.ButtonCheckBoxColor.SetBoxBorder(border_color);
				return;
			}
			// setting checkbox maximized box color border 
			if (m_Attribute_Node - 1024 == 8) {
				m_Msi_Control.ButtonCheckBoxColor.SetBoxBorder(border_color);
				return;
			}
		// setting overlay color border 
		} else if (m_Control_Type == 2) {
			if (m_Attribute_Node == 1) {
				// For control types 2 and 4, node 1 writes this colour as the back colour, and
				// code 520 writes it as the stipple colour.
				m_Msi_Control.ButtonOverlayColor.SetBackColor(border_color);
				return;
			}
			if (m_Attribute_Node == 8) {
				m_Msi_Control.ButtonOverlayColor.SetBorderColor(border_color);
				return;
			}
			if (m_Attribute_Node - 512 == 8) {
				m_Msi_Control.ButtonOverlayColor.SetStippleColor(border_color);
				return;
			}
		// setting on buttonColor 
		} else if (m_Control_Type == 3) {
			if (m_Attribute_Node == 1 || m_Attribute_Node == 8192) {
				m_Msi_Control.ButtonOnColor.SetBorderColor(border_color);
				return;
			}
			if (m_Attribute_Node == 8) {
				m_Msi_Control.ButtonOnColor.SetBorderColor(border_color);
				return;
			}
			if (m_Attribute_Node - 512 == 8) {
				m_Msi_Control.ButtonOnColor.SetBackColor(border_color);
				return;
			}
			if (m_Attribute_Node - 1024 == 8) {
				m_Msi_Control.ButtonOnColor.SetBackColor(border_color);
				return;
			}
		//  setting disabled button color 
		} else if (m_Control_Type == 4) {
			if (m_Attribute_Node == 1) {
				m_Msi_Control.ButtonDisabledColor.SetBackColor(border_color);
				return;
			}
			if (m_Attribute_Node == 8) {
				m_Msi_Control.ButtonDisabledColor.SetBorderColor(border_color);
				return;
			}
			if (m_Attribute_Node - 512 == 8) {
				m_Msi_Control.ButtonDisabledColor.SetStippleColor(border_color);
			}
		}
	}

	/// <summary>
	/// Handling margin rectangle node
	/// </summary>
	private void Margin_RectF() {
		// Reads four integers in the order Left, Top, Right, Bottom. Any non-numeric token throws
		// FormatException.
		Margin new_margin = new Margin();
		new_margin.Left = Int32.Parse(m_Attr_Parser.Next());
		new_margin.Top = Int32.Parse(m_Attr_Parser.Next());
		new_margin.Right = Int32.Parse(m_Attr_Parser.Next());
		new_margin.Bottom = Int32.Parse(m_Attr_Parser.Next());

		if (m_Control_Type == 1) {
			if (m_Attribute_Node == 1 || m_Attribute_Node == 8192) {
				m_Msi_Control.ButtonRegularColor.SetButtonMargin(new_margin);
				return;
			}
			if (m_Attribute_Node == 64) {
				m_Msi_Control.ButtonFlatColor.SetButtonMargin(new_margin);
				return;
			}
		} else if (m_Control_Type == 2) {
			if (m_Attribute_Node == 8) {
				m_Msi_Control.ButtonOverlayColor.SetButtonMargin(new_margin);
				return;
			}
		} else if (m_Control_Type == 3) {
			if (m_Attribute_Node == 1 || m_Attribute_Node == 8192) {
				m_Msi_Control.ButtonOnColor.SetButtonMargin(new_margin);
				return;
			}
			if (m_Attribute_Node == 64) {
				m_Msi_Control.ButtonOnColor.SetButtonMargin(new_margin);
				return;
			}
		} else if (m_Control_Type == 4) {
			if (m_Attribute_Node == 8) {
				m_Msi_Control.ButtonDisabledColor.SetButtonMargin(new_margin);
				return;
			}
		} else if (m_Control_Type == 5 && m_Attribute_Node == 128) {
			m_Msi_Control.ButtonCheckBoxColor.SetButtonMargin(new_margin);
		}
	}

	/// <summary>
	/// Handling padding rectangle node
	/// </summary>
	private void Padding_RectF() {
		// The order here is Left, Top, Bottom, Right. For example, 4 2 6 8 gives Bottom 6 and
		// Right 8.
		Padding padding_rect = new Padding();
		padding_rect.Left = Int32.Parse(m_Attr_Parser.Next());
		padding_rect.Top = Int32.Parse(m_Attr_Parser.Next());
		padding_rect.Bottom = Int32.Parse(m_Attr_Parser.Next());
		padding_rect.Right = Int32.Parse(m_Attr_Parser.Next());
		// Padding is applied only for control types 2 and 4, under nodes 2 or 4.
		if(m_Control_Type == 2) {
			if(m_Attribute_Node == 2) {
				m_Msi_Control.ButtonOverlayColor.SetButtonPadding(padding_rect);
				return;
			}
			if (m_Attribute_Node == 4) {
				m_Msi_Control.ButtonOverlayColor.SetButtonPadding(padding_rect);
				return;
			}
		} else if(m_Control_Type == 4) {
			if(m_Attribute_Node == 2) {
				m_Msi_Control.ButtonDisabledColor.SetButtonPadding(padding_rect);
				return;
			}
			if (m_Attribute_Node == 4) {
				m_Msi_Control.ButtonDisabledColor.SetButtonPadding(padding_rect);
			}
		}
	}

	/// <summary>
	/// Handling bounds rectangle node
	/// </summary>
	private void Bounds_RectF() {
		// Reads in the same Left, Top, Right, Bottom order as Margin_RectF.
		Bounds new_bounds = new Bounds();
		new_bounds.Left = Int32.Parse(m_Attr_Parser.Next());
		new_bounds.Top = Int32.Parse(m_Attr_Parser.Next());
		new_bounds.Right = Int32.Parse(m_Attr_Parser.Next());
		new_bounds.Bottom = Int32.Parse(m_Attr_Parser.Next());

		if (m_Control_Type == 1) {
			if (m_Attribute_Node == 1 || m_Attribute_Node == 8192) {
				m_Msi_Control.ButtonRegularColor.SetButtonBounds(new_bounds);
				return;
			}
			if (m_Attribute_Node == 64) {
				m_Msi_Control.ButtonFlatColor.SetButtonBounds(new_bounds);
				return;
			}
		} else if (m_Control_Type == 3) {
			if (m_Attribute_Node == 1 || m_Attribute_Node == 8192) {
				m_Msi_Control.ButtonOnColor.SetButtonBounds(new_bounds);
				return;
			}
			if (m_Attribute_Node == 64) {
				m_Msi_Control.ButtonOnColor.SetButtonBounds(new_bounds);
				return;
			}
		} else if (m_Control_Type == 5 && m_Attribute_Node == 128) {
			m_Msi_Control.ButtonCheckBoxColor.SetButtonBounds(new_bounds);
		}
	}

	/// <summary>
	/// Handling fore color node
	/// </summary>
	private void Fore_Color_Node() {
		// Control type 5 under node 128 uses this colour for the check mark rather than for a fore
		// colour.
		Color fore_color = Node_Color();
		if(m_Control_Type == 1) {
			if(m_Attribute_Node == 1 || m_Attribute_Node == 8192) {
				m_Msi_Control.ButtonRegularColor.SetForeColor(fore_color);
				return;
			}
			if (m_Attribute_Node == 64) {
				m_Msi_Control.ButtonFlatColor.SetForeColor(fore_color);
				return;
			}
		} else if(m_Control_Type == 3) {
			if(m_Attribute_Node == 1 || m_Attribute_Node == 8192) {
				m_Msi_Control.ButtonOnColor.SetForeColor(fore_color);
				return;
			}
			if (m_Attribute_Node == 64) {
				m_Msi_Control.ButtonOnColor.SetForeColor(fore_color);
				return;
			}
		} else if (m_Control_Type == 5 && m_Attribute_Node == 128) {
			m_Msi_Control.ButtonCheckBoxColor.SetCheckmarkColor(fore_color);
		}
	}

	/// <summary>
	/// Reading a color from the current token
	/// </summary>
	/// <returns></returns>
	private Color Node_Color() {
		// The rgb and argb forms consume their keyword and components. A hex or named colour is
		// only peeked, so that token stays in the reader for the caller to skip or for the main
		// loop to read.
		string token = m_Attr_Parser.Peek();
		Color node_color = Color.Transparent;
		// reading red, green, blue values
		if(token.Equals(StringDecoder.Decode("ᓛᓐᓋ"))) {
			node_color = Back_Color();
			// reading alpha, red, green, blue values
		} else if(token.Equals(StringDecoder.Decode("ᓊᓛᓐᓋ"))) {
			node_color = Gradient_Back_Color();
			// getting html color if token starts with tag(#)
		} else if(token.StartsWith(StringDecoder.Decode("ᒌ"))) {
			node_color = Html_To_Color(token);
			// getting color from name(crimson etc)
		} else {
			// An unknown name gives Color.FromName's all-zero colour, not Transparent.
			node_color = Color.FromName(token);
		}
		return node_color;
	}

	/// <summary>
	/// Reading a color and moving past a single-token hex or named colour
	/// </summary>
	/// <returns></returns>
	private Color Gradient_Node_Color() {
		// The token is peeked before Node_Color so that the form is known afterwards. Only a
		// single-token hex or named colour needs the extra Advance; the rgb and argb forms have
		// already moved past themselves.
		string token = m_Attr_Parser.Peek();
		Color gradient_color = Node_Color();
		if(!token.Equals(StringDecoder.Decode("ᓛᓐᓋ")) && !token.Equals(StringDecoder.Decode("ᓊᓛᓐᓋ"))) {
			m_Attr_Parser.Advance();
		}
		return gradient_color;
	}

	/// <summary>
	/// reading a red, green, blue color
	/// </summary>
	/// <returns></returns>
	private Color Back_Color() {
		if (m_Attr_Parser.Peek().Equals(StringDecoder.Decode("ᓛᓐᓋ"))) {
			m_Attr_Parser.Advance();
		}
		// Reads three integers as red, green and blue with alpha 255. For example, 10 20 30 gives
		// ARGB(255,10,20,30).
		return Color.FromArgb(Int32.Parse(m_Attr_Parser.Next()),Int32.Parse(m_Attr_Parser.Next()),Int32.Parse(m_Attr_Parser.Next()));
	}

	/// <summary>
	/// reading an alpha, red, green, blue color; alpha is given as transparency
	/// </summary>
	/// <returns></returns>
	private Color Gradient_Back_Color() {
		if (m_Attr_Parser.Peek().Equals(StringDecoder.Decode("ᓊᓛᓐᓋ"))) {
			m_Attr_Parser.Advance();
		}
		// The first of the four integers is transparency, not opacity, so it is inverted below.
		// For example, 55 10 20 30 becomes A = 200.
		Color gradient_Back = Color.FromArgb(Int32.Parse(m_Attr_Parser.Next()),Int32.Parse(m_Attr_Parser.Next()),Int32.Parse(m_Attr_Parser.Next()),Int32.Parse(m_Attr_Parser.Next()));
		// An all-zero entry is returned unchanged, so it keeps alpha 0 instead of becoming opaque
		// black, and callers can still detect it.
		if (gradient_Back.A == 0 && gradient_Back.R == 0 && gradient_Back.G == 0 && gradient_Back.B == 0) {
			return gradient_Back;
		}
		gradient_Back = Color.FromArgb(255 - gradient_Back.A, gradient_Back.R, gradient_Back.G, gradient_Back.B);
		return gradient_Back;
	}

	/// <summary>
	/// Getting Color from Html Color
	/// </summary>
	/// <param name="nextval"></param>
	/// <returns></returns>
	private Color Html_To_Color(string nextval) {
		// The first character is the prefix that Node_Color checked, so only the hex digits are
		// converted. At least three bytes (six hex digits) are needed; any bytes after the third
		// are ignored. For example, FF8000 gives R 255, G 128, B 0.
		byte[] get_backcolor = HexToBytes(nextval.Substring(1));
		return Color.FromArgb(get_backcolor[0], get_backcolor[1], get_backcolor[2]);
	}

	/// <summary>
	/// converting a hex string to bytes
	/// </summary>
	/// <param name="hexString"></param>
	/// <returns></returns>
	public byte[] HexToBytes(string hexString) {
		System.Text.StringBuilder new_str = new System.Text.StringBuilder();
		char temp_char;
		// Non-hex characters are dropped rather than rejected. For example, ab-cd becomes abcd.
		for(int i = 0; i < hexString.Length; ++i) {
			temp_char = hexString[i];
			if(this.Is_Hexadecimal(temp_char)) {
				new_str.Append(temp_char);
			}
		}
		// An odd trailing digit is discarded. For example, 1A2B3 is treated as 1A2B and yields
		// {26, 43}.
		if(new_str.Length % 2 != 0) {
			new_str.Remove(new_str.Length-1, 1);
		}
		int length = new_str.Length/2;
		byte[] result = new byte[length];
		string temp_str;
		int index = 0;
		// Each pair of digits becomes one byte, so the method always passes exactly two characters
		// to Hex_String_To_Byte.
		for(int i = 0; i < result.Length; ++i){
			temp_char = new_str[index];
			temp_str = new string(temp_char, 1);
			temp_str += new_str[index+1];
			result[i] = Hex_String_To_Byte(temp_str);
			index += 2;
		}
		return result;
	}

	/// <summary>
	/// checking for a hexadecimal digit
	/// </summary>
	/// <param name="ch"></param>
	/// <returns></returns>
	private bool Is_Hexadecimal(char ch) {
		int lower_alpha = System.Convert.ToInt32('A');
		int lower_digit = System.Convert.ToInt32('0');
		// Upper-casing first lets a-f pass the same range check as A-F: six letters from A, or ten
		// digits from 0.
		ch = Char.ToUpper(ch);
		int num = System.Convert.ToInt32(ch);
		if(num >= lower_alpha && num < lower_alpha+6) {
			return true;
		}
		if (num >= lower_digit && num < lower_digit + 10) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// Converting Hex to bytes
	/// </summary>
	/// <param name="s"></param>
	/// <returns></returns>
	private byte Hex_String_To_Byte(string s) {
		// Accepts one or two characters only. byte.Parse with HexNumber then rejects anything that
		// is not hex.
		if(s.Length > 2 || s.Length <= 0) {
			throw new System.ArgumentException(StringDecoder.Decode("ᓑᓎᓡᒉᓖᓞᓜᓝᒉᓋᓎᒉᒚᒉᓘᓛᒉᒛᒉᓌᓑᓊᓛᓊᓌᓝᓎᓛᓜᒉᓒᓗᒉᓕᓎᓗᓐᓝᓑ"));
		}
		byte result = byte.Parse(s, System.Globalization.NumberStyles.HexNumber);
		return result;
	}
}
