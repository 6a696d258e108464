using System;
using System.Windows.Forms;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
using System.Drawing;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Users;

namespace RenvaTia.Templates.Processing.Elements.Markup.Xml
{
	/// <summary>
	/// Drop-down control for choosing a template from the template tree
	/// </summary>
	public partial class TemplateXmlSelectorTextControl : ThemedTextControl
	{
		InPlaceEditControlHostControl host;

		TemplateXmlSelectorControl selector;
		long? templateID;

		TextFormattingInformation formatInfo;

		bool autoSize;

		// Occurs when the selected template changes
		public event EventHandler TextBoxTextChanged;

		// Version of the template tree when the selector was loaded
		long treeVersion;

		/// <summary>
		/// Constructor
		/// </summary>
		public TemplateXmlSelectorTextControl()
		{
			// Standard format settings
			formatInfo = new TextFormattingInformation();
			formatInfo.StringFormat = new StringFormat(StringFormatFlags.NoWrap);
			formatInfo.TextFormatFlags =  TextFormatFlags.Default;

			// Create the selector edit control
			selector = new TemplateXmlSelectorControl();
			selector.BorderStyle = BorderStyle.None;
			selector.AcceptsCancel = true;
			selector.AcceptsTab = true;
			selector.VisibleChanged += new EventHandler(OnUserControlVisibleChanged);

			host = new InPlaceEditControlHostControl(selector);
			host.BorderWidth = 0;

			// Use the host as the drop-down content
			base.SetPopupHost(host);
		}

		/// <summary>
		/// Gets or sets the filter applied to the templates in the selector
		/// </summary>
		public TemplateFilter TemplateFilter
		{
			get
			{
				return selector.TemplateFilter;
			}
			set
			{
				selector.TemplateFilter = value;
			}
		}

		/// <summary>
		/// Gets or sets the AcceptsTab setting of the selector
		/// </summary>
		public bool AcceptsTab
		{
			get
			{
				return selector.AcceptsTab;
			}
			set
			{
				selector.AcceptsTab = value;
			}
		}

		/// <summary>
		/// Initialize the Edit Control code
		/// </summary>
		public void Init()
		{
			// Records the tree version at load time so a later check can tell whether the loaded
			// templates are out of date.
			treeVersion = TemplateManager.Tree.ChangeVersion;

			// Detached around LoadTemplates so that selection changes made while loading are not
			// handled as user picks, which would set the template and close the drop-down.
			selector.SelectedNodeChanged -= new NodeChangedEventHandler(OnSelectedNodeChanged);
			selector.LoadTemplates();
			selector.SelectedNodeChanged += new NodeChangedEventHandler(OnSelectedNodeChanged);

			// Restores the folders the current user had expanded in the template tree.
			selector.FolderExpansionState = new FolderExpansionState(UserSession.User.Settings.TemplateExpandedFolders);
		}

		/// <summary>
		/// Gets the template selected by the user
		/// </summary>
		public TemplateEntity SelectedTemplate
		{
			get
			{
				return this.TemplateID != null ? TemplateManager.Tree.GetTemplate(this.TemplateID.Value) : null;
			}
			set
			{
				this.TemplateID = value != null ? value.TemplateID : (long?) null;
			}
		}

		/// <summary>
		/// Gets or sets the selected template ID
		/// </summary>
		public long? TemplateID
		{
			get
			{
				return templateID;
			}
			set
			{
				// An ID of 0 is treated the same as no selection.
				if (value!=null && value.Value==0)
				{
					value = null;
				}

				// Setting the current value again does nothing, so TextBoxTextChanged fires only
				// on a real change.
				if (templateID == value)
				{
					return;
				}

				this.templateID = value;

				UpdateAutoSize();
				Invalidate();

				if (TextBoxTextChanged != null)
				{
					TextBoxTextChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the control should automatically size its width to fit its content
		/// </summary>
		public new bool AutoSize
		{
			get
			{
				return autoSize;
			}
			set
			{
				autoSize = value;
				UpdateAutoSize();
			}
		}

		/// <summary>
		/// Update the width to fit the name of the selected template
		/// </summary>
		private void UpdateAutoSize()
		{
			if (autoSize)
			{
				string name = null;
				bool isTemplate = false;

				if (SelectedTemplate != null)
				{
					name = SelectedTemplate.Name;
					isTemplate = true;
				}
				else if (TemplateID != null)
				{
					// The ID no longer resolves to a template in the tree, so the label lookup
					// supplies a display name; the name stays null if no label is found.
					ObjectLabel label = ObjectLabelManager.GetLabel(TemplateID.Value, true);
					if (label != null)
					{
						name = label.ShortText;
					}
				}

				if (name != null)
				{
					using (Graphics g = this.CreateGraphics())
					{
						SizeF sizeF = g.MeasureString(name, this.Font);
						// Measured text width plus the scroll bar width as room for the drop-down
						// button, plus 40 for a live template or 24 for a label-only name. A 50
						// pixel name with a 17 pixel scroll bar gives 107; the width never drops
						// below 100.
						this.Width = Math.Max(100, (int) sizeF.Width + SystemInformation.VerticalScrollBarWidth + (isTemplate ? 40 : 24));
					}
				}
				else
				{
					// With nothing to show, the width falls back to 140.
					this.Width = 140;
				}
			}
		}

		/// <summary>
		/// Event handler for when the user changes the selected template
		/// </summary>
		void OnSelectedNodeChanged(object sender, NodeChangedEventArgs e)
		{
			// Setting SelectedTemplate goes through TemplateID, which resizes, repaints and raises
			// TextBoxTextChanged before the drop-down closes.
			SelectedTemplate = e.NewNode.Template;

			host.Close(DialogResult.OK);
		}
	}
}
