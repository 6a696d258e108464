using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Filters.Content;
using System.Windows.Forms;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Filters.Grid;
using RenvaTia.Data;
using RenvaTia.UI;
using Selteza.Shared.UI;
using RenvaTia.Messaging.Messages;
using RenvaTia.Core.Messaging;
using RenvaTia.ApplicationCore.Appearance;

namespace RenvaTia.Filters.Management
{
    /// <summary>
    /// Shows the dialogs used to create and edit filters and folders.
    /// </summary>
    public static class FilterEditDialog2
    {
        /// <summary>
        /// Create a new folder for the given target, with the given content.
        /// </summary>
        public static (DialogOutcome, FilterNodeEntity node) ShowFilterDialogForTarget(IWin32Window owner, FilterTarget like, FilterContent content) =>
            ShowFilterDialog(false, FilterLayoutContext.Current.FindTopLevelLayout(like).FilterNode, null, owner, content);

        /// <summary>
        /// Create or edit a folder at the level of the given folder.  Ok to pass null toEdit if in create mode
        /// </summary>
        public static (DialogOutcome, FilterNodeEntity node) ShowFilterDialogForNode(bool createMode, FilterNodeEntity toEdit, TemplateFolderState appearance, IWin32Window owner) =>
            ShowFilterDialog(createMode, toEdit, appearance, owner, null);

        /// <summary>
        /// Create or edit a folder at the level of the given folder.  Ok to pass null toEdit if in create mode
        /// </summary>
        public static (DialogOutcome, FilterNodeEntity node) ShowFilterDialog(bool createMode, FilterNodeEntity toEdit, TemplateFolderState appearance, IWin32Window owner, FilterContent content)
        {
            using (FilterLayoutDialog dlg = new FilterLayoutDialog(createMode, appearance, toEdit))
            {
                if (content != null)
                {
                    dlg.SetFilterContent(content);
                }

                DialogResult dialogResult = dlg.ShowDialog(owner);

                if (dialogResult == DialogResult.OK)
                {
                    FilterNodeEntity node = GetFilterNode(dlg.GetParentNode(), dlg.GetFilterNodes());
                    FilterCache.Refresh();
                    return (DialogOutcome.Success, node);
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    return (DialogOutcome.Cancel, null);
                }
                else
                {
                    return (DialogOutcome.Failure, null);
                }
            }
        }

        /// <summary>
        /// Edit the given filter node in the filter editor, saving it when the editor closes.
        /// </summary>
        public static DialogOutcome EditFilterNode(FilterNodeEntity node, Control owner)
        {
            if (node == null)
            {
                throw new ArgumentNullException();
            }

            DialogOutcome outcome = DialogOutcome.Cancel;

            FilterEditorForm dialog = new FilterEditorForm(node);
            dialog.AddConfirmingCloseHandler((sender, e) =>
            {
                Result2<FilterNodeEntity> result = SaveFilterNode(owner, node);
                outcome = result.Match(x => DialogOutcome.Success, ex =>
                {
                    MessageHelper.ShowError(dialog, ex.Message);
                    e.Cancel = true;
                    dialog.DialogResult = DialogResult.Cancel;
                    return DialogOutcome.Failure;
                });
            });

            ThemedForm topLevelForm = owner.TopLevelControl as ThemedForm;
            if (topLevelForm != null)
            {
                topLevelForm.TopMost = false;
            }

            dialog.ShowDialog(owner);
            dialog.Dispose();

            if (topLevelForm != null)
            {
                topLevelForm.TopMost = true;
            }

            return outcome;
        }

        /// <summary>
        /// Saves the specified filter node along with its corresponding grid settings.
        /// </summary>
        public static Result2<FilterNodeEntity> SaveFilterNode(Control owner, FilterNodeEntity node)
        {
            try
            {
                using (DataConnection2 adapter = new DataConnection2(true))
                {
                    FilterLayoutContext.Current.SaveFilter(node.Filter, adapter);

                    if (node.Purpose != 2)
                    {
                        FilterGridEntry currentUserSettings = FilterGridFactory.GetEditingContext(node);
                        FilterGridEntry sharedCustomSettings = FilterGridFactory.GetSharedCustomContext(node);

                        currentUserSettings.Save(adapter);
                        sharedCustomSettings.Save(adapter);
                    }

                    adapter.Commit();
                }

                FilterCache.Refresh();

                MessageBus2.GetMessageStream().Send(new FilterNodeMessage(owner, node));
                return Result2<FilterNodeEntity>.FromSuccess(node);
            }
            catch (Exception e)
            {
                return Result2<FilterNodeEntity>.FromError(e);
            }
        }

        /// <summary>
        /// Finds the FilterNodeEntity to link to in the given list
        /// </summary>
        static FilterNodeEntity GetFilterNode(FilterNodeEntity newParent, List<FilterNodeEntity> nodes) =>
            nodes.Where(x => x.ParentFilterNodeID == newParent.FilterNodeID).FirstOrDefault();
    }
}
