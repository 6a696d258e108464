using Divelements.SandGrid.Rendering;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.UI;
using RenvaTia.UI.Controls;
using RenvaTia.Users;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenvaTia.Templates.Controls
{
    /// <summary>
    /// Drop down control for picking a template from the template tree
    /// </summary>
    public class TemplateDropDown : PopupComboBox
    {
        PopupWindow dropDownHost;
        TemplateTreeControl tree;

        long? selectedItemID = null;
        private TextFormattingInformation textFormatting;

        // Size the control to fit the name of the selection
        private bool autoSizeToName = false;

        private EventHandler selectionChanged;

        long destinationTemplateVersion;

        /// <summary>
        /// Adds a handler for the event that fires when the selected template has changed
        /// </summary>
        public void AddSelectionChangedHandler(EventHandler handler)
        {
            selectionChanged += handler;
        }

        /// <summary>
        /// Removes a handler for the event that fires when the selected template has changed
        /// </summary>
        public void RemoveSelectionChangedHandler(EventHandler handler)
        {
            selectionChanged -= handler;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateDropDown()
        {
            // Default text drawing to use if the template has been deleted
            textFormatting = new TextFormattingInformation();
            textFormatting.StringFormat = new StringFormat(StringFormatFlags.NoWrap);
            textFormatting.TextFormatFlags = TextFormatFlags.Default;

            tree = new TemplateTreeControl();
            tree.SetTreeBorderStyle(BorderStyle.None);
            tree.SetGridSelectable(true);
            tree.SetHeaderVisible(true);

            tree.VisibleChanged += new EventHandler(OnTreeVisibleChanged);

            dropDownHost = new PopupWindow(tree);
            dropDownHost.SetViewMode(ViewMode.Compact);

            DropDownPopup = dropDownHost;
        }

        /// <summary>
        /// The display mode of the tree
        /// </summary>
        public TemplateSelectionMode GetTreeState()
        {
            return tree.GetDisplayMode();
        }

        /// <summary>
        /// Sets the display mode of the tree
        /// </summary>
        public void SetTreeState(TemplateSelectionMode mode)
        {
            tree.SetDisplayMode(mode);
        }

        /// <summary>
        /// Indicates whether the tree header is shown
        /// </summary>
        public bool IsTreeBordered()
        {
            return tree.IsHeaderVisible();
        }

        /// <summary>
        /// Sets whether the tree header is shown
        /// </summary>
        public void SetTreeBordered(bool value)
        {
            tree.SetHeaderVisible(value);
        }

        /// <summary>
        /// Load the templates into the tree
        /// </summary>
        public void LoadTemplates()
        {
            destinationTemplateVersion = TemplateManager.Tree.VersionOfLastModify;

            tree.RemoveTemplateSelectionChanged(new ItemSelectedHandler(OnTreeSelectionChanged));
            tree.LoadDefaultHierarchy();
            tree.AddTemplateSelectionChanged(new ItemSelectedHandler(OnTreeSelectionChanged));

            tree.ApplyExpansionState(new TemplateFolderState(UserSession2.User.Settings.TemplateExpandedFolders));
        }

        /// <summary>
        /// The currently selected template
        /// </summary>
        public TemplateEntity GetSelectedTemplate()
        {
            // If there is no asssigned key, there is no template
            if (!GetSelectedTemplateId().HasValue)
            {
                return null;
            }

            return TemplateManager.Tree.GetTemplateByID(GetSelectedTemplateId().Value);
        }

        /// <summary>
        /// Forces the control to think it has a specific template selected
        /// </summary>
        public void SetSelectedTemplate(TemplateEntity template)
        {
            SetSelectedTemplateId((template != null) ? template.TemplateID : (long?) null);
        }

        /// <summary>
        /// The currently selected template ID
        /// </summary>
        public long? GetSelectedTemplateId()
        {
            return selectedItemID;
        }

        /// <summary>
        /// Sets the currently selected template ID
        /// </summary>
        public void SetSelectedTemplateId(long? key)
        {
            // So an uninitialized key becomes NULL
            if (key == 0)
            {
                key = null;
            }

            if (selectedItemID == key)
            {
                return;
            }

            selectedItemID = key;

            UpdateContents();

            Invalidate();

            // Fire the event
            if (selectionChanged != null)
            {
                selectionChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Selects the first template found in the folders of the tree
        /// </summary>
        public void SelectFirstTemplate()
        {
            TemplateEntity template = null;

            foreach (TemplateFolderEntity folder in TemplateManager.Tree.Folders)
            {
                template = folder.Templates.FirstOrDefault();
                if (template != null)
                {
                    break;
                }
            }

            SetSelectedTemplate(template);
        }

        /// <summary>
        /// Indicates whether the width of the control follows the name of the selection
        /// </summary>
        public bool GetAutoSizeToName()
        {
            return autoSizeToName;
        }

        /// <summary>
        /// Sets whether the width of the control follows the name of the selection
        /// </summary>
        public void SetAutoSizeToName(bool value)
        {
            autoSizeToName = value;

            UpdateContents();
        }

        /// <summary>
        /// Update all contents
        /// </summary>
        private void UpdateContents()
        {
            // If the width is changable, update the width to fit the text
            if (autoSizeToName)
            {
                string text = null;
                bool isTemplate = false;

                if (GetSelectedTemplate() != null)
                {
                    text = GetSelectedTemplate().Name;
                    isTemplate = true;
                }
                else if (GetSelectedTemplateId().HasValue)
                {
                    EntityDescriptor descriptor = EntityLookup.LoadEntityLabel(GetSelectedTemplateId().Value, true);
                    if (descriptor != null)
                    {
                        text = descriptor.GetLabel();
                    }
                }

                if (text != null)
                {
                    using (Graphics g = CreateGraphics())
                    {
                        SizeF size = (g.MeasureString(text, Font));

                        // Sync the width
                        Width = Math.Max(100, (int) size.Width + SystemInformation.VerticalScrollBarWidth + (isTemplate ? 40 : 24));
                    }
                }
                else
                {
                    Width = 140;
                }
            }
        }

        /// <summary>
        /// The size of the tree that should be displayed when the control is dropped down
        /// </summary>
        protected override Size GetPreferredDropDownSize()
        {
            TemplateEntity template = GetSelectedTemplate();

            if (template != null)
            {
                // Show the path of the selected template
                tree.EnsureItemVisible(new FolderSelectionModel(template));
            }

            return tree.ComputeTreeSize();
        }

        /// <summary>
        /// The selection has changed
        /// </summary>
        private void OnTreeSelectionChanged(object sender, TemplateSelectedEventArgs e)
        {
            SetSelectedTemplate(e.GetTargetNode().Template);

            // Drop up
            dropDownHost.SetDialogResult(DialogResult.OK);
        }

        /// <summary>
        /// The tree is being shown or hidden
        /// </summary>
        private void OnTreeVisibleChanged(object sender, EventArgs e)
        {
            if (tree.Visible)
            {
                TemplateEntity template = GetSelectedTemplate();

                // Check the version on the template tree to see if the tree has been updated
                if (destinationTemplateVersion != TemplateManager.Tree.VersionOfLastModify)
                {
                    LoadTemplates();
                }

                if (template != null)
                {
                    tree.EnsureItemVisible(new FolderSelectionModel(template));
                }

                // Clearing the selection must not be taken as the user picking something
                tree.RemoveTemplateSelectionChanged(new ItemSelectedHandler(OnTreeSelectionChanged));
                tree.SelectItem(null);
                tree.AddTemplateSelectionChanged(new ItemSelectedHandler(OnTreeSelectionChanged));

                if (template != null)
                {
                    tree.SetFocusedItem(new FolderSelectionModel(template));
                }
                else
                {
                    tree.SetFocusedItem(null);
                }
            }
            else
            {
                if (UserSession2.IsLoggedOn())
                {
                    UserSession2.User.Settings.TemplateExpandedFolders = tree.CaptureExpansionState().Serialize();
                }
            }
        }

        /// <summary>
        /// Draws the selected item while the control does NOT have focus
        /// </summary>
        protected override void OnDrawSelectedItem(Graphics g, Color foreColor, Rectangle bounds)
        {
            TemplateEntity template = GetSelectedTemplate();

            // Determine the image sizes
            Image image = null;
            string text = null;

            if (template != null)
            {
                image = TemplateUtilities.GetTemplateImage(template);
                text = template.Name;
            }
            else if (GetSelectedTemplateId().HasValue)
            {
                EntityDescriptor descriptor = EntityLookup.LoadEntityLabel(GetSelectedTemplateId().Value, true);
                if (descriptor != null)
                {
                    image = Properties.Resources.delete2_16;
                    text = descriptor.GetLabel();
                }
            }

            if (text != null)
            {
                bounds.Offset(1, 0);

                if (Enabled)
                {
                    g.DrawImage(image, bounds.Left, bounds.Top, image.Width, image.Height);
                }
                else
                {
                    ControlPaint.DrawImageDisabled(g, image, bounds.Left, bounds.Top, BackColor);
                }

                int spacing = 5;

                // Move over
                bounds.Offset(image.Width + spacing, 1);

                // Draw the content
                bounds.Width -= image.Width + spacing;

                IndependentText.DrawText(g, text, Font, bounds, textFormatting, foreColor);
            }
        }
    }
}
