/*
 * Lets a user with template rights browse the template folder tree and, for a selected template,
 * see its details in the editor panel beside it. Through buttons, a tree context menu and a
 * drag-and-drop menu, the user can create, rename, move, copy, delete and edit templates and
 * folders. Each change follows one path: SaveTreeState records the expansion, the selected ID and
 * a fallback ID, a TemplateOperations call saves the change, and LoadTemplateTree rebuilds the
 * tree and selects the saved item or its fallback. Before the selection moves, any template loaded
 * in the editor is saved. On load the expansion and last selection are read from the user's
 * settings, and on closing they are written back.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates;
using RenvaTia.Templates.Controls;
using RenvaTia.Data.Connection;
using RenvaTia.Properties;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.Users;
using Selteza.Shared.UI;
using RenvaTia.ApplicationCore.MessageBoxes;
using RenvaTia.UI.Controls;
using RenvaTia.Users.Security;
using RenvaTia.UI.Utility;

namespace RenvaTia.Templates.Management
{
    /// <summary>
    /// Dialog for managing the user's templates
    /// </summary>
    public class TemplateManagementForm : Form
    {
        /// <summary>
        /// Expansion state applied by LoadTree on each reload; built from user settings in OnLoad
        /// and replaced by SaveTreeState before each change.
        /// </summary>
        private TemplateFolderState folderTracker;

        // Item to fall back to when the last selected item no longer exists
        long fallbackTemplateID = 0;
        /// <summary>
        /// ID that LoadTemplateTree tries to select first; read from user settings in OnLoad and
        /// updated by SaveTreeState.
        /// </summary>
        long lastSavedTemplateId = 0;

        FormSizeGrip sizeGrip;

        /// <summary>
        /// Container that owns both context menus; Dispose disposes it.
        /// </summary>
        private IContainer components;
        private Button closeButton;
        private TemplateTreeControl templateTree;
        private Button renameButton;
        private Button deleteButton;
        private Label labelSelected;
        private Button editButton;
        private Button newFolderButton;
        private Label labelNew;
        private Button copyButton;
        private Button newButton;
        private Panel editorPanel;
        private SplitContainer templatesPanel;
        private Button moveButton;
        private Label labelOrganize;
        private ContextMenuStrip treeContextMenu;
        private ToolStripMenuItem editMenuItem;
        private ToolStripSeparator editSeparator;
        private ToolStripMenuItem newMenuItem;
        private ToolStripMenuItem newFolderMenuItem;
        private ToolStripSeparator newSeparator;
        private ToolStripMenuItem moveMenuItem;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripSeparator deleteSeparator;
        private ToolStripMenuItem deleteMenuItem;
        private ContextMenuStrip templateContextMenu;
        private ToolStripMenuItem moveHereMenuItem;
        private ToolStripMenuItem copyHereMenuItem;
        private ToolStripSeparator dropSeparator;
        private ToolStripMenuItem cancelDropMenuItem;
        private TemplatePreviewDefaults editor;
        private Panel templateContainerPanel;
        private ToolStripMenuItem renameMenuItem;
        private ToolStripMenuItem addSnippetMenuItem;

        /// <summary>
        /// Constructor
        /// </summary>
        public TemplateManagementForm()
        {
            // Must run first, because the lines after it use templatesPanel, editor and
            // editorPanel, which InitializeComponent creates.
            InitializeComponent();

            // Registers the form and its split container with WindowStateSaver.
            WindowStateSaver.Manage(this).WithSplitter(templatesPanel);

            editor.Initialize();

            sizeGrip = new FormSizeGrip(this);
            new WindowUtility(editorPanel);
        }

        /// <summary>
        /// Dialog is about to be displayed
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            // The button panel is shown only when the user has the ManageTemplates permission.
            templateContainerPanel.Visible = UserSession2.Security.HasPermission(PermissionType.ManageTemplates);
            if (!templateContainerPanel.Visible)
            {
                // We're all about templates.  This dialog is useless without templates, so disable it and
                // give the user back the rest of their space
                templateTree.ContextMenuStrip = null;

                // The split container is widened to the button panel's right edge, so the tree and
                // editor take its space. With the designer layout, 756 + 155 - 12 gives a width of
                // 899 instead of 739.
                templatesPanel.Width = templateContainerPanel.Right - templatesPanel.Left;
            }

            // Must be set before LoadTemplateTree, because LoadTree applies this state to the
            // rebuilt tree.
            folderTracker = new TemplateFolderState(UserSession2.User.Settings.TemplateExpandedFolders);
            lastSavedTemplateId = UserSession2.User.Settings.TemplateLastSelected;

            LoadTemplateTree();
        }

        /// <summary>
        /// Load the tree from the current templates and restore the folder expansion
        /// </summary>
        private void LoadTree()
        {
            // The control is given an editable clone of the manager's tree, not the tree itself.
            templateTree.LoadHierarchy(TemplateManager.Tree.CreateEditableClone());

            // Make sure that what was expanded is still expanded, and what was collapsed is still collapsed
            templateTree.ApplyExpansionState(folderTracker);
        }

        /// <summary>
        /// Remember the expansion and selection of the tree so it can be restored after a reload
        /// </summary>
        private void SaveTreeState()
        {
            // Captured before a change so the reload that follows can restore the expansion.
            folderTracker = templateTree.CaptureExpansionState();
            lastSavedTemplateId = templateTree.GetSelectedItemId();

            // The item after the current selection becomes the fallback. If a delete removes the
            // selected item, LoadTemplateTree lands on its neighbour instead. If there is no next
            // item, the fallback is 0.
            FolderSelectionModel nextItem = templateTree.GetNextItem(templateTree.GetSelectedItem());
            fallbackTemplateID = nextItem != null ? nextItem.ID : 0;

            Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Reload the template tree and restore the selection
        /// </summary>
        private void LoadTemplateTree()
        {
            Cursor.Current = Cursors.WaitCursor;

            // The manager is marked stale before LoadTree reads TemplateManager.Tree.
            TemplateManager.MarkStale();

            // The selection handler is detached during the reload and reselect. Without this, the
            // selections made in code would run OnTemplateSelectionChanged, which saves the
            // editor's template and moves focus. It is attached again below.
            templateTree.RemoveTemplateSelectionChanged(new ItemSelectedHandler(OnTemplateSelectionChanged));

            LoadTree();

            // First tries the ID saved before the change.
            templateTree.SelectItemById(lastSavedTemplateId);

            // The saved ID was not found, for example because that item was just deleted, so the
            // fallback captured by SaveTreeState is tried.
            if (templateTree.GetSelectedItem() == null)
            {
                templateTree.SelectItemById(fallbackTemplateID);
            }

            templateTree.AddTemplateSelectionChanged(new ItemSelectedHandler(OnTemplateSelectionChanged));

            // Show what was selected
            UpdateButtonsForSelection();
            // The handler was detached while selecting, so the buttons and editor are updated here
            // directly.
            UpdateEditorToSelected();
        }

        /// <summary>
        /// Update the UI for the selected node
        /// </summary>
        void OnTemplateSelectionChanged(object sender, TemplateSelectedEventArgs e)
        {
            // Saves the template still loaded in the editor. It must run before
            // UpdateEditorToSelected replaces what the editor holds, or edits to the previous
            // template would not be saved.
            EditSelectedContent();
            UpdateButtonsForSelection();
            UpdateEditorToSelected();
            templateTree.Focus();
        }

        /// <summary>
        /// Update editor UI to reflect the currently selected template node
        /// </summary>
        private void UpdateEditorToSelected()
        {
            // The editor shows only template nodes; no selection or a folder clears it.
            if (templateTree.GetSelectedItem() == null || templateTree.GetSelectedItem().IsFolder)
            {
                editor.Clear();
            }
            else
            {
                editor.SetState(templateTree.GetSelectedItem().Template);
            }
        }

        /// <summary>
        /// Update the enabled state of the buttons for the selected node
        /// </summary>
        private void UpdateButtonsForSelection()
        {
            // Here "enabled" means an item other than a built-in folder is selected. For example,
            // selecting a built-in folder turns off Edit, Rename, Delete, Copy and Move. New
            // folder stays on, and New depends on the folder count.
            bool enabled = templateTree.GetSelectedItem() != null;

            // Built-in folders can't be changed
            if (enabled && templateTree.GetSelectedItem().IsFolder && templateTree.GetSelectedItem().Folder.IsBuiltin)
            {
                enabled = false;
            }

            // Edit applies only to templates.
            editButton.Enabled = enabled && !templateTree.GetSelectedItem().IsFolder;
            renameButton.Enabled = enabled;
            deleteButton.Enabled = enabled;
            // New needs at least one folder, because OnNewTemplate uses Folders[0] when nothing is
            // selected.
            newButton.Enabled = templateTree.GetCurrentHierarchy().Folders.Count > 0;
            newFolderButton.Enabled = true;
            copyButton.Enabled = enabled;

            // Inside the snippets folder, the New button shows the snippet-add image instead of
            // the template-add image.
            if (templateTree.GetSelectedItem() != null && templateTree.GetSelectedItem().IsInSnippetsFolder)
            {
                newButton.Text = "";
                newButton.Image = Resources.template_snippet_add;
            }
            else
            {
                newButton.Text = "";
                newButton.Image = Resources.template_add;
            }

            moveButton.Enabled = enabled;
        }

        /// <summary>
        /// Rename the currently selected node
        /// </summary>
        private void OnRenameFolder(object sender, EventArgs e)
        {
            // Starts an inline edit in the tree; the rename is saved in OnTemplateRenamed when the
            // tree raises its renamed event.
            templateTree.BeginRenameSelected();
        }

        /// <summary>
        /// A node has been renamed in the tree
        /// </summary>
        private void OnTemplateRenamed(object sender, TemplateNodeEventArgs e)
        {
            FolderSelectionModel renamedNode = e.GetNode();
            // The new name is set on the node model before the save, so the save writes that name.
            renamedNode.Name = e.GetNewName();

            SaveTreeState();

            // The error is kept and shown after the deferred reload, not inside the catch.
            string errorMessage = null;

            try
            {
                if (renamedNode.IsFolder)
                {
                    TemplateOperations.SaveFolder(renamedNode.Folder);
                }
                else
                {
                    TemplateOperations.SaveTemplate(renamedNode.Template);
                }
            }
            catch (TemplateException ex)
            {
                errorMessage = ex.Message;
            }

            // BeginInvoke posts the reload to the message queue, so the tree is rebuilt only after
            // this handler returns to the control that raised the rename event. Any error is shown
            // after the reload.
            BeginInvoke(new MethodInvoker(delegate
            {
                LoadTemplateTree();

                if (errorMessage != null)
                {
                    MessageHelper.ShowError(this, errorMessage);
                }
            }));
        }

        /// <summary>
        /// User is attempting to move the selected node to a new folder
        /// </summary>
        void OnMoveSelected(object sender, EventArgs e)
        {
            FolderSelectionModel selectedNode = templateTree.GetSelectedItem();

            // The dialog gets the moving node and the main tree's current expansion.
            TemplateFolderDialog folderDlg = new TemplateFolderDialog("Select the new folder to move into.", selectedNode, templateTree.CaptureExpansionState());

            try
            {
                // The dialog opens with the node's current parent folder selected.
                folderDlg.SetSelectedFolder(selectedNode.ParentFolder);

                // The move happens in OnSelectNewFolder when the dialog confirms; that handler can
                // cancel to keep the dialog open.
                folderDlg.AddConfirming(new CancelEventHandler(OnSelectNewFolder));

                folderDlg.ShowDialog(this);
            }
            finally
            {
                // Disposed in finally so the dialog is released even if showing it throws.
                folderDlg.Dispose();
            }
        }

        /// <summary>
        /// A new folder was selected that is to be the new parent for the currently selected node
        /// </summary>
        private void OnSelectNewFolder(object sender, CancelEventArgs e)
        {
            TemplateFolderDialog folderDlg = (TemplateFolderDialog) sender;
            // The node comes from the dialog, which was given the selected node in OnMoveSelected.
            FolderSelectionModel movingNode = folderDlg.GetSelectedItem();

            try
            {
                SetSelectedNodeParentFolder(movingNode, folderDlg.GetSelectedFolder());
            }
            catch (TemplateInvalidLocationException ex)
            {
                // An invalid target gives a warning, and setting e.Cancel keeps the dialog open so
                // another folder can be chosen.
                MessageHelper.ShowWarning(folderDlg, ex.Message);
                e.Cancel = true;
            }
            catch (TemplateException ex)
            {
                // Any other template error is reported, the dialog closes, and the tree is
                // reloaded from the manager.
                MessageHelper.ShowError(folderDlg, ex.Message);
                LoadTemplateTree();
            }
        }

        /// <summary>
        /// Change the parent folder of the given node
        /// </summary>
        void SetSelectedNodeParentFolder(FolderSelectionModel movingNode, TemplateFolderEntity newFolder)
        {
            // If we are already there, do nothing
            if (newFolder == movingNode.ParentFolder)
            {
                // Dropping onto the current parent returns before any state is saved or reloaded.
                return;
            }

            // A folder can't be moved into itself
            if (movingNode.IsFolder && newFolder == movingNode.Folder)
            {
                // A folder chosen as its own target is ignored.
                return;
            }

            SaveTreeState();

            TemplateOperations.MoveToFolder(movingNode, newFolder);

            LoadTemplateTree();

            // After the reload, selection moves to the moved node rather than staying on the ID
            // saved before the move.
            templateTree.SelectItem(movingNode);
        }

        /// <summary>
        /// Create a new template in the selected folder
        /// </summary>
        private void OnNewTemplate(object sender, EventArgs e)
        {
            // State is saved first, so the reload after the dialog restores the expansion even
            // when the dialog is cancelled.
            SaveTreeState();

            FolderSelectionModel selectedNode = templateTree.GetSelectedItem();

            TemplateFolderEntity selectedFolder = null;
            if (selectedNode != null)
            {
                // The target is the selected folder itself, or the parent of a selected template.
                selectedFolder = selectedNode.IsFolder ? selectedNode.Folder : selectedNode.ParentFolder;
            }

            // The snippets folder and its descendants use the simpler NewTemplateDialog; all other
            // folders use the wizard.
            if (selectedFolder != null && selectedFolder.IsSnippetsOrDescendantFolder)
            {
                // It's a snippet
                using (NewTemplateDialog dlg = new NewTemplateDialog(selectedFolder, templateTree.CaptureExpansionState()))
                {
                    // If it was created, select it
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        LoadTemplateTree();
                        // Selects the created template by ID after the reload, overriding the
                        // selection saved before the dialog.
                        templateTree.SelectItemById(dlg.CreatedTemplate.TemplateID);
                    }
                    else
                    {
                        // Make sure our expand/collapsed state is saved
                        LoadTemplateTree();
                    }
                }
            }
            else
            {
                if (selectedFolder == null)
                {
                    // With nothing selected, the first top-level folder is used. newButton is
                    // disabled when there are no folders, which guards this index.
                    selectedFolder = templateTree.GetCurrentHierarchy().Folders[0];
                }

                using (NewTemplateWizard dlg = new NewTemplateWizard(selectedFolder, templateTree.CaptureExpansionState()))
                {
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                    {
                        LoadTemplateTree();
                        templateTree.SelectItemById(dlg.GetResultTemplate().TemplateID);
                    }
                    else
                    {
                        // Make sure our expand/collapsed state is saved
                        LoadTemplateTree();
                    }
                }
            }
        }

        /// <summary>
        /// Add a new folder
        /// </summary>
        private void OnAddFolder(object sender, EventArgs e)
        {
            SaveTreeState();

            // The name dialog opens with an empty name and the current expansion.
            TemplateNameDialog dlg = new TemplateNameDialog("", templateTree.CaptureExpansionState());
            try
            {
                FolderSelectionModel selectedNode = templateTree.GetSelectedItem();
                if (selectedNode != null)
                {
                    // The parent folder is preselected the same way as in OnNewTemplate.
                    dlg.SelectedFolder = selectedNode.IsFolder ? selectedNode.Folder : selectedNode.ParentFolder;
                }

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    try
                    {
                        // A new folder entity is built from the dialog's name and parent folder
                        // and attached to the hierarchy shown in the tree.
                        TemplateFolderEntity folder = new TemplateFolderEntity();
                        folder.Name = dlg.TemplateName;
                        folder.ParentFolder = dlg.SelectedFolder;
                        folder.TemplateTree = templateTree.GetCurrentHierarchy();

                        TemplateOperations.SaveFolder(folder);

                        LoadTemplateTree();

                        // Selects the new folder by wrapping the saved entity in a new selection
                        // model.
                        templateTree.SelectItem(new FolderSelectionModel(folder));
                    }
                    catch (TemplateException ex)
                    {
                        // The dialog is the owner of the error box, and the tree is then reloaded
                        // from the manager.
                        MessageHelper.ShowError(dlg, ex.Message);

                        LoadTemplateTree();
                    }
                }
            }
            finally
            {
                dlg.Dispose();
            }
        }

        /// <summary>
        /// Edit the selected template
        /// </summary>
        private void OnEditTemplate(object sender, EventArgs e)
        {
            SaveTreeState();
            // Saves the editor's pending changes before the edit dialog opens on the same
            // template.
            EditSelectedContent();

            // Edit is enabled only for template nodes, and the menu item copies the button's
            // state, so the selected item here is expected to be a template.
            using (EditTemplateDlg dlg = new EditTemplateDlg(templateTree.GetSelectedItem().Template))
            {
                dlg.ShowDialog(this);
            }

            // The tree is reloaded whatever the dialog returned.
            LoadTemplateTree();
        }

        /// <summary>
        /// Delete the currently selected node
        /// </summary>
        private void OnDeleteSelected(object sender, EventArgs e)
        {
            // The confirmation text differs for folders and templates, and lists the IDs of every
            // template the delete would remove.
            FolderSelectionModel selectedNode = templateTree.GetSelectedItem();

            // Ask for confirmation about deleting
            using (ItemListMessageBox helper = new ItemListMessageBox(
                selectedNode.IsFolder ? string.Format("Delete the '{0}' folder?", selectedNode.Name) : string.Format("Delete the '{0}' template?", selectedNode.Name),
                GetTemplateIds(selectedNode)))
            {
                // Only Cancel aborts; the return comes before any state is saved.
                if (helper.ShowDialog(this) == DialogResult.Cancel)
                {
                    return;
                }
            }

            SaveTreeState();

            // Delete it.
            try
            {
                if (selectedNode.IsFolder)
                {
                    TemplateOperations.DeleteFolder(selectedNode.Folder);
                }
                else
                {
                    TemplateOperations.DeleteTemplate(selectedNode.Template);
                }
            }
            catch (TemplateException ex)
            {
                // After an error the tree is still reloaded, so it shows what the manager holds.
                MessageHelper.ShowError(this, ex.Message);
            }

            LoadTemplateTree();
        }

        /// <summary>
        /// Get the IDs of all the templates contained in the given node
        /// </summary>
        private List<long> GetTemplateIds(FolderSelectionModel node)
        {
            // Collects template IDs recursively: child folders first, then the folder's own
            // templates. For example, folder A holding template 3, with subfolder B holding 5 and
            // 6, gives [5, 6, 3].
            List<long> ids = new List<long>();

            if (node.IsFolder)
            {
                foreach (TemplateFolderEntity childFolder in node.Folder.ChildFolders)
                {
                    ids.AddRange(GetTemplateIds(new FolderSelectionModel(childFolder)));
                }

                foreach (TemplateEntity template in node.Folder.Templates)
                {
                    ids.Add(template.TemplateID);
                }
            }
            else
            {
                // A template node contributes only its own ID.
                ids.Add(node.ID);
            }

            return ids;
        }

        /// <summary>
        /// Copy the currently selected node
        /// </summary>
        private void OnCloneSelected(object sender, EventArgs e)
        {
            FolderSelectionModel selectedNode = templateTree.GetSelectedItem();

            // Works like OnMoveSelected: the dialog starts on the node's parent folder, and
            // OnSelectCopyFolder does the work when the dialog confirms.
            TemplateFolderDialog dlg = new TemplateFolderDialog("", selectedNode, templateTree.CaptureExpansionState());
            try
            {
                dlg.SetSelectedFolder(selectedNode.ParentFolder);
                dlg.AddConfirming(new CancelEventHandler(OnSelectCopyFolder));

                dlg.ShowDialog(this);
            }
            finally
            {
                dlg.Dispose();
            }
        }

        /// <summary>
        /// A folder was selected to copy the selected node into
        /// </summary>
        private void OnSelectCopyFolder(object sender, CancelEventArgs e)
        {
            TemplateFolderDialog folderDlg = (TemplateFolderDialog) sender;
            FolderSelectionModel copyNode = folderDlg.GetSelectedItem();

            try
            {
                // Same error handling as OnSelectNewFolder: an invalid location keeps the dialog
                // open, and other errors close it and reload.
                CopyNode(copyNode, folderDlg.GetSelectedFolder());
            }
            catch (TemplateInvalidLocationException ex)
            {
                MessageHelper.ShowWarning(folderDlg, ex.Message);
                e.Cancel = true;
            }
            catch (TemplateException ex)
            {
                MessageHelper.ShowError(folderDlg, ex.Message);
                LoadTemplateTree();
            }
        }

        /// <summary>
        /// Copy the given node into the given folder
        /// </summary>
        private void CopyNode(FolderSelectionModel node, TemplateFolderEntity folder)
        {
            SaveTreeState();

            // CopySelection returns the node for the copy, and that node is selected after the
            // reload.
            FolderSelectionModel newNode = TemplateOperations.CopySelection(node, folder);

            LoadTemplateTree();
            templateTree.SelectItem(newNode);
        }

        /// <summary>
        /// The context menu is opening
        /// </summary>
        void OnTemplateContentMenuStripOpening(object sender, CancelEventArgs e)
        {
            FolderSelectionModel selectedNode = templateTree.GetSelectedItem();

            // Update the context menu based on the buttons
            editMenuItem.Enabled = editButton.Enabled;
            // The enabled state of each menu item copies its button, so UpdateButtonsForSelection
            // decides both. The snippet item follows the New button.
            newFolderMenuItem.Enabled = newFolderButton.Enabled;
            newMenuItem.Enabled = newButton.Enabled;
            addSnippetMenuItem.Enabled = newButton.Enabled;
            moveMenuItem.Enabled = moveButton.Enabled;
            copyMenuItem.Enabled = copyButton.Enabled;
            renameMenuItem.Enabled = renameButton.Enabled;
            deleteMenuItem.Enabled = deleteButton.Enabled;

            // Every item, separators included, is made available first, then some are hidden for
            // the current selection.
            foreach (ToolStripItem item in treeContextMenu.Items)
            {
                item.Available = true;
            }

            // The snippet item starts hidden, so with no selection only the normal New item shows.
            addSnippetMenuItem.Available = false;

            if (selectedNode != null)
            {
                // Only creating new items is available for built-in folders
                if (selectedNode.IsFolder && selectedNode.Folder.IsBuiltin)
                {
                    // On a built-in folder every item except the three "new" items is hidden,
                    // including the separators.
                    foreach (ToolStripItem item in treeContextMenu.Items)
                    {
                        if (item != newFolderMenuItem && item != newMenuItem && item != addSnippetMenuItem)
                        {
                            item.Available = false;
                        }
                    }
                }

                // Within snippets a snippet is created instead of a template
                if (selectedNode.IsInSnippetsFolder)
                {
                    // In snippets the snippet item replaces New. On a built-in snippets folder,
                    // only New folder and the snippet item remain.
                    addSnippetMenuItem.Available = true;
                    newMenuItem.Available = false;
                }
                else
                {
                    addSnippetMenuItem.Available = false;
                }
            }
        }

        /// <summary>
        /// A node was dropped on a folder - show the menu asking what to do with it
        /// </summary>
        private void OnTemplateDropped(object sender, TemplateContextItem e)
        {
            // The drop is marked incomplete before the menu is shown. The context is stored in the
            // menu's Tag so the menu handlers can read it.
            e.SetCompleted(false);
            templateContextMenu.Tag = e;

            // Show the menu
            templateContextMenu.Show(Cursor.Position);
        }

        /// <summary>
        /// The drop menu has closed
        /// </summary>
        private void OnDropMenuClosed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // Runs on every close, including the cancel item (which has no handler) and clicks
            // outside, so Complete is called whichever item was chosen.
            TemplateContextItem dropItem = (TemplateContextItem) ((ContextMenuStrip) sender).Tag;

            dropItem.Complete();
        }

        /// <summary>
        /// User selected to move the dropped node into the target folder
        /// </summary>
        private void OnDropMove(object sender, EventArgs e)
        {
            // The clicked item's Owner is templateContextMenu, whose Tag was set in
            // OnTemplateDropped.
            TemplateContextItem context = (TemplateContextItem) ((ToolStripMenuItem) sender).Owner.Tag;

            try
            {
                SetSelectedNodeParentFolder(context.GetSourceNode(), context.GetTargetFolder());
            }
            catch (TemplateException ex)
            {
                // Unlike the move dialog, every template error here, including an invalid
                // location, is shown as an error followed by a reload.
                MessageHelper.ShowError(this, ex.Message);
                LoadTemplateTree();
            }
        }

        /// <summary>
        /// User selected to copy the dropped node into the target folder
        /// </summary>
        private void OnDropCopy(object sender, EventArgs e)
        {
            TemplateContextItem context = (TemplateContextItem) ((ToolStripMenuItem) sender).Owner.Tag;

            try
            {
                CopyNode(context.GetSourceNode(), context.GetTargetFolder());
            }
            catch (TemplateException ex)
            {
                MessageHelper.ShowError(this, ex.Message);
                LoadTemplateTree();
            }
        }

        /// <summary>
        /// Try to save the currently edited template, if one is loaded into the editor
        /// </summary>
        private void EditSelectedContent()
        {
            // Does nothing unless a template is loaded. CreateState runs before SaveTemplate is
            // called on the loaded template. A TemplateException from the save is not caught here,
            // so it reaches the caller.
            if (editor.LoadedTemplate != null)
            {
                editor.CreateState();
                TemplateOperations.SaveTemplate(editor.LoadedTemplate);
            }
        }

        /// <summary>
        /// Final saves before closing up the manage dialog
        /// </summary>
        private void OnTemplateManageClosing(object sender, FormClosingEventArgs e)
        {
            // The editor's template is saved and then cleared before the settings are written.
            EditSelectedContent();

            // Make sure nothing is left loaded in the editor
            editor.Clear();

            using (DataConnection2 adapter = new DataConnection2())
            {
                UserSettingsEntity settings = UserSession2.User.Settings;
                // The expansion and selection saved here are what OnLoad reads the next time the
                // form opens.
                settings.TemplateExpandedFolders = templateTree.CaptureExpansionState().Serialize();
                settings.TemplateLastSelected = templateTree.GetSelectedItemId();

                // Saves the user's settings through a connection that the using block disposes.
                adapter.SaveAndRefetch(UserSession2.User.Settings);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns the two context menus; base.Dispose handles the form and its
                // controls.
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Create the controls of the dialog
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.closeButton = new Button();
            this.labelSelected = new Label();
            this.labelNew = new Label();
            this.editorPanel = new Panel();
            this.templatesPanel = new SplitContainer();
            this.treeContextMenu = new ContextMenuStrip(this.components);
            this.editMenuItem = new ToolStripMenuItem();
            this.editSeparator = new ToolStripSeparator();
            this.newMenuItem = new ToolStripMenuItem();
            this.addSnippetMenuItem = new ToolStripMenuItem();
            this.newFolderMenuItem = new ToolStripMenuItem();
            this.newSeparator = new ToolStripSeparator();
            this.moveMenuItem = new ToolStripMenuItem();
            this.copyMenuItem = new ToolStripMenuItem();
            this.renameMenuItem = new ToolStripMenuItem();
            this.deleteSeparator = new ToolStripSeparator();
            this.deleteMenuItem = new ToolStripMenuItem();
            this.renameButton = new Button();
            this.deleteButton = new Button();
            this.editButton = new Button();
            this.newFolderButton = new Button();
            this.copyButton = new Button();
            this.newButton = new Button();
            this.moveButton = new Button();
            this.labelOrganize = new Label();
            this.templateContextMenu = new ContextMenuStrip(this.components);
            this.moveHereMenuItem = new ToolStripMenuItem();
            this.copyHereMenuItem = new ToolStripMenuItem();
            this.dropSeparator = new ToolStripSeparator();
            this.cancelDropMenuItem = new ToolStripMenuItem();
            this.templateContainerPanel = new Panel();
            this.templateTree = new TemplateTreeControl();
            this.editor = new TemplatePreviewDefaults();
            this.editorPanel.SuspendLayout();
            this.templatesPanel.Panel1.SuspendLayout();
            this.templatesPanel.Panel2.SuspendLayout();
            this.templatesPanel.SuspendLayout();
            this.treeContextMenu.SuspendLayout();
            this.templateContextMenu.SuspendLayout();
            this.templateContainerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new Point(835, 452);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 7;
            this.closeButton.Text = "";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // labelSelected
            // 
            this.labelSelected.AutoSize = true;
            this.labelSelected.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.labelSelected.Location = new Point(3, 5);
            this.labelSelected.Name = "labelSelected";
            this.labelSelected.Size = new Size(28, 13);
            this.labelSelected.TabIndex = 0;
            this.labelSelected.Text = "";
            // 
            // labelNew
            // 
            this.labelNew.AutoSize = true;
            this.labelNew.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.labelNew.Location = new Point(3, 115);
            this.labelNew.Name = "labelNew";
            this.labelNew.Size = new Size(29, 13);
            this.labelNew.TabIndex = 4;
            this.labelNew.Text = "";
            // 
            // editorPanel
            // 
            this.editorPanel.BackColor = Color.White;
            this.editorPanel.BorderStyle = BorderStyle.Fixed3D;
            this.editorPanel.Controls.Add(this.editor);
            this.editorPanel.Dock = DockStyle.Fill;
            this.editorPanel.Location = new Point(0, 0);
            this.editorPanel.Name = "editorPanel";
            this.editorPanel.Size = new Size(538, 422);
            this.editorPanel.TabIndex = 26;
            // 
            // templatesPanel
            // 
            this.templatesPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.templatesPanel.FixedPanel = FixedPanel.Panel1;
            this.templatesPanel.Location = new Point(12, 12);
            this.templatesPanel.Name = "templatesPanel";
            this.templatesPanel.Panel1.Controls.Add(this.templateTree);
            this.templatesPanel.Panel2.Controls.Add(this.editorPanel);
            this.templatesPanel.Size = new Size(739, 422);
            this.templatesPanel.SplitterDistance = 197;
            this.templatesPanel.TabIndex = 0;
            // 
            // treeContextMenu
            // 
            this.treeContextMenu.Font = new Font("", 9f);
            this.treeContextMenu.Items.AddRange(new ToolStripItem[] {
                this.editMenuItem,
                this.editSeparator,
                this.newMenuItem,
                this.addSnippetMenuItem,
                this.newFolderMenuItem,
                this.newSeparator,
                this.moveMenuItem,
                this.copyMenuItem,
                this.renameMenuItem,
                this.deleteSeparator,
                this.deleteMenuItem});
            this.treeContextMenu.Name = "treeContextMenu";
            this.treeContextMenu.Size = new Size(153, 220);
            this.treeContextMenu.Opening += new CancelEventHandler(this.OnTemplateContentMenuStripOpening);
            // 
            // editMenuItem
            // 
            this.editMenuItem.Image = Resources.edit16;
            this.editMenuItem.Name = "editMenuItem";
            this.editMenuItem.Size = new Size(152, 22);
            this.editMenuItem.Text = "";
            this.editMenuItem.Click += new EventHandler(this.OnEditTemplate);
            // 
            // editSeparator
            // 
            this.editSeparator.Name = "editSeparator";
            this.editSeparator.Size = new Size(149, 6);
            // 
            // newMenuItem
            // 
            this.newMenuItem.Image = Resources.template_add;
            this.newMenuItem.Name = "newMenuItem";
            this.newMenuItem.Size = new Size(152, 22);
            this.newMenuItem.Text = "";
            this.newMenuItem.Click += new EventHandler(this.OnNewTemplate);
            // 
            // addSnippetMenuItem
            // 
            this.addSnippetMenuItem.Image = Resources.template_snippet_add;
            this.addSnippetMenuItem.Name = "addSnippetMenuItem";
            this.addSnippetMenuItem.Size = new Size(152, 22);
            this.addSnippetMenuItem.Text = "";
            this.addSnippetMenuItem.Click += new EventHandler(this.OnNewTemplate);
            // 
            // newFolderMenuItem
            // 
            this.newFolderMenuItem.Image = Resources.folderclosed_add;
            this.newFolderMenuItem.Name = "newFolderMenuItem";
            this.newFolderMenuItem.Size = new Size(152, 22);
            this.newFolderMenuItem.Text = "";
            this.newFolderMenuItem.Click += new EventHandler(this.OnAddFolder);
            // 
            // newSeparator
            // 
            this.newSeparator.Name = "newSeparator";
            this.newSeparator.Size = new Size(149, 6);
            // 
            // moveMenuItem
            // 
            this.moveMenuItem.Image = Resources.move_into_folder;
            this.moveMenuItem.Name = "moveMenuItem";
            this.moveMenuItem.Size = new Size(152, 22);
            this.moveMenuItem.Text = "";
            this.moveMenuItem.Click += new EventHandler(this.OnMoveSelected);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Image = Resources.CopyHS;
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.Size = new Size(152, 22);
            this.copyMenuItem.Text = "";
            this.copyMenuItem.Click += new EventHandler(this.OnCloneSelected);
            // 
            // renameMenuItem
            // 
            this.renameMenuItem.Image = Resources.rename;
            this.renameMenuItem.Name = "renameMenuItem";
            this.renameMenuItem.Size = new Size(152, 22);
            this.renameMenuItem.Text = "";
            this.renameMenuItem.Click += new EventHandler(this.OnRenameFolder);
            // 
            // deleteSeparator
            // 
            this.deleteSeparator.Name = "deleteSeparator";
            this.deleteSeparator.Size = new Size(149, 6);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Image = Resources.delete16;
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Size = new Size(152, 22);
            this.deleteMenuItem.Text = "";
            this.deleteMenuItem.Click += new EventHandler(this.OnDeleteSelected);
            // 
            // renameButton
            // 
            this.renameButton.Image = Resources.rename;
            this.renameButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.renameButton.Location = new Point(6, 50);
            this.renameButton.Name = "renameButton";
            this.renameButton.Size = new Size(150, 23);
            this.renameButton.TabIndex = 2;
            this.renameButton.Text = "";
            this.renameButton.UseVisualStyleBackColor = true;
            this.renameButton.Click += new EventHandler(this.OnRenameFolder);
            // 
            // deleteButton
            // 
            this.deleteButton.Image = Resources.delete16;
            this.deleteButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.deleteButton.Location = new Point(6, 79);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new Size(150, 23);
            this.deleteButton.TabIndex = 3;
            this.deleteButton.Text = "";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new EventHandler(this.OnDeleteSelected);
            // 
            // editButton
            // 
            this.editButton.Image = Resources.edit16;
            this.editButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.editButton.Location = new Point(6, 20);
            this.editButton.Name = "editButton";
            this.editButton.Size = new Size(150, 23);
            this.editButton.TabIndex = 1;
            this.editButton.Text = "";
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new EventHandler(this.OnEditTemplate);
            // 
            // newFolderButton
            // 
            this.newFolderButton.Image = Resources.folderclosed_add;
            this.newFolderButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.newFolderButton.Location = new Point(6, 160);
            this.newFolderButton.Name = "newFolderButton";
            this.newFolderButton.Size = new Size(150, 23);
            this.newFolderButton.TabIndex = 6;
            this.newFolderButton.Text = "";
            this.newFolderButton.UseVisualStyleBackColor = true;
            this.newFolderButton.Click += new EventHandler(this.OnAddFolder);
            // 
            // copyButton
            // 
            this.copyButton.Image = Resources.CopyHS;
            this.copyButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.copyButton.Location = new Point(6, 189);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new Size(150, 23);
            this.copyButton.TabIndex = 7;
            this.copyButton.Text = "";
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new EventHandler(this.OnCloneSelected);
            // 
            // newButton
            // 
            this.newButton.Image = Resources.template_add;
            this.newButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.newButton.Location = new Point(6, 131);
            this.newButton.Name = "newButton";
            this.newButton.Size = new Size(150, 23);
            this.newButton.TabIndex = 5;
            this.newButton.Text = "";
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Click += new EventHandler(this.OnNewTemplate);
            // 
            // moveButton
            // 
            this.moveButton.Image = Resources.move_into_folder;
            this.moveButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.moveButton.Location = new Point(6, 242);
            this.moveButton.Name = "moveButton";
            this.moveButton.Size = new Size(150, 23);
            this.moveButton.TabIndex = 9;
            this.moveButton.Text = "";
            this.moveButton.UseVisualStyleBackColor = true;
            this.moveButton.Click += new EventHandler(this.OnMoveSelected);
            // 
            // labelOrganize
            // 
            this.labelOrganize.AutoSize = true;
            this.labelOrganize.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.labelOrganize.Location = new Point(3, 226);
            this.labelOrganize.Name = "labelOrganize";
            this.labelOrganize.Size = new Size(38, 13);
            this.labelOrganize.TabIndex = 8;
            this.labelOrganize.Text = "";
            // 
            // templateContextMenu
            // 
            this.templateContextMenu.Items.AddRange(new ToolStripItem[] {
                this.moveHereMenuItem,
                this.copyHereMenuItem,
                this.dropSeparator,
                this.cancelDropMenuItem});
            this.templateContextMenu.Name = "templateContextMenu";
            this.templateContextMenu.Size = new Size(133, 76);
            this.templateContextMenu.Closed += new ToolStripDropDownClosedEventHandler(this.OnDropMenuClosed);
            // 
            // moveHereMenuItem
            // 
            this.moveHereMenuItem.Image = Resources.arrow_right_blue;
            this.moveHereMenuItem.Name = "moveHereMenuItem";
            this.moveHereMenuItem.Size = new Size(132, 22);
            this.moveHereMenuItem.Text = "";
            this.moveHereMenuItem.Click += new EventHandler(this.OnDropMove);
            // 
            // copyHereMenuItem
            // 
            this.copyHereMenuItem.Image = Resources.CopyHS;
            this.copyHereMenuItem.Name = "copyHereMenuItem";
            this.copyHereMenuItem.Size = new Size(132, 22);
            this.copyHereMenuItem.Text = "";
            this.copyHereMenuItem.Click += new EventHandler(this.OnDropCopy);
            // 
            // dropSeparator
            // 
            this.dropSeparator.Name = "dropSeparator";
            this.dropSeparator.Size = new Size(129, 6);
            // 
            // cancelDropMenuItem
            // 
            this.cancelDropMenuItem.Name = "cancelDropMenuItem";
            this.cancelDropMenuItem.Size = new Size(132, 22);
            this.cancelDropMenuItem.Text = "";
            // 
            // templateContainerPanel
            // 
            this.templateContainerPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.templateContainerPanel.Controls.Add(this.labelSelected);
            this.templateContainerPanel.Controls.Add(this.newButton);
            this.templateContainerPanel.Controls.Add(this.copyButton);
            this.templateContainerPanel.Controls.Add(this.moveButton);
            this.templateContainerPanel.Controls.Add(this.labelNew);
            this.templateContainerPanel.Controls.Add(this.labelOrganize);
            this.templateContainerPanel.Controls.Add(this.newFolderButton);
            this.templateContainerPanel.Controls.Add(this.editButton);
            this.templateContainerPanel.Controls.Add(this.renameButton);
            this.templateContainerPanel.Controls.Add(this.deleteButton);
            this.templateContainerPanel.Location = new Point(756, 6);
            this.templateContainerPanel.Name = "templateContainerPanel";
            this.templateContainerPanel.Size = new Size(155, 276);
            this.templateContainerPanel.TabIndex = 1;
            // 
            // templateTree
            // 
            this.templateTree.ContextMenuStrip = this.treeContextMenu;
            this.templateTree.Dock = DockStyle.Fill;
            this.templateTree.SetMouseEditing(true);
            this.templateTree.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.templateTree.SetFocusedItem(null);
            this.templateTree.Location = new Point(0, 0);
            this.templateTree.Name = "templateTree";
            this.templateTree.SetDisplayMode(TemplateSelectionMode.Multiple);
            this.templateTree.Size = new Size(197, 422);
            this.templateTree.TabIndex = 1;
            this.templateTree.AddTemplateDeleteRequested(new EventHandler(this.OnDeleteSelected));
            this.templateTree.AddTemplateDragDropped(new Controls.ItemChangedHandler(this.OnTemplateDropped));
            this.templateTree.AddTemplateRenamed(new ItemSavedHandler(this.OnTemplateRenamed));
            this.templateTree.AddTemplateSelectionChanged(new ItemSelectedHandler(this.OnTemplateSelectionChanged));
            // 
            // editor
            // 
            this.editor.BackColor = SystemColors.Control;
            this.editor.Dock = DockStyle.Fill;
            this.editor.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.editor.Location = new Point(0, 0);
            this.editor.Name = "editor";
            this.editor.Size = new Size(534, 418);
            this.editor.TabIndex = 30;
            // 
            // TemplateManagementForm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new Size(922, 487);
            this.Controls.Add(this.templateContainerPanel);
            this.Controls.Add(this.templatesPanel);
            this.Controls.Add(this.closeButton);
            this.Font = new Font("", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(656, 423);
            this.Name = "TemplateManagementForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new EventHandler(this.OnLoad);
            this.FormClosing += new FormClosingEventHandler(this.OnTemplateManageClosing);
            this.editorPanel.ResumeLayout(false);
            this.templatesPanel.Panel1.ResumeLayout(false);
            this.templatesPanel.Panel2.ResumeLayout(false);
            this.templatesPanel.ResumeLayout(false);
            this.treeContextMenu.ResumeLayout(false);
            this.templateContextMenu.ResumeLayout(false);
            this.templateContainerPanel.ResumeLayout(false);
            this.templateContainerPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
