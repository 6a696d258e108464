using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Text box for entering a currency amount.
/// </summary>
public class CurrencyTextBox : PlaceholderTextBox
{
    private System.ComponentModel.Container components = null;

    /// <summary>
    /// Handlers called when the amount changed.
    /// </summary>
    EventHandler amountChanged;

    decimal amount = 0;

    /// <summary>
    /// Constructor
    /// </summary>
    public CurrencyTextBox()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Dispose of all resources being used
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        if( disposing )
        {
            if(components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose( disposing );
    }

    /// <summary>
    /// Add a handler for when the amount changed
    /// </summary>
    public void AddAmountChanged(EventHandler handler)
    {
        amountChanged += handler;
    }

    /// <summary>
    /// Remove a handler for when the amount changed
    /// </summary>
    public void RemoveAmountChanged(EventHandler handler)
    {
        amountChanged -= handler;
    }

    /// <summary>
    /// Get the amount, validating the current text first
    /// </summary>
    public decimal GetAmount()
    {
        // Validate parses and reformats the text first, so the amount returned reflects what is
        // typed, not only the last committed value.
        Validate();

        return amount;
    }

    /// <summary>
    /// Set the amount and display it
    /// </summary>
    public void SetAmount(decimal value)
    {
        Amount(value);

        FormatText();

        // The caret is put at the end of the formatted text, after the last decimal digit.
        SelectionStart = Text.Length;
    }

    /// <summary>
    /// Validate the input if the enter key was hit
    /// </summary>
    protected override bool ProcessDialogKey(Keys keyData)
    {
        // Enter is consumed here, committing the typed amount, so it never reaches a form's
        // default button.
        if (keyData == Keys.Enter)
        {
            Validate();
            return true;
        }

        return base.ProcessDialogKey(keyData);
    }

    /// <summary>
    /// Respond to our internal validate call
    /// </summary>
    private void OnValidate(object sender, EventArgs e)
    {
        Validate();
    }

    /// <summary>
    /// Designer generated method
    /// </summary>
    private void InitializeComponent()
    {
        Size = new Size(198, 20);
    }

    /// <summary>
    /// Validate the text in the textbox
    /// </summary>
    private void Validate()
    {
        try
        {
            // Remove any grouping separators in case someone is using grouping (e.g. "," or " ")
            string text = Text.Replace(",", "").Replace("$", "");

            Amount(Convert.ToDecimal(text));
        }
        catch (Exception)
        {
            // No need to do anything
        }

        FormatText();

        SelectionStart = Text.Length;
    }

    /// <summary>
    /// Format the text in the textbox
    /// </summary>
    private void FormatText()
    {
        string text;

        // The amount is always shown with two decimals, e.g. 12.5 gives "$12.50" and 3 gives
        // "$3.00".
        text = string.Format("${0:F02}", amount);

        // This goes through the PlaceholderTextBox.Text setter, which also clears the null state.
        base.Text = text;
    }

    /// <summary>
    /// Set the value of the amount
    /// </summary>
    private void Amount(decimal newValue)
    {
        // The event is raised only when the value really differs, so reformatting or repeated
        // Enter presses do not notify again.
        if (amount != newValue)
        {
            amount = newValue;

            OnAmountChanged();
        }
    }

    /// <summary>
    /// Called when the amount value has changed.
    /// </summary>
    protected virtual void OnAmountChanged()
    {
        if (amountChanged != null)
        {
            amountChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Getter/Setter for the Null property.
    /// </summary>
    public override bool Null
    {
        get
        {
            return base.Null;
        }

        set
        {
            base.Null = value;

            if (base.Null)
            {
                Amount(amount);
            }
            else
            {
                // When leaving the null state, the box shows the kept amount in currency form
                // instead of the blank that base.Null wrote.
                FormatText();
            }
        }
    }

    public override string Text
    {
        get
        {
            return base.Text;
        }

        set
        {
            base.Text = value;

            // Whatever is assigned is overwritten at once by the formatted current amount. Use
            // SetAmount to change the value.
            FormatText();
        }
    }
}
