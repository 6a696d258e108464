/*
 * Lets the user edit two lists of status preset texts for one target: presets not tied to any
 * store, and presets for the given store. The user also chooses a default status text from either
 * list or types one. LoadPresets must run first: it records the store and target, fills both
 * ListViews with items whose Tag holds the loaded StatusPresetEntity, and empties the deletion
 * list. The add, edit and delete handlers change only the list items and that deletion list, and
 * nothing is written until SavePresets. SavePresets saves every item, deletes the removed entities
 * and stores the default text through the given DataConnection2.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Data.Connection;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Templates.Tokens;
using RenvaTia.Properties;

namespace RenvaTia.Stores.Management
{
    /// <summary>
    /// User control for configuring status presets for an online update portal (such as Amazon)
    /// </summary>
    public class StatusPresetsControl : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the StatusPresetsControl class.
        /// </summary>
        public StatusPresetsControl()
        {
            // Creates the controls, including sample items in both lists that LoadPresets clears
            // before filling them.
            InitializeComponent();
        }
        
        /// <summary>
        /// Store whose preset is being edited
        /// </summary>
        private StoreEntity store;

        /// <summary>
        /// The target the preset is being edited for
        /// </summary>
        private StatusPresetTarget target;

        /// <summary>
        /// Holds entities whose items were removed from either list since the last LoadPresets, so
        /// SavePresets can delete them; items added in this session have no entity and never appear
        /// here.
        /// </summary>
        List<StatusPresetEntity> deleted = new List<StatusPresetEntity>();

        /// <summary>
        /// Load the interface with the given data
        /// </summary>
        public void LoadPresets(StoreEntity store, StatusPresetTarget target)
        {
            if (store == null)
            {
                throw new ArgumentNullException("store");
            }

            this.store = store;
            this.target = target;

            // Clearing both lists drops the designer's sample items and any earlier load, so
            // calling LoadPresets again starts from the data source alone.
            presetList.Items.Clear();
            onlinePresetList.Items.Clear();

            deleted.Clear();

            // Each item's Tag keeps its loaded entity so Save updates that entity in place instead
            // of creating a new one.
            foreach (StatusPresetEntity preset in StatusPresets.GetPresetsForTarget(target))
            {
                presetList.Items.Add(preset.StatusText).Tag = preset;
            }

            foreach (StatusPresetEntity preset in StatusPresets.GetPresetsForStore(store, target))
            {
                onlinePresetList.Items.Add(preset.StatusText).Tag = preset;
            }

            // The editable combo box shows the current default text; whatever text it holds at
            // save time becomes the default, whether picked or typed.
            cbSelectedStatus.Text = StatusPresets.GetDefaultPreset(store, target).StatusText;

            RepopulateStatusPicker();

            // Both updaters run with a null sender so the buttons match the cleared, empty
            // selection after a reload.
            UpdatePresetListButtons(null, EventArgs.Empty);
            UpdateRestPresetListButtons(null, EventArgs.Empty);
        }

        /// <summary>
        /// Save any changes made to the interface to the given adapter
        /// </summary>
        public void SavePresets(DataConnection2 adapter)
        {
            // The local list is saved with no store, so its new entities get a null StoreID, while
            // the online list's new entities get this store's ID; all saves run before the
            // deletions.
            Save(presetList, null, adapter);
            Save(onlinePresetList, store, adapter);

            // Delete the deleted presets
            foreach (StatusPresetEntity preset in deleted)
            {
                adapter.DeleteEntity(preset);
            }

            // The default preset is fetched again here and given the combo box text.
            StatusPresetEntity selection = StatusPresets.GetDefaultPreset(store, target);
            selection.StatusText = cbSelectedStatus.Text;

            adapter.SaveAndRefetch(selection);
        }

        /// <summary>
        /// Save all presets in the list view that are part of the given store
        /// </summary>
        private void Save(ListView listView, StoreEntity store, DataConnection2 adapter)
        {
            foreach (ListViewItem item in listView.Items)
            {
                StatusPresetEntity preset = item.Tag as StatusPresetEntity;

                // An untagged item was added with OnAddPreset, so a non-default entity for the
                // current target is built, with StoreID taken from the store argument or left
                // null.
                if (preset == null)
                {
                    preset = new StatusPresetEntity();
                    preset.StoreID = (store == null) ? (long?) null : store.StoreID;
                    preset.StatusTarget = (int) target;
                    preset.IsDefault = false;
                }

                // Text is copied and saved for every item, whether edited or not.
                preset.StatusText = item.Text;

                adapter.SaveAndRefetch(preset);
            }
        }

        /// <summary>
        /// Enable or disable buttons based on the current selection
        /// </summary>
        private void UpdatePresetListButtons(object sender, EventArgs e)
        {
            // Edit and delete read SelectedItems[0], so they are enabled only while an item is
            // selected.
            this.buttonEditPreset.Enabled = presetList.SelectedItems.Count > 0;
            this.buttonDeletePreset.Enabled = presetList.SelectedItems.Count > 0;
        }

        /// <summary>
        /// Enable or disable buttons based on the current selection
        /// </summary>
        private void UpdateRestPresetListButtons(object sender, EventArgs e)
        {
            this.buttonEditedPreset.Enabled = onlinePresetList.SelectedItems.Count > 0;
            this.buttonDeleteRestPreset.Enabled = onlinePresetList.SelectedItems.Count > 0;
        }

        /// <summary>
        /// The user has chosen to add a new preset phrase
        /// </summary>
        private void OnAddPreset(object sender, EventArgs e)
        {
            using (XslEditorDialog dlg = new XslEditorDialog())
            {
                // The dialog starts with a text from the resource lookup; the list's ascending
                // Sorting places the new item when it is added.
                dlg.XslText = ResourceLookup.CreateTimeout("", 15);

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // The sender is the clicked add button: buttonAddRestPreset maps to the online
                    // list and any other button to the local list.
                    ListView listView = GetListViewFromSender(sender);

                    // The new item gets no Tag, which marks it for Save as a preset to create.
                    listView.Items.Add(dlg.XslText).Selected = true;
                    RepopulateStatusPicker();
                }
            }
        }

        /// <summary>
        /// The user is editing a preset
        /// </summary>
        private void OnEditPreset(object sender, EventArgs e)
        {
            // The sender is either a list raising ItemActivate or one of the edit buttons.
            ListView listView = GetListViewFromSender(sender);

            string text = listView.SelectedItems[0].Text;

            using (XslEditorDialog dlg = new XslEditorDialog())
            {
                dlg.XslText = text;

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    listView.SelectedItems[0].Text = dlg.XslText;
                    // Sorting again puts the changed text in its ascending place.
                    listView.Sort();

                    RepopulateStatusPicker();
                }
            }
        }

        /// <summary>
        /// The user is deleting a preset
        /// </summary>
        private void OnDeletePreset(object sender, EventArgs e)
        {
            ListView listView = GetListViewFromSender(sender);

            ListViewItem item = listView.SelectedItems[0];

            // Only items loaded from storage carry an entity to delete; an item added in this
            // session simply disappears.
            StatusPresetEntity preset = item.Tag as StatusPresetEntity;
            if (preset != null)
            {
                deleted.Add(preset);
            }

            // Example: removing index 2 of 5 items leaves 4, so the item that followed now sits at
            // 2 and is selected; removing index 2 of 3 leaves 2, so index 1 is selected; removing
            // the only item selects nothing.
            int index = item.Index;
            listView.Items.Remove(item);

            // If there are more downstream, select whatever is in there place
            if (listView.Items.Count > index)
            {
                listView.Items[index].Selected = true;
            }
            // Otherwise, there's nothing downstream, if theres anything upstream, select that
            else
            {
                if (listView.Items.Count > 0)
                {
                    listView.Items[index - 1].Selected = true;
                }
            }
            
            RepopulateStatusPicker();
        }

        /// <summary>
        /// Repopulate the status selection combo based on available presets
        /// </summary>
        private void RepopulateStatusPicker()
        {
            // The drop-down is rebuilt from both lists, local texts first and then online texts,
            // and a text found in both lists appears twice.
            cbSelectedStatus.Items.Clear();

            foreach (ListViewItem item in presetList.Items)
            {
                cbSelectedStatus.Items.Add(item.Text);
            }

            foreach (ListViewItem item in onlinePresetList.Items)
            {
                cbSelectedStatus.Items.Add(item.Text);
            }
        }

        /// <summary>
        /// Determine the actual list view this control is working against by checking the sender
        /// </summary>
        private ListView GetListViewFromSender(object sender)
        {
            // A ListView sender comes from ItemActivate and is used directly.
            ListView listView = sender as ListView;
            if (listView != null)
            {
                return listView;
            }

            // Only the three online buttons map to onlinePresetList; every other sender, including
            // the local buttons, falls through to presetList.
            if (sender == buttonEditedPreset || sender == buttonAddRestPreset || sender == buttonDeleteRestPreset)
            {
                return onlinePresetList;
            }
            
            return presetList;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only during an explicit Dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ListViewItem listViewItem1 = new ListViewItem(ResourceLookup.CreateTimeout("", 6));
            ListViewItem listViewItem2 = new ListViewItem(ResourceLookup.CreateTimeout("", 6));
            ListViewItem listViewItem3 = new ListViewItem(ResourceLookup.CreateTimeout("", 6));
            ListViewItem listViewItem4 = new ListViewItem(ResourceLookup.CreateTimeout("", 6));
            
            this.cbSelectedStatus = new System.Windows.Forms.ComboBox();
            this.labelSelectedStatus = new System.Windows.Forms.Label();
            this.labelOnlinePresets = new System.Windows.Forms.Label();
            this.onlinePresetList = new System.Windows.Forms.ListView();
            this.statusPhrase = new System.Windows.Forms.ColumnHeader();
            this.labelOnlineTitle = new System.Windows.Forms.Label();
            this.labelLocalTitle = new System.Windows.Forms.Label();
            this.presetList = new System.Windows.Forms.ListView();
            this.statusChoice = new System.Windows.Forms.ColumnHeader();
            this.buttonEditedPreset = new System.Windows.Forms.Button();
            this.buttonDeleteRestPreset = new System.Windows.Forms.Button();
            this.buttonAddRestPreset = new System.Windows.Forms.Button();
            this.buttonEditPreset = new System.Windows.Forms.Button();
            this.buttonDeletePreset = new System.Windows.Forms.Button();
            this.buttonAddPreset = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbSelectedStatus
            // 
            this.cbSelectedStatus.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSelectedStatus.FormattingEnabled = true;
            this.cbSelectedStatus.Location = new System.Drawing.Point(7, 292);
            this.cbSelectedStatus.Name = ResourceLookup.CreateTimeout("", 6);
            this.cbSelectedStatus.Size = new System.Drawing.Size(205, 21);
            this.cbSelectedStatus.TabIndex = 11;
            // 
            // labelSelectedStatus
            // 
            this.labelSelectedStatus.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelSelectedStatus.ForeColor = System.Drawing.Color.DimGray;
            this.labelSelectedStatus.Location = new System.Drawing.Point(6, 316);
            this.labelSelectedStatus.Name = ResourceLookup.CreateTimeout("", 6);
            this.labelSelectedStatus.Size = new System.Drawing.Size(409, 36);
            this.labelSelectedStatus.TabIndex = 12;
            this.labelSelectedStatus.Text = ResourceLookup.CreateTimeout("", 6);
            // 
            // labelOnlinePresets
            // 
            this.labelOnlinePresets.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelOnlinePresets.AutoSize = true;
            this.labelOnlinePresets.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", 6), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelOnlinePresets.Location = new System.Drawing.Point(4, 274);
            this.labelOnlinePresets.Name = ResourceLookup.CreateTimeout("", 6);
            this.labelOnlinePresets.Size = new System.Drawing.Size(88, 13);
            this.labelOnlinePresets.TabIndex = 10;
            this.labelOnlinePresets.Text = ResourceLookup.CreateTimeout("", 6);
            // 
            // onlinePresetList
            // 
            this.onlinePresetList.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.onlinePresetList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.statusPhrase});
            this.onlinePresetList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.onlinePresetList.HideSelection = false;
            this.onlinePresetList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.onlinePresetList.Location = new System.Drawing.Point(7, 178);
            this.onlinePresetList.Name = ResourceLookup.CreateTimeout("", 6);
            this.onlinePresetList.Size = new System.Drawing.Size(205, 82);
            this.onlinePresetList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.onlinePresetList.TabIndex = 6;
            this.onlinePresetList.UseCompatibleStateImageBehavior = false;
            this.onlinePresetList.View = System.Windows.Forms.View.Details;
            this.onlinePresetList.ItemActivate += new System.EventHandler(this.OnEditPreset);
            this.onlinePresetList.SelectedIndexChanged += new System.EventHandler(this.UpdateRestPresetListButtons);
            // 
            // statusPhrase
            // 
            this.statusPhrase.Width = 180;
            // 
            // labelOnlineTitle
            // 
            this.labelOnlineTitle.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelOnlineTitle.AutoSize = true;
            this.labelOnlineTitle.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", 6), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelOnlineTitle.Location = new System.Drawing.Point(4, 162);
            this.labelOnlineTitle.Name = ResourceLookup.CreateTimeout("", 6);
            this.labelOnlineTitle.Size = new System.Drawing.Size(92, 13);
            this.labelOnlineTitle.TabIndex = 5;
            this.labelOnlineTitle.Text = ResourceLookup.CreateTimeout("", 6);
            // 
            // labelLocalTitle
            // 
            this.labelLocalTitle.AutoSize = true;
            this.labelLocalTitle.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", 6), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelLocalTitle.Location = new System.Drawing.Point(4, 6);
            this.labelLocalTitle.Name = ResourceLookup.CreateTimeout("", 6);
            this.labelLocalTitle.Size = new System.Drawing.Size(61, 13);
            this.labelLocalTitle.TabIndex = 0;
            this.labelLocalTitle.Text = ResourceLookup.CreateTimeout("", 6);
            // 
            // presetList
            // 
            this.presetList.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.presetList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.statusChoice});
            this.presetList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.presetList.HideSelection = false;
            this.presetList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.presetList.Location = new System.Drawing.Point(7, 22);
            this.presetList.MultiSelect = false;
            this.presetList.Name = ResourceLookup.CreateTimeout("", 6);
            this.presetList.Size = new System.Drawing.Size(205, 130);
            this.presetList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.presetList.TabIndex = 1;
            this.presetList.UseCompatibleStateImageBehavior = false;
            this.presetList.View = System.Windows.Forms.View.Details;
            this.presetList.ItemActivate += new System.EventHandler(this.OnEditPreset);
            this.presetList.SelectedIndexChanged += new System.EventHandler(this.UpdatePresetListButtons);
            // 
            // statusChoice
            // 
            this.statusChoice.Width = 180;
            // 
            // buttonEditedPreset
            // 
            this.buttonEditedPreset.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonEditedPreset.Image = global::RenvaTia.Properties.Resources.edit16;
            this.buttonEditedPreset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEditedPreset.Location = new System.Drawing.Point(218, 208);
            this.buttonEditedPreset.Name = ResourceLookup.CreateTimeout("", 6);
            this.buttonEditedPreset.Size = new System.Drawing.Size(108, 23);
            this.buttonEditedPreset.TabIndex = 8;
            this.buttonEditedPreset.Text = ResourceLookup.CreateTimeout("", 6);
            this.buttonEditedPreset.UseVisualStyleBackColor = true;
            this.buttonEditedPreset.Click += new System.EventHandler(this.OnEditPreset);
            // 
            // buttonDeleteRestPreset
            // 
            this.buttonDeleteRestPreset.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeleteRestPreset.Image = global::RenvaTia.Properties.Resources.delete16;
            this.buttonDeleteRestPreset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDeleteRestPreset.Location = new System.Drawing.Point(218, 237);
            this.buttonDeleteRestPreset.Name = ResourceLookup.CreateTimeout("", 6);
            this.buttonDeleteRestPreset.Size = new System.Drawing.Size(108, 23);
            this.buttonDeleteRestPreset.TabIndex = 9;
            this.buttonDeleteRestPreset.Text = ResourceLookup.CreateTimeout("", 6);
            this.buttonDeleteRestPreset.UseVisualStyleBackColor = true;
            this.buttonDeleteRestPreset.Click += new System.EventHandler(this.OnDeletePreset);
            // 
            // buttonAddRestPreset
            // 
            this.buttonAddRestPreset.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddRestPreset.Image = global::RenvaTia.Properties.Resources.rename;
            this.buttonAddRestPreset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddRestPreset.Location = new System.Drawing.Point(218, 179);
            this.buttonAddRestPreset.Name = ResourceLookup.CreateTimeout("", 6);
            this.buttonAddRestPreset.Size = new System.Drawing.Size(108, 23);
            this.buttonAddRestPreset.TabIndex = 7;
            this.buttonAddRestPreset.Text = ResourceLookup.CreateTimeout("", 6);
            this.buttonAddRestPreset.UseVisualStyleBackColor = true;
            this.buttonAddRestPreset.Click += new System.EventHandler(this.OnAddPreset);
            // 
            // buttonEditPreset
            // 
            this.buttonEditPreset.Image = global::RenvaTia.Properties.Resources.edit16;
            this.buttonEditPreset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEditPreset.Location = new System.Drawing.Point(218, 52);
            this.buttonEditPreset.Name = ResourceLookup.CreateTimeout("", 6);
            this.buttonEditPreset.Size = new System.Drawing.Size(108, 23);
            this.buttonEditPreset.TabIndex = 3;
            this.buttonEditPreset.Text = ResourceLookup.CreateTimeout("", 6);
            this.buttonEditPreset.UseVisualStyleBackColor = true;
            this.buttonEditPreset.Click += new System.EventHandler(this.OnEditPreset);
            // 
            // buttonDeletePreset
            // 
            this.buttonDeletePreset.Image = global::RenvaTia.Properties.Resources.delete16;
            this.buttonDeletePreset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDeletePreset.Location = new System.Drawing.Point(218, 81);
            this.buttonDeletePreset.Name = ResourceLookup.CreateTimeout("", 6);
            this.buttonDeletePreset.Size = new System.Drawing.Size(108, 23);
            this.buttonDeletePreset.TabIndex = 4;
            this.buttonDeletePreset.Text = ResourceLookup.CreateTimeout("", 6);
            this.buttonDeletePreset.UseVisualStyleBackColor = true;
            this.buttonDeletePreset.Click += new System.EventHandler(this.OnDeletePreset);
            // 
            // buttonAddPreset
            // 
            this.buttonAddPreset.Image = global::RenvaTia.Properties.Resources.rename;
            this.buttonAddPreset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddPreset.Location = new System.Drawing.Point(218, 23);
            this.buttonAddPreset.Name = ResourceLookup.CreateTimeout("", 6);
            this.buttonAddPreset.Size = new System.Drawing.Size(108, 23);
            this.buttonAddPreset.TabIndex = 2;
            this.buttonAddPreset.Text = ResourceLookup.CreateTimeout("", 6);
            this.buttonAddPreset.UseVisualStyleBackColor = true;
            this.buttonAddPreset.Click += new System.EventHandler(this.OnAddPreset);
            // 
            // StatusPresetsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbSelectedStatus);
            this.Controls.Add(this.labelSelectedStatus);
            this.Controls.Add(this.labelOnlinePresets);
            this.Controls.Add(this.buttonEditedPreset);
            this.Controls.Add(this.buttonDeleteRestPreset);
            this.Controls.Add(this.buttonAddRestPreset);
            this.Controls.Add(this.onlinePresetList);
            this.Controls.Add(this.labelOnlineTitle);
            this.Controls.Add(this.buttonEditPreset);
            this.Controls.Add(this.buttonDeletePreset);
            this.Controls.Add(this.labelLocalTitle);
            this.Controls.Add(this.buttonAddPreset);
            this.Controls.Add(this.presetList);
            this.Font = new System.Drawing.Font(ResourceLookup.CreateTimeout("", 6), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Name = ResourceLookup.CreateTimeout("", 6);
            this.Size = new System.Drawing.Size(407, 356);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private IContainer components;
        private ComboBox cbSelectedStatus;
        private Label labelSelectedStatus;
        private Label labelOnlinePresets;
        private Button buttonEditedPreset;
        private Button buttonDeleteRestPreset;
        private Button buttonAddRestPreset;
        /// <summary>
        /// Holds the presets for the loaded store; its buttons are the ones GetListViewFromSender
        /// checks.
        /// </summary>
        private ListView onlinePresetList;
        private ColumnHeader statusPhrase;
        private Label labelOnlineTitle;
        private Button buttonEditPreset;
        private Button buttonDeletePreset;
        private Label labelLocalTitle;
        private Button buttonAddPreset;
        /// <summary>
        /// Holds the presets with no store, saved with a null StoreID; MultiSelect is off, so at
        /// most one item is selected.
        /// </summary>
        private ListView presetList;
        private ColumnHeader statusChoice;
    }
}
