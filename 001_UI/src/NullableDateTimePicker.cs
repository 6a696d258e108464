using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

/// <summary>
/// class NullableDateTimePicker
/// A basic extension of the winforms DateTimePicker control. 
/// This class provides the abillity to show a NULL item rather then a date.
/// 
/// Before using this class be sure to set the Text property, if IsNull is true.
/// </summary>
public class NullableDateTimePicker : DateTimePicker
{
    /// <summary>
    /// current format of the picker before it was set to null
    /// </summary>
    private DateTimePickerFormat m_currentFormat;

    /// <summary>
    /// current format string of the picker before it was set to null
    /// </summary>
    private String m_currentStringFormat;

    /// <summary>
    /// is true if the value of the text box is null
    /// </summary>
    bool m_null = false;

    /// <summary>
    /// the displayed text when the value is null
    /// </summary>
    private string m_nullText = "   ";

    /// <summary>
    /// the color of text when shown when value is null
    /// </summary>
    private System.Drawing.Color m_nullColor = Color.FromArgb(150,150,150);

    /// <summary>
    /// Contructor
    /// </summary>
    public NullableDateTimePicker()
    {
        Enter += new EventHandler(this.OnEnter);
        Leave += new EventHandler(this.OnLeave);
        // Picking any value through ValueChanged ends the null state and brings back the real date
        // format.
        ValueChanged += new EventHandler(this.OnValueChanged);
    }
    /// <summary>
    /// EventHandler for when the cursor enters the control
    /// </summary>
    private void OnEnter(object sender, EventArgs e)
    {
        if (m_null)
        {
            // On entry the blank three-space format is shown while the control stays null.
            UpdateNull("   " , m_null);
        }
    }

    /// <summary>
    /// EventHandler for when the cursor leaves the control
    /// </summary>
    private void OnLeave(object sender, EventArgs e)
    {
       if (m_null)
       {
          UpdateNull(m_nullText, m_null); 
       }
    }

    /// <summary>
    /// EventHandler for when the value has changed
    /// </summary>
    private void OnValueChanged(object sender, EventArgs e)
    {
        // A value change always ends the null state, including one made in code.
        IsNull = false;
    }

    /// <summary>
    /// Closing the calendar ends the null state, even when the picked date equals the hidden value
    /// </summary>
    protected override void OnCloseUp(EventArgs eventargs)
    {
        IsNull = false;
        base.OnCloseUp(eventargs);
    }

    /// <summary>
    /// gets and sets the value of the IsNull flag
    /// </summary>
    [DefaultValue(false)]
    [Category("Appearance")]
    public virtual bool IsNull
    {
        get
        {
            return m_null;
        }

        set
        {
            UpdateNull(m_nullText, value);
        }
    }

    /// <summary>
    /// gets the value of the null text
    /// </summary>
    public string GetNullFormat()
    {
        return m_nullText;
    }

    /// <summary>
    /// sets the value of the null text
    /// </summary>
    public void SetNullFormat(string text)
    {
        // An empty string is replaced with three spaces, so the null display is never an empty
        // custom format.
        if (text == "")
            text = "   ";
        this.m_nullText = text;

        if (m_null)
        {
            UpdateNull(m_nullText, m_null);
        }
    }

    /// <summary>
    /// the internal procedure to set the text
    /// </summary>
    private void UpdateNull(string text, bool value)
    {
        if (value)
        {
            // The real format is saved only on the first move into null. Later calls, such as a
            // new null text, must not save the blank custom format over it.
            if (!m_null)
            {
                m_currentFormat = this.Format;
                m_currentStringFormat = this.CustomFormat;
                m_null = true;
            }

            // Null is shown by switching to a custom format whose text is the null string, so the
            // date itself is hidden, not removed.
            Format = DateTimePickerFormat.Custom;
            CustomFormat = text;
        }
        else
        {
            // The saved format is put back only if the picker was null; otherwise the current
            // format is left as it is.
            if (m_null)
            {
                Format = m_currentFormat;
                CustomFormat = m_currentStringFormat;
                m_null = false;
            }
        }
    }
}
