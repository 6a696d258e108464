/*
 * Loads a store's email settings into an account combo box and four acW text boxes. LoadStore
 * first stores the result of aeJ.a in ued, then fills the combo box, then selects a value and sets
 * the texts. The combo box must be filled before its value is selected, or no entry could match.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Control for editing email parameters for a store
/// </summary>
public partial class acY : UserControl
{
    System.ComponentModel.IContainer components = null;
    Label labelAccount;
    ComboBox accountComboBox;
    Label labelTo;
    Label labelCc;
    Label labelBcc;
    acW toTextBox;
    acW ccTextBox;
    acW bccTextBox;
    acW subjectTextBox;
    Label labelSubject;
    Kw extenderProvider;

    /// <summary>
    /// Sets up subcomponents
    /// </summary>
    public acY()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Load information from the specified store
    /// </summary>
    public void LoadStore(w store, long? storeId)
    {
        // Both loaders below read ued, so it has to be set before either one runs.
        ued = aeJ.a(store, storeId);

        // Load the account information and add it to the combo box
        LoadEmailAccountComboBox();

        // Load the rest of the information in from the store
        LoadStoreEmailValues();
    }

    /// <summary>
    /// Load the email account information in from the store
    /// </summary>
    private void LoadEmailAccountComboBox()
    {
        accountComboBox.DisplayMember = aiv.a("ᒴᓎᓢ");
        accountComboBox.ValueMember = aiv.a("ᒿᓊᓕᓞᓎ");

        // Get a list of the email accounts setup
        List<p> accounts = ZA.a().ToList();

        // Each list gets a placeholder entry with value -1. With accounts it goes in front of
        // them; with none it is the only entry.
        if (accounts.Count > 0)
        {
            string noAccountText;
            if (ued.StoreID == null)
            {
                noAccountText = aiv.a("ᒼᓝᓘᓛᓎᒉᒭᓎᓏᓊᓞᓕᓝ");
            }
            else
            {
                // With a store id, the placeholder text also holds the account name that ZA.adxy
                // returns for that id.
                noAccountText = aiv.a("ᒼᓝᓘᓛᓎᒉᒭᓎᓏᓊᓞᓕᓝᒉᒑ") + ZA.adxy(ued.StoreID.Value).AccountName + aiv.a("ᒒ");
            }

            List<DictionaryEntry> accountList = accounts.Select(ToDictionaryEntry).ToList();
            // Inserting at index 0 makes the placeholder the entry that LoadStoreEmailValues falls
            // back to.
            accountList.Insert(0, new DictionaryEntry(noAccountText, -1));

            accountComboBox.DataSource = accountList;
        }
        else
        {
            accountComboBox.DataSource = new[] { new DictionaryEntry(aiv.a("ᒷᓘᒉᒪᓌᓌᓘᓞᓗᓝᓜ"), -1) };
        }
    }

    /// <summary>
    /// Load controls displaying the StoreEntity participating email settings
    /// </summary>
    private void LoadStoreEmailValues()
    {
        // If no entry has this value, SelectedIndex becomes -1. For example, with accounts 3 and 5
        // and a stored id of 9, the index is -1 and is reset to 0, the placeholder.
        accountComboBox.SelectedValue = ued.EmailAccountID;

        //if no account is available
        if (accountComboBox.SelectedIndex < 0)
        {
            accountComboBox.SelectedIndex = 0;
        }

        // Setting acW.Text also hides its text label.
        toTextBox.Text = ued.EmailTo;
        ccTextBox.Text = ued.EmailCc;
        bccTextBox.Text = ued.EmailBcc;
        subjectTextBox.Text = ued.EmailSubject;
    }

    /// <summary>
    /// Dispose of the component
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer generated
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.labelAccount = new Label();
        this.accountComboBox = new ComboBox();
        this.labelTo = new Label();
        this.labelCc = new Label();
        this.labelBcc = new Label();
        this.bccTextBox = new acW();
        this.ccTextBox = new acW();
        this.toTextBox = new acW();
        this.subjectTextBox = new acW();
        this.labelSubject = new Label();
        this.extenderProvider = new Kw(this.components);
        ((ISupportInitialize)(this.extenderProvider)).BeginInit();
        this.SuspendLayout();
        // 
        // labelAccount
        // 
        this.labelAccount.AutoSize = true;
        this.labelAccount.Location = new Point(-1, 5);
        this.labelAccount.Name = aiv.a("ᓕᓊᓋᓎᓕᒪᓌᓌᓘᓞᓗᓝ");
        this.labelAccount.Size = new Size(50, 13);
        this.labelAccount.TabIndex = 0;
        this.labelAccount.Text = aiv.a("ᒪᓌᓌᓘᓞᓗᓝᒣ");
        // 
        // accountComboBox
        // 
        this.accountComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.accountComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.accountComboBox.FormattingEnabled = true;
        this.accountComboBox.Location = new Point(55, 2);
        this.accountComboBox.Name = aiv.a("ᓊᓌᓌᓘᓞᓗᓝ");
        this.accountComboBox.Size = new Size(239, 21);
        this.accountComboBox.TabIndex = 1;
        // 
        // labelTo
        // 
        this.labelTo.AutoSize = true;
        this.labelTo.Location = new Point(26, 32);
        this.labelTo.Name = aiv.a("ᓕᓊᓋᓎᓕᒽᓘ");
        this.labelTo.Size = new Size(23, 13);
        this.labelTo.TabIndex = 3;
        this.labelTo.Text = aiv.a("ᒽᓘᒣ");
        // 
        // labelCc
        // 
        this.labelCc.AutoSize = true;
        this.labelCc.Location = new Point(24, 56);
        this.labelCc.Name = aiv.a("ᓕᓊᓋᓎᓕᒬᓌ");
        this.labelCc.Size = new Size(25, 13);
        this.labelCc.TabIndex = 4;
        this.labelCc.Text = aiv.a("ᒬᒬᒣ");
        // 
        // labelBcc
        // 
        this.labelBcc.AutoSize = true;
        this.labelBcc.Location = new Point(18, 84);
        this.labelBcc.Name = aiv.a("ᓕᓊᓋᓎᓕᒫᓌᓌ");
        this.labelBcc.Size = new Size(31, 13);
        this.labelBcc.TabIndex = 5;
        this.labelBcc.Text = aiv.a("ᒫᒬᒬᒣ");
        // 
        // bccTextBox
        // 
        this.bccTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.bccTextBox.Location = new Point(55, 82);
        this.bccTextBox.MaxLength = 32767;
        this.bccTextBox.Name = aiv.a("ᓋᓌᓌ");
        this.bccTextBox.Size = new Size(239, 21);
        this.bccTextBox.TabIndex = 9;
        this.bccTextBox.a((acU)4);
        // 
        // ccTextBox
        // 
        this.ccTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.ccTextBox.Location = new Point(55, 56);
        this.ccTextBox.MaxLength = 32767;
        this.ccTextBox.Name = aiv.a("ᓌᓌ");
        this.ccTextBox.Size = new Size(239, 21);
        this.ccTextBox.TabIndex = 8;
        this.ccTextBox.a((acU)4);
        // 
        // toTextBox
        // 
        this.toTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.toTextBox.Location = new Point(55, 29);
        this.toTextBox.MaxLength = 32767;
        this.toTextBox.Name = aiv.a("ᓝᓘ");
        this.toTextBox.Size = new Size(239, 21);
        this.toTextBox.TabIndex = 7;
        this.toTextBox.a((acU)4);
        // 
        // subjectTextBox
        // 
        this.subjectTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.subjectTextBox.Location = new Point(55, 109);
        this.subjectTextBox.MaxLength = 32767;
        this.extenderProvider.a(this.subjectTextBox, 7);
        this.subjectTextBox.Name = aiv.a("ᓜᓞᓋᓓᓎᓌᓝ");
        this.subjectTextBox.Size = new Size(239, 21);
        this.subjectTextBox.TabIndex = 11;
        this.subjectTextBox.a((acU)3);
        // 
        // labelSubject
        // 
        this.labelSubject.AutoSize = true;
        this.labelSubject.Location = new Point(3, 111);
        this.labelSubject.Name = aiv.a("ᓕᓊᓋᓎᓕᒼᓞᓋᓓᓎᓌᓝ");
        this.labelSubject.Size = new Size(47, 13);
        this.labelSubject.TabIndex = 10;
        this.labelSubject.Text = aiv.a("ᒼᓞᓋᓓᓎᓌᓝᒣ");
        // 
        // acY
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.Controls.Add(this.subjectTextBox);
        this.Controls.Add(this.labelSubject);
        this.Controls.Add(this.bccTextBox);
        this.Controls.Add(this.ccTextBox);
        this.Controls.Add(this.toTextBox);
        this.Controls.Add(this.labelBcc);
        this.Controls.Add(this.labelCc);
        this.Controls.Add(this.labelTo);
        this.Controls.Add(this.accountComboBox);
        this.Controls.Add(this.labelAccount);
        this.Font = new Font(aiv.a("ᒽᓊᓑᓘᓖᓊ"), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.Name = aiv.a("ᒮᓖᓊᓒᓕᒽᓎᓖᓙᓕᓊᓝᓎᒼᓝᓘᓛᓎᒼᓎᓝᓝᓒᓗᓐᓜᒬᓘᓗᓝᓛᓘᓕ");
        this.Size = new Size(297, 133);
        ((ISupportInitialize)(this.extenderProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Shows the account name and keeps the account id as the entry's value.
    /// </summary>
    private static DictionaryEntry ToDictionaryEntry(p emailAccountEntity)
    {
        return new DictionaryEntry(emailAccountEntity.AccountName, emailAccountEntity.EmailAccountID);
    }
}
