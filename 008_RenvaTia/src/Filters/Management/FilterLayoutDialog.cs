using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Content;
using Selteza.Shared.UI;

namespace RenvaTia.Filters.Management
{
    /// <summary>
    /// Names a new folder (at the level of the given node), a new filter of the given content (in the given node), or
    /// renames the given node's filter; OK saves it into the filter layout
    /// </summary>
    public class FilterLayoutDialog : Form
    {
        readonly bool createMode;
        readonly FilterNodeEntity node;
        readonly TextBox nameBox = new TextBox();
        FilterContent content;
        List<FilterNodeEntity> filterNodes = new List<FilterNodeEntity>();

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterLayoutDialog(bool createMode, TemplateFolderState appearance, FilterNodeEntity node)
        {
            this.createMode = createMode;
            this.node = node;

            Text = createMode ? "New Folder" : "Filter";
            ClientSize = new Size(360, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            Label nameLabel = new Label { Text = "Name:", Location = new Point(12, 15), AutoSize = true };
            nameBox.Location = new Point(60, 12);
            nameBox.Size = new Size(288, 21);
            nameBox.Text = createMode ? string.Empty : node?.Filter?.Name ?? string.Empty;

            Button ok = new Button { Text = "OK", Location = new Point(192, 45), Size = new Size(75, 23) };
            Button cancel = new Button { Text = "Cancel", Location = new Point(273, 45), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            ok.Click += OnOK;
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { nameLabel, nameBox, ok, cancel });
        }

        /// <summary>
        /// The conditions of the filter to create in the given node
        /// </summary>
        public void SetFilterContent(FilterContent content) => this.content = content;

        /// <summary>
        /// The node the new or renamed filter stands under: the given node for a new filter of content, else its parent
        /// (the top of the orders layout when no node was given)
        /// </summary>
        public FilterNodeEntity GetParentNode() =>
            content != null && !createMode ? node :
            node?.ParentNode ?? FilterLayoutContext.Current.FindTopLevelLayout(FilterTarget.Orders).FilterNode;

        /// <summary>
        /// The nodes saved on OK
        /// </summary>
        public List<FilterNodeEntity> GetFilterNodes() => filterNodes;

        /// <summary>
        /// Save the new filter or folder into the layout, or the new name of the given node's filter
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            string name = nameBox.Text.Trim();
            if (name.Length == 0)
            {
                MessageHelper.ShowError(this, "Enter a name.");
                return;
            }

            if (createMode || content != null)
            {
                FilterNodeEntity parent = GetParentNode();
                FilterEntity filter = content != null ?
                    FilterNodeFactory.CreateFilterEntity(name, content) :
                    FilterNodeFactory.CreateFolderEntity(name, (FilterTarget) parent.Filter.FilterTarget);
                int position = createMode && node?.ParentNode != null ? node.FilterSequence.Position + 1 : 0;
                filterNodes = FilterLayoutContext.Current.AppendTemplates(filter, parent, position);
            }
            else
            {
                node.Filter.Name = name;
                using (DataConnection2 adapter = new DataConnection2(true))
                {
                    FilterLayoutContext.Current.SaveFilter(node.Filter, adapter);
                    adapter.Commit();
                }

                filterNodes = new List<FilterNodeEntity> { node };
            }

            DialogResult = DialogResult.OK;
        }
    }
}
