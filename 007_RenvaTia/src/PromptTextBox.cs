using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

/// <summary>
/// a textbox with support for text to be shown when no text is entered
/// </summary>
public class PromptTextBox : KryptonTextBox
{
    Color inactiveColor = SystemColors.GrayText;
    string placeholderText = string.Empty;

    /// <summary>
    /// Holds the user's real text; base.Text may be showing the placeholder instead, so the Text
    /// getter reads this field.
    /// </summary>
    string actualText = string.Empty;
    Color activeColor;
    /// <summary>
    /// True while SetColors writes base.Text, so OnTextChanged ignores those writes and the
    /// placeholder never becomes actualText.
    /// </summary>
    bool updating = false;
    bool multiValued;
    object applyScope;

    /// <summary>
    /// Ovverriden to grab the original text foreground color
    /// </summary>
    protected override void OnCreateControl()
    {
        base.OnCreateControl();
        activeColor = SystemColors.ControlText;
    }

    /// <summary>
    /// The text shown when no text is entered
    /// </summary>
    public string GetPlaceholderText()
    {
        return placeholderText;
    }

    /// <summary>
    /// Set the text shown when no text is entered
    /// </summary>
    public void SetPlaceholderText(string text)
    {
        placeholderText = text;
        SetColors();
    }

    /// <summary>
    /// The color of the text shown when no text is entered
    /// </summary>
    public Color GetInactiveColor()
    {
        return inactiveColor;
    }

    /// <summary>
    /// Set the color of the text shown when no text is entered
    /// </summary>
    public void SetInactiveColor(Color color)
    {
        inactiveColor = color;
        SetColors();
    }

    /// <summary>
    /// Intercept the text changed event so we can update the real backing text, and keep it clean of the prompt
    /// </summary>
    protected override void OnTextChanged(EventArgs e)
    {
        if (!updating)
        {
            // Only user edits reach this point, so swapping the prompt in or out never raises
            // TextChanged.
            actualText = base.Text;
            multiValued = false;
            SetColors();
            base.OnTextChanged(e);
        }
    }

    /// <summary>
    /// Intercept when Text is set to its "clean" value
    /// </summary>
    public override string Text
    {
        // Returns the real text, so an empty box reads as empty even while the prompt is
        // displayed.
        get { return actualText; }
        set { base.Text = value; }
    }

    /// <summary>
    /// Apply one item's text within a ControlUpdateScope: the first text of the scope is shown, a differing one
    /// afterwards blanks the box (the prompt shows) and makes it stand for several texts
    /// </summary>
    public void SetMultiValued(string value)
    {
        if (applyScope != RenvaTia.UI.Controls.ControlUpdateScope.Executor)
        {
            applyScope = RenvaTia.UI.Controls.ControlUpdateScope.Executor;
            Text = value;
            multiValued = false;
        }
        else if (!multiValued && value != actualText)
        {
            Text = string.Empty;
            multiValued = true;
        }
    }

    /// <summary>
    /// Hand the text to the action, unless the box stands for several texts (typing or setting Text ends that)
    /// </summary>
    public void ReadMultiValue(Action<string> readValue)
    {
        if (!multiValued)
        {
            readValue(actualText);
        }
    }

    /// <summary>
    /// Keep colors up-to-date when focus is gained on the control
    /// </summary>
    protected override void OnGotFocus(EventArgs e)
    {
        base.OnGotFocus(e);
        SetColors();
    }

    /// <summary>
    /// Keep colors up-to-date when focus is lost on the control
    /// </summary>
    protected override void OnLostFocus(EventArgs e)
    {
        base.OnLostFocus(e);
        SetColors();
    }

    /// <summary>
    /// Set the appropriate colors for the control based on focus.
    /// </summary>
    private void SetColors()
    {
        // In the designer the prompt is not swapped in, so it is never saved as the designed Text.
        if (DesignTimeGuard.IsDesignerHosted(this))
        {
            return;
        }

        updating = true;

        // Focus may be on the hosted inner TextBox rather than the Krypton wrapper, so both are
        // checked.
        bool focused = Focused || TextBox.Focused;

        if (focused)
        {
            // We have focus show the real text
            base.Text = actualText;
            base.StateCommon.Content.Color1 = activeColor;
        }
        else if (string.IsNullOrEmpty(actualText))
        {
            // If focus is lost, no text to display that prompt
            base.Text = placeholderText;
            base.StateCommon.Content.Color1 = inactiveColor;
        }
        else
        {
            // We dont have focus, but because there is text, show that
            base.Text = actualText;
            base.StateCommon.Content.Color1 = activeColor;
        }

        updating = false;
    }
}
