using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Selteza.UI.Editors;

/// <summary>
/// User Control used to edit the weight of an item.  Can be formatted in a combination of pounds and ounces,
/// or pounds decimal.
/// </summary>
public partial class WeightInputControl : System.Windows.Forms.UserControl
{
    private EditorToolBar buttonBar;
    private ToolBarButton printAlignButton;
    private ErrorProvider errorProvider;
    private TextBox textBox;
            
	private static string WeightRegex = @"^(\d{1,3}(\.\d{1,2})?\s*(lb|(pounds?))?)\s*" +
		@"(\d{1,3}\s*(oz|(ounces?)))?$";

    private static string PoundsAndOuncesRegex =
        @"\s*(\d{1,3}\s*(pounds?|lb)?)\s*" +
        @"(\d{1,3}\s*(ounces?|oz)?)\s*$";

    private Regex regex1 = new Regex(
        @"^\s*(?<Pounds>\d{1,3})(\.(?<Ounces>\d{1,2}))?" + WeightRegex, 
        RegexOptions.IgnoreCase |
            RegexOptions.IgnorePatternWhitespace);

	private Regex regex2 = new Regex(
        @"^\s*((?<Ounces>\d{1,2})\s*(ounces?|oz))" + PoundsAndOuncesRegex, 
		RegexOptions.IgnoreCase | 
		RegexOptions.IgnorePatternWhitespace);

	private Regex regex3 = new Regex(
        @"^\s*(?<Pounds>\d{1,3})(?!oz)" + WeightRegex, 
		RegexOptions.IgnoreCase | 
		RegexOptions.IgnorePatternWhitespace);

    private double minimumWeight = 0;
    private double maximumWeight = 150;
    private WeightDisplayFormat displayFormat = WeightDisplayFormat.Pounds;

    private double value = 0;
    private string displayText = "";

    private bool nullable = false;

    private bool readOnly = false;

    private int buttonBarMargin;

	private System.ComponentModel.Container components = null;

	/// <summary>
	/// Initializes a new instance of the WeightInputControl class.
	/// </summary>
	public WeightInputControl()
	{
		InitializeComponent();
	}

	/// <summary> 
	/// Clean up any resources being used.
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

	#region Component Designer generated code
	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
        System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WeightInputControl));
        this.textBox = new System.Windows.Forms.TextBox();
        this.buttonBar = new EditorToolBar();
        this.printAlignButton = new System.Windows.Forms.ToolBarButton();
        this.errorProvider = new System.Windows.Forms.ErrorProvider();
        ((System.ComponentModel.ISupportInitialize)(this.buttonBar)).BeginInit();
        this.SuspendLayout();
        // 
        // textBox
        // 
        this.textBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.textBox.Location = new System.Drawing.Point(2, 2);
        this.textBox.Name = "textBox";
        this.textBox.Size = new System.Drawing.Size(94, 20);
        this.textBox.TabIndex = 248;
        this.textBox.Text = "";
        this.textBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.textBox.Leave += new System.EventHandler(this.OnTextBoxLeave);
        // 
        // buttonBar
        // 
        this.buttonBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.buttonBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
        this.buttonBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                                                                                      this.printAlignButton});
        this.buttonBar.Divider = false;
        this.buttonBar.Dock = System.Windows.Forms.DockStyle.None;
        this.buttonBar.DropDownArrows = true;
        this.buttonBar.SetImage(((System.Drawing.Image)(resources.GetObject("handheldImageList"))));
        this.buttonBar.Location = new System.Drawing.Point(98, 1);
        this.buttonBar.Name = "buttonBar";
        this.buttonBar.ShowToolTips = true;
        this.buttonBar.Size = new System.Drawing.Size(64, 26);
        this.buttonBar.TabIndex = 249;
        this.buttonBar.TextAlign = System.Windows.Forms.ToolBarTextAlign.Right;
        this.buttonBar.Wrappable = false;
        this.buttonBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.OnButtonBarClick);
        // 
        // printAlignButton
        // 
        this.printAlignButton.ImageIndex = 5;
        this.printAlignButton.ToolTipText = "Format as pounds, ounces";
        // 
        // errorProvider
        // 
        this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
        this.errorProvider.ContainerControl = this;
        // 
        // WeightInputControl
        // 
        this.Controls.Add(this.textBox);
        this.Controls.Add(this.buttonBar);
        this.Name = "WeightBox";
        this.Size = new System.Drawing.Size(198, 26);
        ((System.ComponentModel.ISupportInitialize)(this.buttonBar)).EndInit();
        this.ResumeLayout(false);

    }
	#endregion

    /// <summary>
    /// Occurs whenever the Weight value changes.  The new weight value can be read using the
    /// Weight property.
    /// </summary>
    public event EventHandler WeightChanged;
    
    /// <summary>
    /// Raised whenever the control is loaded.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // The gap between the box and the control's right edge is measured once at load, so the
        // box can be resized later while keeping room for the button bar.
        this.buttonBarMargin = this.Width - this.textBox.Right;

        this.UpdateLocation();
    }

    /// <summary>
    /// Gets and sets the current weight, always in decimal pounds.
    /// </summary>
    public double Weight
    {
        get 
        { 
            // Reading the weight first applies any pending edit, so a caller gets the typed value
            // even before the box loses focus.
            this.UpdateFromTextBox();
            return this.value; 
        }
        
        set
        {
            // An out-of-range value is not stored, but the box is still redrawn from the previous
            // value.
            if (this.ValidateWeight(value))
            {
                this.SetValue(value);
                // A valid assignment also ends the blank state, so the value becomes visible
                // again.
                this.readOnly = false;
                this.errorProvider.SetError(buttonBar, null);
            }

            this.UpdateDisplay();
        }
    }

    /// <summary>
    /// Gets and sets the minimum weight a value can be.
    /// </summary>
    public double MinWeight
    {
        get { return this.minimumWeight; }
        set { this.minimumWeight = value; }
    }

    /// <summary>
    /// Gets and sets the maximum weight a value can be.
    /// </summary>
    public double MaxWeight
    {
        get { return this.maximumWeight; }
        set { this.maximumWeight = value; }
    }

    /// <summary>
    /// Gets whether the value is blank.  Setting it clears the value and blanks the box.
    /// </summary>
    public bool IsBlank
    {
        get
        {
            return this.readOnly;
        }

        set
        {
            // Setting to zero may raise WeightChanged before the box is blanked; the assigned flag
            // itself is ignored and always blanks.
            this.SetValue(0);
            this.readOnly = true;
            this.UpdateDisplay();
        }
    }

    /// <summary>
    /// Gets and sets the display format of the weigth value.
    /// </summary>
    public WeightDisplayFormat DisplayFormat
    {
        get { return this.displayFormat; }
        set
        {
            this.displayFormat = value;
            this.UpdateDisplay();
        }
    }

    /// <summary>
    /// Gets and sets whether the control is shown without its button bar and range errors.
    /// </summary>
    public bool CompactMode
    {
        get { return this.nullable; }
        set 
        { 
            this.nullable = value;
            this.UpdateLocation();
        }
    }

    /// <summary>
    /// Updates the value from the text box
    /// </summary>
    private void UpdateFromTextBox()
    {
        try
        {
            string text = this.textBox.Text;

            // Text still equal to what this control last wrote means the user has not edited it,
            // so the stored value is kept and no reparse or rounding drift occurs.
            if (text == this.displayText)
            {
                // nothing to do
                return;
            }

            double weight = 0;

            // try the match
            Match match = this.regex1.Match(text);
            
            // see if we have a match
            if (match.Success)
            {
                // In this pattern the digits after the point are taken as ounces, not a decimal
                // fraction: "1.8" gives 1 + 8/16 = 1.5 pounds, and "1.25" gives 1 + 25/16 =
                // 2.5625. A missing fraction leaves the group empty.
                double whole = double.Parse(match.Groups["Pounds"].Value);
                double part = double.Parse(match.Groups["Ounces"].Value);
                weight = whole + ( part / 16 );
            }
            else
            {
                match = this.regex2.Match(text);
            
                if (match.Success)
                {
                    // Only ounces are used from this match; any pounds text that follows is
                    // matched but not added to the weight.
                    weight = double.Parse(match.Groups["Ounces"].Value) / 16;
                }
                else
                {
                    match = this.regex3.Match(text);

                    if (match.Success)
                    {
                        weight = double.Parse(match.Groups["Pounds"].Value);
                    }
                    else
                    {
                        // The text did not match
                        throw new Exception("Weight must be in one of the following forms: (1,1lb, 1.25pounds), " +
                            "(10oz,10ounces), or (1lb 10oz), (1 pounds 10 ounces)");
                    }
                }
            }

            // make sure the weight is valid
            if (this.ValidateWeight(weight))
            {
                this.SetValue(weight);
                this.readOnly = false;
                this.errorProvider.SetError(buttonBar, null);
            }
        }
        catch(Exception)
        {
            // Any failure in parsing, including a format exception from the number parse, lands
            // here and shows the same form message; the stored value is left unchanged.
            this.errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            this.errorProvider.SetIconPadding(buttonBar, 3);
            this.errorProvider.SetError(buttonBar, "Weight must be in one of the following forms: " +
                "(1,1lb, 1.25pounds), (10oz,10ounces), or (1lb 10oz), (1 pounds 10 ounces)");
        }

        // Runs after a failed parse too, so the box is rewritten from the last good value and the
        // typed text is lost.
        this.UpdateDisplay();
    }
    
    /// <summary>
    /// Updates the display of the text box.
    /// </summary>
    private void UpdateDisplay()
    {
        // A blank control shows empty text and records empty display text, so an unedited empty
        // box is not reparsed.
        if (this.readOnly)
        {
            this.displayText = "";
            this.textBox.Text = "";
        }
        else
        {
            string text = FormatWeight(this.value, this.displayFormat);

            this.displayText = text;

            this.textBox.Text = text;
            // Puts the caret after the redrawn text so typing continues at the end.
            this.textBox.SelectionStart = this.textBox.Text.Length;
        }
    }

    /// <summary>
    /// Format the weight as a string
    /// </summary>
    public static string FormatWeight(double weight, WeightDisplayFormat format)
    {
        string text;

        if (format == WeightDisplayFormat.Pounds)
        {
            text = String.Format("{0:0.00} pounds", weight);
        }
        else
        {
            double lb = Math.Floor(weight);
            double remainder = weight - lb;
            // Ounces are rounded up, so any fraction of an ounce shows as a whole extra ounce:
            // 2.03 pounds gives 0.48 ounces, shown as 2 pounds 1 ounces.
            int ounces = (int)Math.Ceiling(remainder * 16);
            int pounds = (int)lb;

            // Rounding up can reach 16 ounces for a remainder just under one pound, so it carries
            // into the pounds: 2.99 gives 15.84, rounded to 16, shown as 3 pounds 0 ounces.
            if (ounces >= 16)
            {
                pounds++;
                ounces = 0;
            }

            text = String.Format("{0} pounds {1} ounces", pounds, ounces);
        }

        return text;
    }

	/// <summary>
	/// Validates the weight to make sure its in the range allowed
	/// </summary>
	private bool ValidateWeight(double weight)
	{
		if (weight >= minimumWeight && weight <= maximumWeight)
		{
			return true;
		}
		else
		{
            // In compact mode the range check still fails, but no error is shown beside the hidden
            // button bar.
            if (!this.nullable)
            {
                errorProvider.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
                errorProvider.SetIconPadding(this.buttonBar, 3);
                errorProvider.SetError(this.buttonBar, "Weight must be greater than or equal to " +
                    this.minimumWeight + " and less than or equal to " + this.maximumWeight);
            }

			return false;
		}
	}

    /// <summary>
    /// Given a value, sets the display text property
    /// </summary>
    private void SetValue(double value)
    {
        // WeightChanged is raised only on a real change, so reapplying the same weight stays
        // silent.
        if (this.value != value)
        {
            this.value = value;
            OnWeightChanged();
        }
    }

    /// <summary>
    /// Called when the weight is changed
    /// </summary>
    protected virtual void OnWeightChanged()
    {
        if (WeightChanged != null)
        {
            WeightChanged(this, System.EventArgs.Empty);
        }
    }

	/// <summary>
	/// Intercept the enter key
	/// </summary>
	protected override bool ProcessDialogKey(Keys keyData)
	{
		if (keyData == Keys.Enter)
		{
			UpdateFromTextBox();
			// Enter is consumed here so it commits the typed weight instead of reaching the form's
			// default button.
			return true;
		}

		return base.ProcessDialogKey(keyData);
	}

	/// <summary>
	/// Called when we leave the text box and validate the weight
	/// </summary>
	private void OnTextBoxLeave(object sender, System.EventArgs e)
	{
        this.UpdateFromTextBox();
    }

    /// <summary>
    /// Update the location of the text and the button bar
    /// </summary>
    private void UpdateLocation()
    {
        if (this.nullable)
        {
            // In compact mode the box fills the control less a fixed 6-pixel margin and any
            // pending error beside the hidden bar is cleared.
            this.textBox.Width = this.Width - 6;
            this.buttonBar.Visible = false;
            this.errorProvider.SetError(this.buttonBar, null);
        }
        else
        {
            this.textBox.Width = this.Width - this.buttonBarMargin;
            this.buttonBar.Visible = true;
        }
    }
}
