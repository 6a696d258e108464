/*
 * Hosts the USPS sign-in and security-question form and hands its entries to the calling code. The
 * constructor builds the controls and then fills both question drop-downs with the same list, each
 * headed by a prompt entry that is not a question. The caller is expected to run ValidateInput
 * first and only read the getters once it returns no messages, because the codeword getters throw
 * while a drop-down still shows the prompt. ValidateInput also trims the user id in its text box
 * as a side effect, so GetUsername returns the trimmed value afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenvaTia.Shipping.Carriers.Postal.Usps.WebServices;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration
{
    /// <summary>
    /// Provides a UI for entering the challenge question and answers
    /// </summary>
    public class UspsRegistrationControl : UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsRegistrationControl()
        {
            // InitializeComponent must run first because it creates the two combo boxes that
            // LoadCodewords fills; called earlier, the fields would still be null.
            InitializeComponent();
            // Each drop-down gets its own freshly built list of option objects, so the two never
            // share item instances.
            LoadCodewords(firstQuestion);
            LoadCodewords(secondQuestion);
        }

        /// <summary>
        /// The user id that was entered
        /// </summary>
        public string GetUsername()
        {
            return userId.Text;
        }

        /// <summary>
        /// The password that was entered
        /// </summary>
        public string GetPassword()
        {
            return password.Text;
        }

        /// <summary>
        /// The first selected question
        /// </summary>
        public CodewordType GetFirstCodeword()
        {
            return GetSelectedCodeword(firstQuestion);
        }

        /// <summary>
        /// The answer to the first question
        /// </summary>
        public string GetFirstAnswer()
        {
            return firstAnswer.Text;
        }

        /// <summary>
        /// The second selected question
        /// </summary>
        public CodewordType GetSecondCodeword()
        {
            return GetSelectedCodeword(secondQuestion);
        }

        /// <summary>
        /// The answer to the second question
        /// </summary>
        public string GetSecondAnswer()
        {
            return secondAnswer.Text;
        }

        /// <summary>
        /// Gets the question selected in the given drop down
        /// </summary>
        private CodewordType GetSelectedCodeword(ComboBox comboBox)
        {
            // The prompt string at index 0 is not a CodewordOption, so the cast yields null
            // whenever the user has not picked a real question.
            CodewordOption option = comboBox.SelectedItem as CodewordOption;
            if (option == null)
            {
                // Throwing here forces callers to validate first, since returning any CodewordType
                // for the prompt would pass off an unchosen question as a real one.
                throw new InvalidOperationException("No question has been selected.");
            }

            return option.GetCodewordType();
        }

        /// <summary>
        /// Fills the given drop down with the available questions
        /// </summary>
        private void LoadCodewords(ComboBox comboBox)
        {
            List<CodewordOption> options = new List<CodewordOption>();
            options.Add(new CodewordOption(CodewordType.HighSchoolMascot, "High school mascot"));
            options.Add(new CodewordType2Placeholder().Create());
            options.RemoveAt(options.Count - 1);
            options.Add(new CodewordOption(CodewordType.FirstCarsMakeModel, "Make and model of first car"));
            options.Add(new CodewordOption(CodewordType.FirstSchoolsName, "Name of first school"));
            options.Add(new CodewordOption(CodewordType.MothersMaidenName, "Mother's maiden name"));
            options.Add(new CodewordOption(CodewordType.PetsName, "Pet's name"));
            options.Add(new CodewordOption(CodewordType.FathersBirthplace, "Father's birthplace"));
            options.Add(new CodewordOption(CodewordType.StreetName, "Street you grew up on"));
            options.Add(new CodewordOption(CodewordType.BirthCity, "City of birth"));
            options.Add(new CodewordOption(CodewordType.BestFriendsName, "Name of best friend"));
            options.Add(new CodewordOption(CodewordType.FavoriteTeacher, "Favorite teacher"));

            // The prompt is added as a plain string ahead of the options and selected, so both
            // boxes start with no question chosen.
            comboBox.Items.Add("Select a question...");
            comboBox.Items.AddRange(options.ToArray());
            comboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Validates the entered values
        /// </summary>
        public IEnumerable<StatusMessage> ValidateInput()
        {
            List<StatusMessage> messages = new List<StatusMessage>();

            // The trimmed text is written back into the box, so a later GetUsername sees the same
            // value that was checked, while the password is left untrimmed.
            userId.Text = userId.Text.Trim();
            if (string.IsNullOrEmpty(userId.Text))
            {
                messages.Add(new StatusMessage("Please enter a user id."));
            }

            if (string.IsNullOrEmpty(password.Text))
            {
                messages.Add(new StatusMessage("Please enter a password."));
            }

            // This runs even when the password is empty. Both boxes blank gives only the
            // empty-password message, but a blank password with "abc" in the confirm box gives
            // both messages.
            if (password.Text != confirmPassword.Text)
            {
                messages.Add(new StatusMessage("The passwords do not match."));
            }

            CodewordOption firstOption = firstQuestion.SelectedItem as CodewordOption;
            CodewordOption secondOption = secondQuestion.SelectedItem as CodewordOption;
            // If either box still shows the prompt, only the "select two questions" message is
            // added. The duplicate check runs only when both are real options, for example "Pet's
            // name" chosen twice.
            if (firstOption != null && secondOption != null)
            {
                if (firstOption.GetCodewordType() == secondOption.GetCodewordType())
                {
                    messages.Add(new StatusMessage("Please select two different questions."));
                }
            }
            else
            {
                messages.Add(new StatusMessage("Please select two questions."));
            }

            // The answers are trimmed only for this test and not written back, so an answer of "
            // " counts as missing, yet GetFirstAnswer returns any surrounding spaces as typed.
            if (string.IsNullOrEmpty(firstAnswer.Text.Trim()) || string.IsNullOrEmpty(secondAnswer.Text.Trim()))
            {
                messages.Add(new StatusMessage("Please answer both questions."));
            }

            // An empty list means every check passed. Messages are added in the order of the
            // checks above, and several can be returned at once.
            return messages;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UspsRegistrationControl));
            labelUserId = new System.Windows.Forms.Label();
            labelPassword = new System.Windows.Forms.Label();
            userId = new System.Windows.Forms.TextBox();
            password = new System.Windows.Forms.TextBox();
            labelForgotLogin = new System.Windows.Forms.Label();
            labelNoPassword = new System.Windows.Forms.Label();
            labelNoPasswordInfo = new System.Windows.Forms.Label();
            labelVisitUsps = new System.Windows.Forms.Label();
            firstQuestion = new System.Windows.Forms.ComboBox();
            this.labelQuestion = new System.Windows.Forms.Label();
            this.labelAnswer = new System.Windows.Forms.Label();
            firstAnswer = new System.Windows.Forms.TextBox();
            this.secondAnswer = new System.Windows.Forms.TextBox();
            this.labelConfirmAnswer = new System.Windows.Forms.Label();
            this.labelConfirmQuestion = new System.Windows.Forms.Label();
            this.secondQuestion = new System.Windows.Forms.ComboBox();
            this.userIdRequired = new RenvaTia.UI.Controls.HelpLink2();
            this.passwordRequired = new RenvaTia.UI.Controls.HelpLink2();
            this.confirmPassword = new System.Windows.Forms.TextBox();
            this.labelConfirmPassword = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelUserId
            // 
            labelUserId.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelUserId.Location = new System.Drawing.Point(34, 60);
            labelUserId.Name = "Label8";
            labelUserId.Size = new System.Drawing.Size(62, 23);
            labelUserId.TabIndex = 0;
            labelUserId.Text = "User Id:";
            labelUserId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPassword
            // 
            labelPassword.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelPassword.Location = new System.Drawing.Point(37, 87);
            labelPassword.Name = "Label9";
            labelPassword.Size = new System.Drawing.Size(59, 23);
            labelPassword.TabIndex = 1;
            labelPassword.Text = "Password:";
            labelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // userId
            // 
            userId.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userId.Location = new System.Drawing.Point(102, 62);
            userId.Name = "txtUserId";
            userId.Size = new System.Drawing.Size(179, 21);
            userId.TabIndex = 0;
            // 
            // password
            // 
            password.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            password.Location = new System.Drawing.Point(102, 89);
            password.Name = "txtPassword";
            password.Size = new System.Drawing.Size(179, 21);
            password.TabIndex = 1;
            password.UseSystemPasswordChar = true;
            // 
            // labelForgotLogin
            // 
            labelForgotLogin.AutoSize = true;
            labelForgotLogin.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelForgotLogin.Location = new System.Drawing.Point(3, 4);
            labelForgotLogin.Name = "Label1";
            labelForgotLogin.Size = new System.Drawing.Size(144, 13);
            labelForgotLogin.TabIndex = 5;
            labelForgotLogin.Text = "Forgot your USPS.com login?";
            // 
            // labelNoPassword
            // 
            labelNoPassword.AutoSize = true;
            labelNoPassword.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelNoPassword.Location = new System.Drawing.Point(3, 150);
            labelNoPassword.Name = "Label2";
            labelNoPassword.Size = new System.Drawing.Size(186, 13);
            labelNoPassword.TabIndex = 6;
            labelNoPassword.Text = "Don\'t have your password or user id?";
            // 
            // labelNoPasswordInfo
            // 
            labelNoPasswordInfo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelNoPasswordInfo.Location = new System.Drawing.Point(19, 171);
            labelNoPasswordInfo.Name = "Label3";
            labelNoPasswordInfo.Size = new System.Drawing.Size(397, 45);
            labelNoPasswordInfo.TabIndex = 7;
            labelNoPasswordInfo.Text = resources.GetString("rdz.Text");
            // 
            // labelVisitUsps
            // 
            labelVisitUsps.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelVisitUsps.Location = new System.Drawing.Point(19, 27);
            labelVisitUsps.Name = "Label4";
            labelVisitUsps.Size = new System.Drawing.Size(397, 32);
            labelVisitUsps.TabIndex = 8;
            labelVisitUsps.Text = "Visit USPS.com to view, recover, plus administer all aspects of your account efficiently and securely.";
            // 
            // firstQuestion
            // 
            firstQuestion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            firstQuestion.FormattingEnabled = true;
            firstQuestion.Location = new System.Drawing.Point(130, 222);
            firstQuestion.Name = "ddlQuestion";
            firstQuestion.Size = new System.Drawing.Size(307, 21);
            firstQuestion.TabIndex = 3;
            // 
            // labelQuestion
            // 
            this.labelQuestion.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelQuestion.Location = new System.Drawing.Point(34, 220);
            this.labelQuestion.Name = "Label5";
            this.labelQuestion.Size = new System.Drawing.Size(90, 23);
            this.labelQuestion.TabIndex = 10;
            this.labelQuestion.Text = "Question:";
            this.labelQuestion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAnswer
            // 
            this.labelAnswer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAnswer.Location = new System.Drawing.Point(20, 247);
            this.labelAnswer.Name = "Label6";
            this.labelAnswer.Size = new System.Drawing.Size(104, 23);
            this.labelAnswer.TabIndex = 11;
            this.labelAnswer.Text = "Answer:";
            this.labelAnswer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // firstAnswer
            // 
            firstAnswer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            firstAnswer.Location = new System.Drawing.Point(130, 249);
            firstAnswer.Name = "txtAnswer";
            firstAnswer.Size = new System.Drawing.Size(307, 21);
            firstAnswer.TabIndex = 4;
            // 
            // secondAnswer
            // 
            this.secondAnswer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.secondAnswer.Location = new System.Drawing.Point(130, 315);
            this.secondAnswer.Name = "txtConfirmAnswer";
            this.secondAnswer.Size = new System.Drawing.Size(307, 21);
            this.secondAnswer.TabIndex = 6;
            // 
            // labelConfirmAnswer
            // 
            this.labelConfirmAnswer.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfirmAnswer.Location = new System.Drawing.Point(20, 313);
            this.labelConfirmAnswer.Name = "Label11";
            this.labelConfirmAnswer.Size = new System.Drawing.Size(104, 23);
            this.labelConfirmAnswer.TabIndex = 15;
            this.labelConfirmAnswer.Text = "Confirm Answer:";
            this.labelConfirmAnswer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelConfirmQuestion
            // 
            this.labelConfirmQuestion.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfirmQuestion.Location = new System.Drawing.Point(34, 286);
            this.labelConfirmQuestion.Name = "Label10";
            this.labelConfirmQuestion.Size = new System.Drawing.Size(90, 23);
            this.labelConfirmQuestion.TabIndex = 14;
            this.labelConfirmQuestion.Text = "Confirm:";
            this.labelConfirmQuestion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // secondQuestion
            // 
            this.secondQuestion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.secondQuestion.FormattingEnabled = true;
            this.secondQuestion.Location = new System.Drawing.Point(130, 288);
            this.secondQuestion.Name = "ddlConfirmQuestion";
            this.secondQuestion.Size = new System.Drawing.Size(310, 21);
            this.secondQuestion.TabIndex = 5;
            // 
            // userIdRequired
            // 
            this.userIdRequired.SetCaption("s_asterisk");
            this.userIdRequired.Location = new System.Drawing.Point(287, 66);
            this.userIdRequired.Name = "s1";
            this.userIdRequired.Size = new System.Drawing.Size(12, 12);
            this.userIdRequired.TabIndex = 21;
            this.userIdRequired.SetText("s_asterisk");
            // 
            // passwordRequired
            // 
            this.passwordRequired.SetCaption("s_asterisk");
            this.passwordRequired.Location = new System.Drawing.Point(287, 95);
            this.passwordRequired.Name = "s4";
            this.passwordRequired.Size = new System.Drawing.Size(12, 12);
            this.passwordRequired.TabIndex = 22;
            this.passwordRequired.SetText("s_asterisk");
            // 
            // confirmPassword
            // 
            this.confirmPassword.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confirmPassword.Location = new System.Drawing.Point(102, 116);
            this.confirmPassword.Name = "txtConfirmPassword";
            this.confirmPassword.Size = new System.Drawing.Size(179, 21);
            this.confirmPassword.TabIndex = 2;
            this.confirmPassword.UseSystemPasswordChar = true;
            // 
            // labelConfirmPassword
            // 
            this.labelConfirmPassword.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfirmPassword.Location = new System.Drawing.Point(0, 114);
            this.labelConfirmPassword.Name = "label7";
            this.labelConfirmPassword.Size = new System.Drawing.Size(96, 23);
            this.labelConfirmPassword.TabIndex = 23;
            this.labelConfirmPassword.Text = "Confirm Password:";
            this.labelConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UspsRegistrationChallengeUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.confirmPassword);
            this.Controls.Add(this.labelConfirmPassword);
            this.Controls.Add(this.passwordRequired);
            this.Controls.Add(this.userIdRequired);
            this.Controls.Add(this.secondAnswer);
            this.Controls.Add(this.labelConfirmAnswer);
            this.Controls.Add(this.labelConfirmQuestion);
            this.Controls.Add(this.secondQuestion);
            this.Controls.Add(firstAnswer);
            this.Controls.Add(this.labelAnswer);
            this.Controls.Add(this.labelQuestion);
            this.Controls.Add(firstQuestion);
            this.Controls.Add(labelVisitUsps);
            this.Controls.Add(labelNoPasswordInfo);
            this.Controls.Add(labelNoPassword);
            this.Controls.Add(labelForgotLogin);
            this.Controls.Add(password);
            this.Controls.Add(userId);
            this.Controls.Add(labelPassword);
            this.Controls.Add(labelUserId);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "u";
            this.Size = new System.Drawing.Size(447, 354);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelUserId;
        private System.Windows.Forms.Label labelPassword;
        /// <summary>
        /// Holds the user id, which ValidateInput trims in place.
        /// </summary>
        private System.Windows.Forms.TextBox userId;
        private System.Windows.Forms.TextBox password;
        private System.Windows.Forms.Label labelForgotLogin;
        private System.Windows.Forms.Label labelNoPassword;
        private System.Windows.Forms.Label labelNoPasswordInfo;
        private System.Windows.Forms.Label labelVisitUsps;
        private System.Windows.Forms.ComboBox firstQuestion;
        private System.Windows.Forms.Label labelQuestion;
        private System.Windows.Forms.Label labelAnswer;
        /// <summary>
        /// Holds the answer to the first question.
        /// </summary>
        private System.Windows.Forms.TextBox firstAnswer;
        /// <summary>
        /// Holds the answer to the second question, which sits beside the "Confirm Answer:" label.
        /// </summary>
        private System.Windows.Forms.TextBox secondAnswer;
        private System.Windows.Forms.Label labelConfirmAnswer;
        private System.Windows.Forms.Label labelConfirmQuestion;
        /// <summary>
        /// Filled with the same choices as firstQuestion. ValidateInput rejects the entry if both
        /// boxes name the same question.
        /// </summary>
        private System.Windows.Forms.ComboBox secondQuestion;
        private RenvaTia.UI.Controls.HelpLink2 userIdRequired;
        private RenvaTia.UI.Controls.HelpLink2 passwordRequired;
        /// <summary>
        /// Compared with password only in ValidateInput and never returned to the caller.
        /// </summary>
        private System.Windows.Forms.TextBox confirmPassword;
        private System.Windows.Forms.Label labelConfirmPassword;
    }
}
