using System;
using System.Windows.Forms;
using Divelements.SandRibbon;
using RenvaTia.ApplicationCore.Appearance;
using RenvaTia.UI;
using RenvaTia.Users;

namespace RenvaTia.Templates.Controls
{
    /// <summary>
    /// Helper to show a Template Tree control that designates templates/folders/reports
    /// </summary>
    public static class TemplateFolderMenus
    {
        /// <summary>
        /// Shows the template tree popup for the given menu item on the form.
        /// </summary>
        public static void ShowFromMenuItem(Form form, ToolStripMenuItem toolStripMenuItem, ItemSelectedHandler updatedEvent)
        {
            // A null expansion state makes the popup load and later save the user's stored folder
            // state itself.
            CreateComboBoxPopupForm(updatedEvent, null).ShowPopup(toolStripMenuItem, form);
        }

        /// <summary>
        /// Show the template tree popup in place of the ribbon popup
        /// </summary>
        public static void HandleBeforePopup(Popup popup, BeforePopupEventArgs e, ItemSelectedHandler updatedEvent)
        {
            HandleBeforePopupWithAppearance(popup, e, updatedEvent, null);
        }

        /// <summary>
        /// Show the template tree popup in place of the ribbon popup
        /// </summary>
        public static void HandleBeforePopupWithAppearance(Popup popup, BeforePopupEventArgs e, ItemSelectedHandler updatedEvent, TemplateFolderState folderExpansionState)
        {
            WidgetBase popupHost = popup.PopupHost;

            // The tree popup is placed at the ribbon host's bounds, so it appears where the ribbon
            // popup would have opened.
            CreateComboBoxPopupForm(updatedEvent, folderExpansionState).ShowPopup(popupHost.Bounds, popupHost.HostControl);

            // The ribbon's own popup is never shown
            e.Cancel = true;
        }

        /// <summary>
        /// Created the popup form and wires up the given event handler
        /// </summary>
        private static PopupWindow CreateComboBoxPopupForm(ItemSelectedHandler updatedEvent, TemplateFolderState folderExpansionState)
        {
            TemplateTreeControl templateTreeControl = new TemplateTreeControl();
            templateTreeControl.BorderStyle = BorderStyle.None;
            templateTreeControl.ShowReports = true;
            templateTreeControl.LoadDefaultHierarchy();

            // With no state passed in, the tree starts from the user's saved expanded folders, and
            // closing will write them back.
            if (folderExpansionState == null)
            {
                templateTreeControl.ApplyExpansionState(
                    new TemplateFolderState(UserSession2.User.Settings.TemplateExpandedFolders)
                );
            }
            else
            {
                // A caller-supplied state is applied and owned by that caller, and it is not
                // persisted on close.
                templateTreeControl.ApplyExpansionStateTo(folderExpansionState, false);
            }

            // The Tag records whether this popup owns saving the folder state, and the close
            // handler reads it as a bool.
            templateTreeControl.Tag = folderExpansionState == null;
            PopupWindow popupForm = new PopupWindow(templateTreeControl);

            // DialogResult is set before the caller's handler runs, so the window already counts
            // as accepted when that handler acts on the choice.
            templateTreeControl.AddTemplateSelectionChanged((o, e) =>
            {
                popupForm.DialogResult = DialogResult.OK;
                updatedEvent(o, e);
            });

            // A static handler is used so the popup can be unsubscribed and the tree disposed
            // without keeping a closure alive.
            popupForm.Closed += OnPopupFormClosed;
            return popupForm;
        }

        /// <summary>
        /// Popup was closed, save the folder state and dispose the tree
        /// </summary>
        private static void OnPopupFormClosed(object sender, EventArgs eventArgs)
        {
            PopupWindow popupForm = (PopupWindow)sender;
            // Content is cast through object because only a TemplateTreeControl is ever placed in
            // these popups.
            TemplateTreeControl templateTreeControl = (TemplateTreeControl)(object)popupForm.Content;
            popupForm.Closed -= OnPopupFormClosed;

            // We always save the foldr expansion state if this is the only way to save its state. If it
            // came in from buttons below then it has the folder expansion state and shouldn't be saved this way
            if ((bool)templateTreeControl.Tag && UserSession2.IsLoggedOn())
            {
                UserSession2.User.Settings.TemplateExpandedFolders = templateTreeControl.CaptureExpansionState().Serialize();
            }

            // The tree is created fresh per popup, so it is disposed here on every close.
            templateTreeControl.Dispose();
        }
    }
}
