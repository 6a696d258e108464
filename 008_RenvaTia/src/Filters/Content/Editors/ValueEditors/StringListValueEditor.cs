using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;
using RenvaTia.Core.UI;

namespace RenvaTia.Filters.Content.Editors.ValueEditors
{
    /// <summary>
    /// Allows the user to enter multiple values in a textbox
    /// </summary>
    // Registered also as the IValueListEditor BillShipAddressStringEditor asks the container for
    [ComponentRegistration(ComponentLifetime.Self, Service = typeof(IValueListEditor))]
    public class StringListValueEditor : IValueListEditor, INotifyPropertyChanged
    {
        private readonly PropertyChangedRaiser propertyChangedRaiser;
        private readonly Func<IValueListEditor, ValueEditorDialog> dialogFunc;
        private readonly IMessageHelper messageHelper;
        private ValueEditorDialog dialog;

        /// <summary>
        /// Constructor
        /// </summary>
        public StringListValueEditor(IMessageHelper messageHelper, Func<IValueListEditor, ValueEditorDialog> dialogFunc)
        {
            this.messageHelper = messageHelper;
            this.dialogFunc = dialogFunc;
            propertyChangedRaiser = new PropertyChangedRaiser(this, () => PropertyChanged);

            ConfirmEdit = new RelayCommand(ConfirmEditCommand);
            CancelEdit = new RelayCommand(CancelEditCommand);
        }

        /// <summary>
        /// Property changed event
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OK was clicked
        /// </summary>
        private void OnConfirmEditClicked()
        {
            dialog.DialogResult = true;
            dialog.Close();
        }

        /// <summary>
        /// Confirm edit command
        /// </summary>
        public ICommand ConfirmEdit { get; }
        
        /// <summary>
        /// Confirm edit logic
        /// </summary>
        private void ConfirmEditCommand()
        {
            OnConfirmEditClicked();
        }

        /// <summary>
        /// Cancel button was clicked
        /// </summary>
        private void OnCancelEditClicked()
        {
            dialog.Close();
        }

        /// <summary>
        /// Cancel the edit
        /// </summary>
        public ICommand CancelEdit { get; }

        /// <summary>
        /// Cancel logic
        /// </summary>
        private void CancelEditCommand()
        {
            OnCancelEditClicked();
        }

        /// <summary>
        /// The new items that will be set after we are done editing, one per line
        /// </summary>
        public string Items { get; set; }

        /// <summary>
        /// Edit values
        /// </summary>
        public Result2<IEnumerable<string>> EditValues(IWin32Window owner, IEnumerable<string> conditionValues)
        {
            // instantiate data for dialog
            Items = conditionValues.Any() ? EnumerableExtensions.Prepend(conditionValues, string.Empty).JoinStrings(Environment.NewLine) : string.Empty;

            // Bring the editor dialog up
            dialog = dialogFunc(this);
            dialog.RequestOwner(owner);
            var result = dialog.ShowDialog();
            
            if (result == true)
            {
                // if they hit OK, split the text into lines
                string[] validLines = Items.Split(new string[1] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                return Result2<IEnumerable<string>>.FromSuccess((IEnumerable<string>)validLines);
            }

            return Result2<IEnumerable<string>>.FromError("");
        }
    }
}
