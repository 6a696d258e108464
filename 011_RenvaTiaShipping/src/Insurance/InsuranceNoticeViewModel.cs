using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using RenvaTia.Core.UI;
using RenvaTia.Users;
using static System.Linq.Enumerable;
using static Selteza.Shared.Collections.CollectionExtensions;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// View model for insurance message window notification
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class InsuranceNoticeViewModel : InsuranceNoticeBase
    {
        const UserConditionalNotificationType notification = UserConditionalNotificationType.InsuranceMessageWindowNotification;
        readonly Func<InsuranceNoticeBase, InsuranceNoticeDialog> factory;
        readonly UserNotificationPreferences service;
        readonly IMessageHelper messageHelper;
        readonly PropertyNotifier handler;
        bool doNotShowAgain;
        InsuranceNoticeDialog messageWindow;

        /// <summary>
        /// Constructor
        /// </summary>
        public InsuranceNoticeViewModel(
            Func<InsuranceNoticeBase, InsuranceNoticeDialog> notificationFactory,
            UserNotificationPreferences conditionalNotification,
            IMessageHelper messageHelper)
        {
            this.messageHelper = messageHelper;
            factory = notificationFactory;
            service = conditionalNotification;
            handler = new PropertyNotifier(this, () => PropertyChanged);
            Dismiss = new RelayCommand(OnDismiss);
        }

        /// <summary>
        /// Raised when a property changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Command to dismiss notification
        /// </summary>
        [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
        public ICommand Dismiss { get; }

        /// <summary>
        /// Indicates that we should no longer notify
        /// </summary>
        [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
        public bool DoNotShowAgain
        {
            get => doNotShowAgain;
            set => handler.Set(nameof(DoNotShowAgain), ref doNotShowAgain, value);
        }

        /// <summary>
        /// Notify that the preferred shipment type selection changed
        /// </summary>
        public void ShowIfNeeded(bool before, bool after)
        {
            if (ShouldNotifyUser(before, after))
            {
                Notify();
            }
        }

        /// <summary>
        /// Notify that the usage of carrier insurance changed
        /// </summary>
        public void ShowIfChanged(IDictionary<long, bool> beforeValues, IDictionary<long, bool> afterValues)
        {
            if (beforeValues.InnerJoin(afterValues, x => x.Key, x => x.Key).Any(x => ShouldNotifyUser(x.Item1.Value, x.Item2.Value)))
            {
                Notify();
            }
        }

        /// <summary>
        /// Notify using after and before dictionary values
        /// </summary>
        public void ShowForSelectionStates(IDictionary<long, (bool before, bool after)> values)
        {
            ShowIfChanged(
                values.ToDictionary(x => x.Key, x => x.Value.before),
                values.ToDictionary(x => x.Key, x => x.Value.after));
        }

        /// <summary>
        /// Indicates whether we should notify the user
        /// </summary>
        private static bool ShouldNotifyUser(bool before, bool after)
        {
            return !after && before;
        }

        /// <summary>
        /// Show dialog to notify user
        /// </summary>
        private void Notify()
        {
            if (!service.IsUserConditionActive(notification))
            {
                return;
            }

            messageWindow = factory(this);
            messageHelper.ShowMessage(messageWindow);
        }

        /// <summary>
        /// The user dismissed the dialog
        /// </summary>
        private void OnDismiss()
        {
            if (DoNotShowAgain)
            {
                service.UpdateUserCondition(notification);
            }
            messageWindow?.Close();
        }
    }
}
