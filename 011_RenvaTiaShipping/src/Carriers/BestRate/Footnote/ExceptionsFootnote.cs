/*
 * Holds the broker errors and severity for a Best Rate footnote and exposes a command that opens
 * an error dialog listing them, modal to the owner window. The command is created once in the
 * constructor. BrokerExceptions is read only when the command runs, so the dialog shows whatever
 * list was last assigned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Input;
using RenvaTia.Core.Messaging;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Messaging.Messages;
using RenvaTia.Shipping.Carriers.BestRate.Footnote;
using RenvaTia.Shipping.Services;
using RenvaTia.Stores;
using RenvaTia.Stores.Management;
using RenvaTia.Users.Security;
using GalaSoft.MvvmLight.CommandWpf;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.BestRate.Footnote
{
    /// <summary>
    /// ViewModel for showing the shipping error dialog
    /// </summary>
    public class ExceptionsFootnote : IExceptionsFootnote
    {
        /// <summary>
        /// The window the error dialog is shown modally against.
        /// </summary>
        private readonly IWin32Window owner;
        private IEnumerable<BrokerException> brokerExceptions;
        private SeverityLevel severityLevel;
        /// <summary>
        /// Bound to ShowDialog once in the constructor and returned unchanged by ShowExceptions.
        /// </summary>
        private readonly ICommand errorDialogCommand;

        /// <summary>
        /// Constructor
        /// </summary>
        public ExceptionsFootnote(IWin32Window owner)
        {
            this.owner = owner;
            errorDialogCommand = new RelayCommand(ShowDialog);
        }

        /// <summary>
        /// The broker rating exceptions
        /// </summary>
        public IEnumerable<BrokerException> BrokerExceptions
        {
            get { return brokerExceptions; }
            set { brokerExceptions = value; }
        }

        /// <summary>
        /// Exception severity levels
        /// </summary>
        public SeverityLevel SeverityLevel
        {
            get { return severityLevel; }
            set { severityLevel = value; }
        }

        /// <summary>
        /// Command to show exception dialog
        /// </summary>
        public ICommand ShowExceptions => errorDialogCommand;

        /// <summary>
        /// Show the exception dialog
        /// </summary>
        private void ShowDialog()
        {
            // The dialog is disposed by the using block as soon as the user closes it.
            using (ShippingErrorDialog dlg = new ShippingErrorDialog(BrokerExceptions))
            {
                dlg.ShowDialog(owner);
            }
        }
    }
}
