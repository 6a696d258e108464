using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

/// <summary>
/// class PlaceholderTextBox
/// A basic extension of the winforms textbox that introduces the concept
/// of a NULL value. This value has an associated display text and display
/// color. 
/// 
/// Before using this class be sure to set the Text property, if null is true.
/// </summary>
public class PlaceholderTextBox : TextBox
{
    /// <summary>
    /// is true if the value of the text box is null
    /// </summary>
    bool m_null = false;

    /// <summary>
    /// the displayed text when the value is null
    /// </summary>
    private string m_nullText = "<Click here to enter the recipient's address>";

    /// <summary>
    /// the color of text when shown when value is null
    /// </summary>
    private System.Drawing.Color m_nullColor = Color.FromArgb(150,150,150);

    /// <summary>
    /// Contructor
    /// </summary>
    public PlaceholderTextBox()
    {
        // Enter and Leave swap the placeholder in and out. TextChanged catches real edits, which
        // end the null state.
        Enter += new EventHandler(this.OnEnter);
        Leave += new EventHandler(this.OnLeave);
        TextChanged += new EventHandler(this.OnTextChanged);
    }
    /// <summary>
    /// EventHandler for when the cursor enters the control
    /// </summary>
    private void OnEnter(object sender, EventArgs e)
    {
        if (Null)
        {
            // The box is cleared for typing, but the Null flag stays set until the user actually
            // changes the text.
            SetText("");
        }
    }

    /// <summary>
    /// EventHandler for when the cursor leaves the control
    /// </summary>
    private void OnLeave(object sender, EventArgs e)
    {
        if (Null)
        {
            // The placeholder is shown again only when the user left without typing anything.
            SetText(m_nullText);
        }
    }

    /// <summary>
    /// EventHandler for when the text has changed
    /// </summary>
    private void OnTextChanged(object sender, EventArgs e)
    {
        // Any text change that does not go through SetText counts as real input and drops the grey
        // placeholder color.
        m_null = false;
        this.ForeColor = SystemColors.ControlText;
    }

    /// <summary>
    /// gets and sets the text shown by the control
    /// </summary>
    public override string Text
    {
        get
        {
            // While null, callers get an empty string, never the placeholder text that is on
            // screen.
            if (Null)
            {
                return "";
            }

            return base.Text;
        }

        set
        {
            // Assigning Text always leaves the null state, even when the value assigned is empty.
            m_null = false;
            base.Text = value;	
        }
    }

    /// <summary>
    /// gets and sets the value of the Null flag
    /// </summary>
    [DefaultValue(false)]
    [Category("Appearance")]
    public virtual bool Null
    {
        get
        {
            return m_null;
        }

        set
        {
            m_null = value;
            if(m_null)
            {
                ForeColor = m_nullColor;
                // SetText is used so writing the placeholder does not fire OnTextChanged, which
                // would clear the flag just set.
                SetText(m_nullText);
            }
            else
            {
                ForeColor = SystemColors.ControlText;
                SetText("");
            }
        }
    }

    /// <summary>
    /// gets the value of the null text
    /// </summary>
    public string GetPlaceholderText()
    {
        return m_nullText;
    }

    /// <summary>
    /// sets the value of the null text
    /// </summary>
    public void SetPlaceholderText(string text)
    {
        this.m_nullText = text;
        
        // A new placeholder is shown at once only if the box is currently null; otherwise it
        // appears the next time Null is set.
        if (Null)
        {
            SetText(m_nullText);
        }
    }

    /// <summary>
    /// the internal procedure to set the text
    /// </summary>
    private void SetText(string text)
    {
        // The handler is detached around the write so that placeholder or blank text does not
        // count as user input and reset m_null.
        this.TextChanged -= new EventHandler(this.OnTextChanged);
        base.Text = text;
        this.TextChanged += new EventHandler(this.OnTextChanged);
    }
}
