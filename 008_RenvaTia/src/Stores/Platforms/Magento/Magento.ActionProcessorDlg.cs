/*
 * Modal dialog where the user picks an order action and types a comment that can hold tokens. The
 * constructor stores the Magento version before building the controls. The Load handler, hooked up
 * at the end of InitializeComponent, fills the action list from that version, so the list stays
 * empty until the form loads. The OK and Cancel buttons set DialogResult to close the dialog, and
 * callers then read Action and GetTemplateText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.Stores.Platforms.Magento.Enums;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Stores.Platforms.Magento
{
    /// <summary>
    /// Dialog for choosing the action to perform on a Magento order, based on the Magento version
    /// </summary>
    public class MagentoActionDialog : Form
    {
        /// <summary>
        /// Decides which actions the Load handler offers. It is fixed at construction.
        /// </summary>
        readonly MagentoVersion magentoVersion;

        private IContainer components = null;
        private Label labelAction;
        private ComboBox actionsComboBox;
        private Label labelComment;
        private Button ok;
        private Button cancel;
        /// <summary>
        /// Multiline comment box. InitializeComponent gives it the Number token set.
        /// </summary>
        private TokenTextBox commentText;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="magentoVersion">Site version</param>
        public MagentoActionDialog(MagentoVersion magentoVersion)
        {
            this.magentoVersion = magentoVersion;
            InitializeComponent();
        }

        /// <summary>
        /// Form load event
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // WinForms binding reads properties named Label and Action from each list item. The
            // Label text is shown, and SelectedValue yields the OrderAction that the Action
            // property casts.
            actionsComboBox.DisplayMember = "Label";
            actionsComboBox.ValueMember = "Action";
            List<object> comboBoxList = new List<object>
            {
                new TextActionPair<string, OrderAction>("Options/Preferences", OrderAction.Cancel),
                new TextActionPair<string, OrderAction>("Non Token Cleanup", OrderAction.Complete),
                new TextActionPair<string, OrderAction>("Orders (Replace)", OrderAction.Hold)
            };

            // Magento 2 REST stores get two extra entries, so the list has five items instead of
            // three.
            if (magentoVersion == MagentoVersion.MagentoTwoREST)
            {
                comboBoxList.Add(new TextActionPair<string, OrderAction>("Order Item Attributes", OrderAction.Unhold));
                comboBoxList.Add(new TextActionPair<string, OrderAction>("Packing Slips", OrderAction.AddComment));
            }

            actionsComboBox.DataSource = comboBoxList;
            // Preselecting the first entry means Action returns a real action once the form has
            // loaded.
            actionsComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// The selected action
        /// </summary>
        public OrderAction Action
        {
            get
            {
                // SelectedIndex is -1 before Load binds the list, so Action returns Invalid then.
                if (actionsComboBox.SelectedIndex >= 0)
                {
                    return (OrderAction) actionsComboBox.SelectedValue;
                }

                return OrderAction.Invalid;
            }
        }

        /// <summary>
        /// The entered text
        /// </summary>
        public string GetTemplateText()
        {
            return commentText.Text;
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAction = new Label();
            this.actionsComboBox = new ComboBox();
            this.labelComment = new Label();
            this.ok = new Button();
            this.cancel = new Button();
            this.commentText = new TokenTextBox();
            this.SuspendLayout();
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.Location = new Point(24, 13);
            this.labelAction.Name = "labelAction";
            this.labelAction.Size = new Size(41, 13);
            this.labelAction.TabIndex = 0;
            this.labelAction.Text = "Action:";
            // 
            // actionsComboBox
            // 
            this.actionsComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.actionsComboBox.FormattingEnabled = true;
            this.actionsComboBox.Location = new Point(72, 10);
            this.actionsComboBox.Name = "actionsComboBox";
            this.actionsComboBox.Size = new Size(180, 21);
            this.actionsComboBox.TabIndex = 1;
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.Location = new Point(10, 41);
            this.labelComment.Name = "labelComment";
            this.labelComment.Size = new Size(56, 13);
            this.labelComment.TabIndex = 2;
            this.labelComment.Text = "Comment:";
            // 
            // ok
            // 
            this.ok.DialogResult = DialogResult.OK;
            this.ok.Location = new Point(181, 126);
            this.ok.Name = "ok";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 4;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            // 
            // cancel
            // 
            this.cancel.DialogResult = DialogResult.Cancel;
            this.cancel.Location = new Point(262, 126);
            this.cancel.Name = "cancel";
            this.cancel.Size = new Size(75, 23);
            this.cancel.TabIndex = 5;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // commentText
            // 
            this.commentText.Location = new Point(72, 38);
            this.commentText.SetMultiline(true);
            this.commentText.Name = "commentText";
            this.commentText.Size = new Size(265, 82);
            this.commentText.TabIndex = 6;
            this.commentText.SetTokenSet(TokenContext.Number);
            // 
            // MagentoActionDialog
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancel;
            this.ClientSize = new Size(349, 158);
            this.Controls.Add(this.commentText);
            this.Controls.Add(this.cancel);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.actionsComboBox);
            this.Controls.Add(this.labelAction);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MagentoActionDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Order Action";
            this.TopMost = true;
            this.Load += new EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
